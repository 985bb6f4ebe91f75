/*
 * Starts the message loop on a single-threaded apartment, with MainForm as main window.
 */
using System;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}

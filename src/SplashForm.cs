/*
 * Shows a borderless, centred window with the program title, then closes it about one second after
 * it loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Úvodní okno při startu: ukáže název programu a po chvíli se samo zavře.
    /// </summary>
    public class SplashForm : Form
    {
        private Timer closeTimer = new Timer();

        public SplashForm(string appFolder)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(320, 120);
            Label titleLabel = new Label();
            titleLabel.Text = "Zenrilin Light";
            titleLabel.Font = new Font(FontFamily.GenericSansSerif, 20);
            titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            titleLabel.Dock = DockStyle.Fill;
            Controls.Add(titleLabel);
            closeTimer.Interval = 1000;
            // Stopping the timer first makes this tick run only once, so Close is not called again
            // on the next interval.
            closeTimer.Tick += delegate { closeTimer.Stop(); Close(); };
            // The timer starts on Load, so the second is counted from when the window is first
            // shown, not from when it is constructed.
            Load += delegate { closeTimer.Start(); };
        }
    }
}

/*
 * A borderless dialog that lets the user pick one value from the catalog files in the app folder's
 * Katalogy subfolder. On load it applies the passed colors and fills a sorted combo box with the
 * distinct values of one column, taken from lines whose first field matches the item key. Enter, a
 * double-click or choosing an entry writes the combo text to SelectedItem and closes with OK, or
 * with Cancel once Escape has been pressed. The close label closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class ItemPickerForm : CollectionForm
    {
        /// <summary>
        /// Holds the combo text at confirmation; stays empty when the dialog closes through the
        /// label.
        /// </summary>
        public string SelectedItem = string.Empty;

        /// <summary>
        /// Zero-based field index read from each matching catalog line; it must be less than the
        /// field count of every line whose first field equals ItemKey.
        /// </summary>
        private int columnIndex;

        /// <summary>
        /// Set by Escape; it does not close the dialog but makes the next confirmation return
        /// Cancel instead of OK.
        /// </summary>
        private bool cancelled;

        private string closeText = string.Empty;

        public ItemPickerForm(string sourceFolder, string closeLabelText, Color backgroundColor, Color textBoxColor, string itemKey, int column)
        {
            AppFolder = sourceFolder;
            closeText = closeLabelText;
            ItemKey = itemKey;
            BackgroundColor = backgroundColor;
            TextBoxColor = textBoxColor;
            columnIndex = column;
            InitializeComponent();
            // Double-clicking the combo box or the form's own surface confirms the current text.
            comboPolozka.DoubleClick += delegate (object s, EventArgs ev)
            {
                ConfirmSelection();
            };
            base.DoubleClick += delegate (object s, EventArgs ev)
            {
                ConfirmSelection();
            };
        }

        private void ConfirmSelection()
        {
            // The text is stored even when the result is Cancel, so SelectedItem alone does not
            // show whether the pick was accepted.
            SelectedItem = comboPolozka.Text;
            if (!cancelled)
            {
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                base.DialogResult = DialogResult.Cancel;
            }
            Close();
        }

        private void ItemPickerForm_Load(object sender, EventArgs e)
        {
            this.BackColor = BackgroundColor;
            comboPolozka.BackColor = TextBoxColor;
            LoadItems();
        }

        private void LoadItems()
        {
            List<string> list = new List<string>();
            DirectoryInfo directoryInfo = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            FileInfo[] files = directoryInfo.GetFiles("*.ptr");
            foreach (FileInfo fileInfo in files)
            {
                string name = fileInfo.Name;
                StreamReader streamReader = new StreamReader(AppFolder + "\\Katalogy\\" + name);
                string reader = "";
                string[] array = null;
                while (!streamReader.EndOfStream)
                {
                    reader = streamReader.ReadLine();
                    if (!string.IsNullOrEmpty(reader))
                    {
                        // Example: with ItemKey "K" and columnIndex 2, the line "K;x;y" splits
                        // into K, x, y and contributes "y".
                        array = reader.Split(System.Convert.ToChar(";"));
                        if (System.Convert.ToString(array[0]) == ItemKey)
                        {
                            bool flag = false;
                            foreach (string item in list)
                            {
                                // The markers are turned back into a semicolon and a CR LF before
                                // comparing, so duplicates are judged on the decoded text; the
                                // list is scanned in full for each matching line.
                                if (item == System.Convert.ToString(array[columnIndex]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n"))
                                {
                                    flag = true;
                                }
                            }
                            if (!flag)
                            {
                                list.Add(System.Convert.ToString(array[columnIndex]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n"));
                            }
                        }
                    }
                }
                streamReader.Close();
            }
            foreach (string item2 in list)
            {
                comboPolozka.Items.Add(item2);
            }
            // Sorting is switched on after all items are added, which reorders them
            // alphabetically.
            comboPolozka.Sorted = true;
        }

        private void comboPolozka_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!string.IsNullOrEmpty(comboPolozka.Text))
            {
                char keyChar = e.KeyChar;
                // Enter confirms only when the combo has text; Enter on an empty box does nothing.
                if (keyChar.ToString() == "\r")
                {
                    ConfirmSelection();
                    // The handled key is replaced by 'a' (char 97) before the combo box processes
                    // it.
                    e.KeyChar = (char)97;
                }
            }
            // Escape is checked on every key, with or without text.
            if (e.KeyChar.ToString() == "\u001b")
            {
                cancelled = true;
                OnEscape();
                e.KeyChar = (char)97;
            }
        }

        private void OnEscape()
        {
        }

        private void comboPolozka_TextChanged(object sender, EventArgs e)
        {
            // Fires on every text change, including one keystroke or picking from the list; only a
            // pick from the list closes the dialog at once.
            if (comboPolozka.SelectedIndex >= 0)
            {
                ConfirmSelection();
            }
        }

        private void lblZavrit_Click(object sender, EventArgs e)
        {
            // Closes with Cancel without touching SelectedItem or the cancelled flag.
            base.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

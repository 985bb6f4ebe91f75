/*
 * Provides a dialog that copies the application's data folders, image folders and Nastaveni *.ptr
 * files from AppFolder into a backup folder under a path the user picks, then checks the copy by
 * comparing total byte size and file count. Options_Changed measures the selected source folders
 * into the inherited MaxValue (bytes) and SelectedIndex (file count) and reads free space on the
 * target drive into TotalValue. RunBackup depends on those values, and VerifyBackup compares the
 * finished copy against them. The chosen path and checkboxes persist in Nastaveni\Zalohovani.ptr
 * through SaveSettings and LoadSettings. One timer can run the backup unattended when the form
 * opens, and another hands off to RestoreForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// zalohovani.
    /// </summary>
    public class BackupDialog : CollectionForm
    {
        /// <summary>
        /// When true, Load enables timer1, whose tick runs backup and verification without user
        /// action. It is set once, from the constructor argument.
        /// </summary>
        bool autoBackup;

        /// <summary>
        /// zalohovani.
        /// </summary>
        public BackupDialog
            (string appFolder,
            LocalizedTexts texts,
            Color backgroundColor,
            Color buttonColor,
            Color textBoxColor,
            bool autoBackupOnLoad)
        {
            // AppFolder, the texts and the three colors are kept on inherited properties so
            // RestoreTimer_Tick can pass the same values on to RestoreForm.
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            // Texts2 ends up referring to the caller's texts object, and every caption and message
            // in this form reads from it.
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            autoBackup = autoBackupOnLoad;

            // The controls must exist before txtCesta gets its second TextChanged subscriber
            // below. InitializeComponent has already attached Options_Changed, so on each edit the
            // space recalculation runs first and the tooltip update second.
            InitializeComponent();

            txtCesta.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtCesta);
        }

        /// <summary>
        /// butZavrit_Click.
        /// </summary>
        void CloseButton_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// butVybratCestu_Click.
        /// </summary>
        void SelectPathButton_Click(object sender, EventArgs e)
        {
            // The browser opens at the typed path when there is one.
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            if (!string.IsNullOrEmpty(txtCesta.Text))
                dialog.SelectedPath = txtCesta.Text;

            // Confirming writes the chosen folder into txtCesta, which raises TextChanged and
            // therefore recalculates space through Options_Changed.
            if (dialog.ShowDialog() == DialogResult.OK)
                txtCesta.Text = dialog.SelectedPath;
        }

        /// <summary>
        /// Recomputes required and available space whenever the path or a backup checkbox changes,
        /// and once more from RunBackup. MaxValue collects the byte total and SelectedIndex the
        /// file count of every file RunBackup would copy for the current checkboxes. Only files
        /// directly inside each folder are counted, because GetFiles() without a search option does
        /// not descend into subfolders.
        /// </summary>
        void Options_Changed(object sender, EventArgs e)
        {
            // IsModified is false while Load fills the controls from saved settings, so the change
            // events raised then do no work. Load sets it true and then checks the data box, which
            // triggers one full calculation.
            if (!IsModified)
                return;

            // Both totals restart at zero, so each call measures from scratch and a later
            // VerifyBackup compares against the latest selection only.
            MaxValue = 0;
            SelectedIndex = 0;

            // The label is reset to black on every call. Red is applied again at the end only when
            // the requirement still exceeds free space.
            lblPozadovaneMisto.ForeColor = Color.Black;

            string[] pole;

            // The drive root is the first backslash-separated part of the path, upper-cased, plus
            // a backslash: "d:\Zalohy\Nove" gives "D:\". With an empty path TotalValue keeps
            // whatever value it held before.
            if (!string.IsNullOrEmpty(txtCesta.Text))
            {
                pole = null;
                pole = txtCesta.Text.Split('\\');
                TotalValue = GetFreeSpace(pole[0].ToUpper() + "\\");
            }

            // These fourteen data folders must stay identical to the lists in RunBackup and
            // VerifyBackup, because verification compares totals built from all three lists.
            if (chkZalohovatDatoveSoubory.Checked)
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(AppFolder + "\\Katalogy\\");

                foreach (System.IO.FileInfo soubor in di.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di2 = new System.IO.DirectoryInfo(AppFolder + "\\Poznamky\\");

                foreach (System.IO.FileInfo soubor in di2.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di3 = new System.IO.DirectoryInfo(AppFolder + "\\Interpreti\\");

                foreach (System.IO.FileInfo soubor in di3.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di4 = new System.IO.DirectoryInfo(AppFolder + "\\Skladby\\");

                foreach (System.IO.FileInfo soubor in di4.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di5 = new System.IO.DirectoryInfo(AppFolder + "\\Pouziti\\");

                foreach (System.IO.FileInfo soubor in di5.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di6 = new System.IO.DirectoryInfo(AppFolder + "\\Ingredience\\");

                foreach (System.IO.FileInfo soubor in di6.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di7 = new System.IO.DirectoryInfo(AppFolder + "\\Postupy\\");

                foreach (System.IO.FileInfo soubor in di7.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di8 = new System.IO.DirectoryInfo(AppFolder + "\\Obchod\\");

                foreach (System.IO.FileInfo soubor in di8.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di9 = new System.IO.DirectoryInfo(AppFolder + "\\PopisyAversu\\");

                foreach (System.IO.FileInfo soubor in di9.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di10 = new System.IO.DirectoryInfo(AppFolder + "\\PopisyReversu\\");

                foreach (System.IO.FileInfo soubor in di10.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di11 = new System.IO.DirectoryInfo(AppFolder + "\\PoznamkyDetailu\\");

                foreach (System.IO.FileInfo soubor in di11.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di12 = new System.IO.DirectoryInfo(AppFolder + "\\Popisy\\");

                foreach (System.IO.FileInfo soubor in di12.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di13 = new System.IO.DirectoryInfo(AppFolder + "\\Historie\\");

                foreach (System.IO.FileInfo soubor in di13.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di14 = new System.IO.DirectoryInfo(AppFolder + "\\Ceny\\");

                foreach (System.IO.FileInfo soubor in di14.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }
            }

            // The four image folders are counted the same way and must match the image lists used
            // for copying and verifying.
            if (chkZalohovatObrazky.Checked)
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(AppFolder + "\\Obrazky\\");

                foreach (System.IO.FileInfo soubor in di.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di2 = new System.IO.DirectoryInfo(AppFolder + "\\ObrazkyKN\\");

                foreach (System.IO.FileInfo soubor in di2.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di3 = new System.IO.DirectoryInfo(AppFolder + "\\ObrazkyOR\\");

                foreach (System.IO.FileInfo soubor in di3.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }

                System.IO.DirectoryInfo di4 = new System.IO.DirectoryInfo(AppFolder + "\\ObrazkySV\\");

                foreach (System.IO.FileInfo soubor in di4.GetFiles())
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }
            }

            // Only .ptr files in Nastaveni are counted, matching the filter used when copying and
            // verifying. This includes Zalohovani.ptr, which SaveSettings writes.
            if (chkZalohovatProgramoveSoubory.Checked)
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(AppFolder + "\\Nastaveni\\");

                foreach (System.IO.FileInfo soubor in di.GetFiles("*.ptr"))
                {
                    MaxValue += soubor.Length;
                    SelectedIndex++;
                }
            }

            // The smaller of the two values picks the unit for both labels. Example: MaxValue
            // 5,242,880 and TotalValue 10,737,418,240 take the first branch. ShowRequiredSpace
            // finds MaxValue above 1,048,576 but not above 1,073,741,824, so it shows 5 MB
            // required and 10240 MB free. When the values are equal, the unit comes from free
            // space.
            if (MaxValue < TotalValue)
                ShowRequiredSpace(true);
            else
                ShowAvailableSpace(true);

            // Red marks a requirement larger than free space. An exact tie stays black, and
            // RunBackup also lets a tie pass.
            if (MaxValue > TotalValue)
                lblPozadovaneMisto.ForeColor = Color.Red;
        }

        /// <summary>
        /// Picks a unit from MaxValue using thresholds of 1,073,741,824, 1,048,576 and 1,024 bytes
        /// and writes the required-space label. When showAvailable is true it writes the free-space
        /// label in that same unit, so the two figures can be compared directly.
        /// </summary>
        void ShowRequiredSpace(bool showAvailable)
        {
            if (MaxValue > 1073741824)
            {
                lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824).ToString() + " " + Texts2.Gigabytes;

                if (showAvailable)
                    lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
            }
            else if (MaxValue > 1048576)
            {
                lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576).ToString() + " " + Texts2.Megabytes;

                if (showAvailable)
                    lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576).ToString() + " " + Texts2.Megabytes;
            }
            else if (MaxValue > 1024)
            {
                lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024).ToString() + " " + Texts2.Kilobytes;

                if (showAvailable)
                    lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024).ToString() + " " + Texts2.Kilobytes;
            }
            else if (MaxValue > 0)
            {
                lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;

                if (showAvailable)
                    lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;
            }
            else
            {
                // With nothing to back up, the required label is cleared. ShowAvailableSpace is
                // then called with false, so it formats free space in its own unit and does not
                // call back here; this keeps the two methods from recursing.
                lblPozadovaneMisto.Text = string.Empty;
                if (showAvailable)
                    ShowAvailableSpace(false);
            }
        }

        /// <summary>
        /// Mirrors ShowRequiredSpace: the unit comes from TotalValue, and showRequired asks for the
        /// required label in that same unit.
        /// </summary>
        void ShowAvailableSpace(bool showRequired)
        {
            if (TotalValue > 1073741824)
            {
                lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824).ToString() + " " + Texts2.Gigabytes;

                if (showRequired)
                    lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
            }
            else if (TotalValue > 1048576)
            {
                lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576).ToString() + " " + Texts2.Megabytes;

                if (showRequired)
                    lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576).ToString() + " " + Texts2.Megabytes;
            }
            else if (TotalValue > 1024)
            {
                lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024).ToString() + " " + Texts2.Kilobytes;

                if (showRequired)
                    lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024).ToString() + " " + Texts2.Kilobytes;
            }
            else if (TotalValue > 0)
            {
                lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;

                if (showRequired)
                    lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;
            }
            else
            {
                // A TotalValue of zero or below, including the -1 that RunBackup treats as an
                // unavailable drive, clears the free label. ShowRequiredSpace(false) then formats
                // only the required label, in its own unit.
                lblDostupneMisto.Text = string.Empty;
                if (showRequired)
                    ShowRequiredSpace(false);
            }
        }

        /// <summary>
        /// Validates the target, saves the settings, builds the backup folder name and copies every
        /// selected file into it. It returns false only when a precondition fails, and in that case
        /// a warning has already been shown. Errors while creating folders are caught and ignored,
        /// so a true result does not mean every copy succeeded. Both callers follow a true result
        /// with VerifyBackup.
        /// </summary>
        bool RunBackup()
        {
            if (string.IsNullOrEmpty(txtCesta.Text))
            {
                MessageBox.Show(Texts2.BackupPathNotSpecified, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            string[] pole;

            if (!string.IsNullOrEmpty(txtCesta.Text))
            {
                pole = null;
                pole = txtCesta.Text.Split('\\');
                // The drive root is derived as in Options_Changed. A result of -1 stops the run
                // before anything is written.
                if (GetFreeSpace(pole[0].ToUpper() + "\\") == -1)
                {
                    MessageBox.Show(Texts2.SelectedSpace + " " + txtCesta.Text + " " + Texts2.NotAvailable, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // TotalValue and MaxValue come from the last Options_Changed run and are not measured
            // again before this check.
            if (MaxValue > TotalValue)
            {
                MessageBox.Show(Texts2.InsufficientSpace, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Settings are written before copying, so the saved path and checkboxes reflect this
            // run even if copying later goes wrong. Errors inside SaveSettings are only shown, and
            // the run continues.
            SaveSettings();

            // Saving rewrites Zalohovani.ptr, whose size is part of the counted totals.
            Options_Changed(this, EventArgs.Empty);

            string cestaPomocna = txtCesta.Text;

            // Each date part is read from DateTime.Now separately. A part that is one character
            // long gets DigitZero prefixed; the year is used as returned. After padding, every
            // part except the year is two characters, so the timestamped folder names share one
            // layout: year, month, day, hour, minute, second.
            string mesic = DateTime.Now.Month.ToString();
            string den = DateTime.Now.Day.ToString();
            string hodina = DateTime.Now.Hour.ToString();
            string minuta = DateTime.Now.Minute.ToString();
            string sekunda = DateTime.Now.Second.ToString();

            if (mesic.Length == 1)
                mesic = DigitZero + mesic;
            if (den.Length == 1)
                den = DigitZero + den;
            if (hodina.Length == 1)
                hodina = DigitZero + hodina;
            if (minuta.Length == 1)
                minuta = DigitZero + minuta;
            if (sekunda.Length == 1)
                sekunda = DigitZero + sekunda;

            // With overwrite on, every run uses the same ZenrilinZaloha folder. Otherwise the
            // timestamp is appended, giving a new folder for each run, down to the second.
            if (chkPrepisovatZalohu.Checked)
                cestaPomocna += "\\ZenrilinZaloha";
            else
                cestaPomocna = cestaPomocna + "\\ZenrilinZaloha" + DateTime.Now.Year.ToString() + mesic + den + hodina + minuta + sekunda;

            // Removes the doubled separator that appears when the chosen path already ends in a
            // backslash. For example, "D:\" + "\ZenrilinZaloha" gives "D:\\ZenrilinZaloha", which
            // becomes "D:\ZenrilinZaloha". ExtraNotes keeps the final folder for VerifyBackup.
            ExtraNotes = cestaPomocna = cestaPomocna.Replace("\\\\", "\\");

            // A timestamped folder that already exists is reused as it is. In overwrite mode an
            // existing folder is deleted with all its contents and recreated, so nothing from an
            // earlier backup stays behind to disturb the counts in VerifyBackup. Any exception
            // here is discarded and copying proceeds.
            try
            {
                if (System.IO.Directory.Exists(cestaPomocna) == false)
                    System.IO.Directory.CreateDirectory(cestaPomocna);
                else
                {
                    if (chkPrepisovatZalohu.Checked)
                    {
                        System.IO.Directory.Delete(cestaPomocna, true);
                        System.IO.Directory.CreateDirectory(cestaPomocna);
                    }
                }
            }
            catch
            {
            }

            // All fourteen target subfolders are created before any file is copied, so each
            // CopyFile call below has a destination folder.
            if (chkZalohovatDatoveSoubory.Checked)
            {
                try
                {
                    if (System.IO.Directory.Exists(cestaPomocna + "\\Katalogy") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Katalogy");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Poznamky") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Poznamky");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Interpreti") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Interpreti");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Skladby") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Skladby");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Pouziti") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Pouziti");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Ingredience") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Ingredience");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Postupy") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Postupy");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Obchod") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Obchod");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\PopisyAversu") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\PopisyAversu");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\PopisyReversu") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\PopisyReversu");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\PoznamkyDetailu") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\PoznamkyDetailu");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Popisy") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Popisy");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Historie") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Historie");

                    if (System.IO.Directory.Exists(cestaPomocna + "\\Ceny") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Ceny");
                }
                catch
                {
                }

                // Each file is copied by name from its source folder to the same name in the
                // matching backup subfolder. The progress label is refreshed for each file because
                // the copying runs on the UI thread, which does not repaint on its own until this
                // method returns.
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(AppFolder + "\\Katalogy\\");

                foreach (System.IO.FileInfo soubor in di.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Katalogy\\" + soubor.Name, cestaPomocna + "\\Katalogy\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di2 = new System.IO.DirectoryInfo(AppFolder + "\\Poznamky\\");

                foreach (System.IO.FileInfo soubor in di2.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Poznamky\\" + soubor.Name, cestaPomocna + "\\Poznamky\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di3 = new System.IO.DirectoryInfo(AppFolder + "\\Interpreti\\");

                foreach (System.IO.FileInfo soubor in di3.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Interpreti\\" + soubor.Name, cestaPomocna + "\\Interpreti\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di4 = new System.IO.DirectoryInfo(AppFolder + "\\Skladby\\");

                foreach (System.IO.FileInfo soubor in di4.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Skladby\\" + soubor.Name, cestaPomocna + "\\Skladby\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di5 = new System.IO.DirectoryInfo(AppFolder + "\\Pouziti\\");

                foreach (System.IO.FileInfo soubor in di5.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Pouziti\\" + soubor.Name, cestaPomocna + "\\Pouziti\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di6 = new System.IO.DirectoryInfo(AppFolder + "\\Ingredience\\");

                foreach (System.IO.FileInfo soubor in di6.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Ingredience\\" + soubor.Name, cestaPomocna + "\\Ingredience\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di7 = new System.IO.DirectoryInfo(AppFolder + "\\Postupy\\");

                foreach (System.IO.FileInfo soubor in di7.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Postupy\\" + soubor.Name, cestaPomocna + "\\Postupy\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di8 = new System.IO.DirectoryInfo(AppFolder + "\\Obchod\\");

                foreach (System.IO.FileInfo soubor in di8.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Obchod\\" + soubor.Name, cestaPomocna + "\\Obchod\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di9 = new System.IO.DirectoryInfo(AppFolder + "\\PopisyAversu\\");

                foreach (System.IO.FileInfo soubor in di9.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\PopisyAversu\\" + soubor.Name, cestaPomocna + "\\PopisyAversu\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di10 = new System.IO.DirectoryInfo(AppFolder + "\\PopisyReversu\\");

                foreach (System.IO.FileInfo soubor in di10.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\PopisyReversu\\" + soubor.Name, cestaPomocna + "\\PopisyReversu\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di11 = new System.IO.DirectoryInfo(AppFolder + "\\PoznamkyDetailu\\");

                foreach (System.IO.FileInfo soubor in di11.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\PoznamkyDetailu\\" + soubor.Name, cestaPomocna + "\\PoznamkyDetailu\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di12 = new System.IO.DirectoryInfo(AppFolder + "\\Popisy\\");

                foreach (System.IO.FileInfo soubor in di12.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Popisy\\" + soubor.Name, cestaPomocna + "\\Popisy\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di13 = new System.IO.DirectoryInfo(AppFolder + "\\Historie\\");

                foreach (System.IO.FileInfo soubor in di13.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Historie\\" + soubor.Name, cestaPomocna + "\\Historie\\" + soubor.Name);
                }

                System.IO.DirectoryInfo di14 = new System.IO.DirectoryInfo(AppFolder + "\\Ceny\\");

                foreach (System.IO.FileInfo soubor in di14.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Ceny\\" + soubor.Name, cestaPomocna + "\\Ceny\\" + soubor.Name);
                }
            }

            // Each image folder is created and then filled before the next one, and each creation
            // has its own try, so a failure on one folder does not stop the others from being
            // created.
            if (chkZalohovatObrazky.Checked)
            {
                try
                {
                    if (System.IO.Directory.Exists(cestaPomocna + "\\Obrazky") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Obrazky");
                }
                catch
                {
                }

                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(AppFolder + "\\Obrazky\\");

                foreach (System.IO.FileInfo soubor in di.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Obrazky\\" + soubor.Name, cestaPomocna + "\\Obrazky\\" + soubor.Name);
                }

                try
                {
                    if (System.IO.Directory.Exists(cestaPomocna + "\\ObrazkyKN") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\ObrazkyKN");
                }
                catch
                {
                }

                System.IO.DirectoryInfo di2 = new System.IO.DirectoryInfo(AppFolder + "\\ObrazkyKN\\");

                foreach (System.IO.FileInfo soubor in di2.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\ObrazkyKN\\" + soubor.Name, cestaPomocna + "\\ObrazkyKN\\" + soubor.Name);
                }

                try
                {
                    if (System.IO.Directory.Exists(cestaPomocna + "\\ObrazkyOR") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\ObrazkyOR");
                }
                catch
                {
                }

                System.IO.DirectoryInfo di3 = new System.IO.DirectoryInfo(AppFolder + "\\ObrazkyOR\\");

                foreach (System.IO.FileInfo soubor in di3.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\ObrazkyOR\\" + soubor.Name, cestaPomocna + "\\ObrazkyOR\\" + soubor.Name);
                }

                try
                {
                    if (System.IO.Directory.Exists(cestaPomocna + "\\ObrazkySV") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\ObrazkySV");
                }
                catch
                {
                }

                System.IO.DirectoryInfo di4 = new System.IO.DirectoryInfo(AppFolder + "\\ObrazkySV\\");

                foreach (System.IO.FileInfo soubor in di4.GetFiles())
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\ObrazkySV\\" + soubor.Name, cestaPomocna + "\\ObrazkySV\\" + soubor.Name);
                }
            }

            // Only Nastaveni *.ptr files are copied. This includes the Zalohovani.ptr that
            // SaveSettings wrote earlier in this run.
            if (chkZalohovatProgramoveSoubory.Checked)
            {
                try
                {
                    if (System.IO.Directory.Exists(cestaPomocna + "\\Nastaveni") == false)
                        System.IO.Directory.CreateDirectory(cestaPomocna + "\\Nastaveni");
                }
                catch
                {
                }

                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(AppFolder + "\\Nastaveni\\");

                foreach (System.IO.FileInfo soubor in di.GetFiles("*.ptr"))
                {
                    lblProbihaZaloha.Text = Texts2.RunBackup + " " + soubor.Name;
                    lblProbihaZaloha.Refresh();

                    CopyFile(AppFolder + "\\Nastaveni\\" + soubor.Name, cestaPomocna + "\\Nastaveni\\" + soubor.Name);
                }
            }
            // Reaching this point means the preconditions held; whether each copy succeeded is
            // left to VerifyBackup.
            return true;
        }

        /// <summary>
        /// butZalohovat_Click.
        /// </summary>
        void BackupButton_Click(object sender, EventArgs e)
        {
            // The dialog reports success, sets DialogResult to OK and closes only when both
            // RunBackup and VerifyBackup succeed. A verification failure keeps the dialog open
            // with an error. A RunBackup failure has already shown its own warning, so nothing
            // more is shown here.
            if (RunBackup())
            {
                if (VerifyBackup())
                {
                    MessageBox.Show(Texts2.BackupSucceeded, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                    MessageBox.Show(Texts2.BackupFailed, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Zalohovani_Load.
        /// </summary>
        void BackupDialog_Load(object sender, EventArgs e)
        {
            // The order of setup steps matters. IsModified is cleared so events raised while texts
            // and saved settings are applied do not run Options_Changed. It is set again before
            // the data box is checked, so that check triggers one full space calculation. The data
            // box is disabled in the designer, so data files are part of every backup. Any
            // exception is swallowed so the form still opens.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                IsModified = false;

                ApplyColorTheme();

                ApplyTexts();

                AddContextMenu(txtCesta, null, Texts2.NoOffer);

                LoadSettings();

                IsModified = true;

                chkZalohovatDatoveSoubory.Checked = true;

                ConfigureToolTipTimings();

                // timer1 has no Interval set in the designer, so the Windows Forms default of 100
                // ms applies. The unattended backup therefore starts from the message loop after
                // Load returns, not inside Load.
                if (autoBackup)
                    timer1.Enabled = true;
            }
            catch
            {
            }

            // The cursor is restored after the try, so the wait cursor ends even when setup
            // throws.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Replaces the designer captions with strings from Texts2. An exception stops the
        /// assignments, leaving the remaining captions at their designer text.
        /// </summary>
        void ApplyTexts()
        {
            try
            {
                this.Text = Texts2.DataBackup;
                lblCesta.Text = Texts2.Path;
                butVybratCestu.Text = Texts2.Select;
                chkZalohovatProgramoveSoubory.Text = Texts2.BackupProgramFiles;
                chkZalohovatDatoveSoubory.Text = Texts2.BackupDataFiles;
                chkZalohovatObrazky.Text = Texts2.BackupImages;
                chkPrepisovatZalohu.Text = Texts2.OverwriteBackup;
                lblProbihaZaloha.Text = Texts2.RunBackup;


                butObnovit.Text = Texts2.Recovery;
                butZalohovat.Text = Texts2.Backup;
                butUlozit.Text = Texts2.Save;
                butZavrit.Text = Texts2.Close;
            }
            catch
            {
            }
        }

        /// <summary>
        /// butObnovit_Click.
        /// </summary>
        void RestoreButton_Click(object sender, EventArgs e)
        {
            // Closes this dialog and arms timer2. RestoreTimer_Tick then opens RestoreForm from a
            // later tick instead of from inside this click handler.
            Close();
            timer2.Enabled = true;
        }

        /// <summary>
        /// Reads Zalohovani.ptr, applies its fields to the controls and returns true if at least
        /// one non-empty line was found. Each non-empty line is split on ';' and overwrites the
        /// values applied from earlier lines, so the last line wins. Field 0 is the path, with
        /// SemicolonMarker turned back into ';'. Fields 1, 3 and 4 are the program-files, images
        /// and overwrite flags, each compared with DigitOne. Field 2 is not read, since Load forces
        /// the data box on. A line with fewer than five fields throws, and the exception text is
        /// shown in a message box.
        /// </summary>
        bool LoadSettings()
        {
            bool found = false;

            try
            {
                // A missing file leaves the designer defaults in place and returns false. The path
                // literal, with its doubled backslashes, is the same one SaveSettings writes to.
                if (IsFileMissing(AppFolder + "\\\\Nastaveni\\\\Zalohovani.ptr"))
                    return false;

                System.IO.StreamReader reader = new System.IO.StreamReader(AppFolder + "\\\\Nastaveni\\\\Zalohovani.ptr");
                string line = "";
                string[] pole = null;

                while (reader.EndOfStream == false)
                {
                    line = reader.ReadLine();
                    if (string.IsNullOrEmpty(line) == false)
                    {
                        found = true;

                        pole = line.Split(';');

                        // Setting the path raises TextChanged, but Options_Changed returns at once
                        // because Load keeps IsModified false at this point.
                        txtCesta.Text = Convert.ToString(pole[0]).Replace(SemicolonMarker, ";");

                        if (Convert.ToString(pole[1]) == DigitOne)
                            chkZalohovatProgramoveSoubory.Checked = true;
                        else
                            chkZalohovatProgramoveSoubory.Checked = false;

                        if (Convert.ToString(pole[3]) == DigitOne)
                            chkZalohovatObrazky.Checked = true;
                        else
                            chkZalohovatObrazky.Checked = false;

                        if (Convert.ToString(pole[4]) == DigitOne)
                            chkPrepisovatZalohu.Checked = true;
                        else
                            chkPrepisovatZalohu.Checked = false;
                    }
                }
                reader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return found;
        }

        /// <summary>
        /// Rewrites Zalohovani.ptr as one line with no line break. The line holds the path with
        /// each ';' replaced by SemicolonMarker, then the program, data, images and overwrite flags
        /// as DigitOne or DigitZero, with each field followed by FieldSeparator2. Seven further
        /// FieldSeparator2 values follow, for twelve separators in all. The file is deleted first,
        /// so opening it in append mode still produces a fresh file. Errors are shown in a message
        /// box and not rethrown.
        /// </summary>
        void SaveSettings()
        {
            try
            {
                DeleteFile(AppFolder + "\\\\Nastaveni\\\\Zalohovani.ptr");

                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(AppFolder + "\\\\Nastaveni\\\\Zalohovani.ptr", true, Encoding.UTF8))
                {
                    string bufferRadky = string.Empty;
                    bufferRadky = txtCesta.Text.Replace(";", SemicolonMarker) + FieldSeparator2;

                    string pomocna = string.Empty;

                    if (chkZalohovatProgramoveSoubory.Checked)
                        pomocna = DigitOne;
                    else
                        pomocna = DigitZero;

                    bufferRadky += pomocna + FieldSeparator2;

                    if (chkZalohovatDatoveSoubory.Checked)
                        pomocna = DigitOne;
                    else
                        pomocna = DigitZero;

                    bufferRadky += pomocna + FieldSeparator2;

                    if (chkZalohovatObrazky.Checked)
                        pomocna = DigitOne;
                    else
                        pomocna = DigitZero;

                    bufferRadky += pomocna + FieldSeparator2;

                    if (chkPrepisovatZalohu.Checked)
                        pomocna = DigitOne;
                    else
                        pomocna = DigitZero;

                    bufferRadky += pomocna + FieldSeparator2;

                    bufferRadky += FieldSeparator2;
                    bufferRadky += FieldSeparator2;
                    bufferRadky += FieldSeparator2;
                    bufferRadky += FieldSeparator2;
                    bufferRadky += FieldSeparator2;
                    bufferRadky += FieldSeparator2;
                    bufferRadky += FieldSeparator2;

                    sw.Write(bufferRadky);
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the finished backup by summing file sizes and counting files under ExtraNotes,
        /// using the same folder lists and *.ptr filter as Options_Changed. Both totals must equal
        /// MaxValue and SelectedIndex. RunBackup refreshed those values after SaveSettings, so the
        /// rewritten Zalohovani.ptr counts at the same size on both sides. A different total size
        /// or file count gives false, and so does any exception, such as a missing backup
        /// subfolder.
        /// </summary>
        bool VerifyBackup()
        {
            long velikostPomocna = 0;
            int pocetPomocna = 0;

            try
            {
                if (chkZalohovatDatoveSoubory.Checked)
                {
                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(ExtraNotes + "\\Katalogy\\");

                    foreach (System.IO.FileInfo soubor in di.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di2 = new System.IO.DirectoryInfo(ExtraNotes + "\\Poznamky\\");

                    foreach (System.IO.FileInfo soubor in di2.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di3 = new System.IO.DirectoryInfo(ExtraNotes + "\\Interpreti\\");

                    foreach (System.IO.FileInfo soubor in di3.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di4 = new System.IO.DirectoryInfo(ExtraNotes + "\\Skladby\\");

                    foreach (System.IO.FileInfo soubor in di4.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di5 = new System.IO.DirectoryInfo(ExtraNotes + "\\Pouziti\\");

                    foreach (System.IO.FileInfo soubor in di5.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di6 = new System.IO.DirectoryInfo(ExtraNotes + "\\Ingredience\\");

                    foreach (System.IO.FileInfo soubor in di6.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di7 = new System.IO.DirectoryInfo(ExtraNotes + "\\Postupy\\");

                    foreach (System.IO.FileInfo soubor in di7.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di8 = new System.IO.DirectoryInfo(ExtraNotes + "\\Obchod\\");

                    foreach (System.IO.FileInfo soubor in di8.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di9 = new System.IO.DirectoryInfo(ExtraNotes + "\\PopisyAversu\\");

                    foreach (System.IO.FileInfo soubor in di9.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di10 = new System.IO.DirectoryInfo(ExtraNotes + "\\PopisyReversu\\");

                    foreach (System.IO.FileInfo soubor in di10.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di11 = new System.IO.DirectoryInfo(ExtraNotes + "\\PoznamkyDetailu\\");

                    foreach (System.IO.FileInfo soubor in di11.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di12 = new System.IO.DirectoryInfo(ExtraNotes + "\\Popisy\\");

                    foreach (System.IO.FileInfo soubor in di12.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di13 = new System.IO.DirectoryInfo(ExtraNotes + "\\Historie\\");

                    foreach (System.IO.FileInfo soubor in di13.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di14 = new System.IO.DirectoryInfo(ExtraNotes + "\\Ceny\\");

                    foreach (System.IO.FileInfo soubor in di14.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }
                }

                if (chkZalohovatObrazky.Checked)
                {
                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(ExtraNotes + "\\Obrazky\\");

                    foreach (System.IO.FileInfo soubor in di.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di2 = new System.IO.DirectoryInfo(ExtraNotes + "\\ObrazkyKN\\");

                    foreach (System.IO.FileInfo soubor in di2.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di3 = new System.IO.DirectoryInfo(ExtraNotes + "\\ObrazkyOR\\");

                    foreach (System.IO.FileInfo soubor in di3.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }

                    System.IO.DirectoryInfo di4 = new System.IO.DirectoryInfo(ExtraNotes + "\\ObrazkySV\\");

                    foreach (System.IO.FileInfo soubor in di4.GetFiles())
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }
                }

                if (chkZalohovatProgramoveSoubory.Checked)
                {
                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(ExtraNotes + "\\Nastaveni\\");

                    foreach (System.IO.FileInfo soubor in di.GetFiles("*.ptr"))
                    {
                        velikostPomocna += soubor.Length;
                        pocetPomocna++;
                        lblProbihaZaloha.Text = Texts2.RunCheck + " " + soubor.Name;
                        lblProbihaZaloha.Refresh();
                    }
                }

                // Example: 120 source files totalling 3,500,000 bytes must show up as exactly 120
                // files totalling 3,500,000 bytes in the backup. One byte or one file off returns
                // false.
                if ((MaxValue != velikostPomocna) || (SelectedIndex != pocetPomocna))
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs once per opening. timer1 is disabled before anything else, so no later tick can
        /// start a second backup. Unlike the button, success closes the dialog without a message
        /// and without setting DialogResult. A failed verification leaves the dialog open with an
        /// error.
        /// </summary>
        private void AutoBackupTimer_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if (RunBackup())
            {
                if (VerifyBackup())
                    Close();
                else
                    MessageBox.Show(Texts2.BackupFailed, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Fires once, because timer2 is disabled first. It shows RestoreForm modally with the same
        /// texts, colors and application folder plus the current backup path, and closes this
        /// dialog when RestoreForm returns.
        /// </summary>
        private void RestoreTimer_Tick(object sender, EventArgs e)
        {
            timer2.Enabled = false;

            RestoreForm restoreForm = new RestoreForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor, txtCesta.Text);
            restoreForm.ShowDialog();

            Close();
        }

        /// <summary>
        /// Saves the current path and checkboxes without running a backup or recalculating space.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// Holds the two timers, so Dispose releases them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button butZalohovat;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.Button butVybratCestu;
        private System.Windows.Forms.TextBox txtCesta;
        private System.Windows.Forms.Label lblCesta;
        private System.Windows.Forms.CheckBox chkZalohovatObrazky;
        private System.Windows.Forms.CheckBox chkZalohovatProgramoveSoubory;
        private System.Windows.Forms.CheckBox chkZalohovatDatoveSoubory;
        private System.Windows.Forms.Button butObnovit;
        private System.Windows.Forms.Label lblDostupneMisto;
        private System.Windows.Forms.Label lblPozadovaneMisto;
        private System.Windows.Forms.Label lblProbihaZaloha;
        private System.Windows.Forms.CheckBox chkPrepisovatZalohu;
        /// <summary>
        /// Trigger for the unattended backup; Load enables it when autoBackup is true.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Trigger for the hand-off to RestoreForm; RestoreButton_Click enables it.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button butUlozit;

        /// <summary>
        /// Disposing components also disposes the timers created with it, so no tick can reach a
        /// disposed form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Options_Changed is wired to txtCesta.TextChanged and to CheckedChanged
        /// of the program, data and images boxes, but not of the overwrite box, which does not
        /// change what is counted. The data box is created disabled, butZavrit carries
        /// DialogResult.Cancel, and neither timer gets an Interval. The borderless form is held at
        /// 477 by 185 pixels through equal minimum and maximum sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupDialog));
            this.butZalohovat = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.butVybratCestu = new System.Windows.Forms.Button();
            this.txtCesta = new System.Windows.Forms.TextBox();
            this.lblCesta = new System.Windows.Forms.Label();
            this.chkZalohovatObrazky = new System.Windows.Forms.CheckBox();
            this.chkZalohovatProgramoveSoubory = new System.Windows.Forms.CheckBox();
            this.chkZalohovatDatoveSoubory = new System.Windows.Forms.CheckBox();
            this.butObnovit = new System.Windows.Forms.Button();
            this.lblDostupneMisto = new System.Windows.Forms.Label();
            this.lblPozadovaneMisto = new System.Windows.Forms.Label();
            this.lblProbihaZaloha = new System.Windows.Forms.Label();
            this.chkPrepisovatZalohu = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.butUlozit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // butZalohovat
            // 
            this.butZalohovat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.butZalohovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butZalohovat.Location = new System.Drawing.Point(141, 150);
            this.butZalohovat.Name = "butZalohovat";
            this.butZalohovat.Size = new System.Drawing.Size(90, 23);
            this.butZalohovat.TabIndex = 8;
            this.butZalohovat.Text = "Zálohovat";
            this.butZalohovat.UseVisualStyleBackColor = false;
            this.butZalohovat.Click += new System.EventHandler(this.BackupButton_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butZavrit.Location = new System.Drawing.Point(373, 150);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 10;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // butVybratCestu
            // 
            this.butVybratCestu.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.butVybratCestu.BackColor = System.Drawing.Color.Aquamarine;
            this.butVybratCestu.Location = new System.Drawing.Point(373, 11);
            this.butVybratCestu.Name = "butVybratCestu";
            this.butVybratCestu.Size = new System.Drawing.Size(90, 23);
            this.butVybratCestu.TabIndex = 2;
            this.butVybratCestu.Text = "Vybrat";
            this.butVybratCestu.UseVisualStyleBackColor = false;
            this.butVybratCestu.Click += new System.EventHandler(this.SelectPathButton_Click);
            // 
            // txtCesta
            // 
            this.txtCesta.Location = new System.Drawing.Point(64, 12);
            this.txtCesta.Name = "txtCesta";
            this.txtCesta.Size = new System.Drawing.Size(298, 20);
            this.txtCesta.TabIndex = 1;
            this.txtCesta.TextChanged += new System.EventHandler(this.Options_Changed);
            // 
            // lblCesta
            // 
            this.lblCesta.AutoSize = true;
            this.lblCesta.Location = new System.Drawing.Point(19, 14);
            this.lblCesta.Name = "lblCesta";
            this.lblCesta.Size = new System.Drawing.Size(34, 13);
            this.lblCesta.TabIndex = 15;
            this.lblCesta.Text = "Cesta";
            // 
            // chkZalohovatObrazky
            // 
            this.chkZalohovatObrazky.AutoSize = true;
            this.chkZalohovatObrazky.Location = new System.Drawing.Point(22, 82);
            this.chkZalohovatObrazky.Name = "chkZalohovatObrazky";
            this.chkZalohovatObrazky.Size = new System.Drawing.Size(114, 17);
            this.chkZalohovatObrazky.TabIndex = 5;
            this.chkZalohovatObrazky.Text = "Zálohovat obrázky";
            this.chkZalohovatObrazky.UseVisualStyleBackColor = true;
            this.chkZalohovatObrazky.CheckedChanged += new System.EventHandler(this.Options_Changed);
            // 
            // chkZalohovatProgramoveSoubory
            // 
            this.chkZalohovatProgramoveSoubory.AutoSize = true;
            this.chkZalohovatProgramoveSoubory.Location = new System.Drawing.Point(22, 43);
            this.chkZalohovatProgramoveSoubory.Name = "chkZalohovatProgramoveSoubory";
            this.chkZalohovatProgramoveSoubory.Size = new System.Drawing.Size(173, 17);
            this.chkZalohovatProgramoveSoubory.TabIndex = 3;
            this.chkZalohovatProgramoveSoubory.Text = "Zálohovat programové soubory";
            this.chkZalohovatProgramoveSoubory.UseVisualStyleBackColor = true;
            this.chkZalohovatProgramoveSoubory.CheckedChanged += new System.EventHandler(this.Options_Changed);
            // 
            // chkZalohovatDatoveSoubory
            // 
            this.chkZalohovatDatoveSoubory.AutoSize = true;
            this.chkZalohovatDatoveSoubory.Enabled = false;
            this.chkZalohovatDatoveSoubory.Location = new System.Drawing.Point(22, 62);
            this.chkZalohovatDatoveSoubory.Name = "chkZalohovatDatoveSoubory";
            this.chkZalohovatDatoveSoubory.Size = new System.Drawing.Size(150, 17);
            this.chkZalohovatDatoveSoubory.TabIndex = 4;
            this.chkZalohovatDatoveSoubory.Text = "Zálohovat datové soubory";
            this.chkZalohovatDatoveSoubory.UseVisualStyleBackColor = true;
            this.chkZalohovatDatoveSoubory.CheckedChanged += new System.EventHandler(this.Options_Changed);
            // 
            // butObnovit
            // 
            this.butObnovit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.butObnovit.BackColor = System.Drawing.Color.Aquamarine;
            this.butObnovit.Location = new System.Drawing.Point(22, 150);
            this.butObnovit.Name = "butObnovit";
            this.butObnovit.Size = new System.Drawing.Size(90, 23);
            this.butObnovit.TabIndex = 7;
            this.butObnovit.Text = "Obnovit";
            this.butObnovit.UseVisualStyleBackColor = false;
            this.butObnovit.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // lblDostupneMisto
            // 
            this.lblDostupneMisto.AutoSize = true;
            this.lblDostupneMisto.Location = new System.Drawing.Point(19, 117);
            this.lblDostupneMisto.Name = "lblDostupneMisto";
            this.lblDostupneMisto.Size = new System.Drawing.Size(82, 13);
            this.lblDostupneMisto.TabIndex = 20;
            this.lblDostupneMisto.Text = "Dostupné místo";
            // 
            // lblPozadovaneMisto
            // 
            this.lblPozadovaneMisto.AutoSize = true;
            this.lblPozadovaneMisto.Location = new System.Drawing.Point(19, 101);
            this.lblPozadovaneMisto.Name = "lblPozadovaneMisto";
            this.lblPozadovaneMisto.Size = new System.Drawing.Size(96, 13);
            this.lblPozadovaneMisto.TabIndex = 21;
            this.lblPozadovaneMisto.Text = "Požadované místo";
            // 
            // lblProbihaZaloha
            // 
            this.lblProbihaZaloha.AutoSize = true;
            this.lblProbihaZaloha.Location = new System.Drawing.Point(20, 134);
            this.lblProbihaZaloha.Name = "lblProbihaZaloha";
            this.lblProbihaZaloha.Size = new System.Drawing.Size(79, 13);
            this.lblProbihaZaloha.TabIndex = 22;
            this.lblProbihaZaloha.Text = "Probíhá záloha";
            // 
            // chkPrepisovatZalohu
            // 
            this.chkPrepisovatZalohu.AutoSize = true;
            this.chkPrepisovatZalohu.Location = new System.Drawing.Point(278, 43);
            this.chkPrepisovatZalohu.Name = "chkPrepisovatZalohu";
            this.chkPrepisovatZalohu.Size = new System.Drawing.Size(111, 17);
            this.chkPrepisovatZalohu.TabIndex = 6;
            this.chkPrepisovatZalohu.Text = "Přepisovat zálohu";
            this.chkPrepisovatZalohu.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.AutoBackupTimer_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.RestoreTimer_Tick);
            // 
            // butUlozit
            // 
            this.butUlozit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(257, 150);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 9;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // BackupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(477, 185);
            this.Controls.Add(this.butUlozit);
            this.Controls.Add(this.chkPrepisovatZalohu);
            this.Controls.Add(this.lblProbihaZaloha);
            this.Controls.Add(this.lblPozadovaneMisto);
            this.Controls.Add(this.lblDostupneMisto);
            this.Controls.Add(this.butObnovit);
            this.Controls.Add(this.chkZalohovatDatoveSoubory);
            this.Controls.Add(this.chkZalohovatProgramoveSoubory);
            this.Controls.Add(this.chkZalohovatObrazky);
            this.Controls.Add(this.butVybratCestu);
            this.Controls.Add(this.txtCesta);
            this.Controls.Add(this.lblCesta);
            this.Controls.Add(this.butZalohovat);
            this.Controls.Add(this.butZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(477, 185);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(477, 185);
            this.Name = "Zalohovani";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zalohovani";
            this.Load += new System.EventHandler(this.BackupDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

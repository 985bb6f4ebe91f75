/*
 * Lists the catalogues held in the app's trash folder and lets the user restore or permanently
 * delete the checked ones. A trashed catalogue is a .ptr file under Smazane\Katalogy plus files in
 * 18 Smazane subfolders whose names start with the catalogue name and an underscore. Restoring
 * hands each checked name's .ptr and folder pairs to the move helpers, unless that .ptr already
 * exists in Katalogy. Deleting, after confirmation, removes the prefixed files while sparing those
 * of longer-named trashed catalogues. Both actions clear and rebuild the list afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Resources;
using System.ComponentModel;

namespace Zenrilin
{
    public class TrashForm : CollectionForm
    {
        /// <summary>
        /// Set to true on the first restore attempt and never cleared in this form, so it stays
        /// true after later warnings or further clicks.
        /// </summary>
        public bool itemsRestored;
        private IContainer components;
        private CheckedListBox listCheck;
        private Button butObnovit;
        private Button butZavrit;
        private Button butOdstranit;
        /// <summary>
        /// Index last handled by the selection handler; -1 means none, matching SelectedIndex when
        /// nothing is selected.
        /// </summary>
        private int lastSelectedIndex = -1;

        /// <summary>
        /// Only stores the folder, texts and colours; they are applied in the Load handler, once
        /// InitializeComponent has created the controls.
        /// </summary>
        public TrashForm(string appFolder, LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor)
        {
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            InitializeComponent();
        }
        private void TrashForm_Load(object sender, EventArgs e)
        {
            ApplyColorTheme();
            ApplyTexts();
            LoadDeletedCatalogs();
        }

        private void ApplyTexts()
        {
            butObnovit.Text = Texts2.Recovery;
            butOdstranit.Text = Texts2.Remove;
            butZavrit.Text = Texts2.Close;
        }

        /// <summary>
        /// Adds, without clearing, each file name ending in ".ptr" (case-sensitive) with every
        /// ".ptr" occurrence removed, so "Coins.ptr" shows as "Coins". Callers clear the list
        /// first. GetFiles throws if the folder does not exist.
        /// </summary>
        private void LoadDeletedCatalogs()
        {
            DirectoryInfo oppPomDir = new DirectoryInfo(AppFolder + @"\Smazane\Katalogy\");
            foreach (FileInfo s in oppPomDir.GetFiles())
            {
                if (s.Name.EndsWith(".ptr"))
                {
                    listCheck.Items.Add(s.Name.Replace(".ptr", ""));
                }
            }
        }

        /// <summary>
        /// A checked name is processed only when IsFileMissing reports its .ptr absent from
        /// Katalogy; otherwise a warning names it. The list is cleared only after the loop, so
        /// index i keeps matching the checked state throughout.
        /// </summary>
        private void butObnovit_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listCheck.Items.Count; i++)
            {
                bool check = listCheck.GetItemChecked(i);
                if (check)
                {
                    if (IsFileMissing(AppFolder + @"\Katalogy\" + listCheck.Items[i].ToString() + ".ptr"))
                    {
                        itemsRestored = true;
                        String catalogPath = AppFolder + @"\Katalogy\" + listCheck.Items[i].ToString() + ".ptr";
                        String deletedCatalogPath = AppFolder + @"\Smazane\Katalogy\" + listCheck.Items[i].ToString() + ".ptr";
                        MoveFile(deletedCatalogPath, catalogPath);
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Obrazky\", @"\Obrazky\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\ObrazkyKN\", @"\ObrazkyKN\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\ObrazkyOR\", @"\ObrazkyOR\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\ObrazkySV\", @"\ObrazkySV\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Poznamky\", @"\Poznamky\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Interpreti\", @"\Interpreti\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Pouziti\", @"\Pouziti\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Ingredience\", @"\Ingredience\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Postupy\", @"\Postupy\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Obchod\", @"\Obchod\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\PopisyAversu\", @"\PopisyAversu\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\PopisyReversu\", @"\PopisyReversu\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\PoznamkyDetailu\", @"\PoznamkyDetailu\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Popisy\", @"\Popisy\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Historie\", @"\Historie\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Skladby\", @"\Skladby\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Ceny\", @"\Ceny\");
                        MoveMatchingFiles(listCheck.Items[i].ToString(), @"\Smazane\Katalogy\", @"\Katalogy\");
                    }
                    else
                    {
                        MessageBox.Show(String.Format(Texts2.ChapterAlreadyExistsFormat, listCheck.Items[i].ToString()), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            listCheck.Items.Clear();
            LoadDeletedCatalogs();
        }

        /// <summary>
        /// Always returns Cancel, whatever was restored; itemsRestored is the only sign of changes.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Nothing is deleted unless the user confirms. Each checked name's prefixed files go from
        /// the 18 trash folders first and its .ptr last, so any trashed catalogue not yet processed
        /// still has its .ptr, which is what shields its files from a shorter name's prefix match.
        /// </summary>
        private void butOdstranit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Texts2.ConfirmRemoveChaptersPermanently, Texts2.Remove, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                for (int i = 0; i < listCheck.Items.Count; i++)
                {
                    bool check = listCheck.GetItemChecked(i);
                    if (check)
                    {
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Obrazky\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\ObrazkyKN\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\ObrazkyOR\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\ObrazkySV\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Poznamky\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Interpreti\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Pouziti\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Ingredience\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Postupy\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Obchod\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\PopisyAversu\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\PopisyReversu\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\PoznamkyDetailu\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Popisy\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Historie\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Skladby\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Ceny\");
                        DeleteFolderFiles(listCheck.Items[i].ToString(), @"\Smazane\Katalogy\");
                        DeleteFile(AppFolder + @"\Smazane\Katalogy\" + listCheck.Items[i].ToString() + ".ptr");
                    }
                }
                listCheck.Items.Clear();
                LoadDeletedCatalogs();
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Deletes every file in the folder whose name starts with catalogName plus "_", ignoring
        /// case, unless it belongs to a longer catalogue name in the trash.
        /// For "Coins" the prefix is "COINS_" (6 chars), so "coins_1.jpg" matches while
        /// "Coins.ptr" and "Coins2_x.jpg" do not.
        /// </summary>
        internal void DeleteFolderFiles(string catalogName, string folder)
        {
            DirectoryInfo oppPomDir = new DirectoryInfo(AppFolder + folder);
            foreach (FileInfo s in oppPomDir.GetFiles())
            {
                // The name must be strictly longer than the prefix: an equal length would leave
                // nothing after the underscore, and a shorter name would make Substring throw.
                int delkazbezkonce = (catalogName + "_").Length;
                if (s.Name.Length > delkazbezkonce)
                {
                    // Both sides are upper-cased with the current culture before comparing.
                    if ((catalogName + "_").ToUpper() == s.Name.ToUpper().Substring(0, delkazbezkonce) && !BelongsToOtherCatalog(catalogName, folder, s.Name))
                    {
                        DeleteFile(AppFolder + folder + s.Name);
                    }
                }
            }
        }
        /// <summary>
        /// True when the file is another trashed catalogue's whose longer name starts with
        /// catalogName plus "_": its main file in the Katalogy folder, or a file with its own prefix.
        /// </summary>
        private bool BelongsToOtherCatalog(string catalogName, string folder, string fileName)
        {
            // Re-reads the trash Katalogy folder for every file checked, so a catalogue whose .ptr
            // was already deleted protects nothing.
            foreach (FileInfo c in new DirectoryInfo(AppFolder + @"\Smazane\Katalogy\").GetFiles("*.ptr"))
            {
                string other = Path.GetFileNameWithoutExtension(c.Name);
                // With catalogName "Coins" and a trashed "Coins_Old.ptr": in the Katalogy folder,
                // the file "Coins_Old.ptr" equals c.Name and is kept; elsewhere "coins_old_2.jpg"
                // starts with "COINS_OLD_" and is kept; "Coins_2.jpg" matches neither, so this
                // returns false.
                if (other.Length > catalogName.Length && ((folder == @"\Smazane\Katalogy\" && fileName.ToUpper() == c.Name.ToUpper()) || fileName.ToUpper().StartsWith((other + "_").ToUpper())))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Flips the check of an item when the selection moves to it, so clicking a new row both
        /// selects and toggles it. Selecting the same index again changes nothing here, and -1
        /// after the list is cleared is recorded and then ignored.
        /// </summary>
        private void listCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lastSelectedIndex != listCheck.SelectedIndex)
            {
                lastSelectedIndex = listCheck.SelectedIndex;
                if (lastSelectedIndex == -1)
                {
                    return;
                }
                bool check = listCheck.GetItemChecked(listCheck.SelectedIndex);
                if (check)
                {
                    listCheck.SetItemChecked(listCheck.SelectedIndex, false);
                }
                else
                {
                    listCheck.SetItemChecked(listCheck.SelectedIndex, true);
                }
            }
        }
        /// <summary>
        /// Disposes the designer container when one was created, then lets the base form release
        /// the rest.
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
        /// Builds a borderless dialog centred on its parent: the list is anchored on all sides and
        /// grows with the form, while the buttons stay at the bottom. smallImageList is not
        /// declared in this class; its image stream is loaded from this form's resources.
        /// ApplyTexts replaces the button captions on Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrashForm));
            this.listCheck = new System.Windows.Forms.CheckedListBox();
            this.butObnovit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.butOdstranit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.Images.SetKeyName(0, "");
            this.smallImageList.Images.SetKeyName(1, "");
            this.smallImageList.Images.SetKeyName(2, "");
            this.smallImageList.Images.SetKeyName(3, "");
            this.smallImageList.Images.SetKeyName(4, "");
            this.smallImageList.Images.SetKeyName(5, "");
            this.smallImageList.Images.SetKeyName(6, "");
            this.smallImageList.Images.SetKeyName(7, "");
            this.smallImageList.Images.SetKeyName(8, "");
            this.smallImageList.Images.SetKeyName(9, "");
            this.smallImageList.Images.SetKeyName(10, "");
            this.smallImageList.Images.SetKeyName(11, "");
            this.smallImageList.Images.SetKeyName(12, "");
            this.smallImageList.Images.SetKeyName(13, "");
            this.smallImageList.Images.SetKeyName(14, "");
            this.smallImageList.Images.SetKeyName(15, "");
            this.smallImageList.Images.SetKeyName(16, "");
            this.smallImageList.Images.SetKeyName(17, "");
            this.smallImageList.Images.SetKeyName(18, "");
            this.smallImageList.Images.SetKeyName(19, "");
            this.smallImageList.Images.SetKeyName(20, "");
            this.smallImageList.Images.SetKeyName(21, "");
            this.smallImageList.Images.SetKeyName(22, "");
            this.smallImageList.Images.SetKeyName(23, "");
            this.smallImageList.Images.SetKeyName(24, "");
            this.smallImageList.Images.SetKeyName(25, "");
            this.smallImageList.Images.SetKeyName(26, "");
            this.smallImageList.Images.SetKeyName(27, "");
            this.smallImageList.Images.SetKeyName(28, "");
            this.smallImageList.Images.SetKeyName(29, "");
            this.smallImageList.Images.SetKeyName(30, "");
            this.smallImageList.Images.SetKeyName(31, "");
            this.smallImageList.Images.SetKeyName(32, "");
            this.smallImageList.Images.SetKeyName(33, "");
            this.smallImageList.Images.SetKeyName(34, "");
            this.smallImageList.Images.SetKeyName(35, "");
            this.smallImageList.Images.SetKeyName(36, "");
            this.smallImageList.Images.SetKeyName(37, "");
            this.smallImageList.Images.SetKeyName(38, "");
            this.smallImageList.Images.SetKeyName(39, "");
            this.smallImageList.Images.SetKeyName(40, "");
            this.smallImageList.Images.SetKeyName(41, "");
            this.smallImageList.Images.SetKeyName(42, "");
            this.smallImageList.Images.SetKeyName(43, "");
            this.smallImageList.Images.SetKeyName(44, "");
            this.smallImageList.Images.SetKeyName(45, "");
            this.smallImageList.Images.SetKeyName(46, "");
            this.smallImageList.Images.SetKeyName(47, "");
            this.smallImageList.Images.SetKeyName(48, "today.png");
            this.smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
            this.smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
            this.smallImageList.Images.SetKeyName(51, "");
            this.smallImageList.Images.SetKeyName(52, "slozka.ico");
            this.smallImageList.Images.SetKeyName(53, "pohled.ico");
            this.smallImageList.Images.SetKeyName(54, "modul.ico");
            this.smallImageList.Images.SetKeyName(55, "ico_suma.ico");
            this.smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
            this.smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
            this.smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
            this.smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
            this.smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
            this.smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
            this.smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
            this.smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
            this.smallImageList.Images.SetKeyName(64, "Refresh.ico");
            this.smallImageList.Images.SetKeyName(65, "search.ico");
            // 
            // listCheck
            // 
            this.listCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listCheck.FormattingEnabled = true;
            this.listCheck.Location = new System.Drawing.Point(13, 13);
            this.listCheck.Name = "listCheck";
            this.listCheck.Size = new System.Drawing.Size(419, 364);
            this.listCheck.TabIndex = 1;
            this.listCheck.SelectedIndexChanged += new System.EventHandler(this.listCheck_SelectedIndexChanged);
            // 
            // butObnovit
            // 
            this.butObnovit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butObnovit.BackColor = System.Drawing.Color.Aquamarine;
            this.butObnovit.Location = new System.Drawing.Point(13, 392);
            this.butObnovit.Name = "butObnovit";
            this.butObnovit.Size = new System.Drawing.Size(90, 23);
            this.butObnovit.TabIndex = 2;
            this.butObnovit.Text = "Obnovit";
            this.butObnovit.UseVisualStyleBackColor = false;
            this.butObnovit.Click += new System.EventHandler(this.butObnovit_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(341, 392);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 4;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // butOdstranit
            // 
            this.butOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butOdstranit.BackColor = System.Drawing.Color.Aquamarine;
            this.butOdstranit.Location = new System.Drawing.Point(109, 392);
            this.butOdstranit.Name = "butOdstranit";
            this.butOdstranit.Size = new System.Drawing.Size(90, 23);
            this.butOdstranit.TabIndex = 3;
            this.butOdstranit.Text = "Odstranit";
            this.butOdstranit.UseVisualStyleBackColor = false;
            this.butOdstranit.Click += new System.EventHandler(this.butOdstranit_Click);
            // 
            // Kos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 427);
            this.Controls.Add(this.butOdstranit);
            this.Controls.Add(this.butObnovit);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.listCheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Kos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Koš";
            this.Load += new System.EventHandler(this.TrashForm_Load);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Lets the user assign catalog files that no saved record accounts for. On load, the form reads
 * the three-field records from Zenrilin.ptr in the Katalogy folder and the names of the other .ptr
 * files there. It then lists each file name that matches no record's three fields joined together.
 * currentIndex walks that list: Obnovit appends the three typed values as a new record and moves
 * on, Další skips ahead, and reaching the end closes the dialog with OK. Load errors are mostly
 * swallowed, which leaves empty lists.
 */
namespace Zenrilin
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class LostChaptersForm: CollectionForm
    {
        /// <summary>
        /// Number of lost names found on load; once currentIndex reaches it, butObnovit_Click ends
        /// the dialog.
        /// </summary>
        private int missingCount = 0;
        /// <summary>
        /// Position in lostChapters of the name currently shown. Both Obnovit and Další advance it,
        /// and it is never reset.
        /// </summary>
        private int currentIndex = 0;
        private IContainer components = null;
        private Button butObnovit;
        private Button butZavrit;
        private Button butDalsi;
        private Label lblKapitola;
        private Label lblSoubor;
        private Label lblKatalog;
        private TextBox txtKapitola;
        private TextBox txtKatalog;
        private TextBox txtSoubor;
        private TextBox txtNalezenyZaznam;
        private List<TextTriple> assignedEntries = new List<TextTriple>();
        private List<string> catalogFiles = new List<string>();
        private List<string> lostChapters = new List<string>();

        /// <summary>
        /// Stores the folder, texts and colours before InitializeComponent; the Load handler later
        /// reads AppFolder and Texts2.
        /// </summary>
        public LostChaptersForm(string appFolder, LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor)
        {
            this.AppFolder = appFolder;
            this.Texts2 = new LocalizedTexts();
            this.Texts2 = texts;
            this.BackgroundColor = backgroundColor;
            this.ButtonColor = buttonColor;
            this.TextBoxColor = textBoxColor;
            this.InitializeComponent();
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller the dialog was left early, unlike finishing every entry,
            // which sets OK.
            this.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void LostChaptersForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.ApplyColorTheme();
                this.ApplyTexts();
                this.HookComboAndTextContextMenus(this.Texts2.NoOffer, null);
                // Both lists must be loaded before FindLostChapters, which compares catalogFiles
                // against assignedEntries. Any exception skips the remaining steps, but the empty
                // catch still lets the cursor be restored below.
                this.assignedEntries = this.LoadAssignedEntries();
                this.catalogFiles = this.LoadCatalogFileNames();
                this.lostChapters = this.FindLostChapters();
                this.missingCount = this.lostChapters.Count;
                // With no lost names, the display box stays empty.
                if (this.missingCount > 0)
                {
                    this.txtNalezenyZaznam.Text = this.lostChapters[0];
                }
            }
            catch
            {
            }
            Cursor.Current = Cursors.Default;
        }

        private void butObnovit_Click(object sender, EventArgs e)
        {
            // The boxes are checked in order and the first empty one gets focus, so nothing is
            // written until all three hold text.
            if (string.IsNullOrEmpty(this.txtSoubor.Text))
            {
                this.txtSoubor.Focus();
            }
            else if (string.IsNullOrEmpty(this.txtKatalog.Text))
            {
                this.txtKatalog.Focus();
            }
            else if (string.IsNullOrEmpty(this.txtKapitola.Text))
            {
                this.txtKapitola.Focus();
            }
            else
            {
                StringBuilder source = new StringBuilder();
                using (StreamWriter writer = new StreamWriter(this.AppFolder + @"\\Katalogy\\Zenrilin.ptr", true, Encoding.UTF8))
                {
                    // The record line ends with a trailing separator. When read back with
                    // Split(';'), "a;b;c;" gives four parts, of which only the first three are
                    // used.
                    source.AppendLine((((this.txtSoubor.Text + this.FieldSeparator2) + this.txtKatalog.Text) + this.FieldSeparator2) + this.txtKapitola.Text + this.FieldSeparator2);
                    writer.Write(source.ToString());
                    writer.Close();
                }
                // Once currentIndex reaches missingCount the dialog closes with OK. For example,
                // with two lost names, the second save makes it 2 and closes the form.
                this.currentIndex++;
                if (this.currentIndex >= this.missingCount)
                {
                    this.DialogResult = DialogResult.OK;
                    base.Close();
                }
                else
                {
                    this.txtSoubor.Text = string.Empty;
                    this.txtKatalog.Text = string.Empty;
                    this.txtKapitola.Text = string.Empty;
                    this.txtNalezenyZaznam.Text = this.lostChapters[this.currentIndex];
                }
            }
        }

        private void butDalsi_Click(object sender, EventArgs e)
        {
            // Past the last name, nothing on screen changes and the dialog stays open; a later
            // Obnovit then increments again and closes it.
            this.currentIndex++;
            if (this.currentIndex < this.missingCount)
            {
                this.txtSoubor.Text = string.Empty;
                this.txtKatalog.Text = string.Empty;
                this.txtKapitola.Text = string.Empty;
                this.txtNalezenyZaznam.Text = this.lostChapters[this.currentIndex];
            }
        }

        private void ApplyTexts()
        {
            try
            {
                this.Text = this.Texts2.LostChapters;
                this.lblSoubor.Text = this.Texts2.File;
                this.lblKatalog.Text = this.Texts2.Catalog;
                this.lblKapitola.Text = this.Texts2.Chapter;
                this.butObnovit.Text = this.Texts2.Recovery;
                this.butDalsi.Text = this.Texts2.Next;
                this.butZavrit.Text = this.Texts2.Close;
            }
            catch
            {
            }
        }

        /// <summary>
        /// A name counts as assigned when it equals some record's three fields concatenated, so
        /// record "a;b;c" covers abc.ptr. Because the fields are joined without a separator,
        /// "ab;c;" also covers it. The inner loop keeps scanning after a match.
        /// </summary>
        private List<string> FindLostChapters()
        {
            List<string> list = new List<string>();
            try
            {
                foreach (string str in this.catalogFiles)
                {
                    bool flag = false;
                    foreach (TextTriple entry in this.assignedEntries)
                    {
                        if (((entry.FirstValue + entry.SecondValue) + entry.ThirdValue) == str)
                        {
                            flag = true;
                        }
                    }
                    if (!flag)
                    {
                        list.Add(str);
                    }
                }
            }
            catch
            {
            }
            return list;
        }

        private List<string> LoadCatalogFileNames()
        {
            List<string> list = new List<string>();
            try
            {
                // A missing folder throws, and the empty catch then returns an empty list.
                DirectoryInfo info = new DirectoryInfo(this.AppFolder + @"\Katalogy\");
                foreach (FileInfo info2 in info.GetFiles("*.ptr"))
                {
                    string name = info2.Name;
                    // The case-sensitive comparison excludes the record file itself; the other
                    // names have their last four characters, ".ptr", stripped.
                    if (name != "Zenrilin.ptr")
                    {
                        list.Add(name.Substring(0, name.Length - 4));
                    }
                }
            }
            catch
            {
            }
            return list;
        }

        private List<TextTriple> LoadAssignedEntries()
        {
            List<TextTriple> list = new List<TextTriple>();
            try
            {
                // Reads line by line and skips blank lines. A line with fewer than three
                // ';'-separated parts throws on indexing and the exception text is shown. The
                // returned list then holds only the records read before that line.
                StreamReader reader = new StreamReader(this.AppFolder + @"\Katalogy\Zenrilin.ptr");
                string str = "";
                string[] strArray = null;
                while (!reader.EndOfStream)
                {
                    str = reader.ReadLine();
                    if (!string.IsNullOrEmpty(str))
                    {
                        strArray = str.Split(new char[] { ';' });
                        TextTriple item = new TextTriple();
                        item.FirstValue = Convert.ToString(strArray[0]);
                        item.SecondValue = Convert.ToString(strArray[1]);
                        item.ThirdValue = Convert.ToString(strArray[2]);
                        list.Add(item);
                    }
                }
                reader.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return list;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created; base.Dispose then releases the
            // controls added to the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the three click handlers and the Load handler.
        /// The captions set here are replaced by ApplyTexts at load. Tab order runs from the
        /// display box through Soubor, Katalog and Kapitola, then Obnovit, Další and Zavřít.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(LostChaptersForm));
            this.butObnovit = new Button();
            this.butZavrit = new Button();
            this.butDalsi = new Button();
            this.lblKapitola = new Label();
            this.lblSoubor = new Label();
            this.lblKatalog = new Label();
            this.txtKapitola = new TextBox();
            this.txtKatalog = new TextBox();
            this.txtSoubor = new TextBox();
            this.txtNalezenyZaznam = new TextBox();
            base.SuspendLayout();
            this.butObnovit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butObnovit.BackColor = Color.Aquamarine;
            this.butObnovit.Location = new Point(20, 0x90);
            this.butObnovit.Name = "butObnovit";
            this.butObnovit.Size = new Size(90, 0x17);
            this.butObnovit.TabIndex = 5;
            this.butObnovit.Text = "Obnovit";
            this.butObnovit.UseVisualStyleBackColor = false;
            this.butObnovit.Click += new EventHandler(this.butObnovit_Click);
            this.butZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butZavrit.BackColor = Color.Aquamarine;
            this.butZavrit.Location = new Point(0x170, 0x90);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new Size(90, 0x17);
            this.butZavrit.TabIndex = 7;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new EventHandler(this.butZavrit_Click);
            this.butDalsi.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butDalsi.BackColor = Color.Aquamarine;
            this.butDalsi.Location = new Point(0xc7, 0x90);
            this.butDalsi.Name = "butDalsi";
            this.butDalsi.Size = new Size(90, 0x17);
            this.butDalsi.TabIndex = 6;
            this.butDalsi.Text = "Další";
            this.butDalsi.UseVisualStyleBackColor = false;
            this.butDalsi.Click += new EventHandler(this.butDalsi_Click);
            this.lblKapitola.AutoSize = true;
            this.lblKapitola.Location = new Point(12, 110);
            this.lblKapitola.Name = "lblKapitola";
            this.lblKapitola.Size = new Size(0x2d, 13);
            this.lblKapitola.TabIndex = 0x12;
            this.lblKapitola.Text = "Kapitola";
            this.lblSoubor.AutoSize = true;
            this.lblSoubor.Location = new Point(12, 0x36);
            this.lblSoubor.Name = "lblSoubor";
            this.lblSoubor.Size = new Size(0x29, 13);
            this.lblSoubor.TabIndex = 0x11;
            this.lblSoubor.Text = "Soubor";
            this.lblKatalog.AutoSize = true;
            this.lblKatalog.Location = new Point(12, 0x52);
            this.lblKatalog.Name = "lblKatalog";
            this.lblKatalog.Size = new Size(0x2b, 13);
            this.lblKatalog.TabIndex = 0x10;
            this.lblKatalog.Text = "Katalog";
            this.txtKapitola.BackColor = Color.LightCyan;
            this.txtKapitola.Location = new Point(0x48, 0x6a);
            this.txtKapitola.MaxLength = 30;
            this.txtKapitola.Name = "txtKapitola";
            this.txtKapitola.Size = new Size(0x189, 20);
            this.txtKapitola.TabIndex = 4;
            this.txtKatalog.BackColor = Color.LightCyan;
            this.txtKatalog.Location = new Point(0x48, 0x4e);
            this.txtKatalog.MaxLength = 30;
            this.txtKatalog.Name = "txtKatalog";
            this.txtKatalog.Size = new Size(0x189, 20);
            this.txtKatalog.TabIndex = 3;
            this.txtSoubor.BackColor = Color.LightCyan;
            this.txtSoubor.Location = new Point(0x48, 50);
            this.txtSoubor.MaxLength = 30;
            this.txtSoubor.Name = "txtSoubor";
            this.txtSoubor.Size = new Size(0x189, 20);
            this.txtSoubor.TabIndex = 2;
            this.txtNalezenyZaznam.BackColor = Color.LightCyan;
            this.txtNalezenyZaznam.Location = new Point(12, 0x16);
            this.txtNalezenyZaznam.MaxLength = 30;
            this.txtNalezenyZaznam.Name = "txtNalezenyZaznam";
            this.txtNalezenyZaznam.Size = new Size(0x1c5, 20);
            this.txtNalezenyZaznam.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MediumAquamarine;
            base.ClientSize = new Size(0x1dd, 0xb3);
            base.Controls.Add(this.txtNalezenyZaznam);
            base.Controls.Add(this.txtKapitola);
            base.Controls.Add(this.txtKatalog);
            base.Controls.Add(this.txtSoubor);
            base.Controls.Add(this.lblKapitola);
            base.Controls.Add(this.lblSoubor);
            base.Controls.Add(this.lblKatalog);
            base.Controls.Add(this.butDalsi);
            base.Controls.Add(this.butObnovit);
            base.Controls.Add(this.butZavrit);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ZtraceneKapitoly";
            base.ShowIcon = true;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ztracené kapitoly";
            base.Load += new EventHandler(this.LostChaptersForm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

/*
 * Lets the user pick a file, a catalogue and a chapter from cascading lists built from the entries
 * of the catalogue file under the application folder. On load the entries are read once, then each
 * list is filled in turn, and setting each combo's text to the value passed in narrows the next
 * list. Changing the file refills the catalogue list and clears the lower choices, and changing
 * the catalogue refills the chapter list. OK copies the three texts back into Manufacturer, Series
 * and Variant2 and closes with DialogResult.OK, while Close leaves them as passed in.
 */
namespace Zenrilin
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.IO;

    public class ChapterSelectDialog : CollectionForm
    {
        private IContainer components;
        private Button butOK;
        private Button butStorno;
        private Label lblKapitola;
        private ComboBox comboKapitola;
        private Label lblSoubor;
        private ComboBox comboSoubor;
        private Label lblKatalog;
        private ComboBox comboKatalog;
        /// <summary>
        /// Every parsed line as (file, catalogue, chapter). The three lists below hold the distinct
        /// values currently shown and are rebuilt by FillCombo.
        /// </summary>
        private List<TextTriple> entries = new List<TextTriple>();
        private List<string> fileNames = new List<string>();
        private List<string> catalogNames = new List<string>();
        private List<string> chapterNames = new List<string>();

        /// <summary>
        /// Only stores values here. Colours and texts reach the controls in Kapitola_Load, and the
        /// three strings become the initial selection.
        /// </summary>
        public ChapterSelectDialog(string appFolder, LocalizedTexts texts, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor)
        {
            this.AppFolder = appFolder;
            this.Texts2 = new LocalizedTexts();
            this.Texts2 = texts;
            this.Manufacturer = manufacturer;
            this.Series = series;
            this.Variant2 = variant;
            this.BackgroundColor = backgroundColor;
            this.ButtonColor = buttonColor;
            this.TextBoxColor = textBoxColor;
            this.InitializeComponent();
        }

        private void Kapitola_Load(object sender, EventArgs e)
        {
            base.BackColor = this.ButtonColor;
            this.comboSoubor.BackColor = this.TextBoxColor;
            this.comboKatalog.BackColor = this.TextBoxColor;
            this.comboKapitola.BackColor = this.TextBoxColor;
            this.butOK.BackColor = this.BackgroundColor;
            this.butStorno.BackColor = this.BackgroundColor;
            this.ApplyTexts();
            this.HookComboAndTextContextMenus(this.Texts2.NoOffer, null);
            this.entries = this.LoadEntries();
            // Order matters here. FillCombo filters the catalogue list by comboSoubor.Text and the
            // chapter list by both upper texts, so each text must be set before the next list is
            // filled. Setting comboSoubor.Text also raises its TextChanged handler, which clears
            // the lower texts, so the catalogue and chapter values can only be assigned after it.
            this.FillCombo(this.comboSoubor);
            this.comboSoubor.Text = this.Manufacturer;
            this.FillCombo(this.comboKatalog);
            this.comboKatalog.Text = this.Series;
            this.FillCombo(this.comboKapitola);
            this.comboKapitola.Text = this.Variant2;
        }

        private void ApplyTexts()
        {
            try
            {
                base.Text = this.Texts2.Chapter;
                this.lblSoubor.Text = this.Texts2.File;
                this.lblKatalog.Text = this.Texts2.Catalog;
                this.lblKapitola.Text = this.Texts2.Chapter;
                this.butOK.Text = this.Texts2.Ok;
                this.butStorno.Text = this.Texts2.Close;
            }
            catch (Exception exception)
            {
                // A failure, such as Texts2 being null, is shown with its full text. The dialog
                // still opens, and any captions not yet set keep their designer text.
                MessageBox.Show(exception.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // Typed text counts as well as list picks, so a value absent from the catalogue file
            // is accepted as long as none of the three is empty.
            if ((string.IsNullOrEmpty(this.comboSoubor.Text) || string.IsNullOrEmpty(this.comboKatalog.Text)) || string.IsNullOrEmpty(this.comboKapitola.Text))
            {
                MessageBox.Show(this.Texts2.AllFieldsRequired, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.Manufacturer = this.comboSoubor.Text;
                this.Series = this.comboKatalog.Text;
                this.Variant2 = this.comboKapitola.Text;
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void butStorno_Click(object sender, EventArgs e)
        {
            // Manufacturer, Series and Variant2 keep the values passed to the constructor.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Picks the list to build by the control's Name, so the Name strings set in
        /// InitializeComponent must match these comparisons. Each list starts with a blank item,
        /// then gets the distinct values in file order found by a linear scan, and Sorted orders
        /// them with the blank first. Example: entries A;X;1, A;X;2 and B;Y;1 give files blank, A,
        /// B. With file A the catalogues are blank, X, and with A and X the chapters are blank, 1,
        /// 2.
        /// </summary>
        private void FillCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add("");
            bool flag;
            if (combo.Name == "comboSoubor")
            {
                this.fileNames.Clear();
                foreach (TextTriple entry in this.entries)
                {
                    flag = false;
                    foreach (string str in this.fileNames)
                    {
                        if (str == entry.FirstValue)
                        {
                            flag = true;
                        }
                    }
                    if (!flag)
                    {
                        this.fileNames.Add(entry.FirstValue);
                    }
                }
                foreach (string str2 in this.fileNames)
                {
                    combo.Items.Add(str2);
                }
            }
            bool flag2;
            if (combo.Name == "comboKatalog")
            {
                this.catalogNames.Clear();
                foreach (TextTriple entry in this.entries)
                {
                    // Only entries whose file equals the current file text count, compared exactly
                    // and case-sensitively.
                    if (this.comboSoubor.Text == entry.FirstValue)
                    {
                        flag2 = false;
                        foreach (string str3 in this.catalogNames)
                        {
                            if (str3 == entry.SecondValue)
                            {
                                flag2 = true;
                            }
                        }
                        if (!flag2)
                        {
                            this.catalogNames.Add(entry.SecondValue);
                        }
                    }
                }
                foreach (string str4 in this.catalogNames)
                {
                    combo.Items.Add(str4);
                }
            }
            bool flag3;
            if (combo.Name == "comboKapitola")
            {
                this.chapterNames.Clear();
                foreach (TextTriple entry in this.entries)
                {
                    // Chapters need both the file and the catalogue to match.
                    if ((this.comboSoubor.Text == entry.FirstValue) && (this.comboKatalog.Text == entry.SecondValue))
                    {
                        flag3 = false;
                        foreach (string str5 in this.chapterNames)
                        {
                            if (str5 == entry.ThirdValue)
                            {
                                flag3 = true;
                            }
                        }
                        if (!flag3)
                        {
                            this.chapterNames.Add(entry.ThirdValue);
                        }
                    }
                }
                foreach (string str6 in this.chapterNames)
                {
                    combo.Items.Add(str6);
                }
            }
            combo.Sorted = true;
        }

        /// <summary>
        /// Reads Katalogy\Zenrilin.ptr under the application folder, one semicolon-separated entry
        /// per line: file;catalogue;chapter. Empty lines are skipped. A line with fewer than three
        /// fields throws; the message box then appears and only the lines read before it are kept.
        /// A missing file yields an empty list.
        /// </summary>
        private List<TextTriple> LoadEntries()
        {
            List<TextTriple> list = new List<TextTriple>();
            try
            {
                StreamReader reader = new StreamReader(this.AppFolder + @"\Katalogy\Zenrilin.ptr");
                string str = "";
                string[] strArray = null;
                while (!reader.EndOfStream)
                {
                    str = reader.ReadLine();
                    if (!string.IsNullOrEmpty(str))
                    {
                        // Fields after the third are ignored.
                        strArray = str.Split(new char[] { ';' });
                        TextTriple item = new TextTriple
                        {
                            FirstValue = Convert.ToString(strArray[0]),
                            SecondValue = Convert.ToString(strArray[1]),
                            ThirdValue = Convert.ToString(strArray[2])
                        };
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

        /// <summary>
        /// Runs on every edit of the file text, including each keystroke and the assignment in
        /// Kapitola_Load. Clearing the catalogue text raises comboKatalog_TextChanged, which
        /// refills the chapter list against an empty catalogue. The chapter list then holds only
        /// the blank item, unless some entry for this file has an empty catalogue field.
        /// </summary>
        private void comboSoubor_TextChanged(object sender, EventArgs e)
        {
            this.FillCombo(this.comboKatalog);
            if (this.comboKatalog.Text != string.Empty)
            {
                this.comboKatalog.Text = string.Empty;
            }
            if (this.comboKapitola.Text != string.Empty)
            {
                this.comboKapitola.Text = string.Empty;
            }
        }

        private void comboKatalog_TextChanged(object sender, EventArgs e)
        {
            // Refills the chapters for the current file and catalogue before the old chapter
            // choice is discarded.
            this.FillCombo(this.comboKapitola);
            if (this.comboKapitola.Text != string.Empty)
            {
                this.comboKapitola.Text = string.Empty;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Name values set here are what FillCombo compares against, only the
        /// file and catalogue boxes get TextChanged handlers, and the colours set here are replaced
        /// in Kapitola_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChapterSelectDialog));
            this.butOK = new System.Windows.Forms.Button();
            this.butStorno = new System.Windows.Forms.Button();
            this.lblKapitola = new System.Windows.Forms.Label();
            this.comboKapitola = new System.Windows.Forms.ComboBox();
            this.lblSoubor = new System.Windows.Forms.Label();
            this.comboSoubor = new System.Windows.Forms.ComboBox();
            this.lblKatalog = new System.Windows.Forms.Label();
            this.comboKatalog = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // butOK
            // 
            this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butOK.BackColor = System.Drawing.Color.MediumAquamarine;
            this.butOK.Location = new System.Drawing.Point(73, 116);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(79, 23);
            this.butOK.TabIndex = 25;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = false;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butStorno
            // 
            this.butStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butStorno.BackColor = System.Drawing.Color.MediumAquamarine;
            this.butStorno.Location = new System.Drawing.Point(164, 116);
            this.butStorno.Name = "butStorno";
            this.butStorno.Size = new System.Drawing.Size(79, 23);
            this.butStorno.TabIndex = 26;
            this.butStorno.Text = "Zavřít";
            this.butStorno.UseVisualStyleBackColor = false;
            this.butStorno.Click += new System.EventHandler(this.butStorno_Click);
            // 
            // lblKapitola
            // 
            this.lblKapitola.AutoSize = true;
            this.lblKapitola.Location = new System.Drawing.Point(13, 82);
            this.lblKapitola.Name = "lblKapitola";
            this.lblKapitola.Size = new System.Drawing.Size(45, 13);
            this.lblKapitola.TabIndex = 29;
            this.lblKapitola.Text = "Kapitola";
            // 
            // comboKapitola
            // 
            this.comboKapitola.BackColor = System.Drawing.Color.LightCyan;
            this.comboKapitola.FormattingEnabled = true;
            this.comboKapitola.Location = new System.Drawing.Point(69, 79);
            this.comboKapitola.Name = "comboKapitola";
            this.comboKapitola.Size = new System.Drawing.Size(214, 21);
            this.comboKapitola.TabIndex = 24;
            // 
            // lblSoubor
            // 
            this.lblSoubor.AutoSize = true;
            this.lblSoubor.Location = new System.Drawing.Point(13, 27);
            this.lblSoubor.Name = "lblSoubor";
            this.lblSoubor.Size = new System.Drawing.Size(41, 13);
            this.lblSoubor.TabIndex = 28;
            this.lblSoubor.Text = "Soubor";
            // 
            // comboSoubor
            // 
            this.comboSoubor.BackColor = System.Drawing.Color.LightCyan;
            this.comboSoubor.FormattingEnabled = true;
            this.comboSoubor.Location = new System.Drawing.Point(69, 24);
            this.comboSoubor.Name = "comboSoubor";
            this.comboSoubor.Size = new System.Drawing.Size(214, 21);
            this.comboSoubor.TabIndex = 22;
            this.comboSoubor.TextChanged += new System.EventHandler(this.comboSoubor_TextChanged);
            // 
            // lblKatalog
            // 
            this.lblKatalog.AutoSize = true;
            this.lblKatalog.Location = new System.Drawing.Point(13, 55);
            this.lblKatalog.Name = "lblKatalog";
            this.lblKatalog.Size = new System.Drawing.Size(43, 13);
            this.lblKatalog.TabIndex = 27;
            this.lblKatalog.Text = "Katalog";
            // 
            // comboKatalog
            // 
            this.comboKatalog.BackColor = System.Drawing.Color.LightCyan;
            this.comboKatalog.FormattingEnabled = true;
            this.comboKatalog.Location = new System.Drawing.Point(69, 51);
            this.comboKatalog.Name = "comboKatalog";
            this.comboKatalog.Size = new System.Drawing.Size(214, 21);
            this.comboKatalog.TabIndex = 23;
            this.comboKatalog.TextChanged += new System.EventHandler(this.comboKatalog_TextChanged);
            // 
            // Kapitola
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Aquamarine;
            this.ClientSize = new System.Drawing.Size(301, 151);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butStorno);
            this.Controls.Add(this.lblKapitola);
            this.Controls.Add(this.comboKapitola);
            this.Controls.Add(this.lblSoubor);
            this.Controls.Add(this.comboSoubor);
            this.Controls.Add(this.lblKatalog);
            this.Controls.Add(this.comboKatalog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Kapitola";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kapitola";
            this.Load += new System.EventHandler(this.Kapitola_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

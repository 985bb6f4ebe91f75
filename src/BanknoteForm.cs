/*
 * Edits one banknote record of a collection catalog. The form finds a semicolon-separated line in
 * the catalog file named after ItemCode, shows its fields and up to five images, and writes the
 * line back on save. RecordLines[1] to RecordLines[5] hold the image paths for slots a to e.
 * PageSize holds the record number, and 0 or less means a record not yet written. Load runs
 * ApplyTexts, builds ItemCode and ReportFooter, then LoadRecord, and every save goes through
 * SaveRecord, which checks the license first when UseFormattedCodes is false. Image actions save
 * an unsaved record first so that its number can name the image files, and the copy and move
 * buttons reset PageSize to 0 so the next save appends a new line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Management;

namespace Zenrilin
{
    public partial class BanknoteForm : Zenrilin.CollectionForm
    {
        /// <summary>
        /// SaveRecord's catch sets this to true, and SaveRecord never resets it. Callers that need
        /// to know whether one particular save failed clear it just before calling SaveRecord and
        /// read it right after, as butUlozitAZavrit_Click and butPresunout_Click do.
        /// </summary>
        private bool saveFailed;
        /// <summary>
        /// These widths go to ShowTextBoxError for the four checked fields. They equal the designer
        /// widths of txtVzor (146), txtSerie (135), and txtEvidCislo and txtKatalogCislo (97), so
        /// resizing those boxes in the designer needs the matching change here. FieldWidthShort is
        /// also the note length beyond which the note editor opens.
        /// </summary>
        const int FieldWidthLong = 146;
        const int FieldWidthShort = 135;
        const int FieldWidthNumber = 97;
        const int FieldWidthCatalog = 97;

        /// <summary>
        /// Stores the caller's settings in the inherited properties before InitializeComponent,
        /// then wires the handlers the designer does not set: image-slot double clicks and tooltip
        /// refreshes. recordNumber goes into PageSize. A value above 0 makes Load read an existing
        /// catalog line, and 0 marks a new record that gets its number on the first save.
        /// </summary>
        public BanknoteForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor, System.Drawing.Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting) {
            AppFolder = appFolder;
            PageSize = recordNumber;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            ItemKey = itemKey;
            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;

            UseFormattedCodes = useFormattedCodes;
            ShowImages = showImages;
            IsExporting = isExporting;

            // The controls exist only after this call, so every handler below has to be attached
            // after it.
            InitializeComponent();

            // Each image slot is a picture box and a placeholder stacked at the same position,
            // with only one visible at a time, so both get the same handler. Passing true makes
            // SelectImage open an existing image in its viewer instead of asking for a new file,
            // and the returned path is written back into the slot.
            obrazek1.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[1] = SelectImage(obrazek1, placeholder1, "a.", true);
            };

            placeholder1.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[1] = SelectImage(obrazek1, placeholder1, "a.", true);
            };
            
            obrazek2.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[2] = SelectImage(obrazek2, placeholder2, "b.", true);
            };
            
            placeholder2.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[2] = SelectImage(obrazek2, placeholder2, "b.", true);
            };

            obrazek3.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[3] = SelectImage(obrazek3, placeholder3, "c.", true);
            };

            placeholder3.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[3] = SelectImage(obrazek3, placeholder3, "c.", true);
            };

            obrazek4.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[4] = SelectImage(obrazek4, placeholder4, "d.", true);
            };

            placeholder4.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[4] = SelectImage(obrazek4, placeholder4, "d.", true);
            };

            obrazek5.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[5] = SelectImage(obrazek5, placeholder5, "e.", true);
            };

            placeholder5.DoubleClick += (object s, EventArgs ev) => {
                RecordLines[5] = SelectImage(obrazek5, placeholder5, "e.", true);
            };


            // Each text box refreshes its tooltip through UpdateTextBoxTooltip whenever its text
            // changes, and this includes the assignments LoadRecord makes while filling the form.
            txtVzor.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtVzor);
            };

            txtSerie.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtSerie);
            };

            txtRozmer.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtRozmer);
            };

            txtPretisk.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtPretisk);
            };

            txtKolek.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtKolek);
            };

            txtDatum.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtDatum);
            };

            txtAutor.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtAutor);
            };

            txtPodpisy.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtPodpisy);
            };

            txtCislovani.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtCislovani);
            };

            txtVodoznak.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtVodoznak);
            };

            txtVzacnost.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtVzacnost);
            };

            txtTisteno.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtTisteno);
            };

            txtTiskarna.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtTiskarna);
            };

            txtCena2.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtCena2);
            };

            txtCena1.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtCena1);
            };

            txtCenaN.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtCenaN);
            };

            txtPerforovana.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtPerforovana);
            };

            txtUlozeni.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtUlozeni);
            };

            txtLiteratura.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtLiteratura);
            };

            txtALic.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtALic);
            };

            txtRRub.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtRRub);
            };

            txtObeh.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtObeh);
            };

            txtEvidCislo.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtEvidCislo);
            };

            txtKatalogCislo.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtKatalogCislo);
            };

            txtZiskanoKde.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtZiskanoKde);
            };

            txtZiskanoStav.TextChanged += (object s, EventArgs ev) => {
                UpdateTextBoxTooltip(txtZiskanoStav);
            };

            // The three price boxes of the acquisition group share a single label, so their
            // tooltips get their own Texts2 caption that tells purchase, current and selling price
            // apart.
            txtZiskanoCena.TextChanged += (object s, EventArgs ev) => {
                SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
            };

            txtAktualniCena.TextChanged += (object s, EventArgs ev) => {
                SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
            };

            txtProdejniCena.TextChanged += (object s, EventArgs ev) => {
                SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
            };

        }

        /// <summary>
        /// Unchecks Closed and Deleted and re-enables both check boxes and the copy and save
        /// buttons. Nothing is written here; a save after this stores the record with both flag
        /// columns empty, so it reads back as open.
        /// </summary>
        void Unlock_Click(object sender, EventArgs e) {
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;
            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;
            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        #region metody
        /// <summary>
        /// Builds the right-click menus: an unlock item on the button group, one insert/remove/open
        /// menu per image slot shared by its picture box and placeholder, and text menus for the
        /// fields. Every caption is read from Texts2, so Load calls this only after ApplyTexts.
        /// </summary>
        private void SetupContextMenus() {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new EventHandler(this.Unlock_Click);
            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;

            ContextMenuStrip menu1 = new ContextMenuStrip();
            ToolStripMenuItem changeItem1 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem1 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);

            changeItem1.Image = smallImageList.Images[53];
            clearItem1.Image = smallImageList.Images[19];
            openItem1.Image = smallImageList.Images[54];

            // Insert goes through ChangeImage1_Click, which calls SelectImage with false, so the
            // file dialog opens even when the slot already has an image. Remove passes the current
            // path to ClearPicture and stores what it returns. Open passes the stored path to
            // OpenFile.
            changeItem1.Click += new EventHandler(this.ChangeImage1_Click);
            clearItem1.Click += (object s, EventArgs ev) => {
                RecordLines[1] = ClearPicture(obrazek1, placeholder1, RecordLines[1]);
            };
            openItem1.Click += (object s, EventArgs ev) => {
                OpenFile(RecordLines[1]);
            };

            menu1.Items.Add(changeItem1);
            menu1.Items.Add(clearItem1);
            menu1.Items.Add(openItem1);

            obrazek1.ContextMenuStrip = menu1;
            placeholder1.ContextMenuStrip = menu1;

            ContextMenuStrip menu2 = new ContextMenuStrip();
            ToolStripMenuItem changeItem2 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem2 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);

            changeItem2.Image = smallImageList.Images[53];
            clearItem2.Image = smallImageList.Images[19];
            openItem2.Image = smallImageList.Images[54];

            changeItem2.Click += new EventHandler(this.ChangeImage2_Click);
            clearItem2.Click += (object s, EventArgs ev) => {
                RecordLines[2] = ClearPicture(obrazek2, placeholder2, RecordLines[2]);
            };
            openItem2.Click += (object s, EventArgs ev) => {
                OpenFile(RecordLines[2]);
            };

            menu2.Items.Add(changeItem2);
            menu2.Items.Add(clearItem2);
            menu2.Items.Add(openItem2);

            obrazek2.ContextMenuStrip = menu2;
            placeholder2.ContextMenuStrip = menu2;

            ContextMenuStrip menu3 = new ContextMenuStrip();
            ToolStripMenuItem changeItem3 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem3 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);

            changeItem3.Image = smallImageList.Images[53];
            clearItem3.Image = smallImageList.Images[19];
            openItem3.Image = smallImageList.Images[54];

            changeItem3.Click += new EventHandler(this.ChangeImage3_Click);
            clearItem3.Click += (object s, EventArgs ev) => {
                RecordLines[3] = ClearPicture(obrazek3, placeholder3, RecordLines[3]);
            };
            openItem3.Click += (object s, EventArgs ev) => {
                OpenFile(RecordLines[3]);
            };

            menu3.Items.Add(changeItem3);
            menu3.Items.Add(clearItem3);
            menu3.Items.Add(openItem3);

            obrazek3.ContextMenuStrip = menu3;
            placeholder3.ContextMenuStrip = menu3;

            ContextMenuStrip menu4 = new ContextMenuStrip();
            ToolStripMenuItem changeItem4 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem4 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);

            changeItem4.Image = smallImageList.Images[53];
            clearItem4.Image = smallImageList.Images[19];
            openItem4.Image = smallImageList.Images[54];

            changeItem4.Click += new EventHandler(this.ChangeImage4_Click);
            clearItem4.Click += (object s, EventArgs ev) => {
                RecordLines[4] = ClearPicture(obrazek4, placeholder4, RecordLines[4]);
            };
            openItem4.Click += (object s, EventArgs ev) => {
                OpenFile(RecordLines[4]);
            };

            menu4.Items.Add(changeItem4);
            menu4.Items.Add(clearItem4);
            menu4.Items.Add(openItem4);

            obrazek4.ContextMenuStrip = menu4;
            placeholder4.ContextMenuStrip = menu4;

            ContextMenuStrip menu5 = new ContextMenuStrip();
            ToolStripMenuItem changeItem5 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem5 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage);

            changeItem5.Image = smallImageList.Images[53];
            clearItem5.Image = smallImageList.Images[19];
            openItem5.Image = smallImageList.Images[54];

            changeItem5.Click += new EventHandler(this.ChangeImage5_Click);
            clearItem5.Click += (object s, EventArgs ev) => {
                RecordLines[5] = ClearPicture(obrazek5, placeholder5, RecordLines[5]);
            };
            openItem5.Click += (object s, EventArgs ev) => {
                OpenFile(RecordLines[5]);
            };

            menu5.Items.Add(changeItem5);
            menu5.Items.Add(clearItem5);
            menu5.Items.Add(openItem5);

            obrazek5.ContextMenuStrip = menu5;
            placeholder5.ContextMenuStrip = menu5;

            // The number passed with each field equals that field's column in the catalog line
            // (txtVzor 7, txtEvidCislo 35, txtZiskanoStav 47), the same indexes LoadRecord reads.
            // The note box gets only copy and paste, because its text lives in a separate note
            // file.
            AddFullContextMenu(txtVzor, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPodpisy, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCislovani, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVodoznak, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRozmer, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPretisk, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKolek, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDatum, 19, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSerie, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTisteno, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTiskarna, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena2, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena1, 27, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaN, 28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPerforovana, 29, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtALic, 43, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRRub, 44, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtObeh, 45, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }
        #endregion metody

        /// <summary>
        /// The order of these calls matters. ApplyTexts replaces the title with the localized
        /// caption before BaseTitle copies it. BuildReportFooter fills ReportFooter, which
        /// CheckLicense later compares with the license file during a save.
        /// </summary>
        private void BanknoteForm_Load(Object sender, System.EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;

            ApplyColorTheme();
            PadRecordLines();
            BuildReportFooter();
            ApplyTexts();

            // BaseTitle keeps the plain localized caption; only this.Text gets the item name
            // appended below and the dates appended by LoadRecord.
            BaseTitle = this.Text;

            // The acquisition date starts unchecked, so a record without one saves empty year,
            // month and day columns. LoadRecord checks the box again only when column 49 holds a
            // year.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;

            this.Text = this.Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;

            // ItemCode is the plain concatenation of the three parts, so "A" + "B" + "C" gives
            // "ABC". That value names the catalog file Katalogy\ABC.ptr as well as the image, note
            // and price files of the item.
            ItemCode = Manufacturer + Series + Variant2;

            SetupContextMenus();

            // A positive record number means the line already exists and is loaded. For a new
            // record only IsReadOnly is set, true when the catalog file does not exist yet, which
            // makes SaveRecord start numbering at 1.
            if (PageSize > 0)//existuje
                LoadRecord();
            else
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

            // Runs after LoadRecord so the marks reflect the loaded values. For a new, empty
            // record it is the only call, because no TextChanged event has fired on the four
            // fields.
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            
            // Set only after the form has been filled; the note handlers do nothing while
            // IsModified is false.
            IsModified = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Marks the four fields Vzor, Série, Evid. číslo and Katalog. číslo through
        /// ShowTextBoxError. Each field uses its own error provider and the width constant declared
        /// above.
        /// </summary>
        private void ValidateRequiredFields() {
            ShowTextBoxError(txtVzor, Texts2.RecommendedItem, TextErrorProvider, FieldWidthLong, null);
            ShowTextBoxError(txtSerie, Texts2.RecommendedItem, RequiredErrorProvider, FieldWidthShort, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, FieldWidthNumber, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, FieldWidthCatalog, null);
        }

        /// <summary>
        /// The designer wires this handler to the TextChanged events of the same four fields, so
        /// their marks refresh on every edit.
        /// </summary>
        private void RequiredField_TextChanged(Object sender, System.EventArgs e) {
            ValidateRequiredFields();
        }

        /// <summary>
        /// ReportFooter joins the item codes with the Texts2 member. CheckLicense compares it with
        /// the first six characters of license-file lines, so only a result of exactly six
        /// characters can ever match a line.
        /// </summary>
        private void BuildReportFooter() {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }

        /// <summary>
        /// Counts all lines of every catalog file except Zenrilin.ptr. Blank lines are counted too.
        /// The total is used for the 50-line limit in unlicensed mode.
        /// </summary>
        private int CountCatalogLines() {
            int lines = 0;

            // GetFiles with *.ptr searches this folder only, not its subfolders.
            DirectoryInfo di = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            foreach (FileInfo fi in di.GetFiles("*.ptr"))
            {
                string s = fi.Name;

                // The comparison is exact and case-sensitive, so only a file named exactly
                // Zenrilin.ptr is left out of the count.
                if (s != "Zenrilin.ptr")
                {
                    StreamReader oStreamReader = new StreamReader(AppFolder + "\\Katalogy\\" + s);

                    // One increment per ReadLine: a file of 50 lines that ends with a line break
                    // counts 50, and blank lines count as well.
                    while (!oStreamReader.EndOfStream)
                    {
                        oStreamReader.ReadLine();
                        lines++;
                    }

                    oStreamReader.Close();
                }
            }

            return lines;
        }

        /// <summary>
        /// Fills the form from the catalog line whose column 0 equals ItemKey and whose column 4
        /// equals the record number. It also loads the five images named ItemCode_N plus the slot
        /// letter a to e, so record 3 of ABC uses Obrazky\ABC_3a as the first base name. Any read
        /// or parse failure, including a non-numeric column 4 on any line, ends in the catch, which
        /// shows the exception text.
        /// </summary>
        private void LoadRecord() {
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            // The base path carries no extension. LoadImageByExtension returns the path that ends
            // up in the slot, and it uses the same slot naming that SelectImage and the drop
            // handler use when they store images.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);
            RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e", false);

            try
            {
                StreamReader oStreamReader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

                string sLine = string.Empty;
                string[] arrText = null;

                while (!oStreamReader.EndOfStream)
                {
                    sLine = oStreamReader.ReadLine();

                    // Blank lines are skipped before Split, so they never reach the
                    // Convert.ToInt32 on column 4.
                    if (!string.IsNullOrEmpty(sLine))
                    {
                        arrText = sLine.Split(';');

                        // Column 0 is compared as text and column 4 as a number, so "03" in the
                        // file still matches record 3.
                        if (Convert.ToString(arrText[0]) == ItemKey && Convert.ToInt32(arrText[4]) == PageSize )
                        {
                            // Values were written with every semicolon replaced by
                            // SemicolonMarker, so the marker is turned back into ';' here.
                            // SaveRecord does the reverse.
                            txtVzor.Text = Convert.ToString(arrText[7]).Replace(SemicolonMarker, ";");
                            txtPodpisy.Text = Convert.ToString(arrText[8]).Replace(SemicolonMarker, ";");
                            txtCislovani.Text = Convert.ToString(arrText[9]).Replace(SemicolonMarker, ";");
                            txtVodoznak.Text = Convert.ToString(arrText[10]).Replace(SemicolonMarker, ";");
                            txtRozmer.Text = Convert.ToString(arrText[11]).Replace(SemicolonMarker, ";");
                            txtPretisk.Text = Convert.ToString(arrText[12]).Replace(SemicolonMarker, ";");
                            txtKolek.Text = Convert.ToString(arrText[13]).Replace(SemicolonMarker, ";");
                            txtAutor.Text = Convert.ToString(arrText[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(arrText[16]).Replace(SemicolonMarker, ";");
                            txtDatum.Text = Convert.ToString(arrText[19]).Replace(SemicolonMarker, ";");
                            txtSerie.Text = Convert.ToString(arrText[20]).Replace(SemicolonMarker, ";");
                            txtTisteno.Text = Convert.ToString(arrText[21]).Replace(SemicolonMarker, ";");
                            txtVzacnost.Text = Convert.ToString(arrText[22]).Replace(SemicolonMarker, ";");
                            txtTiskarna.Text = Convert.ToString(arrText[23]).Replace(SemicolonMarker, ";");
                            txtCena2.Text = Convert.ToString(arrText[26]).Replace(SemicolonMarker, ";");
                            txtCena1.Text = Convert.ToString(arrText[27]).Replace(SemicolonMarker, ";");
                            txtCenaN.Text = Convert.ToString(arrText[28]).Replace(SemicolonMarker, ";");
                            txtPerforovana.Text = Convert.ToString(arrText[29]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(arrText[30]).Replace(SemicolonMarker, ";");
                            txtKatalogCislo.Text = Convert.ToString(arrText[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(arrText[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(arrText[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(arrText[40]).Replace(SemicolonMarker, ";");

                            // Flag columns hold DigitOne when set and are empty otherwise. Any
                            // other value leaves the box unchecked.
                            if (Convert.ToString(arrText[41]) == DigitOne)
                                chkMimoSbirku.Checked = true;

                            // The note file in Poznamky, named like the images but without a
                            // letter, takes precedence. Column 42 is read only when that file
                            // gives no text, and its EnterMarker tokens become line breaks;
                            // SaveRecord always writes that column empty and puts the note into
                            // the file.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");

                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text)) {
                                txtPoznamkaDetail.Text = Convert.ToString(arrText[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }

                            txtALic.Text = Convert.ToString(arrText[43]).Replace(SemicolonMarker, ";");
                            txtRRub.Text = Convert.ToString(arrText[44]).Replace(SemicolonMarker, ";");
                            txtObeh.Text = Convert.ToString(arrText[45]).Replace(SemicolonMarker, ";");

                            // Only this field and the note keep line breaks. They are stored as
                            // EnterMarker because the record has to stay on one line.
                            txtZiskanoKde.Text = Convert.ToString(arrText[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(arrText[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(arrText[48]).Replace(SemicolonMarker, ";");

                            // Columns 49 to 51 hold year, month and day, written only when the
                            // date box was checked. A month of 2 with a day of 30 would make the
                            // DateTime constructor throw and end the load in the catch.
                            if (!string.IsNullOrEmpty(Convert.ToString(arrText[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(arrText[49]), Convert.ToInt32(arrText[50]), Convert.ToInt32(arrText[51]));
                                dateZiskanoKdy.Checked = true;
                            }

                            // A closed or deleted record is locked at once through
                            // LockFormForReadOnly; Unlock_Click is the way back.
                            if (Convert.ToString(arrText[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, placeholder1, obrazek2, placeholder2, obrazek3, placeholder3, obrazek4, placeholder4, obrazek5, placeholder5);
                            }

                            if (Convert.ToString(arrText[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, placeholder1, obrazek2, placeholder2, obrazek3, placeholder3, obrazek4, placeholder4, obrazek5, placeholder5);
                            }

                            // Column 55 holds the day-month-year the entry was first written, and
                            // column 56 holds the date of its last save. The first is kept in
                            // SourceNotes so the next save writes it back unchanged.
                            if (!string.IsNullOrEmpty(Convert.ToString(arrText[55])))
                            {
                                SourceNotes = Convert.ToString(arrText[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }

                            if (!string.IsNullOrEmpty(Convert.ToString(arrText[56])))
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(arrText[56]);

                            // Lines written with fewer columns end before index 57. The
                            // IndexOutOfRangeException is swallowed here, so the do-not-print box
                            // simply stays unchecked.
                            try
                            {
                                if (Convert.ToString(arrText[57]) == DigitOne)
                                    chkNetisknout.Checked = true;
                            }
                            catch { }
                        }
                    }
                }

                oStreamReader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the form as one catalog line. An existing record (PageSize above 0) is rewritten
        /// by copying the lines from ReadRecordsExcludingNumber to a Temp file, appending the new
        /// line and copying that file over the catalog. A new record gets the next number and is
        /// appended directly. In both cases the note goes to its own file, and any exception sets
        /// saveFailed and shows the exception text.
        /// </summary>
        private void SaveRecord() {
            // When UseFormattedCodes is false the license is checked on every save. A failed check
            // shows the warning, closes the form with Cancel and writes nothing; CheckLicense has
            // already set UseFormattedCodes to true at that point.
            if (UseFormattedCodes == false && CheckLicense() == false)
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Flags are written as DigitOne or as an empty column, which is exactly what
            // LoadRecord tests for.
            string smazano = string.Empty;
            string uzavreno = string.Empty;
            string mimosbirku = string.Empty;
            string netisknout = string.Empty;

            if (chkSmazano.Checked)
                smazano = DigitOne;

            if (chkUzavreno.Checked)
                uzavreno = DigitOne;

            if (chkMimoSbirku.Checked)
                mimosbirku = DigitOne;

            if (chkNetisknout.Checked)
                netisknout = DigitOne;

            try
            {
                string rok = string.Empty; 
                string mesic = string.Empty;
                string den = string.Empty;

                if (dateZiskanoKdy.Checked)
                {
                    rok = dateZiskanoKdy.Value.Year.ToString();
                    mesic = dateZiskanoKdy.Value.Month.ToString();
                    den = dateZiskanoKdy.Value.Day.ToString();
                }

                // Today's date as day-month-year without leading zeros. It becomes the last-edit
                // date of an existing record or the insert date of a new one.
                string dnesdatum = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                if (PageSize > 0)
                {
                    StringBuilder oStringBuilder = new StringBuilder();
                    // The lines returned by ReadRecordsExcludingNumber for this record number are
                    // copied to the Temp file unchanged, each followed by the line break from
                    // AppendLine, and the rebuilt line is appended after them.
                    List<string> oList = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    using (StreamWriter oStreamWriter = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8))
                    {
                        foreach (string item in oList)
                        {
                            oStringBuilder.Remove(0, oStringBuilder.Length);
                            oStringBuilder.AppendLine(item);
                            oStreamWriter.Write(oStringBuilder.ToString());
                        }

                        oStringBuilder.Remove(0, oStringBuilder.Length);
                        // Columns 0 to 4 hold key, manufacturer, series, variant and record
                        // number, and 5 and 6 hold DigitOne and DigitZero. Next come the fields at
                        // the columns LoadRecord reads, with doubled separators leaving columns
                        // 14, 17, 18, 24, 25, 31 to 33, 36 to 38, 42 and 52 empty. Then 49 to 51
                        // hold the date, 53 and 54 the closed and deleted flags, 55 the insert
                        // date, 56 today and 57 the print flag. A new column means changing this
                        // builder, the one below and LoadRecord together.
                        oStringBuilder.AppendLine(
                            ItemKey + FieldSeparator2
                            + Manufacturer + FieldSeparator2
                            + Series + FieldSeparator2
                            + Variant2 + FieldSeparator2
                            + Convert.ToString(PageSize) + FieldSeparator2
                            + DigitOne + FieldSeparator2
                            + DigitZero + FieldSeparator2
                            + txtVzor.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPodpisy.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCislovani.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVodoznak.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRozmer.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPretisk.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtKolek.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
                            + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtDatum.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtSerie.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtTisteno.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtTiskarna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtCena2.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCena1.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCenaN.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPerforovana.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + mimosbirku + FieldSeparator2 + FieldSeparator2
                            + txtALic.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtObeh.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
                            + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + rok + FieldSeparator2
                            + mesic + FieldSeparator2
                            + den + FieldSeparator2 + FieldSeparator2
                            + uzavreno + FieldSeparator2
                            + smazano + FieldSeparator2
                            + SourceNotes + FieldSeparator2
                            + dnesdatum + FieldSeparator2
                            + netisknout + FieldSeparator2
                        );

                        // The line break from AppendLine is removed, along with any line break
                        // left in a single-line field, so the record stays on one line. Exactly
                        // one CRLF is then written.
                        oStreamWriter.Write(oStringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        oStreamWriter.Close();
                    }

                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    // The Temp copy is removed only after the copy over the catalog succeeded; if
                    // File.Copy throws, control goes straight to the catch.
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");

                    // Written after the catalog line, under the same ItemCode_N name that the
                    // images use.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // IsReadOnly came from IsFileMissing on the catalog, so true here means no
                    // catalog file exists yet and this record becomes number 1. Otherwise
                    // GetNextRecordNumber reads the existing file to pick the number.
                    if (IsReadOnly == true)//první katalog
                        PageSize = 1;
                    else
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

                    StringBuilder oStringBuilder = new StringBuilder();
                    // Opened with append set to true, so a new record goes to the end of the
                    // catalog, and the file is created if it does not exist.
                    using (StreamWriter oStreamWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                    {
                        // Same layout as above except for the tail. A new record puts today's date
                        // into column 55 and leaves 56 empty, marking an entry that has been
                        // inserted but not edited since.
                        oStringBuilder.AppendLine(
                            ItemKey + FieldSeparator2
                            + Manufacturer + FieldSeparator2
                            + Series + FieldSeparator2
                            + Variant2 + FieldSeparator2
                            + Convert.ToString(PageSize) + FieldSeparator2
                            + DigitOne + FieldSeparator2
                            + DigitZero + FieldSeparator2
                            + txtVzor.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPodpisy.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCislovani.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVodoznak.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRozmer.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPretisk.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtKolek.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
                            + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtDatum.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtSerie.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtTisteno.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtTiskarna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtCena2.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCena1.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCenaN.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPerforovana.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + mimosbirku + FieldSeparator2 + FieldSeparator2
                            + txtALic.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtObeh.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
                            + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + rok + FieldSeparator2
                            + mesic + FieldSeparator2
                            + den + FieldSeparator2 + FieldSeparator2
                            + uzavreno + FieldSeparator2
                            + smazano + FieldSeparator2
                            + dnesdatum + FieldSeparator2 + FieldSeparator2
                            + netisknout + FieldSeparator2
                        );

                        oStreamWriter.Write(oStringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        oStreamWriter.Close();
                        // SourceNotes is set only after the line was written, so it stays empty
                        // when the write throws.
                        SourceNotes = dnesdatum;
                    }

                    // The catalog file exists now, so a later copy of this record does not restart
                    // numbering at 1.
                    IsReadOnly = false;

                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }

            }
            catch (Exception ex)
            {
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks or opens the image for one slot and returns the path to store in RecordLines. The
        /// caller assigns the result, so the returned value has to be the slot's current path
        /// whenever nothing changes. suffix is the slot letter with its dot, such as "a." for the
        /// obverse.
        /// </summary>
        private string SelectImage(PictureBox picture, PictureBox placeholder, string suffix, bool openExisting) {
            // A closed or deleted record returns empty here before any dialog opens.
            if (chkSmazano.Checked || chkUzavreno.Checked)
                return string.Empty;
            
            string aa = string.Empty;

            // With openExisting, a slot that already has a path is opened with its associated
            // program through Process.Start, and the same path is returned so the slot keeps it.
            // The slot is identified by the picture box's Name.
            if (openExisting) {
                if (picture.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1])) {
                    System.Diagnostics.Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }

                if (picture.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2])) {
                    System.Diagnostics.Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }

                if (picture.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3])) {
                    System.Diagnostics.Process.Start(RecordLines[3]);
                    return RecordLines[3];
                }

                if (picture.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4])) {
                    System.Diagnostics.Process.Start(RecordLines[4]);
                    return RecordLines[4];
                }

                if (picture.Name == "obrazek5" && !string.IsNullOrEmpty(RecordLines[5])) {
                    System.Diagnostics.Process.Start(RecordLines[5]);
                    return RecordLines[5];
                }

            }

            // The format placeholder repeats the localized word for images in each filter entry,
            // and FilterIndex 1 preselects the .jpg filter.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            fileDialog.FilterIndex = 1;
            fileDialog.Multiselect = false;
            
            if (fileDialog.ShowDialog() == DialogResult.OK) {
                aa = fileDialog.FileName;
                string dolniString = fileDialog.SafeFileName;
                string sFileType = GetLastSegment(dolniString, '.');
                sFileType = sFileType.ToLower();

                // The chosen file is shown from its original location first; the copy into Obrazky
                // happens below.
                picture.ImageLocation = aa;
                picture.Visible = true;
                placeholder.Visible = false;

                // The image file name needs the record number, so an unsaved record is saved here.
                // If it is still unsaved afterwards, for example because the license check closed
                // the form, no file is moved and empty is returned.
                if (PageSize < 1)
                    SaveRecord();
                if (PageSize < 1)
                    return string.Empty;

                // The target name is ItemCode_N plus the suffix and the lower-cased extension. For
                // ItemCode ABC, record 3, slot "a." and a picked file Scan.JPG, the extension
                // becomes "jpg" and the image is stored as Obrazky\ABC_3a.jpg, the base name
                // LoadRecord looks for.
                MoveImageToFolder(aa, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + sFileType, dolniString, string.Empty);
                aa = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + sFileType;
            }
            else
            {
                // Cancel returns the slot's current path, so the caller's assignment leaves the
                // slot as it was.
                if (suffix == "a.") aa = RecordLines[1];
                if (suffix == "b.") aa = RecordLines[2];
                if (suffix == "c.") aa = RecordLines[3];
                if (suffix == "d.") aa = RecordLines[4];
                if (suffix == "e.") aa = RecordLines[5];
            }

            return aa;
        }

        /// <summary>
        /// Builds a key from an identifier by mapping each character through a fixed chain of
        /// comparisons. Each matched character adds its own replacement string, and any other
        /// character adds a default one. The result is compared with the expected key from the
        /// license file. An empty identifier gives false without any mapping.
        /// </summary>
        private bool IsKeyValidForId(string hardwareId, string expectedKey) {
            bool isValid = false;

            if (!string.IsNullOrEmpty(hardwareId))
            {
                string encoded = string.Empty;

                for (int i = 0; i < hardwareId.Length; i++)
                {
                    string ch = "";
                    ch = hardwareId.Substring(i, 1);

                    if (ch == Texts2.dfguzuskdhfsdjkfd) encoded = encoded + Texts2.dghfrzfkdhfjkdhfkj;
                    else if (ch == Texts2.sgfzeaksjdsdkad) encoded = encoded + RArsFormat;
                    else if (ch == Texts2.sdjfhjkhfkjshdfjsf) encoded = encoded + Texts2.dgrfuzrjksdhfjkhf;
                    else if (ch == Texts2.dsfgzrfksjdhfsdfsdg) encoded = encoded + Texts2.fgfksdjfjdfkwe;
                    else if (ch == PatternTokenFive) encoded = encoded + PatternTokenSgr;
                    else if (ch == PatternTokenSix) encoded = encoded + Texts2.dgfuzerfgkjsdhjfkhf;
                    else if (ch == PatternTokenSeven) encoded = encoded + PatternTokenCs;
                    else if (ch == Texts2.djshfgrzfksdhfjhf) encoded = encoded + PatternTokenWe21;
                    else if (ch == Texts2.dsghfrzfksjdfjhdfjks) encoded = encoded + PatternTokenWe;
                    else if (ch == PatternTokenZero) encoded = encoded + Texts2.fgduergfgdsfjghfew;
                    else if (ch == PatternTokenDash) encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe;
                    else if (ch == PatternTokenOLetter) encoded = encoded + Texts2.dfgerifukhsdfjhsdkhf;
                    else if (ch == Texts2.dfgruifhksdfhjhdfsd) encoded = encoded + Texts2.sdhfgrzfksdjhdfs;
                    else if (ch == PatternTokenMLetter) encoded = encoded + Texts2.sdhfgrzfksdjhdfs;
                    else if (ch == PatternTokenALetter) encoded = encoded + PatternTokenTO0;
                    else if (ch == Texts2.dfgrzfsjkdfhdjsdf) encoded = encoded + PatternTokenWetO;
                    else if (ch == PatternTokenCLetter) encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe;
                    else if (ch == Texts2.dhfgrzfjsdgfsdhgsd) encoded = encoded + Texts2.fgduergfgdsfjghfew;
                    else if (ch == PatternTokenFLetter) encoded = encoded + PatternToken27ap;
                    else encoded = encoded + Texts2.dghferjfkjdhjkfwehe;
                }

                // The built string must equal the expected key exactly, and AreEqualIfEnabled must
                // also return true.
                if (encoded == expectedKey && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew)) isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts the license if the first mapping turns either the stored identifier or the
        /// hardware identifier into the expected key. Otherwise the stored identifier is tried once
        /// more with a second mapping, whose result must also appear in the list checked by
        /// IsKnownKey.
        /// </summary>
        private bool IsLicenseValid(string storedId, string hardwareId, string expectedKey) {
            bool isValid = false;

            if (IsKeyValidForId(storedId, expectedKey)) return true;
            if (IsKeyValidForId(hardwareId, expectedKey)) return true;

            // The second mapping is applied only to the stored identifier, never to the hardware
            // identifier.
            if (!string.IsNullOrEmpty(storedId))
            {
                string encoded = string.Empty;

                for (int i = 0; i < storedId.Length; i++)
                {
                    string ch = "";
                    ch = storedId.Substring(i, 1);

                    if (ch == Texts2.dfguzuskdhfsdjkfd) encoded = encoded + Texts2.dgferzfgkdfjkdfje;
                    else if (ch == Texts2.sgfzeaksjdsdkad) encoded = encoded + ZprFormat;
                    else if (ch == Texts2.sdjfhjkhfkjshdfjsf) encoded = encoded + Texts2.dgfgjksdgdfjew;
                    else if (ch == Texts2.dsfgzrfksjdhfsdfsdg) encoded = encoded + Texts2.hdgfuzfgjdfgwef;
                    else if (ch == PatternTokenFive) encoded = encoded + PatternTokenF;
                    else if (ch == PatternTokenSix) encoded = encoded + Texts2.jhfgerfgkjdhfjkehf;
                    else if (ch == PatternTokenSeven) encoded = encoded + PatternTokenA;
                    else if (ch == Texts2.djshfgrzfksdhfjhf) encoded = encoded + PatternTokenRWe;
                    else if (ch == Texts2.dsghfrzfksjdfjhdfjks) encoded = encoded + PatternTokenDigits;
                    else if (ch == PatternTokenZero) encoded = encoded + Texts2.dgfuzerfgjdfjkehwkfj;
                    else if (ch == PatternTokenDash) encoded = encoded + Texts2.dghfzrfkdfjkhdfew;
                    else if (ch == PatternTokenOLetter) encoded = encoded + Texts2.gdferzfkjsdhfjkhjkf;
                    else if (ch == Texts2.dfgruifhksdfhjhdfsd) encoded = encoded + Texts2.hsdfgsdfhgsjkdfhjh;
                    else if (ch == PatternTokenMLetter) encoded = encoded + Texts2.dsfheruifskhdfdjkff;
                    else if (ch == PatternTokenALetter) encoded = encoded + PatternTokenO0tR;
                    else if (ch == Texts2.dfgrzfsjkdfhdjsdf) encoded = encoded + PatternTokenO0R;
                    else if (ch == PatternTokenCLetter) encoded = encoded + PatternTokenO0t;
                    else if (ch == Texts2.dhfgrzfjsdgfsdhgsd) encoded = encoded + Texts2.fgrzfgsjkdhfjksdf;
                    else if (ch == PatternTokenFLetter) encoded = encoded + PatternToken26tw;
                    else encoded = encoded + Texts2.sdfgrzksdjfhjksdfs;
                }

                if (encoded == expectedKey && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                    isValid = true;

                if (isValid)
                    isValid = IsKnownKey(encoded);
            }

            return isValid;
        }

        /// <summary>
        /// Splits the Texts2 list on ';' and returns true on the first exact, case-sensitive match;
        /// a key with no match returns false.
        /// </summary>
        private bool IsKnownKey(string key) {
            bool found = false;

            string[] knownKeys = null;
            knownKeys = Texts2.jfherukfgkjhfjkdf.Split(';');

            foreach (string item in knownKeys)
            {
                if (key == item) return true;
            }

            return found;
        }

        /// <summary>
        /// The context-menu insert passes openExisting false, so it always opens the file dialog,
        /// unlike a double click on the slot.
        /// </summary>
        private void ChangeImage1_Click(object sender, System.EventArgs e) {
            RecordLines[1] = SelectImage(obrazek1, placeholder1, "a.", false);
        }

        private void ChangeImage2_Click(object sender, System.EventArgs e) {
            RecordLines[2] = SelectImage(obrazek2, placeholder2, "b.", false);
        }

        private void ChangeImage3_Click(object sender, System.EventArgs e) {
            RecordLines[3] = SelectImage(obrazek3, placeholder3, "c.", false);
        }

        private void ChangeImage4_Click(object sender, System.EventArgs e) {
            RecordLines[4] = SelectImage(obrazek4, placeholder4, "d.", false);
        }

        private void ChangeImage5_Click(object sender, System.EventArgs e) {
            RecordLines[5] = SelectImage(obrazek5, placeholder5, "e.", false);
		}

        /// <summary>
        /// Sets every caption from Texts2, including the form title that Load then copies into
        /// BaseTitle. If one assignment throws, the catch ignores it and the remaining controls
        /// keep their designer captions.
        /// </summary>
        private void ApplyTexts() {
            try
            {
                this.Text = Texts2.Banknote;
                gbBankovkaLic.Text = Texts2.Obverse;
                gbBankovkaRub.Text = Texts2.Reverse;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbDetail3.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblVzor.Text = Texts2.Specimen;
                lblPodpisy.Text = Texts2.Signatures;
                lblCislovani.Text = Texts2.Numbering;
                lblVodoznak.Text = Texts2.Watermark;
                lblRozmery.Text = Texts2.Size;
                lblMilimetru.Text = Texts2.Millimeters;
                lblPretisk.Text = Texts2.Overprint;
                lblKolek.Text = Texts2.StampMark;
                lblDatum.Text = Texts2.Date;
                lblAutor.Text = Texts2.Author;
                lblLiteratura.Text = Texts2.Literature;
                lblSerie.Text = Texts2.Series;
                lblKusu.Text = Texts2.Pieces;
                lblVzacnost.Text = Texts2.Rarity;
                lblTiskarna.Text = Texts2.PrintingHouse;
                lblCeny.Text = Texts2.Prices;
                lblCena2.Text = Texts2.GradeTwoTwo;
                lblCena1.Text = Texts2.GradeOneOne;
                lblCenaN.Text = Texts2.GradeN;
                lblPerforovana.Text = Texts2.PerforatedShort;
                // The same label gets one of two captions depending on ShowImages; the box beside
                // it fills column 35 either way.
                if (ShowImages)
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                else
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                lblUlozeni.Text = Texts2.Saving;
                lblALic.Text = Texts2.ObverseLabel;
                lblBRub.Text = Texts2.ReverseLabel;
                lblObeh.Text = Texts2.Circulation;
                lblPoznamkaDetail.Text = Texts2.Note;
                gbZiskano.Text = Texts2.Acquired;
                lblDatumZiskani.Text = Texts2.Date;
                lblKdeZiskano.Text = Texts2.Where;
                lblStavZiskano.Text = Texts2.Quality;
                lblCenaZiskano.Text = Texts2.Prices;
                chkMimoSbirku.Text = Texts2.NotInCollection;
                chkNetisknout.Text = Texts2.DoNotPrint;
                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                butCeny.Text = Texts2.Prices;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butFotografie.Text = Texts2.Photos;
                butDokumenty.Text = Texts2.Documents;
            }
            catch { }
        }

        /// <summary>
        /// Both save buttons are disabled during the save so a second click cannot start another
        /// write. After the save a closed or deleted record is locked; otherwise the buttons come
        /// back, including after a failed save.
        /// </summary>
        private void butUlozit_Click(object sender, System.EventArgs e) {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            SaveRecord();

            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(this, obrazek1, placeholder1, obrazek2, placeholder2, obrazek3, placeholder3, obrazek4, placeholder4, obrazek5, placeholder5);
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }

        }

        /// <summary>
        /// saveFailed is cleared first because SaveRecord only ever sets it. On failure the buttons
        /// come back and the form stays open with the user's input; otherwise the form closes with
        /// OK.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, System.EventArgs e) {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            saveFailed = false;
            SaveRecord();
            if (saveFailed)
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Turns the shown record into a new, unsaved copy under the item details chosen in
        /// EditItemDetails. With PageSize at 0 the next save appends a new line, while the text
        /// fields keep their values. When UseFormattedCodes is true and the catalogs hold 50 or
        /// more lines the copy is refused; 49 lines still pass.
        /// </summary>
        private void butKopirovat_Click(object sender, System.EventArgs e) {
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (EditItemDetails(Texts2))
            {
                // Images are not carried over: each slot is emptied and shows its placeholder.
                // SourceNotes is cleared so nothing of the original's insert date remains; the
                // first save of the copy sets a new one.
                PageSize = 0;
                placeholder1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                placeholder2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;
                placeholder3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = string.Empty;
                placeholder4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = string.Empty;
                placeholder5.Visible = true;
                obrazek5.Visible = false;
                RecordLines[5] = string.Empty;
                SourceNotes = string.Empty;
            }
        }

        private void butZavrit_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Decides whether saving is licensed. It gets a stored identifier, falling back to
        /// hardware queries, then reads Nastaveni\Eula.ptr. Each line longer than 9 characters
        /// whose first six characters equal ReportFooter carries the expected key in the rest and
        /// is checked by IsLicenseValid. A valid line sets UseFormattedCodes to false and returns
        /// true at once; an invalid line or any exception, such as a missing file, sets
        /// UseFormattedCodes to true and the result to false.
        /// </summary>
        private bool CheckLicense() {
            bool rozhodnuti = true;

            StreamReader licenseReader = null;

            try
            {
                string AA = string.Empty;
                try
                {
                    // The stored identifier comes from the Texts2 lookup. A value made only of
                    // spaces counts as empty and starts the hardware queries below.
                    AA = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];
                    string trimmed = AA.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmed))
                        AA = string.Empty;

                    if (string.IsNullOrEmpty(AA))
                    {
                        try
                        {
                            // The property is read from every returned object, and the last one
                            // wins. A blank value, or one containing the Texts2 marker string,
                            // switches to the second query; if that query throws, a fixed Texts2
                            // value is used instead.
                            ManagementObjectCollection mos = Texts2.dhfhjkrfgjkshfkj.Get();
                            string strSysID = "";
                            foreach (ManagementObject mo in mos)
                            {
                                strSysID = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                            }

                            string gggg = strSysID.Replace(" ", "");
                            if (string.IsNullOrEmpty(gggg))
                                strSysID = string.Empty;

                            if (strSysID.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(strSysID))
                            {
                                AA = strSysID;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection mos2 = Texts2.dklfjdkjfsjkdf.Get();
                                    string strSysID2 = "";
                                    foreach (ManagementObject mo in mos2)
                                    {
                                        strSysID2 = mo[Texts2.djkfhjdkhfjkshd].ToString();
                                    }
                                    AA = strSysID2;
                                }
                                catch { AA = Texts2.dkhfkjhjksdfh; }
                            }
                        }
                        catch { AA = Texts2.djsfhhdhfjksdfh; }
                    }
                }
                catch {
                    // If the lookup itself throws, the same query chain runs here, so the
                    // identifier always has some value before the license file is read.
                    try
                    {
                        ManagementObjectCollection mos = Texts2.dhfhjkrfgjkshfkj.Get();
                        string strSysID = "";
                        foreach (ManagementObject mo in mos)
                        {
                            strSysID = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                        }

                        string gggg = strSysID.Replace(" ", "");
                        if (string.IsNullOrEmpty(gggg))
                            strSysID = string.Empty;

                        if (strSysID.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(strSysID))
                        {
                            AA = strSysID;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection mos2 = Texts2.dklfjdkjfsjkdf.Get();
                                string strSysID2 = "";
                                foreach (ManagementObject mo in mos2)
                                {
                                    strSysID2 = mo[Texts2.djkfhjdkhfjkshd].ToString();
                                }
                                AA = strSysID2;
                            }
                            catch { AA = Texts2.dkhfkjhjksdfh; }
                        }
                    }
                    catch { AA = Texts2.djsfhhdhfjksdfh; }
                }

                licenseReader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");

                string sLine = "";

                while (!licenseReader.EndOfStream)
                {
                    sLine = licenseReader.ReadLine();

                    // Lines of 9 characters or fewer are skipped, so a matching line always leaves
                    // at least four characters of key after the six-character prefix.
                    if (!string.IsNullOrEmpty(sLine) && sLine.Length > 9)
                    {
                        if (sLine.Substring(0, 6) == ReportFooter)
                        {
                            string hardwareId = GetHardwareId();

                            // A mismatch does not stop the loop; a later line with the same prefix
                            // can still return true.
                            if (!IsLicenseValid(AA, hardwareId, sLine.Substring(6, sLine.Length - 6)))
                            {
                                UseFormattedCodes = true;
                                rozhodnuti = false;
                            }
                            else
                            {
                                UseFormattedCodes = false;
                                return true;
                            }
                        }
                    }
                }

            }
            catch
            {
                UseFormattedCodes = true;
                rozhodnuti = false;
            }
            finally
            {
                // Closed in finally because the early return inside the loop would otherwise skip
                // the close.
                if (licenseReader != null)
                    licenseReader.Close();
            }

            return rozhodnuti;
        }

        /// <summary>
        /// Runs only the hardware part of CheckLicense's chain: the first query, then the second
        /// when the first gives a blank or marked value, with fixed Texts2 values as fallbacks.
        /// Unlike CheckLicense, a failure of the first query leads straight to the second query
        /// rather than to a fixed value.
        /// </summary>
        private string GetHardwareId() {
            string AA = string.Empty;

            try
            {
                ManagementObjectCollection mos = Texts2.dhfhjkrfgjkshfkj.Get();
                string strSysID = "";
                foreach (ManagementObject mo in mos)
                {
                    strSysID = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                }

                string gggg = strSysID.Replace(" ", "");
                if (string.IsNullOrEmpty(gggg))
                    strSysID = string.Empty;

                if (strSysID.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(strSysID))
                {
                    AA = strSysID;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection mos2 = Texts2.dklfjdkjfsjkdf.Get();
                        string strSysID2 = "";
                        foreach (ManagementObject mo in mos2)
                        {
                            strSysID2 = mo[Texts2.djkfhjdkhfjkshd].ToString();
                        }
                        AA = strSysID2;
                    }
                    catch { AA = Texts2.dkhfkjhjksdfh; }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection mos2 = Texts2.dklfjdkjfsjkdf.Get();
                    string strSysID2 = "";
                    foreach (ManagementObject mo in mos2)
                    {
                        strSysID2 = mo[Texts2.djkfhjdkhfjkshd].ToString();
                    }
                    AA = strSysID2;
                }
                catch { AA = Texts2.djsfhhdhfjksdfh; }
            }

            return AA;
        }

        /// <summary>
        /// The price editor is opened with the record number, so an unsaved record (PageSize 0)
        /// gets a warning instead.
        /// </summary>
        private void butCeny_Click(object sender, System.EventArgs e) {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }

        /// <summary>
        /// Same guard as the price button. The photo form also receives the current closed and
        /// deleted states as they are when it opens.
        /// </summary>
        private void butFotografie_Click(object sender, System.EventArgs e) {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            PhotoForm photoForm = new PhotoForm
                (AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);

            photoForm.ShowDialog();
        }

        private void butDokumenty_Click(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// Moves the record to another item. The original line is saved as deleted, the user picks
        /// the new item details, and the form is saved as a new record there. The images and the
        /// price file are then renamed to the new ItemCode and number. If the dialog is cancelled,
        /// the original is saved again undeleted.
        /// </summary>
        private void butPresunout_Click(object sender, System.EventArgs e) {
            if (UseFormattedCodes && CountCatalogLines() > 49) {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }

            // The old identity and number are kept because EditItemDetails and the save below
            // replace them, while the images and the price file are still named after the old
            // ones.
            string oldKatalog = ItemCode;
            int cislokat = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;

            if (EditItemDetails(Texts2))
            {
                // PageSize 0 makes SaveRecord append a new line with a new number instead of
                // rewriting one. SourceNotes is cleared so the check below can tell whether that
                // save got through.
                PageSize = 0;
                SourceNotes = string.Empty;
                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldKatalog;
                    PageSize = cislokat;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }

				// Each image moves from its old name to the new record's name, so
				// Obrazky\OLD_3a.jpg becomes Obrazky\NEW_1a.jpg for new record 1, and the slot
				// path is updated. The extension is lower-cased, and the file name part after the
				// last backslash is passed along.
				if (!string.IsNullOrEmpty(RecordLines[1]))
				{
					string docasny = GetLastSegment(RecordLines[1], '.');
					docasny = docasny.ToLower();
					string dolniString = GetLastSegment(RecordLines[1], '\\');

					placeholder1.Visible = false;
					obrazek1.Visible = true;

					MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + docasny, dolniString, string.Empty);
					RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + docasny;
				}

				if (!string.IsNullOrEmpty(RecordLines[2]))
				{
					string docasny = GetLastSegment(RecordLines[2], '.');
					docasny = docasny.ToLower();
					string dolniString = GetLastSegment(RecordLines[2], '\\');

					placeholder2.Visible = false;
					obrazek2.Visible = true;

					MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + docasny, dolniString, string.Empty);
					RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + docasny;
				}

				if (!string.IsNullOrEmpty(RecordLines[3]))
				{
					string docasny = GetLastSegment(RecordLines[3], '.');
					docasny = docasny.ToLower();
					string dolniString = GetLastSegment(RecordLines[3], '\\');

					placeholder3.Visible = false;
					obrazek3.Visible = true;

					MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + docasny, dolniString, string.Empty);
					RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c." + docasny;
				}

				if (!string.IsNullOrEmpty(RecordLines[4]))
				{
					string docasny = GetLastSegment(RecordLines[4], '.');
					docasny = docasny.ToLower();
					string dolniString = GetLastSegment(RecordLines[4], '\\');

					placeholder4.Visible = false;
					obrazek4.Visible = true;

					MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + docasny, dolniString, string.Empty);
					RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d." + docasny;
				}

				if (!string.IsNullOrEmpty(RecordLines[5]))
				{
					string docasny = GetLastSegment(RecordLines[5], '.');
					docasny = docasny.ToLower();
					string dolniString = GetLastSegment(RecordLines[5], '\\');

					placeholder5.Visible = false;
					obrazek5.Visible = true;

					MoveImageToFolder(RecordLines[5], AppFolder, ItemCode + "_" + PageSize.ToString() + "e." + docasny, dolniString, string.Empty);
					RecordLines[5] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e." + docasny;
				}


				// A price file Ceny\OLD_3.ptr, if present, moves to NEW_1.ptr in the same folder,
				// which is passed as "Ceny".
				if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldKatalog + "_" + cislokat.ToString() + ".ptr"))
                {
                    string nazevprilohy = oldKatalog + "_" + cislokat.ToString() + ".ptr";
                    string cesta_prilohy = AppFolder + "\\Ceny\\" + oldKatalog + "_" + cislokat.ToString() + ".ptr";
                    MoveImageSafely(cesta_prilohy, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", nazevprilohy, "Ceny");
                }

                // Called with both item codes and both numbers once the slot images have been
                // moved.
                CopyAllImageFormats(AppFolder, oldKatalog, ItemCode, cislokat, PageSize);
            }
            else
            {
                // When the dialog is cancelled, the deleted mark set above is taken back and the
                // original line is saved again in place.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }

        /// <summary>
        /// Opens the note editor once the note grows past 135 characters (FieldWidthShort), for
        /// example when the 136th is typed. Writing the editor's text back raises TextChanged
        /// again, but ShowToolTips is cleared before that, so the re-entry only sets it back to
        /// true instead of reopening the editor.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e) {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > FieldWidthShort) {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, FieldWidthShort, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        // The caret is placed after the last character once the text is replaced,
                        // so typing continues at the end.
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                    ShowToolTips = true;
            }
        }

        /// <summary>
        /// Same test as TextChanged, run on entering the box, so a long note that was loaded opens
        /// in the editor when the user tabs or clicks into it.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e) {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > FieldWidthShort) {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, FieldWidthShort, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                    ShowToolTips = true;
            }
        }

        /// <summary>
        /// A double click opens the editor at any length; 0 is passed where the other two handlers
        /// pass FieldWidthShort.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, System.EventArgs e) {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                    noteEditor.ShowDialog();
                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                    ShowToolTips = true;
            }
        }

        /// <summary>
        /// Stores a dropped image into slot index. A file drop uses only the first file, and when
        /// there is no file list and IsExporting is true the dropped text is treated as a URL; with
        /// no file list and IsExporting false the drop is ignored. The image is saved as
        /// folder\ItemCode_N plus the letter, and the slot gets the full path with the extension
        /// the loader reports, such as Obrazky\ABC_3b.png.
        /// </summary>
        private void HandleImageDrop(DragEventArgs e, int index, string folder, string suffix, PictureBox picture, PictureBox placeholder) {
            e.Effect = DragDropEffects.Move; 
			try
			{
				string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
				string extension = string.Empty;

				if (files == null && IsExporting == false) return;

                // Replacing an existing image needs confirmation, and Cancel leaves the slot
                // untouched.
                if (!string.IsNullOrEmpty(RecordLines[index]) && MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;

				if (files != null)
				{
					if (files.Length > 0)
					{
						// As in SelectImage, an unsaved record is saved first to get the number
						// for the file name, and the drop is abandoned if the number is still
						// missing.
						if (PageSize < 1)
							SaveRecord();

						if (PageSize < 1)
							return;

						// The slot path changes only when LoadPictureFromFile reports success, so
						// a failed load keeps the old path.
						if (LoadPictureFromFile(files[0], picture, placeholder, @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
							RecordLines[index] = AppFolder + @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
					}
				}
				else
				{
					// When the drop carries no text format, GetData returns null and ToString
					// throws, which ends in the catch with the image error message.
					string droppedText = e.Data.GetData(DataFormats.Text).ToString();

					if (PageSize < 1)
						SaveRecord();

					if (PageSize < 1)
						return;

					if (LoadPictureFromUrl(droppedText, picture, placeholder, @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
						RecordLines[index] = AppFolder + @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
				}
			}
			catch
			{
				MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Every drag over a slot is accepted as a move, whatever its data; HandleImageDrop decides
        /// what to do with it.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e) {
			e.Effect = DragDropEffects.Move;
		}

        /// <summary>
        /// Slot 1 uses letter a, and the other panels map 2 to b through 5 to e. These are the same
        /// letters that SelectImage and LoadRecord use, there followed by a dot.
        /// </summary>
        private void panel1_DragDrop(object sender, DragEventArgs e) {
            HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, placeholder1);
        }

        private void panel2_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
        }

        private void panel2_DragDrop(object sender, DragEventArgs e) {
            HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, placeholder2);
        }

        private void panel3_DragEnter(object sender, DragEventArgs e) {
			e.Effect = DragDropEffects.Move;
		}

        private void panel3_DragDrop(object sender, DragEventArgs e) {
            HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, placeholder3);
		}

        private void panel4_DragEnter(object sender, DragEventArgs e) {
			e.Effect = DragDropEffects.Move;
		}

        private void panel4_DragDrop(object sender, DragEventArgs e) {
            HandleImageDrop(e, 4, "Obrazky", "d", obrazek4, placeholder4);
		}

        private void panel5_DragEnter(object sender, DragEventArgs e) {
			e.Effect = DragDropEffects.Move;
		}

        private void panel5_DragDrop(object sender, DragEventArgs e) {
            HandleImageDrop(e, 5, "Obrazky", "e", obrazek5, placeholder5);
		}
    }
}

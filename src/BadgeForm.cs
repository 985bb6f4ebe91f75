/*
 * Edits one badge record kept in the catalogue file Katalogy\ItemCode.ptr, where each record is
 * one text line that LoadRecord splits at ';'. The form can also hold up to four pictures, a
 * separate note file and data on how the badge was acquired. The constructor stores the item
 * identity and wires the picture and tooltip handlers. BadgeForm_Load then applies theme and
 * texts, builds ItemCode and, when PageSize is above zero, fills the controls from the matching
 * catalogue line. PageSize holds the record number, and zero means a record not yet saved:
 * SaveRecord either rewrites the catalogue through a Temp copy or appends a new line and assigns
 * the number. RecordLines slots 1 to 4 hold the current paths of the obverse, reverse and two
 * detail pictures, and the double-click, context-menu, drag-drop and move handlers all share them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class BadgeForm : CollectionForm
    {
	    /// <summary>
	    /// Only SaveRecord's catch sets this. Callers that need to know whether a save worked reset
	    /// it to false just before calling SaveRecord and test it afterwards.
	    /// </summary>
	    private bool saveFailed;
	    /// <summary>
	    /// Width passed to ShowTextBoxError for the long boxes; it equals the 235-pixel width the
	    /// designer gives txtPopis and txtLetopocet.
	    /// </summary>
	    const int TextBoxWidth = 235;
	    const int TextBoxWidthAlt = 235;
	    /// <summary>
	    /// Width for the short boxes txtEvidCislo and txtKatalogCislo, which are 124 pixels wide in
	    /// the designer.
	    /// </summary>
	    const int ShortTextBoxWidth = 124;
	    const int ShortTextBoxWidthAlt = 124;

	    /// <summary>
	    /// Only stores the arguments and wires handlers. No file is read here, because ItemCode and
	    /// the captions are set later in BadgeForm_Load. recordNumber goes to PageSize, where zero
	    /// marks a record that has not been saved yet.
	    /// </summary>
	    public BadgeForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            // Must run first so the pictures and text boxes exist before the handlers below are
            // attached to them.
            InitializeComponent();

            AppFolder = appFolder;
            PageSize = recordNumber;
            
            Texts2 = new LocalizedTexts();
            // This shared texts object supplies every caption, tooltip label and message the form
            // shows.
            Texts2 = texts;
            
            ItemKey = itemKey;
            Manufacturer = manufacturer;
            Series = series;
            // Manufacturer, Series and Variant2 are later joined into ItemCode, which names the
            // catalogue, picture, note and price files.
            Variant2 = variant;
            
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;

            // Passed on to child dialogs and context menus. When true it also turns on the 49-line
            // limit in the copy and move handlers, and CheckLicense can change it.
            UseFormattedCodes = useFormattedCodes;
            // ShowImages only chooses which caption lblEvidCislo gets in ApplyTexts.
            ShowImages = showImages;
	        // When set, DropPicture accepts dropped text as well as dropped files; the value is
	        // also handed to PhotoForm.
	        IsExporting = isExporting;

            // Double-clicking goes to SelectPicture with openExisting true. A slot that already
            // has a path opens that file with its associated program; only an empty slot shows the
            // file dialog. The returned path is stored back in the slot's RecordLines entry.
            obrazek1.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[1] = SelectPicture(obrazek1, emptyPicture1, "a.", true);
			};

			// The placeholder is the control shown when no picture is loaded, so it needs the same
			// handler as obrazek1 or an empty slot could not be filled by double-click.
			emptyPicture1.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[1] = SelectPicture(obrazek1, emptyPicture1, "a.", true);
			};

			// Same pattern for the reverse picture: slot 2 and file suffix b.
			obrazek2.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[2] = SelectPicture(obrazek2, emptyPicture2, "b.", true);
			};

			emptyPicture2.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[2] = SelectPicture(obrazek2, emptyPicture2, "b.", true);
			};

            // Slots 3 and 4 are the two detail pictures, with suffixes c and d.
            obrazek3.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[3] = SelectPicture(obrazek3, emptyPicture3, "c.", true);
			};

            emptyPicture3.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[3] = SelectPicture(obrazek3, emptyPicture3, "c.", true);
			};

            obrazek4.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[4] = SelectPicture(obrazek4, emptyPicture4, "d.", true);
			};

            emptyPicture4.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[4] = SelectPicture(obrazek4, emptyPicture4, "d.", true);
			};

			// Every text box keeps its tooltip in step with its current text through
			// UpdateTextBoxTooltip.
			txtPopis.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtPopis);
			};

			txtTyp.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtTyp);
			};

			txtStat.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtStat);
			};

			txtMaterial.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtMaterial);
			};

			txtVyska.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtVyska);
			};

			txtSirka.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtSirka);
			};

			txtHmotnost.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtHmotnost);
			};

			txtTvar.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtTvar);
			};

			txtBarva.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtBarva);
			};

			txtLic.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtLic);
			};

			txtRub.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtRub);
			};

			txtCislovano.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtCislovano);
			};

			txtLetopocet.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtLetopocet);
			};

			txtAutor.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtAutor);
			};

			txtLiteratura.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtLiteratura);
			};

			txtVyrobce.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtVyrobce);
			};

			txtVyrobenoKusu.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtVyrobenoKusu);
			};

			txtCena.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtCena);
			};

			txtVzacnost.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtVzacnost);
			};

			txtEvidCislo.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtEvidCislo);
			};

			txtKatalogCislo.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtKatalogCislo);
			};

			txtUlozeni.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtUlozeni);
			};
			txtZiskanoKde.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtZiskanoKde);
			};
			txtZiskanoStav.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtZiskanoStav);
			};

			// The three price boxes sit side by side under one label, so their tooltips add a
			// caption that says which price each box holds.
			txtZiskanoCena.TextChanged += delegate(object s, EventArgs ev)
			{
				SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
			};

			txtAktualniCena.TextChanged += delegate(object s, EventArgs ev)
			{
				SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
			};

			txtProdejniCena.TextChanged += delegate(object s, EventArgs ev)
			{
				SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
			};
        }

        /// <summary>
        /// Bound to the context menu of the buttons group in CreateContextMenus. It clears the
        /// Closed and Deleted flags and re-enables the copy and save buttons, which butUlozit
        /// leaves disabled after saving a closed or deleted record. The cleared flags reach the
        /// file only on the next save.
        /// </summary>
        private void UnlockRecordMenu_Click(object sender, System.EventArgs e)
        {
            chkSmazano.Enabled = true;
			chkSmazano.Checked = false;

			chkUzavreno.Enabled = true;
			// Unchecking Closed here lets SelectPicture work again, since it refuses to change
			// pictures while Closed or Deleted is checked.
			chkUzavreno.Checked = false;

			butKopirovat.Enabled = true;
			butUlozit.Enabled = true;
			butUlozitAZavrit.Enabled = true;
        }

        /// <summary>
        /// Called once from BadgeForm_Load after ApplyTexts, because the menu captions come from
        /// Texts2. The image indexes used below point into smallImageList, whose 66 entries (0 to
        /// 65) are loaded by the designer.
        /// </summary>
        private void CreateContextMenus()
        {
            ContextMenuStrip lokalni_menu_1 = new ContextMenuStrip();
            ToolStripMenuItem vsechny_menu_1 = new ToolStripMenuItem(this.Texts2.RefreshItems);
            vsechny_menu_1.Image = smallImageList.Images[34];
            vsechny_menu_1.Click += new System.EventHandler(this.UnlockRecordMenu_Click);
            lokalni_menu_1.Items.Add(vsechny_menu_1);
            gbButtny.ContextMenuStrip = lokalni_menu_1;

            // Obverse menu with insert, remove and open. It is set on both obrazek1 and
            // emptyPicture1 so it works whether or not a picture is shown.
            ContextMenuStrip lokalni_menu_2 = new ContextMenuStrip();
            ToolStripMenuItem vsechny_menu_2_1 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem vsechny_menu_2_2 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem vsechny_menu_2_3 = new ToolStripMenuItem(this.Texts2.OpenImage);
            vsechny_menu_2_1.Image = smallImageList.Images[53];
            vsechny_menu_2_2.Image = smallImageList.Images[19];
            vsechny_menu_2_3.Image = smallImageList.Images[54];
            // Insert calls SelectPicture with openExisting false, so the file dialog opens even
            // when the slot already has a picture.
            vsechny_menu_2_1.Click += new System.EventHandler(this.LoadObverse_Click);
			// ClearPicture receives the current path, and its return value becomes the new content
			// of RecordLines[1].
			vsechny_menu_2_2.Click += delegate(object s, EventArgs ev)
			{
				RecordLines[1] = ClearPicture(obrazek1, emptyPicture1, RecordLines[1]);
			};

			// Opens whatever path the slot holds at the moment of the click, not the one it held
			// when the menu was built.
			vsechny_menu_2_3.Click += delegate(object s, EventArgs ev)
			{
				OpenFile(RecordLines[1]);
			};

            lokalni_menu_2.Items.Add(vsechny_menu_2_1);
            lokalni_menu_2.Items.Add(vsechny_menu_2_2);
            lokalni_menu_2.Items.Add(vsechny_menu_2_3);
            obrazek1.ContextMenuStrip = lokalni_menu_2;
            emptyPicture1.ContextMenuStrip = lokalni_menu_2;

            // Reverse menu: the same three actions on slot 2.
            ContextMenuStrip lokalni_menu_3 = new ContextMenuStrip();
            ToolStripMenuItem vsechny_menu_3_1 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem vsechny_menu_3_2 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem vsechny_menu_3_3 = new ToolStripMenuItem(this.Texts2.OpenImage);
            vsechny_menu_3_1.Image = smallImageList.Images[53];
            vsechny_menu_3_2.Image = smallImageList.Images[19];
            vsechny_menu_3_3.Image = smallImageList.Images[54];
            vsechny_menu_3_1.Click += new System.EventHandler(this.LoadReverse_Click);
			vsechny_menu_3_2.Click += delegate(object s, EventArgs ev)
			{
				RecordLines[2] = ClearPicture(obrazek2, emptyPicture2, RecordLines[2]);
			};

			vsechny_menu_3_3.Click += delegate(object s, EventArgs ev)
			{
				OpenFile(RecordLines[2]);
			};

            lokalni_menu_3.Items.Add(vsechny_menu_3_1);
            lokalni_menu_3.Items.Add(vsechny_menu_3_2);
            lokalni_menu_3.Items.Add(vsechny_menu_3_3);
            obrazek2.ContextMenuStrip = lokalni_menu_3;
            emptyPicture2.ContextMenuStrip = lokalni_menu_3;

            // Menus for the two detail slots, 3 and 4, built the same way.
            ContextMenuStrip lokalni_menu_4 = new ContextMenuStrip();
            ToolStripMenuItem vsechny_menu_4_1 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem vsechny_menu_4_2 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem vsechny_menu_4_3 = new ToolStripMenuItem(this.Texts2.OpenImage);
            vsechny_menu_4_1.Image = smallImageList.Images[53];
            vsechny_menu_4_2.Image = smallImageList.Images[19];
            vsechny_menu_4_3.Image = smallImageList.Images[54];
            vsechny_menu_4_1.Click += new System.EventHandler(this.LoadDetail1_Click);
			vsechny_menu_4_2.Click += delegate(object s, EventArgs ev)
			{
				RecordLines[3] = ClearPicture(obrazek3, emptyPicture3, RecordLines[3]);
			};

			vsechny_menu_4_3.Click += delegate(object s, EventArgs ev)
			{
				OpenFile(RecordLines[3]);
			};

            lokalni_menu_4.Items.Add(vsechny_menu_4_1);
            lokalni_menu_4.Items.Add(vsechny_menu_4_2);
            lokalni_menu_4.Items.Add(vsechny_menu_4_3);
            obrazek3.ContextMenuStrip = lokalni_menu_4;
            emptyPicture3.ContextMenuStrip = lokalni_menu_4;

            ContextMenuStrip lokalni_menu_5 = new ContextMenuStrip();
            ToolStripMenuItem vsechny_menu_5_1 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem vsechny_menu_5_2 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem vsechny_menu_5_3 = new ToolStripMenuItem(this.Texts2.OpenImage);
            vsechny_menu_5_1.Image = smallImageList.Images[53];
            vsechny_menu_5_2.Image = smallImageList.Images[19];
            vsechny_menu_5_3.Image = smallImageList.Images[54];
            vsechny_menu_5_1.Click += new System.EventHandler(this.LoadDetail2_Click);
			vsechny_menu_5_2.Click += delegate(object s, EventArgs ev)
			{
				RecordLines[4] = ClearPicture(obrazek4, emptyPicture4, RecordLines[4]);
			};

			vsechny_menu_5_3.Click += delegate(object s, EventArgs ev)
			{
				OpenFile(RecordLines[4]);
			};

            lokalni_menu_5.Items.Add(vsechny_menu_5_1);
            lokalni_menu_5.Items.Add(vsechny_menu_5_2);
            lokalni_menu_5.Items.Add(vsechny_menu_5_3);
            obrazek4.ContextMenuStrip = lokalni_menu_5;
            emptyPicture4.ContextMenuStrip = lokalni_menu_5;

            // Each number equals the index of that box's field in a catalogue line as SaveRecord
            // writes it and LoadRecord reads it. For example, txtHmotnost is 12 and txtSirka is
            // 13, which is why the calls are not in on-screen order.
            AddFullContextMenu(txtPopis, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTyp, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyska, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSirka, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTvar, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtBarva, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCislovano, 19, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLetopocet, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobenoKusu, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobce, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLic, 24, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRub, 25, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // The note box gets only copy and paste. Its text lives in a separate Poznamky file,
            // not in a numbered field.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);

        }

        /// <summary>
        /// The order of steps matters. ApplyTexts sets this.Text to the localized title before
        /// BaseTitle captures it. ItemCode must exist before LoadRecord and CreateContextMenus.
        /// IsModified is set last so that filling the note box while loading does not open the note
        /// editor.
        /// </summary>
        private void BadgeForm_Load(object sender, System.EventArgs e)
        {
            // Shown while the catalogue and picture files are read; it is restored at the end of
            // this method.
            Cursor.Current = Cursors.WaitCursor;

            ApplyColorTheme();
            // Runs before anything indexes RecordLines 1 to 4, as LoadRecord and the picture
            // handlers do.
            PadRecordLines();
            // ReportFooter must be built before any save, because CheckLicense compares it with
            // the lines of the licence file.
            BuildReportFooter();
            ApplyTexts();

            BaseTitle = this.Text;
            // The title becomes the localized title followed by " - M - S - V" for manufacturer M,
            // series S and variant V. LoadRecord may later append the insert and edit suffixes.
            this.Text = this.Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // With manufacturer M1, series S2 and variant V3, ItemCode is M1S2V3 and the catalogue
            // is Katalogy\M1S2V3.ptr. Nothing separates the three parts.
            ItemCode = Manufacturer + Series + Variant2;

            CreateContextMenus();

            // The picker starts at today but unchecked, so SaveRecord writes empty date fields
            // unless LoadRecord found a date or the user ticks the box.
            dateZiskanoKdy.Value = System.DateTime.Now;
            dateZiskanoKdy.Checked = false;

            // A positive PageSize means an existing record to load; zero means a new record that
            // gets its number on the first save.
            if (PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                // A new record only needs IsReadOnly, which SaveRecord later uses to decide
                // whether the first record is numbered 1 or numbered by GetNextRecordNumber.
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }

            // Runs after loading so the warnings reflect the loaded values rather than the empty
            // designer boxes.
            ValidateRequiredFields();

            ConfigureToolTipTimings();

            // From here on, changes to txtPoznamkaDetail may open the note editor; see
            // txtPoznamkaDetail_TextChanged.
            IsModified = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Marks the four recommended boxes with Texts2.RecommendedItem, each through a different
        /// error provider. According to the captions in ApplyTexts these are description, year, the
        /// evidence number and the catalogue number. The width passed is each box's designer width:
        /// 235 for the long boxes, 124 for the short ones.
        /// </summary>
        private void ValidateRequiredFields()
        {
            ShowTextBoxError(txtPopis, Texts2.RecommendedItem, TextErrorProvider, TextBoxWidth, null);
            ShowTextBoxError(txtLetopocet, Texts2.RecommendedItem, RequiredErrorProvider, TextBoxWidth, null);

            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, ShortTextBoxWidth, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, ShortTextBoxWidth, null);
        }

        /// <summary>
        /// The designer wires this to txtPopis, txtLetopocet, txtEvidCislo and txtKatalogCislo.
        /// Whichever box changed, all four are rechecked.
        /// </summary>
        private void RequiredField_TextChanged(object sender, System.EventArgs e)
        {
            ValidateRequiredFields();
        }

        /// <summary>
        /// Joins five codes and a text part. CheckLicense compares the result with the first six
        /// characters of each licence line, so a match is only possible when the result is exactly
        /// six characters long.
        /// </summary>
        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.FooterPart + RarityCode;
        }
        
        /// <summary>
        /// Loads the pictures and fields of record PageSize of the current item. Picture paths come
        /// from LoadImageByExtension, given the base name ItemCode_PageSize plus a to d with no
        /// extension. Field values come from the catalogue line whose field 0 equals ItemKey and
        /// whose field 4 equals PageSize.
        /// </summary>
        private void LoadRecord()
        {
            // Same check as for a new record. SaveRecord reads IsReadOnly only once PageSize is
            // back at zero, for example after butKopirovat.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

            // For ItemCode M1S2V3 and PageSize 7 the obverse base name is Obrazky\M1S2V3_7a.
            // Whatever LoadImageByExtension returns becomes RecordLines[1].
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);

            try
            {
                // The whole catalogue is scanned, and every line that matches both key and number
                // is applied in turn. With duplicates the last one wins for text fields, while
                // check boxes are only ever set, never cleared.
                StreamReader sr = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string radek = "";
                string[] pole = null;
                while (!sr.EndOfStream)
                {
                    radek = sr.ReadLine();
                    if (!string.IsNullOrEmpty(radek))
                    {
                        pole = radek.Split(';');
                        // Field 0 holds the item key and field 4 the record number, in the order
                        // SaveRecord writes them.
                        if (System.Convert.ToString(pole[0]) == ItemKey)
                        {
                            // A non-numeric field 4, or a line with fewer than five fields, throws
                            // here. The outer catch reports it, and the rest of the file is not
                            // read.
                            if (System.Convert.ToInt32(pole[4]) == PageSize)
                            {
                                // SaveRecord replaced ';' in text with SemicolonMarker so the text
                                // would not split the line; this reverse replacement restores it.
                                txtPopis.Text = System.Convert.ToString(pole[7]).Replace(SemicolonMarker, ";");
                                txtTyp.Text = System.Convert.ToString(pole[8]).Replace(SemicolonMarker, ";");
                                txtStat.Text = System.Convert.ToString(pole[9]).Replace(SemicolonMarker, ";");
                                txtMaterial.Text = System.Convert.ToString(pole[10]).Replace(SemicolonMarker, ";");
                                txtVyska.Text = System.Convert.ToString(pole[11]).Replace(SemicolonMarker, ";");
                                txtHmotnost.Text = System.Convert.ToString(pole[12]).Replace(SemicolonMarker, ";");
                                txtSirka.Text = System.Convert.ToString(pole[13]).Replace(SemicolonMarker, ";");
                                txtTvar.Text = System.Convert.ToString(pole[14]).Replace(SemicolonMarker, ";");
                                txtAutor.Text = System.Convert.ToString(pole[15]).Replace(SemicolonMarker, ";");
                                txtLiteratura.Text = System.Convert.ToString(pole[16]).Replace(SemicolonMarker, ";");
                                txtBarva.Text = System.Convert.ToString(pole[17]).Replace(SemicolonMarker, ";");
                                // Flags are stored as DigitOne when set. Any other value,
                                // including an empty one, leaves the box unchecked.
                                if (System.Convert.ToString(pole[18]) == DigitOne)
                                {
                                    chkCislovano.Checked = true;
                                }
                                txtCislovano.Text = System.Convert.ToString(pole[19]).Replace(SemicolonMarker, ";");
                                txtLetopocet.Text = System.Convert.ToString(pole[20]).Replace(SemicolonMarker, ";");
                                txtVyrobenoKusu.Text = System.Convert.ToString(pole[21]).Replace(SemicolonMarker, ";");
                                txtVzacnost.Text = System.Convert.ToString(pole[22]).Replace(SemicolonMarker, ";");
                                txtVyrobce.Text = System.Convert.ToString(pole[23]).Replace(SemicolonMarker, ";");
                                txtLic.Text = System.Convert.ToString(pole[24]).Replace(SemicolonMarker, ";");
                                txtRub.Text = System.Convert.ToString(pole[25]).Replace(SemicolonMarker, ";");
                                txtCena.Text = System.Convert.ToString(pole[26]).Replace(SemicolonMarker, ";");
                                // Fields 27 to 29, 31 to 33 and 36 to 38 are skipped, because
                                // SaveRecord writes them empty for this record type.
                                txtUlozeni.Text = System.Convert.ToString(pole[30]).Replace(SemicolonMarker, ";");
                                txtKatalogCislo.Text = System.Convert.ToString(pole[34]).Replace(SemicolonMarker, ";");
                                txtEvidCislo.Text = System.Convert.ToString(pole[35]).Replace(SemicolonMarker, ";");
                                txtAktualniCena.Text = System.Convert.ToString(pole[39]).Replace(SemicolonMarker, ";");
                                txtProdejniCena.Text = System.Convert.ToString(pole[40]).Replace(SemicolonMarker, ";");

                                if (System.Convert.ToString(pole[41]) == DigitOne)
                                {
                                    chkMimoSbirku.Checked = true;
                                }

                                // The note file Poznamky\ItemCode_PageSize.ptr takes precedence.
                                // Field 42 is read only when that file gives no text, and both
                                // save branches write field 42 empty.
                                txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                                if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                                {
                                    txtPoznamkaDetail.Text = System.Convert.ToString(pole[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                                }
                                
                                // Only this multiline box and the note also turn EnterMarker back
                                // into line breaks.
                                txtZiskanoKde.Text = System.Convert.ToString(pole[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                                txtZiskanoStav.Text = System.Convert.ToString(pole[47]).Replace(SemicolonMarker, ";");
                                txtZiskanoCena.Text = System.Convert.ToString(pole[48]).Replace(SemicolonMarker, ";");
                                // Fields 49, 50 and 51 hold year, month and day. An empty year
                                // means no date and leaves the picker unchecked. A year with an
                                // invalid month or day throws, and the catch ends loading.
                                if (!string.IsNullOrEmpty(System.Convert.ToString(pole[49])))
                                {
                                    this.dateZiskanoKdy.Value = new System.DateTime(System.Convert.ToInt32(pole[49]), System.Convert.ToInt32(pole[50]), System.Convert.ToInt32(pole[51]));
                                    this.dateZiskanoKdy.Checked = true;
                                }

                                // A record marked Closed (field 53) or Deleted (field 54) locks
                                // the form through LockFormForReadOnly. The menu handled by
                                // UnlockRecordMenu_Click can clear both flags again.
                                if (System.Convert.ToString(pole[53]) == DigitOne)
                                {
                                    chkUzavreno.Checked = true;
                                    LockFormForReadOnly(this, obrazek1, emptyPicture1, obrazek2, emptyPicture2, obrazek3, emptyPicture3, obrazek4, emptyPicture4, null, null);
                                }

                                if (System.Convert.ToString(pole[54]) == DigitOne)
                                {
                                    chkSmazano.Checked = true;
                                    LockFormForReadOnly(this, obrazek1, emptyPicture1, obrazek2, emptyPicture2, obrazek3, emptyPicture3, obrazek4, emptyPicture4, null, null);
                                }

                                // Field 55 holds the date the record was first written. It is kept
                                // in SourceNotes so that an update writes it back unchanged, and
                                // it is shown in the title after EntryInsertedSuffix.
                                if (!(string.IsNullOrEmpty(System.Convert.ToString(pole[55]))))
                                {
                                    SourceNotes = System.Convert.ToString(pole[55]);

                                    this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                                }

                                // Field 56 holds the date of the last update, written by the
                                // update branch of SaveRecord.
                                if (!(string.IsNullOrEmpty(System.Convert.ToString(pole[56]))))
                                {
                                    this.Text = this.Text + Texts2.EntryLastEditedSuffix + System.Convert.ToString(pole[56]);
                                }

                                // Shorter lines may lack field 57. The empty catch lets such lines
                                // load with the do-not-print box unchecked.
                                try
                                {
                                    if (System.Convert.ToString(pole[57]) == DigitOne)
                                    {
                                        chkNetisknout.Checked = true;
                                    }
                                }
                                catch
                                { 
                                }
                            }
                        }
                    }
                }
                // Closed only when the loop completes; the outer catch also handles the case where
                // the file cannot be opened.
                sr.Close();
            }
            catch (System.Exception excpt)
            {
                // Any failure while reading, including a missing catalogue file, is only reported.
                // Fields already filled keep their values.
                System.Windows.Forms.MessageBox.Show(excpt.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns true when a line in Nastaveni\Eula.ptr starts with ReportFooter and carries a
        /// key that IsLicenseKeyValid accepts for this machine; in that case UseFormattedCodes is
        /// cleared. A rejected matching line sets UseFormattedCodes and the result to false, but
        /// the scan continues, so a later valid line still wins. An exception in reading, such as a
        /// missing Eula.ptr, sets UseFormattedCodes and returns false.
        /// </summary>
        private bool CheckLicense()
        {
            bool spravne = true;

            StreamReader sr1 = null;

            try
            {
                string motherboardSN = string.Empty;

                try
                {
                    // The first source is the serial property of Texts2.HardwareInfo. A value that
                    // is blank once spaces are removed counts as missing.
                    motherboardSN = (string)Texts2.HardwareInfo[Texts2.SerialNumberProperty];
                    string k1 = motherboardSN.Replace(" ", "");
                    if (string.IsNullOrEmpty(k1))
                    {
                        motherboardSN = string.Empty;
                    }

                    // Fallback chain: first the base board query. If its value is blank or
                    // contains InvalidSerialMarker, the FallbackSearcher query is used.
                    // FallbackSerial or DefaultSerial apply when a query throws.
                    if (string.IsNullOrEmpty(motherboardSN))
                    {
                        try
                        {
                            ManagementObjectCollection mbc1 = Texts2.BaseBoardSearcher.Get();
                            string motherboardSN1 = "";
                            // When the query returns several objects, each one overwrites the
                            // previous value, so only the last counts.
                            foreach (ManagementObject mo1 in mbc1)
                            {
                                motherboardSN1 = mo1[Texts2.SerialNumberProperty].ToString();
                            }

                            string k2 = motherboardSN1.Replace(" ", "");
                            if (string.IsNullOrEmpty(k2))
                            {
                                motherboardSN1 = string.Empty;
                            }

                            if (motherboardSN1.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(motherboardSN1))
                            {
                                motherboardSN = motherboardSN1;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection mbc2 = Texts2.FallbackSearcher.Get();
                                    string motherboardSN2 = "";
                                    foreach (ManagementObject mo2 in mbc2)
                                    {
                                        motherboardSN2 = mo2[Texts2.FallbackProperty].ToString();
                                    }

                                    motherboardSN = motherboardSN2;
                                }
                                catch
                                {
                                    motherboardSN = Texts2.FallbackSerial;
                                }
                            }
                        }
                        catch
                        {
                            motherboardSN = Texts2.DefaultSerial;
                        }
                    }
                }
                catch
                {
                    // Reached when reading or trimming the first source throws. It runs the same
                    // board-then-fallback chain as above.
                    try
                    {
                        ManagementObjectCollection mbc1 = Texts2.BaseBoardSearcher.Get();
                        string motherboardSN1 = "";
                        foreach (ManagementObject mo1 in mbc1)
                        {
                            motherboardSN1 = mo1[Texts2.SerialNumberProperty].ToString();
                        }

                        string k2 = motherboardSN1.Replace(" ", "");
                        if (string.IsNullOrEmpty(k2))
                        {
                            motherboardSN1 = string.Empty;
                        }

                        if (motherboardSN1.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(motherboardSN1))
                        {
                            motherboardSN = motherboardSN1;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection mbc2 = Texts2.FallbackSearcher.Get();
                                string motherboardSN2 = "";
                                foreach (ManagementObject mo2 in mbc2)
                                {
                                    motherboardSN2 = mo2[Texts2.FallbackProperty].ToString();
                                }

                                motherboardSN = motherboardSN2;
                            }
                            catch
                            {
                                motherboardSN = Texts2.FallbackSerial;
                            }
                        }
                    }
                    catch
                    {
                        motherboardSN = Texts2.DefaultSerial;
                    }
                }

                // Opened only once the serial is known. The finally block closes it on every path,
                // including the early return.
                sr1 = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                string radek = "";
                while (!sr1.EndOfStream)
                {
                    radek = sr1.ReadLine();
                    if (!string.IsNullOrEmpty(radek))
                    {
                        // Only lines of at least ten characters are considered: six for the footer
                        // prefix and at least four for the key that follows it.
                        if (radek.Length > 9)
                        {
                            if (radek.Substring(0, 6) == ReportFooter)
                            {
                                // Both the serial found above and GetHardwareSerial's value are
                                // offered, so a key issued for either one is accepted.
                                if (IsLicenseKeyValid(motherboardSN, GetHardwareSerial(), radek.Substring(6, radek.Length - 6)) == false)
                                {
                                    UseFormattedCodes = true;
                                    spravne = false;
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
            }
            catch
            {
                UseFormattedCodes = true;
                spravne = false;
            }
            finally
            {
                if (sr1 != null)
                {
                    sr1.Close();
                }

            }

            return spravne;
        }

        /// <summary>
        /// Same board-then-fallback chain as CheckLicense, but without the Texts2.HardwareInfo
        /// step. If the board query itself throws, it goes straight to FallbackSearcher, and
        /// DefaultSerial is the last resort.
        /// </summary>
        private string GetHardwareSerial()
        {
            string cislo = string.Empty;

            try
            {
                ManagementObjectCollection mbc1 = Texts2.BaseBoardSearcher.Get();
                string motherboardSN1 = "";
                foreach (ManagementObject mo1 in mbc1)
                {
                    motherboardSN1 = mo1[Texts2.SerialNumberProperty].ToString();
                }

                string k2 = motherboardSN1.Replace(" ", "");
                if (string.IsNullOrEmpty(k2))
                {
                    motherboardSN1 = string.Empty;
                }

                if (motherboardSN1.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(motherboardSN1))
                {
                    cislo = motherboardSN1;

                }
                else
                {
                    try
                    {
                        ManagementObjectCollection mbc2 = Texts2.FallbackSearcher.Get();
                        string motherboardSN2 = "";
                        foreach (ManagementObject mo2 in mbc2)
                        {
                            motherboardSN2 = mo2[Texts2.FallbackProperty].ToString();
                        }
                        cislo = motherboardSN2;
                    }
                    catch
                    {
                        cislo = Texts2.FallbackSerial;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection mbc2 = Texts2.FallbackSearcher.Get();
                    string motherboardSN2 = "";
                    foreach (ManagementObject mo2 in mbc2)
                    {
                        motherboardSN2 = mo2[Texts2.FallbackProperty].ToString();
                    }

                    cislo = motherboardSN2;
                }
                catch
                {
                    cislo = Texts2.DefaultSerial;
                }
            }

            return cislo;
        }

        /// <summary>
        /// Writes the form to the catalogue. An existing record (PageSize above zero) is rewritten
        /// through Temp\ItemCode.ptr; a new one is appended and given its number. Errors set
        /// saveFailed and show the exception. Callers detect failure through saveFailed, through
        /// PageSize still being below 1, or, in butPresunout, through SourceNotes still being
        /// empty.
        /// </summary>
        private void SaveRecord()
        {
            
            // The licence is checked only while UseFormattedCodes is false. A failed check cancels
            // and closes the form without writing anything and without setting saveFailed.
            if (UseFormattedCodes == false)
            {
                if (CheckLicense() == false)
                {
                    System.Windows.Forms.MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }

            // Flags are written as DigitOne or left empty, which is what LoadRecord compares
            // against. The numbered flag further down uses DigitZero instead of empty.
            string smazano = string.Empty;
            string uzavreno = string.Empty;
            string mimosbirku = string.Empty;
            string netisknout = string.Empty;
            if (chkSmazano.Checked)
            {
                smazano = DigitOne;
            }

            if (chkUzavreno.Checked)
            {
                uzavreno = DigitOne;
            }

            if (chkMimoSbirku.Checked)
            {
                mimosbirku = DigitOne;
            }

            if (chkNetisknout.Checked)
            {
                netisknout = DigitOne;
            }

            try
            {
                string kdy = string.Empty;
                string kdy1 = string.Empty;
                string kdy2 = string.Empty;


                // An unchecked picker leaves fields 49 to 51 empty, which LoadRecord reads as no
                // date.
                if (dateZiskanoKdy.Checked)
                {
                    kdy = dateZiskanoKdy.Value.Year.ToString();
                    kdy1 = dateZiskanoKdy.Value.Month.ToString();
                    kdy2 = dateZiskanoKdy.Value.Day.ToString();
                }

                string cislovano = DigitZero;
                if (chkCislovano.Checked)
                {
                    cislovano = DigitOne;
                }

                // Day-month-year without zero padding, so the fifth of March is written as 5-3-
                // followed by the year.
                string uprava = System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString();

                // Existing record: the whole file is rewritten so that the old line for this
                // number is replaced.
                if (PageSize > 0)
                {
                    StringBuilder line1 = new StringBuilder();
                    // The list returned here supplies the other lines. They are written first and
                    // the edited record last, so an edited record moves to the end of the file.
                    List<string> results = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    // Opened for overwriting, so anything left in the temp file by an earlier save
                    // is discarded.
                    StreamWriter sw1 = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8);

                    try
                    {
                        foreach (string process in results)
                        {
                            // The builder is emptied before each line so that exactly one line is
                            // written per pass.
                            line1.Remove(0, line1.Length);
                            line1.AppendLine(process);
                            sw1.Write(line1.ToString());
                        }

                        // Counting separators, this line has fields 0 to 57: 0 key, 4 number, 7 to
                        // 26 the main text fields, 30 txtUlozeni, 34 txtKatalogCislo, 35
                        // txtEvidCislo, 39 and 40 prices, 41 not in collection, 46 to 48
                        // acquisition, 49 to 51 date, 53 closed, 54 deleted, 55 insertion date, 56
                        // this edit's date, 57 do not print. All other fields stay empty, and
                        // LoadRecord reads the same indexes.
                        line1.Remove(0, line1.Length);
                        line1.AppendLine(
                            ItemKey + FieldSeparator2
                            + Manufacturer + FieldSeparator2
                            + Series + FieldSeparator2
                            + Variant2 + FieldSeparator2
                            + System.Convert.ToString(PageSize) + FieldSeparator2
                            + DigitOne + FieldSeparator2
                            + FieldSeparator2
                            + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtSirka.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtTvar.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + cislovano + FieldSeparator2
                            + txtCislovano.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLetopocet.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyrobenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + mimosbirku + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
                            + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + kdy + FieldSeparator2
                            + kdy1 + FieldSeparator2
                            + kdy2 + FieldSeparator2
                            + FieldSeparator2
                            + uzavreno + FieldSeparator2
                            + smazano + FieldSeparator2
                            + SourceNotes + FieldSeparator2
                            + uprava + FieldSeparator2
                            + netisknout + FieldSeparator2
                        );

                        // AppendLine's line break and any CR or LF inside a field are removed so
                        // the record stays on one line, then a single CRLF ends it. The line
                        // breaks of txtZiskanoKde were already turned into EnterMarker, so they
                        // survive.
                        sw1.Write(line1.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        sw1.Close();
                    }
                    finally
                    {
                        if (sw1 != null)
                        {
                            sw1.Dispose();
                        }
                    }

                    // Only after the temp file is complete does it replace the catalogue.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    // Reached only after File.Copy succeeded, so the temp file is removed only
                    // once the catalogue holds the new content.
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");

                    // The note goes to its own file, named with ItemCode_PageSize like the
                    // pictures, instead of into field 42.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // New record: choose its number. When IsFileMissing reported the catalogue as
                    // missing, the record becomes number 1, and the append below creates the file.
                    if (IsReadOnly == true)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        // Otherwise GetNextRecordNumber derives the number from the existing
                        // catalogue.
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }

                    StringBuilder line1 = new StringBuilder();
                    // Opened in append mode, which creates the file when it does not exist.
                    StreamWriter sw1 = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8);
                    try
                    {
                        // Same field layout as the update branch, except that field 55 receives
                        // today's date as the insertion date and field 56 stays empty until the
                        // record is next updated.
                        line1.AppendLine(
                            ItemKey + FieldSeparator2
                            + Manufacturer + FieldSeparator2
                            + Series + FieldSeparator2
                            + Variant2 + FieldSeparator2
                            + System.Convert.ToString(PageSize) + FieldSeparator2
                            + DigitOne + FieldSeparator2
                            + FieldSeparator2
                            + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtSirka.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtTvar.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + cislovano + FieldSeparator2
                            + txtCislovano.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLetopocet.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyrobenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + mimosbirku + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
                            + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + kdy + FieldSeparator2
                            + kdy1 + FieldSeparator2
                            + kdy2 + FieldSeparator2
                            + FieldSeparator2
                            + uzavreno + FieldSeparator2
                            + smazano + FieldSeparator2
                            + uprava + FieldSeparator2
                            + FieldSeparator2
                            + netisknout + FieldSeparator2
                        );

                        sw1.Write(line1.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        sw1.Close();

                        // SourceNotes is set only after a successful write, and butPresunout
                        // relies on this to tell whether the new record was created.
                        SourceNotes = uprava;
                    }
                    finally
                    {
                        if (sw1 != null)
                        {
                            sw1.Dispose();
                        }
                    }

                    // The catalogue now exists, so later new records in this session are numbered
                    // by GetNextRecordNumber.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (System.Exception excpt)
            {
                saveFailed = true;
                System.Windows.Forms.MessageBox.Show(excpt.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Replaces the designer captions with localized texts. The empty catch means a failure
        /// part way through leaves the remaining captions at their designer values. It must run
        /// before BadgeForm_Load takes BaseTitle, because it sets this.Text.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                this.Text = Texts2.Badge;

                gbLic.Text = Texts2.Obverse;
                gbRub.Text = Texts2.Reverse;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;

                lblPopis.Text = Texts2.Description;
                lblTyp.Text = Texts2.Type;
                lblStat.Text = Texts2.State;

                lblMaterial.Text = Texts2.Material;
                lblVyska.Text = Texts2.Height;
                lblMilimetruVyska.Text = Texts2.Millimeters;
                lblSirka.Text = Texts2.Width;
                lblMilimetruSirka.Text = Texts2.Millimeters;
                lblHmotnost.Text = Texts2.Weight;
                lblGramu.Text = Texts2.Grams;
                lblTvar.Text = Texts2.Shape;
                lblBarva.Text = Texts2.Color;
                lblLic.Text = Texts2.Obverse;
                lblRub.Text = Texts2.Reverse;

                chkCislovano.Text = Texts2.Numbered;

                lblLetopocet.Text = Texts2.YearNumber;

                lblVzacnost.Text = Texts2.Rarity;
                lblAutor.Text = Texts2.Author;
                lblLiteratura.Text = Texts2.Literature;
                lblVyrobce.Text = Texts2.Manufacturer;
                lblVyrobenoKusu.Text = Texts2.ProducedPieces;
                lblCena.Text = Texts2.Price;

                // The same box gets a different caption depending on ShowImages.
                if (ShowImages)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }
                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                lblUlozeni.Text = Texts2.Saving;
                lblPoznamkaDetail.Text = Texts2.Note;

                gbZiskano.Text = Texts2.Acquired;
                lblDatumZiskani.Text = Texts2.Date;
                lblKdeZiskano.Text = Texts2.Where;
                lblStavZiskano.Text = Texts2.Quality;
                lblCenaZiskano.Text = Texts2.Prices;

                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                chkMimoSbirku.Text = Texts2.NotInCollection;
                chkNetisknout.Text = Texts2.DoNotPrint;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butCeny.Text = Texts2.Prices;
                butFotografie.Text = Texts2.Photos;
            }
            catch
            {
            }

        }
        
        /// <summary>
        /// Returns the path to store in the slot's RecordLines entry. A closed or deleted record
        /// returns empty at once. With openExisting true and a path already in the slot, the file
        /// is opened with its associated program and the same path is returned, so the caller's
        /// assignment changes nothing.
        /// </summary>
        private string SelectPicture(PictureBox picture, PictureBox emptyPicture, string suffix, bool openExisting)
        {
            if (chkSmazano.Checked || chkUzavreno.Checked)
            {
                return string.Empty;
            }

            string uri = string.Empty;

            if (openExisting)
            {
                // The slot is found from the control's Name, so these checks depend on the
                // designer names obrazek1 to obrazek4.
                if (picture.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1]))
                {
                    System.Diagnostics.Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }
                
                if (picture.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2]))
                {
                    System.Diagnostics.Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }

                if (picture.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3]))
                {
                    System.Diagnostics.Process.Start(RecordLines[3]);
                    return RecordLines[3];
                }

                if (picture.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4]))
                {
                    System.Diagnostics.Process.Start(RecordLines[4]);
                    return RecordLines[4];
                }
            }

            OpenFileDialog dialog = new OpenFileDialog();

            // Five filters, one per extension, each captioned with Texts2.Images; FilterIndex 1
            // preselects .jpg.
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                uri = dialog.FileName;
                string s1 = dialog.SafeFileName;
                // GetLastSegment's result for '.', lower-cased, becomes the extension of the
                // stored copy.
                string fileformat = GetLastSegment(s1, '.');
                fileformat = fileformat.ToLower();

                // The picture is shown from the chosen file at once, before it is moved into the
                // image folder.
                picture.ImageLocation = uri;
                picture.Visible = true;
                emptyPicture.Visible = false;

                // A new record is saved first so it has a number for the file name. If it still
                // has none after that, the slot is left empty.
                if (PageSize < 1)
                {
                    SaveRecord();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }

                // For ItemCode M1S2V3, PageSize 7, suffix "a." and extension jpg, the stored name
                // is M1S2V3_7a.jpg, and the returned path is AppFolder\Obrazky\M1S2V3_7a.jpg
                // rather than the source file.
                MoveImageToFolder(uri, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + fileformat, s1, string.Empty);
                uri = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + fileformat;
            }
            else
            {
                // A cancelled dialog returns the slot's current path, so the caller's assignment
                // keeps it.
                if (suffix == "a.")
                {
                    uri = RecordLines[1];
                }

                if (suffix == "b.")
                {
                    uri = RecordLines[2];
                }

                if (suffix == "c.")
                {
                    uri = RecordLines[3];
                }

                if (suffix == "d.")
                {
                    uri = RecordLines[4];
                }
            }
            
            return uri;
        }

        /// <summary>
        /// The Insert menu entry always opens the file dialog, even when the obverse slot already
        /// has a picture.
        /// </summary>
        private void LoadObverse_Click(object sender, System.EventArgs e)
        {
			RecordLines[1] = SelectPicture(obrazek1, emptyPicture1, "a.", false);
        }

        private void LoadReverse_Click(object sender, System.EventArgs e)
        {
			RecordLines[2] = SelectPicture(obrazek2, emptyPicture2, "b.", false);
        }

        private void LoadDetail1_Click(object sender, System.EventArgs e)
        {
			RecordLines[3] = SelectPicture(obrazek3, emptyPicture3, "c.", false);
        }

        private void LoadDetail2_Click(object sender, System.EventArgs e)
        {
			RecordLines[4] = SelectPicture(obrazek4, emptyPicture4, "d.", false);
        }

        /// <summary>
        /// Turns the form into a new record that carries the current field values. After
        /// EditItemDetails returns true, PageSize becomes 0, and the pictures and SourceNotes are
        /// cleared. The next save then appends a new line instead of rewriting this one.
        /// </summary>
        private void butKopirovat_Click(object sender, System.EventArgs e)
        {
            // With UseFormattedCodes set, copying stops once CountCatalogRecords exceeds 49, that
            // is at 50 lines across all catalogue files.
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // When this returns false nothing changes, and the form still edits the original
            // record.
            if (EditItemDetails(Texts2) == true)
            {
                PageSize = 0;

                // Each slot shows its placeholder and loses its path, so the copy does not share
                // the source record's pictures.
                emptyPicture1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;

                emptyPicture2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;

                emptyPicture3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = string.Empty;

                emptyPicture4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = string.Empty;

                // Cleared so the copy does not carry the source's insertion date; SaveRecord sets
                // it afresh once the new line is written.
                SourceNotes = string.Empty;
            }
        }

        /// <summary>
        /// The buttons are disabled during the save so a second click cannot start another save. On
        /// failure they are re-enabled and the form stays open with its content.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, System.EventArgs e)
        {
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
            // Reached only when the catch in SaveRecord did not run.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Maps every character of serial through a fixed table of Texts2 and class tokens, with
        /// unmatched characters taking AltCodeDefault, and compares the joined result with
        /// expectedKey. A match also needs AreEqualIfEnabled to return true. Despite the variable
        /// name, the result is true for an accepted key, and an empty serial gives false.
        /// </summary>
        private bool MatchesAlternateKey(string serial, string expectedKey)
        {
            bool chybne = false;
            if (!string.IsNullOrEmpty(serial))
            {
                string dskf1 = string.Empty;

                for (int i = 0; i < serial.Length; i++)
                {
                    string pismeno = string.Empty;
                    pismeno = serial.Substring(i, 1);

                    if (pismeno == Texts2.KeySymbol1)
                    {
                        dskf1 = dskf1 + Texts2.AltCode1;
                    }
                    else if (pismeno == Texts2.KeySymbol2)
                    {
                        dskf1 = dskf1 + RArsFormat;
                    }
                    else if (pismeno == Texts2.KeySymbol3)
                    {
                        dskf1 = dskf1 + Texts2.AltCode2;
                    }
                    else if (pismeno == Texts2.KeySymbol4)
                    {
                        dskf1 = dskf1 + Texts2.AltCode3;
                    }
                    else if (pismeno == PatternTokenFive)
                    {
                        dskf1 = dskf1 + PatternTokenSgr;
                    }
                    else if (pismeno == PatternTokenSix)
                    {
                        dskf1 = dskf1 + Texts2.AltCode4;
                    }
                    else if (pismeno == PatternTokenSeven)
                    {
                        dskf1 = dskf1 + PatternTokenCs;
                    }
                    else if (pismeno == Texts2.KeySymbol5)
                    {
                        dskf1 = dskf1 + PatternTokenWe21;
                    }
                    else if (pismeno == Texts2.KeySymbol6)
                    {
                        dskf1 = dskf1 + PatternTokenWe;
                    }
                    else if (pismeno == PatternTokenZero)
                    {
                        dskf1 = dskf1 + Texts2.AltCode5;
                    }
                    else if (pismeno == PatternTokenDash)
                    {
                        dskf1 = dskf1 + Texts2.AltCode6;
                    }
                    else if (pismeno == PatternTokenOLetter)
                    {
                        dskf1 = dskf1 + Texts2.AltCode7;
                    }
                    else if (pismeno == Texts2.KeySymbol7)
                    {
                        dskf1 = dskf1 + Texts2.AltCode8;
                    }
                    else if (pismeno == PatternTokenMLetter)
                    {
                        dskf1 = dskf1 + Texts2.AltCode8;
                    }
                    else if (pismeno == PatternTokenALetter)
                    {
                        dskf1 = dskf1 + PatternTokenTO0;
                    }
                    else if (pismeno == Texts2.KeySymbol8)
                    {
                        dskf1 = dskf1 + PatternTokenWetO;
                    }
                    else if (pismeno == PatternTokenCLetter)
                    {
                        dskf1 = dskf1 + Texts2.AltCode6;
                    }
                    else if (pismeno == Texts2.KeySymbol9)
                    {
                        dskf1 = dskf1 + Texts2.AltCode5;
                    }
                    else if (pismeno == PatternTokenFLetter)
                    {
                        dskf1 = dskf1 + PatternToken27ap;
                    }
                    else
                    {
                        dskf1 = dskf1 + Texts2.AltCodeDefault;
                    }
                }

                if (dskf1 == expectedKey)
                {
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckValue) == true)
                    {
                        chybne = true;
                    }
                }
            }

            return chybne;
        }

        /// <summary>
        /// Accepts the key when the alternate table in MatchesAlternateKey matches either serial.
        /// Otherwise it applies a second character table to boardSerial only. A match there must
        /// also pass AreEqualIfEnabled and appear in the list that IsAcceptedKey checks.
        /// </summary>
        private bool IsLicenseKeyValid(string boardSerial, string hardwareSerial, string expectedKey)
        {
            bool chybne = false;

            if (MatchesAlternateKey(boardSerial, expectedKey))
            {
                return true;
            }

            if (MatchesAlternateKey(hardwareSerial, expectedKey))
            {
                return true;
            }
            
            if (!string.IsNullOrEmpty(boardSerial))
            {
                string encusj = string.Empty;
                
                for (int i = 0; i < boardSerial.Length; i++)
                {
                    string pismeno = string.Empty;
                    
                    pismeno = boardSerial.Substring(i, 1);

                    if (pismeno == Texts2.KeySymbol1)
                    {
                        encusj = encusj + Texts2.KeyCode1;
                    }
                    else if (pismeno == Texts2.KeySymbol2)
                    {
                        encusj = encusj + ZprFormat;
                    }
                    else if (pismeno == Texts2.KeySymbol3)
                    {
                        encusj = encusj + Texts2.KeyCode2;
                    }
                    else if (pismeno == Texts2.KeySymbol4)
                    {
                        encusj = encusj + Texts2.KeyCode3;
                    }
                    else if (pismeno == PatternTokenFive)
                    {
                        encusj = encusj + PatternTokenF;
                    }
                    else if (pismeno == PatternTokenSix)
                    {
                        encusj = encusj + Texts2.KeyCode4;
                    }
                    else if (pismeno == PatternTokenSeven)
                    {
                        encusj = encusj + PatternTokenA;
                    }
                    else if (pismeno == Texts2.KeySymbol5)
                    {
                        encusj = encusj + PatternTokenRWe;
                    }
                    else if (pismeno == Texts2.KeySymbol6)
                    {
                        encusj = encusj + PatternTokenDigits;
                    }
                    else if (pismeno == PatternTokenZero)
                    {
                        encusj = encusj + Texts2.KeyCode5;
                    }
                    else if (pismeno == PatternTokenDash)
                    {
                        encusj = encusj + Texts2.KeyCode6;
                    }
                    else if (pismeno == PatternTokenOLetter)
                    {
                        encusj = encusj + Texts2.KeyCode7;
                    }
                    else if (pismeno == Texts2.KeySymbol7)
                    {
                        encusj = encusj + Texts2.KeyCode8;
                    }
                    else if (pismeno == PatternTokenMLetter)
                    {
                        encusj = encusj + Texts2.KeyCode9;
                    }
                    else if (pismeno == PatternTokenALetter)
                    {
                        encusj = encusj + PatternTokenO0tR;
                    }
                    else if (pismeno == Texts2.KeySymbol8)
                    {
                        encusj = encusj + PatternTokenO0R;
                    }
                    else if (pismeno == PatternTokenCLetter)
                    {
                        encusj = encusj + PatternTokenO0t;
                    }
                    else if (pismeno == Texts2.KeySymbol9)
                    {
                        encusj = encusj + Texts2.KeyCode10;
                    }
                    else if (pismeno == PatternTokenFLetter)
                    {
                        encusj = encusj + PatternToken26tw;
                    }
                    else
                    {
                        encusj = encusj + Texts2.KeyCodeDefault;
                    }
                }

                // Same comparison as in MatchesAlternateKey, but with the encoding built by the
                // second table.
                if (encusj == expectedKey)
                {
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckValue) == true)
                    {
                        chybne = true;
                    }
                }
            

                // Runs only after a match, so the list lookup can still reject a key that the
                // table produced.
                if (chybne == true)
                {
                    chybne = IsAcceptedKey(encusj);
                    
                }
            }

            return chybne;
        }

        /// <summary>
        /// Splits a Texts2 list at ';' and returns true when key equals one entry exactly. An empty
        /// key matches only an empty entry, such as one produced by two adjacent separators.
        /// </summary>
        private bool IsAcceptedKey(string key)
        {
            bool chybne = false;

            string[] pole_ano = null;
            pole_ano = Texts2.jfherukfgkjhfjkdf.Split(';');

            foreach (string prvek_pole in pole_ano)
            {
                if (key == prvek_pole)
                {
                    return true;
                }
            }

            return chybne;
        }

        /// <summary>
        /// Saves and keeps the form open. A record saved as closed or deleted is locked, and the
        /// save buttons stay disabled. Otherwise the buttons are re-enabled, including after a
        /// failed save.
        /// </summary>
        private void butUlozit_Click(object sender, System.EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            SaveRecord();

            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(this, obrazek1, emptyPicture1, obrazek2, emptyPicture2, obrazek3, emptyPicture3, obrazek4, emptyPicture4, null, null);
                return;
            }

            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        /// <summary>
        /// Closes without saving, so any edits since the last save are not written.
        /// </summary>
        private void butZavrit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Counts every line of every catalogue file except Zenrilin.ptr, empty lines included.
        /// This total is what the demo limit uses.
        /// </summary>
        private int CountCatalogRecords()
        {
            int pocet = 0;

            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(AppFolder + "\\Katalogy\\");
            foreach (System.IO.FileInfo fi in di.GetFiles("*.ptr"))
            {
                string s = fi.Name;
                // Zenrilin.ptr is skipped by exact, case-sensitive name comparison.
                if (s != "Zenrilin.ptr")
                {
                    StreamReader sr = new StreamReader(AppFolder + "\\Katalogy\\" + s);
                    while (!sr.EndOfStream)
                    {
                        // Lines are not parsed, so deleted and closed records add to the total
                        // too.
                        sr.ReadLine();
                        pocet = pocet + 1;
                    }
                    sr.Close();
                }
            }

            return pocet;
        }

        private void butCeny_Click(object sender, System.EventArgs e)
        {
            // The price editor needs a saved record number, so a new record must be saved first.
            if (PageSize == 0)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            PriceEditorForm dialog = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Moves the record to another item. It is first saved as deleted under its current number.
        /// EditItemDetails may then change the item, and the record is saved again as a new record
        /// there, with its pictures and price file carried over. Cancelling EditItemDetails saves
        /// the original back undeleted.
        /// </summary>
        private void butPresunout_Click(object sender, System.EventArgs e)
        {
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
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

            // The old code, number and identity are kept so files can be found under their old
            // names and the original can be restored.
            string s1 = ItemCode;
            int i1 = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;

            if (EditItemDetails(Texts2) == true)
            {
                // PageSize 0 makes the next SaveRecord append a new record to the catalogue of the
                // ItemCode now in effect.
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
                    ItemCode = s1;
                    PageSize = i1;
                    SourceNotes = oldSourceNotes;
                    // This saves the restored record at its old number with Deleted unchecked,
                    // undoing the first save.
                    SaveRecord();
                    return;
                }

                // Each picture is moved under the new name ItemCode_PageSize plus its letter,
                // keeping the lower-cased extension. For new ItemCode N1 and number 3, an obverse
                // jpg becomes Obrazky\N1_3a.jpg.
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    string fileformat = GetLastSegment(RecordLines[1], '.');
                    fileformat = fileformat.ToLower();
                    string s1a = GetLastSegment(RecordLines[1], '\\');
                    emptyPicture1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + fileformat, s1a, string.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + fileformat;
                }

                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string fileformat = GetLastSegment(RecordLines[2], '.');
                    fileformat = fileformat.ToLower();
                    string s1a = GetLastSegment(RecordLines[2], '\\');
                    emptyPicture2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + fileformat, s1a, string.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + fileformat;
                }

                if (!string.IsNullOrEmpty(RecordLines[3]))
                {
                    string fileformat = GetLastSegment(RecordLines[3], '.');
                    fileformat = fileformat.ToLower();
                    string s1a = GetLastSegment(RecordLines[3], '\\');
                    emptyPicture3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + fileformat, s1a, string.Empty);
                    RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c." + fileformat;
                }

                if (!string.IsNullOrEmpty(RecordLines[4]))
                {
                    string fileformat = GetLastSegment(RecordLines[4], '.');
                    fileformat = fileformat.ToLower();
                    string s1a = GetLastSegment(RecordLines[4], '\\');
                    emptyPicture4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + fileformat, s1a, string.Empty);
                    RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d." + fileformat;
                }

                // The price file Ceny\oldCode_oldNumber.ptr is moved only when IsFileMissing
                // reports it present, and it is renamed to the new code and number.
                if (IsFileMissing(AppFolder + "\\Ceny\\" + s1 + "_" + i1.ToString() + ".ptr") == false)
                {
                    string srcName = s1 + "_" + i1.ToString() + ".ptr";
                    string srcPathAndName = AppFolder + "\\Ceny\\" + s1 + "_" + i1.ToString() + ".ptr";
                    MoveImageSafely(srcPathAndName, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", srcName, "Ceny");
                }

                CopyAllImageFormats(AppFolder, s1, ItemCode, i1, PageSize);
            }
            else
            {
                // EditItemDetails was cancelled: undo the Deleted flag set at the start and save
                // the record back in place.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }

        /// <summary>
        /// Opens the note editor once the note exceeds 265 characters. ShowToolTips acts as a
        /// one-shot guard: after the dialog it is false, so the change caused by copying the
        /// dialog's text back is ignored and only sets it back to true. If the copied text equals
        /// the old text, no change event follows, and the next event is the one skipped.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, System.EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    // Example: pasting text that brings the note to 266 characters opens the
                    // dialog; at 265 characters it does not.
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {

                        // The dialog receives the box itself, the 265-character threshold and the
                        // box's MaxLength of 5000.
                        NoteEditorDialog dialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        dialog.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = dialog.txtNote.Text;
                        // Puts the caret after the last character so typing continues at the end
                        // of the returned text.
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Same check when the note box gains focus, so a note already longer than 265 characters,
        /// for example one loaded from the note file, opens in the editor on entry.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, System.EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {

                        NoteEditorDialog dialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        dialog.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = dialog.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Double-clicking opens the editor at any length; 0 is passed where the other handlers
        /// pass 265.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, System.EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {

                    NoteEditorDialog dialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                    dialog.ShowDialog();
                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = dialog.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        private void butFotografie_Click(object sender, System.EventArgs e)
        {
            // Like the prices button, this needs a saved record number.
            if (PageSize == 0)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // The photo form also receives the Closed and Deleted flags and IsExporting.
            PhotoForm dialog = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            dialog.ShowDialog();
        }

        private void butDokumenty_Click(object sender, System.EventArgs e)
        {
           
        }

        /// <summary>
        /// Handles a drop on one of the four picture panels. A dropped file goes through
        /// LoadPictureFromFile and dropped text through LoadPictureFromUrl. On success, the slot's
        /// RecordLines entry becomes AppFolder\folder\ItemCode_PageSize plus the suffix and the
        /// extension returned in s3. Any exception shows ImageProcessingError.
        /// </summary>
        private void DropPicture(System.Windows.Forms.DragEventArgs dragArgs, int index, string folder, string suffix, PictureBox picture, PictureBox emptyPicture)
        {
            dragArgs.Effect = DragDropEffects.Move;
            try
            {
                string[] MyFile = (string[])dragArgs.Data.GetData(DataFormats.FileDrop);
                string s3 = string.Empty;

                // Text drops are ignored unless IsExporting is set; file drops are always handled.
                if (MyFile == null && IsExporting == false)
                {
                    return;
                }

                // Replacing an existing picture asks first, and Cancel keeps the old one.
                if (!string.IsNullOrEmpty(RecordLines[index]))
                {
                    if (System.Windows.Forms.MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (MyFile != null)
                {
                    if (MyFile.Length > 0)
                    {
                        // As in SelectPicture, a new record is saved first to get a number, and
                        // the drop is ignored if it still has none.
                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }

                        if (PageSize < 1)
                        {
                            return;
                        }

                        // Only the first of several dropped files is used. With ItemCode M1S2V3,
                        // PageSize 7, suffix a and s3 equal to png, the slot becomes
                        // AppFolder\Obrazky\M1S2V3_7a.png.
                        if (LoadPictureFromFile(MyFile[0], picture, emptyPicture, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out s3))
                        {
                            RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + s3;
                        }
                    }
                }
                else
                {
                    // GetData returns null when the drop holds no text. ToString then throws, and
                    // the catch shows the error message.
                    string DataT = dragArgs.Data.GetData(DataFormats.Text).ToString();
                    if (PageSize < 1)
                    {
                        SaveRecord();
                    }

                    if (PageSize < 1)
                    {
                        return;
                    }

                    if (LoadPictureFromUrl(DataT, picture, emptyPicture, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out s3))
                    {
                        RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + s3;
                    }
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Texts2.ImageProcessingError, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void panel1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Every drag is accepted as a move; the content is checked only in DropPicture.
            e.Effect = DragDropEffects.Move;
        }

        private void panel1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Slot 1, folder Obrazky and suffix a match the names LoadRecord looks for. Unlike in
            // SelectPicture, the suffix carries no dot, because DropPicture adds it before the
            // extension.
            DropPicture(e, 1, "Obrazky", "a", obrazek1, emptyPicture1);
        }

        private void panel2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            DropPicture(e, 2, "Obrazky", "b", obrazek2, emptyPicture2);
        }

        private void panel3_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel3_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            DropPicture(e, 3, "Obrazky", "c", obrazek3, emptyPicture3);
        }

        private void panel4_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel4_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            DropPicture(e, 4, "Obrazky", "d", obrazek4, emptyPicture4);
        }
    }
}

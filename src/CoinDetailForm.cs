/*
 * Edits one coin record stored as a semicolon-separated line in the catalogue
 * AppFolder\Katalogy\<ItemCode>.ptr, where ItemCode joins Manufacturer, Series and Variant2, and
 * the inherited PageSize holds the record number (0 while the record is unsaved). On load, the
 * form fills its boxes from the line whose column 0 equals ItemKey and whose column 4 equals that
 * number, and it reads four long texts and up to five pictures from per-record files beside the
 * catalogue. SaveRecord either rewrites the catalogue through a Temp copy with the edited line
 * last, or appends a new line under the next free number. Inserting a picture into an unsaved
 * record saves it first, so the image file can be named after the number. RecordLines[1] to
 * RecordLines[5] hold the current picture paths and are shared by the double-click, context-menu,
 * drag-and-drop, copy and move handlers, while a licence check inside SaveRecord, run only when
 * UseFormattedCodes is false, can stop the save and close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Zenrilin
{
    /// <summary>
    /// Builds on CollectionForm and uses its inherited members (AppFolder, PageSize, RecordLines,
    /// Texts2, the column markers and the helper methods) without redefining them. Picture slots
    /// are numbered 1 to 5 and always pair with the suffix letters a to e and the control pairs
    /// obrazekN and prazdnyObrazekN.
    /// </summary>
    public class CoinDetailForm : CollectionForm
    {
        /// <summary>
        /// Only the catch in SaveRecord sets this, always to true, and SaveRecord never resets it.
        /// Callers that test it (butUlozitAZavrit_Click, butPresunout_Click) therefore clear it to
        /// false before each call and read it straight after.
        /// </summary>
        private bool saveFailed;

        #region Konstruktory, inicializace a správa dat
		/// <summary>
		/// Each of the five offsets below is passed once to ShowTextBoxError in
		/// ValidateRequiredFields, together with the field that its name pairs it with.
		/// </summary>
		const int IssuerErrorOffset = 282;
		const int NominalErrorOffset = 92;

		const int MintYearErrorOffset = 92;

		const int CatalogNumberErrorOffset = 282;

		const int RecordNumberErrorOffset = 92;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtProdejniCena;
        private System.Windows.Forms.TextBox txtAktualniCena;
        private System.Windows.Forms.Label lblZachovalost;
        private System.Windows.Forms.TextBox txtZiskanoZachovalost;
        private System.Windows.Forms.FlowLayoutPanel layoutPanel;
        private System.Windows.Forms.DateTimePicker dateZiskanoKdy;
        private System.Windows.Forms.Label lblDatumPorizeni;
        private System.Windows.Forms.TextBox txtZiskanoKde;
        private System.Windows.Forms.Label lblZiskano;
        private System.Windows.Forms.TextBox txtZiskanoCena;
        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.TextBox txtProvenience;
        private System.Windows.Forms.Label lblProvenience;
        private System.Windows.Forms.TextBox txtPoznamkaHranaDetail;
        private System.Windows.Forms.TextBox txtPopisRevers;
        private System.Windows.Forms.TextBox txtPopisAvers;
        private System.Windows.Forms.TextBox txtMincovna;
        private System.Windows.Forms.Label lblMincovna;
        private System.Windows.Forms.Label lblDobaVlady;
        private System.Windows.Forms.TextBox txtDobaVlady;
        private System.Windows.Forms.TextBox txtKatalogCislo;
        private System.Windows.Forms.Label lblKatalogCislo;
        private System.Windows.Forms.TextBox txtEvidCislo;
        private System.Windows.Forms.TextBox txtCitace3;
        private System.Windows.Forms.Label lblEvidCislo;
        private System.Windows.Forms.Label lblCitace3;
        private System.Windows.Forms.TextBox txtMincmistr;
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.TextBox stTxtRokRazby;
        private System.Windows.Forms.Label lblPoznamkaDetail;
        private System.Windows.Forms.Label lblMincmistr;
        private System.Windows.Forms.Label lblRokRazby;
        private System.Windows.Forms.Label lblCitace2;
        private System.Windows.Forms.Label lblVydavatel;
        private System.Windows.Forms.TextBox stTxtVydavatel;
        private System.Windows.Forms.Label lblNominal;
        private System.Windows.Forms.TextBox stTxtNominal;
        private System.Windows.Forms.Label lblGramu;
        private System.Windows.Forms.TextBox txtKov;
        private System.Windows.Forms.Label lblHmotnost;
        private System.Windows.Forms.Label lblKov;
        private System.Windows.Forms.TextBox txtHmotnost;
        private System.Windows.Forms.TextBox txtPrumer;
        private System.Windows.Forms.Label lblPrumer;
        private System.Windows.Forms.GroupBox gbButtny;
        private System.Windows.Forms.Button butDokumenty;
        private System.Windows.Forms.Button butFotografie;
        private System.Windows.Forms.CheckBox chkNetisknout;
        private System.Windows.Forms.CheckBox chkMimoSbirku;
        private System.Windows.Forms.Button butPresunout;
        private System.Windows.Forms.Button butCeny;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butUlozitAZavrit;
        private System.Windows.Forms.CheckBox chkUzavreno;
        private System.Windows.Forms.CheckBox chkSmazano;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbAvers;
        /// <summary>
        /// Each slot has two overlapping picture boxes in one panel: obrazekN shows the image and
        /// prazdnyObrazekN is the placeholder. The handlers show one and hide the other, and both
        /// share the same double-click handler and context menu, so the slot reacts whichever box
        /// is visible.
        /// </summary>
        private System.Windows.Forms.PictureBox prazdnyObrazek1;
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbRevers;
        private System.Windows.Forms.PictureBox prazdnyObrazek2;
        private System.Windows.Forms.PictureBox obrazek2;
        private System.Windows.Forms.GroupBox gbHrana;
        private System.Windows.Forms.PictureBox prazdnyObrazek3;
        private System.Windows.Forms.PictureBox obrazek3;
        private System.Windows.Forms.GroupBox gbPopisAvers;
        private System.Windows.Forms.GroupBox gbPopisRevers;
        private System.Windows.Forms.GroupBox gbPoznamkaHranaDetail;
        private System.Windows.Forms.Label lblCeny;
        private System.Windows.Forms.Label lblMilimetru;
        private System.Windows.Forms.TextBox txtCitace2;
        private System.Windows.Forms.GroupBox gbDetail2;
        private System.Windows.Forms.PictureBox prazdnyObrazek5;
        private System.Windows.Forms.PictureBox obrazek5;
        private System.Windows.Forms.GroupBox gbDetail1;
        private System.Windows.Forms.PictureBox prazdnyObrazek4;
        private System.Windows.Forms.PictureBox obrazek4;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        /// <summary>
        /// The five panels are the drop targets for slots 1 to 5. InitializeComponent sets
        /// AllowDrop on each and routes their DragEnter and DragDrop events to the matching panelN
        /// handlers.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel5;
        private Panel panel4;

		/// <summary>
		/// Stores every argument in an inherited property before InitializeComponent, then wires
		/// the events that need the controls to exist. itemNumber becomes PageSize, so 0 or less
		/// opens an empty form for a new record and a positive value makes CoinDetailForm_Load read
		/// that record. useFormattedCodes becomes UseFormattedCodes, which decides whether
		/// SaveRecord runs the licence check and whether copy and move are limited by
		/// CountCatalogRecords.
		/// </summary>
		public CoinDetailForm( string appFolder, int itemNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
		{
			AppFolder = appFolder;
			PageSize = itemNumber;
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

			// Must come before the handler wiring below, because it creates every picture box and
			// text box the lambdas refer to.
			InitializeComponent();

			// Double-click passes openExisting as true: a filled slot is opened in the program
			// associated with its file and its path is kept, while an empty slot opens the file
			// dialog. The return value always replaces RecordLines[1], which is why SelectPicture
			// returns the current path when the dialog is cancelled.
			obrazek1.DoubleClick += (s, ev) => RecordLines[1] = SelectPicture(obrazek1, prazdnyObrazek1, "a.", true);
			prazdnyObrazek1.DoubleClick += (s, ev) => RecordLines[1] = SelectPicture(obrazek1, prazdnyObrazek1, "a.", true);

			obrazek2.DoubleClick += (s, ev) => RecordLines[2] = SelectPicture(obrazek2, prazdnyObrazek2, "b.", true);
			prazdnyObrazek2.DoubleClick += (s, ev) => RecordLines[2] = SelectPicture(obrazek2, prazdnyObrazek2, "b.", true);

			obrazek3.DoubleClick += (s, ev) => RecordLines[3] = SelectPicture(obrazek3, prazdnyObrazek3, "c.", true);
			prazdnyObrazek3.DoubleClick += (s, ev) => RecordLines[3] = SelectPicture(obrazek3, prazdnyObrazek3, "c.", true);

			obrazek4.DoubleClick += (s, ev) => RecordLines[4] = SelectPicture(obrazek4, prazdnyObrazek4, "d.", true);
			prazdnyObrazek4.DoubleClick += (s, ev) => RecordLines[4] = SelectPicture(obrazek4, prazdnyObrazek4, "d.", true);

			obrazek5.DoubleClick += (s, ev) => RecordLines[5] = SelectPicture(obrazek5, prazdnyObrazek5, "e.", true);
			prazdnyObrazek5.DoubleClick += (s, ev) => RecordLines[5] = SelectPicture(obrazek5, prazdnyObrazek5, "e.", true);

			// Each edit refreshes the box's tooltip through UpdateTextBoxTooltip. The three price
			// boxes further down use SetLabeledTooltip with their caption from Texts2 instead.
			stTxtNominal.TextChanged += (s, ev) => UpdateTextBoxTooltip(stTxtNominal);
			txtDobaVlady.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtDobaVlady);
			txtProvenience.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtProvenience);
			txtKov.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtKov);
			txtPrumer.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtPrumer);
			txtHmotnost.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtHmotnost);
			stTxtVydavatel.TextChanged += (s, ev) => UpdateTextBoxTooltip(stTxtVydavatel);
			txtKatalogCislo.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtKatalogCislo);
			txtCitace2.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtCitace2);
			txtCitace3.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtCitace3);
			stTxtRokRazby.TextChanged += (s, ev) => UpdateTextBoxTooltip(stTxtRokRazby);
			txtMincovna.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtMincovna);
			txtMincmistr.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtMincmistr);
			txtEvidCislo.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtEvidCislo);
			txtZiskanoKde.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtZiskanoKde);
			txtZiskanoZachovalost.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtZiskanoZachovalost);
			txtZiskanoCena.TextChanged += (s, ev) => SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
			txtAktualniCena.TextChanged += (s, ev) => SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
			txtProdejniCena.TextChanged += (s, ev) => SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
		}

        /// <summary>
        /// Reached from the context menu that SetupContextMenus attaches to the button group box.
        /// It clears the Deleted and Closed boxes and re-enables the copy button and both save
        /// buttons, which butUlozit_Click leaves disabled after saving a closed or deleted record.
        /// The line on disk keeps its flags until the next save.
        /// </summary>
        private void UnlockMenuItem_Click(object sender, EventArgs e)
        {
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;
            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;
            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        /// <summary>
        /// Builds every context menu; CoinDetailForm_Load calls it after the texts are applied. The
        /// picture-menu lambdas read RecordLines[n] when clicked, so they act on the path held at
        /// click time, not the one present when the menu was built.
        /// </summary>
        private void SetupContextMenus()
        {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new EventHandler(UnlockMenuItem_Click);
            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;

            // This is the slot 1 menu, repeated for slots 2 to 5 below. Insert always shows the
            // file dialog (openExisting false), remove stores whatever ClearPicture returns for
            // the current path, and open passes the current path to OpenFile. One menu instance is
            // shared by the picture and its placeholder.
            ContextMenuStrip pictureMenu1 = new ContextMenuStrip();
            ToolStripMenuItem selectItem1 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem1 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem1.Image = smallImageList.Images[53];
            clearItem1.Image = smallImageList.Images[19];
            openItem1.Image = smallImageList.Images[54];
            selectItem1.Click += new EventHandler(SelectPicture1_Click);
            clearItem1.Click += (s, ev) => RecordLines[1] = ClearPicture(obrazek1, prazdnyObrazek1, RecordLines[1]);
            openItem1.Click += (s, ev) => OpenFile(RecordLines[1]);
            pictureMenu1.Items.Add(selectItem1);
            pictureMenu1.Items.Add(clearItem1);
            pictureMenu1.Items.Add(openItem1);
            obrazek1.ContextMenuStrip = pictureMenu1;
            prazdnyObrazek1.ContextMenuStrip = pictureMenu1;

            ContextMenuStrip pictureMenu2 = new ContextMenuStrip();
            ToolStripMenuItem selectItem2 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem2 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem2.Image = smallImageList.Images[53];
            clearItem2.Image = smallImageList.Images[19];
            openItem2.Image = smallImageList.Images[54];
            selectItem2.Click += new EventHandler(SelectPicture2_Click);
            clearItem2.Click += (s, ev) => RecordLines[2] = ClearPicture(obrazek2, prazdnyObrazek2, RecordLines[2]);
            openItem2.Click += (s, ev) => OpenFile(RecordLines[2]);
            pictureMenu2.Items.Add(selectItem2);
            pictureMenu2.Items.Add(clearItem2);
            pictureMenu2.Items.Add(openItem2);
            obrazek2.ContextMenuStrip = pictureMenu2;
            prazdnyObrazek2.ContextMenuStrip = pictureMenu2;

            ContextMenuStrip pictureMenu3 = new ContextMenuStrip();
            ToolStripMenuItem selectItem3 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem3 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem3.Image = smallImageList.Images[53];
            clearItem3.Image = smallImageList.Images[19];
            openItem3.Image = smallImageList.Images[54];
            selectItem3.Click += new EventHandler(SelectPicture3_Click);
            clearItem3.Click += (s, ev) => RecordLines[3] = ClearPicture(obrazek3, prazdnyObrazek3, RecordLines[3]);
            openItem3.Click += (s, ev) => OpenFile(RecordLines[3]);
            pictureMenu3.Items.Add(selectItem3);
            pictureMenu3.Items.Add(clearItem3);
            pictureMenu3.Items.Add(openItem3);
            obrazek3.ContextMenuStrip = pictureMenu3;
            prazdnyObrazek3.ContextMenuStrip = pictureMenu3;

            ContextMenuStrip pictureMenu4 = new ContextMenuStrip();
            ToolStripMenuItem selectItem4 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem4 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem4.Image = smallImageList.Images[53];
            clearItem4.Image = smallImageList.Images[19];
            openItem4.Image = smallImageList.Images[54];
            selectItem4.Click += new EventHandler(SelectPicture4_Click);
            clearItem4.Click += (s, ev) => RecordLines[4] = ClearPicture(obrazek4, prazdnyObrazek4, RecordLines[4]);
            openItem4.Click += (s, ev) => OpenFile(RecordLines[4]);
            pictureMenu4.Items.Add(selectItem4);
            pictureMenu4.Items.Add(clearItem4);
            pictureMenu4.Items.Add(openItem4);
            obrazek4.ContextMenuStrip = pictureMenu4;
            prazdnyObrazek4.ContextMenuStrip = pictureMenu4;

            ContextMenuStrip pictureMenu5 = new ContextMenuStrip();
            ToolStripMenuItem selectItem5 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem5 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem5.Image = smallImageList.Images[53];
            clearItem5.Image = smallImageList.Images[19];
            openItem5.Image = smallImageList.Images[54];
            selectItem5.Click += new EventHandler(SelectPicture5_Click);
            clearItem5.Click += (s, ev) => RecordLines[5] = ClearPicture(obrazek5, prazdnyObrazek5, RecordLines[5]);
            openItem5.Click += (s, ev) => OpenFile(RecordLines[5]);
            pictureMenu5.Items.Add(selectItem5);
            pictureMenu5.Items.Add(clearItem5);
            pictureMenu5.Items.Add(openItem5);
            obrazek5.ContextMenuStrip = pictureMenu5;
            prazdnyObrazek5.ContextMenuStrip = pictureMenu5;

            // The number given with each box is the catalogue column that LoadRecord reads the box
            // from and SaveRecord writes it to, for example 7 for stTxtNominal, 35 for
            // txtEvidCislo and 48 for txtZiskanoCena.
            AddFullContextMenu(stTxtNominal, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDobaVlady, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProvenience, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKov, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPrumer, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(stTxtVydavatel, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCitace2, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCitace3, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(stTxtRokRazby, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMincovna, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMincmistr, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);

            // The note and the three description boxes get only copy and paste, because their text
            // lives in separate per-record files rather than in a catalogue column.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoZachovalost, 47, Texts2, UseFormattedCodes);
            AddCopyPasteContextMenu(txtPopisAvers, Texts2.CopyText, Texts2.PasteText);
            AddCopyPasteContextMenu(txtPopisRevers, Texts2.CopyText, Texts2.PasteText);
            AddCopyPasteContextMenu(txtPoznamkaHranaDetail, Texts2.CopyText, Texts2.PasteText);
        }

        /// <summary>
        /// Returns true only when code is non-empty, its character-by-character translation equals
        /// expected, and AreEqualIfEnabled also holds. A null or empty code gives false without
        /// touching the token tables. IsLicenseValid tries this first with each of its two
        /// identifiers.
        /// </summary>
        private Boolean MatchesLicenseCode(String code, String expected)
        {
            Boolean isMatch = false;
            if (!System.String.IsNullOrEmpty(code))
            {
                String pattern = System.String.Empty;
                // Each character is compared in turn against a fixed list of tokens from Texts2
                // and inherited constants. The first equal token decides what is appended, and a
                // character that matches none appends one fallback token. The result is therefore
                // one appended piece per input character.
                for (Int32 i = 0; i < code.Length; i++)
                {
                    String character = "";
                    character = code.Substring(i, 1);

                    if (character == Texts2.dfguzuskdhfsdjkfd) { pattern += Texts2.dghfrzfkdhfjkdhfkj; }
                    else if (character == Texts2.sgfzeaksjdsdkad) { pattern += RArsFormat; }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf) { pattern += Texts2.dgrfuzrjksdhfjkhf; }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg) { pattern += Texts2.fgfksdjfjdfkwe; }
                    else if (character == PatternTokenFive) { pattern += PatternTokenSgr; }
                    else if (character == PatternTokenSix) { pattern += Texts2.dgfuzerfgkjsdhjfkhf; }
                    else if (character == PatternTokenSeven) { pattern += PatternTokenCs; }
                    else if (character == Texts2.djshfgrzfksdhfjhf) { pattern += PatternTokenWe21; }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks) { pattern += PatternTokenWe; }
                    else if (character == PatternTokenZero) { pattern += Texts2.fgduergfgdsfjghfew; }
                    else if (character == PatternTokenDash) { pattern += Texts2.dgfuzkjsdfjkfkjwe; }
                    else if (character == PatternTokenOLetter) { pattern += Texts2.dfgerifukhsdfjhsdkhf; }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd) { pattern += Texts2.sdhfgrzfksdjhdfs; }
                    else if (character == PatternTokenMLetter) { pattern += Texts2.sdhfgrzfksdjhdfs; }
                    else if (character == PatternTokenALetter) { pattern += PatternTokenTO0; }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf) { pattern += PatternTokenWetO; }
                    else if (character == PatternTokenCLetter) { pattern += Texts2.dgfuzkjsdfjkfkjwe; }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd) { pattern += Texts2.fgduergfgdsfjghfew; }
                    else if (character == PatternTokenFLetter) { pattern += PatternToken27ap; }
                    else { pattern += Texts2.dghferjfkjdhjkfwehe; }
                }

                // Both conditions must hold: a pattern that equals expected is still rejected when
                // AreEqualIfEnabled returns false.
                if (pattern == expected && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew)) { isMatch = true; }
            }
            return isMatch;
        }

        /// <summary>
        /// Accepts when MatchesLicenseCode succeeds for hardwareId or, failing that, for
        /// fallbackId. Otherwise it translates hardwareId alone with a second table. That result
        /// must equal expected, pass the same AreEqualIfEnabled test and also appear in the list
        /// checked by IsCodeListed. fallbackId takes part only in the first stage.
        /// </summary>
        private Boolean IsLicenseValid(String hardwareId, String fallbackId, String expected)
        {
            Boolean isValid = false;
            if (MatchesLicenseCode(hardwareId, expected)) { return true; }
            if (MatchesLicenseCode(fallbackId, expected)) { return true; }
            if (!System.String.IsNullOrEmpty(hardwareId))
            {
                String pattern = System.String.Empty;
                // Same scheme as in MatchesLicenseCode, with one piece per character and the first
                // matching token winning, but each branch appends a different token from the
                // second table.
                for (Int32 i = 0; i < hardwareId.Length; i++)
                {
                    String character = "";
                    character = hardwareId.Substring(i, 1);

                    if (character == Texts2.dfguzuskdhfsdjkfd) { pattern += Texts2.dgferzfgkdfjkdfje; }
                    else if (character == Texts2.sgfzeaksjdsdkad) { pattern += ZprFormat; }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf) { pattern += Texts2.dgfgjksdgdfjew; }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg) { pattern += Texts2.hdgfuzfgjdfgwef; }
                    else if (character == PatternTokenFive) { pattern += PatternTokenF; }
                    else if (character == PatternTokenSix) { pattern += Texts2.jhfgerfgkjdhfjkehf; }
                    else if (character == PatternTokenSeven) { pattern += PatternTokenA; }
                    else if (character == Texts2.djshfgrzfksdhfjhf) { pattern += PatternTokenRWe; }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks) { pattern += PatternTokenDigits; }
                    else if (character == PatternTokenZero) { pattern += Texts2.dgfuzerfgjdfjkehwkfj; }
                    else if (character == PatternTokenDash) { pattern += Texts2.dghfzrfkdfjkhdfew; }
                    else if (character == PatternTokenOLetter) { pattern += Texts2.gdferzfkjsdhfjkhjkf; }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd) { pattern += Texts2.hsdfgsdfhgsjkdfhjh; }
                    else if (character == PatternTokenMLetter) { pattern += Texts2.dsfheruifskhdfdjkff; }
                    else if (character == PatternTokenALetter) { pattern += PatternTokenO0tR; }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf) { pattern += PatternTokenO0R; }
                    else if (character == PatternTokenCLetter) { pattern += PatternTokenO0t; }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd) { pattern += Texts2.fgrzfgsjkdhfjksdf; }
                    else if (character == PatternTokenFLetter) { pattern += PatternToken26tw; }
                    else { pattern += Texts2.sdfgrzksdjfhjksdfs; }
                }
                if (pattern == expected && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew)) { isValid = true; }
                // Runs only after the comparison above succeeded, so IsCodeListed decides between
                // a pattern that already equals expected and rejection.
                if (isValid) { isValid = IsCodeListed(pattern); }
            }
            return isValid;
        }

        /// <summary>
        /// Splits a Texts2 string on ';' and returns true at the first entry equal to code. The ==
        /// operator compares ordinally, with no trimming or case folding, so an entry with a stray
        /// space or a different case does not match.
        /// </summary>
        private bool IsCodeListed(String code)
        {
            Boolean isListed = false;
            String[] codes = null;
            codes = Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (String listedCode in codes) { if (code == listedCode) { return true; } }
            return isListed;
        }

        /// <summary>
        /// Runs the start-up steps in a fixed order. BuildReportFooter must come before any save,
        /// because CheckLicense compares licence lines against ReportFooter. ApplyTexts sets the
        /// localised title that BaseTitle captures before the identity suffixes are appended.
        /// ItemCode must be built before LoadRecord and the catalogue path test use it.
        /// </summary>
        private void CoinDetailForm_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            ApplyColorTheme();
            PadRecordLines();
            BuildReportFooter();

            ApplyTexts();

            BaseTitle = this.Text;

            // The picker starts at the current date but unchecked. An unchecked picker means no
            // purchase date, and SaveRecord then writes empty year, month and day columns.
            // LoadRecord checks it again only when column 49 holds a value.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;
            // The title becomes the localised caption followed by " - M - S - V" for Manufacturer
            // M, Series S and Variant V. LoadRecord may then append the creation and last-edit
            // suffixes.
            this.Text += " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // ItemCode joins the three parts with no separator, so Manufacturer M, Series S and
            // Variant V give "MSV" and the catalogue file AppFolder\Katalogy\MSV.ptr.
            ItemCode = Manufacturer + Series + Variant2;

            SetupContextMenus();

            // A positive PageSize loads that record. For a new record, IsReadOnly only records
            // whether the catalogue file is missing; SaveRecord then numbers the first record of a
            // new catalogue 1 instead of calling GetNextRecordNumber.
            if (PageSize > 0) { LoadRecord(); }

                else { IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr"); }

            ValidateRequiredFields();
            ConfigureToolTipTimings();
            // The long-text handlers act only while IsModified is true, and it is set here, after
            // LoadRecord has filled the boxes.
            IsModified = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Marks the five key fields through ShowTextBoxError, each with its own error provider and
        /// offset. RequiredField_TextChanged reruns this on every change to any of the five, as
        /// wired in InitializeComponent, so the marks follow the typing.
        /// </summary>
        private void ValidateRequiredFields()
        {
            ShowTextBoxError(stTxtVydavatel, Texts2.RecommendedItem, TextErrorProvider, IssuerErrorOffset, null);
			ShowTextBoxError(stTxtNominal, Texts2.RecommendedItem, RequiredErrorProvider, NominalErrorOffset, null);
            ShowTextBoxError(stTxtRokRazby, Texts2.RecommendedItem, NumberErrorProvider, MintYearErrorOffset, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, RecordNumberErrorOffset, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, CatalogNumberErrorOffset, null);
        }

		/// <summary>
		/// CheckLicense accepts a licence line only when the line's first six characters equal this
		/// value. The concatenation must therefore be exactly six characters long for any line to
		/// match.
		/// </summary>
		private void BuildReportFooter()
		{
			ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
		}

        /// <summary>
        /// Loads the record named by ItemCode and PageSize. Each picture base path omits the
        /// extension; for example, ItemCode "MSV" and record 3 give AppFolder\Obrazky\MSV_3a for
        /// slot 1, and whatever LoadImageByExtension returns for that base is stored in
        /// RecordLines[1].
        /// </summary>
        private void LoadRecord()
        {
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "d", false);
            RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "e", false);

            try
            {
                // Reads the whole catalogue and tests every non-empty line, continuing after a
                // match, so when several lines match, the last one fills the boxes. An exception
                // on any line ends the read in the catch below, and the rest of the file is
                // skipped.
                StreamReader sr = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                String line = "";
                String[] fields = null;
                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();
                    if (!System.String.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');
                        // Because && stops early, column 4 is converted to an integer only on
                        // lines whose column 0 equals ItemKey. A non-numeric column 4 on such a
                        // line throws into the outer catch.
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            // Stored values have every ';' replaced by SemicolonMarker, so a value
                            // cannot split the line into extra columns. The Replace here turns the
                            // marker back into ';', reversing what SaveRecord does for the same
                            // columns.
                            stTxtNominal.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtDobaVlady.Text = Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtProvenience.Text = Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtKov.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtPrumer.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtHmotnost.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            stTxtVydavatel.Text = Convert.ToString(fields[14]).Replace(SemicolonMarker, ";");
                            txtCitace2.Text = Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            txtCitace3.Text = Convert.ToString(fields[17]).Replace(SemicolonMarker, ";");
                            stTxtRokRazby.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtMincovna.Text = Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");
                            txtMincmistr.Text = Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");
                            txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");
                            if (Convert.ToString(fields[41]) == DigitOne) { chkMimoSbirku.Checked = true; } 
                            // The note is read from its own file first. Only when that file gives
                            // an empty text does column 42 supply it, with EnterMarker turned back
                            // into line breaks. SaveRecord always writes column 42 empty and puts
                            // the note in the file.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize + ".ptr");
                            if (String.IsNullOrEmpty(txtPoznamkaDetail.Text)) { txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n"); }
                            txtPopisAvers.Text = ReadTextFile(AppFolder + "\\PopisyAversu\\" + ItemCode + "_" + PageSize + ".ptr");
                            txtPopisRevers.Text = ReadTextFile(AppFolder + "\\PopisyReversu\\" + ItemCode + "_" + PageSize + ".ptr");
                            txtPoznamkaHranaDetail.Text = ReadTextFile(AppFolder + "\\PoznamkyDetailu\\" + ItemCode + "_" + PageSize + ".ptr");
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";");
                            txtZiskanoZachovalost.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");
                            // Columns 49 to 51 hold year, month and day as plain integers. They
                            // are used only when the year column is non-empty, and an impossible
                            // date makes the DateTime constructor throw into the outer catch.
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[49].ToString())))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }
                            // Columns 53 and 54 hold DigitOne when the record is closed or
                            // deleted. Either flag checks its box and locks the form together with
                            // all five picture pairs.
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, prazdnyObrazek1, obrazek2, prazdnyObrazek2, obrazek3, prazdnyObrazek3, obrazek4, prazdnyObrazek4, obrazek5, prazdnyObrazek5);
                            }
                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, prazdnyObrazek1, obrazek2, prazdnyObrazek2, obrazek3, prazdnyObrazek3, obrazek4, prazdnyObrazek4, obrazek5, prazdnyObrazek5);
                            }
                            // Column 55 holds the creation date written by the first save, and
                            // column 56 holds the date of the last edit. Both are appended to the
                            // title, and the creation date is kept in SourceNotes so that
                            // SaveRecord writes it back unchanged.
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[55]))) { SourceNotes = Convert.ToString(fields[55]); this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes; }
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[56]))) { this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]); }
                            // Column 57 is read inside its own try, so a line that ends before it
                            // still loads. The columns before it have no such guard, and a shorter
                            // line throws into the outer catch.
                            try { if (Convert.ToString(fields[57]) == DigitOne) { chkNetisknout.Checked = true; } }
                            catch { }
                        }
                    }
                }
                sr.Close();
            }
            catch (System.Exception ex)
            {
                // Any failure, such as a missing catalogue or a malformed line, is shown as the
                // full exception text. The boxes keep whatever was filled in before the failure.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the form to disk. When UseFormattedCodes is false the licence is checked first,
        /// and a failed check shows a message and closes the form with Cancel without writing
        /// anything. An existing record (PageSize &gt; 0) replaces its old line; a new record is
        /// appended and receives its number here. Exceptions inside the try set saveFailed and show
        /// the exception text.
        /// </summary>
        private void SaveRecord()
        {
            if (!UseFormattedCodes && !CheckLicense())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Each flag becomes DigitOne when its box is checked and an empty column otherwise.
            // LoadRecord tests only for DigitOne, so an empty column reads back as unchecked.
            String deleted = String.Empty;
            String closed = String.Empty;
            String outsideCollection = String.Empty;
            String doNotPrint = String.Empty;

            if (chkSmazano.Checked) { deleted = DigitOne; }
            if (chkUzavreno.Checked) { closed = DigitOne; }
            if (chkMimoSbirku.Checked) { outsideCollection = DigitOne; }
            if (chkNetisknout.Checked) { doNotPrint = DigitOne; }

            try
            {
                String year = String.Empty;
                String month = String.Empty;
                String day = String.Empty;
                if (dateZiskanoKdy.Checked)
                {
                    year = dateZiskanoKdy.Value.Year.ToString();
                    month = dateZiskanoKdy.Value.Month.ToString();
                    day = dateZiskanoKdy.Value.Day.ToString();
                }
                // The save date is day, month and year joined by hyphens with no zero padding, so
                // single-digit days and months take one character. It is written as the last-edit
                // column for existing records and as the creation column for new ones.
                String today = System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString();

                if (PageSize > 0)
                {
                    var builder = new System.Text.StringBuilder();
                    // The other lines of the catalogue, as returned by ReadRecordsExcludingNumber,
                    // are written back first and the edited record follows them, so every save
                    // moves the record to the end of the file.
                    List<string> otherLines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);                   

                    // The new content goes to a file in the Temp folder first and replaces the
                    // catalogue only once it is complete. An exception while writing therefore
                    // leaves the catalogue file as it was.
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8))
                    {
                        foreach (string otherLine in otherLines)
                        {
                            builder.Remove(0, builder.Length);
                            builder.AppendLine(otherLine);
                            writer.Write(builder.ToString());
                        }
                        builder.Remove(0, builder.Length);
                        // The column layout is matched index for index by LoadRecord: 0 to 4 hold
                        // the identity and record number, 5 and 6 the fixed DigitOne and
                        // DigitZero, then the box values at 7 to 48 with empty columns between
                        // them, 49 to 51 the purchase date, 53 closed, 54 deleted, 55 the creation
                        // date from SourceNotes, 56 today, 57 do-not-print, and a trailing
                        // separator.
                        builder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + stTxtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDobaVlady.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProvenience.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKov.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + stTxtVydavatel.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtCitace2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCitace3.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + stTxtRokRazby.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtMincovna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtMincmistr.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideCollection + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoZachovalost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + closed + FieldSeparator2 + deleted + FieldSeparator2 + SourceNotes + FieldSeparator2 + today + FieldSeparator2 + doNotPrint + FieldSeparator2);
                        // AppendLine adds a line break, and a box value may contain line breaks of
                        // its own. Every CR and LF is stripped and a single CRLF appended, so the
                        // record always stays on one line whatever the user typed.
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    }
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
                    // The four long texts are written to per-record files named
                    // ItemCode_number.ptr in their own folders, for example Poznamky\MSV_3.ptr.
                    // LoadRecord reads them back from the same names.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize + ".ptr", txtPoznamkaDetail.Text);
                    WriteTextFile(AppFolder + "\\PopisyAversu\\" + ItemCode + "_" + PageSize + ".ptr", txtPopisAvers.Text);
                    WriteTextFile(AppFolder + "\\PopisyReversu\\" + ItemCode + "_" + PageSize + ".ptr", txtPopisRevers.Text);
                    WriteTextFile(AppFolder + "\\PoznamkyDetailu\\" + ItemCode + "_" + PageSize + ".ptr", txtPoznamkaHranaDetail.Text);
                }
                else
                {

                    // When the catalogue is missing (IsReadOnly from load), numbering starts at 1;
                    // otherwise GetNextRecordNumber reads the existing file. From here on PageSize
                    // is positive, so later saves from this form take the rewrite branch above.
                    if (IsReadOnly) { PageSize = 1; }
                    else { PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr"); }
                    var newRecordBuilder = new System.Text.StringBuilder();

                    // Append mode creates the file when it is missing, so the first record of a
                    // new catalogue needs no separate creation step.
                    using (System.IO.StreamWriter catalogWriter = new System.IO.StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                    {
                        // Same layout as in the rewrite branch, except that column 55 receives
                        // today's date as the creation date and column 56 stays empty until the
                        // first edit.
                        newRecordBuilder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + stTxtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDobaVlady.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProvenience.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKov.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + stTxtVydavatel.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtCitace2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCitace3.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + stTxtRokRazby.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtMincovna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtMincmistr.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideCollection + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoZachovalost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + closed + FieldSeparator2 + deleted + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + doNotPrint + FieldSeparator2);
                        catalogWriter.Write(newRecordBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        catalogWriter.Close();
                        // Keeps the creation date in memory, so the next save from this form, now
                        // through the rewrite branch, writes the same value back into column 55.
                        SourceNotes = today;
                    }

                    // Once the first record exists the catalogue is no longer missing, so a later
                    // new record from copy or move in this form gets its number from
                    // GetNextRecordNumber.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize + ".ptr", txtPoznamkaDetail.Text);
                    WriteTextFile(AppFolder + "\\PopisyAversu\\" + ItemCode + "_" + PageSize + ".ptr", txtPopisAvers.Text);
                    WriteTextFile(AppFolder + "\\PopisyReversu\\" + ItemCode + "_" + PageSize + ".ptr", txtPopisRevers.Text);
                    WriteTextFile(AppFolder + "\\PoznamkyDetailu\\" + ItemCode + "_" + PageSize + ".ptr", txtPoznamkaHranaDetail.Text);
                }
            }
            catch (System.Exception ex)
            {
                saveFailed = true;
                System.Windows.Forms.MessageBox.Show(ex.ToString(), String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the path to store in the slot named by suffix ("a." to "e." for slots 1 to 5). A
        /// closed or deleted record returns an empty string at once. With openExisting true and a
        /// filled slot, the existing file is opened and its path returned unchanged; otherwise the
        /// file dialog decides the result.
        /// </summary>
        private String SelectPicture(PictureBox picture, PictureBox emptyPicture, String suffix, Boolean openExisting)
        {
            if (chkSmazano.Checked || chkUzavreno.Checked) { return String.Empty; }
            String filePath = String.Empty;
            if (openExisting)
            {
                // The slot is found by comparing picture.Name with fixed names, so these literals
                // must match the names that InitializeComponent gives the picture boxes.
                if (picture.Name == "obrazek1" && !String.IsNullOrEmpty(RecordLines[1])) { System.Diagnostics.Process.Start(RecordLines[1]); return RecordLines[1]; }
                if (picture.Name == "obrazek2" && !String.IsNullOrEmpty(RecordLines[2])) { System.Diagnostics.Process.Start(RecordLines[2]); return RecordLines[2]; } 
                if (picture.Name == "obrazek3" && !String.IsNullOrEmpty(RecordLines[3])) { System.Diagnostics.Process.Start(RecordLines[3]); return RecordLines[3]; } 
                if (picture.Name == "obrazek4" && !String.IsNullOrEmpty(RecordLines[4])) { System.Diagnostics.Process.Start(RecordLines[4]); return RecordLines[4]; } 
                if (picture.Name == "obrazek5" && !String.IsNullOrEmpty(RecordLines[5])) { System.Diagnostics.Process.Start(RecordLines[5]); return RecordLines[5]; } 
            }
            OpenFileDialog dialog = new OpenFileDialog();
            // The Texts2 caption is repeated for five patterns, and FilterIndex 1 preselects the
            // first one, .jpg.
            dialog.Filter = String.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filePath = dialog.FileName;
                String fileName = dialog.SafeFileName;
                // GetLastSegment with '.' supplies the extension, which is lowercased so the
                // stored file name ends in lower case whatever case the chosen file had.
                String extension = GetLastSegment(fileName, '.');
                extension = extension.ToLower();
                picture.ImageLocation = filePath;
                picture.Visible = true;

                emptyPicture.Visible = false;
                // An unsaved record has no number to name the file after, so it is saved first. If
                // PageSize is still below 1 afterwards, no record was created and an empty path is
                // returned.
                if (PageSize < 1) { SaveRecord(); }
                if (PageSize < 1) { return string.Empty; }
                // The stored name is ItemCode, an underscore, the record number, the suffix with
                // its dot and the extension. For ItemCode "MSV", record 3, suffix "a." and
                // extension "jpg", the slot gets AppFolder\Obrazky\MSV_3a.jpg.
                MoveImageToFolder(filePath, AppFolder, ItemCode + "_" + PageSize + suffix + extension, fileName, String.Empty);
                filePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + suffix + extension;
            }
            else
            {
                // On cancel the slot's current path is returned, so the caller's assignment leaves
                // RecordLines unchanged.
                if (suffix == "a.") { filePath = RecordLines[1]; }
                if (suffix == "b.") { filePath = RecordLines[2]; }
                if (suffix == "c.") { filePath = RecordLines[3]; }
                if (suffix == "d.") { filePath = RecordLines[4]; }
                if (suffix == "e.") { filePath = RecordLines[5]; }
            }
            return filePath;
        }

        /// <summary>
        /// The menu's insert item passes openExisting as false, so the dialog opens even when the
        /// slot already holds a picture.
        /// </summary>
        private void SelectPicture1_Click(object sender, EventArgs e) { RecordLines[1] = SelectPicture(obrazek1, prazdnyObrazek1, "a.", false); }
        private void SelectPicture2_Click(object sender, EventArgs e) { RecordLines[2] = SelectPicture(obrazek2, prazdnyObrazek2, "b.", false); }
        private void SelectPicture3_Click(object sender, EventArgs e) { RecordLines[3] = SelectPicture(obrazek3, prazdnyObrazek3, "c.", false); }
        private void SelectPicture4_Click(object sender, EventArgs e) { RecordLines[4] = SelectPicture(obrazek4, prazdnyObrazek4, "d.", false); }
        private void SelectPicture5_Click(object sender, EventArgs e) { RecordLines[5] = SelectPicture(obrazek5, prazdnyObrazek5, "e.", false); }

        /// <summary>
        /// Returns whether a licence line matches this machine and sets UseFormattedCodes to the
        /// opposite of each line's outcome. The identifier comes first from a Texts2 lookup. When
        /// that is blank after removing spaces, or the lookup throws, it comes from a management
        /// query whose last returned object supplies the value, then from a second query, and
        /// finally from fixed Texts2 fallback strings. Eula.ptr in AppFolder\Nastaveni is then read
        /// line by line.
        /// </summary>
        private Boolean CheckLicense()
        {
            Boolean isLicensed = true;
            System.IO.StreamReader eulaReader = null;
            try
            {
                String hardwareId = String.Empty;
                try
                {                    
                    // If the indexed value is null, the Replace below throws, and control passes
                    // to the outer catch, which runs the same query chain.
                    hardwareId = (String)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];
                    String trimmedId = hardwareId.Replace(" ", "");
                    if (String.IsNullOrEmpty(trimmedId)) { hardwareId = String.Empty; }
                    if (String.IsNullOrEmpty(hardwareId))
                    {
                        try
                        {
                            System.Management.ManagementObjectCollection primaryObjects = (System.Management.ManagementObjectCollection)Texts2.dhfhjkrfgjkshfkj.Get();
                            String primaryId = "";
                            // The loop keeps the value from the last object the query returns. An
                            // empty result leaves primaryId empty, which falls through to the
                            // second query.
                            foreach (System.Management.ManagementObject primaryObject in primaryObjects) { primaryId = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString(); }
                            String trimmedPrimaryId = primaryId.Replace(" ", "");
                            if (String.IsNullOrEmpty(trimmedPrimaryId)) { primaryId = String.Empty; }

                            // The primary value is used only when it is non-empty and does not
                            // contain a marker string from Texts2. Otherwise the second query
                            // supplies the identifier, and if that query fails a fixed fallback
                            // string is used.
                            if (primaryId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !String.IsNullOrEmpty(primaryId)) { hardwareId = primaryId; }
                            else
                            {

                                try
                                {
                                    System.Management.ManagementObjectCollection secondaryObjects = (System.Management.ManagementObjectCollection)Texts2.dklfjdkjfsjkdf.Get();
                                    String secondaryId = "";
                                    foreach (System.Management.ManagementObject secondaryObject in secondaryObjects) { secondaryId = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString(); }
                                    hardwareId = secondaryId;
                                }
                                catch { hardwareId = Texts2.dkhfkjhjksdfh; }
                            }
                        }
                        catch { hardwareId = Texts2.djsfhhdhfjksdfh; }
                    }
                }
                catch
                {
                    // Same chain as in the try above, reached when the first lookup or its Replace
                    // throws.
                    try
                    {
                        System.Management.ManagementObjectCollection primaryObjects = (System.Management.ManagementObjectCollection)Texts2.dhfhjkrfgjkshfkj.Get();
                        String primaryId = "";
                        foreach (System.Management.ManagementObject primaryObject in primaryObjects) { primaryId = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString(); }
                        String trimmedPrimaryId = primaryId.Replace(" ", "");
                        if (String.IsNullOrEmpty(trimmedPrimaryId)) { primaryId = String.Empty; }
                        if (primaryId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !String.IsNullOrEmpty(primaryId)) { hardwareId = primaryId; }
                        else
                        {

                            try
                            {
                                System.Management.ManagementObjectCollection secondaryObjects = (System.Management.ManagementObjectCollection)Texts2.dklfjdkjfsjkdf.Get();
                                String secondaryId = "";
                                foreach (System.Management.ManagementObject secondaryObject in secondaryObjects) { secondaryId = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString(); }
                                hardwareId = secondaryId;
                            }
                            catch { hardwareId = Texts2.dkhfkjhjksdfh; }
                        }
                    }
                    catch { hardwareId = Texts2.djsfhhdhfjksdfh; }
                }
                
                // A missing or unreadable Eula.ptr throws here, and the outer catch returns false
                // with UseFormattedCodes set. The finally block closes the reader whichever way
                // the method ends.
                eulaReader = new System.IO.StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                String eulaLine = "";
                while (!eulaReader.EndOfStream)
                {
                    eulaLine = eulaReader.ReadLine();
                    if (!String.IsNullOrEmpty(eulaLine))
                    {
                        // Only lines longer than nine characters whose first six characters equal
                        // ReportFooter are tested, and the rest of the line after those six is
                        // passed as the expected code. A failing line sets UseFormattedCodes and
                        // isLicensed, but reading continues, so a later matching line can still
                        // return true.
                        if (eulaLine.Length > 9 && eulaLine.Substring(0, 6) == ReportFooter)
                        {
                            if (!IsLicenseValid(hardwareId, GetHardwareId(), eulaLine.Substring(6, eulaLine.Length - 6)))
                            {
                                UseFormattedCodes = true;
                                isLicensed = false;
                            }
                            else { UseFormattedCodes = false; return true; }
                        }
                    }
                }
            }
            catch { UseFormattedCodes = true; isLicensed = false; }
            finally { if (eulaReader != null) { eulaReader.Close(); } }
            return isLicensed;
        }

        /// <summary>
        /// Builds the second identifier for IsLicenseValid with the same two management queries as
        /// CheckLicense, but without the Texts2 lookup first. If the primary query throws, the
        /// second query is tried directly. Each failure path ends in one of two fixed Texts2
        /// strings, and which one depends on where the failure happened.
        /// </summary>
        private String GetHardwareId()
        {
            String hardwareId = String.Empty;
            try
            {
                System.Management.ManagementObjectCollection primaryObjects = (System.Management.ManagementObjectCollection)Texts2.dhfhjkrfgjkshfkj.Get();
                String primaryId = "";
                foreach (System.Management.ManagementObject primaryObject in primaryObjects) { primaryId = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString(); }
                String trimmedPrimaryId = primaryId.Replace(" ", "");
                if (String.IsNullOrEmpty(trimmedPrimaryId)) { primaryId = String.Empty; }

                if (primaryId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !String.IsNullOrEmpty(primaryId)) { hardwareId = primaryId; }
                else
                {

                    try
                    {
                        System.Management.ManagementObjectCollection secondaryObjects = (System.Management.ManagementObjectCollection)Texts2.dklfjdkjfsjkdf.Get();
                        String secondaryId = "";
                        foreach (System.Management.ManagementObject secondaryObject in secondaryObjects) { secondaryId = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString(); }
                        hardwareId = secondaryId;
                    }
                    catch { hardwareId = Texts2.dkhfkjhjksdfh; }
                }
            }
            catch
            {
                try
                {
                    System.Management.ManagementObjectCollection secondaryObjects = (System.Management.ManagementObjectCollection)Texts2.dklfjdkjfsjkdf.Get();
                    String secondaryId = "";
                    foreach (System.Management.ManagementObject secondaryObject in secondaryObjects) { secondaryId = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString(); }
                    hardwareId = secondaryId;
                }
                catch { hardwareId = Texts2.djsfhhdhfjksdfh; }
            }
            return hardwareId;
        }

        /// <summary>
        /// Replaces the initial captions with texts from Texts2. The record-number label reads
        /// IncrementNumberShort when ShowImages is true and RecordNumberShort otherwise. An
        /// exception silently stops the remaining assignments, so later controls keep their initial
        /// captions. The title set here is what CoinDetailForm_Load stores in BaseTitle.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                this.Text = Texts2.ChurchCoin;
                gbAvers.Text = Texts2.Obverse;
                gbRevers.Text = Texts2.Reverse;
                gbHrana.Text = Texts2.Edge;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblNominal.Text = Texts2.Denomination;
                lblDobaVlady.Text = Texts2.Reign;
                lblProvenience.Text = Texts2.Provenance;
                lblKov.Text = Texts2.Metal;
                lblPrumer.Text = Texts2.DiameterShort;
                lblMilimetru.Text = Texts2.Millimeters;
                lblHmotnost.Text = Texts2.Weight;
                lblGramu.Text = Texts2.Grams;
                lblVydavatel.Text = Texts2.Monarch;
                lblKatalogCislo.Text = Texts2.Citation1;
                lblCitace2.Text = Texts2.Citation2;
                lblCitace3.Text = Texts2.Citation3;
                lblRokRazby.Text = Texts2.YearOfIssue;
                lblMincovna.Text = Texts2.Mint;
                lblMincmistr.Text = Texts2.Mintmaster;
                if (ShowImages) { lblEvidCislo.Text = Texts2.IncrementNumberShort; }
                else { lblEvidCislo.Text = Texts2.RecordNumberShort; }
                lblPoznamkaDetail.Text = Texts2.Note;
                lblDatumPorizeni.Text = Texts2.Date;
                lblZiskano.Text = Texts2.Where;
                lblZachovalost.Text = Texts2.Quality;
                lblCeny.Text = Texts2.Prices;
                gbPopisAvers.Text = Texts2.ObverseDescription;
                gbPopisRevers.Text = Texts2.ReverseDescription;
                gbPoznamkaHranaDetail.Text = Texts2.NoteEdgeDetail;
                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                chkMimoSbirku.Text = Texts2.NotInCollection;
                chkNetisknout.Text = Texts2.DoNotPrint;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butFotografie.Text = Texts2.Photos;
                butDokumenty.Text = Texts2.Documents;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disables both save buttons while saving. A closed or deleted record then locks the form
        /// and returns with the buttons still disabled, which the unlock menu in
        /// UnlockMenuItem_Click can undo; otherwise they are re-enabled. saveFailed is not read
        /// here.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();
            if (chkUzavreno.Checked || chkSmazano.Checked)
            {

                LockFormForReadOnly(this, obrazek1, prazdnyObrazek1, obrazek2, prazdnyObrazek2, obrazek3, prazdnyObrazek3, obrazek4, prazdnyObrazek4, null, null);
                return;
            }
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        /// <summary>
        /// Clears saveFailed first, because SaveRecord can only set it. On failure the buttons come
        /// back and the form stays open; on success the form closes with DialogResult.OK.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, EventArgs e)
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
            DialogResult = DialogResult.OK;
            Close();
        }

        private void butKopirovat_Click(object sender, EventArgs e)
        {
            // With UseFormattedCodes set, copying is refused once the catalogues other than
            // Zenrilin.ptr together hold more than 49 lines. For example, 30 lines in one file and
            // 20 in another give 50, which is refused.
            if (UseFormattedCodes && CountCatalogRecords() > 49) { MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            // When EditItemDetails returns true, the box values stay and the form becomes a new,
            // unsaved record. PageSize 0 makes the next save append a new line with its own
            // number, and the emptied image slots and SourceNotes mean the copy starts without
            // pictures and receives a fresh creation date.
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                prazdnyObrazek1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = String.Empty;
                prazdnyObrazek2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = String.Empty;
                prazdnyObrazek3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = String.Empty;
                prazdnyObrazek4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = String.Empty;
                prazdnyObrazek5.Visible = true;
                obrazek5.Visible = false;
                RecordLines[5] = String.Empty;
                SourceNotes = String.Empty;
            }
        }

        private void butZavrit_Click(object sender, EventArgs e) { this.DialogResult = DialogResult.Cancel; this.Close(); }

        /// <summary>
        /// Counts lines, blank ones included, in every .ptr catalogue except Zenrilin.ptr.
        /// </summary>
        private Int32 CountCatalogRecords()
        {
            Int32 recordCount = 0;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(AppFolder + "\\Katalogy\\");
            foreach (System.IO.FileInfo fi in di.GetFiles("*.ptr"))
            {
                String catalogName = fi.Name;
                if (!(catalogName == "Zenrilin.ptr"))
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(AppFolder + "\\Katalogy\\" + catalogName);
                    while (!sr.EndOfStream) { sr.ReadLine(); recordCount++; }
                    sr.Close();
                }
            }
            return recordCount;
        }

        private void butCeny_Click(object sender, EventArgs e)
        {
            // The prices of a record are filed under its code and number (see the Ceny path in
            // butPresunout_Click), so the price editor needs a saved record; with PageSize 0 only
            // a message is shown.
            if (PageSize == 0) { MessageBox.Show(Texts2.RecordNotSaved, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }

        /// <summary>
        /// Moves the record to the identity chosen in EditItemDetails by saving the original as
        /// deleted, appending a copy as a new record and carrying its picture and price files
        /// along. The deleted original stays in its catalogue under its old number.
        /// </summary>
        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes && CountCatalogRecords() > 49) { MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            // These values are kept so the restore path below can put back every identity member,
            // and so the prices file and the other image formats can still be found under the old
            // code and number.
            String oldItemCode = ItemCode;
            Int32 oldNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                SourceNotes = string.Empty;
                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (String.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldItemCode;
                    PageSize = oldNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }

                // Each filled slot is passed to MoveImageToFolder under the new code and number
                // with the same letter, and the slot path is updated to match. For ItemCode "MSX",
                // record 7 and extension "jpg", slot 1 becomes AppFolder\Obrazky\MSX_7a.jpg.
                if (!String.IsNullOrEmpty(RecordLines[1]))
                {
                    String extension = GetLastSegment(RecordLines[1], '.');
                    extension = extension.ToLower();
                    String fileName = GetLastSegment(RecordLines[1], '\\');
                    prazdnyObrazek1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize + "a." + extension, fileName, String.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "a." + extension;
                }
                if (!String.IsNullOrEmpty(RecordLines[2]))
                {
                    String extension = GetLastSegment(RecordLines[2], '.');
                    extension = extension.ToLower();
                    String fileName = GetLastSegment(RecordLines[2], '\\');
                    prazdnyObrazek2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize + "b." + extension, fileName, String.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "b." + extension;
                }
                if (!String.IsNullOrEmpty(RecordLines[3]))
                {
                    String extension = GetLastSegment(RecordLines[3], '.');
                    extension = extension.ToLower();
                    String fileName = GetLastSegment(RecordLines[3], '\\');
                    prazdnyObrazek3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize + "c." + extension, fileName, String.Empty);
                    RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "c." + extension;
                }
                if (!String.IsNullOrEmpty(RecordLines[4]))
                {
                    String extension = GetLastSegment(RecordLines[4], '.');
                    extension = extension.ToLower();
                    String fileName = GetLastSegment(RecordLines[4], '\\');
                    prazdnyObrazek4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize + "d." + extension, fileName, String.Empty);
                    RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "d." + extension;
                }
                if (!String.IsNullOrEmpty(RecordLines[5]))
                {
                    String extension = GetLastSegment(RecordLines[5], '.');
                    extension = extension.ToLower();
                    String fileName = GetLastSegment(RecordLines[5], '\\');
                    prazdnyObrazek5.Visible = false;
                    obrazek5.Visible = true;
                    MoveImageToFolder(RecordLines[5], AppFolder, ItemCode + "_" + PageSize + "e." + extension, fileName, String.Empty);
                    RecordLines[5] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "e." + extension;
                }

                // The old record's prices file, Ceny\oldcode_oldnumber.ptr, is passed to
                // MoveImageSafely with its new name and the Ceny folder, and only when that file
                // exists.
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber + ".ptr"))
                {
                    String pricesFileName = oldItemCode + "_" + oldNumber + ".ptr";
                    String pricesPath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber + ".ptr";
                    MoveImageSafely(pricesPath, AppFolder, ItemCode + "_" + PageSize + ".ptr", pricesFileName, "Ceny");
                }
                // CopyAllImageFormats receives both the old and the new code and number. The
                // long-text files need no step here, because the second SaveRecord already wrote
                // them under the new name.
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldNumber, PageSize);
                return;
            }
            // EditItemDetails was declined, so the record is saved back in its place without the
            // Deleted flag.
            chkSmazano.Checked = false;
            SaveRecord();
        }

        /// <summary>
        /// Opens NoteEditorDialog once the note exceeds 265 characters. ShowToolTips acts as a
        /// one-shot guard: it is cleared before the edited text is written back, and when that
        /// write raises TextChanged again, the nested call only sets the flag back to true instead
        /// of opening a second dialog.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else { ShowToolTips = true; }
            }
        }

        /// <summary>
        /// Entering the box while it already holds more than 265 characters opens the same editor,
        /// with the same guard as the TextChanged handler.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else { ShowToolTips = true; }
            }
        }

        /// <summary>
        /// Double-click opens the editor whatever the text length. It passes 0 where the other two
        /// note handlers pass 265.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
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
                else { ShowToolTips = true; }
            }
        }

        /// <summary>
        /// Like the price editor, the photo form needs a saved record number. It also receives the
        /// closed and deleted states and IsExporting.
        /// </summary>
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0) { MessageBox.Show(Texts2.RecordNotSaved, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();
        }

        private void butDokumenty_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern as the note handlers, with a 135-character threshold, UseDefaultColors as
        /// the re-entry guard, and "PopisAvers.txt" passed to the editor.
        /// </summary>
        private void txtPopisAvers_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (UseDefaultColors)
                {
                    if (txtPopisAvers.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPopisAvers, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPopisAvers.MaxLength, AppFolder, "PopisAvers.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        UseDefaultColors = false;
                        txtPopisAvers.Text = noteEditor.txtNote.Text;
                        txtPopisAvers.Select(txtPopisAvers.TextLength, 0);
                    }
                }
                else { UseDefaultColors = true; }
            }
        }

        /// <summary>
        /// Entering the obverse description while it already exceeds 135 characters opens the
        /// editor, using the same guard.
        /// </summary>
        private void txtPopisAvers_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (UseDefaultColors)
                {
                    if (txtPopisAvers.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPopisAvers, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPopisAvers.MaxLength, AppFolder, "PopisAvers.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        UseDefaultColors = false;
                        txtPopisAvers.Text = noteEditor.txtNote.Text;
                        txtPopisAvers.Select(txtPopisAvers.TextLength, 0);
                    }
                }
                else { UseDefaultColors = true; }
            }
        }

        /// <summary>
        /// Double-click always opens the obverse editor, passing 0 instead of the 135 threshold.
        /// </summary>
        private void txtPopisAvers_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (UseDefaultColors)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPopisAvers, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPopisAvers.MaxLength, AppFolder, "PopisAvers.txt", UseFormattedCodes);
                    noteEditor.ShowDialog();
                    UseDefaultColors = false;
                    txtPopisAvers.Text = noteEditor.txtNote.Text;
                    txtPopisAvers.Select(txtPopisAvers.TextLength, 0);
                }
                else { UseDefaultColors = true; }
            }
        }

        /// <summary>
        /// Reverse description: 135-character threshold, ShowClipboardMenus as the re-entry guard,
        /// and "PopisRevers.txt" passed to the editor.
        /// </summary>
        private void txtPopisRevers_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowClipboardMenus)
                {
                    if (txtPopisRevers.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPopisRevers, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPopisRevers.MaxLength, AppFolder, "PopisRevers.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowClipboardMenus = false;
                        txtPopisRevers.Text = noteEditor.txtNote.Text;
                        txtPopisRevers.Select(txtPopisRevers.TextLength, 0);
                    }
                }
                else { ShowClipboardMenus = true; }
            }
        }

        /// <summary>
        /// Entering the reverse description while it already exceeds 135 characters opens the
        /// editor, using the same guard.
        /// </summary>
        private void txtPopisRevers_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowClipboardMenus)
                {
                    if (txtPopisRevers.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPopisRevers, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPopisRevers.MaxLength, AppFolder, "PopisRevers.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowClipboardMenus = false;
                        txtPopisRevers.Text = noteEditor.txtNote.Text;
                        txtPopisRevers.Select(txtPopisRevers.TextLength, 0);
                    }
                }
                else { ShowClipboardMenus = true; }
            }
        }

        /// <summary>
        /// Double-click always opens the reverse editor, passing 0 instead of the threshold.
        /// </summary>
        private void txtPopisRevers_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowClipboardMenus)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPopisRevers, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPopisRevers.MaxLength, AppFolder, "PopisRevers.txt", UseFormattedCodes);
                    noteEditor.ShowDialog();
                    ShowClipboardMenus = false;
                    txtPopisRevers.Text = noteEditor.txtNote.Text;
                    txtPopisRevers.Select(txtPopisRevers.TextLength, 0);
                }
                else { ShowClipboardMenus = true; }
            }
        }
        /// <summary>
        /// Edge and detail note: 135-character threshold, ConfirmDeletes as the re-entry guard, and
        /// "PoznamkaHrana.txt" passed to the editor.
        /// </summary>
        private void txtPoznamkaHranaDetail_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ConfirmDeletes)
                {
                    if (txtPoznamkaHranaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaHranaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPoznamkaHranaDetail.MaxLength, AppFolder, "PoznamkaHrana.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ConfirmDeletes = false;
                        txtPoznamkaHranaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaHranaDetail.Select(txtPoznamkaHranaDetail.TextLength, 0);
                    }
                }
                else { ConfirmDeletes = true; }
            }
        }

        /// <summary>
        /// Entering the edge and detail note while it already exceeds 135 characters opens the
        /// editor, using the same guard.
        /// </summary>
        private void txtPoznamkaHranaDetail_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ConfirmDeletes)
                {
                    if (txtPoznamkaHranaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaHranaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPoznamkaHranaDetail.MaxLength, AppFolder, "PoznamkaHrana.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ConfirmDeletes = false;
                        txtPoznamkaHranaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaHranaDetail.Select(txtPoznamkaHranaDetail.TextLength, 0);
                    }
                }
                else { ConfirmDeletes = true; }
            }
        }

        /// <summary>
        /// Double-click always opens the edge and detail editor, passing 0 instead of the
        /// threshold.
        /// </summary>
        private void txtPoznamkaHranaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ConfirmDeletes)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaHranaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaHranaDetail.MaxLength, AppFolder, "PoznamkaHrana.txt", UseFormattedCodes);
                    noteEditor.ShowDialog();
                    ConfirmDeletes = false;
                    txtPoznamkaHranaDetail.Text = noteEditor.txtNote.Text;
                    txtPoznamkaHranaDetail.Select(txtPoznamkaHranaDetail.TextLength, 0);
                }
                else { ConfirmDeletes = true; }
            }
        }

        /// <summary>
        /// Wired in InitializeComponent to the five boxes that ValidateRequiredFields marks, so
        /// each keystroke in them revalidates all five.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e) { ValidateRequiredFields(); }
        #endregion

        #region PictureBox a přetahování obrázků

        /// <summary>
        /// Handles a drop onto slot index. A file list contributes only its first file; with no
        /// file list, the dropped text is used, but only while IsExporting is true. A filled slot
        /// asks for confirmation first, and an unsaved record is saved so the new file can be named
        /// after its number. Any exception ends in one error message.
        /// </summary>
        private void HandlePictureDrop(DragEventArgs dragArgs, Int32 index, String folder, String suffix, PictureBox picture, PictureBox emptyPicture)
        {
            dragArgs.Effect = DragDropEffects.Move;
            try
            {
                String[] droppedFiles = (String[])dragArgs.Data.GetData(DataFormats.FileDrop);
                String extension = String.Empty;
                // With no file list, the drop is ignored unless IsExporting is set; when it is
                // set, control reaches the text branch below.
                if (droppedFiles == null && !IsExporting) { return; }
                // Cancelling the confirmation keeps the existing picture and its path.
                if (!String.IsNullOrEmpty(RecordLines[index]))
                { if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) { return; } }
                if (droppedFiles != null)
                {
                    if (droppedFiles.Length > 0)
                    {
                        if (PageSize < 1) { SaveRecord(); }
                        if (PageSize < 1) { return; }
                        // Unlike in SelectPicture, the suffix here has no dot. The helper returns
                        // the extension through out and the stored path adds the dot, so "MSV",
                        // record 3, suffix "a" and extension "png" give
                        // AppFolder\Obrazky\MSV_3a.png. The slot is updated only when the helper
                        // returns true.
                        if (LoadPictureFromFile(droppedFiles[0], picture, emptyPicture, "\\" + folder + "\\" + ItemCode + "_" + PageSize + suffix, Texts2, out extension))
                        { RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize + suffix + "." + extension; }
                    }
                }
                else
                {
                    // The text is passed to LoadPictureFromUrl. A drop without text data makes
                    // ToString throw on null, which ends in the catch.
                    String droppedText = dragArgs.Data.GetData(DataFormats.Text).ToString();
                    if (PageSize < 1) { SaveRecord(); }
                    if (PageSize < 1) { return; }
                    if (LoadPictureFromUrl(droppedText, picture, emptyPicture, "\\" + folder + "\\" + ItemCode + "_" + PageSize + suffix, Texts2, out extension))
                    { RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize + suffix + "." + extension; }
                }
            }
            catch { MessageBox.Show(Texts2.ImageProcessingError, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Every drag is accepted with Move so the drop reaches panel1_DragDrop; the content is
        /// checked only in HandlePictureDrop.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Slot 1 uses the Obrazky folder and suffix "a"; the other panels differ only in index,
        /// suffix and picture pair.
        /// </summary>
        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 1, "Obrazky", "a", obrazek1, prazdnyObrazek1);
        }

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 2, "Obrazky", "b", obrazek2, prazdnyObrazek2);
        }

        private void panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 3, "Obrazky", "c", obrazek3, prazdnyObrazek3);
        }

        private void panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel4_DragDrop(object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 4, "Obrazky", "d", obrazek4, prazdnyObrazek4);
        }

        private void panel5_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel5_DragDrop(object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 5, "Obrazky", "e", obrazek5, prazdnyObrazek5);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// When disposing is true, the component container is disposed if present; the base class
        /// then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, fills smallImageList and the icon from resources,
        /// and attaches the event handlers: drop handlers on panel1 to panel5, TextChanged,
        /// DoubleClick and Enter on the four long-text boxes, RequiredField_TextChanged on the five
        /// key fields, the button clicks and the form's Load. The MaxLength set here is what the
        /// editors receive: 5000 for the note and 3000 for each description box. butDokumenty is
        /// created disabled and hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoinDetailForm));
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.panel4 = new Panel();
            this.prazdnyObrazek4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.gbDetail2 = new System.Windows.Forms.GroupBox();
            this.panel5 = new Panel();
            this.prazdnyObrazek5 = new System.Windows.Forms.PictureBox();
            this.obrazek5 = new System.Windows.Forms.PictureBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gbPopisAvers = new System.Windows.Forms.GroupBox();
            this.txtPopisAvers = new System.Windows.Forms.TextBox();
            this.gbPopisRevers = new System.Windows.Forms.GroupBox();
            this.txtPopisRevers = new System.Windows.Forms.TextBox();
            this.gbButtny = new System.Windows.Forms.GroupBox();
            this.chkNetisknout = new System.Windows.Forms.CheckBox();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.butCeny = new System.Windows.Forms.Button();
            this.butKopirovat = new System.Windows.Forms.Button();
            this.butUlozitAZavrit = new System.Windows.Forms.Button();
            this.chkUzavreno = new System.Windows.Forms.CheckBox();
            this.chkSmazano = new System.Windows.Forms.CheckBox();
            this.butUlozit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.butFotografie = new System.Windows.Forms.Button();
            this.butPresunout = new System.Windows.Forms.Button();
            this.butDokumenty = new System.Windows.Forms.Button();
            this.gbPoznamkaHranaDetail = new System.Windows.Forms.GroupBox();
            this.txtPoznamkaHranaDetail = new System.Windows.Forms.TextBox();
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtPrumer = new System.Windows.Forms.TextBox();
            this.txtHmotnost = new System.Windows.Forms.TextBox();
            this.txtKov = new System.Windows.Forms.TextBox();
            this.txtMincmistr = new System.Windows.Forms.TextBox();
            this.txtMincovna = new System.Windows.Forms.TextBox();
            this.txtAktualniCena = new System.Windows.Forms.TextBox();
            this.txtZiskanoCena = new System.Windows.Forms.TextBox();
            this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
            this.lblGramu = new System.Windows.Forms.Label();
            this.lblPrumer = new System.Windows.Forms.Label();
            this.lblMilimetru = new System.Windows.Forms.Label();
            this.txtZiskanoKde = new System.Windows.Forms.TextBox();
            this.lblHmotnost = new System.Windows.Forms.Label();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.txtZiskanoZachovalost = new System.Windows.Forms.TextBox();
            this.lblKov = new System.Windows.Forms.Label();
            this.txtCitace3 = new System.Windows.Forms.TextBox();
            this.lblMincmistr = new System.Windows.Forms.Label();
            this.txtCitace2 = new System.Windows.Forms.TextBox();
            this.lblMincovna = new System.Windows.Forms.Label();
            this.txtKatalogCislo = new System.Windows.Forms.TextBox();
            this.txtProdejniCena = new System.Windows.Forms.TextBox();
            this.lblCeny = new System.Windows.Forms.Label();
            this.stTxtRokRazby = new System.Windows.Forms.TextBox();
            this.lblDatumPorizeni = new System.Windows.Forms.Label();
            this.stTxtNominal = new System.Windows.Forms.TextBox();
            this.txtDobaVlady = new System.Windows.Forms.TextBox();
            this.lblZiskano = new System.Windows.Forms.Label();
            this.stTxtVydavatel = new System.Windows.Forms.TextBox();
            this.txtProvenience = new System.Windows.Forms.TextBox();
            this.lblCitace3 = new System.Windows.Forms.Label();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.lblCitace2 = new System.Windows.Forms.Label();
            this.lblKatalogCislo = new System.Windows.Forms.Label();
            this.lblZachovalost = new System.Windows.Forms.Label();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.lblRokRazby = new System.Windows.Forms.Label();
            this.lblNominal = new System.Windows.Forms.Label();
            this.lblDobaVlady = new System.Windows.Forms.Label();
            this.lblProvenience = new System.Windows.Forms.Label();
            this.lblVydavatel = new System.Windows.Forms.Label();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbAvers = new System.Windows.Forms.GroupBox();
            this.panel1 = new Panel();
            this.prazdnyObrazek1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbRevers = new System.Windows.Forms.GroupBox();
            this.panel2 = new Panel();
            this.prazdnyObrazek2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.gbHrana = new System.Windows.Forms.GroupBox();
            this.panel3 = new Panel();
            this.prazdnyObrazek3 = new System.Windows.Forms.PictureBox();
            this.obrazek3 = new System.Windows.Forms.PictureBox();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.gbDetail1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.gbDetail2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.gbPopisAvers.SuspendLayout();
            this.gbPopisRevers.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.gbPoznamkaHranaDetail.SuspendLayout();
            this.gbZakladniInfo.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbAvers.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbRevers.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
            this.gbHrana.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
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
            // splitContainer3
            // 
            this.splitContainer3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer3.Location = new System.Drawing.Point(559, 329);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.gbDetail1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.gbDetail2);
            this.splitContainer3.Size = new System.Drawing.Size(116, 232);
            this.splitContainer3.SplitterDistance = 117;
            this.splitContainer3.TabIndex = 4;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.gbDetail1.Controls.Add(this.panel4);
            this.gbDetail1.Location = new System.Drawing.Point(5, 1);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(106, 111);
            this.gbDetail1.TabIndex = 4;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.prazdnyObrazek4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(100, 92);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += panel4_DragDrop;
            this.panel4.DragEnter += panel4_DragEnter;
            // 
            // prazdnyObrazek4
            // 
            this.prazdnyObrazek4.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.prazdnyObrazek4.Location = new System.Drawing.Point(3, 0);
            this.prazdnyObrazek4.Name = "prazdnyObrazek4";
            this.prazdnyObrazek4.Size = new System.Drawing.Size(94, 89);
            this.prazdnyObrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek4.TabIndex = 4;
            this.prazdnyObrazek4.TabStop = false;
            this.prazdnyObrazek4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.obrazek4.Location = new System.Drawing.Point(3, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new System.Drawing.Size(94, 89);
            this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            // 
            // gbDetail2
            // 
            this.gbDetail2.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.gbDetail2.Controls.Add(this.panel5);
            this.gbDetail2.Location = new System.Drawing.Point(5, -2);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new System.Drawing.Size(106, 111);
            this.gbDetail2.TabIndex = 5;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // panel5
            // 
            this.panel5.AllowDrop = true;
            this.panel5.Controls.Add(this.prazdnyObrazek5);
            this.panel5.Controls.Add(this.obrazek5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(100, 92);
            this.panel5.TabIndex = 5;
            this.panel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel5_DragDrop);
            this.panel5.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel5_DragEnter);
            // 
            // prazdnyObrazek5
            // 
            this.prazdnyObrazek5.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.prazdnyObrazek5.Location = new System.Drawing.Point(3, 0);
            this.prazdnyObrazek5.Name = "prazdnyObrazek5";
            this.prazdnyObrazek5.Size = new System.Drawing.Size(94, 89);
            this.prazdnyObrazek5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek5.TabIndex = 4;
            this.prazdnyObrazek5.TabStop = false;
            this.prazdnyObrazek5.Visible = false;
            // 
            // obrazek5
            // 
            this.obrazek5.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.obrazek5.Location = new System.Drawing.Point(3, 0);
            this.obrazek5.Name = "obrazek5";
            this.obrazek5.Size = new System.Drawing.Size(94, 89);
            this.obrazek5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek5.TabIndex = 3;
            this.obrazek5.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(3, 561);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gbPopisAvers);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gbPopisRevers);
            this.splitContainer2.Size = new System.Drawing.Size(486, 81);
            this.splitContainer2.SplitterDistance = 240;
            this.splitContainer2.TabIndex = 5;
            // 
            // gbPopisAvers
            // 
            this.gbPopisAvers.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.gbPopisAvers.Controls.Add(this.txtPopisAvers);
            this.gbPopisAvers.Location = new System.Drawing.Point(7, -1);
            this.gbPopisAvers.Name = "gbPopisAvers";
            this.gbPopisAvers.Size = new System.Drawing.Size(221, 77);
            this.gbPopisAvers.TabIndex = 6;
            this.gbPopisAvers.TabStop = false;
            this.gbPopisAvers.Text = "Popis avers";
            // 
            // txtPopisAvers
            // 
            this.txtPopisAvers.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.txtPopisAvers.BackColor = System.Drawing.Color.LightCyan;
            this.txtPopisAvers.Location = new System.Drawing.Point(5, 12);
            this.txtPopisAvers.MaxLength = 3000;
            this.txtPopisAvers.Multiline = true;
            this.txtPopisAvers.Name = "txtPopisAvers";
            this.txtPopisAvers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPopisAvers.Size = new System.Drawing.Size(211, 60);
            this.txtPopisAvers.TabIndex = 1;
            this.txtPopisAvers.TextChanged += new System.EventHandler(this.txtPopisAvers_TextChanged);
            this.txtPopisAvers.DoubleClick += new System.EventHandler(this.txtPopisAvers_DoubleClick);
            this.txtPopisAvers.Enter += new System.EventHandler(this.txtPopisAvers_Enter);
            // 
            // gbPopisRevers
            // 
            this.gbPopisRevers.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.gbPopisRevers.Controls.Add(this.txtPopisRevers);
            this.gbPopisRevers.Location = new System.Drawing.Point(9, -1);
            this.gbPopisRevers.Name = "gbPopisRevers";
            this.gbPopisRevers.Size = new System.Drawing.Size(221, 78);
            this.gbPopisRevers.TabIndex = 7;
            this.gbPopisRevers.TabStop = false;
            this.gbPopisRevers.Text = "Popis revers";
            // 
            // txtPopisRevers
            // 
            this.txtPopisRevers.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.txtPopisRevers.BackColor = System.Drawing.Color.LightCyan;
            this.txtPopisRevers.Location = new System.Drawing.Point(6, 12);
            this.txtPopisRevers.MaxLength = 3000;
            this.txtPopisRevers.Multiline = true;
            this.txtPopisRevers.Name = "txtPopisRevers";
            this.txtPopisRevers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPopisRevers.Size = new System.Drawing.Size(210, 61);
            this.txtPopisRevers.TabIndex = 1;
            this.txtPopisRevers.TextChanged += new System.EventHandler(this.txtPopisRevers_TextChanged);
            this.txtPopisRevers.DoubleClick += new System.EventHandler(this.txtPopisRevers_DoubleClick);
            this.txtPopisRevers.Enter += new System.EventHandler(this.txtPopisRevers_Enter);
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButtny.Controls.Add(this.chkNetisknout);
            this.gbButtny.Controls.Add(this.chkMimoSbirku);
            this.gbButtny.Controls.Add(this.butCeny);
            this.gbButtny.Controls.Add(this.butKopirovat);
            this.gbButtny.Controls.Add(this.butUlozitAZavrit);
            this.gbButtny.Controls.Add(this.chkUzavreno);
            this.gbButtny.Controls.Add(this.chkSmazano);
            this.gbButtny.Controls.Add(this.butUlozit);
            this.gbButtny.Controls.Add(this.butZavrit);
            this.gbButtny.Controls.Add(this.butFotografie);
            this.gbButtny.Controls.Add(this.butPresunout);
            this.gbButtny.Controls.Add(this.butDokumenty);
            this.gbButtny.Location = new System.Drawing.Point(711, 445);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(200, 194);
            this.gbButtny.TabIndex = 7;
            this.gbButtny.TabStop = false;
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNetisknout.Location = new System.Drawing.Point(6, 16);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMimoSbirku.Location = new System.Drawing.Point(104, 16);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(92, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butCeny
            // 
            this.butCeny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(6, 136);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new System.Drawing.Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new System.EventHandler(this.butCeny_Click);
            // 
            // butKopirovat
            // 
            this.butKopirovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(6, 69);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new System.Drawing.Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.butKopirovat_Click);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozitAZavrit.Location = new System.Drawing.Point(6, 167);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.butUlozitAZavrit_Click);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new System.Drawing.Point(6, 39);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new System.Drawing.Point(104, 39);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new System.Drawing.Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            this.butUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(104, 136);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(104, 167);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // butFotografie
            // 
            this.butFotografie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(6, 103);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.butFotografie_Click);
            // 
            // butPresunout
            // 
            this.butPresunout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(104, 69);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new System.Drawing.Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.butPresunout_Click);
            // 
            // butDokumenty
            // 
            this.butDokumenty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new System.Drawing.Point(104, 103);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new System.Drawing.Size(90, 23);
            this.butDokumenty.TabIndex = 8;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new System.EventHandler(this.butDokumenty_Click);
            // 
            // gbPoznamkaHranaDetail
            // 
            this.gbPoznamkaHranaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPoznamkaHranaDetail.Controls.Add(this.txtPoznamkaHranaDetail);
            this.gbPoznamkaHranaDetail.Location = new System.Drawing.Point(500, 561);
            this.gbPoznamkaHranaDetail.Name = "gbPoznamkaHranaDetail";
            this.gbPoznamkaHranaDetail.Size = new System.Drawing.Size(187, 78);
            this.gbPoznamkaHranaDetail.TabIndex = 6;
            this.gbPoznamkaHranaDetail.TabStop = false;
            this.gbPoznamkaHranaDetail.Text = "Poznámka, hrana, detail";
            // 
            // txtPoznamkaHranaDetail
            // 
            this.txtPoznamkaHranaDetail.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.txtPoznamkaHranaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaHranaDetail.Location = new System.Drawing.Point(5, 12);
            this.txtPoznamkaHranaDetail.MaxLength = 3000;
            this.txtPoznamkaHranaDetail.Multiline = true;
            this.txtPoznamkaHranaDetail.Name = "txtPoznamkaHranaDetail";
            this.txtPoznamkaHranaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaHranaDetail.Size = new System.Drawing.Size(177, 61);
            this.txtPoznamkaHranaDetail.TabIndex = 1;
            this.txtPoznamkaHranaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaHranaDetail_TextChanged);
            this.txtPoznamkaHranaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaHranaDetail_DoubleClick);
            this.txtPoznamkaHranaDetail.Enter += new System.EventHandler(this.txtPoznamkaHranaDetail_Enter);
            // 
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbZakladniInfo.Controls.Add(this.txtPrumer);
            this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtKov);
            this.gbZakladniInfo.Controls.Add(this.txtMincmistr);
            this.gbZakladniInfo.Controls.Add(this.txtMincovna);
            this.gbZakladniInfo.Controls.Add(this.txtAktualniCena);
            this.gbZakladniInfo.Controls.Add(this.txtZiskanoCena);
            this.gbZakladniInfo.Controls.Add(this.layoutPanel);
            this.gbZakladniInfo.Controls.Add(this.lblGramu);
            this.gbZakladniInfo.Controls.Add(this.lblPrumer);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.txtZiskanoKde);
            this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtZiskanoZachovalost);
            this.gbZakladniInfo.Controls.Add(this.lblKov);
            this.gbZakladniInfo.Controls.Add(this.txtCitace3);
            this.gbZakladniInfo.Controls.Add(this.lblMincmistr);
            this.gbZakladniInfo.Controls.Add(this.txtCitace2);
            this.gbZakladniInfo.Controls.Add(this.lblMincovna);
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtProdejniCena);
            this.gbZakladniInfo.Controls.Add(this.lblCeny);
            this.gbZakladniInfo.Controls.Add(this.stTxtRokRazby);
            this.gbZakladniInfo.Controls.Add(this.lblDatumPorizeni);
            this.gbZakladniInfo.Controls.Add(this.stTxtNominal);
            this.gbZakladniInfo.Controls.Add(this.txtDobaVlady);
            this.gbZakladniInfo.Controls.Add(this.lblZiskano);
            this.gbZakladniInfo.Controls.Add(this.stTxtVydavatel);
            this.gbZakladniInfo.Controls.Add(this.txtProvenience);
            this.gbZakladniInfo.Controls.Add(this.lblCitace3);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblCitace2);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.lblZachovalost);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblRokRazby);
            this.gbZakladniInfo.Controls.Add(this.lblNominal);
            this.gbZakladniInfo.Controls.Add(this.lblDobaVlady);
            this.gbZakladniInfo.Controls.Add(this.lblProvenience);
            this.gbZakladniInfo.Controls.Add(this.lblVydavatel);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Location = new System.Drawing.Point(8, 1);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(903, 325);
            this.gbZakladniInfo.TabIndex = 1;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtPrumer
            // 
            this.txtPrumer.BackColor = System.Drawing.Color.LightCyan;
            this.txtPrumer.Location = new System.Drawing.Point(311, 208);
            this.txtPrumer.MaxLength = 15;
            this.txtPrumer.Name = "txtPrumer";
            this.txtPrumer.Size = new System.Drawing.Size(254, 20);
            this.txtPrumer.TabIndex = 11;
            // 
            // txtHmotnost
            // 
            this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtHmotnost.Location = new System.Drawing.Point(311, 170);
            this.txtHmotnost.MaxLength = 15;
            this.txtHmotnost.Name = "txtHmotnost";
            this.txtHmotnost.Size = new System.Drawing.Size(254, 20);
            this.txtHmotnost.TabIndex = 10;
            // 
            // txtKov
            // 
            this.txtKov.BackColor = System.Drawing.Color.LightCyan;
            this.txtKov.Location = new System.Drawing.Point(311, 131);
            this.txtKov.MaxLength = 30;
            this.txtKov.Name = "txtKov";
            this.txtKov.Size = new System.Drawing.Size(254, 20);
            this.txtKov.TabIndex = 9;
            // 
            // txtMincmistr
            // 
            this.txtMincmistr.BackColor = System.Drawing.Color.LightCyan;
            this.txtMincmistr.Location = new System.Drawing.Point(311, 92);
            this.txtMincmistr.MaxLength = 15;
            this.txtMincmistr.Name = "txtMincmistr";
            this.txtMincmistr.Size = new System.Drawing.Size(282, 20);
            this.txtMincmistr.TabIndex = 8;
            // 
            // txtMincovna
            // 
            this.txtMincovna.BackColor = System.Drawing.Color.LightCyan;
            this.txtMincovna.Location = new System.Drawing.Point(311, 52);
            this.txtMincovna.MaxLength = 50;
            this.txtMincovna.Name = "txtMincovna";
            this.txtMincovna.Size = new System.Drawing.Size(282, 20);
            this.txtMincovna.TabIndex = 7;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(767, 285);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(61, 20);
            this.txtAktualniCena.TabIndex = 19;
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(699, 285);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(61, 20);
            this.txtZiskanoCena.TabIndex = 18;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(698, 243);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(196, 26);
            this.layoutPanel.TabIndex = 17;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.dateZiskanoKdy.Location = new System.Drawing.Point(6, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(187, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblGramu
            // 
            this.lblGramu.AutoSize = true;
            this.lblGramu.Location = new System.Drawing.Point(570, 174);
            this.lblGramu.Name = "lblGramu";
            this.lblGramu.Size = new System.Drawing.Size(13, 13);
            this.lblGramu.TabIndex = 185;
            this.lblGramu.Text = "g";
            this.lblGramu.Visible = false;
            // 
            // lblPrumer
            // 
            this.lblPrumer.AutoSize = true;
            this.lblPrumer.Location = new System.Drawing.Point(313, 230);
            this.lblPrumer.Name = "lblPrumer";
            this.lblPrumer.Size = new System.Drawing.Size(40, 13);
            this.lblPrumer.TabIndex = 182;
            this.lblPrumer.Text = "Průměr";
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new System.Drawing.Point(570, 212);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru.TabIndex = 192;
            this.lblMilimetru.Text = "mm";
            this.lblMilimetru.Visible = false;
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoKde.Location = new System.Drawing.Point(613, 208);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.Size = new System.Drawing.Size(282, 20);
            this.txtZiskanoKde.TabIndex = 16;
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.AutoSize = true;
            this.lblHmotnost.Location = new System.Drawing.Point(313, 192);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
            this.lblHmotnost.TabIndex = 184;
            this.lblHmotnost.Text = "Hmotnost";
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(9, 245);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(678, 60);
            this.txtPoznamkaDetail.TabIndex = 21;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // txtZiskanoZachovalost
            // 
            this.txtZiskanoZachovalost.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoZachovalost.Location = new System.Drawing.Point(613, 170);
            this.txtZiskanoZachovalost.MaxLength = 30;
            this.txtZiskanoZachovalost.Name = "txtZiskanoZachovalost";
            this.txtZiskanoZachovalost.Size = new System.Drawing.Size(282, 20);
            this.txtZiskanoZachovalost.TabIndex = 15;
            // 
            // lblKov
            // 
            this.lblKov.AutoSize = true;
            this.lblKov.Location = new System.Drawing.Point(313, 153);
            this.lblKov.Name = "lblKov";
            this.lblKov.Size = new System.Drawing.Size(26, 13);
            this.lblKov.TabIndex = 180;
            this.lblKov.Text = "Kov";
            // 
            // txtCitace3
            // 
            this.txtCitace3.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtCitace3.BackColor = System.Drawing.Color.LightCyan;
            this.txtCitace3.Location = new System.Drawing.Point(613, 131);
            this.txtCitace3.MaxLength = 15;
            this.txtCitace3.Name = "txtCitace3";
            this.txtCitace3.Size = new System.Drawing.Size(282, 20);
            this.txtCitace3.TabIndex = 14;
            // 
            // lblMincmistr
            // 
            this.lblMincmistr.AutoSize = true;
            this.lblMincmistr.Location = new System.Drawing.Point(313, 114);
            this.lblMincmistr.Name = "lblMincmistr";
            this.lblMincmistr.Size = new System.Drawing.Size(51, 13);
            this.lblMincmistr.TabIndex = 197;
            this.lblMincmistr.Text = "Mincmistr";
            // 
            // txtCitace2
            // 
            this.txtCitace2.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtCitace2.BackColor = System.Drawing.Color.LightCyan;
            this.txtCitace2.Location = new System.Drawing.Point(613, 92);
            this.txtCitace2.MaxLength = 100;
            this.txtCitace2.Name = "txtCitace2";
            this.txtCitace2.Size = new System.Drawing.Size(282, 20);
            this.txtCitace2.TabIndex = 13;
            // 
            // lblMincovna
            // 
            this.lblMincovna.AutoSize = true;
            this.lblMincovna.Location = new System.Drawing.Point(313, 75);
            this.lblMincovna.Name = "lblMincovna";
            this.lblMincovna.Size = new System.Drawing.Size(54, 13);
            this.lblMincovna.TabIndex = 203;
            this.lblMincovna.Text = "Mincovna";
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtKatalogCislo.Location = new System.Drawing.Point(613, 52);
            this.txtKatalogCislo.MaxLength = 30;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new System.Drawing.Size(282, 20);
            this.txtKatalogCislo.TabIndex = 12;
            this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(834, 285);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(61, 20);
            this.txtProdejniCena.TabIndex = 20;
            // 
            // lblCeny
            // 
            this.lblCeny.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.lblCeny.AutoSize = true;
            this.lblCeny.Location = new System.Drawing.Point(702, 307);
            this.lblCeny.Name = "lblCeny";
            this.lblCeny.Size = new System.Drawing.Size(31, 13);
            this.lblCeny.TabIndex = 212;
            this.lblCeny.Text = "Ceny";
            // 
            // stTxtRokRazby
            // 
            this.stTxtRokRazby.BackColor = System.Drawing.Color.LightCyan;
            this.stTxtRokRazby.Location = new System.Drawing.Point(9, 208);
            this.stTxtRokRazby.MaxLength = 15;
            this.stTxtRokRazby.Name = "stTxtRokRazby";
            this.stTxtRokRazby.Size = new System.Drawing.Size(92, 20);
            this.stTxtRokRazby.TabIndex = 6;
            this.stTxtRokRazby.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblDatumPorizeni
            // 
            this.lblDatumPorizeni.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.lblDatumPorizeni.AutoSize = true;
            this.lblDatumPorizeni.Location = new System.Drawing.Point(702, 271);
            this.lblDatumPorizeni.Name = "lblDatumPorizeni";
            this.lblDatumPorizeni.Size = new System.Drawing.Size(82, 13);
            this.lblDatumPorizeni.TabIndex = 208;
            this.lblDatumPorizeni.Text = "Datum pořízení";
            // 
            // stTxtNominal
            // 
            this.stTxtNominal.BackColor = System.Drawing.Color.LightCyan;
            this.stTxtNominal.Location = new System.Drawing.Point(9, 170);
            this.stTxtNominal.MaxLength = 150;
            this.stTxtNominal.Name = "stTxtNominal";
            this.stTxtNominal.Size = new System.Drawing.Size(289, 20);
            this.stTxtNominal.TabIndex = 5;
            this.stTxtNominal.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtDobaVlady
            // 
            this.txtDobaVlady.BackColor = System.Drawing.Color.LightCyan;
            this.txtDobaVlady.Location = new System.Drawing.Point(9, 131);
            this.txtDobaVlady.MaxLength = 20;
            this.txtDobaVlady.Name = "txtDobaVlady";
            this.txtDobaVlady.Size = new System.Drawing.Size(289, 20);
            this.txtDobaVlady.TabIndex = 4;
            // 
            // lblZiskano
            // 
            this.lblZiskano.AutoSize = true;
            this.lblZiskano.Location = new System.Drawing.Point(615, 230);
            this.lblZiskano.Name = "lblZiskano";
            this.lblZiskano.Size = new System.Drawing.Size(47, 13);
            this.lblZiskano.TabIndex = 207;
            this.lblZiskano.Text = "Získáno";
            // 
            // stTxtVydavatel
            // 
            this.stTxtVydavatel.BackColor = System.Drawing.Color.LightCyan;
            this.stTxtVydavatel.Location = new System.Drawing.Point(9, 92);
            this.stTxtVydavatel.MaxLength = 100;
            this.stTxtVydavatel.Name = "stTxtVydavatel";
            this.stTxtVydavatel.Size = new System.Drawing.Size(289, 20);
            this.stTxtVydavatel.TabIndex = 3;
            this.stTxtVydavatel.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtProvenience
            // 
            this.txtProvenience.BackColor = System.Drawing.Color.LightCyan;
            this.txtProvenience.Location = new System.Drawing.Point(9, 52);
            this.txtProvenience.MaxLength = 30;
            this.txtProvenience.Name = "txtProvenience";
            this.txtProvenience.Size = new System.Drawing.Size(289, 20);
            this.txtProvenience.TabIndex = 2;
            // 
            // lblCitace3
            // 
            this.lblCitace3.AutoSize = true;
            this.lblCitace3.Location = new System.Drawing.Point(615, 153);
            this.lblCitace3.Name = "lblCitace3";
            this.lblCitace3.Size = new System.Drawing.Size(46, 13);
            this.lblCitace3.TabIndex = 198;
            this.lblCitace3.Text = "Citace 3";
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(9, 14);
            this.txtEvidCislo.MaxLength = 30;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(92, 20);
            this.txtEvidCislo.TabIndex = 1;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblCitace2
            // 
            this.lblCitace2.AutoSize = true;
            this.lblCitace2.Location = new System.Drawing.Point(615, 114);
            this.lblCitace2.Name = "lblCitace2";
            this.lblCitace2.Size = new System.Drawing.Size(46, 13);
            this.lblCitace2.TabIndex = 191;
            this.lblCitace2.Text = "Citace 2";
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.AutoSize = true;
            this.lblKatalogCislo.Location = new System.Drawing.Point(615, 75);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new System.Drawing.Size(46, 13);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Citace 1";
            // 
            // lblZachovalost
            // 
            this.lblZachovalost.AutoSize = true;
            this.lblZachovalost.Location = new System.Drawing.Point(615, 192);
            this.lblZachovalost.Name = "lblZachovalost";
            this.lblZachovalost.Size = new System.Drawing.Size(66, 13);
            this.lblZachovalost.TabIndex = 209;
            this.lblZachovalost.Text = "Zachovalost";
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(11, 307);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblRokRazby
            // 
            this.lblRokRazby.AutoSize = true;
            this.lblRokRazby.Location = new System.Drawing.Point(11, 230);
            this.lblRokRazby.Name = "lblRokRazby";
            this.lblRokRazby.Size = new System.Drawing.Size(55, 13);
            this.lblRokRazby.TabIndex = 196;
            this.lblRokRazby.Text = "Rok ražby";
            // 
            // lblNominal
            // 
            this.lblNominal.AutoSize = true;
            this.lblNominal.Location = new System.Drawing.Point(11, 192);
            this.lblNominal.Name = "lblNominal";
            this.lblNominal.Size = new System.Drawing.Size(45, 13);
            this.lblNominal.TabIndex = 178;
            this.lblNominal.Text = "Nominál";
            // 
            // lblDobaVlady
            // 
            this.lblDobaVlady.AutoSize = true;
            this.lblDobaVlady.Location = new System.Drawing.Point(11, 153);
            this.lblDobaVlady.Name = "lblDobaVlady";
            this.lblDobaVlady.Size = new System.Drawing.Size(119, 13);
            this.lblDobaVlady.TabIndex = 171;
            this.lblDobaVlady.Text = "Doba vlády, episkopátu";
            // 
            // lblProvenience
            // 
            this.lblProvenience.AutoSize = true;
            this.lblProvenience.Location = new System.Drawing.Point(11, 75);
            this.lblProvenience.Name = "lblProvenience";
            this.lblProvenience.Size = new System.Drawing.Size(67, 13);
            this.lblProvenience.TabIndex = 211;
            this.lblProvenience.Text = "Provenience";
            this.lblProvenience.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVydavatel
            // 
            this.lblVydavatel.AutoSize = true;
            this.lblVydavatel.Location = new System.Drawing.Point(11, 114);
            this.lblVydavatel.Name = "lblVydavatel";
            this.lblVydavatel.Size = new System.Drawing.Size(54, 13);
            this.lblVydavatel.TabIndex = 187;
            this.lblVydavatel.Text = "Vydavatel";
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new System.Drawing.Point(11, 36);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(89, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Přírustkové číslo";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.splitContainer1.Location = new System.Drawing.Point(3, 330);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbAvers);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbRevers);
            this.splitContainer1.Size = new System.Drawing.Size(486, 230);
            this.splitContainer1.SplitterDistance = 240;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.TabStop = false;
            // 
            // gbAvers
            // 
            this.gbAvers.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.gbAvers.Controls.Add(this.panel1);
            this.gbAvers.Location = new System.Drawing.Point(6, 0);
            this.gbAvers.Name = "gbAvers";
            this.gbAvers.Size = new System.Drawing.Size(221, 226);
            this.gbAvers.TabIndex = 1;
            this.gbAvers.TabStop = false;
            this.gbAvers.Text = "Avers";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.prazdnyObrazek1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(215, 207);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += panel1_DragDrop;
            this.panel1.DragEnter += panel1_DragEnter;
            // 
            // prazdnyObrazek1
            // 
            this.prazdnyObrazek1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.prazdnyObrazek1.Location = new System.Drawing.Point(3, 0);
            this.prazdnyObrazek1.Name = "prazdnyObrazek1";
            this.prazdnyObrazek1.Size = new System.Drawing.Size(209, 204);
            this.prazdnyObrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek1.TabIndex = 3;
            this.prazdnyObrazek1.TabStop = false;
            this.prazdnyObrazek1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(209, 204);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbRevers
            // 
            this.gbRevers.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.gbRevers.Controls.Add(this.panel2);
            this.gbRevers.Location = new System.Drawing.Point(9, 0);
            this.gbRevers.Name = "gbRevers";
            this.gbRevers.Size = new System.Drawing.Size(221, 226);
            this.gbRevers.TabIndex = 2;
            this.gbRevers.TabStop = false;
            this.gbRevers.Text = "Revers";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.prazdnyObrazek2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(215, 207);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += panel2_DragDrop;
            this.panel2.DragEnter += panel2_DragEnter;
            // 
            // prazdnyObrazek2
            // 
            this.prazdnyObrazek2.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.prazdnyObrazek2.Location = new System.Drawing.Point(3, 0);
            this.prazdnyObrazek2.Name = "prazdnyObrazek2";
            this.prazdnyObrazek2.Size = new System.Drawing.Size(209, 204);
            this.prazdnyObrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek2.TabIndex = 4;
            this.prazdnyObrazek2.TabStop = false;
            this.prazdnyObrazek2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.obrazek2.Location = new System.Drawing.Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(209, 204);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // gbHrana
            // 
            this.gbHrana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHrana.Controls.Add(this.panel3);
            this.gbHrana.Location = new System.Drawing.Point(500, 331);
            this.gbHrana.Name = "gbHrana";
            this.gbHrana.Size = new System.Drawing.Size(53, 226);
            this.gbHrana.TabIndex = 3;
            this.gbHrana.TabStop = false;
            this.gbHrana.Text = "Hrana";
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.prazdnyObrazek3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(47, 207);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += panel3_DragDrop;
            this.panel3.DragEnter += panel3_DragEnter;
            // 
            // prazdnyObrazek3
            // 
            this.prazdnyObrazek3.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.prazdnyObrazek3.Location = new System.Drawing.Point(3, 0);
            this.prazdnyObrazek3.Name = "prazdnyObrazek3";
            this.prazdnyObrazek3.Size = new System.Drawing.Size(41, 204);
            this.prazdnyObrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek3.TabIndex = 4;
            this.prazdnyObrazek3.TabStop = false;
            this.prazdnyObrazek3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.obrazek3.Location = new System.Drawing.Point(3, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new System.Drawing.Size(41, 204);
            this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 3;
            this.obrazek3.TabStop = false;
            // 
            // MinceCirkevni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.splitContainer3);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.gbPoznamkaHranaDetail);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbHrana);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MinceCirkevni";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Církevní mince";
            this.Load += new System.EventHandler(this.CoinDetailForm_Load);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.gbDetail1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.gbDetail2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.gbPopisAvers.ResumeLayout(false);
            this.gbPopisAvers.PerformLayout();
            this.gbPopisRevers.ResumeLayout(false);
            this.gbPopisRevers.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.gbPoznamkaHranaDetail.ResumeLayout(false);
            this.gbPoznamkaHranaDetail.PerformLayout();
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbAvers.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbRevers.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbHrana.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

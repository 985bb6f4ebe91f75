/*
 * Edits one decoration record of a catalogue kept as separator-delimited text lines in
 * Katalogy\<ItemCode>.ptr under AppFolder, with up to four images, a separate note file and an
 * optional price file. The constructor stores item identity and display settings and wires events;
 * the Load handler applies colours and texts, builds the title and ItemCode, then either loads the
 * record matching ItemKey and PageSize or prepares a new one. SaveRecord rewrites the catalogue
 * through a Temp copy for an existing record, or appends a line with the next record number for a
 * new one. Image slots 1 to 4 map to RecordLines[1..4] and file suffixes a to d.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Collections.Generic;
using System.Text;

namespace Zenrilin
{
    /// <summary>
    /// Decoration editor built on CollectionForm. PageSize holds this record's number within its
    /// catalogue file, and 0 means the record has not been saved yet. Copy and Move reset it to 0
    /// to turn the open form into a new record.
    /// </summary>
    public class DecorationForm : CollectionForm
    {
        /// <summary>
        /// Set to true only in SaveRecord's catch. SaveAndCloseButton_Click and MoveButton_Click
        /// reset it to false before calling SaveRecord and read it afterwards, so a stale true from
        /// an earlier failure cannot be mistaken for a new one.
        /// </summary>
        private bool saveFailed;


        /// <summary>
        /// Used both as the designer width of txtPopis, txtAutor, txtVyrobce and txtLiteratura and
        /// as the offset ShowTextBoxError gets for txtPopis, so the offset follows the box width if
        /// the constant changes.
        /// </summary>
        private const int WideTextBoxWidth = 307;
        /// <summary>
        /// Same value as the 113-pixel width the designer gives txtTypVyznamenani, and likewise for
        /// the two offsets below with txtEvidCislo and txtKatalogCislo.
        /// </summary>
        private const int TypeErrorOffset = 113;
        private const int EvidErrorOffset = 113;
        private const int CatalogErrorOffset = 113;

        /// <summary>
        /// recordNumber becomes PageSize, so passing 0 opens an empty form for a new record. Every
        /// value is stored before InitializeComponent, and the event wiring below needs the
        /// controls that InitializeComponent creates.
        /// </summary>
        public DecorationForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, Boolean useFormattedCodes, Boolean showImages, Boolean isExporting)
        {
            AppFolder = appFolder;
            PageSize = recordNumber;
            Texts2 = new LocalizedTexts();
            // From here on Texts2 refers to the caller's LocalizedTexts instance, so captions,
            // messages and the comparison values used by the licence check all come from that
            // shared object.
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
            InitializeComponent();
            // A double-click on a slot's picture or on its placeholder calls SelectImage with
            // openExisting true. If the slot already holds a path, that file is opened in the
            // shell; otherwise a file dialog runs. Either way, the returned path replaces
            // RecordLines for that slot.
            obrazek1.DoubleClick += new System.EventHandler(delegate (object s, EventArgs ev) { RecordLines[1] = SelectImage(obrazek1, placeholderImage1, "a.", true); });
            placeholderImage1.DoubleClick += new System.EventHandler(delegate (object s, EventArgs ev) { RecordLines[1] = SelectImage(obrazek1, placeholderImage1, "a.", true); });
            obrazek2.DoubleClick += new System.EventHandler(delegate (object s, EventArgs ev) { RecordLines[2] = SelectImage(obrazek2, placeholderImage2, "b.", true); });
            placeholderImage2.DoubleClick += new System.EventHandler(delegate (object s, EventArgs ev) { RecordLines[2] = SelectImage(obrazek2, placeholderImage2, "b.", true); });
            obrazek3.DoubleClick += new System.EventHandler(delegate (object s, EventArgs ev) { RecordLines[3] = SelectImage(obrazek3, placeholderImage3, "c.", true); });
            placeholderImage3.DoubleClick += new System.EventHandler(delegate (object s, EventArgs ev) { RecordLines[3] = SelectImage(obrazek3, placeholderImage3, "c.", true); });
            obrazek4.DoubleClick += new System.EventHandler(delegate (object s, EventArgs ev) { RecordLines[4] = SelectImage(obrazek4, placeholderImage4, "d.", true); });
            placeholderImage4.DoubleClick += new System.EventHandler(delegate (object s, EventArgs ev) { RecordLines[4] = SelectImage(obrazek4, placeholderImage4, "d.", true); });

            // Every listed box refreshes its own tooltip through UpdateTextBoxTooltip on each text
            // change, so the tooltip tracks the current value.
            txtPopis.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtPopis); });
            txtTypVyznamenani.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtTypVyznamenani); });
            txtStat.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtStat); });
            txtMaterial.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtMaterial); });

            txtRozmery.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtRozmery); });
            txtHmotnost.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtHmotnost); });

            txtAutor.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtAutor); });
            txtLiteratura.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtLiteratura); });

            txtCislovano.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtCislovano); });
            txtDatovano.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtDatovano); });
            txtPocetKusu.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtPocetKusu); });
            txtVzacnost.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtVzacnost); });
            txtVyrobce.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtVyrobce); });
            txtCena.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena); });
            txtUlozeni.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtUlozeni); });
            txtKatalogCislo.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtKatalogCislo); });
            txtEvidCislo.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtEvidCislo); });

            txtLicVyznamenani.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtLicVyznamenani); });
            txtRubVyznamenani.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtRubVyznamenani); });

            txtZiskanoKde.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoKde); });
            txtZiskanoStav.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoStav); });

            // The three price boxes use SetLabeledTooltip with their localized caption instead of
            // the plain tooltip.
            txtZiskanoCena.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); });
            txtAktualniCena.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); });
            txtProdejniCena.TextChanged += new System.EventHandler(delegate (object s, EventArgs ev) { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); });
        }
        //-------------------------------------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Handler for the menu item on the button group. It re-enables and unchecks the closed and
        /// deleted boxes and re-enables copy and both save buttons, so the next save writes the
        /// record as neither closed nor deleted.
        /// </summary>
        private void UnlockMenuItem_Click(Object sender, System.EventArgs e)
        {
            this.chkSmazano.Enabled = true;
            this.chkSmazano.Checked = false;
            this.chkUzavreno.Enabled = true;
            this.chkUzavreno.Checked = false;
            this.butKopirovat.Enabled = true;
            this.butUlozit.Enabled = true;
            this.butUlozitAZavrit.Enabled = true;
        }
        //-------------------------------------------------------------------------------------------------------------
        private void SetupContextMenus()
        {
            // Context menu for the button group (gbButtny). Its only item runs
            // UnlockMenuItem_Click and uses icon 34 of smallImageList.
            System.Windows.Forms.ContextMenuStrip cms = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem hledat = new System.Windows.Forms.ToolStripMenuItem(Texts2.RefreshItems);
            hledat.Image = smallImageList.Images[34];
            hledat.Click += new System.EventHandler(this.UnlockMenuItem_Click);
            cms.Items.Add(hledat);
            gbButtny.ContextMenuStrip = cms;
            //---
            System.Windows.Forms.ContextMenuStrip menu1 = new System.Windows.Forms.ContextMenuStrip();
            // Each image slot gets its own menu, and the variable names do not match the captions.
            // zobrazit1, captioned InsertImage, runs ShowImage1_Click, which always opens the file
            // dialog. vlozit1, captioned RemoveImage, runs ClearPicture. smazat1, captioned
            // OpenImage, opens the stored file.
            System.Windows.Forms.ToolStripMenuItem zobrazit1 = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem vlozit1 = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem smazat1 = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            zobrazit1.Image = smallImageList.Images[53];
            vlozit1.Image = smallImageList.Images[19];
            smazat1.Image = smallImageList.Images[54];
            zobrazit1.Click += new System.EventHandler(this.ShowImage1_Click);
            // ClearPicture receives the slot's current path, and its return value replaces
            // RecordLines[1].
            vlozit1.Click += new System.EventHandler(delegate (Object s, EventArgs ev) { RecordLines[1] = ClearPicture(obrazek1, placeholderImage1, RecordLines[1]); });
            smazat1.Click += new System.EventHandler(delegate (Object s, EventArgs ev) { OpenFile(RecordLines[1]); });
            menu1.Items.Add(zobrazit1);
            menu1.Items.Add(vlozit1);
            menu1.Items.Add(smazat1);
            // The picture and its placeholder share one menu because SelectImage and
            // CopyButton_Click show only one of the two at a time.
            this.obrazek1.ContextMenuStrip = menu1;
            this.placeholderImage1.ContextMenuStrip = menu1;
            //---
            System.Windows.Forms.ContextMenuStrip menu2 = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem zobrazit2 = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem vlozit2 = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem smazat2 = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            zobrazit2.Image = smallImageList.Images[53];
            vlozit2.Image = smallImageList.Images[19];
            smazat2.Image = smallImageList.Images[54];
            zobrazit2.Click += new System.EventHandler(this.ShowImage2_Click);
            vlozit2.Click += new System.EventHandler(delegate (Object s, EventArgs ev) { RecordLines[2] = ClearPicture(obrazek2, placeholderImage2, RecordLines[2]); });
            smazat2.Click += new System.EventHandler(delegate (Object s, EventArgs ev) { OpenFile(RecordLines[2]); });
            menu2.Items.Add(zobrazit2);
            menu2.Items.Add(vlozit2);
            menu2.Items.Add(smazat2);
            this.obrazek2.ContextMenuStrip = menu2;
            this.placeholderImage2.ContextMenuStrip = menu2;
            //--
            System.Windows.Forms.ContextMenuStrip menu3 = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem zobrazit3 = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem vlozit3 = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem smazat3 = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            zobrazit3.Image = smallImageList.Images[53];
            vlozit3.Image = smallImageList.Images[19];
            smazat3.Image = smallImageList.Images[54];
            zobrazit3.Click += new System.EventHandler(this.ShowImage3_Click);
            vlozit3.Click += new System.EventHandler(delegate (Object s, EventArgs ev) { RecordLines[3] = ClearPicture(obrazek3, placeholderImage3, RecordLines[3]); });
            smazat3.Click += new System.EventHandler(delegate (Object s, EventArgs ev) { OpenFile(RecordLines[3]); });
            menu3.Items.Add(zobrazit3);
            menu3.Items.Add(vlozit3);
            menu3.Items.Add(smazat3);
            this.obrazek3.ContextMenuStrip = menu3;
            this.placeholderImage3.ContextMenuStrip = menu3;
            //--
            System.Windows.Forms.ContextMenuStrip menu4 = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem zobrazit4 = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem vlozit4 = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem smazat4 = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            zobrazit4.Image = smallImageList.Images[53];
            vlozit4.Image = smallImageList.Images[19];
            smazat4.Image = smallImageList.Images[54];
            zobrazit4.Click += new System.EventHandler(this.ShowImage4_Click);
            vlozit4.Click += new System.EventHandler(delegate (Object s, EventArgs ev) { RecordLines[4] = ClearPicture(obrazek4, placeholderImage4, RecordLines[4]); });
            smazat4.Click += new System.EventHandler(delegate (Object s, EventArgs ev) { OpenFile(RecordLines[4]); });
            menu4.Items.Add(zobrazit4);
            menu4.Items.Add(vlozit4);
            menu4.Items.Add(smazat4);
            this.obrazek4.ContextMenuStrip = menu4;
            this.placeholderImage4.ContextMenuStrip = menu4;

            // Each number passed to AddFullContextMenu is the field index the box occupies in a
            // catalogue line as LoadRecord reads it, for example txtPopis is fields[7],
            // txtEvidCislo fields[35] and txtZiskanoCena fields[48].
            AddFullContextMenu(txtPopis, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypVyznamenani, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRozmery, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCislovano, 19, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDatovano, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPocetKusu, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobce, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);

            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);

            // The note box gets only copy and paste with no field index, because its text is
            // stored in Poznamky\<ItemCode>_<n>.ptr rather than in the catalogue line.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText); 

            AddFullContextMenu(txtLicVyznamenani, 43, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRubVyznamenani, 44, Texts2, UseFormattedCodes);

            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }
        //-------------------------------------------------------------------------------------------------------------
        private void DecorationForm_Load(object sender, EventArgs e)
        {
            // The call order below matters: texts before BaseTitle, ItemCode before loading, and
            // loading before validation and before IsModified is set.
            Cursor.Current = Cursors.WaitCursor;

            ApplyColorTheme();
            // Runs before LoadRecord and before any image handler writes RecordLines[1] to
            // RecordLines[4].
            PadRecordLines();
            // Must run before any save, because CheckLicense compares Eula.ptr lines against
            // ReportFooter.
            BuildReportFooter();
            // ApplyTexts sets this.Text to the localized form title, so BaseTitle captures that
            // title before the item names are appended below.
            ApplyTexts();
            //
            BaseTitle = this.Text;
            //
            dateZiskanoKdy.Value = System.DateTime.Now;
            dateZiskanoKdy.Checked = false;
            //
            this.Text = this.Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // ItemCode is the plain concatenation of the three identity parts and names every file
            // of the item. For example, "A", "B" and "C" give "ABC", so record 3 uses
            // Katalogy\ABC.ptr, Obrazky\ABC_3a.jpg and Poznamky\ABC_3.ptr.
            ItemCode = Manufacturer + Series + Variant2;
            //
            SetupContextMenus();
            //
            if (PageSize > 0)
            {
                // Only an existing record (PageSize above 0) is read from disk.
                LoadRecord();
            }
            else
            {
                // For a new record, only IsReadOnly is set: it is true when the catalogue file
                // does not exist yet, and SaveRecord then numbers the first record 1 instead of
                // calling GetNextRecordNumber.
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }
            // Runs after loading so the error markers reflect the loaded text rather than the
            // empty designer state.
            ValidateRequiredFields(); 
            //
            ConfigureToolTipTimings(); 
            // Set last, after LoadRecord has filled txtPoznamkaDetail. The note handlers act only
            // while IsModified is true, so they respond to user edits from this point on.
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }
        //-------------------------------------------------------------------------------------------------------------
        private void ValidateRequiredFields()
        {
            ShowTextBoxError(txtPopis, Texts2.RecommendedItem, TextErrorProvider, WideTextBoxWidth);

            ShowTextBoxError(txtTypVyznamenani, Texts2.RecommendedItem, RequiredErrorProvider, TypeErrorOffset);

            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, EvidErrorOffset);

            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, CatalogErrorOffset);
        }
        //-------------------------------------------------------------------------------------------------------------
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }
        //-------------------------------------------------------------------------------------------------------------
        private void BuildReportFooter()
        {
            // Built from five codes plus one Texts2 value. CheckLicense compares the first six
            // characters of each Eula.ptr line with this whole string, so only a six-character
            // result can ever match.
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }
        //-------------------------------------------------------------------------------------------------------------
        private Boolean MatchesPrimaryPattern(string hardwareId, string expectedKey)
        {
            Boolean result = false;
            if (!string.IsNullOrEmpty(hardwareId))
            {
                string encoded = string.Empty;
                for (int i = 0; i < hardwareId.Length; i++)
                {
                    string character = "";
                    character = hardwareId.Substring(i, 1);
                    //
                    if (character == Texts2.dfguzuskdhfsdjkfd) encoded = encoded + Texts2.dghfrzfkdhfjkdhfkj;
                    else if (character == Texts2.sgfzeaksjdsdkad) encoded = encoded + RArsFormat;
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf) encoded = encoded + Texts2.dgrfuzrjksdhfjkhf;
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg) encoded = encoded + Texts2.fgfksdjfjdfkwe;
                    else if (character == PatternTokenFive) encoded = encoded + PatternTokenSgr;
                    else if (character == PatternTokenSix) encoded = encoded + Texts2.dgfuzerfgkjsdhjfkhf;
                    else if (character == PatternTokenSeven) encoded = encoded + PatternTokenCs;
                    else if (character == Texts2.djshfgrzfksdhfjhf) encoded = encoded + PatternTokenWe21;
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks) encoded = encoded + PatternTokenWe;
                    else if (character == PatternTokenZero) encoded = encoded + Texts2.fgduergfgdsfjghfew;
                    else if (character == PatternTokenDash) encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe;
                    else if (character == PatternTokenOLetter) encoded = encoded + Texts2.dfgerifukhsdfjhsdkhf;
                    else if (character == Texts2.dfgruifhksdfhjhdfsd) encoded = encoded + Texts2.sdhfgrzfksdjhdfs;
                    else if (character == PatternTokenMLetter) encoded = encoded + Texts2.sdhfgrzfksdjhdfs;
                    else if (character == PatternTokenALetter) encoded = encoded + PatternTokenTO0;
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf) encoded = encoded + PatternTokenWetO;
                    else if (character == PatternTokenCLetter) encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe;
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd) encoded = encoded + Texts2.fgduergfgdsfjghfew;
                    else if (character == PatternTokenFLetter) encoded = encoded + PatternToken27ap;
                    else encoded = encoded + Texts2.dghferjfkjdhjkfwehe;
                }
                //
                if (encoded == expectedKey)
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                        result = true;
            }
            // Reached with false whenever the encoding differs from expectedKey or the
            // AreEqualIfEnabled check fails.
            return result;
        }

        /// <summary>
        /// Tries three checks in order. The first is the primary table on hardwareId, the second is
        /// the primary table on alternateId, and the last is a second table applied to hardwareId
        /// only. Only the last check also requires AreEqualIfEnabled(true, ...) and membership of
        /// the encoded string in a semicolon-separated list.
        /// </summary>
        private Boolean IsLicenseKeyValid(string hardwareId, string alternateId, string licenseKey)
        {
            Boolean result = false;
            if (MatchesPrimaryPattern(hardwareId,
                licenseKey)) return true;
            if (MatchesPrimaryPattern(alternateId,
                licenseKey)) return true;
            //
            if (!string.IsNullOrEmpty(hardwareId))
            {
                // Same per-character walk as MatchesPrimaryPattern, but every branch appends a
                // token from a different set, so one id encodes to two different keys.
                string encoded = string.Empty;
                for (int i = 0; i < hardwareId.Length; i++)
                {
                    string character = "";
                    character = hardwareId.Substring(i, 1);
                    //
                    if (character == Texts2.dfguzuskdhfsdjkfd) encoded = encoded + Texts2.dgferzfgkdfjkdfje;
                    else if (character == Texts2.sgfzeaksjdsdkad) encoded = encoded + ZprFormat;
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf) encoded = encoded + Texts2.dgfgjksdgdfjew;
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg) encoded = encoded + Texts2.hdgfuzfgjdfgwef;
                    else if (character == PatternTokenFive) encoded = encoded + PatternTokenF;
                    else if (character == PatternTokenSix) encoded = encoded + Texts2.jhfgerfgkjdhfjkehf;
                    else if (character == PatternTokenSeven) encoded = encoded + PatternTokenA;
                    else if (character == Texts2.djshfgrzfksdhfjhf) encoded = encoded + PatternTokenRWe;
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks) encoded = encoded + PatternTokenDigits;
                    else if (character == PatternTokenZero) encoded = encoded + Texts2.dgfuzerfgjdfjkehwkfj;
                    else if (character == PatternTokenDash) encoded = encoded + Texts2.dghfzrfkdfjkhdfew;
                    else if (character == PatternTokenOLetter) encoded = encoded + Texts2.gdferzfkjsdhfjkhjkf;
                    else if (character == Texts2.dfgruifhksdfhjhdfsd) encoded = encoded + Texts2.hsdfgsdfhgsjkdfhjh;
                    else if (character == PatternTokenMLetter) encoded = encoded + Texts2.dsfheruifskhdfdjkff;
                    else if (character == PatternTokenALetter) encoded = encoded + PatternTokenO0tR;
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf) encoded = encoded + PatternTokenO0R;
                    else if (character == PatternTokenCLetter) encoded = encoded + PatternTokenO0t;
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd) encoded = encoded + Texts2.fgrzfgsjkdhfjksdf;
                    else if (character == PatternTokenFLetter) encoded = encoded + PatternToken26tw;
                    else encoded = encoded + Texts2.sdfgrzksdjfhjksdfs;
                }
                // licenseKey is the part of the Eula.ptr line after its six-character prefix, as
                // passed in by CheckLicense.
                if (encoded == licenseKey)
                    if (AreEqualIfEnabled(true, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                        result = true;
                //
                if (result) result = IsKeyInList(encoded);
            }
            return result;
        }
        //-----
        private Boolean IsKeyInList(string key)
        {
            Boolean result = false;
            string[] entries = null;
            entries = Texts2.jfherukfgkjhfjkdf.Split(new Char[] { ';' });
            foreach (string entry in entries)
            {
                if (key == entry) return true;
            }
            return result;
        }
        
        //-------------------------------------------------------------------------------------------------------------
        private void LoadRecord()
        {
            // IsReadOnly is recomputed here from the catalogue file's existence, as the Load
            // handler does for new records.
            IsReadOnly = IsFileMissing(AppFolder+"\\Katalogy\\" + ItemCode + ".ptr");

            // Each slot's image is looked up under a base name with no extension, for example
            // <AppFolder>\Obrazky\ABC_3a for ItemCode "ABC" and record 3. The path that
            // LoadImageByExtension returns is stored in the slot.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + Convert.ToString(PageSize) + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + Convert.ToString(PageSize) + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + Convert.ToString(PageSize) + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + Convert.ToString(PageSize) + "d", false);
            //---
            try { StreamReader reader = new StreamReader(AppFolder+"\\Katalogy\\" + ItemCode + ".ptr"); 
                string line = "";
                string[] fields= null;

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        // Text fields were saved with ';' replaced by SemicolonMarker, so
                        // splitting on ';' separates only fields and each Replace below restores
                        // the user's semicolons. A line with too few fields or a non-numeric field
                        // 4 throws, the error is shown, and reading stops.
                        fields = line.Split(new Char[] { ';' });
                        //
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            txtPopis.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtTypVyznamenani.Text = Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtMaterial.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtRozmery.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtHmotnost.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            //
                            if (Convert.ToString(fields[13]) == DigitOne) chkPuvodniEtue.Checked = true;
                            if (Convert.ToString(fields[14]) == DigitOne) chkPuvodniStuha.Checked = true;
                            //
                            txtAutor.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            //
                            if (Convert.ToString(fields[18]) == DigitOne) chkCislovano.Checked = true;
                            // 
                            txtCislovano.Text = Convert.ToString(fields[19]).Replace(SemicolonMarker, ";");
                            txtDatovano.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtPocetKusu.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtVzacnost.Text = Convert.ToString(fields[22]).Replace(SemicolonMarker, ";");
                            txtVyrobce.Text = Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");
 
                            txtCena.Text = Convert.ToString(fields[28]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");
                            //
                            txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");

                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");
                            //
                            if (Convert.ToString(fields[41]) == DigitOne) chkMimoSbirku.Checked = true;
                            //
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + Convert.ToString(PageSize) + ".ptr");
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                                txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, Environment.NewLine);                                
                            //
                            txtLicVyznamenani.Text = Convert.ToString(fields[43]).Replace(SemicolonMarker, ";");
                            txtRubVyznamenani.Text = Convert.ToString(fields[44]).Replace(SemicolonMarker, ";");
                            //
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, Environment.NewLine);
                            txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");
                            //
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                // Year, month and day come from fields 49 to 51, but only field 49
                                // is tested for emptiness. An invalid combination throws into the
                                // catch below.
                                dateZiskanoKdy.Value = new System.DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }
                            //
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                // A closed or a deleted record locks the form through
                                // LockFormForReadOnly, with all four picture and placeholder pairs
                                // passed in.
                                LockFormForReadOnly(this, obrazek1, placeholderImage1, obrazek2, placeholderImage2, obrazek3, placeholderImage3, obrazek4, placeholderImage4, null, null);
                            }
                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, placeholderImage1, obrazek2, placeholderImage2, obrazek3, placeholderImage3, obrazek4, placeholderImage4, null, null);
                            }
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                // SourceNotes carries field 55 forward: SaveRecord writes it back
                                // to the same position on every later save of this record, while
                                // the current date goes to field 56.
                                SourceNotes = Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }
                            //
                            try { if (Convert.ToString(fields[57]) == DigitOne) chkNetisknout.Checked = true; } catch { }
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            //
        }

        //-------------------------------------------------------------------------------------------------------------
        private void SaveRecord()
        {
            // The licence is checked only while UseFormattedCodes is false. On failure
            // CheckLicense sets UseFormattedCodes to true, and the form closes with Cancel without
            // writing anything.
            if (!UseFormattedCodes && !CheckLicense())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.Cancel; this.Close(); return;
            }
            //
            string deletedFlag = string.Empty;
            string closedFlag = string.Empty;
            string outsideCollectionFlag = string.Empty;
            string noPrintFlag = string.Empty;
            if (chkSmazano.Checked) deletedFlag = DigitOne;
            if (chkUzavreno.Checked) closedFlag = DigitOne;
            if (chkMimoSbirku.Checked) outsideCollectionFlag = DigitOne;
            if (chkNetisknout.Checked) noPrintFlag = DigitOne;
            //
            try
            {
                string acquiredYear = string.Empty;
                string acquiredMonth = string.Empty;
                string acquiredDay = string.Empty;
                if (dateZiskanoKdy.Checked)
                {
                    acquiredYear = dateZiskanoKdy.Value.Year.ToString();
                    acquiredMonth = dateZiskanoKdy.Value.Month.ToString();
                    acquiredDay = dateZiskanoKdy.Value.Day.ToString();
                }
                // 
                string numberedFlag = DigitZero; 
                if (chkCislovano.Checked) numberedFlag = DigitOne; 
                string originalCaseFlag = DigitZero; 
                if (chkPuvodniEtue.Checked) originalCaseFlag = DigitOne; 
                string originalRibbonFlag = DigitZero; 
                if (chkPuvodniStuha.Checked) originalRibbonFlag = DigitOne; 
                // The date has no zero padding: day 5 of month 3 gives "5-3-" followed by the
                // year. It is written as the last-edit date for an existing record, or as the
                // insertion date for a new one.
                string todayText = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() +
                                          "-" + DateTime.Now.Year.ToString();
                // Existing record: the catalogue is rebuilt in Temp from the lines returned by
                // ReadRecordsExcludingNumber for PageSize, the edited line is appended last, and
                // the result is copied over the catalogue.
                if (PageSize > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    List<string> lines = ReadRecordsExcludingNumber(AppFolder+"\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    //
                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, Encoding.UTF8))
                    {
                        foreach (string existingLine in lines)
                        {
                            // The builder is cleared before each line so that each write contains
                            // exactly one kept line followed by the newline AppendLine adds.
                            builder.Remove(0, builder.Length);
                            builder.AppendLine(existingLine);
                            writer.Write(builder.ToString());
                        }
                        builder.Remove(0, builder.Length);
                        builder.AppendLine(
                            ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 + Variant2 + FieldSeparator2 +
                            Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 +
                            txtPopis.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + txtTypVyznamenani.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRozmery.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + originalCaseFlag + FieldSeparator2 + originalRibbonFlag +
                            FieldSeparator2 +
                            txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + numberedFlag + FieldSeparator2 +
                            txtCislovano.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtDatovano.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPocetKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtVyrobce.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + txtCena.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtEvidCislo.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtProdejniCena.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + outsideCollectionFlag + FieldSeparator2 + FieldSeparator2 +
                            txtLicVyznamenani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRubVyznamenani.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 +
                            txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace(Environment.NewLine,
                                EnterMarker) +
                            FieldSeparator2 +
                            txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoCena.Text.Replace(";", SemicolonMarker) +
                            FieldSeparator2 + acquiredYear + FieldSeparator2 + acquiredMonth +
                            FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 +
                            closedFlag + FieldSeparator2 +
                            deletedFlag + FieldSeparator2 + SourceNotes + FieldSeparator2 +
                            todayText + FieldSeparator2 + noPrintFlag + FieldSeparator2);
                        // Stripping every CR and LF removes the newline AppendLine added and any
                        // line breaks left inside text fields, and exactly one newline is then
                        // appended, so each record stays one physical line. txtZiskanoKde has
                        // already turned its breaks into EnterMarker.
                        writer.Write(builder.ToString().Replace("\n", "")
                            .Replace("\r", "") + Environment.NewLine);
                        writer.Close();
                    }
                    //
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" +
                                                     ItemCode + ".ptr", true);
                    //
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
                    // 
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + Convert.ToString(PageSize) + ".ptr", txtPoznamkaDetail.Text);

                }
                else
                {
                    // New record. IsReadOnly true means the catalogue was missing when the form
                    // loaded, so the record becomes number 1; otherwise GetNextRecordNumber
                    // derives the number from the existing file.
                    if (IsReadOnly)
                        PageSize = 1;
                    else
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" +
                                                            ItemCode + ".ptr");
                    //
                    StringBuilder builder = new StringBuilder();
                    // Append mode creates the catalogue if it does not exist yet, and existing
                    // lines are never rewritten on this path.
                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        // Differs from the existing-record line at the end. Position 55 gets
                        // todayText as the insertion date, 56 is left empty, and 57 holds the
                        // do-not-print flag, so LoadRecord shows only an insertion suffix until
                        // the first edit.
                        builder.AppendLine(ItemKey + FieldSeparator2 +
                                                                Manufacturer + FieldSeparator2 + Series +
                                                                FieldSeparator2 + Variant2 +
                                                                FieldSeparator2 +
                                                                Convert.ToString(PageSize) + FieldSeparator2 +
                                                                DigitOne + FieldSeparator2 +
                                                                DigitZero +
                                                                FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtTypVyznamenani.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtStat.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtMaterial.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtRozmery.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtHmotnost.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                originalCaseFlag + FieldSeparator2 +
                                                                originalRibbonFlag + FieldSeparator2 +
                                                                txtAutor.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtLiteratura.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                FieldSeparator2 + numberedFlag +
                                                                FieldSeparator2 +
                                                                txtCislovano.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtDatovano.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtPocetKusu.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtVzacnost.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtVyrobce.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 + FieldSeparator2 +
                                                                FieldSeparator2 + FieldSeparator2 +
                                                                FieldSeparator2 +
                                                                txtCena.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 + FieldSeparator2 +
                                                                txtUlozeni.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 + FieldSeparator2 +
                                                                FieldSeparator2 + FieldSeparator2 +
                                                                txtKatalogCislo.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtEvidCislo.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 + FieldSeparator2 +
                                                                FieldSeparator2 + FieldSeparator2 +
                                                                txtAktualniCena.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtProdejniCena.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                outsideCollectionFlag + FieldSeparator2 +
                                                                FieldSeparator2 +
                                                                txtLicVyznamenani.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtRubVyznamenani.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                FieldSeparator2 + txtZiskanoKde.Text
                                                                    .Replace(";", SemicolonMarker)
                                                                    .Replace(Environment.NewLine, EnterMarker) +
                                                                FieldSeparator2 +
                                                                txtZiskanoStav.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 +
                                                                txtZiskanoCena.Text.Replace(";", SemicolonMarker) +
                                                                FieldSeparator2 + acquiredYear +
                                                                FieldSeparator2 + acquiredMonth + FieldSeparator2 +
                                                                acquiredDay + FieldSeparator2 +
                                                                FieldSeparator2 +
                                                                closedFlag + FieldSeparator2 +
                                                                deletedFlag + FieldSeparator2 +
                                                                todayText + FieldSeparator2 +
                                                                FieldSeparator2 +
                                                                noPrintFlag +
                                                                FieldSeparator2);
                        writer.Write(builder.ToString().Replace("\n", "")
                            .Replace("\r", "") + Environment.NewLine);
                        writer.Close();
                        // Set only after the line is written. MoveButton_Click reads an empty
                        // SourceNotes after this call as proof that the new record was not
                        // created.
                        SourceNotes = todayText;
                    }
                    //
                    IsReadOnly = false;
                    //                   
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + Convert.ToString(PageSize) + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                // Every exception from either branch ends here: the message is shown and
                // saveFailed tells the callers that check it.
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        //-------------------------------------------------------------------------------------------------------------
        private string SelectImage(PictureBox pictureBox, PictureBox placeholder, string suffix, bool openExisting)
        {
            // A closed or deleted record never changes its images, and the callers store the empty
            // string returned here in the slot.
            if (chkSmazano.Checked || chkUzavreno.Checked) return string.Empty;
            //
            string result = string.Empty;
            if (openExisting)
            {
                // With openExisting set, a slot that already has a path is opened through
                // Process.Start and the same path is returned. The slot is identified by the
                // picture box's Name.
                if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1]))
                {
                    Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }
                if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2]))
                {
                    Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }
                if (pictureBox.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3]))
                {
                    Process.Start(RecordLines[3]);
                    return RecordLines[3];
                }
                if (pictureBox.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4]))
                {
                    Process.Start(RecordLines[4]);
                    return RecordLines[4];
                }
            }
            //
            OpenFileDialog dialog = new OpenFileDialog();
            // FilterIndex 1 selects the first pair, the .jpg filter, because FilterIndex counts
            // from 1.
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;
            //
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                result = dialog.FileName;
                string safeFileName = dialog.SafeFileName;
                // The extension is the text after the last dot of the picked file name,
                // lowercased. With suffix "a.", ItemCode "ABC" and record 3, a picked "photo.PNG"
                // becomes Obrazky\ABC_3a.png.
                string extension = GetLastSegment(safeFileName, '.').ToLower();
                //
                pictureBox.ImageLocation = result; 
                pictureBox.Visible = true; 
                placeholder.Visible = false; 
                // An unsaved record is saved first so the image can be named with its record
                // number. If PageSize is still below 1 afterwards, the picture stays displayed but
                // no path is recorded.
                if (PageSize < 1)
                {
                    SaveRecord();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }
                //
                MoveImageToFolder(result, AppFolder, ItemCode + "_" + Convert.ToString(PageSize) + suffix + extension, safeFileName, string.Empty);
                result = AppFolder + "\\Obrazky\\" + ItemCode + "_" + Convert.ToString(PageSize) + suffix + extension;
            }
            else
            {
                // When the dialog is cancelled, the slot keeps its current path, chosen by suffix.
                if (suffix=="a.") result = RecordLines[1]; 
                if (suffix == "b.") result = RecordLines[2];
                if (suffix == "c.") result = RecordLines[3];
                if (suffix == "d.") result = RecordLines[4];
            }
            //
            return result;
        }

        /// <summary>
        /// Handler for the slot 1 menu item captioned InsertImage. With openExisting false it
        /// always shows the file dialog, even when the slot already has an image.
        /// </summary>
        private void ShowImage1_Click(Object sender, EventArgs e)
        {
            RecordLines[1] = SelectImage(obrazek1, placeholderImage1, "a.",false);
        }

        private void ShowImage2_Click(Object sender, EventArgs e)
        {
            RecordLines[2] = SelectImage(obrazek2, placeholderImage2, "b.",false);
        }

        private void ShowImage3_Click(Object sender, EventArgs e)
        {
            RecordLines[3] = SelectImage(obrazek3, placeholderImage3, "c.", false);
        }
        
        private void ShowImage4_Click(Object sender, EventArgs e)
        {
            RecordLines[4] = SelectImage(obrazek4, placeholderImage4, "d.", false);
        }

        //-------------------------------------------------------------------------------------------------------------
        private void ApplyTexts()
        {
            // All captions are set inside one try with an empty catch, so a failure leaves the
            // remaining controls with their designer texts.
            try
            {
                this.Text = Texts2.Decoration;  
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblPopis.Text = Texts2.Description;
                lblTypVyznamenani.Text = Texts2.Type;
                lblStat.Text = Texts2.State;
                lblMaterial.Text = Texts2.Material;

                lblHmotnost.Text = Texts2.Weight;
                lblGramu.Text = Texts2.Grams;
                lblRozmery.Text = Texts2.Size;
                lblMilimetru.Text = Texts2.Millimeters;

                lblAutor.Text = Texts2.Author;
                lblVyrobce.Text = Texts2.Manufacturer;
                lblLiteratura.Text = Texts2.Literature;
                chkCislovano.Text = Texts2.Numbered;
                lblPocet.Text = Texts2.PieceCount;
                lblUlozeni.Text = Texts2.Saving;
                // The same label reads as an increment number or a record number depending on
                // ShowImages.
                if (ShowImages) { lblEvidCislo.Text = Texts2.IncrementNumberShort; } else { lblEvidCislo.Text = Texts2.RecordNumberShort; }
                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                lblVzacnost.Text = Texts2.Rarity;
                lblCena.Text = Texts2.Price;
                lblDatovano.Text = Texts2.Dated;
                chkPuvodniEtue.Text = Texts2.OriginalCase;
                chkPuvodniStuha.Text = Texts2.OriginalRibbon;

                lblLic.Text = Texts2.Obverse;
                lblRub.Text = Texts2.Reverse;

                lblPoznamka.Text = Texts2.Note;

                gbZiskano.Text = Texts2.Acquired;
                lblDatumZiskani.Text = Texts2.Date;
                lblKdeZiskano.Text = Texts2.Where;
                lblStavZiskano.Text = Texts2.Quality;
                lblCenaZiskano.Text = Texts2.Prices;
                //
                chkMimoSbirku.Text = Texts2.NotInCollection;
                chkNetisknout.Text = Texts2.DoNotPrint;
                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                //
                // Detail
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                //
                // Líc Rub
                gbLic.Text = Texts2.Obverse;
                gbRub.Text = Texts2.Reverse;
                //
                butPresunout.Text = Texts2.Move;
                butCeny.Text = Texts2.Prices;
                butFotografie.Text = Texts2.Photos;
            }
            catch
            {
            }
        }
        //-------------------------------------------------------------------------------------------------------------
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Both save buttons stay disabled during the save. Afterwards a closed or deleted
            // record is locked, and any other record gets the buttons back.
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            //
            SaveRecord();
            //
            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(this, obrazek1, placeholderImage1, obrazek2,
                    placeholderImage2, obrazek3, placeholderImage3, obrazek4, placeholderImage4, null,
                    null);
            }
            else
            {
                butUlozit.Enabled = true; 
                butUlozitAZavrit.Enabled = true;
            }
        }
        //-------------------------------------------------------------------------------------------------------------
        private void SaveAndCloseButton_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false; 
            butUlozitAZavrit.Enabled = false;
            // Cleared here so the check below sees only the outcome of this call.
            saveFailed = false;
            SaveRecord();
            if (saveFailed)
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
            // Set after SaveRecord; a failed write has returned above and keeps the form open.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        //-------------------------------------------------------------------------------------------------------------
        private void CopyButton_Click(object sender, EventArgs e)
        {
            // While UseFormattedCodes is true, copying is refused once the catalogues hold 50 or
            // more lines in total, for example 50 lines blocks the copy and 49 allows it.
            if (UseFormattedCodes && CountCatalogRecords() > 49) { MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            // When EditItemDetails returns true, the form becomes an unsaved copy. PageSize 0
            // makes the next save append a new record, all four slots are emptied, and SourceNotes
            // is cleared, but every text field keeps its value.
            if (EditItemDetails(Texts2))

            {
                PageSize = 0;
                placeholderImage1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                placeholderImage2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;
                placeholderImage3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = string.Empty;
                placeholderImage4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = string.Empty;
                SourceNotes = string.Empty;
            }
        }
        //-------------------------------------------------------------------------------------------------------------
        private Boolean CheckLicense()
        {
            // Resolves a hardware id first, then scans Nastaveni\Eula.ptr for lines carrying the
            // ReportFooter prefix. UseFormattedCodes is set to false on a valid key and to true on
            // an invalid key or any exception.
            Boolean result = true; 
            System.IO.StreamReader reader = null;
            try
            {
                string hardwareId = string.Empty; 
                //
                try
                {
                    // First choice is a value looked up in a Texts2 collection. If it is empty or
                    // only spaces, the code falls back to WMI queries.
                    hardwareId = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];
                    string trimmedId = hardwareId.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmedId)) hardwareId = string.Empty;
                    if (string.IsNullOrEmpty(hardwareId))
                    {
                        try
                        {
                            ManagementObjectCollection processors = Texts2.dhfhjkrfgjkshfkj.Get();
                            string processorId = "";
                            // When the query returns several objects, the loop keeps the value of
                            // the last one.
                            foreach (ManagementObject mobj in processors) { processorId = mobj[Texts2.dhfhfsdjkfjkdd].ToString(); }
                            string trimmedProcessorId = processorId.Replace(" ", "");
                            if (string.IsNullOrEmpty(trimmedProcessorId)) processorId = string.Empty;
                            // The processor value is used only if it is non-empty and does not
                            // contain a given Texts2 substring; otherwise the second query's value
                            // is used, and failures fall back to fixed Texts2 values.
                            if (processorId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(processorId))
                            {
                                hardwareId = processorId;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection boards = Texts2.dklfjdkjfsjkdf.Get();
                                    string boardId = "";
                                    foreach (ManagementObject mobj in boards)
                                    {
                                        boardId = mobj[Texts2.djkfhjdkhfjkshd].ToString();
                                    }
                                    hardwareId = boardId;
                                }
                                catch
                                {
                                    hardwareId = Texts2.dkhfkjhjksdfh;
                                }
                            }
                        }
                        catch
                        {
                            hardwareId = Texts2.djsfhhdhfjksdfh;
                        }
                    }
                }
                catch { try { ManagementObjectCollection processors = Texts2.dhfhjkrfgjkshfkj.Get();
                        string processorId = "";
                        foreach (ManagementObject mobj in processors) { processorId = mobj[Texts2.dhfhfsdjkfjkdd].ToString(); }
                        string trimmedProcessorId = processorId.Replace(" ", "");
                        if (string.IsNullOrEmpty(trimmedProcessorId)) processorId = string.Empty;
                        if (processorId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(processorId))
                        {
                            hardwareId = processorId;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection boards = Texts2.dklfjdkjfsjkdf.Get();
                                string boardId = "";
                                foreach (ManagementObject mobj in boards)
                                {
                                    boardId = mobj[Texts2.djkfhjdkhfjkshd].ToString(); 
                                }
                                hardwareId = boardId; 
                            }
                            catch
                            {
                                hardwareId = Texts2.dkhfkjhjksdfh; 
                            }
                        }
                    }
                    catch { hardwareId = Texts2.djsfhhdhfjksdfh; } 
                } 
                //
                reader = new System.IO.StreamReader(AppFolder+"\\Nastaveni\\Eula.ptr");
                string line = "";
                //
                string alternateId = string.Empty;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        // Only lines of at least 10 characters are considered. The first six
                        // characters are compared with ReportFooter, and the remaining characters
                        // form the key, so a 20-character line yields a 14-character key.
                        if (line.Length > 9)
                        {
                            if (line.Substring(0, 6) == ReportFooter)
                            {
                                // GetHardwareId runs the WMI cascade directly, giving a second id
                                // to try when the first was taken from the lookup.
                                alternateId=GetHardwareId();
                                if (!IsLicenseKeyValid(hardwareId,
                                    alternateId, line.Substring(6, line.Length - 6)))
                                {
                                    // A failing line does not end the scan, so a later matching
                                    // line with a valid key still returns true.
                                    UseFormattedCodes = true;
                                    result = false;
                                }
                                else
                                {
                                    UseFormattedCodes=false;
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception, including a missing Eula.ptr, counts as a failed check.
                UseFormattedCodes = true;
                result = false;
            }
            finally
            {
                // Runs even on the early return inside the loop, so the reader is closed on every
                // path.
                if (reader != null) reader.Close(); 
            }
            return result;
        }
        //--
        private string GetHardwareId() 
        {
            // Same cascade as in CheckLicense. If the processor query throws, the board query is
            // tried next, and if that fails too a fixed Texts2 value is returned.
            try
            {
                ManagementObjectCollection processors = Texts2.dhfhjkrfgjkshfkj.Get();
                string processorId = "";
                foreach (ManagementObject mobj in processors) { processorId = mobj[Texts2.dhfhfsdjkfjkdd].ToString(); }
                string trimmedProcessorId = processorId.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedProcessorId)) processorId = string.Empty;
                if (processorId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(processorId))
                {
                    return processorId;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection boards =
                            Texts2.dklfjdkjfsjkdf.Get();
                        string boardId = "";
                        foreach (ManagementObject mobj in boards)
                        {
                            boardId = mobj[Texts2.djkfhjdkhfjkshd].ToString(); 
                        }
                        return boardId;
                    }
                    catch
                    {
                        return Texts2.dkhfkjhjksdfh; 
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection boards =
                        Texts2.dklfjdkjfsjkdf.Get();
                    string boardId = "";
                    foreach (ManagementObject mobj in boards)
                    {
                        boardId = mobj[Texts2.djkfhjdkhfjkshd].ToString(); 
                    }
                    return boardId; 
                }
                catch
                {
                    return Texts2.djsfhhdhfjksdfh; 
                }
            }
        }
        //-------------------------------------------------------------------------------------------------------------
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        //-------------------------------------------------------------------------------------------------------------
        private int CountCatalogRecords()
        {
            // Counts lines, not distinct records, in every .ptr file except Zenrilin.ptr.
            int count = 0;
            System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(AppFolder+"\\Katalogy\\");
            foreach (System.IO.FileInfo file in directory.GetFiles("*.ptr"))
            {
                string fileName = file.Name;
                // Compared by exact, case-sensitive file name; every other .ptr file counts.
                if (fileName != "Zenrilin.ptr")
                {
                    System.IO.StreamReader reader = new System.IO.StreamReader(AppFolder+"\\Katalogy\\" + fileName);
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        // Empty lines count as well.
                        count = count + 1;
                    }
                    reader.Close(); 
                }
            }
            //
            return count;
        }
        //-------------------------------------------------------------------------------------------------------------
        private void PricesButton_Click(object sender, EventArgs e)
        {
            // Prices are kept per record number, so an unsaved record has nothing to attach them
            // to.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            //
            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }
        //-------------------------------------------------------------------------------------------------------------
        private void MoveButton_Click(object sender, EventArgs e)
        {
            // Moves the record to another item. The current record is first saved as deleted;
            // EditItemDetails then changes the identity, the record is saved as new, and images,
            // the price file and other image formats are renamed to the new code and number.
            if (UseFormattedCodes && CountCatalogRecords() > 49) { MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            //
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            //
            string oldItemCode = ItemCode;
            int oldNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                SourceNotes = string.Empty;
                chkSmazano.Checked = false;
                // PageSize 0 sends this save down the append branch, so the record gets the next
                // number in the catalogue of the new ItemCode.
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldItemCode;
                    PageSize = oldNumber;
                    SourceNotes = oldSourceNotes;
                    // chkSmazano was cleared above, so this writes the original line back
                    // undeleted under its old number.
                    SaveRecord();
                    return;
                }
                
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    // For slot 1, the extension comes from the stored path's last dot and is
                    // lowercased, and the file name from its last backslash. For example,
                    // ...\ABC_3a.JPG with new ItemCode "XYZ" and record 1 becomes
                    // Obrazky\XYZ_1a.jpg.
                    string extension1 = GetLastSegment(RecordLines[1], '.').ToLower();
                    string fileName1 = GetLastSegment(RecordLines[1], '\\');
                    placeholderImage1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + Convert.ToString(PageSize) + "a." + extension1, fileName1, string.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + Convert.ToString(PageSize) + "a." + extension1;
                   }
                
                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string extension2 = GetLastSegment(RecordLines[2], '.').ToLower();
                    string fileName2 = GetLastSegment(RecordLines[2], '\\');
                    placeholderImage2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + Convert.ToString(PageSize) + "b." + extension2, fileName2, string.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + Convert.ToString(PageSize) + "b." + extension2;
                   }

                if (!string.IsNullOrEmpty(RecordLines[3]))
                {
                    string extension3 = GetLastSegment(RecordLines[3], '.').ToLower();
                    string fileName3 = GetLastSegment(RecordLines[3], '\\');
                    placeholderImage3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + Convert.ToString(PageSize) + "c." + extension3, fileName3, string.Empty);
                    RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + Convert.ToString(PageSize) + "c." + extension3;
                   }

                if (!string.IsNullOrEmpty(RecordLines[4]))
                {
                    string extension4 = GetLastSegment(RecordLines[4], '.').ToLower();
                    string fileName4 = GetLastSegment(RecordLines[4], '\\');
                    placeholderImage4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + Convert.ToString(PageSize) + "d." + extension4, fileName4, string.Empty);
                    RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + Convert.ToString(PageSize) + "d." + extension4;
                    }
                //
                if (!IsFileMissing(AppFolder+"\\Ceny\\" + oldItemCode + "_" + Convert.ToString(oldNumber) + ".ptr"))
                {
                    string priceFileName = oldItemCode + "_" + Convert.ToString(oldNumber) + ".ptr";
                    string priceFilePath=AppFolder+"\\Ceny\\" + oldItemCode + "_" + Convert.ToString(oldNumber) + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + Convert.ToString(PageSize) + ".ptr", priceFileName
                        , "Ceny");                     
                }
                //
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldNumber, PageSize);
            }
            else
            { 
                // When the identity dialog is cancelled, the deleted flag set above is cleared and
                // the record is saved back in place.
                chkSmazano.Checked = false;
                SaveRecord(); 
            }
        }
        //-------------------------------------------------------------------------------------------------------------
        private void NoteDetail_TextChanged(object sender, EventArgs e)
        {
            // ShowToolTips works as a one-shot switch here. After the editor closes it is set to
            // false, so the TextChanged raised by the assignment below only flips it back to true
            // instead of reopening the editor. If the text is unchanged, no event fires and the
            // next event does the flip.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    // The editor opens by itself only for notes longer than 183 characters, and
                    // the same 183 is passed to the dialog.
                    if (txtPoznamkaDetail.Text.Length > 183)
                    {
                        NoteEditorDialog editor = new NoteEditorDialog
                            (txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 183, txtPoznamkaDetail.MaxLength, AppFolder,
                            "Poznamka.txt", UseFormattedCodes);
                        editor.ShowDialog();
                        ShowToolTips = false;
                        //
                        txtPoznamkaDetail.Text = editor.txtNote.Text;
                        // Puts the caret after the last character so typing continues at the end
                        // of the edited note.
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }
        //-------------------------------------------------------------------------------------------------------------
        private void NoteDetail_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the editor regardless of length and passes 0 where the other
            // two handlers pass 183.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog editor = new NoteEditorDialog
                        (txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor,
                        TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder,
                        "Poznamka.txt", UseFormattedCodes);
                    editor.ShowDialog();
                    ShowToolTips = false;
                    //
                    txtPoznamkaDetail.Text = editor.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }
        //-------------------------------------------------------------------------------------------------------------
        private void NoteDetail_Enter(object sender, EventArgs e)
        {
            // Entering the box follows the same 183-character rule and ShowToolTips switch as
            // TextChanged.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 183)
                    {
                        NoteEditorDialog editor = new NoteEditorDialog
                            (txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 183, txtPoznamkaDetail.MaxLength, AppFolder,
                            "Poznamka.txt", UseFormattedCodes);
                        editor.ShowDialog();
                        ShowToolTips = false;
                        //
                        txtPoznamkaDetail.Text = editor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }
        //-------------------------------------------------------------------------------------------------------------
        private void PhotosButton_Click(object sender, EventArgs e)
        {
            // Like prices, photos need a saved record number.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();
        }
        //-------------------------------------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------------------------------------
        private void HandleImageDrop(DragEventArgs dragArgs, int index, string folder, string suffix, PictureBox pictureBox, PictureBox placeholder)
        {
            // Shared by the four panel drop handlers. index selects the RecordLines slot, and
            // suffix ("a" to "d", without a dot) becomes part of the target file name.
            dragArgs.Effect = DragDropEffects.Move;
            //
            try
            {
                string[] files = (string[])dragArgs.Data.GetData(DataFormats.FileDrop);
                string extension = string.Empty;
                //
                if (files==null && !IsExporting) return;
                //
                if (!string.IsNullOrEmpty(RecordLines[index]))
                {
                    // A slot that already holds an image is replaced only after the user confirms.
                    if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.Cancel) return;
                }
                //
                if (files!=null)
                {
                    if (files.Length>0)
                    {
                        // An unsaved record is saved first so the file can be named with its
                        // number; if that yields no number, the drop is abandoned.
                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }
                        if (PageSize < 1) return;
                        //
                        if (LoadPictureFromFile(files[0], pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + Convert.ToString(PageSize) + suffix, Texts2, out extension))
                        {
                            RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + Convert.ToString(PageSize) + suffix + "." + extension;
                        }
                    }
                }
                else
                {
                    // Dropped text is passed to LoadPictureFromUrl. If no text data is present,
                    // ToString throws and the catch shows the image error.
                    string droppedText = dragArgs.Data.GetData(DataFormats.Text).ToString(); 
                    if (PageSize < 1)
                    {
                        SaveRecord();
                    }
                    if (PageSize < 1) return;
                    //
                    if (LoadPictureFromUrl(droppedText, pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + Convert.ToString(PageSize) + suffix, Texts2, out extension))
                    {
                        RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + Convert.ToString(PageSize) + suffix + "." + extension;
                    }
                }
            }
            catch
            {
                // Any failure while reading the drop or loading the picture shows the same
                // localized error.
                MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every drag is accepted as Move on entry, and filtering happens in HandleImageDrop.
        /// </summary>
        private void Panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void Panel1_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, placeholderImage1);
        }

        private void Panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void Panel2_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, placeholderImage2);
        }

        private void Panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void Panel3_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, placeholderImage3);
        }

        private void Panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void Panel4_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 4, "Obrazky", "d", obrazek4, placeholderImage4);
        }
        //-------------------------------------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------------------------------------
        //
        protected override void Dispose(Boolean disposing)
        {
            // Disposes the designer container only when called with disposing set to true, then
            // lets the base class release its own resources.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires most events. It attaches RequiredField_TextChanged to the
        /// four recommended boxes, the three note handlers to txtPoznamkaDetail, and drag handlers
        /// to panels 1 to 4 (AllowDrop true). It also wires the button clicks and Load.
        /// Placeholders start hidden, and txtPoznamkaDetail's MaxLength of 5000 is what the note
        /// editor receives.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecorationForm));
            this.gbZiskano = new System.Windows.Forms.GroupBox();
            this.txtProdejniCena = new System.Windows.Forms.TextBox();
            this.txtAktualniCena = new System.Windows.Forms.TextBox();
            this.lblStavZiskano = new System.Windows.Forms.Label();
            this.txtZiskanoStav = new System.Windows.Forms.TextBox();
            this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
            this.lblDatumZiskani = new System.Windows.Forms.Label();
            this.txtZiskanoKde = new System.Windows.Forms.TextBox();
            this.lblKdeZiskano = new System.Windows.Forms.Label();
            this.lblCenaZiskano = new System.Windows.Forms.Label();
            this.txtZiskanoCena = new System.Windows.Forms.TextBox();
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtKatalogCislo = new System.Windows.Forms.TextBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.txtPocetKusu = new System.Windows.Forms.TextBox();
            this.txtCena = new System.Windows.Forms.TextBox();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.txtPopis = new System.Windows.Forms.TextBox();
            this.txtDatovano = new System.Windows.Forms.TextBox();
            this.lblDatovano = new System.Windows.Forms.Label();
            this.txtVzacnost = new System.Windows.Forms.TextBox();
            this.lblVzacnost = new System.Windows.Forms.Label();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.lblPoznamka = new System.Windows.Forms.Label();
            this.lblMilimetru = new System.Windows.Forms.Label();
            this.txtRozmery = new System.Windows.Forms.TextBox();
            this.lblRozmery = new System.Windows.Forms.Label();
            this.lblGramu = new System.Windows.Forms.Label();
            this.lblHmotnost = new System.Windows.Forms.Label();
            this.txtHmotnost = new System.Windows.Forms.TextBox();
            this.txtRubVyznamenani = new System.Windows.Forms.TextBox();
            this.lblRub = new System.Windows.Forms.Label();
            this.txtLicVyznamenani = new System.Windows.Forms.TextBox();
            this.lblLic = new System.Windows.Forms.Label();
            this.txtStat = new System.Windows.Forms.TextBox();
            this.lblStat = new System.Windows.Forms.Label();
            this.lblTypVyznamenani = new System.Windows.Forms.Label();
            this.txtTypVyznamenani = new System.Windows.Forms.TextBox();
            this.txtVyrobce = new System.Windows.Forms.TextBox();
            this.lblVyrobce = new System.Windows.Forms.Label();
            this.txtLiteratura = new System.Windows.Forms.TextBox();
            this.lblLiteratura = new System.Windows.Forms.Label();
            this.txtCislovano = new System.Windows.Forms.TextBox();
            this.chkCislovano = new System.Windows.Forms.CheckBox();
            this.lblAutor = new System.Windows.Forms.Label();
            this.chkPuvodniEtue = new System.Windows.Forms.CheckBox();
            this.chkPuvodniStuha = new System.Windows.Forms.CheckBox();
            this.txtAutor = new System.Windows.Forms.TextBox();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.lblPopis = new System.Windows.Forms.Label();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.lblPocet = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.lblKatalogCislo = new System.Windows.Forms.Label();
            this.gbDetail2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.placeholderImage4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.placeholderImage3 = new System.Windows.Forms.PictureBox();
            this.obrazek3 = new System.Windows.Forms.PictureBox();
            this.gbButtny = new System.Windows.Forms.GroupBox();
            this.butFotografie = new System.Windows.Forms.Button();
            this.chkNetisknout = new System.Windows.Forms.CheckBox();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.butCeny = new System.Windows.Forms.Button();
            this.butPresunout = new System.Windows.Forms.Button();
            this.butKopirovat = new System.Windows.Forms.Button();
            this.butUlozitAZavrit = new System.Windows.Forms.Button();
            this.chkUzavreno = new System.Windows.Forms.CheckBox();
            this.chkSmazano = new System.Windows.Forms.CheckBox();
            this.butUlozit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbLic = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.placeholderImage1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbRub = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.placeholderImage2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbZakladniInfo.SuspendLayout();
            this.gbDetail2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.gbDetail1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbButtny.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbLic.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbRub.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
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
            // gbZiskano
            // 
            this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gbZiskano.Controls.Add(this.txtProdejniCena);
            this.gbZiskano.Controls.Add(this.txtAktualniCena);
            this.gbZiskano.Controls.Add(this.lblStavZiskano);
            this.gbZiskano.Controls.Add(this.txtZiskanoStav);
            this.gbZiskano.Controls.Add(this.layoutPanel);
            this.gbZiskano.Controls.Add(this.lblDatumZiskani);
            this.gbZiskano.Controls.Add(this.txtZiskanoKde);
            this.gbZiskano.Controls.Add(this.lblKdeZiskano);
            this.gbZiskano.Controls.Add(this.lblCenaZiskano);
            this.gbZiskano.Controls.Add(this.txtZiskanoCena);
            this.gbZiskano.Location = new System.Drawing.Point(14, 438);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(390, 111);
            this.gbZiskano.TabIndex = 2;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(261, 84);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(116, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(261, 60);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(116, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(209, 17);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(261, 13);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(116, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(66, 13);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(138, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(6, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(129, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new System.Drawing.Point(9, 20);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoKde.Location = new System.Drawing.Point(67, 47);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(137, 57);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new System.Drawing.Point(9, 47);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(209, 40);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(261, 36);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(116, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.txtPocetKusu);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtPopis);
            this.gbZakladniInfo.Controls.Add(this.txtDatovano);
            this.gbZakladniInfo.Controls.Add(this.lblDatovano);
            this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamka);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.txtRozmery);
            this.gbZakladniInfo.Controls.Add(this.lblRozmery);
            this.gbZakladniInfo.Controls.Add(this.lblGramu);
            this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtRubVyznamenani);
            this.gbZakladniInfo.Controls.Add(this.lblRub);
            this.gbZakladniInfo.Controls.Add(this.txtLicVyznamenani);
            this.gbZakladniInfo.Controls.Add(this.lblLic);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.lblTypVyznamenani);
            this.gbZakladniInfo.Controls.Add(this.txtTypVyznamenani);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCislovano);
            this.gbZakladniInfo.Controls.Add(this.chkCislovano);
            this.gbZakladniInfo.Controls.Add(this.lblAutor);
            this.gbZakladniInfo.Controls.Add(this.chkPuvodniEtue);
            this.gbZakladniInfo.Controls.Add(this.chkPuvodniStuha);
            this.gbZakladniInfo.Controls.Add(this.txtAutor);
            this.gbZakladniInfo.Controls.Add(this.txtMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblPopis);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblPocet);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Location = new System.Drawing.Point(14, 1);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(390, 434);
            this.gbZakladniInfo.TabIndex = 1;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtKatalogCislo.Location = new System.Drawing.Point(263, 270);
            this.txtKatalogCislo.MaxLength = 50;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new System.Drawing.Size(113, 20);
            this.txtKatalogCislo.TabIndex = 18;
            this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(263, 244);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(113, 20);
            this.txtUlozeni.TabIndex = 16;
            // 
            // txtPocetKusu
            // 
            this.txtPocetKusu.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetKusu.Location = new System.Drawing.Point(263, 192);
            this.txtPocetKusu.MaxLength = 30;
            this.txtPocetKusu.Name = "txtPocetKusu";
            this.txtPocetKusu.Size = new System.Drawing.Size(113, 20);
            this.txtPocetKusu.TabIndex = 12;
            // 
            // txtCena
            // 
            this.txtCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena.Location = new System.Drawing.Point(263, 218);
            this.txtCena.MaxLength = 30;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(113, 20);
            this.txtCena.TabIndex = 14;
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(69, 270);
            this.txtEvidCislo.MaxLength = 50;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(113, 20);
            this.txtEvidCislo.TabIndex = 17;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtPopis
            // 
            this.txtPopis.BackColor = System.Drawing.Color.LightCyan;
            this.txtPopis.Location = new System.Drawing.Point(69, 17);
            this.txtPopis.MaxLength = 100;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new System.Drawing.Size(WideTextBoxWidth, 20);
            this.txtPopis.TabIndex = 1;
            this.txtPopis.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtDatovano
            // 
            this.txtDatovano.BackColor = System.Drawing.Color.LightCyan;
            this.txtDatovano.Location = new System.Drawing.Point(69, 244);
            this.txtDatovano.MaxLength = 40;
            this.txtDatovano.Name = "txtDatovano";
            this.txtDatovano.Size = new System.Drawing.Size(113, 20);
            this.txtDatovano.TabIndex = 15;
            // 
            // lblDatovano
            // 
            this.lblDatovano.AutoSize = true;
            this.lblDatovano.Location = new System.Drawing.Point(2, 248);
            this.lblDatovano.Name = "lblDatovano";
            this.lblDatovano.Size = new System.Drawing.Size(54, 13);
            this.lblDatovano.TabIndex = 253;
            this.lblDatovano.Text = "Datováno";
            // 
            // txtVzacnost
            // 
            this.txtVzacnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtVzacnost.Location = new System.Drawing.Point(69, 218);
            this.txtVzacnost.MaxLength = 40;
            this.txtVzacnost.Name = "txtVzacnost";
            this.txtVzacnost.Size = new System.Drawing.Size(113, 20);
            this.txtVzacnost.TabIndex = 13;
            // 
            // lblVzacnost
            // 
            this.lblVzacnost.AutoSize = true;
            this.lblVzacnost.Location = new System.Drawing.Point(2, 222);
            this.lblVzacnost.Name = "lblVzacnost";
            this.lblVzacnost.Size = new System.Drawing.Size(51, 13);
            this.lblVzacnost.TabIndex = 241;
            this.lblVzacnost.Text = "Vzácnost";
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(69, 365);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(308, 61);
            this.txtPoznamkaDetail.TabIndex = 23;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.NoteDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.NoteDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.NoteDetail_Enter);
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPoznamka.AutoSize = true;
            this.lblPoznamka.Location = new System.Drawing.Point(3, 365);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamka.TabIndex = 237;
            this.lblPoznamka.Text = "Poznámka";
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new System.Drawing.Point(352, 95);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru.TabIndex = 231;
            this.lblMilimetru.Text = "mm";
            // 
            // txtRozmery
            // 
            this.txtRozmery.BackColor = System.Drawing.Color.LightCyan;
            this.txtRozmery.Location = new System.Drawing.Point(69, 91);
            this.txtRozmery.MaxLength = 100;
            this.txtRozmery.Name = "txtRozmery";
            this.txtRozmery.Size = new System.Drawing.Size(281, 20);
            this.txtRozmery.TabIndex = 6;
            // 
            // lblRozmery
            // 
            this.lblRozmery.AutoSize = true;
            this.lblRozmery.Location = new System.Drawing.Point(2, 95);
            this.lblRozmery.Name = "lblRozmery";
            this.lblRozmery.Size = new System.Drawing.Size(48, 13);
            this.lblRozmery.TabIndex = 230;
            this.lblRozmery.Text = "Rozměry";
            // 
            // lblGramu
            // 
            this.lblGramu.AutoSize = true;
            this.lblGramu.Location = new System.Drawing.Point(360, 70);
            this.lblGramu.Name = "lblGramu";
            this.lblGramu.Size = new System.Drawing.Size(13, 13);
            this.lblGramu.TabIndex = 228;
            this.lblGramu.Text = "g";
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.AutoSize = true;
            this.lblHmotnost.Location = new System.Drawing.Point(186, 70);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
            this.lblHmotnost.TabIndex = 227;
            this.lblHmotnost.Text = "Hmotnost";
            // 
            // txtHmotnost
            // 
            this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtHmotnost.Location = new System.Drawing.Point(246, 66);
            this.txtHmotnost.MaxLength = 30;
            this.txtHmotnost.Name = "txtHmotnost";
            this.txtHmotnost.Size = new System.Drawing.Size(104, 20);
            this.txtHmotnost.TabIndex = 5;
            // 
            // txtRubVyznamenani
            // 
            this.txtRubVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtRubVyznamenani.Location = new System.Drawing.Point(69, 339);
            this.txtRubVyznamenani.MaxLength = 100;
            this.txtRubVyznamenani.Name = "txtRubVyznamenani";
            this.txtRubVyznamenani.Size = new System.Drawing.Size(308, 20);
            this.txtRubVyznamenani.TabIndex = 22;
            // 
            // lblRub
            // 
            this.lblRub.AutoSize = true;
            this.lblRub.Location = new System.Drawing.Point(2, 343);
            this.lblRub.Name = "lblRub";
            this.lblRub.Size = new System.Drawing.Size(27, 13);
            this.lblRub.TabIndex = 225;
            this.lblRub.Text = "Rub";
            // 
            // txtLicVyznamenani
            // 
            this.txtLicVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtLicVyznamenani.Location = new System.Drawing.Point(69, 313);
            this.txtLicVyznamenani.MaxLength = 100;
            this.txtLicVyznamenani.Name = "txtLicVyznamenani";
            this.txtLicVyznamenani.Size = new System.Drawing.Size(308, 20);
            this.txtLicVyznamenani.TabIndex = 21;
            // 
            // lblLic
            // 
            this.lblLic.AutoSize = true;
            this.lblLic.Location = new System.Drawing.Point(2, 316);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new System.Drawing.Size(23, 13);
            this.lblLic.TabIndex = 224;
            this.lblLic.Text = "Líc";
            // 
            // txtStat
            // 
            this.txtStat.BackColor = System.Drawing.Color.LightCyan;
            this.txtStat.Location = new System.Drawing.Point(246, 41);
            this.txtStat.MaxLength = 50;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new System.Drawing.Size(131, 20);
            this.txtStat.TabIndex = 3;
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new System.Drawing.Point(186, 44);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(26, 13);
            this.lblStat.TabIndex = 221;
            this.lblStat.Text = "Stát";
            // 
            // lblTypVyznamenani
            // 
            this.lblTypVyznamenani.AutoSize = true;
            this.lblTypVyznamenani.Location = new System.Drawing.Point(2, 44);
            this.lblTypVyznamenani.Name = "lblTypVyznamenani";
            this.lblTypVyznamenani.Size = new System.Drawing.Size(25, 13);
            this.lblTypVyznamenani.TabIndex = 219;
            this.lblTypVyznamenani.Text = "Typ";
            // 
            // txtTypVyznamenani
            // 
            this.txtTypVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypVyznamenani.Location = new System.Drawing.Point(69, 41);
            this.txtTypVyznamenani.MaxLength = 50;
            this.txtTypVyznamenani.Name = "txtTypVyznamenani";
            this.txtTypVyznamenani.Size = new System.Drawing.Size(113, 20);
            this.txtTypVyznamenani.TabIndex = 2;
            this.txtTypVyznamenani.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtVyrobce
            // 
            this.txtVyrobce.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyrobce.Location = new System.Drawing.Point(69, 141);
            this.txtVyrobce.MaxLength = 100;
            this.txtVyrobce.Name = "txtVyrobce";
            this.txtVyrobce.Size = new System.Drawing.Size(WideTextBoxWidth, 20);
            this.txtVyrobce.TabIndex = 8;
            // 
            // lblVyrobce
            // 
            this.lblVyrobce.AutoSize = true;
            this.lblVyrobce.Location = new System.Drawing.Point(2, 145);
            this.lblVyrobce.Name = "lblVyrobce";
            this.lblVyrobce.Size = new System.Drawing.Size(46, 13);
            this.lblVyrobce.TabIndex = 205;
            this.lblVyrobce.Text = "Vyrobce";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtLiteratura.Location = new System.Drawing.Point(69, 167);
            this.txtLiteratura.MaxLength = 100;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new System.Drawing.Size(WideTextBoxWidth, 20);
            this.txtLiteratura.TabIndex = 9;
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new System.Drawing.Point(2, 170);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
            this.lblLiteratura.TabIndex = 197;
            this.lblLiteratura.Text = "Literatura";
            // 
            // txtCislovano
            // 
            this.txtCislovano.BackColor = System.Drawing.Color.LightCyan;
            this.txtCislovano.Location = new System.Drawing.Point(99, 192);
            this.txtCislovano.MaxLength = 30;
            this.txtCislovano.Name = "txtCislovano";
            this.txtCislovano.Size = new System.Drawing.Size(83, 20);
            this.txtCislovano.TabIndex = 11;
            // 
            // chkCislovano
            // 
            this.chkCislovano.AutoSize = true;
            this.chkCislovano.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCislovano.Location = new System.Drawing.Point(2, 194);
            this.chkCislovano.Name = "chkCislovano";
            this.chkCislovano.Size = new System.Drawing.Size(74, 17);
            this.chkCislovano.TabIndex = 10;
            this.chkCislovano.Text = "Číslováno";
            this.chkCislovano.UseVisualStyleBackColor = true;
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new System.Drawing.Point(2, 120);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(32, 13);
            this.lblAutor.TabIndex = 196;
            this.lblAutor.Text = "Autor";
            // 
            // chkPuvodniEtue
            // 
            this.chkPuvodniEtue.AutoSize = true;
            this.chkPuvodniEtue.Location = new System.Drawing.Point(69, 294);
            this.chkPuvodniEtue.Name = "chkPuvodniEtue";
            this.chkPuvodniEtue.Size = new System.Drawing.Size(91, 17);
            this.chkPuvodniEtue.TabIndex = 19;
            this.chkPuvodniEtue.Text = "Původní etue";
            this.chkPuvodniEtue.UseVisualStyleBackColor = true;
            // 
            // chkPuvodniStuha
            // 
            this.chkPuvodniStuha.AutoSize = true;
            this.chkPuvodniStuha.Location = new System.Drawing.Point(194, 294);
            this.chkPuvodniStuha.Name = "chkPuvodniStuha";
            this.chkPuvodniStuha.Size = new System.Drawing.Size(96, 17);
            this.chkPuvodniStuha.TabIndex = 20;
            this.chkPuvodniStuha.Text = "Původní stuha";
            this.chkPuvodniStuha.UseVisualStyleBackColor = true;
            // 
            // txtAutor
            // 
            this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
            this.txtAutor.Location = new System.Drawing.Point(69, 116);
            this.txtAutor.MaxLength = 100;
            this.txtAutor.Name = "txtAutor";
            this.txtAutor.Size = new System.Drawing.Size(WideTextBoxWidth, 20);
            this.txtAutor.TabIndex = 7;
            // 
            // txtMaterial
            // 
            this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
            this.txtMaterial.Location = new System.Drawing.Point(69, 66);
            this.txtMaterial.MaxLength = 30;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(113, 20);
            this.txtMaterial.TabIndex = 4;
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(2, 70);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(44, 13);
            this.lblMaterial.TabIndex = 195;
            this.lblMaterial.Text = "Materiál";
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new System.Drawing.Point(2, 21);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new System.Drawing.Size(33, 13);
            this.lblPopis.TabIndex = 180;
            this.lblPopis.Text = "Popis";
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new System.Drawing.Point(2, 274);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
            this.lblEvidCislo.TabIndex = 233;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(184, 248);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 255;
            this.lblUlozeni.Text = "Uložení";
            // 
            // lblPocet
            // 
            this.lblPocet.AutoSize = true;
            this.lblPocet.Location = new System.Drawing.Point(184, 195);
            this.lblPocet.Name = "lblPocet";
            this.lblPocet.Size = new System.Drawing.Size(61, 13);
            this.lblPocet.TabIndex = 243;
            this.lblPocet.Text = "Počet kusů";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(184, 222);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(32, 13);
            this.lblCena.TabIndex = 239;
            this.lblCena.Text = "Cena";
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.AutoSize = true;
            this.lblKatalogCislo.Location = new System.Drawing.Point(184, 274);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new System.Drawing.Size(72, 13);
            this.lblKatalogCislo.TabIndex = 235;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            // 
            // gbDetail2
            // 
            this.gbDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail2.Controls.Add(this.panel4);
            this.gbDetail2.Location = new System.Drawing.Point(680, 1);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new System.Drawing.Size(225, 155);
            this.gbDetail2.TabIndex = 7;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.placeholderImage4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(219, 136);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel4_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel4_DragEnter);
            // 
            // placeholderImage4
            // 
            this.placeholderImage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholderImage4.Location = new System.Drawing.Point(3, 0);
            this.placeholderImage4.Name = "placeholderImage4";
            this.placeholderImage4.Size = new System.Drawing.Size(213, 133);
            this.placeholderImage4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholderImage4.TabIndex = 4;
            this.placeholderImage4.TabStop = false;
            this.placeholderImage4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek4.Location = new System.Drawing.Point(3, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new System.Drawing.Size(213, 133);
            this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Controls.Add(this.panel3);
            this.gbDetail1.Location = new System.Drawing.Point(435, 1);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(225, 155);
            this.gbDetail1.TabIndex = 6;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.placeholderImage3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(219, 136);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel3_DragDrop);
            this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel3_DragEnter);
            // 
            // placeholderImage3
            // 
            this.placeholderImage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholderImage3.Location = new System.Drawing.Point(3, 0);
            this.placeholderImage3.Name = "placeholderImage3";
            this.placeholderImage3.Size = new System.Drawing.Size(213, 133);
            this.placeholderImage3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholderImage3.TabIndex = 4;
            this.placeholderImage3.TabStop = false;
            this.placeholderImage3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek3.Location = new System.Drawing.Point(3, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new System.Drawing.Size(213, 133);
            this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 3;
            this.obrazek3.TabStop = false;
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbButtny.Controls.Add(this.butFotografie);
            this.gbButtny.Controls.Add(this.chkNetisknout);
            this.gbButtny.Controls.Add(this.chkMimoSbirku);
            this.gbButtny.Controls.Add(this.butCeny);
            this.gbButtny.Controls.Add(this.butPresunout);
            this.gbButtny.Controls.Add(this.butKopirovat);
            this.gbButtny.Controls.Add(this.butUlozitAZavrit);
            this.gbButtny.Controls.Add(this.chkUzavreno);
            this.gbButtny.Controls.Add(this.chkSmazano);
            this.gbButtny.Controls.Add(this.butUlozit);
            this.gbButtny.Controls.Add(this.butZavrit);
            this.gbButtny.Location = new System.Drawing.Point(14, 554);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(390, 82);
            this.gbButtny.TabIndex = 3;
            this.gbButtny.TabStop = false;
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(293, 29);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.PhotosButton_Click);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new System.Drawing.Point(10, 32);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new System.Drawing.Size(90, 15);
            this.chkNetisknout.TabIndex = 4;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new System.Drawing.Point(10, 12);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(139, 15);
            this.chkMimoSbirku.TabIndex = 1;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butCeny
            // 
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(8, 52);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new System.Drawing.Size(90, 23);
            this.butCeny.TabIndex = 8;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new System.EventHandler(this.PricesButton_Click);
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(199, 29);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new System.Drawing.Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.MoveButton_Click);
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(104, 29);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new System.Drawing.Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozitAZavrit.Location = new System.Drawing.Point(199, 53);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 10;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.SaveAndCloseButton_Click);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new System.Drawing.Point(151, 12);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
            this.chkUzavreno.TabIndex = 2;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new System.Drawing.Point(271, 12);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new System.Drawing.Size(70, 17);
            this.chkSmazano.TabIndex = 3;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(104, 53);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 9;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(293, 53);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 11;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.splitContainer1.Location = new System.Drawing.Point(429, 162);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbLic);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbRub);
            this.splitContainer1.Size = new System.Drawing.Size(488, 490);
            this.splitContainer1.SplitterDistance = 236;
            this.splitContainer1.TabIndex = 109;
            this.splitContainer1.TabStop = false;
            // 
            // gbLic
            // 
            this.gbLic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLic.Controls.Add(this.panel1);
            this.gbLic.Location = new System.Drawing.Point(6, -1);
            this.gbLic.Name = "gbLic";
            this.gbLic.Size = new System.Drawing.Size(225, 475);
            this.gbLic.TabIndex = 4;
            this.gbLic.TabStop = false;
            this.gbLic.Text = "Líc";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.placeholderImage1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(219, 456);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel1_DragEnter);
            // 
            // placeholderImage1
            // 
            this.placeholderImage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholderImage1.Location = new System.Drawing.Point(3, 0);
            this.placeholderImage1.Name = "placeholderImage1";
            this.placeholderImage1.Size = new System.Drawing.Size(213, 453);
            this.placeholderImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholderImage1.TabIndex = 3;
            this.placeholderImage1.TabStop = false;
            this.placeholderImage1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(213, 453);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbRub
            // 
            this.gbRub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRub.Controls.Add(this.panel2);
            this.gbRub.Location = new System.Drawing.Point(12, -1);
            this.gbRub.Name = "gbRub";
            this.gbRub.Size = new System.Drawing.Size(225, 475);
            this.gbRub.TabIndex = 5;
            this.gbRub.TabStop = false;
            this.gbRub.Text = "Rub";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.placeholderImage2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(219, 456);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel2_DragEnter);
            // 
            // placeholderImage2
            // 
            this.placeholderImage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholderImage2.Location = new System.Drawing.Point(3, 0);
            this.placeholderImage2.Name = "placeholderImage2";
            this.placeholderImage2.Size = new System.Drawing.Size(213, 453);
            this.placeholderImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholderImage2.TabIndex = 4;
            this.placeholderImage2.TabStop = false;
            this.placeholderImage2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(213, 453);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // DecorationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.gbZiskano);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbDetail2);
            this.Controls.Add(this.gbDetail1);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VyznamenaniA";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vyznamenaní";
            this.Load += new System.EventHandler(this.DecorationForm_Load);
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbDetail2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.gbDetail1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbLic.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbRub.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.ResumeLayout(false);

        }
        //-------------------------------------------------------------------------------------------------------------
        //
        #region Proměnné Deklarovány
        private SplitContainer splitContainer1;
        /// <summary>
        /// Group box for slot 1, the picture shown in the left half of splitContainer1.
        /// </summary>
        private GroupBox gbLic;
        /// <summary>
        /// Shown instead of obrazek1 when slot 1 has no image; it starts hidden.
        /// </summary>
        private PictureBox placeholderImage1;
        /// <summary>
        /// Slot 1 picture; SelectImage sets its ImageLocation directly to the picked file.
        /// </summary>
        private PictureBox obrazek1;
        /// <summary>
        /// Group box for slot 2, in the right half of splitContainer1.
        /// </summary>
        private GroupBox gbRub;
        private PictureBox placeholderImage2;
        private PictureBox obrazek2;
        /// <summary>
        /// Carries the context menu with the unlock item and hosts the flags and buttons.
        /// </summary>
        private GroupBox gbButtny;
        private Button butKopirovat;
        private Button butUlozitAZavrit;
        /// <summary>
        /// Closed flag, saved at position 53 of the catalogue line; when checked, loading or saving
        /// locks the form.
        /// </summary>
        private CheckBox chkUzavreno;
        /// <summary>
        /// Deleted flag, saved at position 54; MoveButton_Click sets it on the original before
        /// moving.
        /// </summary>
        private CheckBox chkSmazano;
        private Button butUlozit;
        private Button butZavrit;
        /// <summary>
        /// Group box for slot 4, anchored to the top right.
        /// </summary>
        private GroupBox gbDetail2;
        private PictureBox placeholderImage4;
        private PictureBox obrazek4;
        /// <summary>
        /// Group box for slot 3.
        /// </summary>
        private GroupBox gbDetail1;
        private PictureBox placeholderImage3;
        private PictureBox obrazek3;
        private GroupBox gbZakladniInfo;
        private Label lblPopis;
        private TextBox txtPopis;
        /// <summary>
        /// Saved at position 13 as DigitOne or DigitZero.
        /// </summary>
        private CheckBox chkPuvodniEtue;
        /// <summary>
        /// Saved at position 14 as DigitOne or DigitZero.
        /// </summary>
        private CheckBox chkPuvodniStuha;
        private TextBox txtCislovano;
        /// <summary>
        /// Saved at position 18, one slot before txtCislovano at position 19.
        /// </summary>
        private CheckBox chkCislovano;
        private TextBox txtLiteratura;
        private Label lblLiteratura;
        private Label lblAutor;
        private TextBox txtAutor;
        private TextBox txtMaterial;
        private Label lblMaterial;
        private TextBox txtVyrobce;
        private Label lblVyrobce;
        private Label lblTypVyznamenani;
        private TextBox txtTypVyznamenani;
        private TextBox txtStat;
        private Label lblStat;
        private TextBox txtRubVyznamenani;
        private Label lblRub;
        private TextBox txtLicVyznamenani;
        private Label lblLic;
        private Label lblGramu;
        private Label lblHmotnost;
        private TextBox txtHmotnost;
        private Label lblMilimetru;
        private TextBox txtRozmery;
        private Label lblRozmery;
        private TextBox txtEvidCislo;
        private Label lblEvidCislo;
        private TextBox txtKatalogCislo;
        private Label lblKatalogCislo;
        /// <summary>
        /// Multiline note, stored in its own file under Poznamky rather than in the catalogue line.
        /// </summary>
        private TextBox txtPoznamkaDetail;
        private Label lblPoznamka;
        private Label lblCena;
        private TextBox txtCena;
        private TextBox txtVzacnost;
        private Label lblVzacnost;
        private TextBox txtPocetKusu;
        private Label lblPocet;
        private TextBox txtDatovano;
        private Label lblDatovano;
        private Button butCeny;
        private Button butPresunout;
        private GroupBox gbZiskano;
        private TextBox txtProdejniCena;
        private TextBox txtAktualniCena;
        private Label lblStavZiskano;
        private TextBox txtZiskanoStav;
        /// <summary>
        /// Flows right to left and holds only dateZiskanoKdy.
        /// </summary>
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// Shows a check box; its Checked state decides whether year, month and day are written at
        /// positions 49 to 51.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblCenaZiskano;
        private TextBox txtZiskanoCena;
        /// <summary>
        /// Saved at position 41 as DigitOne or an empty string.
        /// </summary>
        private CheckBox chkMimoSbirku;
        /// <summary>
        /// Saved at position 57, and the last value LoadRecord reads.
        /// </summary>
        private CheckBox chkNetisknout;
        private Button butFotografie;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        /// <summary>
        /// Drop target for slot 4; its DragDrop handler passes index 4 and suffix "d".
        /// </summary>
        private Panel panel4;
        private Panel panel3;
        /// <summary>
        /// Drop target for slot 1 inside gbLic; its DragDrop handler passes index 1 and suffix "a".
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        #endregion
    }
}

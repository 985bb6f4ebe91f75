/*
 * Edits one catalogue record of a collection item that has a front and a back image, and stores it
 * as a single separator-delimited line in Katalogy\<ItemCode>.ptr, with the note kept in Poznamky
 * and the images in Obrazky. The Load handler prepares the controls and then LoadRecord fills them
 * from the line whose key and number match. SaveRecord either rewrites that line or appends a new
 * one; the image, copy and move actions call SaveRecord first whenever the record has no number
 * yet. PageSize carries the record number, RecordLines[1] and [2] hold the front and back image
 * paths, and SourceNotes holds field 55; all three are shared state across these methods. A
 * licence check can stop a save, and while UseFormattedCodes is set, copy and move stop once the
 * catalogues hold 50 lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Resources;

namespace Zenrilin {
    /// <summary>
    /// The state used throughout the form comes from the base class: AppFolder, PageSize,
    /// RecordLines, Texts2, ItemCode, the colours and UseFormattedCodes. So do the helpers for
    /// images, files, tooltips and context menus. This class adds the postcard field layout and the
    /// load, save, copy and move logic.
    /// </summary>
    public class PostcardEditorForm : CollectionForm {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only SaveRecord's catch block sets this to true. SaveAndCloseClick and MoveClick reset
        /// it to false before calling SaveRecord and read it afterwards to learn whether the write
        /// failed. A licence refusal inside SaveRecord returns without setting it.
        /// </summary>
        private bool saveFailed;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbPohledniceLic;
        /// <summary>
        /// Each placeholder box sits at the same position as its image box, and whichever of the
        /// pair is visible represents that side. Both boxes of a side share one context menu and
        /// one double-click action, so the same commands are available with or without an image;
        /// obrazek2Prazdny plays the same role for the back.
        /// </summary>
        private System.Windows.Forms.PictureBox obrazek1Prazdny;
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbPohledniceRub;
        private System.Windows.Forms.PictureBox obrazek2Prazdny;
        private System.Windows.Forms.PictureBox obrazek2;
        private System.Windows.Forms.GroupBox gbZiskano;
        private System.Windows.Forms.TextBox txtProdejniCena;
        private System.Windows.Forms.TextBox txtAktualniCena;
        private System.Windows.Forms.Label lblStavZiskano;
        private System.Windows.Forms.TextBox txtZiskanoStav;
        private System.Windows.Forms.FlowLayoutPanel layoutPanel;
        private System.Windows.Forms.DateTimePicker dateZiskanoKdy;
        private System.Windows.Forms.Label lblDatumZiskani;
        private System.Windows.Forms.TextBox txtZiskanoKde;
        private System.Windows.Forms.Label lblKdeZiskano;
        private System.Windows.Forms.Label lblCenaZiskano;
        private System.Windows.Forms.TextBox txtZiskanoCena;
        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.Label lblPodaciPosta;
        private System.Windows.Forms.TextBox txtPodaciPosta;
        private System.Windows.Forms.TextBox txtVzacnost;
        private System.Windows.Forms.Label lblVzacnost;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.DateTimePicker dateDatacePosty;
        private System.Windows.Forms.Label lblDatacePosty;
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.Label lblPoznamkaDetail;
        private System.Windows.Forms.Label lblPopis;
        private System.Windows.Forms.TextBox txtFormat;
        private System.Windows.Forms.TextBox txtPopis;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.TextBox txtNaklad;
        private System.Windows.Forms.Label lblNaklad;
        private System.Windows.Forms.Label lblOrientacniCena;
        private System.Windows.Forms.Label lblTema;
        private System.Windows.Forms.Label lblEvidCislo;
        private System.Windows.Forms.TextBox txtTema;
        private System.Windows.Forms.TextBox txtOrientacniCena;
        private System.Windows.Forms.Label lblMaterial;
        private System.Windows.Forms.TextBox txtEvidCislo;
        private System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.CheckBox chkPopsana;
        private System.Windows.Forms.CheckBox chkStrzenaZnamka;
        private System.Windows.Forms.Label lblDatacePohlednice;
        private System.Windows.Forms.TextBox txtTechnikaTisku;
        private System.Windows.Forms.TextBox txtDatacePohlednice;
        private System.Windows.Forms.CheckBox chkDlouhaAdresa;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.Label lblAutor;
        private System.Windows.Forms.TextBox txtStat;
        private System.Windows.Forms.CheckBox chkProslaPostou;
        private System.Windows.Forms.Label lblDatacePostyRok;
        private System.Windows.Forms.TextBox txtAutor;
        private System.Windows.Forms.TextBox txtDatacePosty;
        private System.Windows.Forms.Label lblTechnikaTisku;
        private System.Windows.Forms.Label lblMilimetru;
        private System.Windows.Forms.TextBox txtRozmery;
        private System.Windows.Forms.Label lblVydavatel;
        private System.Windows.Forms.Label lblRozmery;
        private System.Windows.Forms.TextBox txtVydavatel;
        private System.Windows.Forms.GroupBox gbButtny;
        private System.Windows.Forms.CheckBox chkMimoSbirku;
        private System.Windows.Forms.Button butPresunout;
        private System.Windows.Forms.Button butCeny;
        /// <summary>
        /// chkUzavreno and chkSmazano are stored in fields 53 and 54. When either is checked after
        /// a load or a save, the form is passed to LockFormForReadOnly, and SelectImage refuses
        /// image changes while either is checked. UnlockRecordClick unchecks both, and MoveClick
        /// toggles chkSmazano.
        /// </summary>
        private System.Windows.Forms.CheckBox chkUzavreno;
        private System.Windows.Forms.CheckBox chkSmazano;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butUlozitAZavrit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.GroupBox gbZakladniInfo2;
        private System.Windows.Forms.CheckBox chkNetisknout;
        private System.Windows.Forms.Button butDokumenty;
        private System.Windows.Forms.Button butFotografie;
        private System.Windows.Forms.TextBox txtUlozeni;
        private System.Windows.Forms.Label lblUlozeni;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Only stores the arguments and wires handlers; no file is read here. recordNumber goes
        /// into PageSize: 0 opens an empty form whose first save appends a new line, and a positive
        /// value makes the Load handler read the line with that number. InitializeComponent must
        /// run before the wiring below, because the controls do not exist until it creates them.
        /// </summary>
        public PostcardEditorForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting) {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            AppFolder = appFolder;
            PageSize = recordNumber;
            Texts2 = new LocalizedTexts(); Texts2 = texts;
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
            // Double-clicking either box of a side calls SelectImage with openExisting true. An
            // image already stored for that side opens in its associated program; otherwise the
            // file dialog offers a new one. The returned path replaces that side's slot in
            // RecordLines.
            obrazek1.DoubleClick += delegate { RecordLines[1] = SelectImage(obrazek1, obrazek1Prazdny, "a.", true); };
            obrazek1Prazdny.DoubleClick += delegate { RecordLines[1] = SelectImage(obrazek1, obrazek1Prazdny, "a.", true); };
            obrazek2.DoubleClick += delegate { RecordLines[2] = SelectImage(obrazek2, obrazek2Prazdny, "b.", true); };
            obrazek2Prazdny.DoubleClick += delegate { RecordLines[2] = SelectImage(obrazek2, obrazek2Prazdny, "b.", true); };
            // Each text box refreshes its tooltip from its own content on every change.
            txtPopis.TextChanged += delegate { UpdateTextBoxTooltip(txtPopis); };
            txtTema.TextChanged += delegate { UpdateTextBoxTooltip(txtTema); };
            txtAutor.TextChanged += delegate { UpdateTextBoxTooltip(txtAutor); };
            txtVydavatel.TextChanged += delegate { UpdateTextBoxTooltip(txtVydavatel); };
            txtStat.TextChanged += delegate { UpdateTextBoxTooltip(txtStat); };
            txtDatacePohlednice.TextChanged += delegate { UpdateTextBoxTooltip(txtDatacePohlednice); };
            txtFormat.TextChanged += delegate { UpdateTextBoxTooltip(txtFormat); };
            txtRozmery.TextChanged += delegate { UpdateTextBoxTooltip(txtRozmery); };
            txtNaklad.TextChanged += delegate { UpdateTextBoxTooltip(txtNaklad); };
            txtVzacnost.TextChanged += delegate { UpdateTextBoxTooltip(txtVzacnost); };
            txtOrientacniCena.TextChanged += delegate { UpdateTextBoxTooltip(txtOrientacniCena); };
            txtTechnikaTisku.TextChanged += delegate { UpdateTextBoxTooltip(txtTechnikaTisku); };
            txtMaterial.TextChanged += delegate { UpdateTextBoxTooltip(txtMaterial); };
            txtUlozeni.TextChanged += delegate { UpdateTextBoxTooltip( txtUlozeni ); };
            txtEvidCislo.TextChanged += (x, y) => UpdateTextBoxTooltip(txtEvidCislo);
            txtDatacePosty.TextChanged += (x, y) => UpdateTextBoxTooltip(txtDatacePosty);
            txtPodaciPosta.TextChanged += (x, y) => UpdateTextBoxTooltip(txtPodaciPosta);
            txtZiskanoKde.TextChanged += (x, y) => UpdateTextBoxTooltip(txtZiskanoKde);
            txtZiskanoStav.TextChanged += (x, y) => UpdateTextBoxTooltip(txtZiskanoStav);
            // The three price boxes use SetLabeledTooltip with a localized caption instead of the
            // plain tooltip refresh used by the other boxes.
            txtZiskanoCena.TextChanged += (x, y) => SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
            txtAktualniCena.TextChanged += (x, y) => SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
            txtProdejniCena.TextChanged += (x, y) => SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
        }
        /// <summary>
        /// Reached from the context menu on the button group. It unchecks and re-enables chkSmazano
        /// and chkUzavreno and turns the copy and both save buttons back on, so a locked record can
        /// be saved again. The next SaveRecord then writes both flags as empty fields.
        /// </summary>
        private void UnlockRecordClick(object sender, EventArgs e) {
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;
            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;
            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }
        /// <summary>
        /// Builds three menus: one on the button group for unlocking, and one per image side with
        /// insert, remove and open entries. Each side's menu object is assigned to both its image
        /// box and its placeholder, so the entries work whether or not an image is shown. The
        /// captions are read from Texts2 when the items are created.
        /// </summary>
        private void CreateContextMenus() {
            System.Windows.Forms.ContextMenuStrip buttonsMenu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem unlockItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.RefreshItems);
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new System.EventHandler(UnlockRecordClick);
            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;
            System.Windows.Forms.ContextMenuStrip frontMenu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem frontSelectItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem frontRemoveItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem frontOpenItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            frontSelectItem.Image = smallImageList.Images[53];
            frontRemoveItem.Image = smallImageList.Images[19];
            frontOpenItem.Image = smallImageList.Images[54];
            frontSelectItem.Click += new System.EventHandler(SelectFrontImageClick);
            // Remove passes the current front path to ClearPicture and stores whatever it returns
            // in RecordLines[1]. Open hands the stored path to OpenFile as it is.
            frontRemoveItem.Click += new System.EventHandler((x, y) => { RecordLines[1] = ClearPicture(obrazek1, obrazek1Prazdny, RecordLines[1]); });
            frontOpenItem.Click += new System.EventHandler((x, y) => { OpenFile(RecordLines[1]); });
            frontMenu.Items.Add(frontSelectItem);
            frontMenu.Items.Add(frontRemoveItem);
            frontMenu.Items.Add(frontOpenItem);
            obrazek1.ContextMenuStrip = frontMenu;
            obrazek1Prazdny.ContextMenuStrip = frontMenu;
            System.Windows.Forms.ContextMenuStrip backMenu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem backSelectItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem backRemoveItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem backOpenItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            backSelectItem.Image = smallImageList.Images[53];
            backRemoveItem.Image = smallImageList.Images[19];
            backOpenItem.Image = smallImageList.Images[54];
            backSelectItem.Click += new System.EventHandler(SelectBackImageClick);
            backRemoveItem.Click += new System.EventHandler((x, y) => { RecordLines[2] = ClearPicture(obrazek2, obrazek2Prazdny, RecordLines[2]); });
            backOpenItem.Click += new System.EventHandler((x, y) => { OpenFile(RecordLines[2]); });
            backMenu.Items.Add(backSelectItem);
            backMenu.Items.Add(backRemoveItem);
            backMenu.Items.Add(backOpenItem);
            obrazek2.ContextMenuStrip = backMenu;
            obrazek2Prazdny.ContextMenuStrip = backMenu;
            // The number passed with each box equals the index at which LoadRecord reads that
            // box's value from the record line, for example txtPopis 7, txtEvidCislo 35 and
            // txtZiskanoStav 47. Keep the two in agreement whenever the field layout changes.
            AddFullContextMenu(txtPopis, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTema, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRozmery, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtFormat, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDatacePosty, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPodaciPosta, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTechnikaTisku, 18, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDatacePohlednice, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtNaklad, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVydavatel, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 24, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtOrientacniCena, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // The note box gets only copy and paste entries. SaveRecord keeps its text in a
            // separate file under Poznamky and writes its catalogue field empty.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }
        /// <summary>
        /// Order matters here. BuildReportFooter must run before any SaveRecord, because
        /// CheckLicense compares Eula.ptr lines against ReportFooter. The localized texts set
        /// this.Text before BaseTitle captures it, and ItemCode must be set before LoadRecord
        /// builds file paths from it.
        /// </summary>
        private void PostcardEditorFormLoad(object sender, EventArgs e) {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ApplyColorTheme();
            PadRecordLines();
            BuildReportFooter();
            ApplyLocalizedTexts();
            // BaseTitle keeps the localized title before the item identifiers and the insert and
            // edit suffixes are appended.
            BaseTitle = this.Text;
            // Přidání údajů do titulku okna
            this.Text += " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // ItemCode is the plain concatenation of the three identifiers and names every file of
            // the item. With Manufacturer M, Series S and Variant2 V it is MSV, so the catalogue
            // is Katalogy\MSV.ptr. Record 3 then uses Poznamky\MSV_3.ptr for its note and
            // Obrazky\MSV_3a.jpg and MSV_3b.png, or other extensions, for its images.
            ItemCode = Manufacturer + Series + Variant2;
            CreateContextMenus();
            // Both date pickers start unchecked on today's date. An unchecked picker makes
            // SaveRecord write three empty fields instead of year, month and day, and LoadRecord
            // checks a picker only when its year field is present.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;
            dateDatacePosty.Value = DateTime.Now;
            dateDatacePosty.Checked = false;
            // A positive number means the record already exists and is loaded. For a new record
            // only IsReadOnly is set, from IsFileMissing on the catalogue path; SaveRecord later
            // uses it to give the first record of a new catalogue the number 1.
            if (PageSize > 0) {
                // Pokud jsou pohlednice pro daný sbírkový předmět již vloženy
                LoadRecord();
            } else {
                // Pokud pohlednice nejsou do databáze zatím pro daný sbírkový předmět zapsány, nastaví se následující proměnná:
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }
            // Runs after loading so the indicators match the final field values; the TextChanged
            // wiring keeps them current from here on.
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            // Aktivace event handlerů
            IsModified = true;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Marks recommended fields through four separate error providers, so each box keeps its
        /// own indicator; txtAutor is checked only for the two photo categories. This runs once at
        /// load and again through RequiredFieldTextChanged, which the designer wires to txtPopis,
        /// txtTema, txtAutor and txtEvidCislo.
        /// </summary>
        private void ValidateRequiredFields() {
            ShowTextBoxError(txtPopis, Texts2.RecommendedItem, TextErrorProvider, 137, null);
            ShowTextBoxError(txtTema, Texts2.RecommendedItem, RequiredErrorProvider, 137, null);
            if (ItemKey == PhotosACategory || ItemKey == PhotosBCategory) {
                ShowTextBoxError(txtAutor, Texts2.RecommendedItem, NumberErrorProvider, 137, null);
            }
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, 137, null);
        }
        private void RequiredFieldTextChanged(object sender, EventArgs e) {
            ValidateRequiredFields();
        }
        private void BuildReportFooter() {
            // ReportFooter is the concatenation of five codes and a localized part. CheckLicense
            // only accepts an Eula.ptr line whose first six characters equal it, so the result has
            // to be exactly six characters long for any line to qualify.
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.ReportFooterPart + RarityCode;
        }
        /// <summary>
        /// Field order of the record line as read from the file; a subclass keeping some fields
        /// elsewhere (StampDetailForm) moves them back to the postcard positions here.
        /// </summary>
        internal virtual string[] ReadFields(string[] fields) {
            // LoadRecord calls ReadFields only after it has matched parts[0] and parts[4] on the
            // raw split. An override may move other positions, but the key and the record number
            // must stay at 0 and 4 in the file.
            return fields;
        }
        /// <summary>
        /// The record line as written to the file; the counterpart of ReadFields.
        /// </summary>
        internal virtual string WriteFields(string line) {
            // SaveRecord passes the finished line with every CR and LF already removed and appends
            // CRLF to whatever this returns. An override therefore works on a single line without
            // its terminator.
            return line;
        }
        /// <summary>
        /// Scans every line of the catalogue and fills the controls from each line whose field 0
        /// equals ItemKey and field 4 equals PageSize. If several lines match, later ones overwrite
        /// the text boxes, while check boxes only ever get checked. A missing file, a line that is
        /// too short or a parse failure lands in the outer catch, which shows the exception;
        /// controls filled before the failure keep their values.
        /// </summary>
        private void LoadRecord() {
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            // The images are looked up before the catalogue is read, from a base path without
            // extension such as Obrazky\MSV_3a. The path LoadImageByExtension returns becomes the
            // front or back slot of RecordLines.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            try {
                // SaveRecord writes UTF-8 and StreamReader reads UTF-8 by default, so accented
                // text reads back unchanged.
                StreamReader sr = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string cp = "";
                string[] parts = null;
                while (!sr.EndOfStream) {
                    cp = sr.ReadLine();
                    if (String.IsNullOrEmpty(cp) == false) {
                        parts = cp.Split(';');
                        // Because of &&, field 4 is parsed only for lines whose key equals
                        // ItemKey. Such a line with a non-numeric field 4, or with fewer than five
                        // fields, ends the scan in the outer catch.
                        if (Convert.ToString(parts[0]) == ItemKey && Convert.ToInt32(parts[4]) == PageSize) {
                            parts = ReadFields(parts);
                            // Stored text cannot contain ';', because that character splits the
                            // fields. SaveRecord writes SemicolonMarker in its place, and every
                            // text field is turned back here, so a description a;b is stored with
                            // the marker between a and b and shows as a;b again.
                            txtPopis.Text = Convert.ToString(parts[7]).Replace(SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(parts[8]).Replace(SemicolonMarker, ";");
                            txtTema.Text = Convert.ToString(parts[9]).Replace(SemicolonMarker, ";");
                            txtMaterial.Text = Convert.ToString(parts[10]).Replace(SemicolonMarker, ";");
                            txtRozmery.Text = Convert.ToString(parts[11]).Replace(SemicolonMarker, ";");
                            txtFormat.Text = Convert.ToString(parts[12]).Replace(SemicolonMarker, ";");
                            txtDatacePosty.Text = Convert.ToString(parts[13]).Replace(SemicolonMarker, ";");
                            txtPodaciPosta.Text = Convert.ToString(parts[14]).Replace(SemicolonMarker, ";");
                            txtAutor.Text = Convert.ToString(parts[15]).Replace(SemicolonMarker, ";");
                            txtTechnikaTisku.Text = Convert.ToString(parts[18]).Replace(SemicolonMarker, ";");
                            txtDatacePohlednice.Text = Convert.ToString(parts[20]).Replace(SemicolonMarker, ";");
                            txtNaklad.Text = Convert.ToString(parts[21]).Replace(SemicolonMarker, ";");
                            txtVzacnost.Text = Convert.ToString(parts[22]).Replace(SemicolonMarker, ";");
                            txtVydavatel.Text = Convert.ToString(parts[23]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString( parts[24]).Replace( SemicolonMarker, ";" );
                            txtOrientacniCena.Text = Convert.ToString(parts[26]).Replace(SemicolonMarker, ";");
                            // A flag is checked only when its field equals DigitOne. Any other
                            // value, including an empty field or DigitZero, leaves the box as it
                            // was.
                            if (Convert.ToString(parts[30]) == DigitOne) {
                                chkDlouhaAdresa.Checked = true;
                            }
                            if (Convert.ToString(parts[31]) == DigitOne) {
                                chkProslaPostou.Checked = true;
                            }
                            if (Convert.ToString(parts[32]) == DigitOne) {
                                chkPopsana.Checked = true;
                            }
                            if (Convert.ToString(parts[33]) == DigitOne) {
                                chkStrzenaZnamka.Checked = true;
                            }
                            txtEvidCislo.Text = Convert.ToString(parts[35]).Replace(SemicolonMarker, ";");
                            if (String.IsNullOrEmpty(Convert.ToString(parts[36])) == false) {
                                // A non-empty year requires a parseable month and day in fields 37
                                // and 38. Values the DateTime constructor rejects, such as month
                                // 13, throw into the outer catch.
                                dateDatacePosty.Value = new DateTime(Convert.ToInt32(parts[36]), Convert.ToInt32(parts[37]), Convert.ToInt32(parts[38]));
                                dateDatacePosty.Checked = true;
                            }
                            txtAktualniCena.Text = Convert.ToString(parts[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(parts[40]).Replace(SemicolonMarker, ";");
                            if (Convert.ToString(parts[41]) == DigitOne) {
                                chkMimoSbirku.Checked = true;
                            }
                            // The note file for this record takes precedence. Field 42 is used
                            // only when that file yields empty text, with EnterMarker turned back
                            // into line breaks; SaveRecord always writes field 42 empty and puts
                            // the note into the file.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text)) {
                                txtPoznamkaDetail.Text = Convert.ToString(parts[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }
                            // txtZiskanoKde is multiline, so its line breaks are stored as
                            // EnterMarker and restored here. The single-line boxes only need the
                            // semicolon marker.
                            txtZiskanoKde.Text = Convert.ToString(parts[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(parts[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(parts[48]).Replace(SemicolonMarker, ";");
                            if (String.IsNullOrEmpty(Convert.ToString(parts[49])) == false) {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(parts[49]), Convert.ToInt32(parts[50]), Convert.ToInt32(parts[51]));
                                dateZiskanoKdy.Checked = true;
                            }
                            // A closed or deleted record is locked right after it is loaded.
                            // LockFormForReadOnly gets both boxes of each side and null for its
                            // remaining arguments.
                            if (Convert.ToString(parts[53]) == DigitOne) {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, obrazek1Prazdny, obrazek2, obrazek2Prazdny, null, null, null, null, null, null);
                            }
                            if (Convert.ToString(parts[54]) == DigitOne) {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, obrazek1Prazdny, obrazek2, obrazek2Prazdny, null, null, null, null, null, null);
                            }
                            // Field 55 holds the date of the first save and field 56 the date of
                            // the latest edit, as SaveRecord writes them. Both are appended to the
                            // window title, and SourceNotes keeps field 55 so the next edit writes
                            // it back unchanged.
                            if (String.IsNullOrEmpty(Convert.ToString(parts[55])) == false) {
                                SourceNotes = Convert.ToString(parts[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            if (String.IsNullOrEmpty(Convert.ToString(parts[56])) == false) {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(parts[56]);
                            }
                            // Field 57 is guarded on its own, so a line that ends at field 56
                            // still loads completely and simply leaves chkNetisknout unchecked.
                            try {
                                if (Convert.ToString(parts[57]) == DigitOne) {
                                    chkNetisknout.Checked = true;
                                }
                            } catch {
                            }
                        }
                    }
                }
                // The reader is closed only on the normal path; the catch below does not close it.
                sr.Close();
            } catch (Exception e) {
                MessageBox.Show(e.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Writes the form to the catalogue in one of two ways. With a record number it rebuilds
        /// the file through Temp with this record's line replaced; without one it picks a number
        /// and appends a new line. Afterwards PageSize is positive, so a second call takes the
        /// editing path. Exceptions are caught, shown and flagged in saveFailed, and callers that
        /// need a number (SelectImage, HandleImageDrop) check PageSize again afterwards.
        /// </summary>
        private void SaveRecord() {
            // The check runs only while UseFormattedCodes is false. A refusal shows the message,
            // closes the form with DialogResult.Cancel and writes nothing.
            if (UseFormattedCodes == false && CheckLicense() == false) {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            // These four flags are written as an empty field when unchecked, while the four
            // postcard flags below use DigitZero. LoadRecord tests only for DigitOne, so both
            // forms read back as unchecked.
            string deletedFlag = string.Empty;
            string closedFlag = string.Empty;
            string outsideFlag = string.Empty;
            string doNotPrintFlag = string.Empty;
            if (chkSmazano.Checked == true) {
                deletedFlag = DigitOne;
            }
            if (chkUzavreno.Checked == true) {
                closedFlag = DigitOne;
            }
            if (chkMimoSbirku.Checked == true) {
                outsideFlag = DigitOne;
            }
            if (chkNetisknout.Checked == true) {
                doNotPrintFlag = DigitOne;
            }
            try {
                // Uložení pohlednic
                string acquiredYear = string.Empty;
                string acquiredMonth = string.Empty;
                string acquiredDay = string.Empty;
                string postYear = string.Empty;
                string postMonth = string.Empty;
                string postDay = string.Empty;
                // Each date is stored as three separate fields without zero padding, so day 7 of
                // month 3 is written as 7 and 3. An unchecked picker leaves all three fields
                // empty.
                if (dateZiskanoKdy.Checked == true) {
                    acquiredYear = dateZiskanoKdy.Value.Year.ToString();
                    acquiredMonth = dateZiskanoKdy.Value.Month.ToString();
                    acquiredDay = dateZiskanoKdy.Value.Day.ToString();
                }
                if (dateDatacePosty.Checked == true) {
                    postYear = dateDatacePosty.Value.Year.ToString();
                    postMonth = dateDatacePosty.Value.Month.ToString();
                    postDay = dateDatacePosty.Value.Day.ToString();
                }
                string longAddressFlag = DigitZero;
                string postedFlag = DigitZero;
                string writtenFlag = DigitZero;
                string stampTornFlag = DigitZero;
                if (chkDlouhaAdresa.Checked == true) {
                    longAddressFlag = DigitOne;
                }
                if (chkProslaPostou.Checked == true) {
                    postedFlag = DigitOne;
                }
                if (chkPopsana.Checked == true) {
                    writtenFlag = DigitOne;
                }
                if (chkStrzenaZnamka.Checked == true) {
                    stampTornFlag = DigitOne;
                }
                // The save date is written as day-month-year without padding, for example 5-3-
                // followed by the year. It fills field 56 on an edit and field 55 on a new record.
                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                if (PageSize > 0) {
                    StringBuilder line = new StringBuilder();
                    // The catalogue is read back without the line of this record number. The kept
                    // lines are rewritten first and the edited line last, so an edited record
                    // moves to the end of the file.
                    List<string> keptLines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    // The new content goes to Temp first and replaces the catalogue only after the
                    // writer is closed. An exception while writing therefore leaves the catalogue
                    // as it was.
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8);
                    try {
                        // Zápis původních dat do souboru po takový řádek, který se má editovat.
                        foreach (string keptLine in keptLines) {
                            // One StringBuilder is cleared and reused for every kept line, and
                            // AppendLine restores the line break that reading removed.
                            line.Remove(0, line.Length);
                            line.AppendLine(keptLine);
                            writer.Write(line.ToString());
                        }
                        // Zápis nových dat do souboru v místě, kde se pracuje s editovaným záznamem
                        line.Remove(0, line.Length);
                        // Field positions must match LoadRecord: 0 key, 1 to 3 the identifiers, 4
                        // record number, 5 DigitOne, 7 to 15 text, 18, 20 to 24 and 26 more text,
                        // 30 to 33 postcard flags, 35 txtEvidCislo, 36 to 38 postmark date, 39 and
                        // 40 prices, 41 outside flag, 46 to 51 acquisition place, quality, price
                        // and date, 53 closed, 54 deleted, 55 SourceNotes, 56 today, 57
                        // do-not-print. The empty separators keep the unused positions in place.
                        line.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTema.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtFormat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDatacePosty.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPodaciPosta.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtTechnikaTisku.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtDatacePohlednice.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtNaklad.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVydavatel.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtUlozeni.Text.Replace( ";", SemicolonMarker ) + FieldSeparator2 + FieldSeparator2 + txtOrientacniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + longAddressFlag + FieldSeparator2 + postedFlag + FieldSeparator2 + writtenFlag + FieldSeparator2 + stampTornFlag + FieldSeparator2 + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + postYear + FieldSeparator2 + postMonth + FieldSeparator2 + postDay + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + SourceNotes + FieldSeparator2 + today + FieldSeparator2 + doNotPrintFlag + FieldSeparator2);
                        // Every CR and LF is stripped, including the one AppendLine added, so no
                        // text can split the record across lines. Exactly one CRLF is then written
                        // after WriteFields.
                        writer.Write(WriteFields(line.ToString().Replace("\n", "").Replace("\r", "")) + "\r\n");
                        writer.Close();
                    } finally {
                        if (writer != null) ((System.IDisposable)writer).Dispose();
                    }
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    // The temporary copy is deleted and the note file written only after File.Copy
                    // has succeeded; a failed copy skips both and goes to the catch.
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                } else {
                    // IsReadOnly, set at load from IsFileMissing on the catalogue, selects the
                    // number: 1 for a catalogue that does not exist yet, otherwise the value
                    // GetNextRecordNumber returns for the existing file.
                    if (IsReadOnly == true) {
                        PageSize = 1;
                    } else {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }
                    StringBuilder newLine = new StringBuilder();
                    // Append mode adds the line at the end without rewriting existing records, and
                    // creates the catalogue if it is missing.
                    StreamWriter catalogWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8);
                    try {
                        // The layout is the same as the edit line except at fields 55 and 56. A
                        // new record writes today at 55 and leaves 56 empty, which is how field 55
                        // comes to hold the first save date.
                        newLine.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTema.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtFormat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDatacePosty.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPodaciPosta.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtTechnikaTisku.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtDatacePohlednice.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtNaklad.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVydavatel.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtUlozeni.Text.Replace( ";", SemicolonMarker ) + FieldSeparator2 + FieldSeparator2 + txtOrientacniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + longAddressFlag + FieldSeparator2 + postedFlag + FieldSeparator2 + writtenFlag + FieldSeparator2 + stampTornFlag + FieldSeparator2 + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + postYear + FieldSeparator2 + postMonth + FieldSeparator2 + postDay + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + doNotPrintFlag + FieldSeparator2);
                        catalogWriter.Write(WriteFields(newLine.ToString().Replace("\n", "").Replace("\r", "")) + "\r\n");
                        catalogWriter.Close();
                        // SourceNotes becomes today only after the line has been written and the
                        // writer closed. MoveClick relies on this to learn whether the new record
                        // exists.
                        SourceNotes = today;
                    } finally {
                        if (catalogWriter != null) ((System.IDisposable)catalogWriter).Dispose();
                    }
                    // From now on the catalogue exists, so a further new record in this form, as
                    // after CopyClick or in MoveClick, takes its number from GetNextRecordNumber.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            } catch (Exception e) {
                saveFailed = true;
                MessageBox.Show(e.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Both save buttons are disabled for the duration of the save. Afterwards they are
        /// re-enabled unless the record is now closed or deleted, in which case the form is locked
        /// instead. saveFailed is not consulted here, so the buttons come back after a failed save
        /// too.
        /// </summary>
        private void SaveClick(object sender, EventArgs e) {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();
            if (chkUzavreno.Checked == true || chkSmazano.Checked == true) {
                LockFormForReadOnly(this, obrazek1, obrazek1Prazdny, obrazek2, obrazek2Prazdny, null, null, null, null, null, null);
            } else {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }
        /// <summary>
        /// Closes with DialogResult.OK only when SaveRecord did not flag a failure. Otherwise the
        /// buttons are re-enabled and the form stays open with the user's input.
        /// </summary>
        private void SaveAndCloseClick(object sender, EventArgs e) {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            saveFailed = false;
            SaveRecord();
            if (saveFailed) {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// While UseFormattedCodes is set, copying is blocked once the catalogues hold more than 49
        /// lines, for example 50 lines across all files. When EditItemDetails returns true,
        /// PageSize becomes 0 and the images and SourceNotes are cleared. The next save then
        /// appends the current field values as a new record without pictures.
        /// </summary>
        private void CopyClick(object sender, EventArgs e) {
            if (UseFormattedCodes == true && CountCatalogRecords() > 49) {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (EditItemDetails(Texts2) == true) {
                PageSize = 0;
                obrazek1Prazdny.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                obrazek2Prazdny.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;
                SourceNotes = string.Empty;
            }
        }
        /// <summary>
        /// Returns the path to store in RecordLines for the side named by suffix, 'a.' for the
        /// front and 'b.' for the back; a closed or deleted record gets an empty string. With
        /// openExisting and a stored path, it opens that file and returns the path unchanged.
        /// Otherwise it shows a file dialog, saves the record first if it has no number, moves the
        /// chosen file into Obrazky and returns the new path. Cancelling returns the current slot
        /// value, so the caller's assignment leaves it unchanged.
        /// </summary>
        private string SelectImage(System.Windows.Forms.PictureBox pictureBox, System.Windows.Forms.PictureBox placeholder, string suffix, bool openExisting) {
            if (chkSmazano.Checked == true || chkUzavreno.Checked == true) {
                return string.Empty;
            }
            string imagePath = string.Empty;
            if (openExisting == true) {
                // The side is recognised by the Name of the image box, so this branch depends on
                // the designer names obrazek1 and obrazek2.
                if (pictureBox.Name == "obrazek1" && String.IsNullOrEmpty(RecordLines[1]) == false) {
                    Process.Start(RecordLines[1]);
                    return RecordLines[1];
                } else if (pictureBox.Name == "obrazek2" && String.IsNullOrEmpty(RecordLines[2]) == false) {
                    Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }
            }
            OpenFileDialog dialog = new OpenFileDialog();
            // Nastavení filtru pro výběr obrázků
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // Volba obrázku a jeho nahrání do formuláře
                // (Uložení dočasně uloží do proměnné imagePath)
                imagePath = dialog.FileName;
                string fileName = dialog.SafeFileName;
                // The file name is split at '.' by GetLastSegment and the last piece, lower-cased,
                // serves as the extension; Card.JPG gives jpg.
                string extension = GetLastSegment(fileName, '.');
                extension = extension.ToLower();
                // The box first shows the file from its original location; the file is moved into
                // Obrazky only once a record number exists.
                pictureBox.ImageLocation = imagePath;
                pictureBox.Visible = true;
                placeholder.Visible = false;
                // Nyní se uloží pohlednice a obrázek zároveň v tom záznamu kde se nam práve nachází kurzor
                if (PageSize < 1) {
                    // A new record is saved here so the image file can be named with its number.
                    // If saving failed or was refused, PageSize is still below 1 and an empty path
                    // is returned.
                    SaveRecord();
                }
                if (PageSize < 1) {
                    return string.Empty;
                }
                // The chosen file ends up as Obrazky\<ItemCode>_<number><suffix><extension>; for
                // example MSV_3, then a., then jpg gives MSV_3a.jpg, the same base LoadRecord
                // searches for.
                MoveImageToFolder(imagePath, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, fileName, string.Empty);
                imagePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            } else {
                if (suffix == "a.") {
                    imagePath = RecordLines[1];
                } else if (suffix == "b.") {
                    imagePath = RecordLines[2];
                }
            }
            return imagePath;
        }
        /// <summary>
        /// The context-menu insert passes openExisting false, so it always shows the file dialog
        /// even when an image is already stored, whereas double-click opens the stored image.
        /// </summary>
        private void SelectFrontImageClick(object sender, EventArgs e) {
            RecordLines[1] = SelectImage(obrazek1, obrazek1Prazdny, "a.", false);
        }
        private void SelectBackImageClick(object sender, EventArgs e) {
            RecordLines[2] = SelectImage(obrazek2, obrazek2Prazdny, "b.", false);
        }
        /// <summary>
        /// Any exception while reading a caption is swallowed, leaving the labels not yet set with
        /// their designer texts. The category-specific captions and the window title are set only
        /// for the postcard and photo categories; for any other ItemKey the designer texts stay.
        /// </summary>
        private void ApplyLocalizedTexts() {
            try {
                gbPohledniceLic.Text = Texts2.Obverse;
                gbPohledniceRub.Text = Texts2.Reverse;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                gbZakladniInfo2.Text = Texts2.BasicInformation;
                lblPopis.Text = Texts2.Description;
                lblTema.Text = Texts2.Theme;
                lblStat.Text = Texts2.State;
                lblFormat.Text = Texts2.Format;
                lblRozmery.Text = Texts2.Size;
                lblMilimetru.Text = Texts2.Millimeters;
                lblOrientacniCena.Text = Texts2.GuidePrice;
                lblMaterial.Text = Texts2.Material;
                lblUlozeni.Text = Texts2.Saving;
                // lblEvidCislo changes its caption with ShowImages, but the box it labels is
                // stored at index 35 either way.
                if (ShowImages == true) {
                    lblEvidCislo.Text = Texts2.IncrementNumber;
                } else {
                    lblEvidCislo.Text = Texts2.RecordNumber;
                }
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
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butCeny.Text = Texts2.Prices;
                butFotografie.Text = Texts2.Photos;
                if (ItemKey == PostcardsCategory || ItemKey == PostcardsBCategory) {
                    this.Text = Texts2.Postcard;
                    lblAutor.Text = Texts2.Author;
                    lblVydavatel.Text = Texts2.Publisher;
                    lblDatacePohlednice.Text = Texts2.PostcardDating;
                    lblNaklad.Text = Texts2.Edition;
                    lblVzacnost.Text = Texts2.Rarity;
                    lblTechnikaTisku.Text = Texts2.PrintingTechnique;
                    lblDatacePostyRok.Text = Texts2.PostmarkYear;
                    lblDatacePosty.Text = Texts2.PostmarkDate;
                    lblPodaciPosta.Text = Texts2.SendingPlace;
                    chkDlouhaAdresa.Text = Texts2.LongAddress;
                    chkPopsana.Text = Texts2.WrittenOnBack;
                    chkProslaPostou.Text = Texts2.SentByPost;
                    chkStrzenaZnamka.Text = Texts2.StampTornOff;
                } else if (ItemKey == PhotosACategory || ItemKey == PhotosBCategory) {
                    this.Text = Texts2.Photo;
                    lblAutor.Text = Texts2.Photographer;
                    lblVydavatel.Text = Texts2.Studio;
                    lblDatacePohlednice.Text = Texts2.Dating;
                    lblNaklad.Text = Texts2.Edition;
                    lblVzacnost.Text = Texts2.Rarity;
                    lblTechnikaTisku.Text = Texts2.PrintingTechnique;
                    lblDatacePostyRok.Text = Texts2.PostmarkYear;
                    lblDatacePosty.Text = Texts2.PostmarkDate;
                    lblPodaciPosta.Text = Texts2.SendingPlace;
                    chkDlouhaAdresa.Text = Texts2.LongAddress;
                    chkPopsana.Text = Texts2.WrittenOnBack;
                    chkProslaPostou.Text = Texts2.SentByPost;
                    chkStrzenaZnamka.Text = Texts2.StampTornOff;
                }
            } catch {
            }
        }
        /// <summary>
        /// Encodes source one character at a time: each recognised character is replaced by its
        /// token from Texts2 or the class constants, and any other character by StaticTokenOther.
        /// The concatenation is then compared with expectedCode. Several characters share a token
        /// (CodeSymbol7 with PatternTokenMLetter, PatternTokenZero with CodeSymbol9,
        /// PatternTokenDash with PatternTokenCLetter), so different inputs can encode alike. A null
        /// or empty source returns false, and a match also needs AreEqualIfEnabled to return true.
        /// </summary>
        private bool MatchesStaticCode(string source, string expectedCode) {
            bool result = false;
            if (string.IsNullOrEmpty(source) == false) {
                string encoded = string.Empty;
                for (int i = 0; i < source.Length; i++) {
                    string character = "";
                    character = source.Substring(i, 1);
                    // The chain is tested from top to bottom and the first equal entry wins, so if
                    // two symbols compare equal, only the earlier branch's token is ever used.
                    if (character == Texts2.CodeSymbol1) {
                        encoded = encoded + Texts2.StaticToken1;
                    } else if (character == Texts2.CodeSymbol2) {
                        encoded = encoded + RArsFormat;
                    } else if (character == Texts2.CodeSymbol3) {
                        encoded = encoded + Texts2.StaticToken3;
                    } else if (character == Texts2.CodeSymbol4) {
                        encoded = encoded + Texts2.StaticToken4;
                    } else if (character == PatternTokenFive) {
                        encoded = encoded + PatternTokenSgr;
                    } else if (character == PatternTokenSix) {
                        encoded = encoded + Texts2.StaticToken6;
                    } else if (character == PatternTokenSeven) {
                        encoded = encoded + PatternTokenCs;
                    } else if (character == Texts2.CodeSymbol5) {
                        encoded = encoded + PatternTokenWe21;
                    } else if (character == Texts2.CodeSymbol6) {
                        encoded = encoded + PatternTokenWe;
                    } else if (character == PatternTokenZero) {
                        encoded = encoded + Texts2.StaticToken10;
                    } else if (character == PatternTokenDash) {
                        encoded = encoded + Texts2.StaticToken11;
                    } else if (character == PatternTokenOLetter) {
                        encoded = encoded + Texts2.StaticToken12;
                    } else if (character == Texts2.CodeSymbol7) {
                        encoded = encoded + Texts2.StaticToken13;
                    } else if (character == PatternTokenMLetter) {
                        encoded = encoded + Texts2.StaticToken13;
                    } else if (character == PatternTokenALetter) {
                        encoded = encoded + PatternTokenTO0;
                    } else if (character == Texts2.CodeSymbol8) {
                        encoded = encoded + PatternTokenWetO;
                    } else if (character == PatternTokenCLetter) {
                        encoded = encoded + Texts2.StaticToken11;
                    } else if (character == Texts2.CodeSymbol9) {
                        encoded = encoded + Texts2.StaticToken10;
                    } else if (character == PatternTokenFLetter) {
                        encoded = encoded + PatternToken27ap;
                    } else {
                        encoded = encoded + Texts2.StaticTokenOther;
                    }
                }
                if (encoded == expectedCode && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.RegistrationCheckValue) == true) {
                    // Nebyla zaregistrována desktopová aplikace na tomto přístroji a dynamický kód odpovídá algoritmu
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Accepts in three steps: the static encoding of hardwareId, then the static encoding of
        /// secondaryId, and finally a second, dynamic token table applied to hardwareId alone. Only
        /// the dynamic result must also pass IsKnownCode; the static steps return true without it.
        /// An empty hardwareId skips the dynamic step and yields false unless a static step
        /// matched.
        /// </summary>
        private bool IsLicenseCodeValid(string hardwareId, string secondaryId, string expectedCode) {
            bool result = false;
            if (MatchesStaticCode(hardwareId, expectedCode) == true) {
                return true;
            }
            if (MatchesStaticCode(secondaryId, expectedCode) == true) {
                return true;
            }
            // Same loop as MatchesStaticCode, with the characters tested in the same order but
            // mapped to the DynamicToken values and other pattern constants. Unlike the static
            // table, CodeSymbol7 and PatternTokenMLetter get different tokens here.
            if (string.IsNullOrEmpty(hardwareId) == false) {
                string encoded = string.Empty;
                for (int i = 0; i < hardwareId.Length; i++) {
                    string character = "";
                    character = hardwareId.Substring(i, 1);
                    if (character == Texts2.CodeSymbol1) {
                        encoded = encoded + Texts2.DynamicToken1;
                    } else if (character == Texts2.CodeSymbol2) {
                        encoded = encoded + ZprFormat;
                    } else if (character == Texts2.CodeSymbol3) {
                        encoded = encoded + Texts2.DynamicToken3;
                    } else if (character == Texts2.CodeSymbol4) {
                        encoded = encoded + Texts2.DynamicToken4;
                    } else if (character == PatternTokenFive) {
                        encoded = encoded + PatternTokenF;
                    } else if (character == PatternTokenSix) {
                        encoded = encoded + Texts2.DynamicToken6;
                    } else if (character == PatternTokenSeven) {
                        encoded = encoded + PatternTokenA;
                    } else if (character == Texts2.CodeSymbol5) {
                        encoded = encoded + PatternTokenRWe;
                    } else if (character == Texts2.CodeSymbol6) {
                        encoded = encoded + PatternTokenDigits;
                    } else if (character == PatternTokenZero) {
                        encoded = encoded + Texts2.DynamicToken10;
                    } else if (character == PatternTokenDash) {
                        encoded = encoded + Texts2.DynamicToken11;
                    } else if (character == PatternTokenOLetter) {
                        encoded = encoded + Texts2.DynamicToken12;
                    } else if (character == Texts2.CodeSymbol7) {
                        encoded = encoded + Texts2.DynamicToken13;
                    } else if (character == PatternTokenMLetter) {
                        encoded = encoded + Texts2.DynamicToken14;
                    } else if (character == PatternTokenALetter) {
                        encoded = encoded + PatternTokenO0tR;
                    } else if (character == Texts2.CodeSymbol8) {
                        encoded = encoded + PatternTokenO0R;
                    } else if (character == PatternTokenCLetter) {
                        encoded = encoded + PatternTokenO0t;
                    } else if (character == Texts2.CodeSymbol9) {
                        encoded = encoded + Texts2.DynamicToken18;
                    } else if (character == PatternTokenFLetter) {
                        encoded = encoded + PatternToken26tw;
                    } else {
                        encoded = encoded + Texts2.DynamicTokenOther;
                    }
                }
                if (encoded == expectedCode && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.RegistrationCheckValue) == true) {
                    // Nebyla zaregistrována desktopová aplikace na tomto přístroji a dynamický kód odpovídá algoritmu
                    result = true;
                }
                // IsKnownCode is consulted only after the encoded value has matched expectedCode,
                // so both conditions must hold.
                if (result == true) {
                    result = IsKnownCode(encoded);
                }
            }
            return result;
        }
        /// <summary>
        /// Splits the list held by Texts2.jfherukfgkjhfjkdf at ';' and returns true on the first
        /// entry equal to code. The comparison is ordinal and case-sensitive.
        /// </summary>
        private bool IsKnownCode(string code) {
            bool result = false;
            string[] knownCodes = null;
            knownCodes = Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (string knownCode in knownCodes) {
                if (code == knownCode) {
                    return true;
                }
            }
            return result;
        }
        /// <summary>
        /// Closing without saving returns DialogResult.Cancel; SaveAndCloseClick is the one path
        /// here that returns OK.
        /// </summary>
        private void CloseClick(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Counts lines, including empty ones, in every .ptr file of Katalogy except Zenrilin.ptr.
        /// The trial limit in CopyClick and MoveClick uses this count.
        /// </summary>
        private int CountCatalogRecords() {
            // Lines are counted by reading them one by one, so an empty line counts as well as a
            // final line without terminator.
            int count = 0;
            DirectoryInfo di = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            // GetFiles with *.ptr matches the catalogue of every item, so the count spans the
            // whole collection rather than the current item.
            FileInfo[] files = di.GetFiles("*.ptr");
            foreach (FileInfo fi in files) {
                string fileName = fi.Name;
                if (fileName == "Zenrilin.ptr") {
                    continue;
                }
                StreamReader sr = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
                while (!sr.EndOfStream) {
                    count = count + 1;
                    sr.ReadLine();
                }
                sr.Close();
            }
            return count;
        }
        /// <summary>
        /// Determines a hardware identifier, then looks in Nastaveni\Eula.ptr for lines that start
        /// with ReportFooter and validates the rest of each such line with IsLicenseCodeValid. A
        /// valid line sets UseFormattedCodes to false and returns true at once. An invalid one sets
        /// it to true and the result to false, but the scan goes on to later lines. Any exception,
        /// including a missing Eula.ptr, sets UseFormattedCodes to true and returns false; the
        /// reader is closed in finally in every case.
        /// </summary>
        private bool CheckLicense() {
            bool result = true;
            StreamReader sr = null;
            try {
                string hardwareId = string.Empty;
                try {
                    // The identifier comes first from Texts2.HardwareIdCache, and a blank or
                    // space-only value counts as missing. A null entry or a failed cast throws and
                    // ends in the outer catch, which repeats the disk and board query.
                    hardwareId = (string)Texts2.HardwareIdCache[Texts2.SerialNumberProperty];
                    string trimmedId = hardwareId.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmedId) == true) {
                        hardwareId = string.Empty;
                    }
                    if (string.IsNullOrEmpty(hardwareId) == true) {
                        try {
                            // Fallback order: the serial from the disk query, and if that is empty
                            // or contains InvalidSerialMarker, the serial from the board query. A
                            // failing board query gives BoardErrorId, and a failing disk query
                            // gives SearchErrorId.
                            ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                            string diskSerial = "";
                            // When the query returns several objects only the last serial remains.
                            // With none, the serial stays empty and the board query is used.
                            foreach (ManagementObject mo in disks) {
                                diskSerial = mo[Texts2.SerialNumberProperty].ToString();
                            }
                            string trimmedSerial = diskSerial.Replace(" ", "");
                            if (string.IsNullOrEmpty(trimmedSerial) == true) {
                                diskSerial = string.Empty;
                            }
                            if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && String.IsNullOrEmpty(diskSerial) == false) {
                                hardwareId = diskSerial;
                            } else {
                                try {
                                    ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                                    string boardSerial = "";
                                    foreach (ManagementObject mo in boards) {
                                        boardSerial = mo[Texts2.BoardSerialProperty].ToString();
                                    }
                                    hardwareId = boardSerial;
                                } catch {
                                    hardwareId = Texts2.BoardErrorId;
                                }
                            }
                        } catch {
                            hardwareId = Texts2.SearchErrorId;
                        }
                    }
                } catch {
                    // Reached when the cache lookup throws; it runs the same disk-then-board
                    // lookup as the branch above.
                    try {
                        ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                        string diskSerial = "";
                        foreach (ManagementObject mo in disks) {
                            diskSerial = mo[Texts2.SerialNumberProperty].ToString();
                        }
                        string trimmedSerial = diskSerial.Replace(" ", "");
                        if (string.IsNullOrEmpty(trimmedSerial) == true) {
                            diskSerial = string.Empty;
                        }
                        if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && String.IsNullOrEmpty(diskSerial) == false) {
                            hardwareId = diskSerial;
                        } else {
                            try {
                                ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                                string boardSerial = "";
                                foreach (ManagementObject mo in boards) {
                                    boardSerial = mo[Texts2.BoardSerialProperty].ToString();
                                }
                                hardwareId = boardSerial;
                            } catch {
                                hardwareId = Texts2.BoardErrorId;
                            }
                        }
                    } catch {
                        hardwareId = Texts2.SearchErrorId;
                    }
                }
                sr = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                string line = "";
                while (!sr.EndOfStream) {
                    line = sr.ReadLine();
                    // A line qualifies only if it is longer than nine characters and its first six
                    // equal ReportFooter. The code passed on is everything after those six, so a
                    // 16-character line gives a 10-character code.
                    if (!string.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == ReportFooter) {
                        // GetHardwareId is queried again for every qualifying line as the second
                        // candidate, independently of the cache.
                        if (IsLicenseCodeValid(hardwareId, GetHardwareId(), line.Substring(6, line.Length - 6)) == false) {
                            UseFormattedCodes = true;
                            result = false;
                        } else {
                            UseFormattedCodes = false;
                            return true;
                        }
                    }
                }
            } catch {
                UseFormattedCodes = true;
                result = false;
            } finally {
                if (sr != null) {
                    sr.Close();
                }
            }
            return result;
        }
        /// <summary>
        /// Reads the identifier straight from the disk and board queries, without the cache: the
        /// disk serial if it is non-blank and free of InvalidSerialMarker, otherwise the board
        /// serial. When the disk query itself fails, it tries the board query directly and falls
        /// back to SearchErrorId. CheckLicense's own fallback instead maps a failed disk query
        /// straight to SearchErrorId, so the two can yield different identifiers on the same
        /// machine.
        /// </summary>
        private string GetHardwareId() {
            string result = string.Empty;
            try {
                ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                string diskSerial = "";
                foreach (ManagementObject mo in disks) {
                    diskSerial = mo[Texts2.SerialNumberProperty].ToString();
                }
                string trimmedSerial = diskSerial.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedSerial) == true) {
                    diskSerial = string.Empty;
                }
                if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && String.IsNullOrEmpty(diskSerial) == false) {
                    result = diskSerial;
                } else {
                    try {
                        ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                        string boardSerial = "";
                        foreach (ManagementObject mo in boards) {
                            boardSerial = mo[Texts2.BoardSerialProperty].ToString();
                        }
                        result = boardSerial;
                    } catch {
                        result = Texts2.BoardErrorId;
                    }
                }
            } catch {
                try {
                    ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                    string boardSerial = "";
                    foreach (ManagementObject mo in boards) {
                        boardSerial = mo[Texts2.BoardSerialProperty].ToString();
                    }
                    result = boardSerial;
                } catch {
                    result = Texts2.SearchErrorId;
                }
            }
            return result;
        }
        /// <summary>
        /// Price data are stored under ItemCode and record number, as MoveClick's handling of Ceny
        /// shows, so a record without a number is refused. The price form is shown modally.
        /// </summary>
        private void PricesClick(object sender, EventArgs e) {
            if (PageSize == 0) {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }
        /// <summary>
        /// Moves the record to other item details in steps. First the original is marked deleted
        /// and saved, then the new details are asked for, then the form is saved as a new record
        /// under them, and finally the images, the price file and the other image formats move from
        /// the old names to the new ones. If the new record is not written, the old identity is
        /// restored and the original saved again undeleted. If the details dialog is cancelled, the
        /// deleted mark is undone and saved. The 50-line limit applies as in CopyClick.
        /// </summary>
        private void MoveClick(object sender, EventArgs e) {
            if (UseFormattedCodes == true && CountCatalogRecords() > 49) {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed) {
                chkSmazano.Checked = false;
                return;
            }
            // The old identity is kept because EditItemDetails may replace Manufacturer, Series,
            // Variant2 and ItemCode, and the file moves below need the old ItemCode and number.
            string oldItemCode = ItemCode;
            int oldNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2) == true) { // Obnova před smazáním!
                PageSize = 0;
                SourceNotes = string.Empty;
                chkSmazano.Checked = false;
                // PageSize 0 makes SaveRecord append a new line to the catalogue of the current
                // ItemCode and pick a fresh number there.
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (String.IsNullOrEmpty(SourceNotes)) {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldItemCode;
                    PageSize = oldNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }
                // RecordLines[1] still holds the old front path. The file moves to the new code
                // and number with the same extension, so Obrazky\OLD_2a.jpg becomes
                // Obrazky\NEW_5a.jpg, and the slot and box visibility are updated to match.
                if (String.IsNullOrEmpty(RecordLines[1]) == false) {
                    // Vygeneruju si pole RecordLines a vyberu obrázek
                    string extension = GetLastSegment(RecordLines[1], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[1], '\\');
                    obrazek1Prazdny.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension, fileName, string.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                }
                if (String.IsNullOrEmpty(RecordLines[2]) == false) {
                    // Vygeneruju si pole "RecordLines" a vyberu obrázek
                    string extension = GetLastSegment(RecordLines[2], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[2], '\\');
                    obrazek2Prazdny.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension, fileName, string.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + extension;
                }
                // Přenášení souborů cen
                if (IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber.ToString() + ".ptr") == false) {
                    string priceFileName = oldItemCode + "_" + oldNumber.ToString() + ".ptr";
                    string priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber.ToString() + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldNumber, PageSize);
            } else {
                // With the details dialog cancelled, the record is saved again with the deleted
                // mark removed, which undoes the first save of this method.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }
        /// <summary>
        /// Opens NoteEditorDialog once the note exceeds 460 characters. ShowToolTips acts as a
        /// one-shot latch: after the dialog it is set to false and the dialog text is copied back.
        /// That copy raises TextChanged again, and the nested call only resets the latch to true
        /// instead of reopening the dialog. The caret is then moved to the end of the text.
        /// </summary>
        private void NoteTextChanged(object sender, EventArgs e) {
            if (IsModified == true) {
                if (ShowToolTips == true) {
                    if (txtPoznamkaDetail.Text.Length > 460) {
                        NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 460, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteDialog.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                } else {
                    ShowToolTips = true;
                }
            }
        }
        /// <summary>
        /// Runs the same check when the box is entered, so a loaded note over 460 characters opens
        /// the editor on focus. If the previous event left the latch false, this entry only re-arms
        /// it.
        /// </summary>
        private void NoteEnter(object sender, EventArgs e) {
            if (IsModified == true) {
                if (ShowToolTips == true) {
                    if (txtPoznamkaDetail.Text.Length > 460) {
                        NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 460, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteDialog.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                } else {
                    ShowToolTips = true;
                }
            }
        }
        /// <summary>
        /// A double-click opens the editor whatever the length, passing 0 where the other two
        /// handlers pass 460. The latch works as in NoteTextChanged.
        /// </summary>
        private void NoteDoubleClick(object sender, EventArgs e) {
            if (IsModified == true) {
                if (ShowToolTips == true) {
                    NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                    noteDialog.ShowDialog();
                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                } else {
                    ShowToolTips = true;
                }
            }
        }
        /// <summary>
        /// Like PricesClick, this needs a saved record. The photo form also receives the current
        /// states of chkUzavreno and chkSmazano, and IsExporting.
        /// </summary>
        private void PhotosClick(object sender, EventArgs e) {
            if (PageSize == 0) {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            PhotoForm photoForm = new PhotoForm(
                AppFolder,
                PageSize,
                0,
                Texts2,
                ItemKey,
                Manufacturer,
                Series,
                Variant2,
                BackgroundColor,
                ButtonColor,
                TextBoxColor,
                UseFormattedCodes,
                chkUzavreno.Checked,
                chkSmazano.Checked,
                IsExporting
                );
            photoForm.ShowDialog();
        }
        private void DocumentsClick(object sender, EventArgs e) {
        }
        /// <summary>
        /// Shared drop logic for both sides: imageIndex selects the RecordLines slot and suffix the
        /// letter appended to ItemCode_number. File drops use only the first file; when no file
        /// list is present and IsExporting is set, the dropped text is treated as a URL. Replacing
        /// an image needs confirmation, a record without a number is saved first, and the slot
        /// changes only when loading succeeded. Any exception is reported as ImageProcessingError.
        /// </summary>
        private void HandleImageDrop(
            System.Windows.Forms.DragEventArgs e,
            int imageIndex,
            string folderName,
            string suffix,
            System.Windows.Forms.PictureBox pictureBox,
            System.Windows.Forms.PictureBox placeholder
            ) {
            // Sets Move again here although DragEnter already chose it; the effect tells the drag
            // source the data was moved.
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
            try {
                string[] droppedFiles = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
                string extension = string.Empty;
                if (droppedFiles == null && IsExporting == false) {
                    return;
                }
                // Confirmation is asked only when the side already has a path. Cancel leaves both
                // the image and the slot unchanged.
                if (String.IsNullOrEmpty(RecordLines[imageIndex]) == false && MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                if (droppedFiles != null) {
                    if (droppedFiles.Length > 0) {
                        // Same save-first rule as SelectImage: the target name needs a record
                        // number, so a record still without one after SaveRecord aborts the drop.
                        if (PageSize < 1) {
                            SaveRecord();
                        }
                        if (PageSize < 1) {
                            return;
                        }
                        // The target is passed as a relative path without extension, such as
                        // \Obrazky\MSV_3a, and LoadPictureFromFile reports the extension through
                        // out. The slot then gets the absolute path with '.' and that extension,
                        // MSV_3a.jpg, the same naming SelectImage produces with its 'a.' suffix.
                        if (LoadPictureFromFile(droppedFiles[0], pictureBox, placeholder, "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension)) {
                            RecordLines[imageIndex] = AppFolder + "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                        }
                    }
                } else {
                    // If the drop carries no text either, GetData returns null and ToString
                    // throws, which ends in the catch below.
                    string droppedText = e.Data.GetData(System.Windows.Forms.DataFormats.Text).ToString();
                    if (PageSize < 1) {
                        SaveRecord();
                    }
                    if (PageSize < 1) {
                        return;
                    }
                    if (LoadPictureFromUrl(droppedText, pictureBox, placeholder, "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension)) {
                        RecordLines[imageIndex] = AppFolder + "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                    }
                }
            } catch {
                MessageBox.Show(Texts2.ImageProcessingError, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Any dragged data is accepted as a move; whether it is usable is decided only in
        /// HandleImageDrop.
        /// </summary>
        private void FrontPanelDragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        private void FrontPanelDragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            // Co se stane, když nad oblastí pustím soubor
            HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, obrazek1Prazdny);
        }
        private void BackPanelDragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        private void BackPanelDragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            // Co se stane, když nad oblastí pustím soubor
            HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, obrazek2Prazdny);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer, while base.Dispose runs in both cases.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Forms Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostcardEditorForm));
            this.gbZakladniInfo2 = new System.Windows.Forms.GroupBox();
            this.chkDlouhaAdresa = new System.Windows.Forms.CheckBox();
            this.chkPopsana = new System.Windows.Forms.CheckBox();
            this.chkProslaPostou = new System.Windows.Forms.CheckBox();
            this.chkStrzenaZnamka = new System.Windows.Forms.CheckBox();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.gbZiskano = new System.Windows.Forms.GroupBox();
            this.txtZiskanoStav = new System.Windows.Forms.TextBox();
            this.txtProdejniCena = new System.Windows.Forms.TextBox();
            this.txtAktualniCena = new System.Windows.Forms.TextBox();
            this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
            this.lblDatumZiskani = new System.Windows.Forms.Label();
            this.txtZiskanoKde = new System.Windows.Forms.TextBox();
            this.lblKdeZiskano = new System.Windows.Forms.Label();
            this.lblCenaZiskano = new System.Windows.Forms.Label();
            this.txtZiskanoCena = new System.Windows.Forms.TextBox();
            this.lblStavZiskano = new System.Windows.Forms.Label();
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.lblPodaciPosta = new System.Windows.Forms.Label();
            this.txtVzacnost = new System.Windows.Forms.TextBox();
            this.lblVzacnost = new System.Windows.Forms.Label();
            this.txtPodaciPosta = new System.Windows.Forms.TextBox();
            this.lblPopis = new System.Windows.Forms.Label();
            this.txtFormat = new System.Windows.Forms.TextBox();
            this.txtPopis = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dateDatacePosty = new System.Windows.Forms.DateTimePicker();
            this.lblFormat = new System.Windows.Forms.Label();
            this.lblDatacePosty = new System.Windows.Forms.Label();
            this.txtNaklad = new System.Windows.Forms.TextBox();
            this.lblNaklad = new System.Windows.Forms.Label();
            this.lblOrientacniCena = new System.Windows.Forms.Label();
            this.lblTema = new System.Windows.Forms.Label();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.txtTema = new System.Windows.Forms.TextBox();
            this.txtOrientacniCena = new System.Windows.Forms.TextBox();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.txtDatacePosty = new System.Windows.Forms.TextBox();
            this.lblDatacePostyRok = new System.Windows.Forms.Label();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.lblDatacePohlednice = new System.Windows.Forms.Label();
            this.txtTechnikaTisku = new System.Windows.Forms.TextBox();
            this.txtDatacePohlednice = new System.Windows.Forms.TextBox();
            this.lblStat = new System.Windows.Forms.Label();
            this.lblAutor = new System.Windows.Forms.Label();
            this.txtStat = new System.Windows.Forms.TextBox();
            this.txtAutor = new System.Windows.Forms.TextBox();
            this.lblTechnikaTisku = new System.Windows.Forms.Label();
            this.lblMilimetru = new System.Windows.Forms.Label();
            this.txtRozmery = new System.Windows.Forms.TextBox();
            this.lblVydavatel = new System.Windows.Forms.Label();
            this.lblRozmery = new System.Windows.Forms.Label();
            this.txtVydavatel = new System.Windows.Forms.TextBox();
            this.gbButtny = new System.Windows.Forms.GroupBox();
            this.butDokumenty = new System.Windows.Forms.Button();
            this.butFotografie = new System.Windows.Forms.Button();
            this.chkNetisknout = new System.Windows.Forms.CheckBox();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.butPresunout = new System.Windows.Forms.Button();
            this.butCeny = new System.Windows.Forms.Button();
            this.chkUzavreno = new System.Windows.Forms.CheckBox();
            this.chkSmazano = new System.Windows.Forms.CheckBox();
            this.butKopirovat = new System.Windows.Forms.Button();
            this.butUlozit = new System.Windows.Forms.Button();
            this.butUlozitAZavrit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbPohledniceLic = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.obrazek1Prazdny = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbPohledniceRub = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.obrazek2Prazdny = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.gbZakladniInfo2.SuspendLayout();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbZakladniInfo.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbPohledniceLic.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1Prazdny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbPohledniceRub.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2Prazdny)).BeginInit();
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
            // gbZakladniInfo2
            // 
            this.gbZakladniInfo2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZakladniInfo2.Controls.Add(this.chkDlouhaAdresa);
            this.gbZakladniInfo2.Controls.Add(this.chkPopsana);
            this.gbZakladniInfo2.Controls.Add(this.chkProslaPostou);
            this.gbZakladniInfo2.Controls.Add(this.chkStrzenaZnamka);
            this.gbZakladniInfo2.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo2.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo2.Location = new System.Drawing.Point(8, 459);
            this.gbZakladniInfo2.Name = "gbZakladniInfo2";
            this.gbZakladniInfo2.Size = new System.Drawing.Size(448, 180);
            this.gbZakladniInfo2.TabIndex = 2;
            this.gbZakladniInfo2.TabStop = false;
            this.gbZakladniInfo2.Text = "Základní informace";
            // 
            // chkDlouhaAdresa
            // 
            this.chkDlouhaAdresa.AutoSize = true;
            this.chkDlouhaAdresa.Location = new System.Drawing.Point(70, 12);
            this.chkDlouhaAdresa.Name = "chkDlouhaAdresa";
            this.chkDlouhaAdresa.Size = new System.Drawing.Size(95, 17);
            this.chkDlouhaAdresa.TabIndex = 18;
            this.chkDlouhaAdresa.Text = "Dlouhá adresa";
            this.chkDlouhaAdresa.UseVisualStyleBackColor = true;
            // 
            // chkPopsana
            // 
            this.chkPopsana.AutoSize = true;
            this.chkPopsana.Location = new System.Drawing.Point(253, 12);
            this.chkPopsana.Name = "chkPopsana";
            this.chkPopsana.Size = new System.Drawing.Size(68, 17);
            this.chkPopsana.TabIndex = 19;
            this.chkPopsana.Text = "Popsaná";
            this.chkPopsana.UseVisualStyleBackColor = true;
            // 
            // chkProslaPostou
            // 
            this.chkProslaPostou.AutoSize = true;
            this.chkProslaPostou.Location = new System.Drawing.Point(70, 31);
            this.chkProslaPostou.Name = "chkProslaPostou";
            this.chkProslaPostou.Size = new System.Drawing.Size(90, 17);
            this.chkProslaPostou.TabIndex = 20;
            this.chkProslaPostou.Text = "Prošlá poštou";
            this.chkProslaPostou.UseVisualStyleBackColor = true;
            // 
            // chkStrzenaZnamka
            // 
            this.chkStrzenaZnamka.AutoSize = true;
            this.chkStrzenaZnamka.Location = new System.Drawing.Point(253, 31);
            this.chkStrzenaZnamka.Name = "chkStrzenaZnamka";
            this.chkStrzenaZnamka.Size = new System.Drawing.Size(102, 17);
            this.chkStrzenaZnamka.TabIndex = 21;
            this.chkStrzenaZnamka.Text = "Stržená známka";
            this.chkStrzenaZnamka.UseVisualStyleBackColor = true;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(70, 50);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(371, 122);
            this.txtPoznamkaDetail.TabIndex = 22;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.NoteTextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.NoteDoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.NoteEnter);
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(7, 50);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 225;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // gbZiskano
            // 
            this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZiskano.Controls.Add(this.txtZiskanoStav);
            this.gbZiskano.Controls.Add(this.txtProdejniCena);
            this.gbZiskano.Controls.Add(this.txtAktualniCena);
            this.gbZiskano.Controls.Add(this.layoutPanel);
            this.gbZiskano.Controls.Add(this.lblDatumZiskani);
            this.gbZiskano.Controls.Add(this.txtZiskanoKde);
            this.gbZiskano.Controls.Add(this.lblKdeZiskano);
            this.gbZiskano.Controls.Add(this.lblCenaZiskano);
            this.gbZiskano.Controls.Add(this.txtZiskanoCena);
            this.gbZiskano.Controls.Add(this.lblStavZiskano);
            this.gbZiskano.Location = new System.Drawing.Point(469, 459);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(215, 180);
            this.gbZiskano.TabIndex = 6;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(53, 84);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(153, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(53, 153);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(153, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(53, 130);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(153, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(53, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(153, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(5, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(145, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new System.Drawing.Point(3, 24);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoKde.Location = new System.Drawing.Point(53, 47);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(153, 33);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new System.Drawing.Point(3, 50);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(3, 110);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(53, 107);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(153, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(3, 87);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblPodaciPosta);
            this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
            this.gbZakladniInfo.Controls.Add(this.txtPodaciPosta);
            this.gbZakladniInfo.Controls.Add(this.lblPopis);
            this.gbZakladniInfo.Controls.Add(this.txtFormat);
            this.gbZakladniInfo.Controls.Add(this.txtPopis);
            this.gbZakladniInfo.Controls.Add(this.flowLayoutPanel2);
            this.gbZakladniInfo.Controls.Add(this.lblFormat);
            this.gbZakladniInfo.Controls.Add(this.lblDatacePosty);
            this.gbZakladniInfo.Controls.Add(this.txtNaklad);
            this.gbZakladniInfo.Controls.Add(this.lblNaklad);
            this.gbZakladniInfo.Controls.Add(this.lblOrientacniCena);
            this.gbZakladniInfo.Controls.Add(this.lblTema);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtTema);
            this.gbZakladniInfo.Controls.Add(this.txtOrientacniCena);
            this.gbZakladniInfo.Controls.Add(this.lblMaterial);
            this.gbZakladniInfo.Controls.Add(this.txtDatacePosty);
            this.gbZakladniInfo.Controls.Add(this.lblDatacePostyRok);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblDatacePohlednice);
            this.gbZakladniInfo.Controls.Add(this.txtTechnikaTisku);
            this.gbZakladniInfo.Controls.Add(this.txtDatacePohlednice);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.lblAutor);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.txtAutor);
            this.gbZakladniInfo.Controls.Add(this.lblTechnikaTisku);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.txtRozmery);
            this.gbZakladniInfo.Controls.Add(this.lblVydavatel);
            this.gbZakladniInfo.Controls.Add(this.lblRozmery);
            this.gbZakladniInfo.Controls.Add(this.txtVydavatel);
            this.gbZakladniInfo.Location = new System.Drawing.Point(8, 9);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(243, 443);
            this.gbZakladniInfo.TabIndex = 1;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(99, 313);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(137, 20);
            this.txtUlozeni.TabIndex = 14;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(5, 317);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 246;
            this.lblUlozeni.Text = "Uložení";
            // 
            // lblPodaciPosta
            // 
            this.lblPodaciPosta.AutoSize = true;
            this.lblPodaciPosta.Location = new System.Drawing.Point(5, 419);
            this.lblPodaciPosta.Name = "lblPodaciPosta";
            this.lblPodaciPosta.Size = new System.Drawing.Size(71, 13);
            this.lblPodaciPosta.TabIndex = 244;
            this.lblPodaciPosta.Text = "Podací pošta";
            // 
            // txtVzacnost
            // 
            this.txtVzacnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtVzacnost.Location = new System.Drawing.Point(99, 221);
            this.txtVzacnost.MaxLength = 30;
            this.txtVzacnost.Name = "txtVzacnost";
            this.txtVzacnost.Size = new System.Drawing.Size(137, 20);
            this.txtVzacnost.TabIndex = 10;
            // 
            // lblVzacnost
            // 
            this.lblVzacnost.AutoSize = true;
            this.lblVzacnost.Location = new System.Drawing.Point(5, 225);
            this.lblVzacnost.Name = "lblVzacnost";
            this.lblVzacnost.Size = new System.Drawing.Size(51, 13);
            this.lblVzacnost.TabIndex = 242;
            this.lblVzacnost.Text = "Vzácnost";
            // 
            // txtPodaciPosta
            // 
            this.txtPodaciPosta.BackColor = System.Drawing.Color.LightCyan;
            this.txtPodaciPosta.Location = new System.Drawing.Point(99, 415);
            this.txtPodaciPosta.MaxLength = 50;
            this.txtPodaciPosta.Name = "txtPodaciPosta";
            this.txtPodaciPosta.Size = new System.Drawing.Size(137, 20);
            this.txtPodaciPosta.TabIndex = 18;
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new System.Drawing.Point(5, 18);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new System.Drawing.Size(33, 13);
            this.lblPopis.TabIndex = 238;
            this.lblPopis.Text = "Popis";
            // 
            // txtFormat
            // 
            this.txtFormat.BackColor = System.Drawing.Color.LightCyan;
            this.txtFormat.Location = new System.Drawing.Point(99, 152);
            this.txtFormat.MaxLength = 50;
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.Size = new System.Drawing.Size(137, 20);
            this.txtFormat.TabIndex = 7;
            // 
            // txtPopis
            // 
            this.txtPopis.BackColor = System.Drawing.Color.LightCyan;
            this.txtPopis.Location = new System.Drawing.Point(99, 14);
            this.txtPopis.MaxLength = 100;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new System.Drawing.Size(137, 20);
            this.txtPopis.TabIndex = 1;
            this.txtPopis.TextChanged += new System.EventHandler(this.RequiredFieldTextChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.dateDatacePosty);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(100, 384);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(137, 27);
            this.flowLayoutPanel2.TabIndex = 17;
            // 
            // dateDatacePosty
            // 
            this.dateDatacePosty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateDatacePosty.Location = new System.Drawing.Point(5, 3);
            this.dateDatacePosty.Name = "dateDatacePosty";
            this.dateDatacePosty.ShowCheckBox = true;
            this.dateDatacePosty.Size = new System.Drawing.Size(129, 20);
            this.dateDatacePosty.TabIndex = 1;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(5, 155);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(39, 13);
            this.lblFormat.TabIndex = 214;
            this.lblFormat.Text = "Formát";
            // 
            // lblDatacePosty
            // 
            this.lblDatacePosty.AutoSize = true;
            this.lblDatacePosty.Location = new System.Drawing.Point(5, 390);
            this.lblDatacePosty.Name = "lblDatacePosty";
            this.lblDatacePosty.Size = new System.Drawing.Size(70, 13);
            this.lblDatacePosty.TabIndex = 240;
            this.lblDatacePosty.Text = "Datace pošty";
            // 
            // txtNaklad
            // 
            this.txtNaklad.BackColor = System.Drawing.Color.LightCyan;
            this.txtNaklad.Location = new System.Drawing.Point(99, 198);
            this.txtNaklad.MaxLength = 30;
            this.txtNaklad.Name = "txtNaklad";
            this.txtNaklad.Size = new System.Drawing.Size(137, 20);
            this.txtNaklad.TabIndex = 9;
            // 
            // lblNaklad
            // 
            this.lblNaklad.AutoSize = true;
            this.lblNaklad.Location = new System.Drawing.Point(5, 202);
            this.lblNaklad.Name = "lblNaklad";
            this.lblNaklad.Size = new System.Drawing.Size(41, 13);
            this.lblNaklad.TabIndex = 232;
            this.lblNaklad.Text = "Náklad";
            // 
            // lblOrientacniCena
            // 
            this.lblOrientacniCena.Location = new System.Drawing.Point(5, 239);
            this.lblOrientacniCena.Name = "lblOrientacniCena";
            this.lblOrientacniCena.Size = new System.Drawing.Size(84, 26);
            this.lblOrientacniCena.TabIndex = 233;
            this.lblOrientacniCena.Text = "Orientační cena";
            this.lblOrientacniCena.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTema
            // 
            this.lblTema.AutoSize = true;
            this.lblTema.Location = new System.Drawing.Point(5, 37);
            this.lblTema.Name = "lblTema";
            this.lblTema.Size = new System.Drawing.Size(34, 13);
            this.lblTema.TabIndex = 223;
            this.lblTema.Text = "Téma";
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.Location = new System.Drawing.Point(5, 333);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(82, 26);
            this.lblEvidCislo.TabIndex = 235;
            this.lblEvidCislo.Text = "Evidenční číslo";
            this.lblEvidCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTema
            // 
            this.txtTema.BackColor = System.Drawing.Color.LightCyan;
            this.txtTema.Location = new System.Drawing.Point(99, 37);
            this.txtTema.MaxLength = 50;
            this.txtTema.Name = "txtTema";
            this.txtTema.Size = new System.Drawing.Size(137, 20);
            this.txtTema.TabIndex = 2;
            this.txtTema.TextChanged += new System.EventHandler(this.RequiredFieldTextChanged);
            // 
            // txtOrientacniCena
            // 
            this.txtOrientacniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtOrientacniCena.Location = new System.Drawing.Point(99, 244);
            this.txtOrientacniCena.MaxLength = 30;
            this.txtOrientacniCena.Name = "txtOrientacniCena";
            this.txtOrientacniCena.Size = new System.Drawing.Size(137, 20);
            this.txtOrientacniCena.TabIndex = 11;
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(5, 294);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(44, 13);
            this.lblMaterial.TabIndex = 216;
            this.lblMaterial.Text = "Materiál";
            // 
            // txtDatacePosty
            // 
            this.txtDatacePosty.BackColor = System.Drawing.Color.LightCyan;
            this.txtDatacePosty.Location = new System.Drawing.Point(99, 359);
            this.txtDatacePosty.MaxLength = 30;
            this.txtDatacePosty.Name = "txtDatacePosty";
            this.txtDatacePosty.Size = new System.Drawing.Size(137, 20);
            this.txtDatacePosty.TabIndex = 16;
            // 
            // lblDatacePostyRok
            // 
            this.lblDatacePostyRok.Location = new System.Drawing.Point(5, 357);
            this.lblDatacePostyRok.Name = "lblDatacePostyRok";
            this.lblDatacePostyRok.Size = new System.Drawing.Size(89, 27);
            this.lblDatacePostyRok.TabIndex = 212;
            this.lblDatacePostyRok.Text = "Datace pošty rok";
            this.lblDatacePostyRok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(99, 336);
            this.txtEvidCislo.MaxLength = 50;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(137, 20);
            this.txtEvidCislo.TabIndex = 15;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredFieldTextChanged);
            // 
            // txtMaterial
            // 
            this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
            this.txtMaterial.Location = new System.Drawing.Point(99, 290);
            this.txtMaterial.MaxLength = 30;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(137, 20);
            this.txtMaterial.TabIndex = 13;
            // 
            // lblDatacePohlednice
            // 
            this.lblDatacePohlednice.Location = new System.Drawing.Point(5, 125);
            this.lblDatacePohlednice.Name = "lblDatacePohlednice";
            this.lblDatacePohlednice.Size = new System.Drawing.Size(85, 26);
            this.lblDatacePohlednice.TabIndex = 187;
            this.lblDatacePohlednice.Text = "Datace pohlednice";
            this.lblDatacePohlednice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTechnikaTisku
            // 
            this.txtTechnikaTisku.BackColor = System.Drawing.Color.LightCyan;
            this.txtTechnikaTisku.Location = new System.Drawing.Point(99, 267);
            this.txtTechnikaTisku.MaxLength = 30;
            this.txtTechnikaTisku.Name = "txtTechnikaTisku";
            this.txtTechnikaTisku.Size = new System.Drawing.Size(137, 20);
            this.txtTechnikaTisku.TabIndex = 12;
            // 
            // txtDatacePohlednice
            // 
            this.txtDatacePohlednice.BackColor = System.Drawing.Color.LightCyan;
            this.txtDatacePohlednice.Location = new System.Drawing.Point(99, 129);
            this.txtDatacePohlednice.MaxLength = 30;
            this.txtDatacePohlednice.Name = "txtDatacePohlednice";
            this.txtDatacePohlednice.Size = new System.Drawing.Size(137, 20);
            this.txtDatacePohlednice.TabIndex = 6;
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new System.Drawing.Point(5, 110);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(26, 13);
            this.lblStat.TabIndex = 181;
            this.lblStat.Text = "Stát";
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new System.Drawing.Point(5, 61);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(32, 13);
            this.lblAutor.TabIndex = 230;
            this.lblAutor.Text = "Autor";
            // 
            // txtStat
            // 
            this.txtStat.BackColor = System.Drawing.Color.LightCyan;
            this.txtStat.Location = new System.Drawing.Point(99, 106);
            this.txtStat.MaxLength = 50;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new System.Drawing.Size(137, 20);
            this.txtStat.TabIndex = 5;
            // 
            // txtAutor
            // 
            this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
            this.txtAutor.Location = new System.Drawing.Point(99, 60);
            this.txtAutor.MaxLength = 100;
            this.txtAutor.Name = "txtAutor";
            this.txtAutor.Size = new System.Drawing.Size(137, 20);
            this.txtAutor.TabIndex = 3;
            this.txtAutor.TextChanged += new System.EventHandler(this.RequiredFieldTextChanged);
            // 
            // lblTechnikaTisku
            // 
            this.lblTechnikaTisku.Location = new System.Drawing.Point(5, 266);
            this.lblTechnikaTisku.Name = "lblTechnikaTisku";
            this.lblTechnikaTisku.Size = new System.Drawing.Size(77, 26);
            this.lblTechnikaTisku.TabIndex = 218;
            this.lblTechnikaTisku.Text = "Technika tisku";
            this.lblTechnikaTisku.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new System.Drawing.Point(211, 177);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru.TabIndex = 228;
            this.lblMilimetru.Text = "mm";
            // 
            // txtRozmery
            // 
            this.txtRozmery.BackColor = System.Drawing.Color.LightCyan;
            this.txtRozmery.Location = new System.Drawing.Point(99, 175);
            this.txtRozmery.MaxLength = 30;
            this.txtRozmery.Name = "txtRozmery";
            this.txtRozmery.Size = new System.Drawing.Size(108, 20);
            this.txtRozmery.TabIndex = 8;
            // 
            // lblVydavatel
            // 
            this.lblVydavatel.AutoSize = true;
            this.lblVydavatel.Location = new System.Drawing.Point(5, 87);
            this.lblVydavatel.Name = "lblVydavatel";
            this.lblVydavatel.Size = new System.Drawing.Size(54, 13);
            this.lblVydavatel.TabIndex = 183;
            this.lblVydavatel.Text = "Vydavatel";
            // 
            // lblRozmery
            // 
            this.lblRozmery.AutoSize = true;
            this.lblRozmery.Location = new System.Drawing.Point(5, 178);
            this.lblRozmery.Name = "lblRozmery";
            this.lblRozmery.Size = new System.Drawing.Size(48, 13);
            this.lblRozmery.TabIndex = 227;
            this.lblRozmery.Text = "Rozměry";
            // 
            // txtVydavatel
            // 
            this.txtVydavatel.BackColor = System.Drawing.Color.LightCyan;
            this.txtVydavatel.Location = new System.Drawing.Point(99, 83);
            this.txtVydavatel.MaxLength = 100;
            this.txtVydavatel.Name = "txtVydavatel";
            this.txtVydavatel.Size = new System.Drawing.Size(137, 20);
            this.txtVydavatel.TabIndex = 4;
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButtny.Controls.Add(this.butDokumenty);
            this.gbButtny.Controls.Add(this.butFotografie);
            this.gbButtny.Controls.Add(this.chkNetisknout);
            this.gbButtny.Controls.Add(this.chkMimoSbirku);
            this.gbButtny.Controls.Add(this.butPresunout);
            this.gbButtny.Controls.Add(this.butCeny);
            this.gbButtny.Controls.Add(this.chkUzavreno);
            this.gbButtny.Controls.Add(this.chkSmazano);
            this.gbButtny.Controls.Add(this.butKopirovat);
            this.gbButtny.Controls.Add(this.butUlozit);
            this.gbButtny.Controls.Add(this.butUlozitAZavrit);
            this.gbButtny.Controls.Add(this.butZavrit);
            this.gbButtny.Location = new System.Drawing.Point(696, 459);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(215, 180);
            this.gbButtny.TabIndex = 7;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            //  
            this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new System.Drawing.Point(116, 106);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new System.Drawing.Size(90, 23);
            this.butDokumenty.TabIndex = 8;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new System.EventHandler(this.DocumentsClick);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(10, 106);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.PhotosClick);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new System.Drawing.Point(12, 52);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new System.Drawing.Point(118, 52);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(89, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(116, 83);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new System.Drawing.Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.MoveClick);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(10, 129);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new System.Drawing.Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new System.EventHandler(this.PricesClick);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new System.Drawing.Point(12, 67);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new System.Drawing.Point(118, 67);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new System.Drawing.Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(10, 83);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new System.Drawing.Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.CopyClick);
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(116, 129);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.SaveClick);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozitAZavrit.Location = new System.Drawing.Point(10, 152);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.SaveAndCloseClick);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(116, 152);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.CloseClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(259, 6);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbPohledniceLic);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbPohledniceRub);
            this.splitContainer1.Size = new System.Drawing.Size(655, 465);
            this.splitContainer1.SplitterDistance = 326;
            this.splitContainer1.TabIndex = 3;
            this.splitContainer1.TabStop = false;
            // 
            // gbPohledniceLic
            // 
            this.gbPohledniceLic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPohledniceLic.Controls.Add(this.panel1);
            this.gbPohledniceLic.Location = new System.Drawing.Point(6, 3);
            this.gbPohledniceLic.Name = "gbPohledniceLic";
            this.gbPohledniceLic.Size = new System.Drawing.Size(314, 444);
            this.gbPohledniceLic.TabIndex = 4;
            this.gbPohledniceLic.TabStop = false;
            this.gbPohledniceLic.Text = "Líc";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.obrazek1Prazdny);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(308, 425);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrontPanelDragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrontPanelDragEnter);
            // 
            // obrazek1Prazdny
            // 
            this.obrazek1Prazdny.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1Prazdny.Location = new System.Drawing.Point(3, 0);
            this.obrazek1Prazdny.Name = "obrazek1Prazdny";
            this.obrazek1Prazdny.Size = new System.Drawing.Size(302, 422);
            this.obrazek1Prazdny.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1Prazdny.TabIndex = 3;
            this.obrazek1Prazdny.TabStop = false;
            this.obrazek1Prazdny.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(302, 422);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbPohledniceRub
            // 
            this.gbPohledniceRub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPohledniceRub.Controls.Add(this.panel2);
            this.gbPohledniceRub.Location = new System.Drawing.Point(6, 3);
            this.gbPohledniceRub.Name = "gbPohledniceRub";
            this.gbPohledniceRub.Size = new System.Drawing.Size(314, 444);
            this.gbPohledniceRub.TabIndex = 5;
            this.gbPohledniceRub.TabStop = false;
            this.gbPohledniceRub.Text = "Rub";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.obrazek2Prazdny);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(308, 425);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.BackPanelDragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.BackPanelDragEnter);
            // 
            // obrazek2Prazdny
            // 
            this.obrazek2Prazdny.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2Prazdny.Location = new System.Drawing.Point(3, 0);
            this.obrazek2Prazdny.Name = "obrazek2Prazdny";
            this.obrazek2Prazdny.Size = new System.Drawing.Size(302, 422);
            this.obrazek2Prazdny.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2Prazdny.TabIndex = 4;
            this.obrazek2Prazdny.TabStop = false;
            this.obrazek2Prazdny.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(302, 422);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // PostcardEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.gbZakladniInfo2);
            this.Controls.Add(this.gbZiskano);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PohledniceB";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pohlednice";
            this.Load += new System.EventHandler(this.PostcardEditorFormLoad);
            this.gbZakladniInfo2.ResumeLayout(false);
            this.gbZakladniInfo2.PerformLayout();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbPohledniceLic.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1Prazdny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbPohledniceRub.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2Prazdny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

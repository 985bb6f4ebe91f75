/*
 * Edits one customer line of a semicolon-separated catalogue file under Katalogy and lists the
 * items that customer bought, read from a matching purchases file under Obchod. It also keeps
 * event details for up to 25 yearly editions. The Load handler sets up captions, menus and combo
 * lists, then LoadRecord parses the line whose key and number match and LoadPurchasedItems fills
 * the grid. yearRecords holds one PersonRecord per edition; ShowYear and StoreCurrentYear copy
 * between that list and the year controls, and the Join methods flatten each property into a
 * pipe-separated field. SaveRecord writes the line back through a temp file for a saved record or
 * appends a new line for an unsaved one, and the picture, copy and move actions call it first when
 * the record has no number yet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
namespace Zenrilin
{
    /// <summary>
    /// State shared across the handlers: PageSize is the record number and is 0 while the customer
    /// is unsaved. RecordLines[1] holds the full path of the customer's photo, and SourceNotes
    /// holds the date-added text from field 55. IsModified stays false until the Load handler
    /// finishes, which keeps the year and note handlers inert while the controls are being filled.
    /// </summary>
    public class CustomerPurchaseForm : CollectionForm
    {
        /// <summary>
        /// Set to true only by SaveRecord's catch block. butUlozitAZavrit_Click and
        /// butPresunout_Click clear it before calling SaveRecord and read it afterwards to decide
        /// whether to go on.
        /// </summary>
        private bool saveFailed;
        private const int NarrowFieldWidth1 = 124;
        private const int NarrowFieldWidth2 = 124;
        /// <summary>
        /// Width handed to ShowTextBoxError for txtJmeno, txtPrijmeni and txtJmenoNa, matching
        /// their 124-pixel boxes.
        /// </summary>
        private const int NarrowFieldWidth = 124;
        /// <summary>
        /// Width of the long text boxes and the value ShowTextBoxError gets for
        /// txtSberatelskeCislo. InitializeComponent also uses it as the Y position of
        /// txtPoznamkaDetail, so changing it moves that box as well.
        /// </summary>
        private const int WideFieldWidth = 318;
        /// <summary>
        /// Container for designer components, released in Dispose when the form is disposed
        /// explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbFoto;
        private System.Windows.Forms.PictureBox picPlaceholder;
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.TextBox txtViber;
        private System.Windows.Forms.Label lblViber;
        private System.Windows.Forms.Label lblPrislusnikOSSR;
        private System.Windows.Forms.TextBox txtClenKVV;
        private System.Windows.Forms.Label lblClenKVV;
        private System.Windows.Forms.Label lblTitulZa;
        private System.Windows.Forms.TextBox txtTitulZa;
        private System.Windows.Forms.Label lblPrijmeni;
        private System.Windows.Forms.TextBox txtPrijmeni;
        private System.Windows.Forms.TextBox txtMobilniTelefon;
        private System.Windows.Forms.Label lblMobilniTelefon;
        private System.Windows.Forms.Label lblTitulPred;
        private System.Windows.Forms.TextBox txtTitulPred;
        private System.Windows.Forms.TextBox txtEmail1;
        private System.Windows.Forms.Label lblEmail1;
        private System.Windows.Forms.TextBox txtSkype;
        private System.Windows.Forms.Label lblSkype;
        private System.Windows.Forms.TextBox txtFacebook;
        private System.Windows.Forms.TextBox txtStat;
        private System.Windows.Forms.Label lblFacebook;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.TextBox txtPSC;
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.TextBox txtUlice;
        private System.Windows.Forms.Label lblPoznamkaDetail;
        private System.Windows.Forms.Label lblPSC;
        private System.Windows.Forms.Label lblUlice;
        private System.Windows.Forms.Label lblWWW;
        private System.Windows.Forms.TextBox txtMesto;
        private System.Windows.Forms.TextBox txtWWW;
        private System.Windows.Forms.Label lblMesto;
        private System.Windows.Forms.TextBox txtJmenoNa;
        private System.Windows.Forms.Label lblKategorie;
        private System.Windows.Forms.Label lblJmeno;
        private System.Windows.Forms.TextBox txtJmeno;
        private System.Windows.Forms.Label lblHodnost;
        private System.Windows.Forms.TextBox txtHodnost;
        private System.Windows.Forms.Label lblPrislusnikACR;
        private System.Windows.Forms.Label lblJmenoNa;
        private System.Windows.Forms.TextBox txtWhatsApp;
        private System.Windows.Forms.Label lblWhatsApp;
        private System.Windows.Forms.CheckBox chkRocnik;
        private System.Windows.Forms.GroupBox gbButtny;
        private System.Windows.Forms.Button butDokumenty;
        private System.Windows.Forms.Button butFotografie;
        private System.Windows.Forms.CheckBox chkNetisknout;
        private System.Windows.Forms.Button butPresunout;
        private System.Windows.Forms.Button butCeny;
        private System.Windows.Forms.CheckBox chkUzavreno;
        private System.Windows.Forms.CheckBox chkSmazano;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butUlozitAZavrit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.ComboBox comboNaSobotu;
        private System.Windows.Forms.Label lblNaSobotu;
        private System.Windows.Forms.FlowLayoutPanel layoutPanel;
        private System.Windows.Forms.DateTimePicker dateNarozeni;
        private System.Windows.Forms.Label lblDatumNarozeni;
        private System.Windows.Forms.ComboBox comboKategorie;
        private System.Windows.Forms.GroupBox gbPoStopach;
        private System.Windows.Forms.Label lblNaNedeli;
        private System.Windows.Forms.ComboBox comboNaNedeli;
        private System.Windows.Forms.Label lblPochod;
        /// <summary>
        /// Read-only grid of purchased items. Only the first three columns are visible; the six
        /// hidden ones carry the identifiers that RemovePurchasedItem reads by cell index.
        /// </summary>
        private System.Windows.Forms.DataGridView gridZakoupenePredmety;
        private System.Windows.Forms.GroupBox gbZakoupenePolozky;
        private System.Windows.Forms.TextBox txtSberatelskeCislo;
        private System.Windows.Forms.Label lblSberatelskeCislo;
        private System.Windows.Forms.GroupBox gbOsobniUdaje;
        private System.Windows.Forms.TextBox txtEmail2;
        private System.Windows.Forms.Label lblEmail2;
        private System.Windows.Forms.TextBox txtPrislusnikACR;
        private System.Windows.Forms.TextBox txtPrislusnikOSSR;
        /// <summary>
        /// Selects the edition shown in gbPoStopach. Its value, 1 to 25, maps to yearRecords index
        /// value minus 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numRocnik;
        private System.Windows.Forms.Label lblRocnik;
        private System.Windows.Forms.Label lblStartovne;
        private System.Windows.Forms.ComboBox comboPrihlaska;
        private System.Windows.Forms.Label lblPrihlaska;
        private System.Windows.Forms.ComboBox comboStartovne;
        private System.Windows.Forms.FlowLayoutPanel layoutPanel2;
        private System.Windows.Forms.DateTimePicker dateRegistrace;
        private System.Windows.Forms.Label lblDatumRegistrace;
        private System.Windows.Forms.FlowLayoutPanel layoutPanel1;
        private System.Windows.Forms.DateTimePicker datePlatby;
        private System.Windows.Forms.Label lblDatumPlatby;
        private System.Windows.Forms.Label lblUbytovani;
        private System.Windows.Forms.CheckBox chkSnidane;
        private System.Windows.Forms.CheckBox chkStaroBronz;
        private System.Windows.Forms.CheckBox chkStaroStribro;
        private System.Windows.Forms.CheckBox chkBalicek;
        private System.Windows.Forms.CheckBox chkVecere;
        /// <summary>
        /// Visible cell 0 holds the item name. The column order here must stay in step with the
        /// nine values each row string gets in LoadPurchasedItems.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Predmet;
        private System.Windows.Forms.DataGridViewTextBoxColumn KatalogCislo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pocet;
        /// <summary>
        /// Cell 3 holds the customer's CurrentItemNumber, the same on every row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GuidZakaznik;
        /// <summary>
        /// Cell 4 holds field 7 of the purchase line, which LoadPurchasedItems also uses to find
        /// the catalogue item; RemovePurchasedItem passes it to ReadRecordsExcludingCategory.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GuidPredmet;
        /// <summary>
        /// Cells 5 to 7 hold fields 1 to 3 of the catalogue item line; RemovePurchasedItem joins
        /// them into the item code it passes to UpdateStockRecord.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn NazevSoubor;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazevKatalog;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazevKapitola;
        /// <summary>
        /// Cell 8 holds field 4 of the catalogue item line. RemovePurchasedItem matches it as an
        /// integer against field 8 of each purchase line and passes it to UpdateStockRecord.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn IDDialogu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkMimoSbirku;
        /// <summary>
        /// Zero-based index of the edition on screen, kept equal to numRocnik.Value minus 1.
        /// StoreCurrentYear writes the year controls into this slot.
        /// </summary>
        private int currentYearIndex;
        /// <summary>
        /// One entry per edition, filled to numRocnik.Maximum entries by InitYearRecords. The
        /// PersonRecord properties hold year codes: Title for chkRocnik, FirstName for
        /// comboNaSobotu, LastName for comboNaNedeli, Street for comboPrihlaska, City for
        /// comboStartovne, BirthDate for dateRegistrace and IssueDate for datePlatby. PhoneNumber,
        /// Email, PostalCode, Country and Note hold chkSnidane, chkBalicek, chkVecere,
        /// chkStaroStribro and chkStaroBronz.
        /// </summary>
        List<PersonRecord> yearRecords = new List<PersonRecord>();
        /// <summary>
        /// The designer container is released only on an explicit dispose, and then the base form
        /// cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the group boxes and their controls, sets sizes and tab order, fills the image
        /// list keys, and hooks the handlers for the note box, the name boxes, the buttons,
        /// numRocnik and the drop panel. numRocnik gets its range of 1 to 25 and its start value of
        /// 1 before its ValueChanged handler is attached, so setting the start value causes no year
        /// switch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerPurchaseForm));
            this.gbZakoupenePolozky = new System.Windows.Forms.GroupBox();
            this.gridZakoupenePredmety = new System.Windows.Forms.DataGridView();
            this.Predmet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KatalogCislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuidZakaznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuidPredmet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazevSoubor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazevKatalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazevKapitola = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDDialogu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbPoStopach = new System.Windows.Forms.GroupBox();
            this.chkStaroBronz = new System.Windows.Forms.CheckBox();
            this.chkStaroStribro = new System.Windows.Forms.CheckBox();
            this.chkBalicek = new System.Windows.Forms.CheckBox();
            this.chkVecere = new System.Windows.Forms.CheckBox();
            this.chkSnidane = new System.Windows.Forms.CheckBox();
            this.layoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dateRegistrace = new System.Windows.Forms.DateTimePicker();
            this.lblDatumRegistrace = new System.Windows.Forms.Label();
            this.layoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.datePlatby = new System.Windows.Forms.DateTimePicker();
            this.lblDatumPlatby = new System.Windows.Forms.Label();
            this.lblUbytovani = new System.Windows.Forms.Label();
            this.comboStartovne = new System.Windows.Forms.ComboBox();
            this.lblStartovne = new System.Windows.Forms.Label();
            this.comboPrihlaska = new System.Windows.Forms.ComboBox();
            this.lblPrihlaska = new System.Windows.Forms.Label();
            this.numRocnik = new System.Windows.Forms.NumericUpDown();
            this.lblRocnik = new System.Windows.Forms.Label();
            this.lblNaNedeli = new System.Windows.Forms.Label();
            this.comboNaNedeli = new System.Windows.Forms.ComboBox();
            this.lblPochod = new System.Windows.Forms.Label();
            this.chkRocnik = new System.Windows.Forms.CheckBox();
            this.lblNaSobotu = new System.Windows.Forms.Label();
            this.comboNaSobotu = new System.Windows.Forms.ComboBox();
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtSberatelskeCislo = new System.Windows.Forms.TextBox();
            this.txtPrislusnikOSSR = new System.Windows.Forms.TextBox();
            this.txtPrislusnikACR = new System.Windows.Forms.TextBox();
            this.txtEmail2 = new System.Windows.Forms.TextBox();
            this.lblEmail2 = new System.Windows.Forms.Label();
            this.comboKategorie = new System.Windows.Forms.ComboBox();
            this.txtViber = new System.Windows.Forms.TextBox();
            this.lblViber = new System.Windows.Forms.Label();
            this.lblPrislusnikOSSR = new System.Windows.Forms.Label();
            this.txtClenKVV = new System.Windows.Forms.TextBox();
            this.lblClenKVV = new System.Windows.Forms.Label();
            this.txtMobilniTelefon = new System.Windows.Forms.TextBox();
            this.lblMobilniTelefon = new System.Windows.Forms.Label();
            this.txtEmail1 = new System.Windows.Forms.TextBox();
            this.lblEmail1 = new System.Windows.Forms.Label();
            this.txtSkype = new System.Windows.Forms.TextBox();
            this.lblSkype = new System.Windows.Forms.Label();
            this.txtFacebook = new System.Windows.Forms.TextBox();
            this.txtStat = new System.Windows.Forms.TextBox();
            this.lblFacebook = new System.Windows.Forms.Label();
            this.lblStat = new System.Windows.Forms.Label();
            this.txtPSC = new System.Windows.Forms.TextBox();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.txtUlice = new System.Windows.Forms.TextBox();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.lblPSC = new System.Windows.Forms.Label();
            this.lblUlice = new System.Windows.Forms.Label();
            this.lblWWW = new System.Windows.Forms.Label();
            this.txtMesto = new System.Windows.Forms.TextBox();
            this.txtWWW = new System.Windows.Forms.TextBox();
            this.lblMesto = new System.Windows.Forms.Label();
            this.lblKategorie = new System.Windows.Forms.Label();
            this.lblPrislusnikACR = new System.Windows.Forms.Label();
            this.txtWhatsApp = new System.Windows.Forms.TextBox();
            this.lblWhatsApp = new System.Windows.Forms.Label();
            this.lblSberatelskeCislo = new System.Windows.Forms.Label();
            this.txtJmenoNa = new System.Windows.Forms.TextBox();
            this.lblJmenoNa = new System.Windows.Forms.Label();
            this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateNarozeni = new System.Windows.Forms.DateTimePicker();
            this.lblDatumNarozeni = new System.Windows.Forms.Label();
            this.lblTitulZa = new System.Windows.Forms.Label();
            this.txtTitulZa = new System.Windows.Forms.TextBox();
            this.lblPrijmeni = new System.Windows.Forms.Label();
            this.txtPrijmeni = new System.Windows.Forms.TextBox();
            this.lblTitulPred = new System.Windows.Forms.Label();
            this.txtTitulPred = new System.Windows.Forms.TextBox();
            this.lblJmeno = new System.Windows.Forms.Label();
            this.txtJmeno = new System.Windows.Forms.TextBox();
            this.lblHodnost = new System.Windows.Forms.Label();
            this.txtHodnost = new System.Windows.Forms.TextBox();
            this.gbButtny = new System.Windows.Forms.GroupBox();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.butDokumenty = new System.Windows.Forms.Button();
            this.butFotografie = new System.Windows.Forms.Button();
            this.chkNetisknout = new System.Windows.Forms.CheckBox();
            this.butPresunout = new System.Windows.Forms.Button();
            this.butCeny = new System.Windows.Forms.Button();
            this.chkUzavreno = new System.Windows.Forms.CheckBox();
            this.chkSmazano = new System.Windows.Forms.CheckBox();
            this.butKopirovat = new System.Windows.Forms.Button();
            this.butUlozit = new System.Windows.Forms.Button();
            this.butUlozitAZavrit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.gbFoto = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picPlaceholder = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbOsobniUdaje = new System.Windows.Forms.GroupBox();
            this.gbZakoupenePolozky.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZakoupenePredmety)).BeginInit();
            this.gbPoStopach.SuspendLayout();
            this.layoutPanel2.SuspendLayout();
            this.layoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRocnik)).BeginInit();
            this.gbZakladniInfo.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.gbFoto.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlaceholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbOsobniUdaje.SuspendLayout();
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
            // gbZakoupenePolozky
            // 
            this.gbZakoupenePolozky.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZakoupenePolozky.Controls.Add(this.gridZakoupenePredmety);
            this.gbZakoupenePolozky.Location = new System.Drawing.Point(417, 7);
            this.gbZakoupenePolozky.Name = "gbZakoupenePolozky";
            this.gbZakoupenePolozky.Size = new System.Drawing.Size(283, 626);
            this.gbZakoupenePolozky.TabIndex = 241;
            this.gbZakoupenePolozky.TabStop = false;
            this.gbZakoupenePolozky.Text = "Zakoupené položky";
            // 
            // gridZakoupenePredmety
            // 
            this.gridZakoupenePredmety.AllowUserToAddRows = false;
            this.gridZakoupenePredmety.AllowUserToDeleteRows = false;
            this.gridZakoupenePredmety.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridZakoupenePredmety.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridZakoupenePredmety.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Predmet,
            this.KatalogCislo,
            this.Pocet,
            this.GuidZakaznik,
            this.GuidPredmet,
            this.NazevSoubor,
            this.NazevKatalog,
            this.NazevKapitola,
            this.IDDialogu});
            this.gridZakoupenePredmety.Location = new System.Drawing.Point(8, 19);
            this.gridZakoupenePredmety.Name = "gridZakoupenePredmety";
            this.gridZakoupenePredmety.ReadOnly = true;
            this.gridZakoupenePredmety.RowHeadersVisible = false;
            this.gridZakoupenePredmety.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridZakoupenePredmety.Size = new System.Drawing.Size(265, 599);
            this.gridZakoupenePredmety.TabIndex = 240;
            // 
            // Predmet
            // 
            this.Predmet.HeaderText = "Předmět";
            this.Predmet.Name = "Predmet";
            this.Predmet.ReadOnly = true;
            this.Predmet.Width = 180;
            // 
            // KatalogCislo
            // 
            this.KatalogCislo.HeaderText = "Katalog. číslo";
            this.KatalogCislo.Name = "KatalogCislo";
            this.KatalogCislo.ReadOnly = true;
            this.KatalogCislo.Width = 60;
            // 
            // Pocet
            // 
            this.Pocet.HeaderText = "P.";
            this.Pocet.Name = "Pocet";
            this.Pocet.ReadOnly = true;
            this.Pocet.Width = 20;
            // 
            // GuidZakaznik
            // 
            this.GuidZakaznik.HeaderText = "GuidZakaznik";
            this.GuidZakaznik.Name = "GuidZakaznik";
            this.GuidZakaznik.ReadOnly = true;
            this.GuidZakaznik.Visible = false;
            this.GuidZakaznik.Width = 10;
            // 
            // GuidPredmet
            // 
            this.GuidPredmet.HeaderText = "GuidPredmet";
            this.GuidPredmet.Name = "GuidPredmet";
            this.GuidPredmet.ReadOnly = true;
            this.GuidPredmet.Visible = false;
            this.GuidPredmet.Width = 10;
            // 
            // NazevSoubor
            // 
            this.NazevSoubor.HeaderText = "NazevSoubor";
            this.NazevSoubor.Name = "NazevSoubor";
            this.NazevSoubor.ReadOnly = true;
            this.NazevSoubor.Visible = false;
            this.NazevSoubor.Width = 10;
            // 
            // NazevKatalog
            // 
            this.NazevKatalog.HeaderText = "NazevKatalog";
            this.NazevKatalog.Name = "NazevKatalog";
            this.NazevKatalog.ReadOnly = true;
            this.NazevKatalog.Visible = false;
            this.NazevKatalog.Width = 10;
            // 
            // NazevKapitola
            // 
            this.NazevKapitola.HeaderText = "NazevKapitola";
            this.NazevKapitola.Name = "NazevKapitola";
            this.NazevKapitola.ReadOnly = true;
            this.NazevKapitola.Visible = false;
            this.NazevKapitola.Width = 10;
            // 
            // IDDialogu
            // 
            this.IDDialogu.HeaderText = "IDDialogu";
            this.IDDialogu.Name = "IDDialogu";
            this.IDDialogu.ReadOnly = true;
            this.IDDialogu.Visible = false;
            this.IDDialogu.Width = 10;
            // 
            // gbPoStopach
            // 
            this.gbPoStopach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPoStopach.Controls.Add(this.chkStaroBronz);
            this.gbPoStopach.Controls.Add(this.chkStaroStribro);
            this.gbPoStopach.Controls.Add(this.chkBalicek);
            this.gbPoStopach.Controls.Add(this.chkVecere);
            this.gbPoStopach.Controls.Add(this.chkSnidane);
            this.gbPoStopach.Controls.Add(this.layoutPanel2);
            this.gbPoStopach.Controls.Add(this.lblDatumRegistrace);
            this.gbPoStopach.Controls.Add(this.layoutPanel1);
            this.gbPoStopach.Controls.Add(this.lblDatumPlatby);
            this.gbPoStopach.Controls.Add(this.lblUbytovani);
            this.gbPoStopach.Controls.Add(this.comboStartovne);
            this.gbPoStopach.Controls.Add(this.lblStartovne);
            this.gbPoStopach.Controls.Add(this.comboPrihlaska);
            this.gbPoStopach.Controls.Add(this.lblPrihlaska);
            this.gbPoStopach.Controls.Add(this.numRocnik);
            this.gbPoStopach.Controls.Add(this.lblRocnik);
            this.gbPoStopach.Controls.Add(this.lblNaNedeli);
            this.gbPoStopach.Controls.Add(this.comboNaNedeli);
            this.gbPoStopach.Controls.Add(this.lblPochod);
            this.gbPoStopach.Controls.Add(this.chkRocnik);
            this.gbPoStopach.Controls.Add(this.lblNaSobotu);
            this.gbPoStopach.Controls.Add(this.comboNaSobotu);
            this.gbPoStopach.Location = new System.Drawing.Point(706, 7);
            this.gbPoStopach.Name = "gbPoStopach";
            this.gbPoStopach.Size = new System.Drawing.Size(199, 462);
            this.gbPoStopach.TabIndex = 239;
            this.gbPoStopach.TabStop = false;
            this.gbPoStopach.Text = "Po stopách 22. výsadkové brigády";
            // 
            // chkStaroBronz
            // 
            this.chkStaroBronz.AutoSize = true;
            this.chkStaroBronz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStaroBronz.Location = new System.Drawing.Point(57, 290);
            this.chkStaroBronz.Name = "chkStaroBronz";
            this.chkStaroBronz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkStaroBronz.Size = new System.Drawing.Size(77, 17);
            this.chkStaroBronz.TabIndex = 13;
            this.chkStaroBronz.Text = "Starobronz";
            this.chkStaroBronz.UseVisualStyleBackColor = true;
            // 
            // chkStaroStribro
            // 
            this.chkStaroStribro.AutoSize = true;
            this.chkStaroStribro.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStaroStribro.Location = new System.Drawing.Point(57, 271);
            this.chkStaroStribro.Name = "chkStaroStribro";
            this.chkStaroStribro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkStaroStribro.Size = new System.Drawing.Size(82, 17);
            this.chkStaroStribro.TabIndex = 12;
            this.chkStaroStribro.Text = "Starostříbro";
            this.chkStaroStribro.UseVisualStyleBackColor = true;
            // 
            // chkBalicek
            // 
            this.chkBalicek.AutoSize = true;
            this.chkBalicek.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBalicek.Location = new System.Drawing.Point(57, 232);
            this.chkBalicek.Name = "chkBalicek";
            this.chkBalicek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBalicek.Size = new System.Drawing.Size(63, 17);
            this.chkBalicek.TabIndex = 10;
            this.chkBalicek.Text = "Balíček";
            this.chkBalicek.UseVisualStyleBackColor = true;
            // 
            // chkVecere
            // 
            this.chkVecere.AutoSize = true;
            this.chkVecere.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVecere.Location = new System.Drawing.Point(57, 251);
            this.chkVecere.Name = "chkVecere";
            this.chkVecere.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkVecere.Size = new System.Drawing.Size(61, 17);
            this.chkVecere.TabIndex = 11;
            this.chkVecere.Text = "Večeře";
            this.chkVecere.UseVisualStyleBackColor = true;
            // 
            // chkSnidane
            // 
            this.chkSnidane.AutoSize = true;
            this.chkSnidane.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSnidane.Location = new System.Drawing.Point(57, 212);
            this.chkSnidane.Name = "chkSnidane";
            this.chkSnidane.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSnidane.Size = new System.Drawing.Size(67, 17);
            this.chkSnidane.TabIndex = 9;
            this.chkSnidane.Text = "Snídaně";
            this.chkSnidane.UseVisualStyleBackColor = true;
            // 
            // layoutPanel2
            // 
            this.layoutPanel2.Controls.Add(this.dateRegistrace);
            this.layoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel2.Location = new System.Drawing.Point(54, 146);
            this.layoutPanel2.Name = "layoutPanel2";
            this.layoutPanel2.Size = new System.Drawing.Size(136, 27);
            this.layoutPanel2.TabIndex = 7;
            // 
            // dateRegistrace
            // 
            this.dateRegistrace.Location = new System.Drawing.Point(4, 3);
            this.dateRegistrace.Name = "dateRegistrace";
            this.dateRegistrace.ShowCheckBox = true;
            this.dateRegistrace.Size = new System.Drawing.Size(129, 20);
            this.dateRegistrace.TabIndex = 1;
            // 
            // lblDatumRegistrace
            // 
            this.lblDatumRegistrace.Location = new System.Drawing.Point(6, 145);
            this.lblDatumRegistrace.Name = "lblDatumRegistrace";
            this.lblDatumRegistrace.Size = new System.Drawing.Size(50, 26);
            this.lblDatumRegistrace.TabIndex = 252;
            this.lblDatumRegistrace.Text = "Datum registrace";
            this.lblDatumRegistrace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // layoutPanel1
            // 
            this.layoutPanel1.Controls.Add(this.datePlatby);
            this.layoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel1.Location = new System.Drawing.Point(54, 179);
            this.layoutPanel1.Name = "layoutPanel1";
            this.layoutPanel1.Size = new System.Drawing.Size(136, 27);
            this.layoutPanel1.TabIndex = 8;
            // 
            // datePlatby
            // 
            this.datePlatby.Location = new System.Drawing.Point(4, 3);
            this.datePlatby.Name = "datePlatby";
            this.datePlatby.ShowCheckBox = true;
            this.datePlatby.Size = new System.Drawing.Size(129, 20);
            this.datePlatby.TabIndex = 1;
            // 
            // lblDatumPlatby
            // 
            this.lblDatumPlatby.Location = new System.Drawing.Point(9, 178);
            this.lblDatumPlatby.Name = "lblDatumPlatby";
            this.lblDatumPlatby.Size = new System.Drawing.Size(50, 26);
            this.lblDatumPlatby.TabIndex = 250;
            this.lblDatumPlatby.Text = "Datum platby";
            this.lblDatumPlatby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUbytovani
            // 
            this.lblUbytovani.AutoSize = true;
            this.lblUbytovani.Location = new System.Drawing.Point(6, 120);
            this.lblUbytovani.Name = "lblUbytovani";
            this.lblUbytovani.Size = new System.Drawing.Size(57, 13);
            this.lblUbytovani.TabIndex = 248;
            this.lblUbytovani.Text = "Ubytování";
            // 
            // comboStartovne
            // 
            this.comboStartovne.BackColor = System.Drawing.Color.LightCyan;
            this.comboStartovne.FormattingEnabled = true;
            this.comboStartovne.Location = new System.Drawing.Point(63, 77);
            this.comboStartovne.Name = "comboStartovne";
            this.comboStartovne.Size = new System.Drawing.Size(125, 21);
            this.comboStartovne.TabIndex = 4;
            // 
            // lblStartovne
            // 
            this.lblStartovne.AutoSize = true;
            this.lblStartovne.Location = new System.Drawing.Point(6, 85);
            this.lblStartovne.Name = "lblStartovne";
            this.lblStartovne.Size = new System.Drawing.Size(53, 13);
            this.lblStartovne.TabIndex = 246;
            this.lblStartovne.Text = "Startovné";
            // 
            // comboPrihlaska
            // 
            this.comboPrihlaska.BackColor = System.Drawing.Color.LightCyan;
            this.comboPrihlaska.FormattingEnabled = true;
            this.comboPrihlaska.Location = new System.Drawing.Point(63, 47);
            this.comboPrihlaska.Name = "comboPrihlaska";
            this.comboPrihlaska.Size = new System.Drawing.Size(125, 21);
            this.comboPrihlaska.TabIndex = 3;
            // 
            // lblPrihlaska
            // 
            this.lblPrihlaska.AutoSize = true;
            this.lblPrihlaska.Location = new System.Drawing.Point(6, 49);
            this.lblPrihlaska.Name = "lblPrihlaska";
            this.lblPrihlaska.Size = new System.Drawing.Size(51, 13);
            this.lblPrihlaska.TabIndex = 244;
            this.lblPrihlaska.Text = "Přihláška";
            // 
            // numRocnik
            // 
            this.numRocnik.Location = new System.Drawing.Point(88, 18);
            this.numRocnik.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numRocnik.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRocnik.Name = "numRocnik";
            this.numRocnik.Size = new System.Drawing.Size(45, 20);
            this.numRocnik.TabIndex = 1;
            this.numRocnik.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRocnik.ValueChanged += new System.EventHandler(this.numRocnik_ValueChanged);
            // 
            // lblRocnik
            // 
            this.lblRocnik.AutoSize = true;
            this.lblRocnik.Location = new System.Drawing.Point(54, 21);
            this.lblRocnik.Name = "lblRocnik";
            this.lblRocnik.Size = new System.Drawing.Size(25, 13);
            this.lblRocnik.TabIndex = 242;
            this.lblRocnik.Text = "roč.";
            // 
            // lblNaNedeli
            // 
            this.lblNaNedeli.AutoSize = true;
            this.lblNaNedeli.Location = new System.Drawing.Point(138, 103);
            this.lblNaNedeli.Name = "lblNaNedeli";
            this.lblNaNedeli.Size = new System.Drawing.Size(50, 13);
            this.lblNaNedeli.TabIndex = 241;
            this.lblNaNedeli.Text = "na neděli";
            // 
            // comboNaNedeli
            // 
            this.comboNaNedeli.BackColor = System.Drawing.Color.LightCyan;
            this.comboNaNedeli.FormattingEnabled = true;
            this.comboNaNedeli.Location = new System.Drawing.Point(139, 120);
            this.comboNaNedeli.Name = "comboNaNedeli";
            this.comboNaNedeli.Size = new System.Drawing.Size(49, 21);
            this.comboNaNedeli.TabIndex = 6;
            // 
            // lblPochod
            // 
            this.lblPochod.AutoSize = true;
            this.lblPochod.Location = new System.Drawing.Point(6, 21);
            this.lblPochod.Name = "lblPochod";
            this.lblPochod.Size = new System.Drawing.Size(44, 13);
            this.lblPochod.TabIndex = 239;
            this.lblPochod.Text = "Pochod";
            // 
            // chkRocnik
            // 
            this.chkRocnik.AutoSize = true;
            this.chkRocnik.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRocnik.Location = new System.Drawing.Point(135, 20);
            this.chkRocnik.Name = "chkRocnik";
            this.chkRocnik.Size = new System.Drawing.Size(58, 17);
            this.chkRocnik.TabIndex = 2;
            this.chkRocnik.Text = "Roč. 1";
            this.chkRocnik.UseVisualStyleBackColor = true;
            // 
            // lblNaSobotu
            // 
            this.lblNaSobotu.AutoSize = true;
            this.lblNaSobotu.Location = new System.Drawing.Point(79, 103);
            this.lblNaSobotu.Name = "lblNaSobotu";
            this.lblNaSobotu.Size = new System.Drawing.Size(54, 13);
            this.lblNaSobotu.TabIndex = 208;
            this.lblNaSobotu.Text = "na sobotu";
            // 
            // comboNaSobotu
            // 
            this.comboNaSobotu.BackColor = System.Drawing.Color.LightCyan;
            this.comboNaSobotu.FormattingEnabled = true;
            this.comboNaSobotu.Location = new System.Drawing.Point(80, 120);
            this.comboNaSobotu.Name = "comboNaSobotu";
            this.comboNaSobotu.Size = new System.Drawing.Size(49, 21);
            this.comboNaSobotu.TabIndex = 5;
            // 
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gbZakladniInfo.Controls.Add(this.txtSberatelskeCislo);
            this.gbZakladniInfo.Controls.Add(this.txtPrislusnikOSSR);
            this.gbZakladniInfo.Controls.Add(this.txtPrislusnikACR);
            this.gbZakladniInfo.Controls.Add(this.txtEmail2);
            this.gbZakladniInfo.Controls.Add(this.lblEmail2);
            this.gbZakladniInfo.Controls.Add(this.comboKategorie);
            this.gbZakladniInfo.Controls.Add(this.txtViber);
            this.gbZakladniInfo.Controls.Add(this.lblViber);
            this.gbZakladniInfo.Controls.Add(this.lblPrislusnikOSSR);
            this.gbZakladniInfo.Controls.Add(this.txtClenKVV);
            this.gbZakladniInfo.Controls.Add(this.lblClenKVV);
            this.gbZakladniInfo.Controls.Add(this.txtMobilniTelefon);
            this.gbZakladniInfo.Controls.Add(this.lblMobilniTelefon);
            this.gbZakladniInfo.Controls.Add(this.txtEmail1);
            this.gbZakladniInfo.Controls.Add(this.lblEmail1);
            this.gbZakladniInfo.Controls.Add(this.txtSkype);
            this.gbZakladniInfo.Controls.Add(this.lblSkype);
            this.gbZakladniInfo.Controls.Add(this.txtFacebook);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblFacebook);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtPSC);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtUlice);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblPSC);
            this.gbZakladniInfo.Controls.Add(this.lblUlice);
            this.gbZakladniInfo.Controls.Add(this.lblWWW);
            this.gbZakladniInfo.Controls.Add(this.txtMesto);
            this.gbZakladniInfo.Controls.Add(this.txtWWW);
            this.gbZakladniInfo.Controls.Add(this.lblMesto);
            this.gbZakladniInfo.Controls.Add(this.lblKategorie);
            this.gbZakladniInfo.Controls.Add(this.lblPrislusnikACR);
            this.gbZakladniInfo.Controls.Add(this.txtWhatsApp);
            this.gbZakladniInfo.Controls.Add(this.lblWhatsApp);
            this.gbZakladniInfo.Controls.Add(this.lblSberatelskeCislo);
            this.gbZakladniInfo.Location = new System.Drawing.Point(15, 251);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(391, 382);
            this.gbZakladniInfo.TabIndex = 115;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtSberatelskeCislo
            // 
            this.txtSberatelskeCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtSberatelskeCislo.Location = new System.Drawing.Point(64, 292);
            this.txtSberatelskeCislo.MaxLength = 100;
            this.txtSberatelskeCislo.Name = "txtSberatelskeCislo";
            this.txtSberatelskeCislo.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtSberatelskeCislo.TabIndex = 17;
            this.txtSberatelskeCislo.TextChanged += new System.EventHandler(this.txtSberatelskeCislo_TextChanged);
            // 
            // txtPrislusnikOSSR
            // 
            this.txtPrislusnikOSSR.BackColor = System.Drawing.Color.LightCyan;
            this.txtPrislusnikOSSR.Location = new System.Drawing.Point(252, 267);
            this.txtPrislusnikOSSR.Name = "txtPrislusnikOSSR";
            this.txtPrislusnikOSSR.Size = new System.Drawing.Size(130, 20);
            this.txtPrislusnikOSSR.TabIndex = 16;
            // 
            // txtPrislusnikACR
            // 
            this.txtPrislusnikACR.BackColor = System.Drawing.Color.LightCyan;
            this.txtPrislusnikACR.Location = new System.Drawing.Point(64, 267);
            this.txtPrislusnikACR.Name = "txtPrislusnikACR";
            this.txtPrislusnikACR.Size = new System.Drawing.Size(124, 20);
            this.txtPrislusnikACR.TabIndex = 15;
            // 
            // txtEmail2
            // 
            this.txtEmail2.BackColor = System.Drawing.Color.LightCyan;
            this.txtEmail2.Location = new System.Drawing.Point(64, 92);
            this.txtEmail2.MaxLength = 50;
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtEmail2.TabIndex = 5;
            // 
            // lblEmail2
            // 
            this.lblEmail2.AutoSize = true;
            this.lblEmail2.Location = new System.Drawing.Point(2, 94);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.Size = new System.Drawing.Size(44, 13);
            this.lblEmail2.TabIndex = 229;
            this.lblEmail2.Text = "E-mail 2";
            // 
            // comboKategorie
            // 
            this.comboKategorie.BackColor = System.Drawing.Color.LightCyan;
            this.comboKategorie.FormattingEnabled = true;
            this.comboKategorie.Location = new System.Drawing.Point(64, 41);
            this.comboKategorie.Name = "comboKategorie";
            this.comboKategorie.Size = new System.Drawing.Size(124, 21);
            this.comboKategorie.TabIndex = 2;
            // 
            // txtViber
            // 
            this.txtViber.BackColor = System.Drawing.Color.LightCyan;
            this.txtViber.Location = new System.Drawing.Point(64, 192);
            this.txtViber.MaxLength = 50;
            this.txtViber.Name = "txtViber";
            this.txtViber.Size = new System.Drawing.Size(124, 20);
            this.txtViber.TabIndex = 9;
            // 
            // lblViber
            // 
            this.lblViber.AutoSize = true;
            this.lblViber.Location = new System.Drawing.Point(2, 196);
            this.lblViber.Name = "lblViber";
            this.lblViber.Size = new System.Drawing.Size(31, 13);
            this.lblViber.TabIndex = 221;
            this.lblViber.Text = "Viber";
            // 
            // lblPrislusnikOSSR
            // 
            this.lblPrislusnikOSSR.Location = new System.Drawing.Point(190, 263);
            this.lblPrislusnikOSSR.Name = "lblPrislusnikOSSR";
            this.lblPrislusnikOSSR.Size = new System.Drawing.Size(56, 26);
            this.lblPrislusnikOSSR.TabIndex = 219;
            this.lblPrislusnikOSSR.Text = "Příslušník OS SR";
            this.lblPrislusnikOSSR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtClenKVV
            // 
            this.txtClenKVV.BackColor = System.Drawing.Color.LightCyan;
            this.txtClenKVV.Location = new System.Drawing.Point(64, 16);
            this.txtClenKVV.MaxLength = 100;
            this.txtClenKVV.Name = "txtClenKVV";
            this.txtClenKVV.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtClenKVV.TabIndex = 1;
            // 
            // lblClenKVV
            // 
            this.lblClenKVV.AutoSize = true;
            this.lblClenKVV.Location = new System.Drawing.Point(2, 20);
            this.lblClenKVV.Name = "lblClenKVV";
            this.lblClenKVV.Size = new System.Drawing.Size(52, 13);
            this.lblClenKVV.TabIndex = 214;
            this.lblClenKVV.Text = "Člen KVV";
            // 
            // txtMobilniTelefon
            // 
            this.txtMobilniTelefon.BackColor = System.Drawing.Color.LightCyan;
            this.txtMobilniTelefon.Location = new System.Drawing.Point(252, 41);
            this.txtMobilniTelefon.MaxLength = 30;
            this.txtMobilniTelefon.Name = "txtMobilniTelefon";
            this.txtMobilniTelefon.Size = new System.Drawing.Size(130, 20);
            this.txtMobilniTelefon.TabIndex = 3;
            // 
            // lblMobilniTelefon
            // 
            this.lblMobilniTelefon.Location = new System.Drawing.Point(190, 39);
            this.lblMobilniTelefon.Name = "lblMobilniTelefon";
            this.lblMobilniTelefon.Size = new System.Drawing.Size(52, 26);
            this.lblMobilniTelefon.TabIndex = 207;
            this.lblMobilniTelefon.Text = "Mobilní telefon";
            this.lblMobilniTelefon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmail1
            // 
            this.txtEmail1.BackColor = System.Drawing.Color.LightCyan;
            this.txtEmail1.Location = new System.Drawing.Point(64, 67);
            this.txtEmail1.MaxLength = 50;
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtEmail1.TabIndex = 4;
            // 
            // lblEmail1
            // 
            this.lblEmail1.AutoSize = true;
            this.lblEmail1.Location = new System.Drawing.Point(2, 70);
            this.lblEmail1.Name = "lblEmail1";
            this.lblEmail1.Size = new System.Drawing.Size(44, 13);
            this.lblEmail1.TabIndex = 203;
            this.lblEmail1.Text = "E-mail 1";
            // 
            // txtSkype
            // 
            this.txtSkype.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkype.Location = new System.Drawing.Point(64, 167);
            this.txtSkype.MaxLength = 50;
            this.txtSkype.Name = "txtSkype";
            this.txtSkype.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtSkype.TabIndex = 8;
            // 
            // lblSkype
            // 
            this.lblSkype.AutoSize = true;
            this.lblSkype.Location = new System.Drawing.Point(2, 171);
            this.lblSkype.Name = "lblSkype";
            this.lblSkype.Size = new System.Drawing.Size(37, 13);
            this.lblSkype.TabIndex = 200;
            this.lblSkype.Text = "Skype";
            // 
            // txtFacebook
            // 
            this.txtFacebook.BackColor = System.Drawing.Color.LightCyan;
            this.txtFacebook.Location = new System.Drawing.Point(64, 142);
            this.txtFacebook.MaxLength = 50;
            this.txtFacebook.Name = "txtFacebook";
            this.txtFacebook.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtFacebook.TabIndex = 7;
            // 
            // txtStat
            // 
            this.txtStat.BackColor = System.Drawing.Color.LightCyan;
            this.txtStat.Location = new System.Drawing.Point(252, 242);
            this.txtStat.MaxLength = 50;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new System.Drawing.Size(130, 20);
            this.txtStat.TabIndex = 14;
            // 
            // lblFacebook
            // 
            this.lblFacebook.AutoSize = true;
            this.lblFacebook.Location = new System.Drawing.Point(2, 145);
            this.lblFacebook.Name = "lblFacebook";
            this.lblFacebook.Size = new System.Drawing.Size(55, 13);
            this.lblFacebook.TabIndex = 180;
            this.lblFacebook.Text = "Facebook";
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new System.Drawing.Point(190, 244);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(26, 13);
            this.lblStat.TabIndex = 198;
            this.lblStat.Text = "Stát";
            // 
            // txtPSC
            // 
            this.txtPSC.BackColor = System.Drawing.Color.LightCyan;
            this.txtPSC.Location = new System.Drawing.Point(64, 242);
            this.txtPSC.MaxLength = 50;
            this.txtPSC.Name = "txtPSC";
            this.txtPSC.Size = new System.Drawing.Size(124, 20);
            this.txtPSC.TabIndex = 13;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(64, WideFieldWidth);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(WideFieldWidth, 53);
            this.txtPoznamkaDetail.TabIndex = 18;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // txtUlice
            // 
            this.txtUlice.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlice.Location = new System.Drawing.Point(64, 217);
            this.txtUlice.MaxLength = 50;
            this.txtUlice.Name = "txtUlice";
            this.txtUlice.Size = new System.Drawing.Size(124, 20);
            this.txtUlice.TabIndex = 11;
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(2, 320);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblPSC
            // 
            this.lblPSC.AutoSize = true;
            this.lblPSC.Location = new System.Drawing.Point(2, 244);
            this.lblPSC.Name = "lblPSC";
            this.lblPSC.Size = new System.Drawing.Size(28, 13);
            this.lblPSC.TabIndex = 197;
            this.lblPSC.Text = "PSČ";
            this.lblPSC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUlice
            // 
            this.lblUlice.AutoSize = true;
            this.lblUlice.Location = new System.Drawing.Point(2, 221);
            this.lblUlice.Name = "lblUlice";
            this.lblUlice.Size = new System.Drawing.Size(31, 13);
            this.lblUlice.TabIndex = 196;
            this.lblUlice.Text = "Ulice";
            // 
            // lblWWW
            // 
            this.lblWWW.AutoSize = true;
            this.lblWWW.Location = new System.Drawing.Point(2, 120);
            this.lblWWW.Name = "lblWWW";
            this.lblWWW.Size = new System.Drawing.Size(40, 13);
            this.lblWWW.TabIndex = 164;
            this.lblWWW.Text = "WWW";
            // 
            // txtMesto
            // 
            this.txtMesto.BackColor = System.Drawing.Color.LightCyan;
            this.txtMesto.Location = new System.Drawing.Point(252, 217);
            this.txtMesto.MaxLength = 100;
            this.txtMesto.Name = "txtMesto";
            this.txtMesto.Size = new System.Drawing.Size(130, 20);
            this.txtMesto.TabIndex = 12;
            // 
            // txtWWW
            // 
            this.txtWWW.BackColor = System.Drawing.Color.LightCyan;
            this.txtWWW.Location = new System.Drawing.Point(64, 117);
            this.txtWWW.MaxLength = 50;
            this.txtWWW.Name = "txtWWW";
            this.txtWWW.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtWWW.TabIndex = 6;
            // 
            // lblMesto
            // 
            this.lblMesto.AutoSize = true;
            this.lblMesto.Location = new System.Drawing.Point(190, 221);
            this.lblMesto.Name = "lblMesto";
            this.lblMesto.Size = new System.Drawing.Size(36, 13);
            this.lblMesto.TabIndex = 191;
            this.lblMesto.Text = "Město";
            // 
            // lblKategorie
            // 
            this.lblKategorie.AutoSize = true;
            this.lblKategorie.Location = new System.Drawing.Point(2, 44);
            this.lblKategorie.Name = "lblKategorie";
            this.lblKategorie.Size = new System.Drawing.Size(52, 13);
            this.lblKategorie.TabIndex = 187;
            this.lblKategorie.Text = "Kategorie";
            // 
            // lblPrislusnikACR
            // 
            this.lblPrislusnikACR.Location = new System.Drawing.Point(2, 265);
            this.lblPrislusnikACR.Name = "lblPrislusnikACR";
            this.lblPrislusnikACR.Size = new System.Drawing.Size(56, 26);
            this.lblPrislusnikACR.TabIndex = 184;
            this.lblPrislusnikACR.Text = "Příslušník AČR";
            this.lblPrislusnikACR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWhatsApp
            // 
            this.txtWhatsApp.BackColor = System.Drawing.Color.LightCyan;
            this.txtWhatsApp.Location = new System.Drawing.Point(252, 192);
            this.txtWhatsApp.MaxLength = 30;
            this.txtWhatsApp.Name = "txtWhatsApp";
            this.txtWhatsApp.Size = new System.Drawing.Size(130, 20);
            this.txtWhatsApp.TabIndex = 10;
            // 
            // lblWhatsApp
            // 
            this.lblWhatsApp.AutoSize = true;
            this.lblWhatsApp.Location = new System.Drawing.Point(190, 196);
            this.lblWhatsApp.Name = "lblWhatsApp";
            this.lblWhatsApp.Size = new System.Drawing.Size(57, 13);
            this.lblWhatsApp.TabIndex = 182;
            this.lblWhatsApp.Text = "WhatsApp";
            // 
            // lblSberatelskeCislo
            // 
            this.lblSberatelskeCislo.Location = new System.Drawing.Point(2, 289);
            this.lblSberatelskeCislo.Name = "lblSberatelskeCislo";
            this.lblSberatelskeCislo.Size = new System.Drawing.Size(63, 26);
            this.lblSberatelskeCislo.TabIndex = 227;
            this.lblSberatelskeCislo.Text = "Sběratelské číslo";
            // 
            // txtJmenoNa
            // 
            this.txtJmenoNa.BackColor = System.Drawing.Color.LightCyan;
            this.txtJmenoNa.Location = new System.Drawing.Point(63, 176);
            this.txtJmenoNa.MaxLength = 50;
            this.txtJmenoNa.Name = "txtJmenoNa";
            this.txtJmenoNa.Size = new System.Drawing.Size(124, 20);
            this.txtJmenoNa.TabIndex = 7;
            this.txtJmenoNa.TextChanged += new System.EventHandler(this.txtJmenoNa_TextChanged);
            // 
            // lblJmenoNa
            // 
            this.lblJmenoNa.AutoSize = true;
            this.lblJmenoNa.Location = new System.Drawing.Point(5, 178);
            this.lblJmenoNa.Name = "lblJmenoNa";
            this.lblJmenoNa.Size = new System.Drawing.Size(53, 13);
            this.lblJmenoNa.TabIndex = 180;
            this.lblJmenoNa.Text = "Jméno na";
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateNarozeni);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(53, 144);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(136, 27);
            this.layoutPanel.TabIndex = 6;
            // 
            // dateNarozeni
            // 
            this.dateNarozeni.Location = new System.Drawing.Point(4, 3);
            this.dateNarozeni.Name = "dateNarozeni";
            this.dateNarozeni.ShowCheckBox = true;
            this.dateNarozeni.Size = new System.Drawing.Size(129, 20);
            this.dateNarozeni.TabIndex = 1;
            // 
            // lblDatumNarozeni
            // 
            this.lblDatumNarozeni.Location = new System.Drawing.Point(5, 143);
            this.lblDatumNarozeni.Name = "lblDatumNarozeni";
            this.lblDatumNarozeni.Size = new System.Drawing.Size(50, 26);
            this.lblDatumNarozeni.TabIndex = 223;
            this.lblDatumNarozeni.Text = "Datum narození";
            this.lblDatumNarozeni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitulZa
            // 
            this.lblTitulZa.AutoSize = true;
            this.lblTitulZa.Location = new System.Drawing.Point(5, 123);
            this.lblTitulZa.Name = "lblTitulZa";
            this.lblTitulZa.Size = new System.Drawing.Size(41, 13);
            this.lblTitulZa.TabIndex = 213;
            this.lblTitulZa.Text = "Titul za";
            // 
            // txtTitulZa
            // 
            this.txtTitulZa.BackColor = System.Drawing.Color.LightCyan;
            this.txtTitulZa.Location = new System.Drawing.Point(63, 119);
            this.txtTitulZa.MaxLength = 100;
            this.txtTitulZa.Name = "txtTitulZa";
            this.txtTitulZa.Size = new System.Drawing.Size(124, 20);
            this.txtTitulZa.TabIndex = 5;
            // 
            // lblPrijmeni
            // 
            this.lblPrijmeni.AutoSize = true;
            this.lblPrijmeni.Location = new System.Drawing.Point(5, 97);
            this.lblPrijmeni.Name = "lblPrijmeni";
            this.lblPrijmeni.Size = new System.Drawing.Size(48, 13);
            this.lblPrijmeni.TabIndex = 210;
            this.lblPrijmeni.Text = "Příjmení";
            // 
            // txtPrijmeni
            // 
            this.txtPrijmeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtPrijmeni.Location = new System.Drawing.Point(63, 93);
            this.txtPrijmeni.MaxLength = 150;
            this.txtPrijmeni.Name = "txtPrijmeni";
            this.txtPrijmeni.Size = new System.Drawing.Size(124, 20);
            this.txtPrijmeni.TabIndex = 4;
            this.txtPrijmeni.TextChanged += new System.EventHandler(this.txtPrijmeni_TextChanged);
            // 
            // lblTitulPred
            // 
            this.lblTitulPred.AutoSize = true;
            this.lblTitulPred.Location = new System.Drawing.Point(5, 46);
            this.lblTitulPred.Name = "lblTitulPred";
            this.lblTitulPred.Size = new System.Drawing.Size(52, 13);
            this.lblTitulPred.TabIndex = 205;
            this.lblTitulPred.Text = "Titul před";
            // 
            // txtTitulPred
            // 
            this.txtTitulPred.BackColor = System.Drawing.Color.LightCyan;
            this.txtTitulPred.Location = new System.Drawing.Point(63, 41);
            this.txtTitulPred.MaxLength = 50;
            this.txtTitulPred.Name = "txtTitulPred";
            this.txtTitulPred.Size = new System.Drawing.Size(124, 20);
            this.txtTitulPred.TabIndex = 2;
            // 
            // lblJmeno
            // 
            this.lblJmeno.AutoSize = true;
            this.lblJmeno.Location = new System.Drawing.Point(5, 71);
            this.lblJmeno.Name = "lblJmeno";
            this.lblJmeno.Size = new System.Drawing.Size(38, 13);
            this.lblJmeno.TabIndex = 169;
            this.lblJmeno.Text = "Jméno";
            // 
            // txtJmeno
            // 
            this.txtJmeno.BackColor = System.Drawing.Color.LightCyan;
            this.txtJmeno.Location = new System.Drawing.Point(63, 67);
            this.txtJmeno.MaxLength = 50;
            this.txtJmeno.Name = "txtJmeno";
            this.txtJmeno.Size = new System.Drawing.Size(124, 20);
            this.txtJmeno.TabIndex = 3;
            this.txtJmeno.TextChanged += new System.EventHandler(this.txtJmeno_TextChanged);
            // 
            // lblHodnost
            // 
            this.lblHodnost.AutoSize = true;
            this.lblHodnost.Location = new System.Drawing.Point(5, 20);
            this.lblHodnost.Name = "lblHodnost";
            this.lblHodnost.Size = new System.Drawing.Size(47, 13);
            this.lblHodnost.TabIndex = 178;
            this.lblHodnost.Text = "Hodnost";
            // 
            // txtHodnost
            // 
            this.txtHodnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtHodnost.Location = new System.Drawing.Point(63, 15);
            this.txtHodnost.MaxLength = 100;
            this.txtHodnost.Name = "txtHodnost";
            this.txtHodnost.Size = new System.Drawing.Size(124, 20);
            this.txtHodnost.TabIndex = 1;
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButtny.Controls.Add(this.chkMimoSbirku);
            this.gbButtny.Controls.Add(this.butDokumenty);
            this.gbButtny.Controls.Add(this.butFotografie);
            this.gbButtny.Controls.Add(this.chkNetisknout);
            this.gbButtny.Controls.Add(this.butPresunout);
            this.gbButtny.Controls.Add(this.butCeny);
            this.gbButtny.Controls.Add(this.chkUzavreno);
            this.gbButtny.Controls.Add(this.chkSmazano);
            this.gbButtny.Controls.Add(this.butKopirovat);
            this.gbButtny.Controls.Add(this.butUlozit);
            this.gbButtny.Controls.Add(this.butUlozitAZavrit);
            this.gbButtny.Controls.Add(this.butZavrit);
            this.gbButtny.Location = new System.Drawing.Point(706, 473);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(199, 160);
            this.gbButtny.TabIndex = 116;
            this.gbButtny.TabStop = false;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new System.Drawing.Point(90, 12);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(104, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo evidenci";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new System.Drawing.Point(104, 47);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new System.Drawing.Size(90, 23);
            this.butDokumenty.TabIndex = 6;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(4, 102);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 9;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.butFotografie_Click);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new System.Drawing.Point(5, 12);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(104, 75);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new System.Drawing.Size(90, 23);
            this.butPresunout.TabIndex = 8;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.butPresunout_Click);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(4, 47);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new System.Drawing.Size(90, 23);
            this.butCeny.TabIndex = 5;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Visible = false;
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new System.Drawing.Point(5, 29);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new System.Drawing.Point(90, 29);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new System.Drawing.Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            this.chkSmazano.CheckedChanged += new System.EventHandler(this.chkSmazano_CheckedChanged);
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(4, 75);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new System.Drawing.Size(90, 23);
            this.butKopirovat.TabIndex = 7;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.butKopirovat_Click);
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(104, 102);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozitAZavrit.Location = new System.Drawing.Point(4, 128);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.butUlozitAZavrit_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(104, 128);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // gbFoto
            // 
            this.gbFoto.Controls.Add(this.panel1);
            this.gbFoto.Location = new System.Drawing.Point(12, 7);
            this.gbFoto.Name = "gbFoto";
            this.gbFoto.Size = new System.Drawing.Size(191, 238);
            this.gbFoto.TabIndex = 14;
            this.gbFoto.TabStop = false;
            this.gbFoto.Text = "Foto";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.picPlaceholder);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(185, 219);
            this.panel1.TabIndex = 5;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // picPlaceholder
            // 
            this.picPlaceholder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.picPlaceholder.Location = new System.Drawing.Point(3, 0);
            this.picPlaceholder.Name = "picPlaceholder";
            this.picPlaceholder.Size = new System.Drawing.Size(179, 216);
            this.picPlaceholder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPlaceholder.TabIndex = 4;
            this.picPlaceholder.TabStop = false;
            this.picPlaceholder.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(179, 216);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 3;
            this.obrazek1.TabStop = false;
            // 
            // gbOsobniUdaje
            // 
            this.gbOsobniUdaje.Controls.Add(this.txtHodnost);
            this.gbOsobniUdaje.Controls.Add(this.lblHodnost);
            this.gbOsobniUdaje.Controls.Add(this.layoutPanel);
            this.gbOsobniUdaje.Controls.Add(this.txtTitulPred);
            this.gbOsobniUdaje.Controls.Add(this.lblDatumNarozeni);
            this.gbOsobniUdaje.Controls.Add(this.lblTitulPred);
            this.gbOsobniUdaje.Controls.Add(this.txtJmeno);
            this.gbOsobniUdaje.Controls.Add(this.lblJmeno);
            this.gbOsobniUdaje.Controls.Add(this.txtPrijmeni);
            this.gbOsobniUdaje.Controls.Add(this.lblPrijmeni);
            this.gbOsobniUdaje.Controls.Add(this.txtTitulZa);
            this.gbOsobniUdaje.Controls.Add(this.lblTitulZa);
            this.gbOsobniUdaje.Controls.Add(this.txtJmenoNa);
            this.gbOsobniUdaje.Controls.Add(this.lblJmenoNa);
            this.gbOsobniUdaje.Location = new System.Drawing.Point(212, 8);
            this.gbOsobniUdaje.Name = "gbOsobniUdaje";
            this.gbOsobniUdaje.Size = new System.Drawing.Size(193, 236);
            this.gbOsobniUdaje.TabIndex = 242;
            this.gbOsobniUdaje.TabStop = false;
            // 
            // CustomerPurchaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.gbOsobniUdaje);
            this.Controls.Add(this.gbZakoupenePolozky);
            this.Controls.Add(this.gbPoStopach);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.gbFoto);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(936, 683);
            this.Name = "ZakaznikPochody";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zákazník";
            this.Load += new System.EventHandler(this.CustomerForm_Load);
            this.gbZakoupenePolozky.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridZakoupenePredmety)).EndInit();
            this.gbPoStopach.ResumeLayout(false);
            this.gbPoStopach.PerformLayout();
            this.layoutPanel2.ResumeLayout(false);
            this.layoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRocnik)).EndInit();
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.gbFoto.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPlaceholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbOsobniUdaje.ResumeLayout(false);
            this.gbOsobniUdaje.PerformLayout();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// recordNumber is stored as PageSize: 0 opens the form for a new customer, and any other
        /// value makes the Load handler read that record. The settings go into properties before
        /// InitializeComponent so that the handlers wired afterwards can use them.
        /// </summary>
        public CustomerPurchaseForm(String appFolder, int recordNumber, LocalizedTexts texts, String itemKey, String manufacturer, String series, String variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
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
            // Must run before the lambdas below, which attach to controls it creates.
            InitializeComponent();

            // SelectPicture with openExisting true opens an existing photo file with its
            // associated program, or asks for a file when none is set. The returned path replaces
            // RecordLines[1].
            obrazek1.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[1] = SelectPicture(obrazek1, picPlaceholder, "a.", true);
            });

            // The placeholder occupies the same spot and is shown instead of obrazek1 when there
            // is no photo, so it needs the same double-click action.
            picPlaceholder.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[1] = SelectPicture(obrazek1, picPlaceholder, "a.", true);
            });
            // Each text box refreshes its tooltip on every change. For boxes that already have a
            // TextChanged handler from InitializeComponent, both handlers run, in the order they
            // were attached.
            txtHodnost.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtHodnost);
            });
            txtTitulPred.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtTitulPred);
            });
            txtJmeno.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtJmeno);
            });
            txtPrijmeni.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtPrijmeni);
            });
            txtTitulZa.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtTitulZa);
            });
            txtJmenoNa.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtJmenoNa);
            });
            txtClenKVV.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtClenKVV);
            });
            txtMobilniTelefon.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtMobilniTelefon);
            });
            txtEmail1.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtEmail1);
            });
            txtEmail2.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtEmail2);
            });
            txtWWW.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtWWW);
            });
            txtFacebook.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtFacebook);
            });
            txtSkype.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtSkype);
            });
            txtViber.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtViber);
            });
            txtWhatsApp.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtWhatsApp);
            });
            txtUlice.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtUlice);
            });
            txtMesto.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtMesto);
            });
            txtPSC.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtPSC);
            });
            txtStat.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtStat);
            });
            txtPrislusnikOSSR.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtPrislusnikOSSR);
            });
            txtSberatelskeCislo.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtSberatelskeCislo);
            });
            txtPrislusnikACR.TextChanged += new EventHandler((object s, EventArgs ev) =>
            {
                UpdateTextBoxTooltip(txtPrislusnikACR);
            });
            // Called last, once every control exists, because it walks the finished control tree.
            AttachComboTooltips();
        }
        /// <summary>
        /// Walks the form's controls in tab order, descending into containers. For group boxes
        /// whose Name is gbPochod or gbZakladniInfo, it hooks each ComboBox inside to refresh its
        /// tooltip on text change. Matching is by the Name string, so renaming a group box in the
        /// designer drops its combos from this.
        /// </summary>
        private void AttachComboTooltips()
        {
            Control control = null;
            while ((control = this.GetNextControl(control, true)) != null)
            {
                if (control is GroupBox)
                {
                    if (control.Name == "gbPochod" || control.Name == "gbZakladniInfo")
                    {
                        Control child = null;
                        while ((child = control.GetNextControl(child, true)) != null)
                        {
                            if (child is ComboBox)
                            {
                                ComboBox combo = (ComboBox)child;
                                // combo is declared inside the loop, so each lambda captures its
                                // own box rather than the last one found.
                                combo.TextChanged += new EventHandler((object s, EventArgs ev) =>
                                {
                                    UpdateComboTooltip(combo);
                                });
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handler of the context menu item on the buttons group. It unchecks and re-enables
        /// chkSmazano and chkUzavreno and re-enables the copy and save buttons, so a record locked
        /// as closed or deleted can be edited and saved again. Unchecking chkSmazano raises its
        /// CheckedChanged, which does nothing for an unchecked box.
        /// </summary>
        private void UnlockRecord_Click(Object sender, EventArgs e)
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
        /// Built in the Load handler after ApplyTexts, so the menu captions come from Texts2. Three
        /// menus are attached: one on gbButtny to unlock the record, one shared by both picture
        /// boxes to insert, remove or open the photo, and one on the grid to add or remove
        /// purchased items. Then each personal text box gets a full context menu, and the note box
        /// gets a copy/paste menu.
        /// </summary>
        private void CreateContextMenus()
        {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
            // These indexes point into smallImageList as filled in InitializeComponent; reordering
            // its keys there changes these icons.
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new EventHandler(UnlockRecord_Click);
            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;
            ContextMenuStrip pictureMenu = new ContextMenuStrip();
            ToolStripMenuItem chooseItem = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem = new ToolStripMenuItem(Texts2.OpenImage);
            chooseItem.Image = smallImageList.Images[53];
            removeItem.Image = smallImageList.Images[19];
            openItem.Image = smallImageList.Images[54];
            chooseItem.Click += new EventHandler(this.ChoosePicture_Click);
            // ClearPicture gets the current path, and its return value becomes the new
            // RecordLines[1].
            removeItem.Click += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[1] = ClearPicture(obrazek1, picPlaceholder, RecordLines[1]);
            });
            openItem.Click += new EventHandler((object s, EventArgs ev) =>
            {
                // Opens the stored photo path; with no photo, RecordLines[1] is passed as it is.
                OpenFile(RecordLines[1]);
            });
            pictureMenu.Items.Add(chooseItem);
            pictureMenu.Items.Add(removeItem);
            pictureMenu.Items.Add(openItem);
            obrazek1.ContextMenuStrip = pictureMenu;
            picPlaceholder.ContextMenuStrip = pictureMenu;
            ContextMenuStrip itemsMenu = new ContextMenuStrip();
            ToolStripMenuItem addItem = new ToolStripMenuItem(Texts2.AddArticle);
            ToolStripMenuItem deleteItem = new ToolStripMenuItem(Texts2.RemoveArticle);
            addItem.Image = smallImageList.Images[61];
            deleteItem.Image = smallImageList.Images[63];
            addItem.Click += new System.EventHandler((object s, EventArgs ev) =>
            {
                AddPurchasedItem();
            });
            deleteItem.Click += new System.EventHandler((object s, EventArgs ev) =>
            {
                RemovePurchasedItem(s, ev);
            });
            itemsMenu.Items.Add(addItem);
            itemsMenu.Items.Add(deleteItem);
            gridZakoupenePredmety.ContextMenuStrip = itemsMenu;
            // The number given with each box is the field index LoadRecord reads that box from,
            // for example 7 for txtPrijmeni and 35 for txtSberatelskeCislo.
            AddFullContextMenu(txtPrijmeni, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtJmeno, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHodnost, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTitulPred, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTitulZa, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtJmenoNa, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtClenKVV, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEmail1, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtWWW, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtFacebook, 18, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSkype, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtViber, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtWhatsApp, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMobilniTelefon, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlice, 24, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMesto, 25, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPSC, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPrislusnikACR, 27, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPrislusnikOSSR, 28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEmail1, 32, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSberatelskeCislo, 35, Texts2, UseFormattedCodes);
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
        }
        /// <summary>
        /// Removes each selected purchase from Obchod\&lt;code&gt;_&lt;PageSize&gt;.ptr and hands
        /// its quantity back through UpdateStockRecord. For every selected row, the file is read
        /// and rewritten line by line to a temp file without the lines whose field 8 equals the
        /// row's cell 8. The temp file is then copied back over the original and deleted. The grid
        /// is reloaded once, after all rows are handled. Any exception, such as a non-numeric field
        /// 8, stops the loop and shows the exception text, and the reload is then skipped.
        /// </summary>
        private void RemovePurchasedItem(object sender, EventArgs e)
        {
            try
            {
                // With no row selected the loop does not run, and the grid is just reloaded.
                Int32 selectedCount = gridZakoupenePredmety.Rows.GetRowCount(DataGridViewElementStates.Selected);

                if (selectedCount > 0)
                {
                    for (Int32 i = 0; i < selectedCount; i++)
                    {
                        StringBuilder lineBuilder = new StringBuilder();
                        DataGridViewRow selectedRow = gridZakoupenePredmety.SelectedRows[i];
                        // Nothing is removed when the purchases file does not exist, and
                        // UpdateStockRecord is also skipped for that row.
                        if (File.Exists(this.AppFolder + "\\Obchod\\" + Manufacturer + Series + Variant2 + "_" + this.PageSize + ".ptr"))
                        {
                            string[] removedFields = null;
                            // Quantity handed to UpdateStockRecord when no line matches.
                            string restoredCount = "0";
                            // The path is built from Manufacturer, Series, Variant2 and PageSize,
                            // the same name LoadPurchasedItems reads. The purchase id from cell 4
                            // and the flag go to ReadRecordsExcludingCategory as given.
                            List<string> lines = ReadRecordsExcludingCategory(AppFolder + "\\Obchod\\" + Manufacturer + Series + Variant2 + "_" + this.PageSize + ".ptr", selectedRow.Cells[4].Value.ToString(), true);
                            // The temp file is copied over the original only after every kept line
                            // has been written and the writer closed.
                            StreamWriter tempWriter = new StreamWriter(AppFolder + "\\\\Temp\\\\" + Manufacturer + Series + Variant2 + "_" + this.PageSize + ".ptr", false, System.Text.Encoding.UTF8);
                            try
                            {
                                string[] fields;
                                foreach (string line in lines)
                                {
                                    fields = null;
                                    // Purchase lines are split on ';', so field 8 must exist and
                                    // be numeric on every line, or the conversion below throws.
                                    fields = line.Split(';');

                                    // Lines whose field 8 differs are kept. When several lines
                                    // match, all are dropped, and removedFields ends up holding
                                    // the last of them.
                                    if (Convert.ToInt32(fields[8]) != Convert.ToInt32(selectedRow.Cells[8].Value))
                                    {
                                        // The builder is emptied before each line and AppendLine
                                        // adds the terminator, so each kept line is written once
                                        // with its own newline.
                                        lineBuilder.Remove(0, lineBuilder.Length);
                                        lineBuilder.AppendLine(line);
                                        tempWriter.Write(lineBuilder.ToString());
                                    }
                                    else
                                    {
                                        removedFields = line.Split(';');
                                    }
                                }
                                tempWriter.Close();
                            }
                            finally
                            {
                                // Releases the file handle even when a line throws before Close is
                                // reached.
                                if (tempWriter != null)
                                    tempWriter.Dispose();
                            }

                            // CopyFile puts the rebuilt content over the purchases file, and
                            // DeleteFile removes the temp copy.
                            CopyFile(AppFolder + "\\\\Temp\\\\" + Manufacturer + Series + Variant2 + "_" + this.PageSize + ".ptr", AppFolder + "\\\\Obchod\\\\" + Manufacturer + Series + Variant2 + "_" + this.PageSize + ".ptr");
                            DeleteFile(AppFolder + "\\\\Temp\\\\" + Manufacturer + Series + Variant2 + "_" + this.PageSize + ".ptr");
                            if (removedFields != null)
                            {
                                // Field 15 is the quantity, the same value LoadPurchasedItems
                                // shows in the P. column. For example, a removed line with 3 in
                                // field 15 passes "3".
                                restoredCount = removedFields[15];
                            }
                            // The item code is cells 5, 6 and 7 joined without a separator. It is
                            // passed together with the id from cell 8, the category text, the
                            // folder, "0" and the restored quantity.
                            UpdateStockRecord(Convert.ToInt32(selectedRow.Cells[8].Value), selectedRow.Cells[5].Value.ToString() + selectedRow.Cells[6].Value.ToString() + selectedRow.Cells[7].Value.ToString(), comboKategorie.Text, this.AppFolder, "0", restoredCount);
                        }
                    }
                }
                // Runs only after all selected rows are handled, so SelectedRows keeps the same
                // rows throughout the loop.
                LoadPurchasedItems();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// A new customer is saved first so that PageSize holds a real number before AddItemForm
        /// gets it. The grid is refreshed only when the dialog returns OK.
        /// </summary>
        private void AddPurchasedItem()
        {
            if (PageSize == 0)
                SaveRecord();
            AddItemForm addItemForm = new AddItemForm(this.AppFolder, Texts2, ButtonColor, BackgroundColor, TextBoxColor, Manufacturer, Series, Variant2, PageSize, CurrentItemNumber, ItemKey, UseFormattedCodes, comboKategorie.Text);
            if (addItemForm.ShowDialog() == DialogResult.OK)
            {
                LoadPurchasedItems();
            }
        }
        /// <summary>
        /// Rebuilds the grid from Obchod\&lt;code&gt;_&lt;PageSize&gt;.ptr. Each non-empty purchase
        /// line names a catalogue file by its fields 9, 10 and 11 and an item by field 7.
        /// FindRecordByField6 returns that item's fields, and a nine-value row string is built from
        /// both lines. The rows are sorted and then split back into cells. A missing purchases file
        /// leaves the grid empty, and any exception, for example from a too-short line, is shown in
        /// a message box.
        /// </summary>
        private void LoadPurchasedItems()
        {
            try
            {
                // The grid is cleared first, so calling this again after an add or remove does not
                // duplicate rows.
                gridZakoupenePredmety.Rows.Clear();
                List<string> rows = new List<string>();

                if (File.Exists(this.AppFolder + "\\Obchod\\" + Manufacturer + Series + Variant2 + "_" + this.PageSize.ToString() + ".ptr"))
                {
                    // With no explicit encoding, StreamReader detects a byte order mark and
                    // otherwise reads UTF-8, matching the UTF-8 writer in RemovePurchasedItem.
                    StreamReader reader = new StreamReader(this.AppFolder + "\\Obchod\\" + Manufacturer + Series + Variant2 + "_" + this.PageSize.ToString() + ".ptr");
                    string line = "";
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        if (!String.IsNullOrEmpty(line))
                        {
                            string[] fields = null;
                            fields = line.Split(';');
                            // For example, purchase fields 9 to 11 holding "A", "B" and "C" look
                            // up Katalogy\ABC.ptr.
                            string[] itemFields = FindRecordByField6(this.AppFolder + "\\Katalogy\\" + fields[9] + fields[10] + fields[11] + ".ptr", fields[7]);
                            // For the two item types named here the display name comes from field
                            // 30 of the item line; for all others it comes from field 7. The
                            // catalogue number is field 34 in both cases.
                            if (itemFields[0] == CoinsMemoryTradeType || itemFields[0] == MedalsTradeCategory)
                            {
                                // Row layout: name; catalogue no.; count; customer number;
                                // purchase id; four item fields. This order must match the grid
                                // columns and the cell indexes in RemovePurchasedItem.
                                rows.Add(itemFields[30] + ";" + itemFields[34] + ";" + fields[15] + ";" + CurrentItemNumber + ";" + fields[7] + ";" + itemFields[1] + ";" + itemFields[2] + ";" + itemFields[3] + ";" + itemFields[4]);
                            }
                            else
                            {
                                rows.Add(itemFields[7] + ";" + itemFields[34] + ";" + fields[15] + ";" + CurrentItemNumber + ";" + fields[7] + ";" + itemFields[1] + ";" + itemFields[2] + ";" + itemFields[3] + ";" + itemFields[4]);
                            }
                        }
                    }
                    reader.Close();
                }
                // Sorted as whole strings with the default comparer, so the grid is ordered by
                // item name first; two rows with the same name are then ordered by catalogue
                // number.
                rows.Sort();
                string[] parts;
                foreach (string row in rows)
                {
                    parts = null;
                    // The values came from splitting lines on ';', so none contains ';' and the
                    // split gives back exactly nine cells.
                    parts = row.Split(';');
                    gridZakoupenePredmety.Rows.Add(new object[] { parts[0], parts[1], parts[2], parts[3], parts[4], parts[5], parts[6], parts[7], parts[8] });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds numRocnik.Maximum (25) empty PersonRecord entries. It must run before LoadRecord,
        /// whose LoadYearRecords and ShowYear index this list directly. Calling it a second time
        /// would append another 25 entries.
        /// </summary>
        private void InitYearRecords()
        {
            // The decimal Maximum bounds the int counter, giving 25 iterations with the designer's
            // range.
            for (int i = 0; i < this.numRocnik.Maximum; i++)
            {
                yearRecords.Add(new PersonRecord());
            }
        }
        /// <summary>
        /// Order matters here. The year list must exist before LoadRecord. ApplyTexts resets the
        /// title, so BaseTitle is taken after it and before the item parts are appended. The combo
        /// lists are filled before LoadRecord sets their text. IsModified is switched on only at
        /// the end, so setting control values here does not trigger year storing or the note
        /// editor.
        /// </summary>
        private void CustomerForm_Load(Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ApplyColorTheme();
            InitYearRecords();
            PadRecordLines();
            BuildLicensePrefix();
            ApplyTexts();
            BaseTitle = this.Text;
            this.Text = this.Text + " - " + this.Manufacturer + " - " + this.Series + " - " + this.Variant2;
            // For example, Manufacturer "A", Series "B" and Variant2 "C" give the title suffix " -
            // A - B - C" and ItemCode "ABC", which names the catalogue file under Katalogy.
            this.ItemCode = Manufacturer + Series + Variant2;
            CreateContextMenus();
            FillComboBoxes();
            // dateNarozeni starts unchecked, which SaveRecord reads as no birth date; LoadRecord
            // checks it only when field 36 is non-empty.
            dateNarozeni.Value = DateTime.Now;
            dateNarozeni.Checked = false;
            if (this.PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                // For a new customer, IsReadOnly records whether the catalogue file is missing.
                // SaveRecord then numbers the first record 1 instead of asking
                // GetNextRecordNumber.
                IsReadOnly = IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
            }
            // Runs after the fields are filled, so the hints reflect the loaded values.
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            if (this.PageSize > 0)
            {
                // Purchased items are loaded only for a saved record; a new one has no number to
                // name a purchases file yet.
                LoadPurchasedItems();
            }
            // From here on, year switches store the edition on screen, and note edits may open the
            // note editor.
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Runs on load and on every change of txtJmeno, txtPrijmeni, txtJmenoNa and
        /// txtSberatelskeCislo. Each call passes the same Texts2.RecommendedItem message, a
        /// different error provider and the box's width constant.
        /// </summary>
        private void ValidateRequiredFields()
        {
            ShowTextBoxError(txtJmeno, Texts2.RecommendedItem, TextErrorProvider, NarrowFieldWidth, null);
            ShowTextBoxError(txtPrijmeni, Texts2.RecommendedItem, RequiredErrorProvider, NarrowFieldWidth, null);
            ShowTextBoxError(txtJmenoNa, Texts2.RecommendedItem, NumberErrorProvider, NarrowFieldWidth, null);
            ShowTextBoxError(txtSberatelskeCislo, Texts2.RecommendedItem, ComboErrorProvider, WideFieldWidth, null);
        }
        private void txtJmenoNa_TextChanged(Object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }
        private void txtJmeno_TextChanged(Object sender, EventArgs e)
        {
            // RemoveSeparators is applied to the box before the check, so validation sees its
            // result; txtPrijmeni and txtSberatelskeCislo follow the same order.
            RemoveSeparators(txtJmeno);
            ValidateRequiredFields();
        }
        private void txtPrijmeni_TextChanged(Object sender, EventArgs e)
        {
            RemoveSeparators(txtPrijmeni);
            ValidateRequiredFields();
        }
        private void txtSberatelskeCislo_TextChanged(Object sender, EventArgs e)
        {
            RemoveSeparators(txtSberatelskeCislo);
            ValidateRequiredFields();
        }
        /// <summary>
        /// Builds ReportFooter from fixed parts and one Texts2 value. IsLicensed compares the first
        /// six characters of each Eula.ptr line against it.
        /// </summary>
        private void BuildLicensePrefix()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.LicensePrefixPart + RarityCode;
        }
        /// <summary>
        /// Returns true only when source is non-empty, the string produced by replacing each of its
        /// characters with a token equals expectedCode, and AreEqualIfEnabled(false, …) holds.
        /// Characters are tested one at a time against the chain below, and the first matching
        /// branch wins. A null or empty source returns false without encoding.
        /// </summary>
        private bool IsLicenseCodeValid(string source, string expectedCode)
        {
            bool isValid = false;
            if (!String.IsNullOrEmpty(source))
            {
                String encoded = String.Empty;
                for (int i = 0; i < source.Length; i++)
                {
                    String character = "";
                    // A one-character substring, so it can be compared with the string keys below.
                    character = source.Substring(i, 1);
                    if (character == Texts2.KeyChar1)
                    {
                        encoded += Texts2.KeyToken1;
                    }
                    else if (character == Texts2.KeyChar2)
                    {
                        encoded += RArsFormat;
                    }
                    else if (character == Texts2.KeyChar3)
                    {
                        encoded += Texts2.KeyToken2;
                    }
                    else if (character == Texts2.KeyChar4)
                    {
                        encoded += Texts2.KeyToken3;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded += PatternTokenSgr;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded += Texts2.KeyToken4;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded += PatternTokenCs;
                    }
                    else if (character == Texts2.KeyChar5)
                    {
                        encoded += PatternTokenWe21;
                    }
                    else if (character == Texts2.KeyChar6)
                    {
                        encoded += PatternTokenWe;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded += Texts2.KeyToken5;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded += Texts2.KeyToken6;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded += Texts2.KeyToken7;
                    }
                    else if (character == Texts2.KeyChar7)
                    {
                        encoded += Texts2.KeyToken8;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded += Texts2.KeyToken8;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded += PatternTokenTO0;
                    }
                    else if (character == Texts2.KeyChar8)
                    {
                        encoded += PatternTokenWetO;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded += Texts2.KeyToken6;
                    }
                    else if (character == Texts2.KeyChar9)
                    {
                        encoded += Texts2.KeyToken5;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded += PatternToken27ap;
                    }
                    else
                    {
                        // Any character that matches none of the keys above adds KeyToken9.
                        encoded += Texts2.KeyToken9;
                    }
                }
                
                // Both the encoded string and the AreEqualIfEnabled check must pass; a mismatch in
                // either leaves the result false.
                if (encoded == expectedCode && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckToken))
                {
                    isValid = true;
                }
            }
            return isValid;
        }
        /// <summary>
        /// Tries IsLicenseCodeValid on primaryId, then on secondaryId, and returns true on the
        /// first success. Otherwise primaryId alone is encoded again with the second token table
        /// below. It is accepted only when the result equals expectedCode, AreEqualIfEnabled(true,
        /// …) holds and IsKnownCode finds the encoded string.
        /// </summary>
        private bool CheckLicense(string primaryId, string secondaryId, string expectedCode)
        {
            bool isValid = false;
            if (IsLicenseCodeValid(primaryId, expectedCode)) return true;
            if (IsLicenseCodeValid(secondaryId, expectedCode)) return true;
            if (!String.IsNullOrEmpty(primaryId))
            {
                String encoded = String.Empty;
                // Same walk as in IsLicenseCodeValid, but most keys map to different tokens, many
                // of them the AltKeyToken values.
                for (int i = 0; i < primaryId.Length; i++)
                {
                    String character = "";
                    character = primaryId.Substring(i, 1);
                    if (character == Texts2.KeyChar1)
                    {
                        encoded += Texts2.AltKeyToken1;
                    }
                    else if (character == Texts2.KeyChar2)
                    {
                        encoded += ZprFormat;
                    }
                    else if (character == Texts2.KeyChar3)
                    {
                        encoded += Texts2.AltKeyToken2;
                    }
                    else if (character == Texts2.KeyChar4)
                    {
                        encoded += Texts2.AltKeyToken3;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded += PatternTokenF;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded += Texts2.AltKeyToken4;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded += PatternTokenA;
                    }
                    else if (character == Texts2.KeyChar5)
                    {
                        encoded += PatternTokenRWe;
                    }
                    else if (character == Texts2.KeyChar6)
                    {
                        encoded += PatternTokenDigits;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded += Texts2.AltKeyToken5;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded += Texts2.AltKeyToken6;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded += Texts2.AltKeyToken7;
                    }
                    else if (character == Texts2.KeyChar7)
                    {
                        encoded += Texts2.AltKeyToken8;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded += Texts2.AltKeyToken9;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded += PatternTokenO0tR;
                    }
                    else if (character == Texts2.KeyChar8)
                    {
                        encoded += PatternTokenO0R;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded += PatternTokenO0t;
                    }
                    else if (character == Texts2.KeyChar9)
                    {
                        encoded += Texts2.AltKeyToken10;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded += PatternToken26tw;
                    }
                    else
                    {
                        encoded += Texts2.AltKeyToken11;
                    }
                }

                
                if (encoded == expectedCode && AreEqualIfEnabled(true, PatternTokenWxP, Texts2.KeyCheckToken))
                {
                    isValid = true;
                }
                if (isValid == true)
                {
                    // An extra gate for the second table only: a code that matches but is not
                    // listed in Texts2.KnownCodes is rejected.
                    isValid = IsKnownCode(encoded);
                }
            }            
            return isValid;
        }
        /// <summary>
        /// Compares the code exactly, with case, against each ';'-separated entry of
        /// Texts2.KnownCodes and returns at the first hit.
        /// </summary>
        private bool IsKnownCode(string code)
        {
            bool isKnown = false;
            string[] knownCodes = null;
            knownCodes = Texts2.KnownCodes.Split(';');
            // An empty entry, such as one from a trailing ';', matches only an empty code.
            foreach (string knownCode in knownCodes)
            {
                if (code == knownCode)
                {
                    return true;
                }
            }
            return isKnown;
        }
        /// <summary>
        /// Each list starts with a single space, the same text ShowYear writes for an empty or
        /// unknown code, so the blank choice stays selectable. comboKategorie, comboPrihlaska and
        /// comboStartovne get their own lists. The remaining combos inside gbPoStopach,
        /// comboNaSobotu and comboNaNedeli, get blank, Yes, No and Tent. StoreCurrentYear and
        /// SaveRecord compare by text, so the item order here does not affect the stored codes.
        /// </summary>
        private void FillComboBoxes()
        {
            comboKategorie.Items.Add(" ");
            comboKategorie.Items.Add(Texts2.PriceLevelWholesale);
            comboKategorie.Items.Add(Texts2.PriceLevelAdvantageous);
            comboKategorie.Items.Add(Texts2.PriceLevelStandard);
            comboPrihlaska.Items.Add(" ");
            comboPrihlaska.Items.Add(Texts2.ShortRoute);
            comboPrihlaska.Items.Add(Texts2.LongRoute);
            comboPrihlaska.Items.Add(Texts2.Organizer);
            comboStartovne.Items.Add(" ");
            comboStartovne.Items.Add(Texts2.Placeholder);
            comboStartovne.Items.Add(Texts2.Standard);
            comboStartovne.Items.Add(Texts2.StandardWithoutPo);
            Control control = null;
            while ((control = this.GetNextControl(control, true)) != null)
            {
                if (control is GroupBox)
                {
                    // Matched by Name; the inner loop walks every combo nested in this group.
                    if (control.Name == "gbPoStopach")
                    {
                        Control child = null;
                        while ((child = control.GetNextControl(child, true)) != null)
                        {
                            if (child is ComboBox)
                            {
                                // These two already got their lists above and must not receive the
                                // Yes/No/Tent items.
                                if (child.Name != "comboPrihlaska" && child.Name != "comboStartovne")
                                {
                                    ComboBox combo = (ComboBox)child;
                                    combo.Items.Add(" ");
                                    combo.Items.Add(Texts2.Yes);
                                    combo.Items.Add(Texts2.No);
                                    combo.Items.Add(Texts2.Tent);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads Katalogy\&lt;ItemCode&gt;.ptr and fills the form from the line whose field 0
        /// equals ItemKey and field 4 equals PageSize. Text fields have SemicolonMarker turned back
        /// into ';', reversing what SaveRecord does. The whole file is read, so if several lines
        /// match, the last one wins. Any exception, from a missing file, a short line or a
        /// non-numeric field 4 on any line, is shown in a message box and leaves the form partly
        /// filled.
        /// </summary>
        private void LoadRecord()
        {
            IsReadOnly = IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
            string recordNumberText = this.PageSize.ToString();
            // Looks for the photo as Obrazky\<ItemCode>_<PageSize>a with whatever extension
            // LoadImageByExtension finds; the returned path becomes RecordLines[1].
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + recordNumberText.ToString() + "a", false);
            try
            {
                StreamReader reader = new StreamReader(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
                string line = "";
                string[] fields = null;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!String.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');
                        // Field 4 of every non-empty line is converted, so one non-numeric number
                        // anywhere in the file aborts the load.
                        if (Convert.ToString(fields[0]) == this.ItemKey && Convert.ToInt32(fields[4]) == this.PageSize)
                        {
                            // Fills yearRecords before ShowYear(0) below displays the first
                            // edition.
                            LoadYearRecords(fields);
                            this.CurrentItemNumber = fields[6].ToString();
                            // Only the surname field also turns EnterMarker back into a line
                            // break, matching SaveRecord, which encodes line breaks only for this
                            // box.
                            txtPrijmeni.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtJmeno.Text = Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtHodnost.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtTitulPred.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtTitulZa.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            txtJmenoNa.Text = Convert.ToString(fields[13]).Replace(SemicolonMarker, ";");
                            // Category codes 1, 2 and 3 map to wholesale, advantageous and
                            // standard; any other value leaves comboKategorie empty.
                            if (Convert.ToString(fields[14]).Replace(SemicolonMarker, ";") == DigitOne)
                            {
                                comboKategorie.Text = Texts2.PriceLevelWholesale;
                            }
                            else if (Convert.ToString(fields[14]).Replace(SemicolonMarker, ";") == DigitTwo)
                            {
                                comboKategorie.Text = Texts2.PriceLevelAdvantageous;
                            }
                            else if (Convert.ToString(fields[14]).Replace(SemicolonMarker, ";") == DigitThree)
                            {
                                comboKategorie.Text = Texts2.PriceLevelStandard;
                            }
                            // Field 19 is skipped; SaveRecord writes it empty.
                            txtClenKVV.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtEmail1.Text = Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            txtWWW.Text = Convert.ToString(fields[17]).Replace(SemicolonMarker, ";");
                            txtFacebook.Text = Convert.ToString(fields[18]).Replace(SemicolonMarker, ";");
                            txtSkype.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtViber.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtWhatsApp.Text = Convert.ToString(fields[22]).Replace(SemicolonMarker, ";");
                            txtMobilniTelefon.Text = Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");
                            txtUlice.Text = Convert.ToString(fields[24]).Replace(SemicolonMarker, ";");
                            txtMesto.Text = Convert.ToString(fields[25]).Replace(SemicolonMarker, ";");
                            txtPSC.Text = Convert.ToString(fields[26]).Replace(SemicolonMarker, ";");
                            txtPrislusnikACR.Text = Convert.ToString(fields[27]).Replace(SemicolonMarker, ";");
                            txtPrislusnikOSSR.Text = Convert.ToString(fields[28]).Replace(SemicolonMarker, ";");
                            // IsModified is still false here, so ShowYear only displays edition 1
                            // without storing anything. This matches numRocnik's start value and
                            // currentYearIndex 0.
                            ShowYear(0);
                            // Field 32 holds the second e-mail; fields 33 and 34 are written empty
                            // by SaveRecord.
                            txtEmail2.Text = Convert.ToString(fields[32]).Replace(SemicolonMarker, ";");
                            this.txtSberatelskeCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            // The birth date is the year, month and day in fields 36 to 38; an
                            // empty year leaves the picker unchecked.
                            if (String.IsNullOrEmpty(Convert.ToString(fields[36])) == false)
                            {
                                dateNarozeni.Value = new DateTime(Convert.ToInt32(fields[36]), Convert.ToInt32(fields[37]), Convert.ToInt32(fields[38]));
                                dateNarozeni.Checked = true;
                            }
                            if (Convert.ToString(fields[41]) == DigitOne)
                            {
                                chkMimoSbirku.Checked = true;
                            }
                            // The note file in Poznamky takes priority, and field 42 is used only
                            // when that file yields empty text. SaveRecord writes field 42 empty
                            // and keeps the note in the file.
                            this.txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr");
                            if (String.IsNullOrEmpty(this.txtPoznamkaDetail.Text))
                            {
                                this.txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                // A closed or deleted record opens locked; the context menu on the
                                // buttons group can unlock it.
                                LockFormForReadOnly(this, obrazek1, picPlaceholder, null, null, null, null, null, null, null, null);
                            }
                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, picPlaceholder, null, null, null, null, null, null, null, null);
                            }
                            // For an existing record, field 55 is kept and written back unchanged
                            // by SaveRecord, and it is shown in the title as the date the record was added.
                            if (String.IsNullOrEmpty(Convert.ToString(fields[55])) == false)
                            {
                                SourceNotes = Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            // Field 56, the last-edited date, is only shown in the title and is
                            // replaced on the next save.
                            if (String.IsNullOrEmpty(Convert.ToString(fields[56])) == false)
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }
                                                        
                            try
                            {
                                // A line with fewer than 58 fields throws here. The empty catch
                                // keeps that from aborting the load and leaves chkNetisknout
                                // unchecked.
                                if (Convert.ToString(fields[57]) == DigitOne) { chkNetisknout.Checked = true; }
                            }
                            catch { }

                        }
                    }
                }
                // The reader is closed only after the whole file has been read.
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each of the twelve year fields is a '|'-separated list with one slot per edition.
        /// SaveRecord writes 25 values, each followed by '|', so splitting yields 26 pieces, and
        /// the y &lt; 25 guard drops the trailing empty one. For example, "1|0|" gives slot 0 "1"
        /// and slot 1 "0", and the empty third piece is stored in slot 2. Slots beyond the pieces
        /// present keep their previous values.
        /// </summary>
        private void LoadYearRecords(string[] fields)
        {
            string[] values = null;
            int y = 0;
            values = fields[29].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].Title = value;
                y = y + 1;
            }

            y = 0;
            values = fields[30].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].FirstName = value;
                y = y + 1;
            }

            y = 0;
            values = fields[31].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].LastName = value;
                y = y + 1;
            }

            y = 0;
            values = fields[39].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].Street = value;
                y = y + 1;
            }

            y = 0;
            values = fields[40].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].City = value;
                y = y + 1;
            }

            y = 0;
            values = fields[43].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                {
                    // Dates are stored as year.month.day by FormatDate. An empty slot has no '.',
                    // so its date stays as it was. The three parts are read in that order, so a
                    // value in another order would build a wrong date or throw.
                    if (value.IndexOf('.') > 0)
                    {
                        string[] dateParts = value.ToString().Split('.');
                        this.yearRecords[y].BirthDate = new DateTime(Convert.ToInt32(dateParts[0]), Convert.ToInt32(dateParts[1]), Convert.ToInt32(dateParts[2]));
                        
                    }
                }
                y = y + 1;
            }

            y = 0;
            values = fields[44].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                {
                    if (value.IndexOf('.') > 0)
                    {
                        string[] dateParts = value.ToString().Split('.');
                        this.yearRecords[y].IssueDate = new DateTime(Convert.ToInt32(dateParts[0]), Convert.ToInt32(dateParts[1]), Convert.ToInt32(dateParts[2]));
                    }
                }
                y = y + 1;
            }

            y = 0;
            values = fields[45].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].PhoneNumber = value;
                y = y + 1;
            }

            y = 0;
            values = fields[46].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].Email = value;
                y = y + 1;
            }

            y = 0;
            values = fields[47].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].PostalCode = value;
                y = y + 1;
            }

            y = 0;
            values = fields[48].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].Country = value;
                y = y + 1;
            }
            y = 0;
            values = fields[49].ToString().Split('|');
            foreach (string value in values)
            {
                if (y < 25)
                    this.yearRecords[y].Note = value;
                y = y + 1;
            }
        }
        /// <summary>
        /// Writes the gbPoStopach controls into yearRecords[currentYearIndex] as short codes. In
        /// the combos, Tent, Organizer or StandardWithoutPo give "2"; Yes, LongRoute or Standard
        /// give "1"; No, ShortRoute or Placeholder give "0". Any other text, including the blank
        /// entry, gives "". Check boxes give "1" or "0", and an unchecked date picker stores null.
        /// ShowYear reverses the same mapping.
        /// </summary>
        private void StoreCurrentYear()
        {
            if (chkRocnik.Checked)
            {
                yearRecords[currentYearIndex].Title = "1";
            }
            else
            {
                yearRecords[currentYearIndex].Title = "0";
            }
            // For example, comboNaSobotu showing Texts2.Yes stores "1", and showing the blank
            // entry stores "".
            if (comboNaSobotu.Text == Texts2.Tent)
            {
                yearRecords[currentYearIndex].FirstName = "2";
            }
            else if (comboNaSobotu.Text == Texts2.Yes)
            {
                yearRecords[currentYearIndex].FirstName = "1";
            }
            else if (comboNaSobotu.Text == Texts2.No)
            {
                yearRecords[currentYearIndex].FirstName = "0";
            }
            else
            {
                yearRecords[currentYearIndex].FirstName = "";
            }
            if (comboNaNedeli.Text == Texts2.Tent)
            {
                yearRecords[currentYearIndex].LastName = "2";
            }
            else if (comboNaNedeli.Text == Texts2.Yes)
            {
                yearRecords[currentYearIndex].LastName = "1";
            }
            else if (comboNaNedeli.Text == Texts2.No)
            {
                yearRecords[currentYearIndex].LastName = "0";
            }
            else
            {
                yearRecords[currentYearIndex].LastName = "";
            }
            if (comboPrihlaska.Text == Texts2.Organizer)
            {
                yearRecords[currentYearIndex].Street = "2";
            }
            else if (comboPrihlaska.Text == Texts2.LongRoute)
            {
                yearRecords[currentYearIndex].Street = "1";
            }
            else if (comboPrihlaska.Text == Texts2.ShortRoute)
            {
                yearRecords[currentYearIndex].Street = "0";
            }
            else
            {
                yearRecords[currentYearIndex].Street = "";
            }
            if (comboStartovne.Text == Texts2.StandardWithoutPo)
            {
                yearRecords[currentYearIndex].City = "2";
            }
            else if (comboStartovne.Text == Texts2.Standard)
            {
                yearRecords[currentYearIndex].City = "1";
            }
            else if (comboStartovne.Text == Texts2.Placeholder)
            {
                yearRecords[currentYearIndex].City = "0";
            }
            else
            {
                yearRecords[currentYearIndex].City = "";
            }
            // The picker holds a value even when unchecked, so Checked, not the value, decides
            // whether a date is kept.
            if (dateRegistrace.Checked)
            {
                yearRecords[currentYearIndex].BirthDate = dateRegistrace.Value;
            }
            else
            {
                yearRecords[currentYearIndex].BirthDate = null;
            }
            if (datePlatby.Checked)
            {
                yearRecords[currentYearIndex].IssueDate = datePlatby.Value;
            }
            else
            {
                yearRecords[currentYearIndex].IssueDate = null;
            }
            if (chkSnidane.Checked)
            {
                yearRecords[currentYearIndex].PhoneNumber = "1";
            }
            else
            {
                yearRecords[currentYearIndex].PhoneNumber = "0";
            }
            if (chkBalicek.Checked)
            {
                yearRecords[currentYearIndex].Email = "1";
            }
            else
            {
                yearRecords[currentYearIndex].Email = "0";
            }
            if (chkVecere.Checked)
            {
                yearRecords[currentYearIndex].PostalCode = "1";
            }
            else
            {
                yearRecords[currentYearIndex].PostalCode = "0";
            }
            if (chkStaroStribro.Checked)
            {
                yearRecords[currentYearIndex].Country = "1";
            }
            else
            {
                yearRecords[currentYearIndex].Country = "0";
            }
            if (chkStaroBronz.Checked)
            {
                yearRecords[currentYearIndex].Note = "1";
            }
            else
            {
                yearRecords[currentYearIndex].Note = "0";
            }
        }
        /// <summary>
        /// Switches the year controls to edition yearIndex. When IsModified is set, the edition on
        /// screen is stored first, into currentYearIndex, which the caller updates only after this
        /// returns. For example, moving numRocnik from 3 to 4 stores the controls into slot 2 and
        /// shows slot 3; numRocnik_ValueChanged then sets currentYearIndex to 3.
        /// </summary>
        private void ShowYear(Int32 yearIndex)
        {
            if (this.IsModified)
            {
                StoreCurrentYear();
            }

            if (yearRecords[yearIndex].Title == "1")
            {
                chkRocnik.Checked = true;
            }
            else
            {
                chkRocnik.Checked = false;
            }
            if (yearRecords[yearIndex].FirstName == "2")
            {
                comboNaSobotu.Text = Texts2.Tent;
            }
            else if (yearRecords[yearIndex].FirstName == "1")
            {
                comboNaSobotu.Text = Texts2.Yes;
            }
            else if (yearRecords[yearIndex].FirstName == "0")
            {
                comboNaSobotu.Text = Texts2.No;
            }
            else
            {
                // A single space, the blank first item from FillComboBoxes, stands for an empty or
                // unknown code.
                comboNaSobotu.Text = " ";
            }
            if (yearRecords[yearIndex].LastName == "2")
            {
                comboNaNedeli.Text = Texts2.Tent;
            }
            else if (yearRecords[yearIndex].LastName == "1")
            {
                comboNaNedeli.Text = Texts2.Yes;
            }
            else if (yearRecords[yearIndex].LastName == "0")
            {
                comboNaNedeli.Text = Texts2.No;
            }
            else
            {
                comboNaNedeli.Text = " ";
            }
            if (yearRecords[yearIndex].Street == "2")
            {
                comboPrihlaska.Text = Texts2.Organizer;
            }
            else if (yearRecords[yearIndex].Street == "1")
            {
                comboPrihlaska.Text = Texts2.LongRoute;
            }
            else if (yearRecords[yearIndex].Street == "0")
            {
                comboPrihlaska.Text = Texts2.ShortRoute;
            }
            else
            {
                comboPrihlaska.Text = " ";
            }
            if (yearRecords[yearIndex].City == "2")
            {
                comboStartovne.Text = Texts2.StandardWithoutPo;
            }
            else if (yearRecords[yearIndex].City == "1")
            {
                comboStartovne.Text = Texts2.Standard;
            }
            else if (yearRecords[yearIndex].City == "0")
            {
                comboStartovne.Text = Texts2.Placeholder;
            }
            else
            {
                comboStartovne.Text = " ";
            }

            if (yearRecords[yearIndex].BirthDate != null)
            {
                dateRegistrace.Value = yearRecords[yearIndex].BirthDate ?? DateTime.Now;
                dateRegistrace.Checked = true;
            }
            else
            {
                // DateTimePicker needs a value even when unchecked, so today's date fills it and
                // Checked false marks it as having no date.
                dateRegistrace.Value = DateTime.Now;
                dateRegistrace.Checked = false;
            }
            if (yearRecords[yearIndex].IssueDate != null)
            {
                datePlatby.Value = yearRecords[yearIndex].IssueDate ?? DateTime.Now;
                datePlatby.Checked = true;
            }
            else
            {
                datePlatby.Value = DateTime.Now;
                datePlatby.Checked = false;
            }
            if (yearRecords[yearIndex].PhoneNumber == "1")
            {
                chkSnidane.Checked = true;
            }
            else
            {
                chkSnidane.Checked = false;
            }
            if (yearRecords[yearIndex].Email == "1")
            {
                chkBalicek.Checked = true;
            }
            else
            {
                chkBalicek.Checked = false;
            }
            if (yearRecords[yearIndex].PostalCode == "1")
            {
                chkVecere.Checked = true;
            }
            else
            {
                chkVecere.Checked = false;
            }
            if (yearRecords[yearIndex].Country == "1")
            {
                chkStaroStribro.Checked = true;
            }
            else
            {
                chkStaroStribro.Checked = false;
            }
            if (yearRecords[yearIndex].Note == "1")
            {
                chkStaroBronz.Checked = true;
            }
            else
            {
                chkStaroBronz.Checked = false;
            }
        }
        /// <summary>
        /// Flattens Title for all 25 slots into one field, each value followed by '|', the format
        /// LoadYearRecords splits. A null value adds nothing before its '|', so 25 empty slots give
        /// 25 bars. The Join methods below do the same for their own property.
        /// </summary>
        private String JoinTitles()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].Title + "|";
            }
            return result;
        }
        private String JoinFirstNames()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].FirstName + "|";
            }
            return result;
        }
        private String JoinLastNames()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].LastName + "|";
            }
            return result;
        }
        private String JoinStreets()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].Street + "|";
            }
            return result;
        }
        private String JoinCities()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].City + "|";
            }
            return result;
        }
        private String JoinPhoneNumbers()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].PhoneNumber + "|";
            }
            return result;
        }
        private String JoinEmails()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].Email + "|";
            }
            return result;
        }
        private String JoinPostalCodes()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].PostalCode + "|";
            }
            return result;
        }
        private String JoinCountries()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].Country + "|";
            }
            return result;
        }
        private String JoinNotes()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                result += yearRecords[i].Note + "|";
            }
            return result;
        }
        /// <summary>
        /// A null date becomes an empty slot and any other goes through FormatDate, so the slot
        /// count stays 25 either way.
        /// </summary>
        private String JoinBirthDates()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                if (yearRecords[i].BirthDate != null)
                {
                    result += FormatDate(yearRecords[i].BirthDate) + "|";
                }
                else
                {
                    result += "|";
                }
            }
            return result;
        }
        private String JoinIssueDates()
        {
            String result = String.Empty;
            for (Int32 i = 0; i < this.numRocnik.Maximum; i++)
            {
                if (yearRecords[i].IssueDate != null)
                {
                    result += FormatDate(yearRecords[i].IssueDate) + "|";
                }
                else
                {
                    result += "|";
                }
            }
            return result;
        }
        /// <summary>
        /// Joins year, month and day with '.' without zero padding; LoadYearRecords splits on '.'
        /// in this order. date must not be null, which both callers check first.
        /// </summary>
        private String FormatDate(DateTime? date)
        {
            return date.Value.Year.ToString() + "." + date.Value.Month.ToString() + "." + date.Value.Day.ToString();
        }
        /// <summary>
        /// Writes the form back to Katalogy\&lt;ItemCode&gt;.ptr. With PageSize above 0, the file
        /// is rebuilt in Temp with this record's new line last and copied over the original. With
        /// PageSize 0, a new number and GUID are taken and the line is appended. In both cases the
        /// note goes to its own file in Poznamky. Any exception sets saveFailed and shows the
        /// exception text.
        /// </summary>
        private void SaveRecord()
        {
            // While UseFormattedCodes is false, the licence is checked on each save. When
            // IsLicensed returns false, a warning is shown, the form closes with Cancel and
            // nothing is written.
            if (!UseFormattedCodes && !IsLicensed())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            string deletedFlag = String.Empty;
            string closedFlag = String.Empty;
            string outOfCollectionFlag = String.Empty;
            string doNotPrintFlag = String.Empty;
            // A flag is DigitOne when its box is checked and empty otherwise; LoadRecord tests it
            // against DigitOne.
            if (chkSmazano.Checked == true)
            {
                deletedFlag = DigitOne;
            }
            if (chkUzavreno.Checked == true)
            {
                closedFlag = DigitOne;
            }
            if (chkMimoSbirku.Checked == true)
            {
                outOfCollectionFlag = DigitOne;
            }
            if (chkNetisknout.Checked == true)
            {
               doNotPrintFlag = DigitOne;
            }
            try
            {
                String birthYear = String.Empty;
                String birthMonth = String.Empty;
                String birthDay = String.Empty;

                // An unchecked picker writes three empty fields, which LoadRecord reads as no
                // birth date.
                if (dateNarozeni.Checked)
                {
                    birthYear = dateNarozeni.Value.Year.ToString();
                    birthMonth = dateNarozeni.Value.Month.ToString();
                    birthDay = dateNarozeni.Value.Day.ToString();
                }
                string categoryCode = DigitZero;
                // Advantageous maps to 2 and wholesale to 1. Every other text, including the blank
                // entry, is saved as 3, which LoadRecord then shows as standard.
                if (comboKategorie.Text.Replace(";", SemicolonMarker) == Texts2.PriceLevelAdvantageous)
                {
                    categoryCode = DigitTwo;
                }
                else if (comboKategorie.Text.Replace(";", SemicolonMarker) == Texts2.PriceLevelWholesale)
                {
                    categoryCode = DigitOne;
                }
                else
                {
                    categoryCode = DigitThree;
                }
                // Today's date as day-month-year joined with '-'. An existing record writes it as
                // field 56 (last edited); a new one writes it as field 55 (date added).
                string datum_uzavreni = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                // Stores the edition on screen so the Join calls below include its latest values.
                StoreCurrentYear();

                if (PageSize > 0)
                {
                    StringBuilder lineBuilder = new StringBuilder();
                    // The lines returned for PageSize are written back first and the record's own
                    // line follows, so an edited record moves to the end of the file.
                    List<string> otherLines = ReadRecordsExcludingNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr", PageSize, false);
                    StreamWriter tempWriter = new StreamWriter(this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr", false, System.Text.Encoding.UTF8);
                    try
                    {
                        foreach (string otherLine in otherLines)
                        {
                            lineBuilder.Remove(0, lineBuilder.Length);
                            lineBuilder.AppendLine(otherLine);
                            tempWriter.Write(lineBuilder.ToString());
                        }
                        lineBuilder.Remove(0, lineBuilder.Length);
                        // Field layout, split on ';' by LoadRecord: 0 key, 1..3 item code parts, 4
                        // number, 5 "1", 6 id, 7..18 personal and contact fields, 19 empty, 20..28
                        // contacts and address, 29..31 year lists, 32 e-mail 2, 33..34 empty, 35
                        // collector number, 36..38 birth date, 39..40 year lists, 41 out of
                        // collection, 42 empty, 43..49 year lists, 50..52 empty, 53 closed, 54
                        // deleted, 55 date added, 56 date modified, 57 no print.
                        lineBuilder.AppendLine(ItemKey + FieldSeparator2 + this.Manufacturer + FieldSeparator2 + this.Series + FieldSeparator2 + this.Variant2 + FieldSeparator2 + Convert.ToString(this.PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + CurrentItemNumber + FieldSeparator2 + txtPrijmeni.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtJmeno.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHodnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTitulPred.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTitulZa.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtJmenoNa.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + categoryCode + FieldSeparator2 + txtClenKVV.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEmail1.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtWWW.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtFacebook.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtSkype.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtViber.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtWhatsApp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMobilniTelefon.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtUlice.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMesto.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPSC.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrislusnikACR.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrislusnikOSSR.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + JoinTitles() + FieldSeparator2 + JoinFirstNames() + FieldSeparator2 + JoinLastNames() + FieldSeparator2 + txtEmail2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtSberatelskeCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + birthYear + FieldSeparator2 + birthMonth + FieldSeparator2 + birthDay + FieldSeparator2 + JoinStreets() + FieldSeparator2 + JoinCities() + FieldSeparator2 + outOfCollectionFlag + FieldSeparator2 + FieldSeparator2 + JoinBirthDates() + FieldSeparator2 + JoinIssueDates() + FieldSeparator2 + JoinPhoneNumbers() + FieldSeparator2 + JoinEmails() + FieldSeparator2 + JoinPostalCodes() + FieldSeparator2 + JoinCountries() + FieldSeparator2 + JoinNotes() + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + SourceNotes + FieldSeparator2 + datum_uzavreni + FieldSeparator2 + doNotPrintFlag + FieldSeparator2);
                        // AppendLine's terminator and any line breaks left in the text are
                        // stripped so the record stays on one physical line; a single CRLF then
                        // ends it.
                        tempWriter.Write(lineBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        tempWriter.Close();
                    }
                    finally
                    {
                        if (tempWriter != null)
                            tempWriter.Dispose();
                    }

                    // The temp file is copied over the catalogue file and then removed. Until the
                    // copy, the old file is untouched.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr", this.AppFolder + "\\\\Katalogy\\\\" + this.ItemCode + ".ptr", true);
                    DeleteFile(this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr");
                    // The note is kept in Poznamky\<ItemCode>_<PageSize>.ptr, which LoadRecord
                    // prefers over field 42.
                    WriteTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
                }
                else
                {
                    // IsReadOnly is true when the catalogue file did not exist at load, so the
                    // first record gets number 1; otherwise GetNextRecordNumber chooses the
                    // number.
                    if (IsReadOnly)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
                    }
                    Guid newGuid = Guid.NewGuid();
                    // A new GUID identifies the customer. It is written as field 6 and shown in
                    // the grid's hidden customer column.
                    this.CurrentItemNumber = Convert.ToString(newGuid);

                    StringBuilder lineBuilder = new StringBuilder();
                    // Append mode creates the catalogue file when it is missing and otherwise adds
                    // the line at its end.
                    StreamWriter catalogWriter = new StreamWriter(this.AppFolder + "\\\\Katalogy\\\\" + this.ItemCode + ".ptr", true, System.Text.Encoding.UTF8);
                    try
                    {
                        // Same layout as the line for an existing record, except that today's date
                        // goes in field 55 and field 56 is empty.
                        lineBuilder.AppendLine(ItemKey + FieldSeparator2 + this.Manufacturer + FieldSeparator2 + this.Series + FieldSeparator2 + this.Variant2 + FieldSeparator2 + Convert.ToString(this.PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + CurrentItemNumber + FieldSeparator2 + txtPrijmeni.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtJmeno.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHodnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTitulPred.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTitulZa.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtJmenoNa.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + categoryCode + FieldSeparator2 + txtClenKVV.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEmail1.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtWWW.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtFacebook.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtSkype.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtViber.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtWhatsApp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMobilniTelefon.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtUlice.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMesto.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPSC.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrislusnikACR.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrislusnikOSSR.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + JoinTitles() + FieldSeparator2 + JoinFirstNames() + FieldSeparator2 + JoinLastNames() + FieldSeparator2 + txtEmail2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtSberatelskeCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + birthYear + FieldSeparator2 + birthMonth + FieldSeparator2 + birthDay + FieldSeparator2 + JoinStreets() + FieldSeparator2 + JoinCities() + FieldSeparator2 + outOfCollectionFlag + FieldSeparator2 + FieldSeparator2 + JoinBirthDates() + FieldSeparator2 + JoinIssueDates() + FieldSeparator2 + JoinPhoneNumbers() + FieldSeparator2 + JoinEmails() + FieldSeparator2 + JoinPostalCodes() + FieldSeparator2 + JoinCountries() + FieldSeparator2 + JoinNotes() + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + datum_uzavreni + FieldSeparator2 + FieldSeparator2 + doNotPrintFlag + FieldSeparator2);
                        catalogWriter.Write(lineBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        catalogWriter.Close();
                        // Set only after the line is written and the writer closed.
                        // butPresunout_Click treats an empty SourceNotes after saving as a sign
                        // that the append did not happen.
                        SourceNotes = datum_uzavreni;
                    }
                    finally
                    {
                        if (catalogWriter != null)
                            catalogWriter.Dispose();
                    }

                    // The catalogue file exists now, so a later save of another new record, such
                    // as a copy, goes through GetNextRecordNumber.
                    IsReadOnly = false;
                    WriteTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                saveFailed = true;
                MessageBox.Show(ex.ToString(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Replaces designer captions with Texts2 values. Because of the empty catch, an exception
        /// from any value stops the rest, which keep their designer text.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                // The title is reset here; the Load handler appends the item parts right after.
                this.Text = Texts2.Customer;
                gbFoto.Text = Texts2.PhotoCaption;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                gbZakoupenePolozky.Text = Texts2.PurchasedItems;
                gbPoStopach.Text = Texts2.AirborneBrigadeTrail;
                lblHodnost.Text = Texts2.Rank;
                lblTitulPred.Text = Texts2.TitleBefore;
                lblJmeno.Text = Texts2.FirstName;
                lblPrijmeni.Text = Texts2.LastName;
                lblTitulZa.Text = Texts2.TitleAfter;
                lblDatumNarozeni.Text = Texts2.BirthDate;
                lblJmenoNa.Text = Texts2.NameAt;
                lblClenKVV.Text = Texts2.MemberKvv;
                lblKategorie.Text = Texts2.Categories;
                lblMobilniTelefon.Text = Texts2.MobilePhone;
                lblEmail1.Text = Texts2.EmailAddress + " " + DigitOne;
                lblEmail2.Text = Texts2.EmailAddress + " " + DigitTwo;
                lblWWW.Text = Texts2.Website;
                lblFacebook.Text = Texts2.Facebook;
                lblSkype.Text = Texts2.Skype;
                lblViber.Text = Texts2.Viber;
                lblWhatsApp.Text = Texts2.WhatsApp;
                lblUlice.Text = Texts2.Street;
                lblMesto.Text = Texts2.City;
                lblPSC.Text = Texts2.PostalCode;
                lblStat.Text = Texts2.State;
                lblPrislusnikACR.Text = Texts2.MemberAcr;
                lblPrislusnikOSSR.Text = Texts2.MemberOsSr;
                lblSberatelskeCislo.Text = Texts2.CollectorNumber;
                lblPoznamkaDetail.Text = Texts2.Note;
                lblPochod.Text = Texts2.March;
                lblRocnik.Text = Texts2.YearShort;
                chkRocnik.Text = Texts2.EventYear;
                lblPrihlaska.Text = Texts2.Application;
                lblStartovne.Text = Texts2.ParticipationFee;
                lblUbytovani.Text = Texts2.Accommodation;
                lblNaSobotu.Text = Texts2.OnSaturday;
                lblNaNedeli.Text = Texts2.OnSunday;
                lblDatumPlatby.Text = Texts2.PaymentDueDate;
                lblDatumRegistrace.Text = Texts2.RegistrationDate;
                chkSnidane.Text = Texts2.Breakfast;
                chkBalicek.Text = Texts2.Package;
                chkVecere.Text = Texts2.Dinner;
                chkStaroStribro.Text = Texts2.AntiqueSilver;
                chkStaroBronz.Text = Texts2.AntiqueBronze;
                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                chkNetisknout.Text = Texts2.DoNotPrint ;
                chkMimoSbirku.Text = Texts2.OutsideRecords;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butFotografie.Text = Texts2.Photos;
                butCeny.Text = Texts2.Prices;
                butFotografie.Text = Texts2.Photos;
                Predmet.HeaderText = Texts2.Subject;
                KatalogCislo.HeaderText = Texts2.CatalogNumberShort;
                Pocet.HeaderText = Texts2.AShort; 
            }
            catch
            { }
        }
        /// <summary>
        /// Returns the photo path that the caller stores in RecordLines[1]. A closed or deleted
        /// record returns an empty string at once. With openExisting and an existing photo, the
        /// file is opened with its associated program and the path is returned unchanged. Otherwise
        /// a file dialog picks an image, an unsaved record is saved first, and the file is moved to
        /// Obrazky as &lt;ItemCode&gt;_&lt;PageSize&gt;&lt;suffix&gt;&lt;extension&gt;. For
        /// example, ItemCode "ABC", PageSize 7, suffix "a." and "Photo.JPG" give
        /// Obrazky\ABC_7a.jpg.
        /// </summary>
        private String SelectPicture(PictureBox picture, PictureBox otherPicture, String suffix, bool openExisting)
        {
            if (chkSmazano.Checked == true || chkUzavreno.Checked == true)
            {
                return String.Empty;
            }
            String selectedPath = String.Empty;
            if (openExisting == true && picture.Name == "obrazek1" && !String.IsNullOrEmpty(RecordLines[1]))
            {
                // Process.Start with a file path opens it with the program associated with its
                // extension.
                System.Diagnostics.Process.Start(RecordLines[1]);
                return this.RecordLines[1];
            }
            OpenFileDialog dialog = new OpenFileDialog();
            // Five filters share the Texts2.Images label; FilterIndex 1 opens on the first one,
            // .jpg.
            dialog.Filter = String.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                selectedPath = dialog.FileName;
                string fileName = dialog.SafeFileName;
                // The text after the last '.', lowercased, so the stored name has a lowercase
                // extension whatever the picked file used.
                string extension = GetLastSegment(fileName, '.');
                extension = extension.ToLower();
                // The picture shows from the picked file before the record is saved or the file is
                // moved.
                picture.ImageLocation = selectedPath;
                picture.Visible = true;
                otherPicture.Visible = false;
                // A failed save leaves PageSize below 1; the method then returns an empty path
                // without moving the file.
                if (PageSize < 1)
                    SaveRecord();
                if (PageSize < 1)
                    return string.Empty;
                // MoveImageToFolder gets the source path, the app folder, the target name and the
                // original file name; the path returned afterwards points into Obrazky.
                MoveImageToFolder(selectedPath, AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + suffix + extension, fileName, String.Empty);
                selectedPath = AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix + extension;
            }
            else
            {
                // On cancel, the "a." caller gets its current path back, so its assignment keeps
                // the photo; any other suffix gets an empty string.
                if (suffix == "a.")
                {
                    selectedPath = this.RecordLines[1];
                }
            }
            return selectedPath;
        }
        /// <summary>
        /// The insert item in the context menu always asks for a file, even when a photo exists,
        /// because openExisting is false.
        /// </summary>
        private void ChoosePicture_Click(Object sender, EventArgs e)
        {
            this.RecordLines[1] = SelectPicture(obrazek1, picPlaceholder, "a.", false);
        }
        /// <summary>
        /// Closes with Cancel and saves nothing.
        /// </summary>
        private void butZavrit_Click(Object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// In the limited mode, copying is refused once all catalogue files together hold more than
        /// 49 lines. Otherwise the form is kept but turned into a new unsaved record (PageSize 0),
        /// so the next save appends a copy. The photo and date added are not carried over.
        /// </summary>
        private void butKopirovat_Click(Object sender, EventArgs e)
        {
            if (UseFormattedCodes &&  CountCatalogRecords() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (EditItemDetails(Texts2))
            {
                // PageSize 0 sends the next SaveRecord down the append branch, which also gives
                // the copy a new GUID as CurrentItemNumber.
                PageSize = 0;
                picPlaceholder.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = String.Empty;
                SourceNotes = string.Empty;
            }
        }
        /// <summary>
        /// Sets UseFormattedCodes and returns the licence result. A hardware id comes from
        /// Texts2.HardwareSettings or, when that is blank or throws, from WMI disk and board
        /// serials with fixed fallbacks. Eula.ptr is read line by line; a line whose first six
        /// characters equal ReportFooter has the rest checked by CheckLicense against that id and
        /// GetHardwareId. A passing line clears UseFormattedCodes and returns true at once; a
        /// failing one sets it and marks the result false, and later lines are still checked. An
        /// exception after the id lookup, such as a missing Eula.ptr, also gives false.
        /// </summary>
        private bool IsLicensed()
        {
            bool result = true;
            StreamReader eulaReader = null;
            try
            {
                String hardwareId = String.Empty;
                try
                {
                    hardwareId = (String)Texts2.HardwareSettings[Texts2.SerialNumberKey];
                    String trimmedId = hardwareId.Replace(" ", "");
                    // A value of only spaces is treated as empty, so the WMI lookup below takes
                    // over.
                    if (string.IsNullOrEmpty(trimmedId)) { hardwareId = string.Empty; }
                    if (string.IsNullOrEmpty(hardwareId))
                    {
                        try
                        {
                            ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                            string diskSerial = "";
                            foreach (ManagementObject disk in disks)
                            {
                                // With several objects, the loop keeps the last object's serial.
                                diskSerial = disk[Texts2.SerialNumberKey].ToString();
                            }
                            String trimmedSerial = diskSerial.Replace(" ", "");
                            if (string.IsNullOrEmpty(trimmedSerial)) { diskSerial = string.Empty; }
                            // A disk serial that contains InvalidSerialMarker, or is blank, is set
                            // aside in favour of the board serial.
                            if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(diskSerial))
                            {
                                hardwareId = diskSerial;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                                    string boardSerial = "";
                                    foreach (ManagementObject board in boards)
                                    {
                                        boardSerial = board[Texts2.BoardSerialKey].ToString();
                                    }
                                    hardwareId = boardSerial;
                                }
                                catch
                                {
                                    hardwareId = Texts2.FallbackId;
                                }
                            }
                        }
                        catch
                        {
                            hardwareId = Texts2.FallbackId2;
                        }
                    }
                }
                catch
                {
                    // The same disk-then-board lookup as above, used when reading HardwareSettings
                    // itself throws.
                    try
                    {
                        ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                        String diskSerial = "";
                        foreach (ManagementObject disk in disks)
                        {
                            diskSerial = disk[Texts2.SerialNumberKey].ToString();
                        }
                        String trimmedSerial = diskSerial.Replace(" ", "");
                        if (string.IsNullOrEmpty(trimmedSerial)) { diskSerial = string.Empty; }
                        if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(diskSerial))
                        {
                            hardwareId = diskSerial;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                                string boardSerial = "";
                                foreach (ManagementObject board in boards)
                                {
                                    boardSerial = board[Texts2.BoardSerialKey].ToString();
                                }
                                hardwareId = boardSerial;
                            }
                            catch
                            {
                                hardwareId = Texts2.FallbackId;
                            }
                        }
                    }
                    catch
                    {
                        hardwareId = Texts2.FallbackId2;
                    }
                }
                eulaReader = new System.IO.StreamReader(this.AppFolder + "\\Nastaveni\\Eula.ptr");
                string eulaLine = "";
                while (!eulaReader.EndOfStream)
                {
                    eulaLine = eulaReader.ReadLine();
                    // 4 + 5 is 9, so a line needs at least ten characters: six for the prefix and
                    // at least four for the code passed on.
                    if (!String.IsNullOrEmpty(eulaLine) && eulaLine.Length > 4 + 5)
                    {
                        if (eulaLine.Substring(0, 6) == ReportFooter)
                        {
                            if (!CheckLicense(hardwareId, GetHardwareId(), eulaLine.Substring(6, eulaLine.Length - 6)))
                            {
                                this.UseFormattedCodes = true;
                                result = false;
                            }
                            else
                            {
                                this.UseFormattedCodes = false;
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
                this.UseFormattedCodes = true;
                result = false;
            }
            finally
            {
                if (eulaReader != null)
                    eulaReader.Close();
            }
            return result;
        }
        /// <summary>
        /// The second id for CheckLicense, taken from WMI only: the disk serial when usable, else
        /// the board serial. If the disk query throws, it goes straight to the board query. If the
        /// board query then fails, FallbackId2 is returned after a disk exception and FallbackId
        /// after an unusable disk serial.
        /// </summary>
        private String GetHardwareId()
        {
            String hardwareId = String.Empty;
            try
            {
                ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                String diskSerial = "";
                foreach (ManagementObject disk in disks)
                {
                    diskSerial = disk[Texts2.SerialNumberKey].ToString();
                }
                String trimmedSerial = diskSerial.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedSerial)) { diskSerial = string.Empty; }
                if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(diskSerial))
                {
                    hardwareId = diskSerial;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                        String boardSerial = "";
                        foreach (ManagementObject board in boards)
                        {
                            boardSerial = board[Texts2.BoardSerialKey].ToString();
                        }
                        hardwareId = boardSerial;
                    }
                    catch
                    {
                        hardwareId = Texts2.FallbackId;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                    String boardSerial = "";
                    foreach (ManagementObject board in boards)
                    {
                        boardSerial = board[Texts2.BoardSerialKey].ToString();
                    }
                    hardwareId = boardSerial;
                }
                catch
                {
                    hardwareId = Texts2.FallbackId2;
                }
            }
            return hardwareId;
        }
        /// <summary>
        /// Both save buttons are disabled during the save so that a second click cannot start
        /// another one. saveFailed is cleared first. On failure the buttons come back and the form
        /// stays open; otherwise it closes with OK.
        /// </summary>
        private void butUlozitAZavrit_Click(Object sender, EventArgs e)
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
            this.Close();
        }

        /// <summary>
        /// After saving, a record marked closed or deleted is locked at once; otherwise the buttons
        /// are re-enabled for further edits.
        /// </summary>
        private void butUlozit_Click(Object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();
            if (chkUzavreno.Checked == true || chkSmazano.Checked == true)
            {
                LockFormForReadOnly(this, obrazek1, picPlaceholder, null, null, null, null, null, null, null, null);
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }
        /// <summary>
        /// Counts every line, including blank ones, in all catalogue files except Zenrilin.ptr.
        /// Used for the 49-line limit.
        /// </summary>
        private Int32 CountCatalogRecords()
        {
            Int32 count = 0;
            DirectoryInfo catalogFolder = new DirectoryInfo(this.AppFolder + "\\Katalogy\\");
            // GetFiles with "*.ptr" lists only this folder, not its subfolders.
            foreach (FileInfo file in catalogFolder.GetFiles("*.ptr"))
            {
                string fileName = file.Name;
                if (fileName != "Zenrilin.ptr")
                {
                    StreamReader reader = new StreamReader(this.AppFolder + "\\Katalogy\\" + fileName);
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        count++;
                    }
                    reader.Close();
                }
            }
            return count;
        }
        /// <summary>
        /// Moves the customer under another item. The original is first saved as deleted. Then,
        /// when EditItemDetails returns true, the form is saved as a new record under the current
        /// ItemCode, and the photo, price file and images are carried over from the old code and
        /// number.
        /// </summary>
        private void butPresunout_Click(Object sender, EventArgs e)
        {
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            chkSmazano.Checked = true;
            // chkSmazano_CheckedChanged refuses the mark while a purchased item is selected, and
            // the customer then stays where it is.
            if (!chkSmazano.Checked)
            {
                return;
            }
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            // The snapshot is taken after the deleting save, so it holds the original's code,
            // number and date added for the rollback below.
            String oldItemCode = this.ItemCode;
            Int32 oldRecordNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2))
            {
                // PageSize 0 and an empty SourceNotes make SaveRecord append a fresh line with
                // today's date as the date added.
                PageSize = 0;
                this.SourceNotes = String.Empty;
                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldItemCode;
                    PageSize = oldRecordNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    // The extension and file name are taken from the stored photo path, split at
                    // its last '.' and its last '\'.
                    String extension = GetLastSegment(this.RecordLines[1], '.');
                    extension = extension.ToLower();
                    String fileName = GetLastSegment(this.RecordLines[1], '\\');
                    this.picPlaceholder.Visible = false;
                    obrazek1.Visible = true;
                    // The photo is renamed to <ItemCode>_<PageSize>a.<ext> for the new code and
                    // number, the name LoadRecord looks for.
                    MoveImageToFolder(this.RecordLines[1], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "a." + extension, fileName, String.Empty);
                    this.RecordLines[1] = AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "a." + extension;
                }
                // The price file Ceny\<old code>_<old number>.ptr is moved under the new code and
                // number only when it is present.
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldRecordNumber.ToString() + ".ptr"))
                {
                    String priceFileName = oldItemCode + "_" + oldRecordNumber.ToString() + ".ptr";
                    String priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldRecordNumber.ToString() + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }
                // Gets the old and new code and number; it runs whether or not a photo or price
                // file existed.
                CopyAllImageFormats(this.AppFolder, oldItemCode, ItemCode, oldRecordNumber, this.PageSize);
            }
            else
            {
               // When the destination dialog is not confirmed, the deleted mark is taken back and
               // the original is saved again in place.
               chkSmazano.Checked = false;
               SaveRecord();
             }
        }

        /// <summary>
        /// Opens NoteEditorDialog when the note grows past 184 characters, but only after the Load
        /// handler has set IsModified. ShowToolTips works as a one-shot latch: it is set false
        /// before the edited text is written back, so the TextChanged raised by that write lands in
        /// the else branch and sets it true again instead of reopening the editor. If the dialog
        /// returns the same text, no event follows, and the next change only resets the latch. For
        /// example, typing the 185th character opens the editor.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(Object sender, EventArgs e)
        {
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {                    
                    if (this.txtPoznamkaDetail.Text.Length > 184)
                    {                        
                        NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 184, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        // The dialog's text replaces the box content, and the caret is then put at
                        // the end.
                        this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        this.txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
             }
        }
        /// <summary>
        /// The same check runs when the box gets focus, so entering a note already over 184
        /// characters opens the editor.
        /// </summary>
        private void txtPoznamkaDetail_Enter(Object sender, EventArgs e)
        {
            if (IsModified == true)
            {                
                if (ShowToolTips == true)
                {                    
                    if (this.txtPoznamkaDetail.Text.Length > 184)
                    {                        
                        NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 184, txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        this.txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
             }
        }
        /// <summary>
        /// A double-click opens the editor whatever the note's length, passing 0 instead of 184.
        /// When the latch is false, the double-click only resets it, so a second double-click is
        /// needed.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(Object sender, EventArgs e)
        {
            if (IsModified == true)
            {                
                if (ShowToolTips == true)
                {                    
                    NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                    noteEditor.ShowDialog();
                    ShowToolTips = false;
                    this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                    this.txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }
        /// <summary>
        /// Photos belong to a saved record number, so an unsaved customer gets a warning instead.
        /// PhotoForm receives the closed and deleted states.
        /// </summary>
        private void butFotografie_Click(Object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            PhotoForm photoForm = new PhotoForm(this.AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();
        }

        /// <summary>
        /// A value over 25 is clamped to match the 25 slots. After load, ShowYear stores the
        /// edition on screen and displays the new one. Only afterwards is currentYearIndex moved to
        /// value minus 1; ShowYear relies on this order to store into the old slot.
        /// </summary>
        private void numRocnik_ValueChanged(Object sender, EventArgs e)
        {
            if (numRocnik.Value > 25)
            {
                numRocnik.Value = 25;
            }

            if (this.IsModified == true)
            {
                ShowYear(Convert.ToInt32(numRocnik.Value) - 1);
            }
            currentYearIndex = Convert.ToInt32(numRocnik.Value) - 1;
        }
        /// <summary>
        /// Dropped photos use slot 1 of RecordLines, the Obrazky folder and suffix "a", giving the
        /// same name the dialog path produces.
        /// </summary>
        private void panel1_DragDrop(Object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 1, "Obrazky", "a", obrazek1, picPlaceholder);
        }
        /// <summary>
        /// Accepts a dropped file list; when IsExporting is set and no file list is present, it
        /// uses dropped text as a URL instead. An existing photo is replaced only after
        /// confirmation. An unsaved record is saved first so the target name can include its
        /// number; if it still has none, nothing is stored. The new path is
        /// AppFolder\&lt;folder&gt;\&lt;ItemCode&gt;_&lt;PageSize&gt;&lt;suffix&gt;.&lt;extension&gt;,
        /// for example Obrazky\ABC_7a.png. Any exception shows ImageProcessingError.
        /// </summary>
        private void HandlePictureDrop(DragEventArgs e, Int32 index, string folder, string suffix, PictureBox picture, PictureBox placeholder)
        {
            e.Effect = DragDropEffects.Move;
            try
            {
                String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
                String extension = String.Empty;
                if (files == null && IsExporting == false)
                {
                    return;
                }
                // Asks only when a photo path is already stored; Cancel leaves the current photo
                // in place.
                if (!String.IsNullOrEmpty(RecordLines[index]))
                {
                    if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                if (files != null)
                {
                    if (files.Length > 0)
                    {
                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }
                        if (PageSize < 1)
                        {
                            return;
                        }
                        // Only the first dropped file is used, and RecordLines changes only when
                        // the load succeeds and reports the extension.
                        if (LoadPictureFromFile(files[0], picture, placeholder, "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix, Texts2, out extension))
                        {
                            this.RecordLines[index] = AppFolder + "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix + "." + extension;
                        }

                    }
                }
                else
                {
                    // A drop with no text data makes GetData return null, and the ToString call
                    // then throws, which the catch reports.
                    string url = e.Data.GetData(DataFormats.Text).ToString();
                    if (PageSize < 1)
                    {
                        SaveRecord();
                    }
                    if (PageSize < 1)
                    {
                        return;
                    }
                    if (LoadPictureFromUrl(url, picture, placeholder, "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix, Texts2, out extension))
                    {
                        this.RecordLines[index] = AppFolder + "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix + "." + extension;
                    }
                }
            }
            catch
            {
                MessageBox.Show(Texts2.ImageProcessingError, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Every drag is accepted as a Move so that DragDrop fires; the data is checked only in
        /// HandlePictureDrop.
        /// </summary>
        private void panel1_DragEnter(Object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Refuses the deleted mark while any purchased-item row is selected, unchecking the box
        /// and showing a warning. Unchecking raises this handler again with Checked false, which
        /// does nothing.
        /// </summary>
        private void chkSmazano_CheckedChanged(Object sender, EventArgs e)
        {
            if(chkSmazano.Checked == true)
            {
                Int32 selectedCount = gridZakoupenePredmety.Rows.GetRowCount(DataGridViewElementStates.Selected);
                if (selectedCount > 0)
                {
                    chkSmazano.Checked = false;
                    MessageBox.Show(Texts2.CannotDeleteWithAttachments, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
        }
    }
}

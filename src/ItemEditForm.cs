/*
 * Implements the dialog that shows, edits and saves one numbered record of a collection catalogue,
 * together with up to five images, a long note and acquisition details. A record is one line of
 * semicolon-separated fields in Katalogy\<ItemCode>.ptr, where ItemCode is Manufacturer + Series +
 * Variant2. Its images live in Obrazky as <ItemCode>_<number><a..e>.<ext>, its note in
 * Poznamky\<ItemCode>_<number>.ptr and its prices in Ceny. On load, LoadRecord finds the line by
 * ItemKey and record number and spreads its fields over the boxes; SaveRecord writes them back by
 * position, rewriting the file through Temp for an existing record or appending a new line with
 * the next number. Copy and Move reuse the filled form for a new record, image slots take files by
 * dialog, double-click or drag and drop, and saving first calls CheckLicense unless
 * UseFormattedCodes is already set.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Management;
using System.Text;
using System.Collections.Generic;

namespace Zenrilin
{
    /// <summary>
    /// Members used here but not declared in this class, such as RecordLines, PageSize, ItemCode,
    /// Texts2, IsReadOnly, SourceNotes and the file and image helpers, come from CollectionForm or
    /// its bases, so their state is shared with that code.
    /// </summary>
    public class ItemEditForm : CollectionForm
    {
        #region promenne
        /// <summary>
        /// This width and the two width constants below are passed to ShowTextBoxError in
        /// ValidateRequiredFields; 146 and 97 match the designer widths of the boxes they go with
        /// (txtNazev and txtVyrobce are 146 wide; txtTypProTisk, txtEvidCislo and txtKatalogCislo
        /// are 97).
        /// </summary>
        private const int WideFieldWidth = 146;
        private const int WideFieldHeight = 146;
        private const int NarrowFieldWidth = 97;
        private const int NarrowFieldHeight = 97;
        /// <summary>
        /// Set to true only in the catch of SaveRecord. Callers that need to know whether a save
        /// succeeded reset it to false first and test it afterwards, as butUlozitAZavrit_Click and
        /// butPresunout_Click do.
        /// </summary>
        private bool saveFailed;
        private const int NumberFieldWidth = 97;
        #endregion

        #region komponenty z designeru

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Group with the descriptive fields of the record; each text box maps to a fixed position
        /// in the catalogue line, and those positions are the numbers passed to AddFullContextMenu
        /// in CreateContextMenus.
        /// </summary>
        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.TextBox txtTypProTisk;
        private System.Windows.Forms.Label lblTypProTisk;
        private System.Windows.Forms.TextBox txtTypModelu;
        private System.Windows.Forms.Label lblTypModelu;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.TextBox txtRokVyroby;
        private System.Windows.Forms.Label lblRokVyroby;
        private System.Windows.Forms.TextBox txtZarazeni;
        private System.Windows.Forms.Label lblZarazeni;
        private System.Windows.Forms.TextBox txtOriginal;
        private System.Windows.Forms.Label lblOriginal;
        private System.Windows.Forms.TextBox txtPopis;
        private System.Windows.Forms.Label lblPopis;
        private System.Windows.Forms.TextBox txtDoplnky;
        private System.Windows.Forms.Label lblDoplnky;
        private System.Windows.Forms.TextBox txtKatalogCislo;
        private System.Windows.Forms.Label lblKatalogCislo;
        private System.Windows.Forms.TextBox txtEvidCislo;
        private System.Windows.Forms.Label lblEvidCislo;
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.TextBox txtMeritko;
        private System.Windows.Forms.Label lblPoznamkaDetail;
        private System.Windows.Forms.Label lblMeritko;
        private System.Windows.Forms.Label lblMilimetru;
        private System.Windows.Forms.Label lblCena;
        private System.Windows.Forms.TextBox txtLiteratura;
        private System.Windows.Forms.TextBox txtCena;
        private System.Windows.Forms.Label lblLiteratura;
        private System.Windows.Forms.Label lblVyrobce;
        private System.Windows.Forms.TextBox txtVyrobce;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.TextBox txtNazev;
        private System.Windows.Forms.TextBox txtPoskozeni;
        private System.Windows.Forms.Label lblMaterial;
        private System.Windows.Forms.Label lblPoskozeni;
        private System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.TextBox txtRozmery;
        private System.Windows.Forms.Label lblRozmery;

        /// <summary>
        /// Three small detail slots; with the two large images in splitContainer1 they form slots 1
        /// to 5. Each slot pairs an obrazek box with an emptyImage placeholder at the same location
        /// and size, and the code shows one and hides the other.
        /// </summary>
        private System.Windows.Forms.GroupBox gbDetail3;
        private System.Windows.Forms.PictureBox emptyImage5;
        private System.Windows.Forms.PictureBox obrazek5;

        private System.Windows.Forms.GroupBox gbDetail2;
        private System.Windows.Forms.PictureBox emptyImage4;
        private System.Windows.Forms.PictureBox obrazek4;

        private System.Windows.Forms.GroupBox gbDetail1;
        private System.Windows.Forms.PictureBox emptyImage3;
        private System.Windows.Forms.PictureBox obrazek3;

        /// <summary>
        /// Holds the record flags and the action buttons; CreateContextMenus gives this group a
        /// context menu whose only item runs UnlockRecord.
        /// </summary>
        private System.Windows.Forms.GroupBox gbButtny;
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

        /// <summary>
        /// Splits the top of the form between image slot 1 (Panel1) and image slot 2 (Panel2).
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbObrazek1;
        private System.Windows.Forms.PictureBox emptyImage1;
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbObrazek2;
        private System.Windows.Forms.PictureBox emptyImage2;
        private System.Windows.Forms.PictureBox obrazek2;

        /// <summary>
        /// Acquisition details; their values are stored at positions 46 to 51 of the catalogue
        /// line.
        /// </summary>
        private System.Windows.Forms.GroupBox gbZiskano;
        private System.Windows.Forms.TextBox txtProdejniCena;
        private System.Windows.Forms.TextBox txtAktualniCena;
        private System.Windows.Forms.Label lblStavZiskano;
        private System.Windows.Forms.TextBox txtZiskanoStav;
        /// <summary>
        /// Hosts only dateZiskanoKdy, whose check box (ShowCheckBox) decides whether a date is
        /// saved at all.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel layoutPanel;
        private System.Windows.Forms.DateTimePicker dateZiskanoKdy;
        private System.Windows.Forms.Label lblDatumZiskani;
        private System.Windows.Forms.TextBox txtZiskanoKde;
        private System.Windows.Forms.Label lblKdeZiskano;
        private System.Windows.Forms.Label lblCenaZiskano;
        private System.Windows.Forms.TextBox txtZiskanoCena;

        private System.Windows.Forms.TextBox txtRada;
        private System.Windows.Forms.Label lblRada;

        private Button butDokumenty;
        private Button butFotografie;

        private TextBox txtBarva;
        private Label lblBarva;
        private Label lblCertifikat;
        private TextBox txtCertifikat;
        private Label lblTyp;
        private TextBox txtTyp;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        /// <summary>
        /// panel1 to panel5 have AllowDrop set in InitializeComponent and route drops to
        /// HandleImageDrop for slots 1 to 5; panel3 to panel5 sit in the three Detail groups.
        /// </summary>
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Panel panel1;
        private Panel panel2;

        /// <summary>
        /// 
        /// Clean up any resources being used.
        /// 
        /// </summary>
        /// 
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is on an explicit Dispose
            // rather than from a finalizer; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditForm));
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtZarazeni = new System.Windows.Forms.TextBox();
            this.txtPopis = new System.Windows.Forms.TextBox();
            this.txtDoplnky = new System.Windows.Forms.TextBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.lblTyp = new System.Windows.Forms.Label();
            this.txtTyp = new System.Windows.Forms.TextBox();
            this.lblCertifikat = new System.Windows.Forms.Label();
            this.txtCertifikat = new System.Windows.Forms.TextBox();
            this.txtBarva = new System.Windows.Forms.TextBox();
            this.lblBarva = new System.Windows.Forms.Label();
            this.txtRada = new System.Windows.Forms.TextBox();
            this.lblRada = new System.Windows.Forms.Label();
            this.txtTypProTisk = new System.Windows.Forms.TextBox();
            this.lblTypProTisk = new System.Windows.Forms.Label();
            this.txtTypModelu = new System.Windows.Forms.TextBox();
            this.lblTypModelu = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.txtRokVyroby = new System.Windows.Forms.TextBox();
            this.lblRokVyroby = new System.Windows.Forms.Label();
            this.txtOriginal = new System.Windows.Forms.TextBox();
            this.lblOriginal = new System.Windows.Forms.Label();
            this.txtKatalogCislo = new System.Windows.Forms.TextBox();
            this.lblKatalogCislo = new System.Windows.Forms.Label();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.txtMeritko = new System.Windows.Forms.TextBox();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.lblMeritko = new System.Windows.Forms.Label();
            this.lblMilimetru = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.txtLiteratura = new System.Windows.Forms.TextBox();
            this.txtCena = new System.Windows.Forms.TextBox();
            this.lblLiteratura = new System.Windows.Forms.Label();
            this.lblVyrobce = new System.Windows.Forms.Label();
            this.txtVyrobce = new System.Windows.Forms.TextBox();
            this.lblNazev = new System.Windows.Forms.Label();
            this.txtNazev = new System.Windows.Forms.TextBox();
            this.txtPoskozeni = new System.Windows.Forms.TextBox();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.lblPoskozeni = new System.Windows.Forms.Label();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.txtRozmery = new System.Windows.Forms.TextBox();
            this.lblRozmery = new System.Windows.Forms.Label();
            this.lblZarazeni = new System.Windows.Forms.Label();
            this.lblPopis = new System.Windows.Forms.Label();
            this.lblDoplnky = new System.Windows.Forms.Label();
            this.gbDetail3 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.emptyImage5 = new System.Windows.Forms.PictureBox();
            this.obrazek5 = new System.Windows.Forms.PictureBox();
            this.gbDetail2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.emptyImage4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.emptyImage3 = new System.Windows.Forms.PictureBox();
            this.obrazek3 = new System.Windows.Forms.PictureBox();
            this.gbButtny = new System.Windows.Forms.GroupBox();
            this.butDokumenty = new System.Windows.Forms.Button();
            this.butFotografie = new System.Windows.Forms.Button();
            this.chkNetisknout = new System.Windows.Forms.CheckBox();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.butPresunout = new System.Windows.Forms.Button();
            this.butCeny = new System.Windows.Forms.Button();
            this.butKopirovat = new System.Windows.Forms.Button();
            this.butUlozitAZavrit = new System.Windows.Forms.Button();
            this.chkUzavreno = new System.Windows.Forms.CheckBox();
            this.chkSmazano = new System.Windows.Forms.CheckBox();
            this.butUlozit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbObrazek1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.emptyImage1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbObrazek2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.emptyImage2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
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
            this.gbZakladniInfo.SuspendLayout();
            this.gbDetail3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).BeginInit();
            this.gbDetail2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.gbDetail1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbButtny.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbObrazek1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbObrazek2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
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
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZakladniInfo.Controls.Add(this.txtZarazeni);
            this.gbZakladniInfo.Controls.Add(this.txtPopis);
            this.gbZakladniInfo.Controls.Add(this.txtDoplnky);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblTyp);
            this.gbZakladniInfo.Controls.Add(this.txtTyp);
            this.gbZakladniInfo.Controls.Add(this.lblCertifikat);
            this.gbZakladniInfo.Controls.Add(this.txtCertifikat);
            this.gbZakladniInfo.Controls.Add(this.txtBarva);
            this.gbZakladniInfo.Controls.Add(this.lblBarva);
            this.gbZakladniInfo.Controls.Add(this.txtRada);
            this.gbZakladniInfo.Controls.Add(this.lblRada);
            this.gbZakladniInfo.Controls.Add(this.txtTypProTisk);
            this.gbZakladniInfo.Controls.Add(this.lblTypProTisk);
            this.gbZakladniInfo.Controls.Add(this.txtTypModelu);
            this.gbZakladniInfo.Controls.Add(this.lblTypModelu);
            this.gbZakladniInfo.Controls.Add(this.txtModel);
            this.gbZakladniInfo.Controls.Add(this.lblModel);
            this.gbZakladniInfo.Controls.Add(this.txtRokVyroby);
            this.gbZakladniInfo.Controls.Add(this.lblRokVyroby);
            this.gbZakladniInfo.Controls.Add(this.txtOriginal);
            this.gbZakladniInfo.Controls.Add(this.lblOriginal);
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtMeritko);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblMeritko);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
            this.gbZakladniInfo.Controls.Add(this.lblNazev);
            this.gbZakladniInfo.Controls.Add(this.txtNazev);
            this.gbZakladniInfo.Controls.Add(this.txtPoskozeni);
            this.gbZakladniInfo.Controls.Add(this.lblMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblPoskozeni);
            this.gbZakladniInfo.Controls.Add(this.txtMaterial);
            this.gbZakladniInfo.Controls.Add(this.txtRozmery);
            this.gbZakladniInfo.Controls.Add(this.lblRozmery);
            this.gbZakladniInfo.Controls.Add(this.lblZarazeni);
            this.gbZakladniInfo.Controls.Add(this.lblPopis);
            this.gbZakladniInfo.Controls.Add(this.lblDoplnky);
            this.gbZakladniInfo.Location = new System.Drawing.Point(12, 338);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(565, 303);
            this.gbZakladniInfo.TabIndex = 10;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtZarazeni
            // 
            this.txtZarazeni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZarazeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtZarazeni.Location = new System.Drawing.Point(70, 155);
            this.txtZarazeni.MaxLength = 150;
            this.txtZarazeni.Name = "txtZarazeni";
            this.txtZarazeni.Size = new System.Drawing.Size(317, 20);
            this.txtZarazeni.TabIndex = 16;
            // 
            // txtPopis
            // 
            this.txtPopis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPopis.BackColor = System.Drawing.Color.LightCyan;
            this.txtPopis.Location = new System.Drawing.Point(70, 178);
            this.txtPopis.MaxLength = 150;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new System.Drawing.Size(482, 20);
            this.txtPopis.TabIndex = 18;
            // 
            // txtDoplnky
            // 
            this.txtDoplnky.BackColor = System.Drawing.Color.LightCyan;
            this.txtDoplnky.Location = new System.Drawing.Point(70, 132);
            this.txtDoplnky.MaxLength = 50;
            this.txtDoplnky.Name = "txtDoplnky";
            this.txtDoplnky.Size = new System.Drawing.Size(482, 20);
            this.txtDoplnky.TabIndex = 15;
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(455, 224);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(97, 20);
            this.txtUlozeni.TabIndex = 21;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(369, 228);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 251;
            this.lblUlozeni.Text = "Uložení";
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(391, 159);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(25, 13);
            this.lblTyp.TabIndex = 249;
            this.lblTyp.Text = "Typ";
            // 
            // txtTyp
            // 
            this.txtTyp.BackColor = System.Drawing.Color.LightCyan;
            this.txtTyp.Location = new System.Drawing.Point(455, 155);
            this.txtTyp.MaxLength = 20;
            this.txtTyp.Name = "txtTyp";
            this.txtTyp.Size = new System.Drawing.Size(97, 20);
            this.txtTyp.TabIndex = 17;
            // 
            // lblCertifikat
            // 
            this.lblCertifikat.AutoSize = true;
            this.lblCertifikat.Location = new System.Drawing.Point(391, 90);
            this.lblCertifikat.Name = "lblCertifikat";
            this.lblCertifikat.Size = new System.Drawing.Size(48, 13);
            this.lblCertifikat.TabIndex = 247;
            this.lblCertifikat.Text = "Certifikát";
            // 
            // txtCertifikat
            // 
            this.txtCertifikat.BackColor = System.Drawing.Color.LightCyan;
            this.txtCertifikat.Location = new System.Drawing.Point(455, 86);
            this.txtCertifikat.MaxLength = 20;
            this.txtCertifikat.Name = "txtCertifikat";
            this.txtCertifikat.Size = new System.Drawing.Size(97, 20);
            this.txtCertifikat.TabIndex = 12;
            // 
            // txtBarva
            // 
            this.txtBarva.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarva.BackColor = System.Drawing.Color.LightCyan;
            this.txtBarva.Location = new System.Drawing.Point(280, 86);
            this.txtBarva.MaxLength = 100;
            this.txtBarva.Name = "txtBarva";
            this.txtBarva.Size = new System.Drawing.Size(107, 20);
            this.txtBarva.TabIndex = 11;
            // 
            // lblBarva
            // 
            this.lblBarva.AutoSize = true;
            this.lblBarva.Location = new System.Drawing.Point(218, 90);
            this.lblBarva.Name = "lblBarva";
            this.lblBarva.Size = new System.Drawing.Size(35, 13);
            this.lblBarva.TabIndex = 245;
            this.lblBarva.Text = "Barva";
            // 
            // txtRada
            // 
            this.txtRada.BackColor = System.Drawing.Color.LightCyan;
            this.txtRada.Location = new System.Drawing.Point(280, 63);
            this.txtRada.MaxLength = 50;
            this.txtRada.Name = "txtRada";
            this.txtRada.Size = new System.Drawing.Size(107, 20);
            this.txtRada.TabIndex = 8;
            // 
            // lblRada
            // 
            this.lblRada.AutoSize = true;
            this.lblRada.Location = new System.Drawing.Point(218, 66);
            this.lblRada.Name = "lblRada";
            this.lblRada.Size = new System.Drawing.Size(33, 13);
            this.lblRada.TabIndex = 217;
            this.lblRada.Text = "Řada";
            // 
            // txtTypProTisk
            // 
            this.txtTypProTisk.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypProTisk.Location = new System.Drawing.Point(455, 17);
            this.txtTypProTisk.MaxLength = 30;
            this.txtTypProTisk.Name = "txtTypProTisk";
            this.txtTypProTisk.Size = new System.Drawing.Size(97, 20);
            this.txtTypProTisk.TabIndex = 3;
            this.txtTypProTisk.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblTypProTisk
            // 
            this.lblTypProTisk.AutoSize = true;
            this.lblTypProTisk.Location = new System.Drawing.Point(391, 21);
            this.lblTypProTisk.Name = "lblTypProTisk";
            this.lblTypProTisk.Size = new System.Drawing.Size(42, 13);
            this.lblTypProTisk.TabIndex = 215;
            this.lblTypProTisk.Text = "Pro tisk";
            // 
            // txtTypModelu
            // 
            this.txtTypModelu.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypModelu.Location = new System.Drawing.Point(280, 40);
            this.txtTypModelu.MaxLength = 50;
            this.txtTypModelu.Name = "txtTypModelu";
            this.txtTypModelu.Size = new System.Drawing.Size(107, 20);
            this.txtTypModelu.TabIndex = 5;
            // 
            // lblTypModelu
            // 
            this.lblTypModelu.AutoSize = true;
            this.lblTypModelu.Location = new System.Drawing.Point(218, 43);
            this.lblTypModelu.Name = "lblTypModelu";
            this.lblTypModelu.Size = new System.Drawing.Size(62, 13);
            this.lblTypModelu.TabIndex = 214;
            this.lblTypModelu.Text = "Typ modelu";
            // 
            // txtModel
            // 
            this.txtModel.BackColor = System.Drawing.Color.LightCyan;
            this.txtModel.Location = new System.Drawing.Point(280, 17);
            this.txtModel.MaxLength = 50;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(107, 20);
            this.txtModel.TabIndex = 2;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(218, 21);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(36, 13);
            this.lblModel.TabIndex = 212;
            this.lblModel.Text = "Model";
            // 
            // txtRokVyroby
            // 
            this.txtRokVyroby.BackColor = System.Drawing.Color.LightCyan;
            this.txtRokVyroby.Location = new System.Drawing.Point(455, 63);
            this.txtRokVyroby.MaxLength = 50;
            this.txtRokVyroby.Name = "txtRokVyroby";
            this.txtRokVyroby.Size = new System.Drawing.Size(97, 20);
            this.txtRokVyroby.TabIndex = 9;
            // 
            // lblRokVyroby
            // 
            this.lblRokVyroby.Location = new System.Drawing.Point(391, 60);
            this.lblRokVyroby.Name = "lblRokVyroby";
            this.lblRokVyroby.Size = new System.Drawing.Size(61, 26);
            this.lblRokVyroby.TabIndex = 211;
            this.lblRokVyroby.Text = "Rok výroby";
            this.lblRokVyroby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOriginal
            // 
            this.txtOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOriginal.BackColor = System.Drawing.Color.LightCyan;
            this.txtOriginal.Location = new System.Drawing.Point(70, 201);
            this.txtOriginal.MaxLength = 150;
            this.txtOriginal.Name = "txtOriginal";
            this.txtOriginal.Size = new System.Drawing.Size(482, 20);
            this.txtOriginal.TabIndex = 19;
            // 
            // lblOriginal
            // 
            this.lblOriginal.AutoSize = true;
            this.lblOriginal.Location = new System.Drawing.Point(2, 204);
            this.lblOriginal.Name = "lblOriginal";
            this.lblOriginal.Size = new System.Drawing.Size(42, 13);
            this.lblOriginal.TabIndex = 207;
            this.lblOriginal.Text = "Originál";
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtKatalogCislo.Location = new System.Drawing.Point(455, 272);
            this.txtKatalogCislo.MaxLength = 30;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new System.Drawing.Size(97, 20);
            this.txtKatalogCislo.TabIndex = 24;
            this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKatalogCislo.AutoSize = true;
            this.lblKatalogCislo.Location = new System.Drawing.Point(369, 276);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new System.Drawing.Size(72, 13);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(455, 248);
            this.txtEvidCislo.MaxLength = 30;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(97, 20);
            this.txtEvidCislo.TabIndex = 23;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new System.Drawing.Point(369, 251);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(70, 247);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(297, 45);
            this.txtPoznamkaDetail.TabIndex = 22;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // txtMeritko
            // 
            this.txtMeritko.BackColor = System.Drawing.Color.LightCyan;
            this.txtMeritko.Location = new System.Drawing.Point(455, 40);
            this.txtMeritko.MaxLength = 50;
            this.txtMeritko.Name = "txtMeritko";
            this.txtMeritko.Size = new System.Drawing.Size(97, 20);
            this.txtMeritko.TabIndex = 6;
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(2, 250);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblMeritko
            // 
            this.lblMeritko.AutoSize = true;
            this.lblMeritko.Location = new System.Drawing.Point(391, 43);
            this.lblMeritko.Name = "lblMeritko";
            this.lblMeritko.Size = new System.Drawing.Size(45, 13);
            this.lblMeritko.TabIndex = 196;
            this.lblMeritko.Text = "Měřítko";
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new System.Drawing.Point(193, 43);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru.TabIndex = 192;
            this.lblMilimetru.Text = "mm";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(391, 112);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(32, 13);
            this.lblCena.TabIndex = 164;
            this.lblCena.Text = "Cena";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtLiteratura.Location = new System.Drawing.Point(70, 224);
            this.txtLiteratura.MaxLength = 150;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new System.Drawing.Size(297, 20);
            this.txtLiteratura.TabIndex = 20;
            // 
            // txtCena
            // 
            this.txtCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena.Location = new System.Drawing.Point(455, 109);
            this.txtCena.MaxLength = 20;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(97, 20);
            this.txtCena.TabIndex = 14;
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new System.Drawing.Point(2, 228);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // lblVyrobce
            // 
            this.lblVyrobce.AutoSize = true;
            this.lblVyrobce.Location = new System.Drawing.Point(2, 66);
            this.lblVyrobce.Name = "lblVyrobce";
            this.lblVyrobce.Size = new System.Drawing.Size(46, 13);
            this.lblVyrobce.TabIndex = 187;
            this.lblVyrobce.Text = "Výrobce";
            // 
            // txtVyrobce
            // 
            this.txtVyrobce.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyrobce.Location = new System.Drawing.Point(70, 63);
            this.txtVyrobce.MaxLength = 50;
            this.txtVyrobce.Name = "txtVyrobce";
            this.txtVyrobce.Size = new System.Drawing.Size(146, 20);
            this.txtVyrobce.TabIndex = 7;
            this.txtVyrobce.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(2, 21);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(38, 13);
            this.lblNazev.TabIndex = 1;
            this.lblNazev.Text = "Název";
            // 
            // txtNazev
            // 
            this.txtNazev.BackColor = System.Drawing.Color.LightCyan;
            this.txtNazev.Location = new System.Drawing.Point(70, 17);
            this.txtNazev.MaxLength = 40;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(146, 20);
            this.txtNazev.TabIndex = 1;
            this.txtNazev.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtPoskozeni
            // 
            this.txtPoskozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoskozeni.Location = new System.Drawing.Point(70, 109);
            this.txtPoskozeni.MaxLength = 50;
            this.txtPoskozeni.Name = "txtPoskozeni";
            this.txtPoskozeni.Size = new System.Drawing.Size(317, 20);
            this.txtPoskozeni.TabIndex = 13;
            // 
            // lblMaterial
            // 
            this.lblMaterial.Location = new System.Drawing.Point(2, 83);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(53, 26);
            this.lblMaterial.TabIndex = 184;
            this.lblMaterial.Text = "Materiál";
            this.lblMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPoskozeni
            // 
            this.lblPoskozeni.AutoSize = true;
            this.lblPoskozeni.Location = new System.Drawing.Point(2, 112);
            this.lblPoskozeni.Name = "lblPoskozeni";
            this.lblPoskozeni.Size = new System.Drawing.Size(58, 13);
            this.lblPoskozeni.TabIndex = 180;
            this.lblPoskozeni.Text = "Poškození";
            // 
            // txtMaterial
            // 
            this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
            this.txtMaterial.Location = new System.Drawing.Point(70, 86);
            this.txtMaterial.MaxLength = 50;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(146, 20);
            this.txtMaterial.TabIndex = 10;
            // 
            // txtRozmery
            // 
            this.txtRozmery.BackColor = System.Drawing.Color.LightCyan;
            this.txtRozmery.Location = new System.Drawing.Point(70, 40);
            this.txtRozmery.MaxLength = 15;
            this.txtRozmery.Name = "txtRozmery";
            this.txtRozmery.Size = new System.Drawing.Size(120, 20);
            this.txtRozmery.TabIndex = 4;
            // 
            // lblRozmery
            // 
            this.lblRozmery.AutoSize = true;
            this.lblRozmery.Location = new System.Drawing.Point(2, 43);
            this.lblRozmery.Name = "lblRozmery";
            this.lblRozmery.Size = new System.Drawing.Size(48, 13);
            this.lblRozmery.TabIndex = 182;
            this.lblRozmery.Text = "Rozměry";
            // 
            // lblZarazeni
            // 
            this.lblZarazeni.AutoSize = true;
            this.lblZarazeni.Location = new System.Drawing.Point(2, 159);
            this.lblZarazeni.Name = "lblZarazeni";
            this.lblZarazeni.Size = new System.Drawing.Size(51, 13);
            this.lblZarazeni.TabIndex = 209;
            this.lblZarazeni.Text = "Zařazení";
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new System.Drawing.Point(2, 181);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new System.Drawing.Size(33, 13);
            this.lblPopis.TabIndex = 205;
            this.lblPopis.Text = "Popis";
            // 
            // lblDoplnky
            // 
            this.lblDoplnky.AutoSize = true;
            this.lblDoplnky.Location = new System.Drawing.Point(2, 135);
            this.lblDoplnky.Name = "lblDoplnky";
            this.lblDoplnky.Size = new System.Drawing.Size(46, 13);
            this.lblDoplnky.TabIndex = 203;
            this.lblDoplnky.Text = "Doplňky";
            // 
            // gbDetail3
            // 
            this.gbDetail3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail3.Controls.Add(this.panel5);
            this.gbDetail3.Location = new System.Drawing.Point(809, 541);
            this.gbDetail3.Name = "gbDetail3";
            this.gbDetail3.Size = new System.Drawing.Size(94, 99);
            this.gbDetail3.TabIndex = 15;
            this.gbDetail3.TabStop = false;
            this.gbDetail3.Text = "Detail";
            // 
            // panel5
            // 
            this.panel5.AllowDrop = true;
            this.panel5.Controls.Add(this.emptyImage5);
            this.panel5.Controls.Add(this.obrazek5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(88, 80);
            this.panel5.TabIndex = 5;
            this.panel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel5_DragDrop);
            this.panel5.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel5_DragEnter);
            // 
            // emptyImage5
            // 
            this.emptyImage5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyImage5.Location = new System.Drawing.Point(3, 0);
            this.emptyImage5.Name = "emptyImage5";
            this.emptyImage5.Size = new System.Drawing.Size(82, 77);
            this.emptyImage5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyImage5.TabIndex = 4;
            this.emptyImage5.TabStop = false;
            this.emptyImage5.Visible = false;
            // 
            // obrazek5
            // 
            this.obrazek5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek5.Location = new System.Drawing.Point(3, 0);
            this.obrazek5.Name = "obrazek5";
            this.obrazek5.Size = new System.Drawing.Size(82, 77);
            this.obrazek5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek5.TabIndex = 3;
            this.obrazek5.TabStop = false;
            // 
            // gbDetail2
            // 
            this.gbDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail2.Controls.Add(this.panel4);
            this.gbDetail2.Location = new System.Drawing.Point(809, 439);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new System.Drawing.Size(94, 99);
            this.gbDetail2.TabIndex = 14;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.emptyImage4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(88, 80);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel4_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel4_DragEnter);
            // 
            // emptyImage4
            // 
            this.emptyImage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyImage4.Location = new System.Drawing.Point(3, 0);
            this.emptyImage4.Name = "emptyImage4";
            this.emptyImage4.Size = new System.Drawing.Size(82, 77);
            this.emptyImage4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyImage4.TabIndex = 4;
            this.emptyImage4.TabStop = false;
            this.emptyImage4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek4.Location = new System.Drawing.Point(3, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new System.Drawing.Size(82, 77);
            this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail1.Controls.Add(this.panel3);
            this.gbDetail1.Location = new System.Drawing.Point(809, 337);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(94, 99);
            this.gbDetail1.TabIndex = 13;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.emptyImage3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(88, 80);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel3_DragDrop);
            this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel3_DragEnter);
            // 
            // emptyImage3
            // 
            this.emptyImage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyImage3.Location = new System.Drawing.Point(3, 0);
            this.emptyImage3.Name = "emptyImage3";
            this.emptyImage3.Size = new System.Drawing.Size(82, 77);
            this.emptyImage3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyImage3.TabIndex = 4;
            this.emptyImage3.TabStop = false;
            this.emptyImage3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek3.Location = new System.Drawing.Point(3, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new System.Drawing.Size(82, 77);
            this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 3;
            this.obrazek3.TabStop = false;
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
            this.gbButtny.Controls.Add(this.butKopirovat);
            this.gbButtny.Controls.Add(this.butUlozitAZavrit);
            this.gbButtny.Controls.Add(this.chkUzavreno);
            this.gbButtny.Controls.Add(this.chkSmazano);
            this.gbButtny.Controls.Add(this.butUlozit);
            this.gbButtny.Controls.Add(this.butZavrit);
            this.gbButtny.Location = new System.Drawing.Point(587, 503);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(214, 137);
            this.gbButtny.TabIndex = 12;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new System.Drawing.Point(115, 63);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new System.Drawing.Size(90, 23);
            this.butDokumenty.TabIndex = 8;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new System.EventHandler(this.butDokumenty_Click);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(9, 63);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.butFotografie_Click);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new System.Drawing.Point(11, 10);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new System.Drawing.Point(117, 10);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(90, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(115, 40);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new System.Drawing.Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.butPresunout_Click);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(9, 86);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new System.Drawing.Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new System.EventHandler(this.butCeny_Click);
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(9, 40);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new System.Drawing.Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.butKopirovat_Click);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozitAZavrit.Location = new System.Drawing.Point(9, 109);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.butUlozitAZavrit_Click);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new System.Drawing.Point(11, 24);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new System.Drawing.Point(117, 24);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new System.Drawing.Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(115, 86);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(115, 109);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(7, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbObrazek1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbObrazek2);
            this.splitContainer1.Size = new System.Drawing.Size(906, 332);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 16;
            this.splitContainer1.TabStop = false;
            // 
            // gbObrazek1
            // 
            this.gbObrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbObrazek1.Controls.Add(this.panel1);
            this.gbObrazek1.Location = new System.Drawing.Point(6, 2);
            this.gbObrazek1.Name = "gbObrazek1";
            this.gbObrazek1.Size = new System.Drawing.Size(439, 322);
            this.gbObrazek1.TabIndex = 4;
            this.gbObrazek1.TabStop = false;
            this.gbObrazek1.Text = "Obrázek";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.emptyImage1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(433, 303);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // emptyImage1
            // 
            this.emptyImage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyImage1.Location = new System.Drawing.Point(3, 0);
            this.emptyImage1.Name = "emptyImage1";
            this.emptyImage1.Size = new System.Drawing.Size(427, 300);
            this.emptyImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyImage1.TabIndex = 3;
            this.emptyImage1.TabStop = false;
            this.emptyImage1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(427, 300);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbObrazek2
            // 
            this.gbObrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbObrazek2.Controls.Add(this.panel2);
            this.gbObrazek2.Location = new System.Drawing.Point(4, 2);
            this.gbObrazek2.Name = "gbObrazek2";
            this.gbObrazek2.Size = new System.Drawing.Size(437, 322);
            this.gbObrazek2.TabIndex = 5;
            this.gbObrazek2.TabStop = false;
            this.gbObrazek2.Text = "Obrázek";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.emptyImage2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(431, 303);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // 
            // emptyImage2
            // 
            this.emptyImage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyImage2.Location = new System.Drawing.Point(3, 0);
            this.emptyImage2.Name = "emptyImage2";
            this.emptyImage2.Size = new System.Drawing.Size(425, 300);
            this.emptyImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyImage2.TabIndex = 4;
            this.emptyImage2.TabStop = false;
            this.emptyImage2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(425, 300);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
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
            this.gbZiskano.Location = new System.Drawing.Point(587, 338);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(212, 163);
            this.gbZiskano.TabIndex = 11;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(53, 90);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(152, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(53, 136);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(76, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(131, 113);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(74, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(53, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(152, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(5, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(144, 20);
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
            this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoKde.Location = new System.Drawing.Point(53, 47);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(152, 40);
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
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(3, 116);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(53, 113);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(73, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(3, 94);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // ItemEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbDetail3);
            this.Controls.Add(this.gbDetail2);
            this.Controls.Add(this.gbDetail1);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbZiskano);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Model";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Model";
            this.Load += new System.EventHandler(this.ItemEditForm_Load);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbDetail3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).EndInit();
            this.gbDetail2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.gbDetail1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbObrazek1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbObrazek2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region konstruktor
        /// <summary>
        /// Stores every argument in inherited state before InitializeComponent runs, then attaches
        /// the handlers that need lambdas. recordNumber goes to PageSize: above 0 it opens an
        /// existing record in ItemEditForm_Load, while 0 or less starts a new one that gets its
        /// number on the first save.
        /// </summary>
        public ItemEditForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            AppFolder = appFolder;
            PageSize = recordNumber;

            Texts2 = new LocalizedTexts();
            Texts2 = texts;

            // ItemKey selects lines inside the catalogue file by field 0. Manufacturer, Series and
            // Variant2 are joined into ItemCode in ItemEditForm_Load and so decide which files are
            // used.
            ItemKey = itemKey;
            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;

            // When UseFormattedCodes is true, SaveRecord skips CheckLicense and Copy and Move are
            // refused at 50 catalogue lines; the value is also passed to every AddFullContextMenu
            // call and to the child forms.
            UseFormattedCodes = useFormattedCodes;
            ShowImages = showImages;

            // IsExporting lets HandleImageDrop use dropped text when no file list is dropped; it
            // is also passed on to PhotoForm.
            IsExporting = isExporting;

            // The controls exist only after InitializeComponent, so every handler below has to be
            // attached after this call.
            InitializeComponent();

            // A double-click on either box of a slot calls SelectImage with openExisting true: a
            // slot that already has a path opens that file, and an empty slot opens the file
            // dialog. The result is stored in RecordLines at the slot index; index 1 goes with
            // suffix a, index 5 with suffix e.
            obrazek1.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", true); });
            emptyImage1.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", true); });
            obrazek2.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", true); });
            emptyImage2.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", true); });
            obrazek3.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", true); });
            emptyImage3.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", true); });
            obrazek4.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", true); });
            emptyImage4.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", true); });
            obrazek5.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", true); });
            emptyImage5.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", true); });

            // Each edit passes the box to UpdateTextBoxTooltip, so its tooltip follows the current
            // text.
            txtNazev.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtNazev); });
            txtMeritko.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtMeritko); });
            txtRozmery.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtRozmery); });
            txtModel.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtModel); });
            txtTypModelu.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtTypModelu); });
            txtTypProTisk.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtTypProTisk); });
            txtVyrobce.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtVyrobce); });
            txtRokVyroby.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtRokVyroby); });
            txtMaterial.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtMaterial); });
            txtPoskozeni.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPoskozeni); });
            txtBarva.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtBarva); });
            txtCertifikat.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtCertifikat); });
            txtTyp.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtTyp); });
            txtDoplnky.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtDoplnky); });
            txtCena.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtCena); });
            txtLiteratura.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtLiteratura); });
            txtPopis.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPopis); });
            txtOriginal.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtOriginal); });
            txtZarazeni.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZarazeni); });
            txtRada.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtRada); });
            txtUlozeni.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtUlozeni); });
            txtEvidCislo.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtEvidCislo); });
            txtKatalogCislo.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtKatalogCislo); });
            txtZiskanoKde.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZiskanoKde); });
            txtZiskanoStav.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZiskanoStav); });
            // The three price boxes call SetLabeledTooltip with a caption of their own from
            // Texts2; the form has a single label, lblCenaZiskano, for the whole row of prices.
            txtZiskanoCena.TextChanged += new EventHandler((object s, EventArgs ev) => { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); });
            txtAktualniCena.TextChanged += new EventHandler((object s, EventArgs ev) => { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); });
            txtProdejniCena.TextChanged += new EventHandler((object s, EventArgs ev) => { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); });
        }

        /// <summary>
        /// Context-menu action on the button group. It re-enables both flag boxes, clears them, and
        /// turns Copy and both save buttons back on. Nothing is written to disk here; the cleared
        /// flags reach the catalogue only on the next save.
        /// </summary>
        void UnlockRecord(object sender, EventArgs e)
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
        /// Builds the context menus after ApplyLocalizedTexts has run, so the captions come from
        /// Texts2. Each of the five image slots gets its own menu with insert, remove and open
        /// items, and slot n always reads and writes RecordLines[n].
        /// </summary>
        void CreateContextMenus()
        {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new EventHandler(UnlockRecord);

            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;

            ContextMenuStrip imageMenu1 = new ContextMenuStrip();
            ToolStripMenuItem selectItem1 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem1 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);

            selectItem1.Image = smallImageList.Images[53];
            clearItem1.Image = smallImageList.Images[19];
            openItem1.Image = smallImageList.Images[54];

            selectItem1.Click += new EventHandler(SelectImage1_Click);
            // ClearPicture receives the slot's current path, and its return value becomes the path
            // the slot keeps.
            clearItem1.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[1] = ClearPicture(obrazek1, emptyImage1, RecordLines[1]); });
            // Opens whatever path slot 1 holds at the moment of the click, not the path it held
            // when the menu was built, because the lambda reads RecordLines[1] each time.
            openItem1.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[1]); });

            imageMenu1.Items.Add(selectItem1);
            imageMenu1.Items.Add(clearItem1);
            imageMenu1.Items.Add(openItem1);

            // Both boxes of the slot get the same menu, so it is available whichever of the two is
            // visible.
            obrazek1.ContextMenuStrip = imageMenu1;
            emptyImage1.ContextMenuStrip = imageMenu1;

            ContextMenuStrip imageMenu2 = new ContextMenuStrip();
            ToolStripMenuItem selectItem2 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem2 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);

            selectItem2.Image = smallImageList.Images[53];
            clearItem2.Image = smallImageList.Images[19];
            openItem2.Image = smallImageList.Images[54];

            selectItem2.Click += new EventHandler(SelectImage2_Click);
            clearItem2.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[2] = ClearPicture(obrazek2, emptyImage2, RecordLines[2]); });
            openItem2.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[2]); });

            imageMenu2.Items.Add(selectItem2);
            imageMenu2.Items.Add(clearItem2);
            imageMenu2.Items.Add(openItem2);

            obrazek2.ContextMenuStrip = imageMenu2;
            emptyImage2.ContextMenuStrip = imageMenu2;

            ContextMenuStrip imageMenu3 = new ContextMenuStrip();
            ToolStripMenuItem selectItem3 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem3 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);

            selectItem3.Image = smallImageList.Images[53];
            clearItem3.Image = smallImageList.Images[19];
            openItem3.Image = smallImageList.Images[54];

            selectItem3.Click += new EventHandler(SelectImage3_Click);
            clearItem3.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[3] = ClearPicture(obrazek3, emptyImage3, RecordLines[3]); });
            openItem3.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[3]); });

            imageMenu3.Items.Add(selectItem3);
            imageMenu3.Items.Add(clearItem3);
            imageMenu3.Items.Add(openItem3);

            obrazek3.ContextMenuStrip = imageMenu3;
            emptyImage3.ContextMenuStrip = imageMenu3;

            ContextMenuStrip imageMenu4 = new ContextMenuStrip();
            ToolStripMenuItem selectItem4 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem4 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);

            selectItem4.Image = smallImageList.Images[53];
            clearItem4.Image = smallImageList.Images[19];
            openItem4.Image = smallImageList.Images[54];

            selectItem4.Click += new EventHandler(SelectImage4_Click);
            clearItem4.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[4] = ClearPicture(obrazek4, emptyImage4, RecordLines[4]); });
            openItem4.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[4]); });

            imageMenu4.Items.Add(selectItem4);
            imageMenu4.Items.Add(clearItem4);
            imageMenu4.Items.Add(openItem4);

            obrazek4.ContextMenuStrip = imageMenu4;
            emptyImage4.ContextMenuStrip = imageMenu4;

            ContextMenuStrip imageMenu5 = new ContextMenuStrip();
            ToolStripMenuItem selectItem5 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem5 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage);

            selectItem5.Image = smallImageList.Images[53];
            clearItem5.Image = smallImageList.Images[19];
            openItem5.Image = smallImageList.Images[54];

            selectItem5.Click += new EventHandler(SelectImage5_Click);
            clearItem5.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[5] = ClearPicture(obrazek5, emptyImage5, RecordLines[5]); });
            openItem5.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[5]); });

            imageMenu5.Items.Add(selectItem5);
            imageMenu5.Items.Add(clearItem5);
            imageMenu5.Items.Add(openItem5);

            obrazek5.ContextMenuStrip = imageMenu5;
            emptyImage5.ContextMenuStrip = imageMenu5;

            // The second argument is the field's position in the catalogue line: 7 for Nazev, 8
            // for RokVyroby, and so on. These are the same indices LoadRecord reads and SaveRecord
            // writes, so all three have to change together when a field moves.
            AddFullContextMenu(txtNazev, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRokVyroby, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPoskozeni, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRozmery, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtModel, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypModelu, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRada, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobce, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypProTisk, 19, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMeritko, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCertifikat, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtBarva, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDoplnky, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTyp, 24, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);

            // The note is kept in its own file in Poznamky rather than at a line position, so it
            // gets only copy and paste.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtPopis, 43, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtOriginal, 44, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZarazeni, 45, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }
        #endregion

        #region mimo kostruktor

        /// <summary>
        /// Runs once when the form is shown, and the order matters. The title is localized before
        /// BaseTitle is captured, PadRecordLines runs before any image slot is assigned, ItemCode
        /// is built before LoadRecord uses it, and IsModified is set last so text filled in while
        /// loading does not open the note editor.
        /// </summary>
        private void ItemEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // For the ModelsCategory key the Typ field is hidden and txtZarazeni is widened to
            // 490, so from x = 70 it reaches 560 of the group's 565 width and takes the space Typ
            // used.
            if (ItemKey == ModelsCategory)
            {
                lblTyp.Visible = false;
                txtTyp.Visible = false;
                txtZarazeni.Size = new Size(490, 20);
            }

            ApplyColorTheme();
            // RecordLines slots 1 to 5 are assigned later by LoadRecord and the image handlers;
            // PadRecordLines runs before any of them.
            PadRecordLines();
            // ReportFooter is built here because CheckLicense compares it with the start of each
            // Eula.ptr line, and any later save may call CheckLicense.
            BuildReportFooter();
            ApplyLocalizedTexts();
            // ApplyLocalizedTexts has just set the title to Texts2.Model; that text is kept as
            // BaseTitle so LoadRecord can rebuild the title.
            BaseTitle = this.Text;

            // The picker starts at the current date but unchecked, which SaveRecord writes as no
            // date; LoadRecord checks it only when the line holds a year.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;

            // The title and BaseCatalogNumber end with the same " - Manufacturer - Series -
            // Variant2" text; LoadRecord uses BaseCatalogNumber to rebuild the title with the
            // print type placed in front of it.
            this.Text += " - " + Manufacturer + " - " + Series + " - " + Variant2;
            BaseCatalogNumber = " - " + Manufacturer + " - " + Series + " - " + Variant2;

            // ItemCode names every file of this record. For Manufacturer "AB", Series "C" and
            // Variant2 "D" the catalogue is Katalogy\ABCD.ptr, and image slot 1 of record 3 is
            // Obrazky\ABCD_3a.<ext>.
            ItemCode = Manufacturer + Series + Variant2;
            CreateContextMenus();

            // A PageSize above 0 means an existing record to load; otherwise the form starts empty
            // and only notes whether the catalogue file exists yet.
            if (PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                // IsReadOnly here records whether the catalogue file is missing; SaveRecord then
                // numbers the first new record 1 instead of asking GetNextRecordNumber.
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }

            // The markers are evaluated once after loading as well as on each edit of the five
            // fields.
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            // IsModified gates the three note handlers; setting it only now keeps the note text
            // assigned during LoadRecord from opening the note editor.
            IsModified = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the Texts2.RecommendedItem marker on the five key fields. Each field is passed a
        /// separate error provider and the width constant matching its box.
        /// </summary>
        void ValidateRequiredFields()
        {
            ShowTextBoxError(txtNazev, Texts2.RecommendedItem, TextErrorProvider, ItemEditForm.WideFieldWidth, null);
            ShowTextBoxError(txtVyrobce, Texts2.RecommendedItem, RequiredErrorProvider, ItemEditForm.WideFieldWidth, null);
            ShowTextBoxError(txtTypProTisk, Texts2.RecommendedItem, DateErrorProvider, ItemEditForm.NarrowFieldWidth, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, ItemEditForm.NumberFieldWidth, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, ItemEditForm.NumberFieldWidth, null);
        }

        /// <summary>
        /// Attached in InitializeComponent to the TextChanged events of txtNazev, txtVyrobce,
        /// txtTypProTisk, txtEvidCislo and txtKatalogCislo, so the markers are refreshed on every
        /// keystroke in those boxes.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }

        /// <summary>
        /// Joins several code values into ReportFooter. CheckLicense compares it with
        /// line.Substring(0, 6), so only a six-character result can equal the start of an Eula.ptr
        /// line.
        /// </summary>
        void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }

        /// <summary>
        /// Counts lines across every .ptr catalogue file except the Zenrilin.ptr template. Empty
        /// lines are counted too. Copy and move use the count to cap the number of records at 50
        /// while UseFormattedCodes is set.
        /// </summary>
        int CountCatalogRecords()
        {
            int count = 0;

            DirectoryInfo catalogFolder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            // GetFiles with a pattern searches only the top level of Katalogy, not its subfolders.
            foreach (FileInfo fileInfo in catalogFolder.GetFiles("*.ptr"))
            {
                string fileName = fileInfo.Name;
                //pokud se jedna o vzor tak se nepocita
                if (fileName != "Zenrilin.ptr")
                {
                    // Each line read adds one, blank ones included. For two catalogue files of 30
                    // and 20 lines the total is 50, and Copy or Move is refused because 50 > 49.
                    StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);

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
        /// Fills the form from the catalogue line whose field 0 equals ItemKey and field 4 equals
        /// PageSize. Images are looked up first by file name, so a slot can show its picture even
        /// when no matching line is found. Any exception while reading the file ends in the message
        /// box at the bottom, such as a missing file, a non-numeric field 4 or a matching line with
        /// fewer than 57 fields.
        /// </summary>
        void LoadRecord()
        {
            // The check is repeated for the load path; when the catalogue file is missing, the
            // StreamReader below throws into the catch.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

            //pokud je vyplnen zaznam
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            // Each slot passes its base name without extension, for example <ItemCode>_3b for
            // record 3 and slot 2; what LoadImageByExtension returns becomes that slot's path in
            // RecordLines.
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);
            RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e", false);

            try
            {
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string line = "";
                string[] fields = null;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    // Blank lines are skipped here, although CountCatalogRecords still counts
                    // them.
                    if (!string.IsNullOrEmpty(line))
                    {
                        // The line is split at every ';'. A semicolon inside a value was stored as
                        // SemicolonMarker and is restored by the Replace calls below, so a value
                        // containing ';' does not shift the positions.
                        fields = line.Split(new char[] { ';' });

                        // Only lines of this item key and this record number match. If several
                        // lines match, the later ones overwrite the boxes filled by the earlier
                        // ones.
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            txtNazev.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtRokVyroby.Text = Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtMaterial.Text = Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtPoskozeni.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtRozmery.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtModel.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            txtTypModelu.Text = Convert.ToString(fields[13]).Replace(SemicolonMarker, ";");
                            txtRada.Text = Convert.ToString(fields[14]).Replace(SemicolonMarker, ";");
                            txtVyrobce.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            txtTypProTisk.Text = Convert.ToString(fields[19]).Replace(SemicolonMarker, ";");
                            txtMeritko.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtCertifikat.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtBarva.Text = Convert.ToString(fields[22]).Replace(SemicolonMarker, ";");
                            txtDoplnky.Text = Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");
                            txtTyp.Text = Convert.ToString(fields[24]).Replace(SemicolonMarker, ";");
                            // Field 25 goes to SearchText rather than a box, and SaveRecord writes
                            // it back unchanged at the same position.
                            SearchText = Convert.ToString(fields[25]).Replace(SemicolonMarker, ";");
                            txtCena.Text = Convert.ToString(fields[26]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");
                            txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");

                            // Only a value equal to DigitOne checks the box. SaveRecord writes an
                            // empty string for a cleared flag, and that value leaves the box
                            // unchecked.
                            if (Convert.ToString(fields[41]) == DigitOne)
                            {
                                chkMimoSbirku.Checked = true;
                            }

                            // The note file in Poznamky takes precedence. Position 42 is used only
                            // when that file yields an empty text, and then EnterMarker is turned
                            // back into line breaks.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");

                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }

                            txtPopis.Text = Convert.ToString(fields[43]).Replace(SemicolonMarker, ";");
                            txtOriginal.Text = Convert.ToString(fields[44]).Replace(SemicolonMarker, ";");
                            txtZarazeni.Text = Convert.ToString(fields[45]).Replace(SemicolonMarker, ";");

                            // Kde is multiline, so its line breaks are stored as EnterMarker and
                            // restored here; that keeps the record on one physical line.
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");

                            //datum
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                // Fields 49, 50 and 51 hold year, month and day as integers. Only
                                // field 49 is tested for emptiness, so an empty or out-of-range
                                // month or day throws into the outer catch.
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }

                            // A closed (53) or deleted (54) record passes the form and all ten
                            // image boxes to LockFormForReadOnly.
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5);
                            }

                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5);
                            }

                            // When a print type is set, the title is rebuilt from BaseTitle so the
                            // type appears in front of the manufacturer, series and variant
                            // suffix; the title set in ItemEditForm_Load is replaced.
                            if (!string.IsNullOrEmpty(txtTypProTisk.Text))
                            {
                                this.Text = BaseTitle + " " + txtTypProTisk.Text + " " + BaseCatalogNumber;
                            }

                            //optimalizovano
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                // Field 55 is kept in SourceNotes and written back unchanged by
                                // SaveRecord, so it keeps the date of the first insert; field 56
                                // holds the date of the last save.
                                SourceNotes = Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }

                            //doplneni
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }

                            //netisknout v pdf
                            try
                            {
                                // Field 57 is guarded on its own. On a line with exactly 57
                                // fields, fields[57] throws, and the empty catch leaves Netisknout
                                // unchecked instead of abandoning the load.
                                if (Convert.ToString(fields[57]) == DigitOne)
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

                reader.Close();
            }
            catch (Exception ex)
            {
                // The whole exception text is shown, and the form stays open with whatever was
                // filled before the failure.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes the form back as one catalogue line. Without UseFormattedCodes, CheckLicense runs
        /// first, and a failure closes the form with Cancel. An existing record (PageSize &gt; 0)
        /// is rewritten through a Temp copy; a new one is appended with the next number, and
        /// PageSize is updated, which callers test to see whether a number was given. Any exception
        /// sets saveFailed and is shown.
        /// </summary>
        private void SaveRecord()
        {
            if (!UseFormattedCodes)
            {
                if (!CheckLicense())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DialogResult = DialogResult.Cancel;
                    this.Close();

                    return;
                }
            }

            // Flags are written as DigitOne when set and as an empty string when clear; LoadRecord
            // compares only with DigitOne.
            string deletedFlag = string.Empty;
            string closedFlag = string.Empty;
            string outOfCollectionFlag = string.Empty;
            string noPrintFlag = string.Empty;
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
                noPrintFlag = DigitOne;
            }

            try
            {
                // An unchecked picker writes three empty fields, which LoadRecord reads as no date
                // because it tests field 49.
                string year = string.Empty;
                string month = string.Empty;
                string day = string.Empty;
                if (dateZiskanoKdy.Checked == true)
                {
                    year = dateZiskanoKdy.Value.Year.ToString();
                    month = dateZiskanoKdy.Value.Month.ToString();
                    day = dateZiskanoKdy.Value.Day.ToString();
                }

                // Day, month and year joined with '-' and without zero padding; it is stored as
                // the date of this save.
                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                if (PageSize > 0)
                {
                    StringBuilder builder = new StringBuilder();

                    // ReadRecordsExcludingNumber supplies the lines written back ahead of the
                    // edited one; the edited record is written after all of them, at the end of
                    // the file.
                    List<string> otherLines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);

                    // The Temp file is opened for overwriting, so any content left in
                    // Temp\<ItemCode>.ptr by an earlier save is discarded before the lines
                    // written here, which are later copied over the catalogue file.
                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8))
                    {
                        //odstrani se radek ktery se opravi
                        foreach (string otherLine in otherLines)
                        {
                            // One builder is reused for every line; Remove empties it before each
                            // AppendLine.
                            builder.Remove(0, builder.Length);
                            builder.AppendLine(otherLine);
                            writer.Write(builder.ToString());
                        }

                        builder.Remove(0, builder.Length);
                        // Field order: 0 ItemKey, 1–3 manufacturer, series, variant, 4 record
                        // number, 5 and 6 constants, 7–16 descriptive boxes, 19–24 more boxes, 25
                        // SearchText, 26 price, 30 Ulozeni, 34–35 catalogue and record numbers,
                        // 39–40 prices, 41 out of collection, 43–48 description and acquisition,
                        // 49–51 date, 53 closed, 54 deleted, 55 SourceNotes, 56 today, 57 no
                        // print; every other position is written empty.
                        builder.AppendLine(ItemKey + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            DigitZero + FieldSeparator2 +
                            txtNazev.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRokVyroby.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPoskozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtModel.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtTypModelu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRada.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtTypProTisk.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtMeritko.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCertifikat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtDoplnky.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            SearchText.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            outOfCollectionFlag + FieldSeparator2 +
                            FieldSeparator2 +
                            txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtOriginal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZarazeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +

                            txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                            txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +

                            year + FieldSeparator2 +
                            month + FieldSeparator2 +
                            day + FieldSeparator2 +
                            FieldSeparator2 +
                            closedFlag + FieldSeparator2 +
                            deletedFlag + FieldSeparator2 +
                            SourceNotes + FieldSeparator2 +
                            today + FieldSeparator2 +
                            noPrintFlag + FieldSeparator2);

                        // The line break from AppendLine and any CR or LF inside the values are
                        // removed before a single CRLF is added, so the record is always one
                        // physical line for the line-based readers.
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    }

                    // The catalogue file is replaced only after the Temp file has been fully
                    // written and closed. An exception before this line leaves the old catalogue
                    // file untouched.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");

                    // The note goes to Poznamky under the same record number, and only after the
                    // catalogue file has been replaced.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // IsReadOnly still tells whether the catalogue file was missing when it was
                    // last checked. In that case this becomes record 1; otherwise
                    // GetNextRecordNumber picks the number from the existing file.
                    if (IsReadOnly == true)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }

                    StringBuilder builder = new StringBuilder();
                    // Opened in append mode, so the new line goes to the end of the file, and the
                    // file is created if it does not exist.
                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                    {
                        // Same layout as the rewrite above except for positions 55 and 56. The
                        // current date goes to 55 and 56 stays empty, so after a first save
                        // LoadRecord shows this date as the insert date and no last-edit date.
                        builder.AppendLine(ItemKey + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            DigitZero + FieldSeparator2 +
                            txtNazev.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRokVyroby.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPoskozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtModel.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtTypModelu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRada.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtTypProTisk.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtMeritko.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCertifikat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtDoplnky.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            SearchText.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            outOfCollectionFlag + FieldSeparator2 +
                            FieldSeparator2 +
                            txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtOriginal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZarazeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +

                            txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                            txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +

                            year + FieldSeparator2 +
                            month + FieldSeparator2 +
                            day + FieldSeparator2 +
                            FieldSeparator2 +
                            closedFlag + FieldSeparator2 +
                            deletedFlag + FieldSeparator2 +
                            today + FieldSeparator2 +
                            FieldSeparator2 +
                            noPrintFlag + FieldSeparator2);

                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();

                        // SourceNotes now holds the insert date, so the next save of this record
                        // keeps it at position 55. butPresunout_Click also tests this value to see
                        // whether the new line was written.
                        SourceNotes = today;
                    }

                    // The catalogue file exists now, so any later new record in this form takes
                    // its number from GetNextRecordNumber.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand); 
            }
        }

        /// <summary>
        /// Returns the path that the slot for suffix "a." to "e." should keep. For a closed or
        /// deleted record it returns an empty string without opening anything. With openExisting, a
        /// slot that already has a path opens that file and keeps it. Otherwise the user picks an
        /// image in a file dialog; it is shown, moved into Obrazky under the record's name, and its
        /// new path is returned. Cancel returns the slot's current path.
        /// </summary>
        private string SelectImage(PictureBox pictureBox,
           PictureBox emptyPictureBox,
            string suffix, bool openExisting)
        {
            if (chkSmazano.Checked == true || chkUzavreno.Checked == true)
            {
                return string.Empty;
            }

            string path = string.Empty;
            // Here the slot is identified by the picture box name, but in the Cancel branch by the
            // suffix; both have to stay in step with the RecordLines index.
            if (openExisting == true)
            {
                if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1]))
                {
                    // Process.Start on a file path opens it with the program associated with its
                    // extension.
                    System.Diagnostics.Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }

                if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2]))
                {
                    System.Diagnostics.Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }

                if (pictureBox.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3]))
                {
                    System.Diagnostics.Process.Start(RecordLines[3]);
                    return RecordLines[3];
                }

                if (pictureBox.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4]))
                {
                    System.Diagnostics.Process.Start(RecordLines[4]);
                    return RecordLines[4];
                }

                if (pictureBox.Name == "obrazek5" && !string.IsNullOrEmpty(RecordLines[5]))
                {
                    System.Diagnostics.Process.Start(RecordLines[5]);
                    return RecordLines[5];
                }
            }

            // Filter indices start at 1, so index 1 preselects the .jpg entry; the stored
            // extension comes from the chosen file name, not from the selected filter.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.FileName;
                string safeFileName = dialog.SafeFileName;
                // The extension segment is lower-cased before it is used in the stored name, so a
                // segment "JPG" for record 3 and suffix "a." gives <ItemCode>_3a.jpg.
                string extension = GetLastSegment(safeFileName, '.');
                extension = extension.ToLower();
                // The picture is shown from the chosen location before the file is moved; the path
                // returned at the end points at the file in Obrazky.
                pictureBox.ImageLocation = path;
                pictureBox.Visible = true;
                emptyPictureBox.Visible = false;

                // Image files are named by record number, so a new record is saved first. If
                // PageSize is still below 1 afterwards, the save gave no number and the image is
                // not stored.
                if (PageSize < 1)
                {
                    SaveRecord();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }

                // The path built on the next line has to match the target name passed here,
                // because the slot remembers that path, not the source file.
                MoveImageToFolder(path, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, safeFileName, string.Empty);
                path = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            }
            else
            {
                // After Cancel, the slot keeps its existing path, chosen by suffix.
                if (suffix == "a.")
                {
                    path = RecordLines[1];
                }

                if (suffix == "b.")
                {
                    path = RecordLines[2];
                }

                if (suffix == "c.")
                {
                    path = RecordLines[3];
                }

                if (suffix == "d.")
                {
                    path = RecordLines[4];
                }

                if (suffix == "e.")
                {
                    path = RecordLines[5];
                }

            }

            return path;
        }

        /// <summary>
        /// Encodes hardwareId one character at a time through a fixed substitution table made of
        /// Texts2 members and constants, then compares the result with licenseKey. The first
        /// matching branch wins, and a character that matches no branch adds the final default
        /// piece. A match counts only if AreEqualIfEnabled also returns true. An empty or null id
        /// never matches.
        /// </summary>
        bool MatchesLicenseKey(string hardwareId, string licenseKey)
        {
            bool matches = false;

            if (!string.IsNullOrEmpty(hardwareId))
            {
                string encoded = "";

                for (int i = 0; i < hardwareId.Length; i++)
                {
                    string character = "";
                    character = hardwareId.Substring(i, 1);

                    if (character == Texts2.dfguzuskdhfsdjkfd)
                    {
                        encoded = encoded + Texts2.dghfrzfkdhfjkdhfkj;
                    }
                    else if (character == Texts2.sgfzeaksjdsdkad)
                    {
                        encoded = encoded + RArsFormat;
                    }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf)
                    {
                        encoded = encoded + Texts2.dgrfuzrjksdhfjkhf;
                    }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg)
                    {
                        encoded = encoded + Texts2.fgfksdjfjdfkwe;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded = encoded + PatternTokenSgr;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded = encoded + Texts2.dgfuzerfgkjsdhjfkhf;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded = encoded + PatternTokenCs;
                    }
                    else if (character == Texts2.djshfgrzfksdhfjhf)
                    {
                        encoded = encoded + PatternTokenWe21;
                    }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks)
                    {
                        encoded = encoded + PatternTokenWe;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded = encoded + Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded = encoded + Texts2.dfgerifukhsdfjhsdkhf;
                    }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd)
                    {
                        encoded = encoded + Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded = encoded + Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded = encoded + PatternTokenTO0;
                    }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf)
                    {
                        encoded = encoded + PatternTokenWetO;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd)
                    {
                        encoded = encoded + Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded = encoded + PatternToken27ap;
                    }
                    else
                    {
                        encoded = encoded + Texts2.dghferjfkjdhjkfwehe;
                    }
                }

                if (encoded == licenseKey)
                {
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                    {
                        matches = true;
                    }
                }
            }

            return matches;
        }

        /// <summary>
        /// Accepts the key when either id passes MatchesLicenseKey. Otherwise the primary id is
        /// encoded again through a second table, and the result has to equal licenseKey, pass
        /// AreEqualIfEnabled and also be accepted by IsKnownLicenseKey.
        /// </summary>
        bool IsLicenseValid(string primaryId, string secondaryId, string licenseKey)
        {
            bool isValid = false;

            if (MatchesLicenseKey(primaryId, licenseKey) == true)
            {
                return true;
            }

            if (MatchesLicenseKey(secondaryId, licenseKey) == true)
            {
                return true;
            }

            if (!string.IsNullOrEmpty(primaryId))
            {
                string encoded = string.Empty;

                for (int i = 0; i < primaryId.Length; i++)
                {
                    string character = "";
                    character = primaryId.Substring(i, 1);

                    if (character == Texts2.dfguzuskdhfsdjkfd)
                    {
                        encoded = encoded + Texts2.dgferzfgkdfjkdfje;
                    }
                    else if (character == Texts2.sgfzeaksjdsdkad)
                    {
                        encoded = encoded + ZprFormat;
                    }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf)
                    {
                        encoded = encoded + Texts2.dgfgjksdgdfjew;
                    }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg)
                    {
                        encoded = encoded + Texts2.hdgfuzfgjdfgwef;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded = encoded + PatternTokenF;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded = encoded + Texts2.jhfgerfgkjdhfjkehf;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded = encoded + PatternTokenA;
                    }
                    else if (character == Texts2.djshfgrzfksdhfjhf)
                    {
                        encoded = encoded + PatternTokenRWe;
                    }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks)
                    {
                        encoded = encoded + PatternTokenDigits;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded = encoded + Texts2.dgfuzerfgjdfjkehwkfj;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded = encoded + Texts2.dghfzrfkdfjkhdfew;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded = encoded + Texts2.gdferzfkjsdhfjkhjkf;
                    }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd)
                    {
                        encoded = encoded + Texts2.hsdfgsdfhgsjkdfhjh;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded = encoded + Texts2.dsfheruifskhdfdjkff;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded = encoded + PatternTokenO0tR;
                    }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf)
                    {
                        encoded = encoded + PatternTokenO0R;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded = encoded + PatternTokenO0t;
                    }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd)
                    {
                        encoded = encoded + Texts2.fgrzfgsjkdhfjksdf;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded = encoded + PatternToken26tw;
                    }
                    else
                    {
                        encoded = encoded + Texts2.sdfgrzksdjfhjksdfs;
                    }
                }

                if (encoded == licenseKey)
                {
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                    {
                        isValid = true;
                    }
                }

                if (isValid == true)
                {
                    isValid = IsKnownLicenseKey(encoded);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Splits a Texts2 list at ';' and reports whether encodedId equals one of the entries
        /// exactly, with case counting.
        /// </summary>
        bool IsKnownLicenseKey(string encodedId)
        {
            bool isKnown = false;
            string[] knownKeys = null;
            knownKeys = Texts2.jfherukfgkjhfjkdf.Split(new char[] { ';' });
            foreach (string knownKey in knownKeys)
            {
                if (encodedId == knownKey)
                {
                    return true;
                }
            }

            return isKnown;
        }

        /// <summary>
        /// Menu handler for slot 1; openExisting is false, so the file dialog opens even when an
        /// image is already set and replaces it on OK.
        /// </summary>
        private void SelectImage1_Click(object sender, EventArgs e)
        {
            RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", false);
        }

        private void SelectImage2_Click(object sender, EventArgs e)
        {
            RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", false);
        }

        private void SelectImage3_Click(object sender, EventArgs e)
        {
            RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", false);
        }

        private void SelectImage4_Click(object sender, EventArgs e)
        {
            RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", false);
        }

        private void SelectImage5_Click(object sender, EventArgs e)
        {
            RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", false);
        }

        /// <summary>
        /// Sets every caption from Texts2. An exception inside is swallowed, so the captions after
        /// the failing one keep their designer values.
        /// </summary>
        void ApplyLocalizedTexts()
        {
            try
            {
                // The title set here becomes BaseTitle in ItemEditForm_Load.
                this.Text = Texts2.Model;

                gbObrazek1.Text = Texts2.Image;
                gbObrazek2.Text = Texts2.Image;

                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbDetail3.Text = Texts2.Detail;

                gbZakladniInfo.Text = Texts2.BasicInformation;

                lblNazev.Text = Texts2.Name;
                lblRokVyroby.Text = Texts2.Vintage;
                lblMaterial.Text = Texts2.Material;
                lblBarva.Text = Texts2.Color;
                lblPoskozeni.Text = Texts2.Damages;
                lblCertifikat.Text = Texts2.Certificate;
                lblTyp.Text = Texts2.Type;
                lblRozmery.Text = Texts2.Size;
                lblMilimetru.Text = Texts2.Millimeters;

                lblModel.Text = Texts2.Model;
                lblTypModelu.Text = Texts2.ModelType;
                lblTypProTisk.Text = Texts2.ForPrint;
                lblVyrobce.Text = Texts2.Manufacturer;
                lblLiteratura.Text = Texts2.Literature;
                lblMeritko.Text = Texts2.Scale;
                lblDoplnky.Text = Texts2.Accessories;
                lblCena.Text = Texts2.Price;

                // Here ShowImages only switches the caption of the Evid. field between two texts.
                if (ShowImages == true)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }

                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                lblPopis.Text = Texts2.Description;

                lblOriginal.Text = Texts2.Original;
                // For item keys other than these two categories, lblZarazeni keeps its designer
                // caption.
                if (ItemKey == ModelsCategory)
                {
                    lblZarazeni.Text = Texts2.Inclusion;
                }
                else if (ItemKey == CivilianModelsCategory)
                {
                    lblZarazeni.Text = Texts2.Business;
                }
                lblRada.Text = Texts2.ModelSeries;
                lblUlozeni.Text = Texts2.Saving;

                //spolecne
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
            catch
            {

            }
        }

        /// <summary>
        /// Both save buttons are disabled while saving, so a second click cannot start another
        /// save. Afterwards a closed or deleted record locks the form; otherwise the buttons are
        /// enabled again.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            SaveRecord();

            if (chkUzavreno.Checked == true || chkSmazano.Checked == true)
            {
                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5);
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }

        /// <summary>
        /// Closes with OK only when SaveRecord raised no exception. On failure both buttons are
        /// enabled again and the form stays open with the user's edits.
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
            this.Close();
        }

        /// <summary>
        /// Turns the current form into an unsaved copy. When EditItemDetails returns true, PageSize
        /// becomes 0 so the next save appends a new record, and the five image slots and
        /// SourceNotes are cleared while the text fields keep their values. The original's image
        /// files are not copied.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes == true)
            {
                // With UseFormattedCodes set, 50 or more catalogue lines in total (a count above
                // 49) block copying.
                if (CountCatalogRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            if (EditItemDetails(Texts2) == true)
            {
                PageSize = 0;
                emptyImage1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;

                emptyImage2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;

                emptyImage3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = string.Empty;

                emptyImage4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = string.Empty;

                emptyImage5.Visible = true;
                obrazek5.Visible = false;
                RecordLines[5] = string.Empty;

                SourceNotes = string.Empty;
            }
        }

        /// <summary>
        /// Closes without saving; DialogResult Cancel tells the caller that nothing was confirmed.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Returns whether saving may proceed and sets UseFormattedCodes to match. A hardware id is
        /// taken from up to three sources in turn, each failure falling back to the next or to a
        /// fixed value. Nastaveni\Eula.ptr is then scanned for lines longer than nine characters
        /// whose first six equal ReportFooter, and the rest of such a line is the key passed to
        /// IsLicenseValid. An error while reading counts as unlicensed.
        /// </summary>
        bool CheckLicense()
        {
            bool isLicensed = true;
            //overi zda jsou aktivni
            StreamReader reader = null;
            try
            {
                string hardwareId = string.Empty;
                //primarni
                try
                {
                    // This is the primary source. A value that is empty once spaces are removed
                    // counts as missing and sends control to the secondary source.
                    hardwareId = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];

                    string trimmedId = hardwareId.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmedId))
                    {
                        hardwareId = string.Empty;
                    }

                    if (string.IsNullOrEmpty(hardwareId))
                    {
                        //sekundarni
                        try
                        {
                            // When the query returns several objects, the loop keeps the value of
                            // the last one.
                            ManagementObjectCollection secondaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();

                            string secondaryId = "";
                            foreach (ManagementObject mo in secondaryObjects)
                            {
                                secondaryId = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                            }

                            string trimmedSecondaryId = secondaryId.Replace(" ", "");
                            if (string.IsNullOrEmpty(trimmedSecondaryId))
                            {
                                secondaryId = string.Empty;
                            }

                            // The secondary value is used only when it is non-empty and does not
                            // contain a given Texts2 text; otherwise the alternative query is
                            // tried.
                            if (secondaryId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(secondaryId))
                            {
                                hardwareId = secondaryId;
                            }
                            else
                            {
                                //alternativni
                                try
                                {
                                    ManagementObjectCollection alternativeObjects = Texts2.dklfjdkjfsjkdf.Get();

                                    string alternativeId = "";
                                    foreach (ManagementObject mo in alternativeObjects)
                                    {
                                        alternativeId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                                    }
                                    hardwareId = alternativeId;
                                }
                                catch
                                {
                                    // Each fallback assigns a fixed Texts2 value, so the later
                                    // comparison still has an id to encode.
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
                catch
                {
                    //sekundarni
                    try
                    {
                        // Same secondary-then-alternative chain as above, reached when the primary
                        // lookup itself throws.
                        ManagementObjectCollection secondaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();

                        string secondaryId = "";
                        foreach (ManagementObject mo in secondaryObjects)
                        {
                            secondaryId = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                        }

                        string trimmedSecondaryId = secondaryId.Replace(" ", "");
                        if (string.IsNullOrEmpty(trimmedSecondaryId))
                        {
                            secondaryId = string.Empty;
                        }

                        if (secondaryId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(secondaryId))
                        {
                            hardwareId = secondaryId;
                        }
                        else
                        {
                            //alternativni
                            try
                            {
                                ManagementObjectCollection alternativeObjects = Texts2.dklfjdkjfsjkdf.Get();

                                string alternativeId = "";
                                foreach (ManagementObject mo in alternativeObjects)
                                {
                                    alternativeId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                                }
                                hardwareId = alternativeId;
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

                reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                string line = "";
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line) && line.Length > 9)
                    {
                        // The first six characters select the line, and the key starts at index 6;
                        // a line of 20 characters gives a key of 14 characters.
                        if (line.Substring(0, 6) == ReportFooter)
                        {
                            // The secondary id is fetched again through GetSecondaryHardwareId, so
                            // IsLicenseValid can accept a key bound to either id.
                            if (IsLicenseValid(hardwareId, GetSecondaryHardwareId(), line.Substring(6, line.Length - 6)) == false)
                            {
                                UseFormattedCodes = true;
                                isLicensed = false;
                            }
                            else
                            {
                                // The first valid line ends the scan. An invalid matching line
                                // sets the result to false, but later lines are still checked.
                                UseFormattedCodes = false;
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure in the block, such as a missing Eula.ptr, sets UseFormattedCodes and
                // makes the method return false.
                UseFormattedCodes = true;
                isLicensed = false;
            }
            finally
            {
                // The reader is closed on every path, including the early return for a valid key.
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return isLicensed;
        }


        /// <summary>
        /// Returns the secondary id by itself, using the same rule as CheckLicense: the secondary
        /// value when it is non-empty and lacks the Texts2 text, else the alternative value, else a
        /// fixed fallback. The fallback depends on which query threw: one Texts2 value when the
        /// secondary query throws, another when only the alternative query throws.
        /// </summary>
        string GetSecondaryHardwareId()
        {
            string result = string.Empty;
            try
            {
                //primarni
                ManagementObjectCollection secondaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();

                string secondaryId = "";
                foreach (ManagementObject mo in secondaryObjects)
                {
                    secondaryId = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                }

                string trimmedSecondaryId = secondaryId.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedSecondaryId))
                {
                    secondaryId = string.Empty;
                }

                if (secondaryId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(secondaryId))
                {
                    result = secondaryId;
                }
                else
                {
                    //alternativni
                    try
                    {
                        ManagementObjectCollection alternativeObjects = Texts2.dklfjdkjfsjkdf.Get();

                        string alternativeId = "";
                        foreach (ManagementObject mo in alternativeObjects)
                        {
                            alternativeId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                        }
                        result = alternativeId;
                    }
                    catch
                    {
                        result = Texts2.dkhfkjhjksdfh;
                    }
                }
            }
            catch
            {
                //alternativni
                try
                {
                    ManagementObjectCollection alternativeObjects = Texts2.dklfjdkjfsjkdf.Get();

                    string alternativeId = "";
                    foreach (ManagementObject mo in alternativeObjects)
                    {
                        alternativeId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                    }
                    result = alternativeId;
                }
                catch
                {
                    result = Texts2.djsfhhdhfjksdfh;
                }
            }

            return result;
        }

        /// <summary>
        /// Prices are filed under the record number in Ceny, so a record without a number is
        /// refused with RecordNotSaved.
        /// </summary>
        void butCeny_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }

        /// <summary>
        /// Moves the record to another item code. The original is first saved as deleted, the user
        /// changes the item details, and the form is saved as a new record under the new code.
        /// Images, the price file and other image formats are then carried from the old names to
        /// the new ones. If the user cancels the details, the original is saved again undeleted.
        /// </summary>
        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes == true)
            {
                if (CountCatalogRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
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
            // The old identity is kept before EditItemDetails, so the old file names can still be
            // built afterwards and the original restored if the new save fails.
            string oldItemCode = ItemCode;
            int oldRecordNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2) == true)
            {
                // PageSize 0 and an empty SourceNotes make SaveRecord take the append path under
                // the new ItemCode, which gives the record a new number and insert date.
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
                    ItemCode = oldItemCode;
                    PageSize = oldRecordNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }

                // Each stored image is moved from its old path to the name for the new record; for
                // new record 5, slot a becomes <ItemCode>_5a.<ext>, and the slot path is updated
                // to match.
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    string extension = GetLastSegment(RecordLines[1], '.');
                    extension = extension.ToLower();

                    // The segment taken at '\\' is passed to MoveImageToFolder as the original
                    // file name, next to the new target name.
                    string fileName = GetLastSegment(RecordLines[1], '\\');
                    emptyImage1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension, fileName, string.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                }

                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string extension = GetLastSegment(RecordLines[2], '.');
                    extension = extension.ToLower();

                    string fileName = GetLastSegment(RecordLines[2], '\\');
                    emptyImage2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension, fileName, string.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + extension;
                }

                if (!string.IsNullOrEmpty(RecordLines[3]))
                {
                    string extension = GetLastSegment(RecordLines[3], '.');
                    extension = extension.ToLower();

                    string fileName = GetLastSegment(RecordLines[3], '\\');
                    emptyImage3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + extension, fileName, string.Empty);
                    RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c." + extension;
                }

                if (!string.IsNullOrEmpty(RecordLines[4]))
                {
                    string extension = GetLastSegment(RecordLines[4], '.');
                    extension = extension.ToLower();

                    string fileName = GetLastSegment(RecordLines[4], '\\');
                    emptyImage4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + extension, fileName, string.Empty);
                    RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d." + extension;
                }

                if (!string.IsNullOrEmpty(RecordLines[5]))
                {
                    string extension = GetLastSegment(RecordLines[5], '.');
                    extension = extension.ToLower();

                    string fileName = GetLastSegment(RecordLines[5], '\\');
                    emptyImage5.Visible = false;
                    obrazek5.Visible = true;
                    MoveImageToFolder(RecordLines[5], AppFolder, ItemCode + "_" + PageSize.ToString() + "e." + extension, fileName, string.Empty);
                    RecordLines[5] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e." + extension;
                }

                // The price file is named by the old code and number, so it is moved only if a
                // file of that name exists.
                if (IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldRecordNumber.ToString() + ".ptr") == false)
                {
                    string priceFileName = oldItemCode + "_" + oldRecordNumber.ToString() + ".ptr";
                    string priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldRecordNumber.ToString() + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }

                // Called last, once the new number is known, with the old and new item codes and
                // record numbers.
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldRecordNumber, PageSize);
            }
            else
            {
                // The details were cancelled, so the original is saved again with the deleted flag
                // cleared, undoing the first save.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }

        /// <summary>
        /// Opens the note editor once the note grows beyond 135 characters, for example when a
        /// 136th character is typed or pasted. IsModified keeps this quiet during loading.
        /// ShowToolTips works as a one-shot switch: it is set to false after the dialog, so the
        /// TextChanged raised by copying the dialog text back flips it to true instead of opening
        /// the dialog again.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            //pri prvotni inicializaci
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {
                    if (txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteDialog.ShowDialog();
                        ShowToolTips = false;
                        // Copying the edited text back raises TextChanged, which meets
                        // ShowToolTips set to false just above.
                        txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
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
        /// Same logic when the box is entered, so a long loaded note opens in the editor when the
        /// user tabs or clicks into it.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            //pri prvotni inicializaci
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {
                    if (txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteDialog.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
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
        /// A double-click opens the editor whatever the length; 0 is passed where the other two
        /// handlers pass 135.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            //pri prvotni inicializaci
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {
                    NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                    noteDialog.ShowDialog();
                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Photos are filed under the record number, so an unsaved record (PageSize 0) cannot open
        /// them; the closed and deleted states are passed on to PhotoForm.
        /// </summary>
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();
        }

        private void butDokumenty_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared drop logic for slot index. The stored name is
        /// &lt;ItemCode&gt;_&lt;number&gt;&lt;suffix&gt;.&lt;extension&gt;, with suffix "a" to "e"
        /// (no dot, unlike SelectImage) and the extension reported by the loader. A dropped file
        /// list is used when present; otherwise dropped text is used only when IsExporting is set.
        /// A new record is saved first to get its number. Any exception shows ImageProcessingError.
        /// </summary>
        private void HandleImageDrop(System.Windows.Forms.DragEventArgs e,
            int index,
            string folder, string suffix,
            PictureBox pictureBox, PictureBox emptyPictureBox)
        {
            // Move is set again as the drop effect, as in the DragEnter handlers.
            e.Effect = DragDropEffects.Move;

            try
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

                string extension = string.Empty;
                // With no file list and no export mode, the drop is ignored.
                if (files == null && IsExporting == false)
                {
                    return;
                }

                // Replacing an image that is already set asks for confirmation; Cancel leaves the
                // slot untouched.
                if (!string.IsNullOrEmpty(RecordLines[index]))
                {
                    DialogResult answer = MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (answer == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (files != null)
                {
                    // When several files are dropped, only files[0] is used.
                    if (files.Length > 0)
                    {
                        //obrazek bude ulozen az po prvnim ulozeni dat v intealu modelu
                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }

                        //pokud jsou nestandardni data
                        if (PageSize < 1)
                        {
                            return;
                        }

                        // LoadPictureFromFile gets the target path relative to AppFolder without
                        // an extension and reports the extension it used. The slot path is set
                        // only on success; record 4, slot b and extension png give
                        // AppFolder\Obrazky\<ItemCode>_4b.png.
                        if (LoadPictureFromFile(files[0], pictureBox, emptyPictureBox, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension) == true)
                        {
                            RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                        }
                    }
                }
                else
                {
                    // GetData returns null when no text is present, so ToString then throws and
                    // the catch below shows the error message.
                    string droppedText = e.Data.GetData(DataFormats.Text).ToString();

                    //obrazek bude ulozen az po prvnim ulozeni dat v intealu modelu
                    if (PageSize < 1)
                    {
                        SaveRecord();
                    }

                    //pokud jsou nestandardni data
                    if (PageSize < 1)
                    {
                        return;
                    }

                    if (LoadPictureFromUrl(droppedText, pictureBox, emptyPictureBox, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension) == true)
                    {
                        RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                    }
                }
            }
            catch
            {
                MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Every drag is accepted as Move, so any data reaches DragDrop, and HandleImageDrop
        /// decides what to do with it.
        /// </summary>
        private void panel1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Slot 1 maps to RecordLines[1], file suffix "a" and the large left image.
        /// </summary>
        private void panel1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //deleguju udalost na helper, jeliko stejná metoda se používá ha víc místech.
            HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, emptyImage1);
        }

        private void panel2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Slot 2 maps to RecordLines[2], file suffix "b" and the large right image.
        /// </summary>
        private void panel2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //deleguju udalost na helper, jeliko stejná metoda se používá ha víc místech.
            HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, emptyImage2);
        }

        private void panel3_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Slots 3 to 5 are the Detail groups, with suffixes "c", "d" and "e".
        /// </summary>
        private void panel3_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //deleguju udalost na helper, jeliko stejná metoda se používá ha víc místech.
            HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, emptyImage3);
        }

        private void panel4_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel4_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //deleguju udalost na helper, jeliko stejná metoda se používá ha víc místech.
            HandleImageDrop(e, 4, "Obrazky", "d", obrazek4, emptyImage4);
        }

        private void panel5_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel5_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //deleguju udalost na helper, jeliko stejná metoda se používá ha víc místech.
            HandleImageDrop(e, 5, "Obrazky", "e", obrazek5, emptyImage5);
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Zenrilin
{
    /// <summary>
    /// Summary description for StrelnaZbran.
    /// </summary>
    public class WeaponDetailForm : CollectionForm
    {
        /// <summary>
        /// Set only in SaveRecord's catch. The Save-and-close and Move handlers clear it before
        /// calling SaveRecord and read it afterwards to learn whether that one save threw; the
        /// plain Save button does not look at it.
        /// </summary>
        private bool saveFailed;
        /// <summary>
        /// Offsets handed to ShowTextBoxError for the five fields that ValidateRequiredFields
        /// marks: name, model and catalogue number use 126, the print name and registration number
        /// fields use 118.
        /// </summary>
        private const int NameErrorOffset = 126;
        private const int ModelErrorOffset = 126;
        private const int PrintNameErrorOffset = 118;
        private const int CatalogNumberErrorOffset = 126;
        private const int RegistrationNumberErrorOffset = 118;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the descriptive text boxes of the record; most are copied to and from fixed
        /// catalogue fields by LoadRecord and SaveRecord, the note and usage boxes to their own
        /// files.
        /// </summary>
        private GroupBox gbZakladniInfo;
        private TextBox txtTypProTisk;
        private Label lblTypProTisk;
        private TextBox txtStat;
        private Label lblStat;
        private TextBox txtVyrobce;
        private Label lblVyrobce;
        private TextBox txtDelkaHlavne;
        private Label lblDelkaHlavne;
        private TextBox txtKapacitaNaboju;
        private Label lblKapacitaNaboju;
        private TextBox txtVyrabene;
        private Label lblVyrabene;
        private TextBox txtZasobovani;
        private Label lblZasobovani;
        private Label lblObdobi;
        private TextBox txtObdobi;
        private TextBox txtKatalogCislo;
        private Label lblKatalogCislo;
        private TextBox txtEvidCislo;
        private TextBox txtVyvrtHlavne;
        private Label lblEvidCislo;
        private Label lblVyvrtHlavne;
        private TextBox txtSystem;
        private TextBox txtPoznamkaDetail;
        private TextBox txtVzor;
        private Label lblPoznamkaDetail;
        private Label lblSystem;
        private Label lblVzor;
        private Label lblMilimetru1;
        private Label lblCena;
        private TextBox txtLiteratura;
        private TextBox txtCena;
        private Label lblUstovaRychlost;
        private Label lblLiteratura;
        private TextBox txtUstovaRychlost;
        private Label lblTyp;
        private Label lblSerioveCislo;
        private TextBox txtTyp;
        private TextBox txtSerioveCislo;
        private Label lblNazev;
        private TextBox txtNazev;
        private TextBox txtRaze;
        private Label lblHmotnost;
        private Label lblRaze;
        private TextBox txtHmotnost;
        private TextBox txtCelkovaDelka;
        private Label lblCelkovaDelka;
        private GroupBox gbDetail3;
        /// <summary>
        /// Each picture slot has two boxes with identical bounds in one panel: obrazekN shows the
        /// image and emptyPictureN, hidden at start, is the placeholder. The code shows one and
        /// hides the other, and both get the same double-click handler and context menu, so the
        /// slot reacts whichever is visible.
        /// </summary>
        private PictureBox emptyPicture5;
        private PictureBox obrazek5;
        private GroupBox gbDetail2;
        private PictureBox emptyPicture4;
        private PictureBox obrazek4;
        private GroupBox gbDetail1;
        private PictureBox emptyPicture3;
        private PictureBox obrazek3;
        /// <summary>
        /// Holds the action buttons and status check boxes; BuildContextMenus gives it the menu
        /// item that runs UnlockRecord_Click.
        /// </summary>
        private GroupBox gbButtny;
        private Button butDokumenty;
        private Button butFotografie;
        /// <summary>
        /// Written as field 57 and read back only when the line reaches that field.
        /// </summary>
        private CheckBox chkNetisknout;
        /// <summary>
        /// Written as field 41; LoadRecord only ever ticks it, so an unticked box relies on the
        /// designer default.
        /// </summary>
        private CheckBox chkMimoSbirku;
        private Button butPresunout;
        private Button butCeny;
        private Button butKopirovat;
        private Button butUlozitAZavrit;
        /// <summary>
        /// Written as field 53. When ticked on load or after a save the form is locked with
        /// LockFormForReadOnly, and SelectPicture refuses to change pictures while it is ticked.
        /// </summary>
        private CheckBox chkUzavreno;
        /// <summary>
        /// Written as field 54, with the same locking effect as chkUzavreno; butPresunout also
        /// ticks it to mark the record's old line before a move.
        /// </summary>
        private CheckBox chkSmazano;
        private Button butUlozit;
        private Button butZavrit;
        /// <summary>
        /// Its two panels hold the large photo slots 1 and 2; the three small Detail groups hold
        /// slots 3 to 5.
        /// </summary>
        private SplitContainer splitContainer1;
        private GroupBox gbFotografie1;
        private PictureBox emptyPicture1;
        private PictureBox obrazek1;
        private GroupBox gbFotgrafie2;
        private PictureBox emptyPicture2;
        private PictureBox obrazek2;
        private GroupBox gbZiskano;
        private TextBox txtProdejniCena;
        private TextBox txtAktualniCena;
        private Label lblStavZiskano;
        private TextBox txtZiskanoStav;
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// Its check box decides whether a date is saved: unchecked writes empty year, month and
        /// day into fields 49 to 51.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblCenaZiskano;
        private TextBox txtZiskanoCena;
        private Label lblMilimetru2;
        private Label lblGramu;
        private Label lblPouziti;
        private TextBox txtPouziti;
        private TextBox txtMaterial;
        private Label lblMaterial;
        private Label lblMetruZaSekundu;
        private Label lblMilimetru3;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        private Panel panel4;
        private Panel panel3;
        private Panel panel1;
        private Panel panel2;
        private Panel panel5;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The contained components are released only on an explicit dispose, not when
            // finalizing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeaponDetailForm));
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtKapacitaNaboju = new System.Windows.Forms.TextBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.lblMilimetru3 = new System.Windows.Forms.Label();
            this.lblMetruZaSekundu = new System.Windows.Forms.Label();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.lblPouziti = new System.Windows.Forms.Label();
            this.txtPouziti = new System.Windows.Forms.TextBox();
            this.lblGramu = new System.Windows.Forms.Label();
            this.lblMilimetru2 = new System.Windows.Forms.Label();
            this.txtTypProTisk = new System.Windows.Forms.TextBox();
            this.lblTypProTisk = new System.Windows.Forms.Label();
            this.txtStat = new System.Windows.Forms.TextBox();
            this.lblStat = new System.Windows.Forms.Label();
            this.txtVyrobce = new System.Windows.Forms.TextBox();
            this.lblVyrobce = new System.Windows.Forms.Label();
            this.txtDelkaHlavne = new System.Windows.Forms.TextBox();
            this.lblDelkaHlavne = new System.Windows.Forms.Label();
            this.txtVyrabene = new System.Windows.Forms.TextBox();
            this.lblVyrabene = new System.Windows.Forms.Label();
            this.txtZasobovani = new System.Windows.Forms.TextBox();
            this.lblZasobovani = new System.Windows.Forms.Label();
            this.lblObdobi = new System.Windows.Forms.Label();
            this.txtObdobi = new System.Windows.Forms.TextBox();
            this.txtKatalogCislo = new System.Windows.Forms.TextBox();
            this.lblKatalogCislo = new System.Windows.Forms.Label();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.txtVyvrtHlavne = new System.Windows.Forms.TextBox();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.lblVyvrtHlavne = new System.Windows.Forms.Label();
            this.txtSystem = new System.Windows.Forms.TextBox();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.txtVzor = new System.Windows.Forms.TextBox();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.lblSystem = new System.Windows.Forms.Label();
            this.lblVzor = new System.Windows.Forms.Label();
            this.lblMilimetru1 = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.txtLiteratura = new System.Windows.Forms.TextBox();
            this.txtCena = new System.Windows.Forms.TextBox();
            this.lblUstovaRychlost = new System.Windows.Forms.Label();
            this.lblLiteratura = new System.Windows.Forms.Label();
            this.txtUstovaRychlost = new System.Windows.Forms.TextBox();
            this.lblTyp = new System.Windows.Forms.Label();
            this.lblSerioveCislo = new System.Windows.Forms.Label();
            this.txtTyp = new System.Windows.Forms.TextBox();
            this.txtSerioveCislo = new System.Windows.Forms.TextBox();
            this.lblNazev = new System.Windows.Forms.Label();
            this.txtNazev = new System.Windows.Forms.TextBox();
            this.txtRaze = new System.Windows.Forms.TextBox();
            this.lblHmotnost = new System.Windows.Forms.Label();
            this.lblRaze = new System.Windows.Forms.Label();
            this.txtHmotnost = new System.Windows.Forms.TextBox();
            this.txtCelkovaDelka = new System.Windows.Forms.TextBox();
            this.lblCelkovaDelka = new System.Windows.Forms.Label();
            this.lblKapacitaNaboju = new System.Windows.Forms.Label();
            this.gbDetail3 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.emptyPicture5 = new System.Windows.Forms.PictureBox();
            this.obrazek5 = new System.Windows.Forms.PictureBox();
            this.gbDetail2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.emptyPicture4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.emptyPicture3 = new System.Windows.Forms.PictureBox();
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
            this.gbFotografie1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.emptyPicture1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbFotgrafie2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.emptyPicture2 = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).BeginInit();
            this.gbDetail2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.gbDetail1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbButtny.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbFotografie1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbFotgrafie2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture2)).BeginInit();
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
            this.gbZakladniInfo.Controls.Add(this.txtKapacitaNaboju);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru3);
            this.gbZakladniInfo.Controls.Add(this.lblMetruZaSekundu);
            this.gbZakladniInfo.Controls.Add(this.txtMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblPouziti);
            this.gbZakladniInfo.Controls.Add(this.txtPouziti);
            this.gbZakladniInfo.Controls.Add(this.lblGramu);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru2);
            this.gbZakladniInfo.Controls.Add(this.txtTypProTisk);
            this.gbZakladniInfo.Controls.Add(this.lblTypProTisk);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
            this.gbZakladniInfo.Controls.Add(this.txtDelkaHlavne);
            this.gbZakladniInfo.Controls.Add(this.lblDelkaHlavne);
            this.gbZakladniInfo.Controls.Add(this.txtVyrabene);
            this.gbZakladniInfo.Controls.Add(this.lblVyrabene);
            this.gbZakladniInfo.Controls.Add(this.txtZasobovani);
            this.gbZakladniInfo.Controls.Add(this.lblZasobovani);
            this.gbZakladniInfo.Controls.Add(this.lblObdobi);
            this.gbZakladniInfo.Controls.Add(this.txtObdobi);
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtVyvrtHlavne);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblVyvrtHlavne);
            this.gbZakladniInfo.Controls.Add(this.txtSystem);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtVzor);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblSystem);
            this.gbZakladniInfo.Controls.Add(this.lblVzor);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru1);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.lblUstovaRychlost);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtUstovaRychlost);
            this.gbZakladniInfo.Controls.Add(this.lblTyp);
            this.gbZakladniInfo.Controls.Add(this.lblSerioveCislo);
            this.gbZakladniInfo.Controls.Add(this.txtTyp);
            this.gbZakladniInfo.Controls.Add(this.txtSerioveCislo);
            this.gbZakladniInfo.Controls.Add(this.lblNazev);
            this.gbZakladniInfo.Controls.Add(this.txtNazev);
            this.gbZakladniInfo.Controls.Add(this.txtRaze);
            this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
            this.gbZakladniInfo.Controls.Add(this.lblRaze);
            this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtCelkovaDelka);
            this.gbZakladniInfo.Controls.Add(this.lblCelkovaDelka);
            this.gbZakladniInfo.Controls.Add(this.lblKapacitaNaboju);
            this.gbZakladniInfo.Location = new System.Drawing.Point(12, 336);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(565, 303);
            this.gbZakladniInfo.TabIndex = 10;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtKapacitaNaboju
            // 
            this.txtKapacitaNaboju.BackColor = System.Drawing.Color.LightCyan;
            this.txtKapacitaNaboju.Location = new System.Drawing.Point(244, 120);
            this.txtKapacitaNaboju.MaxLength = 30;
            this.txtKapacitaNaboju.Name = "txtKapacitaNaboju";
            this.txtKapacitaNaboju.Size = new System.Drawing.Size(126, 20);
            this.txtKapacitaNaboju.TabIndex = 14;
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(66, 199);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(126, 20);
            this.txtUlozeni.TabIndex = 22;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(3, 203);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 225;
            this.lblUlozeni.Text = "Uložení";
            // 
            // lblMilimetru3
            // 
            this.lblMilimetru3.AutoSize = true;
            this.lblMilimetru3.Location = new System.Drawing.Point(169, 97);
            this.lblMilimetru3.Name = "lblMilimetru3";
            this.lblMilimetru3.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru3.TabIndex = 223;
            this.lblMilimetru3.Text = "mm";
            // 
            // lblMetruZaSekundu
            // 
            this.lblMetruZaSekundu.AutoSize = true;
            this.lblMetruZaSekundu.Location = new System.Drawing.Point(533, 97);
            this.lblMetruZaSekundu.Name = "lblMetruZaSekundu";
            this.lblMetruZaSekundu.Size = new System.Drawing.Size(25, 13);
            this.lblMetruZaSekundu.TabIndex = 222;
            this.lblMetruZaSekundu.Text = "m/s";
            // 
            // txtMaterial
            // 
            this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
            this.txtMaterial.Location = new System.Drawing.Point(440, 146);
            this.txtMaterial.MaxLength = 50;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(118, 20);
            this.txtMaterial.TabIndex = 18;
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(373, 150);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(44, 13);
            this.lblMaterial.TabIndex = 221;
            this.lblMaterial.Text = "Materiál";
            // 
            // lblPouziti
            // 
            this.lblPouziti.AutoSize = true;
            this.lblPouziti.Location = new System.Drawing.Point(3, 228);
            this.lblPouziti.Name = "lblPouziti";
            this.lblPouziti.Size = new System.Drawing.Size(40, 13);
            this.lblPouziti.TabIndex = 219;
            this.lblPouziti.Text = "Použití";
            // 
            // txtPouziti
            // 
            this.txtPouziti.BackColor = System.Drawing.Color.LightCyan;
            this.txtPouziti.Location = new System.Drawing.Point(66, 226);
            this.txtPouziti.MaxLength = 3000;
            this.txtPouziti.Multiline = true;
            this.txtPouziti.Name = "txtPouziti";
            this.txtPouziti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPouziti.Size = new System.Drawing.Size(215, 69);
            this.txtPouziti.TabIndex = 25;
            this.txtPouziti.TextChanged += new System.EventHandler(this.txtPouziti_TextChanged);
            this.txtPouziti.DoubleClick += new System.EventHandler(this.txtPouziti_DoubleClick);
            this.txtPouziti.Enter += new System.EventHandler(this.txtPouziti_Enter);
            // 
            // lblGramu
            // 
            this.lblGramu.AutoSize = true;
            this.lblGramu.Location = new System.Drawing.Point(545, 70);
            this.lblGramu.Name = "lblGramu";
            this.lblGramu.Size = new System.Drawing.Size(13, 13);
            this.lblGramu.TabIndex = 217;
            this.lblGramu.Text = "g";
            // 
            // lblMilimetru2
            // 
            this.lblMilimetru2.AutoSize = true;
            this.lblMilimetru2.Location = new System.Drawing.Point(347, 70);
            this.lblMilimetru2.Name = "lblMilimetru2";
            this.lblMilimetru2.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru2.TabIndex = 216;
            this.lblMilimetru2.Text = "mm";
            // 
            // txtTypProTisk
            // 
            this.txtTypProTisk.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypProTisk.Location = new System.Drawing.Point(440, 15);
            this.txtTypProTisk.MaxLength = 50;
            this.txtTypProTisk.Name = "txtTypProTisk";
            this.txtTypProTisk.Size = new System.Drawing.Size(118, 20);
            this.txtTypProTisk.TabIndex = 3;
            this.txtTypProTisk.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblTypProTisk
            // 
            this.lblTypProTisk.AutoSize = true;
            this.lblTypProTisk.Location = new System.Drawing.Point(373, 19);
            this.lblTypProTisk.Name = "lblTypProTisk";
            this.lblTypProTisk.Size = new System.Drawing.Size(42, 13);
            this.lblTypProTisk.TabIndex = 215;
            this.lblTypProTisk.Text = "Pro tisk";
            // 
            // txtStat
            // 
            this.txtStat.BackColor = System.Drawing.Color.LightCyan;
            this.txtStat.Location = new System.Drawing.Point(244, 41);
            this.txtStat.MaxLength = 50;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new System.Drawing.Size(126, 20);
            this.txtStat.TabIndex = 5;
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new System.Drawing.Point(195, 44);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(26, 13);
            this.lblStat.TabIndex = 214;
            this.lblStat.Text = "Stát";
            // 
            // txtVyrobce
            // 
            this.txtVyrobce.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyrobce.Location = new System.Drawing.Point(66, 41);
            this.txtVyrobce.MaxLength = 50;
            this.txtVyrobce.Name = "txtVyrobce";
            this.txtVyrobce.Size = new System.Drawing.Size(126, 20);
            this.txtVyrobce.TabIndex = 4;
            // 
            // lblVyrobce
            // 
            this.lblVyrobce.AutoSize = true;
            this.lblVyrobce.Location = new System.Drawing.Point(3, 44);
            this.lblVyrobce.Name = "lblVyrobce";
            this.lblVyrobce.Size = new System.Drawing.Size(46, 13);
            this.lblVyrobce.TabIndex = 212;
            this.lblVyrobce.Text = "Výrobce";
            // 
            // txtDelkaHlavne
            // 
            this.txtDelkaHlavne.BackColor = System.Drawing.Color.LightCyan;
            this.txtDelkaHlavne.Location = new System.Drawing.Point(244, 67);
            this.txtDelkaHlavne.MaxLength = 30;
            this.txtDelkaHlavne.Name = "txtDelkaHlavne";
            this.txtDelkaHlavne.Size = new System.Drawing.Size(102, 20);
            this.txtDelkaHlavne.TabIndex = 8;
            // 
            // lblDelkaHlavne
            // 
            this.lblDelkaHlavne.Location = new System.Drawing.Point(195, 64);
            this.lblDelkaHlavne.Name = "lblDelkaHlavne";
            this.lblDelkaHlavne.Size = new System.Drawing.Size(46, 26);
            this.lblDelkaHlavne.TabIndex = 211;
            this.lblDelkaHlavne.Text = "Délka hlavně";
            this.lblDelkaHlavne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVyrabene
            // 
            this.txtVyrabene.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyrabene.Location = new System.Drawing.Point(66, 146);
            this.txtVyrabene.MaxLength = 80;
            this.txtVyrabene.Name = "txtVyrabene";
            this.txtVyrabene.Size = new System.Drawing.Size(126, 20);
            this.txtVyrabene.TabIndex = 16;
            // 
            // lblVyrabene
            // 
            this.lblVyrabene.AutoSize = true;
            this.lblVyrabene.Location = new System.Drawing.Point(3, 150);
            this.lblVyrabene.Name = "lblVyrabene";
            this.lblVyrabene.Size = new System.Drawing.Size(52, 13);
            this.lblVyrabene.TabIndex = 205;
            this.lblVyrabene.Text = "Vyráběné";
            // 
            // txtZasobovani
            // 
            this.txtZasobovani.BackColor = System.Drawing.Color.LightCyan;
            this.txtZasobovani.Location = new System.Drawing.Point(440, 120);
            this.txtZasobovani.MaxLength = 50;
            this.txtZasobovani.Name = "txtZasobovani";
            this.txtZasobovani.Size = new System.Drawing.Size(118, 20);
            this.txtZasobovani.TabIndex = 15;
            // 
            // lblZasobovani
            // 
            this.lblZasobovani.AutoSize = true;
            this.lblZasobovani.Location = new System.Drawing.Point(373, 124);
            this.lblZasobovani.Name = "lblZasobovani";
            this.lblZasobovani.Size = new System.Drawing.Size(65, 13);
            this.lblZasobovani.TabIndex = 203;
            this.lblZasobovani.Text = "Zásobování";
            // 
            // lblObdobi
            // 
            this.lblObdobi.AutoSize = true;
            this.lblObdobi.Location = new System.Drawing.Point(195, 150);
            this.lblObdobi.Name = "lblObdobi";
            this.lblObdobi.Size = new System.Drawing.Size(41, 13);
            this.lblObdobi.TabIndex = 171;
            this.lblObdobi.Text = "Obdobi";
            // 
            // txtObdobi
            // 
            this.txtObdobi.BackColor = System.Drawing.Color.LightCyan;
            this.txtObdobi.Location = new System.Drawing.Point(244, 146);
            this.txtObdobi.MaxLength = 50;
            this.txtObdobi.Name = "txtObdobi";
            this.txtObdobi.Size = new System.Drawing.Size(126, 20);
            this.txtObdobi.TabIndex = 17;
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtKatalogCislo.Location = new System.Drawing.Point(440, 199);
            this.txtKatalogCislo.MaxLength = 30;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new System.Drawing.Size(118, 20);
            this.txtKatalogCislo.TabIndex = 24;
            this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.Location = new System.Drawing.Point(373, 195);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new System.Drawing.Size(46, 28);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            this.lblKatalogCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(244, 199);
            this.txtEvidCislo.MaxLength = 30;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(126, 20);
            this.txtEvidCislo.TabIndex = 23;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtVyvrtHlavne
            // 
            this.txtVyvrtHlavne.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyvrtHlavne.Location = new System.Drawing.Point(244, 94);
            this.txtVyvrtHlavne.MaxLength = 50;
            this.txtVyvrtHlavne.Name = "txtVyvrtHlavne";
            this.txtVyvrtHlavne.Size = new System.Drawing.Size(126, 20);
            this.txtVyvrtHlavne.TabIndex = 11;
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.Location = new System.Drawing.Point(195, 196);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(44, 27);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            this.lblEvidCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVyvrtHlavne
            // 
            this.lblVyvrtHlavne.Location = new System.Drawing.Point(195, 91);
            this.lblVyvrtHlavne.Name = "lblVyvrtHlavne";
            this.lblVyvrtHlavne.Size = new System.Drawing.Size(50, 27);
            this.lblVyvrtHlavne.TabIndex = 198;
            this.lblVyvrtHlavne.Text = "Vývrt hlavně";
            this.lblVyvrtHlavne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSystem
            // 
            this.txtSystem.BackColor = System.Drawing.Color.LightCyan;
            this.txtSystem.Location = new System.Drawing.Point(66, 120);
            this.txtSystem.MaxLength = 80;
            this.txtSystem.Name = "txtSystem";
            this.txtSystem.Size = new System.Drawing.Size(126, 20);
            this.txtSystem.TabIndex = 13;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(343, 226);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(215, 69);
            this.txtPoznamkaDetail.TabIndex = 26;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // txtVzor
            // 
            this.txtVzor.BackColor = System.Drawing.Color.LightCyan;
            this.txtVzor.Location = new System.Drawing.Point(244, 15);
            this.txtVzor.MaxLength = 50;
            this.txtVzor.Name = "txtVzor";
            this.txtVzor.Size = new System.Drawing.Size(126, 20);
            this.txtVzor.TabIndex = 2;
            this.txtVzor.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(284, 228);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblSystem
            // 
            this.lblSystem.AutoSize = true;
            this.lblSystem.Location = new System.Drawing.Point(3, 124);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(41, 13);
            this.lblSystem.TabIndex = 197;
            this.lblSystem.Text = "Systém";
            // 
            // lblVzor
            // 
            this.lblVzor.AutoSize = true;
            this.lblVzor.Location = new System.Drawing.Point(195, 19);
            this.lblVzor.Name = "lblVzor";
            this.lblVzor.Size = new System.Drawing.Size(28, 13);
            this.lblVzor.TabIndex = 196;
            this.lblVzor.Text = "Vzor";
            // 
            // lblMilimetru1
            // 
            this.lblMilimetru1.AutoSize = true;
            this.lblMilimetru1.Location = new System.Drawing.Point(169, 70);
            this.lblMilimetru1.Name = "lblMilimetru1";
            this.lblMilimetru1.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru1.TabIndex = 192;
            this.lblMilimetru1.Text = "mm";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(195, 176);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(32, 13);
            this.lblCena.TabIndex = 164;
            this.lblCena.Text = "Cena";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtLiteratura.Location = new System.Drawing.Point(66, 172);
            this.txtLiteratura.MaxLength = 100;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new System.Drawing.Size(126, 20);
            this.txtLiteratura.TabIndex = 19;
            // 
            // txtCena
            // 
            this.txtCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena.Location = new System.Drawing.Point(244, 172);
            this.txtCena.MaxLength = 30;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(126, 20);
            this.txtCena.TabIndex = 20;
            // 
            // lblUstovaRychlost
            // 
            this.lblUstovaRychlost.Location = new System.Drawing.Point(373, 90);
            this.lblUstovaRychlost.Name = "lblUstovaRychlost";
            this.lblUstovaRychlost.Size = new System.Drawing.Size(46, 27);
            this.lblUstovaRychlost.TabIndex = 167;
            this.lblUstovaRychlost.Text = "Úsťová rychlost";
            this.lblUstovaRychlost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new System.Drawing.Point(3, 176);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // txtUstovaRychlost
            // 
            this.txtUstovaRychlost.BackColor = System.Drawing.Color.LightCyan;
            this.txtUstovaRychlost.Location = new System.Drawing.Point(440, 94);
            this.txtUstovaRychlost.MaxLength = 30;
            this.txtUstovaRychlost.Name = "txtUstovaRychlost";
            this.txtUstovaRychlost.Size = new System.Drawing.Size(90, 20);
            this.txtUstovaRychlost.TabIndex = 12;
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(373, 44);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(25, 13);
            this.lblTyp.TabIndex = 187;
            this.lblTyp.Text = "Typ";
            // 
            // lblSerioveCislo
            // 
            this.lblSerioveCislo.Location = new System.Drawing.Point(373, 169);
            this.lblSerioveCislo.Name = "lblSerioveCislo";
            this.lblSerioveCislo.Size = new System.Drawing.Size(53, 26);
            this.lblSerioveCislo.TabIndex = 169;
            this.lblSerioveCislo.Text = "Sériové číslo";
            this.lblSerioveCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTyp
            // 
            this.txtTyp.BackColor = System.Drawing.Color.LightCyan;
            this.txtTyp.Location = new System.Drawing.Point(440, 41);
            this.txtTyp.MaxLength = 50;
            this.txtTyp.Name = "txtTyp";
            this.txtTyp.Size = new System.Drawing.Size(118, 20);
            this.txtTyp.TabIndex = 6;
            // 
            // txtSerioveCislo
            // 
            this.txtSerioveCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtSerioveCislo.Location = new System.Drawing.Point(440, 172);
            this.txtSerioveCislo.MaxLength = 50;
            this.txtSerioveCislo.Name = "txtSerioveCislo";
            this.txtSerioveCislo.Size = new System.Drawing.Size(118, 20);
            this.txtSerioveCislo.TabIndex = 21;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(3, 19);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(38, 13);
            this.lblNazev.TabIndex = 1;
            this.lblNazev.Text = "Název";
            // 
            // txtNazev
            // 
            this.txtNazev.BackColor = System.Drawing.Color.LightCyan;
            this.txtNazev.Location = new System.Drawing.Point(66, 15);
            this.txtNazev.MaxLength = 50;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(126, 20);
            this.txtNazev.TabIndex = 1;
            this.txtNazev.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtRaze
            // 
            this.txtRaze.BackColor = System.Drawing.Color.LightCyan;
            this.txtRaze.Location = new System.Drawing.Point(66, 94);
            this.txtRaze.MaxLength = 30;
            this.txtRaze.Name = "txtRaze";
            this.txtRaze.Size = new System.Drawing.Size(102, 20);
            this.txtRaze.TabIndex = 10;
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.AutoSize = true;
            this.lblHmotnost.Location = new System.Drawing.Point(373, 70);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
            this.lblHmotnost.TabIndex = 184;
            this.lblHmotnost.Text = "Hmotnost";
            this.lblHmotnost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRaze
            // 
            this.lblRaze.AutoSize = true;
            this.lblRaze.Location = new System.Drawing.Point(3, 97);
            this.lblRaze.Name = "lblRaze";
            this.lblRaze.Size = new System.Drawing.Size(32, 13);
            this.lblRaze.TabIndex = 180;
            this.lblRaze.Text = "Ráže";
            // 
            // txtHmotnost
            // 
            this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtHmotnost.Location = new System.Drawing.Point(440, 67);
            this.txtHmotnost.MaxLength = 30;
            this.txtHmotnost.Name = "txtHmotnost";
            this.txtHmotnost.Size = new System.Drawing.Size(90, 20);
            this.txtHmotnost.TabIndex = 9;
            // 
            // txtCelkovaDelka
            // 
            this.txtCelkovaDelka.BackColor = System.Drawing.Color.LightCyan;
            this.txtCelkovaDelka.Location = new System.Drawing.Point(66, 67);
            this.txtCelkovaDelka.MaxLength = 30;
            this.txtCelkovaDelka.Name = "txtCelkovaDelka";
            this.txtCelkovaDelka.Size = new System.Drawing.Size(102, 20);
            this.txtCelkovaDelka.TabIndex = 7;
            // 
            // lblCelkovaDelka
            // 
            this.lblCelkovaDelka.Location = new System.Drawing.Point(3, 64);
            this.lblCelkovaDelka.Name = "lblCelkovaDelka";
            this.lblCelkovaDelka.Size = new System.Drawing.Size(57, 27);
            this.lblCelkovaDelka.TabIndex = 182;
            this.lblCelkovaDelka.Text = "Celková délka";
            this.lblCelkovaDelka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKapacitaNaboju
            // 
            this.lblKapacitaNaboju.Location = new System.Drawing.Point(195, 117);
            this.lblKapacitaNaboju.Name = "lblKapacitaNaboju";
            this.lblKapacitaNaboju.Size = new System.Drawing.Size(49, 28);
            this.lblKapacitaNaboju.TabIndex = 207;
            this.lblKapacitaNaboju.Text = "Kapacita nábojů";
            this.lblKapacitaNaboju.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDetail3
            // 
            this.gbDetail3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail3.Controls.Add(this.panel5);
            this.gbDetail3.Location = new System.Drawing.Point(809, 539);
            this.gbDetail3.Name = "gbDetail3";
            this.gbDetail3.Size = new System.Drawing.Size(94, 99);
            this.gbDetail3.TabIndex = 15;
            this.gbDetail3.TabStop = false;
            this.gbDetail3.Text = "Detail";
            // 
            // panel5
            // 
            this.panel5.AllowDrop = true;
            this.panel5.Controls.Add(this.emptyPicture5);
            this.panel5.Controls.Add(this.obrazek5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(88, 80);
            this.panel5.TabIndex = 5;
            this.panel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel5_DragDrop);
            this.panel5.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel5_DragEnter);
            // 
            // emptyPicture5
            // 
            this.emptyPicture5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyPicture5.Location = new System.Drawing.Point(3, 0);
            this.emptyPicture5.Name = "emptyPicture5";
            this.emptyPicture5.Size = new System.Drawing.Size(82, 77);
            this.emptyPicture5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyPicture5.TabIndex = 4;
            this.emptyPicture5.TabStop = false;
            this.emptyPicture5.Visible = false;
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
            this.gbDetail2.Location = new System.Drawing.Point(809, 437);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new System.Drawing.Size(94, 99);
            this.gbDetail2.TabIndex = 14;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.emptyPicture4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(88, 80);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel4_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel4_DragEnter);
            // 
            // emptyPicture4
            // 
            this.emptyPicture4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyPicture4.Location = new System.Drawing.Point(3, 0);
            this.emptyPicture4.Name = "emptyPicture4";
            this.emptyPicture4.Size = new System.Drawing.Size(82, 77);
            this.emptyPicture4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyPicture4.TabIndex = 4;
            this.emptyPicture4.TabStop = false;
            this.emptyPicture4.Visible = false;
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
            this.gbDetail1.Location = new System.Drawing.Point(809, 335);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(94, 99);
            this.gbDetail1.TabIndex = 13;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.emptyPicture3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(88, 80);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel3_DragDrop);
            this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel3_DragEnter);
            // 
            // emptyPicture3
            // 
            this.emptyPicture3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyPicture3.Location = new System.Drawing.Point(3, 0);
            this.emptyPicture3.Name = "emptyPicture3";
            this.emptyPicture3.Size = new System.Drawing.Size(82, 77);
            this.emptyPicture3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyPicture3.TabIndex = 4;
            this.emptyPicture3.TabStop = false;
            this.emptyPicture3.Visible = false;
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
            this.gbButtny.Location = new System.Drawing.Point(587, 502);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(214, 136);
            this.gbButtny.TabIndex = 12;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new System.Drawing.Point(115, 62);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new System.Drawing.Size(90, 23);
            this.butDokumenty.TabIndex = 13;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new System.EventHandler(this.butDokumenty_Click);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(9, 62);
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
            this.chkMimoSbirku.Size = new System.Drawing.Size(91, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(115, 39);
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
            this.butCeny.Location = new System.Drawing.Point(9, 85);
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
            this.butKopirovat.Location = new System.Drawing.Point(9, 39);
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
            this.butUlozitAZavrit.Location = new System.Drawing.Point(9, 108);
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
            this.butUlozit.Location = new System.Drawing.Point(115, 85);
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
            this.butZavrit.Location = new System.Drawing.Point(115, 108);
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
            this.splitContainer1.Location = new System.Drawing.Point(7, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbFotografie1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbFotgrafie2);
            this.splitContainer1.Size = new System.Drawing.Size(906, 332);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 16;
            this.splitContainer1.TabStop = false;
            // 
            // gbFotografie1
            // 
            this.gbFotografie1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotografie1.Controls.Add(this.panel1);
            this.gbFotografie1.Location = new System.Drawing.Point(6, 0);
            this.gbFotografie1.Name = "gbFotografie1";
            this.gbFotografie1.Size = new System.Drawing.Size(437, 322);
            this.gbFotografie1.TabIndex = 4;
            this.gbFotografie1.TabStop = false;
            this.gbFotografie1.Text = "Fotografie";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.emptyPicture1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(431, 303);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // emptyPicture1
            // 
            this.emptyPicture1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyPicture1.Location = new System.Drawing.Point(3, 0);
            this.emptyPicture1.Name = "emptyPicture1";
            this.emptyPicture1.Size = new System.Drawing.Size(425, 300);
            this.emptyPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyPicture1.TabIndex = 3;
            this.emptyPicture1.TabStop = false;
            this.emptyPicture1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(425, 300);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbFotgrafie2
            // 
            this.gbFotgrafie2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotgrafie2.Controls.Add(this.panel2);
            this.gbFotgrafie2.Location = new System.Drawing.Point(4, 0);
            this.gbFotgrafie2.Name = "gbFotgrafie2";
            this.gbFotgrafie2.Size = new System.Drawing.Size(437, 322);
            this.gbFotgrafie2.TabIndex = 5;
            this.gbFotgrafie2.TabStop = false;
            this.gbFotgrafie2.Text = "Fotografie";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.emptyPicture2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(431, 303);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // 
            // emptyPicture2
            // 
            this.emptyPicture2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyPicture2.Location = new System.Drawing.Point(3, 0);
            this.emptyPicture2.Name = "emptyPicture2";
            this.emptyPicture2.Size = new System.Drawing.Size(425, 300);
            this.emptyPicture2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyPicture2.TabIndex = 4;
            this.emptyPicture2.TabStop = false;
            this.emptyPicture2.Visible = false;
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
            this.gbZiskano.Location = new System.Drawing.Point(587, 336);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(212, 163);
            this.gbZiskano.TabIndex = 11;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(53, 91);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(151, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(53, 137);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(73, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(131, 114);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(73, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(53, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(151, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(5, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(143, 20);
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
            this.txtZiskanoKde.Location = new System.Drawing.Point(53, 48);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(151, 40);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new System.Drawing.Point(3, 51);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(3, 117);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            this.lblCenaZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(53, 114);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(73, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(3, 95);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            this.lblStavZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // WeaponDetailForm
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
            this.Name = "StrelnaZbran";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Střelná zbraň";
            this.Load += new System.EventHandler(this.WeaponDetailForm_Load);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbDetail3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).EndInit();
            this.gbDetail2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.gbDetail1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbFotografie1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbFotgrafie2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyPicture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region NASTAVENI VYCHOZICH PROMENNYCH
        /// <summary>
        /// Stores the caller's context, then creates the controls and wires the handlers that need
        /// them. recordNumber goes to PageSize: zero or below opens an empty form for a new record,
        /// a positive value names the line to load, whose field 0 must also equal itemKey.
        /// manufacturer, series and variant are joined on Load into ItemCode, which names every
        /// file of the record.
        /// </summary>
        public WeaponDetailForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor, System.Drawing.Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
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
            // UseFormattedCodes selects the limited mode: when true SaveRecord skips the licence
            // check and copy and move enforce the catalogue line cap. CheckWriteLicence rewrites
            // it according to its result.
            UseFormattedCodes = useFormattedCodes;
            // ShowImages only chooses the caption of lblEvidCislo here; IsExporting lets plain
            // text drops through to LoadPictureFromUrl and is forwarded to PhotoForm.
            ShowImages = showImages;
            IsExporting = isExporting;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // A.
            obrazek1.DoubleClick += (s, ev) =>
                RecordLines[1] =
                SelectPicture(obrazek1, emptyPicture1, "a.", true);
            // The placeholder gets the same handler so an empty slot can be double-clicked too.
            // With openExisting true a slot that already has a path opens that file in its
            // associated program, and an empty slot shows the file dialog; either way the returned
            // path replaces RecordLines[1]. The handlers are attached after InitializeComponent
            // because the boxes exist only from then on.
            emptyPicture1.DoubleClick += (s, ev) =>
                RecordLines[1] =
                SelectPicture(obrazek1, emptyPicture1, "a.", true);
            // B.
            obrazek2.DoubleClick += (s, ev) =>
                RecordLines[2] =
                SelectPicture(obrazek2, emptyPicture2, "b.", true);
            emptyPicture2.DoubleClick += (s, ev) =>
                RecordLines[2] =
                SelectPicture(obrazek2, emptyPicture2, "b.", true);
            // C.
            obrazek3.DoubleClick += (s, ev) =>
                RecordLines[3] =
                SelectPicture(obrazek3, emptyPicture3, "c.", true);
            // Slots 3 to 5 are the small Detail boxes; their suffixes c., d. and e. become part of
            // the picture file name, as in ABC_3c.jpg for record 3 of item ABC.
            emptyPicture3.DoubleClick += (s, ev) =>
                RecordLines[3] =
                SelectPicture(obrazek3, emptyPicture3, "c.", true);
            // D.
            obrazek4.DoubleClick += (s, ev) =>
                RecordLines[4] =
                SelectPicture(obrazek4, emptyPicture4, "d.", true);
            emptyPicture4.DoubleClick += (s, ev) =>
                RecordLines[4] =
                SelectPicture(obrazek4, emptyPicture4, "d.", true);
            // E.
            obrazek5.DoubleClick += (s, ev) =>
                RecordLines[5] =
                SelectPicture(obrazek5, emptyPicture5, "e.", true);
            emptyPicture5.DoubleClick += (s, ev) =>
                RecordLines[5] =
                SelectPicture(obrazek5, emptyPicture5, "e.", true);
            //
            txtNazev.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtNazev);
            // Like txtNazev above, each listed text box passes itself to UpdateTextBoxTooltip on
            // every change, including the changes LoadRecord makes. The five recommended fields
            // also run the designer-wired RequiredField_TextChanged.
            txtVzor.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtVzor);
            txtStat.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtStat);
            txtMaterial.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtMaterial);
            txtCelkovaDelka.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtCelkovaDelka);
            txtHmotnost.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtHmotnost);
            txtDelkaHlavne.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtDelkaHlavne);
            txtSystem.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtSystem);
            txtZasobovani.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtZasobovani);
            txtLiteratura.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtLiteratura);
            txtTyp.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtTyp);
            txtRaze.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtRaze);
            txtTypProTisk.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtTypProTisk);
            txtVyrabene.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtVyrabene);
            txtVyvrtHlavne.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtVyvrtHlavne);
            txtUstovaRychlost.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtUstovaRychlost);
            txtVyrobce.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtVyrobce);
            txtObdobi.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtObdobi);
            txtKapacitaNaboju.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtKapacitaNaboju);
            txtCena.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtCena);
            txtSerioveCislo.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtSerioveCislo);
            txtUlozeni.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtUlozeni);
            txtEvidCislo.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtEvidCislo);
            txtKatalogCislo.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtKatalogCislo);
            txtZiskanoKde.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtZiskanoKde);
            // txtPouziti and txtPoznamkaDetail are left out here; their own TextChanged handlers
            // open the note editor instead.
            txtZiskanoStav.TextChanged += (s, ev) =>
                UpdateTextBoxTooltip(txtZiskanoStav);
            //
            txtZiskanoCena.TextChanged += (s, ev) =>
                SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
            // The three price boxes use SetLabeledTooltip with a caption from Texts2 rather than
            // the plain text tooltip.
            txtAktualniCena.TextChanged += (s, ev) =>
                SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
            txtProdejniCena.TextChanged += (s, ev) =>
                SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
        }
        #endregion
        #region RUCNI ZASAH UZIVATELE DO KODU
        /// <summary>
        /// Reached from the context menu of the button group. It unticks closed and deleted and
        /// re-enables the copy and save controls in the form only; the catalogue line keeps fields
        /// 53 and 54 until the next save writes them empty. Only the controls listed here are
        /// re-enabled.
        /// </summary>
        private void UnlockRecord_Click(object sender, EventArgs e)
        {
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;
            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;
            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        private void BuildContextMenus()
        {
            // ZADAVANI UZIVATELSKYCH ZASAHU
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            // The caption comes from Texts2.RefreshItems and the icon is image 34 of the inherited
            // smallImageList; every icon index below depends on the image order set in
            // InitializeComponent.
            System.Windows.Forms.ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
            unlockItem.Image = this.smallImageList.Images[34];
            unlockItem.Click += new EventHandler(UnlockRecord_Click);
            buttonsMenu.Items.Add(unlockItem);
            this.gbButtny.ContextMenuStrip = buttonsMenu;

            // ZPRACOVANE FOTOGRAFIE
            ContextMenuStrip menu1 = new ContextMenuStrip();
            // Each slot gets its own menu with insert, remove and open. Insert calls SelectPicture
            // with openExisting false, so it always shows the file dialog even when a picture is
            // already set.
            ToolStripMenuItem selectItem1 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem1 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem1.Image = this.smallImageList.Images[53];
            clearItem1.Image = this.smallImageList.Images[19];
            openItem1.Image = this.smallImageList.Images[54];
            selectItem1.Click += new System.EventHandler(this.Picture1_Select);
            // ClearPicture receives the slot's current path and its result is stored back, so the
            // slot keeps whatever path ClearPicture returns.
            clearItem1.Click += (s, ev) =>
                RecordLines[1] =
                ClearPicture(obrazek1, emptyPicture1, RecordLines[1]);
            // The lambda reads RecordLines[1] when clicked, not when the menu is built, so it
            // opens the path that is current at that moment.
            openItem1.Click += (s, ev) =>
                OpenFile(RecordLines[1]);
            menu1.Items.Add(selectItem1);
            menu1.Items.Add(clearItem1);
            menu1.Items.Add(openItem1);
            this.obrazek1.ContextMenuStrip = menu1;
            // Both boxes of the slot share one menu so a right-click works whether the image or
            // the placeholder is visible.
            this.emptyPicture1.ContextMenuStrip = menu1;
            //
            ContextMenuStrip menu2 = new ContextMenuStrip();
            ToolStripMenuItem selectItem2 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem2 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem2.Image = this.smallImageList.Images[53];
            clearItem2.Image = this.smallImageList.Images[19];
            openItem2.Image = this.smallImageList.Images[54];
            selectItem2.Click += new System.EventHandler(this.Picture2_Select);
            clearItem2.Click += (s, ev) =>
                RecordLines[2] =
                ClearPicture(obrazek2, emptyPicture2, RecordLines[2]);
            openItem2.Click += (s, ev) =>
                OpenFile(RecordLines[2]);
            menu2.Items.Add(selectItem2);
            menu2.Items.Add(clearItem2);
            menu2.Items.Add(openItem2);
            this.obrazek2.ContextMenuStrip = menu2;
            this.emptyPicture2.ContextMenuStrip = menu2;
            // Slots 2 to 5 repeat the same menu with their own index, picture boxes and select
            // handler.
            ContextMenuStrip menu3 = new ContextMenuStrip();
            ToolStripMenuItem selectItem3 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem3 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem3.Image = this.smallImageList.Images[53];
            clearItem3.Image = this.smallImageList.Images[19];
            openItem3.Image = this.smallImageList.Images[54];
            selectItem3.Click += new System.EventHandler(this.Picture3_Select);
            clearItem3.Click += (s, ev) =>
                RecordLines[3] =
                ClearPicture(obrazek3, emptyPicture3, RecordLines[3]);
            openItem3.Click += (s, ev) =>
                OpenFile(RecordLines[3]);
            menu3.Items.Add(selectItem3);
            menu3.Items.Add(clearItem3);
            menu3.Items.Add(openItem3);
            this.obrazek3.ContextMenuStrip = menu3;
            this.emptyPicture3.ContextMenuStrip = menu3;
            //
            ContextMenuStrip menu4 = new ContextMenuStrip();
            ToolStripMenuItem selectItem4 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem4 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem4.Image = this.smallImageList.Images[53];
            clearItem4.Image = this.smallImageList.Images[19];
            openItem4.Image = this.smallImageList.Images[54];
            selectItem4.Click += new System.EventHandler(this.Picture4_Select);
            clearItem4.Click += (s, ev) =>
                RecordLines[4] =
                ClearPicture(obrazek4, emptyPicture4, RecordLines[4]);
            openItem4.Click += (s, ev) =>
                OpenFile(RecordLines[4]);
            menu4.Items.Add(selectItem4);
            menu4.Items.Add(clearItem4);
            menu4.Items.Add(openItem4);
            this.obrazek4.ContextMenuStrip = menu4;
            this.emptyPicture4.ContextMenuStrip = menu4;
            //
            ContextMenuStrip menu5 = new ContextMenuStrip();
            ToolStripMenuItem selectItem5 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem5 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem5.Image = this.smallImageList.Images[53];
            clearItem5.Image = this.smallImageList.Images[19];
            openItem5.Image = this.smallImageList.Images[54];
            selectItem5.Click += new System.EventHandler(this.Picture5_Select);
            clearItem5.Click += (s, ev) =>
                RecordLines[5] =
                ClearPicture(obrazek5, emptyPicture5, RecordLines[5]);
            openItem5.Click += (s, ev) =>
                OpenFile(RecordLines[5]);
            menu5.Items.Add(selectItem5);
            menu5.Items.Add(clearItem5);
            menu5.Items.Add(openItem5);
            this.obrazek5.ContextMenuStrip = menu5;
            this.emptyPicture5.ContextMenuStrip = menu5;
            //
            AddFullContextMenu(txtNazev, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzor, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCelkovaDelka, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDelkaHlavne, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSystem, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZasobovani, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTyp, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRaze, 18, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypProTisk, 19, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrabene, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyvrtHlavne, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUstovaRychlost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobce, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtObdobi, 24, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKapacitaNaboju, 25, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSerioveCislo, 28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // The note and usage boxes get only copy and paste and no field number, because their
            // text lives in separate files under Poznamky and Pouziti.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddCopyPasteContextMenu(txtPouziti, Texts2.CopyText, Texts2.PasteText);
            // The acquisition boxes use fields 46, 48 and 47 in the same way; the date picker gets
            // no menu.
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }
        #endregion
        #region PRI SPUSTENI OKNA
        /// <summary>
        /// Order matters: BuildFooterKey sets ReportFooter before any save can reach
        /// CheckWriteLicence, and ApplyLocalizedTexts sets the title before it is kept in BaseTitle
        /// and extended. ItemCode is built before LoadRecord and IsFileMissing use it in file
        /// paths.
        /// </summary>
        private void WeaponDetailForm_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            ApplyColorTheme();
            PadRecordLines();
            BuildFooterKey();
            ApplyLocalizedTexts();
            BaseTitle = this.Text;
            // Starting at today and unchecked means a new or dateless record saves empty date
            // fields unless the user ticks the box; LoadRecord overrides both when field 49 holds
            // a year.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;
            // Example: Manufacturer A, Series B and Variant2 C give the title suffix " - A - B -
            // C" and ItemCode ABC, so the catalogue is Katalogy\ABC.ptr and the first picture of
            // record 3 is Obrazky\ABC_3a plus extension.
            BaseCatalogNumber = " - " + Manufacturer + " - "
                + Series + " - " + Variant2;
            this.Text = this.Text + BaseCatalogNumber;
            ItemCode = Manufacturer + Series + Variant2;
            BuildContextMenus();
            //
            if (PageSize > 0)
                LoadRecord();
            else
                IsReadOnly =
                    IsFileMissing(AppFolder + @"\Katalogy\"
                    + ItemCode + ".ptr");
            // Runs after loading so the markers match the loaded text; during loading TextChanged
            // has already run it once for each assigned field.
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            // The note and usage handlers act only when IsModified is true; setting it here, after
            // LoadRecord has filled those boxes, is what makes them active from now on.
            IsModified = true;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        #endregion
        #region PODMINKY PRO ZMENU BARVY HODNOTY V TEXTBOXECH
        /// <summary>
        /// Runs ShowTextBoxError on the five fields wired to RequiredField_TextChanged, each with
        /// Texts2.RecommendedItem, its own error provider from the base class and its offset
        /// constant; the last argument is null for all five.
        /// </summary>
        private void ValidateRequiredFields()
        {
            ShowTextBoxError(txtNazev, Texts2.RecommendedItem, 
                TextErrorProvider, NameErrorOffset, null);
            ShowTextBoxError(txtVzor, Texts2.RecommendedItem, 
                RequiredErrorProvider, ModelErrorOffset, null);
            ShowTextBoxError(txtTypProTisk, Texts2.RecommendedItem, 
                DateErrorProvider, PrintNameErrorOffset, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, 
                ComboErrorProvider, RegistrationNumberErrorOffset, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, 
                GeneralErrorProvider, CatalogNumberErrorOffset, null);
        }

        /// <summary>
        /// Revalidates all five fields whenever any one of them changes, which also happens for
        /// each assignment LoadRecord makes.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }
        #endregion
        #region ZISKAVANI ALTERNATIVNICH STRINGU
        /// <summary>
        /// Concatenates five base-class codes and a Texts2 part into ReportFooter.
        /// CheckWriteLicence compares it with the first six characters of each Eula.ptr line, so a
        /// ReportFooter of any other length never matches.
        /// </summary>
        private void BuildFooterKey()
        {
            ReportFooter = NominalCode + UnitCode
                + MintCode + BrandCode
                + Texts2.FooterKeyPart + RarityCode;
        }
        #endregion
        #region ZISKAVANI POCTU ZAZNAMU KATALOGU
        /// <summary>
        /// Counts every line of every .ptr catalogue except Zenrilin.ptr, blank lines included. The
        /// count is used for the 50-line limit.
        /// </summary>
        private int CountCatalogRecords()
        {
            int pocet = 0;
            System.IO.DirectoryInfo adresar =
                new System.IO.DirectoryInfo(AppFolder + @"\Katalogy\");
            string strNazevSouboru;
            // Example: catalogues of 30 and 20 lines give 50, which is above 49, so copy and move
            // refuse; at 49 they proceed and can bring the total to 50.
            foreach (System.IO.FileInfo soubor in adresar.GetFiles("*.ptr"))
            {
                strNazevSouboru = soubor.Name;
                // The name comparison is exact and case-sensitive.
                if (!(strNazevSouboru == "Zenrilin.ptr"))
                {
                    System.IO.StreamReader strCtecka =
                        new System.IO.StreamReader(AppFolder + @"\Katalogy\"
                        + strNazevSouboru);
                    while (!strCtecka.EndOfStream)
                    {
                        strCtecka.ReadLine();
                        pocet++;
                    }
                    strCtecka.Close();
                }
            }
            return pocet;
        }
        #endregion
        #region NACTENI ZAPISU
        /// <summary>
        /// Loads picture paths and then the catalogue line whose field 0 equals ItemKey and field 4
        /// equals PageSize. Every matching line is applied in turn, so the last match wins. Any
        /// exception, including a non-numeric field 4 or a line with fewer fields than indexed
        /// here, is shown as a message box.
        /// </summary>
        private void LoadRecord()
        {
            // IsReadOnly receives whether the catalogue file is missing; SaveRecord uses it to
            // number the first record of a new catalogue 1.
            IsReadOnly =
                IsFileMissing(AppFolder + @"\Katalogy\"
                + ItemCode + ".ptr");
            // Each slot is looked up by the base name ItemCode_PageSize plus its letter and no
            // extension, e.g. Obrazky\ABC_3a for record 3 of ABC; what LoadImageByExtension
            // returns becomes the slot's path in RecordLines.
            RecordLines[1] = LoadImageByExtension(obrazek1,
                AppFolder + @"\Obrazky\" + ItemCode + "_"
                + PageSize.ToString() + "a",
                false);
            RecordLines[2] = LoadImageByExtension(obrazek2,
                AppFolder + @"\Obrazky\" + ItemCode + "_"
                + PageSize.ToString() + "b",
                false);
            RecordLines[3] = LoadImageByExtension(obrazek3,
                AppFolder + @"\Obrazky\" + ItemCode + "_"
                + PageSize.ToString() + "c",
                false);
            RecordLines[4] = LoadImageByExtension(obrazek4,
                AppFolder + @"\Obrazky\" + ItemCode + "_"
                + PageSize.ToString() + "d",
                false);
            RecordLines[5] = LoadImageByExtension(obrazek5,
                AppFolder + @"\Obrazky\" + ItemCode + "_"
                + PageSize.ToString() + "e",
                false);
            try
            {
                // The whole catalogue is scanned with no early exit after a match.
                System.IO.StreamReader reader =
                    new System.IO.StreamReader(AppFolder + @"\Katalogy\"
                    + ItemCode + ".ptr");
                string s = "";
                string[] fields = null;
                while (!reader.EndOfStream)
                {
                    s = reader.ReadLine();
                    if (!string.IsNullOrEmpty(s))
                    {
                        // Splitting on ';' is why semicolons typed by the user are stored as
                        // SemicolonMarker; each text field below is restored with
                        // Replace(SemicolonMarker, ";").
                        fields = s.Split(';');
                        // The && stops at the key test, so Convert.ToInt32 on field 4 runs only
                        // for lines whose field 0 equals ItemKey.
                        if (Convert.ToString(fields[0])
                            == ItemKey
                            && Convert.ToInt32(fields[4])
                            == PageSize)
                        {
                            // Fields 7 to 26 map one to one onto the text boxes in the order
                            // SaveRecord writes them; fields 27, 29 and 31 to 33 are not read.
                            txtNazev.Text =
                                Convert.ToString(fields[7])
                                .Replace(SemicolonMarker, ";");
                            txtVzor.Text =
                                Convert.ToString(fields[8])
                                .Replace(SemicolonMarker, ";");
                            txtStat.Text =
                                Convert.ToString(fields[9])
                                .Replace(SemicolonMarker, ";");
                            txtMaterial.Text =
                                Convert.ToString(fields[10])
                                .Replace(SemicolonMarker, ";");
                            txtCelkovaDelka.Text =
                                Convert.ToString(fields[11])
                                .Replace(SemicolonMarker, ";");
                            txtHmotnost.Text =
                                Convert.ToString(fields[12])
                                .Replace(SemicolonMarker, ";");
                            txtDelkaHlavne.Text =
                                Convert.ToString(fields[13])
                                .Replace(SemicolonMarker, ";");
                            txtSystem.Text =
                                Convert.ToString(fields[14])
                                .Replace(SemicolonMarker, ";");
                            txtZasobovani.Text =
                                Convert.ToString(fields[15])
                                .Replace(SemicolonMarker, ";");
                            txtLiteratura.Text =
                                Convert.ToString(fields[16])
                                .Replace(SemicolonMarker, ";");
                            txtTyp.Text =
                                Convert.ToString(fields[17])
                                .Replace(SemicolonMarker, ";");
                            txtRaze.Text =
                                Convert.ToString(fields[18])
                                .Replace(SemicolonMarker, ";");
                            txtTypProTisk.Text =
                                Convert.ToString(fields[19])
                                .Replace(SemicolonMarker, ";");
                            txtVyrabene.Text =
                                Convert.ToString(fields[20])
                                .Replace(SemicolonMarker, ";");
                            txtVyvrtHlavne.Text =
                                Convert.ToString(fields[21])
                                .Replace(SemicolonMarker, ";");
                            txtUstovaRychlost.Text =
                                Convert.ToString(fields[22])
                                .Replace(SemicolonMarker, ";");
                            txtVyrobce.Text =
                                Convert.ToString(fields[23])
                                .Replace(SemicolonMarker, ";");
                            txtObdobi.Text =
                                Convert.ToString(fields[24])
                                .Replace(SemicolonMarker, ";");
                            txtKapacitaNaboju.Text =
                                Convert.ToString(fields[25])
                                .Replace(SemicolonMarker, ";");
                            txtCena.Text =
                                Convert.ToString(fields[26])
                                .Replace(SemicolonMarker, ";");
                            txtSerioveCislo.Text =
                                Convert.ToString(fields[28])
                                .Replace(SemicolonMarker, ";");
                            txtUlozeni.Text =
                                Convert.ToString(fields[30])
                                .Replace(SemicolonMarker, ";");
                            txtKatalogCislo.Text =
                                Convert.ToString(fields[34])
                                .Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text =
                                Convert.ToString(fields[35])
                                .Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text =
                                Convert.ToString(fields[39])
                                .Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text =
                                Convert.ToString(fields[40])
                                .Replace(SemicolonMarker, ";");
                            // Field 41 can only tick the box; an empty or other value leaves it as
                            // it was.
                            if (Convert.ToString(fields[41])
                                == DigitOne)
                                chkMimoSbirku.Checked = true;
                            // The note comes from its own file Poznamky\ItemCode_N.ptr; field 42
                            // is only a fallback when ReadTextFile returns empty. SaveRecord
                            // writes field 42 empty, so the fallback fills only from lines that
                            // carry text there.
                            txtPoznamkaDetail.Text =
                                ReadTextFile(AppFolder + @"\Poznamky\" 
                                + ItemCode + "_" + PageSize.ToString()
                                + ".ptr");
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                                txtPoznamkaDetail.Text =
                                    Convert.ToString(fields[42])
                                    .Replace(SemicolonMarker, ";")
                                    .Replace(EnterMarker, "\r\n");
                            // The usage text has no catalogue field; it is read only from
                            // Pouziti\ItemCode_N.ptr.
                            txtPouziti.Text =
                                ReadTextFile(AppFolder + @"\Pouziti\"
                                    + ItemCode + "_" + PageSize.ToString()
                                    + ".ptr");
                            // Only this field stores line breaks, as EnterMarker, because
                            // SaveRecord strips every raw line break from the line before writing
                            // it.
                            txtZiskanoKde.Text =
                                Convert.ToString(fields[46])
                                .Replace(SemicolonMarker, ";")
                                .Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text =
                                Convert.ToString(fields[47])
                                .Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text =
                                Convert.ToString(fields[48])
                                .Replace(SemicolonMarker, ";");
                            // An empty field 49 means no date was saved. Otherwise fields 49, 50
                            // and 51 are year, month and day, and new DateTime throws for an
                            // impossible combination, which ends loading through the outer catch.
                            if (!string.IsNullOrEmpty(
                                Convert.ToString(fields[49])))
                            {
                                dateZiskanoKdy.Value =
                                    new DateTime(Convert.ToInt32(
                                    fields[49]),
                                    Convert.ToInt32(fields[50]),
                                    Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }
                            // A closed record (field 53) and a deleted record (field 54) both lock
                            // the form; a record with both flags is locked twice.
                            if (Convert.ToString(fields[53])
                                == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1,
                                    emptyPicture1, obrazek2,
                                    emptyPicture2, obrazek3,
                                    emptyPicture3, obrazek4,
                                    emptyPicture4, obrazek5,
                                    emptyPicture5);
                            }
                            if (Convert.ToString(fields[54])
                                == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1,
                                    emptyPicture1, obrazek2,
                                    emptyPicture2, obrazek3,
                                    emptyPicture3, obrazek4,
                                    emptyPicture4, obrazek5,
                                    emptyPicture5);
                            }
                            // The title becomes Firearm plus the print name and the catalogue
                            // suffix, replacing the title built in Load.
                            if (!string.IsNullOrEmpty(txtTypProTisk.Text))
                                this.Text = Texts2.Firearm + " "
                                    + txtTypProTisk.Text + " " + BaseCatalogNumber;
                            // Field 55 is the creation date that SaveRecord wrote for a new line;
                            // it is kept in SourceNotes so every later edit writes it back
                            // unchanged.
                            if (!string.IsNullOrEmpty(
                                Convert.ToString(fields[55])))
                            {
                                SourceNotes =
                                    Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix
                                    + SourceNotes;
                            }
                            // Field 56 is the date of the last save, which every edit writes
                            // fresh.
                            if (!string.IsNullOrEmpty(
                                Convert.ToString(fields[56])))
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix
                                    + Convert.ToString(fields[56]);
                            }
                            // Field 57 is read in its own try so that a line ending before field
                            // 57 still loads; the empty catch swallows the index error.
                            try
                            {
                                if (Convert.ToString(fields[57])
                                    == DigitOne)
                                    chkNetisknout.Checked = true;
                            }
                            catch
                            { }
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception error)
            {
                // Any failure shows the full exception text; controls filled before the failure
                // keep their values.
                MessageBox.Show(error.ToString(), string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region ZAPIS
        /// <summary>
        /// Writes the form into the catalogue and the two side files. Without a positive PageSize
        /// it appends a new line and sets PageSize; with one it rebuilds the catalogue from the
        /// other lines plus the new version. Exceptions are caught, reported and flagged in
        /// saveFailed, while a failed licence check closes the form instead and leaves saveFailed
        /// unchanged.
        /// </summary>
        private void SaveRecord()
        {
            // The licence check runs only outside the limited mode, and CheckWriteLicence may
            // switch UseFormattedCodes on the way.
            if (!UseFormattedCodes)
            {
                if (!CheckWriteLicence())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cancel and Close end the dialog here, but callers still run their own code
                    // after SaveRecord returns.
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            // Each flag is DigitOne when ticked and empty otherwise, matching how LoadRecord
            // compares them with DigitOne.
            string smazano = string.Empty,
                uzavreno = string.Empty,
                mimosbirku = string.Empty,
                netisknout = string.Empty;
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
                string strZiskanoKdyYear = string.Empty,
                    strZiskanoKdyMonth = string.Empty,
                    strZiskanoKdyDay = string.Empty;
                // An unchecked picker leaves fields 49 to 51 empty, which LoadRecord reads as no
                // date.
                if (dateZiskanoKdy.Checked)
                {
                    strZiskanoKdyYear = dateZiskanoKdy.Value.Year.ToString();
                    strZiskanoKdyMonth = dateZiskanoKdy.Value.Month.ToString();
                    strZiskanoKdyDay = dateZiskanoKdy.Value.Day.ToString();
                }
                // The save date is day, month and year joined by dashes with no zero padding; it
                // becomes field 56 of an edited line or field 55 of a new one.
                string DatumPoznamky =
                    DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString()
                    + "-" + DateTime.Now.Year.ToString();
                // A positive PageSize means the record already has a line in the catalogue.
                if (PageSize > 0)
                {
                    //Jedna se o editaci
                    System.Text.StringBuilder sb =
                        new System.Text.StringBuilder();
                    // Nejprve se z puvodniho katalogu zapisou vsechny zaznamy mimo editovany.
                    List<string> zaznamy =
                        ReadRecordsExcludingNumber(AppFolder
                            + @"\Katalogy\" + ItemCode + ".ptr", PageSize, false);
                    // The writer overwrites any Temp file left by an earlier save. It is deleted
                    // right after it is copied over the catalogue.
                    System.IO.StreamWriter sw =
                        new System.IO.StreamWriter(AppFolder
                            + @"\\Temp\\" + ItemCode + ".ptr", false,
                            System.Text.Encoding.UTF8);
                    try
                    {
                        // sb is emptied before each kept line, and AppendLine adds the line break
                        // that separates the records.
                        foreach (string radek in zaznamy)
                        {
                            sb.Remove(0, sb.Length);
                            sb.AppendLine(radek);
                            sw.Write(sb.ToString());
                        }
                        sb.Remove(0, sb.Length);
                        // Counting each FieldSeparator2 as one field boundary, the values land at
                        // the indexes LoadRecord reads: 0 to 4 key, manufacturer, series, variant
                        // and record number; 7 to 26 the main text boxes; 28 serial number; 30
                        // storage; 34 and 35 catalogue and registration numbers; 39 and 40 prices;
                        // 41 not in collection; 46 to 51 acquisition data; 53 closed; 54 deleted;
                        // 55 creation date; 56 this save's date; 57 do not print. Fields 43 and 44
                        // repeat the produced and capacity texts. A layout change must be mirrored
                        // in the new-record branch and in LoadRecord.
                        sb.AppendLine(ItemKey
                            + FieldSeparator2 + Manufacturer
                            + FieldSeparator2 + Series
                            + FieldSeparator2 + Variant2
                            + FieldSeparator2 + Convert.ToString(PageSize)
                            + FieldSeparator2 + DigitOne
                            + FieldSeparator2 + DigitZero
                            + FieldSeparator2 + txtNazev.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtVzor.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtCelkovaDelka.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtDelkaHlavne.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtSystem.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtZasobovani.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtTyp.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtRaze.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtTypProTisk.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtVyrabene.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtVyvrtHlavne.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtUstovaRychlost.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtVyrobce.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtObdobi.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtKapacitaNaboju.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtCena.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2 + txtSerioveCislo.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + mimosbirku
                            + FieldSeparator2 + FieldSeparator2
                            + txtVyrabene.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtKapacitaNaboju.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2 
                            + txtZiskanoKde.Text.Replace(";", SemicolonMarker)
                                .Replace("\r\n", EnterMarker) + FieldSeparator2
                            + txtZiskanoStav.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + strZiskanoKdyYear
                            + FieldSeparator2 + strZiskanoKdyMonth
                            + FieldSeparator2 + strZiskanoKdyDay
                            + FieldSeparator2 + FieldSeparator2
                            + uzavreno + FieldSeparator2 + smazano
                            + FieldSeparator2 + SourceNotes
                            + FieldSeparator2 + DatumPoznamky
                            + FieldSeparator2 + netisknout
                            + FieldSeparator2);
                        // Removing every CR and LF drops the AppendLine break and any line break
                        // inside a field, so the record stays one line; only txtZiskanoKde was
                        // converted to EnterMarker beforehand.
                        sw.Write(sb.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        sw.Close();
                    }
                    finally
                    {
                        if (sw != null)
                            sw.Dispose();
                    }
                    // The catalogue is replaced only after the whole Temp file is written. If
                    // writing fails, the exception reaches the catch below before the catalogue is
                    // touched.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + @"\\Temp\\"
                        + ItemCode + ".ptr", AppFolder
                        + @"\\Katalogy\\" + ItemCode + ".ptr", true);
                    // The side files are written only after the catalogue copy succeeded, so a
                    // failed copy leaves them untouched as well.
                    DeleteFile(AppFolder + @"\\Temp\\"
                        + ItemCode + ".ptr");
                    // Note and usage texts go in full to their own files, so they need none of the
                    // marker handling of the catalogue line.
                    WriteTextFile(AppFolder + @"\Poznamky\"
                       + ItemCode + "_" + PageSize.ToString()
                       + ".ptr", txtPoznamkaDetail.Text);
                    WriteTextFile(AppFolder + @"\Pouziti\"
                        + ItemCode + "_" 
                        + PageSize.ToString() + ".ptr", txtPouziti.Text);
                }
                else
                {
                    // Jedna se o novy zaznam.
                    if (IsReadOnly)
                        PageSize = 1;
                    else
                        PageSize = GetNextRecordNumber(AppFolder
                            + @"\Katalogy\" + ItemCode + ".ptr");
                    System.Text.StringBuilder sb =
                        new System.Text.StringBuilder();
                    // Append mode creates the catalogue file when it is missing, which is the
                    // IsReadOnly case above where numbering starts at 1; otherwise
                    // GetNextRecordNumber picked the number from the existing file.
                    System.IO.StreamWriter sw =
                        new System.IO.StreamWriter(AppFolder
                            + @"\\Katalogy\\" + ItemCode + ".ptr", true,
                        System.Text.Encoding.UTF8);
                    try
                    {
                        // Same layout as the edit branch except at the end: a new line gets the
                        // save date as its creation date in field 55 and leaves field 56 empty.
                        sb.AppendLine(ItemKey
                            + FieldSeparator2 + Manufacturer
                            + FieldSeparator2 + Series
                            + FieldSeparator2 + Variant2
                            + FieldSeparator2 + Convert.ToString(PageSize)
                            + FieldSeparator2 + DigitOne
                            + FieldSeparator2 + DigitZero
                            + FieldSeparator2 + txtNazev.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtVzor.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtCelkovaDelka.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtDelkaHlavne.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtSystem.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtZasobovani.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtTyp.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtRaze.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtTypProTisk.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtVyrabene.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtVyvrtHlavne.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtUstovaRychlost.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtVyrobce.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtObdobi.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtKapacitaNaboju.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtCena.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2 + txtSerioveCislo.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + mimosbirku
                            + FieldSeparator2 + FieldSeparator2
                            + txtVyrabene.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtKapacitaNaboju.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + FieldSeparator2 
                            + txtZiskanoKde.Text.Replace(";", SemicolonMarker)
                                .Replace("\r\n", EnterMarker) + FieldSeparator2
                            + txtZiskanoStav.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker)
                            + FieldSeparator2 + strZiskanoKdyYear
                            + FieldSeparator2 + strZiskanoKdyMonth
                            + FieldSeparator2 + strZiskanoKdyDay
                            + FieldSeparator2 + FieldSeparator2
                            + uzavreno + FieldSeparator2 + smazano
                            + FieldSeparator2 + DatumPoznamky
                            + FieldSeparator2 + FieldSeparator2
                            + netisknout + FieldSeparator2);
                        sw.Write(sb.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        sw.Close();
                        // SourceNotes now holds the creation date, so the next save of this
                        // record, which takes the edit branch, writes it back to field 55.
                        // butPresunout reads it to tell whether this append succeeded.
                        SourceNotes = DatumPoznamky;
                    }
                    finally
                    {
                        if (sw != null)
                            sw.Dispose();
                    }
                    // From now on the catalogue file exists, so later new records are numbered by
                    // GetNextRecordNumber.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + @"\Poznamky\"
                        + ItemCode + "_" + PageSize.ToString()
                        + ".ptr", txtPoznamkaDetail.Text);
                    WriteTextFile(AppFolder + @"\Pouziti\"
                        + ItemCode + "_" 
                        + PageSize.ToString() + ".ptr", txtPouziti.Text);
                }
            }
            catch (Exception error)
            {
                saveFailed = true;
                MessageBox.Show(error.ToString(), string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region KOPIROVACI PROMENNE DO \\TEMP\\
        /// <summary>
        /// Returns the path to store in RecordLines for the slot named by suffix. On a closed or
        /// deleted record it returns empty at once, and the caller stores that. With openExisting
        /// and a path already set it only opens that file; otherwise it asks for an image, hands it
        /// to MoveImageToFolder under ItemCode_N plus suffix and extension, and returns the Obrazky
        /// path. Cancelling the dialog returns the slot's current path, so nothing changes.
        /// </summary>
        private string SelectPicture(PictureBox picture, 
            PictureBox emptyPicture, string suffix, bool openExisting)
        {
            if (chkSmazano.Checked || chkUzavreno.Checked)
                return string.Empty;
            string strObrazek = string.Empty;
            if (openExisting)
            {
                // The slot is recognised by the control name, so renaming a picture box in the
                // designer breaks this lookup.
                if (picture.Name == "obrazek1"
                    && !string.IsNullOrEmpty(RecordLines[1]))
                    {
                        System.Diagnostics.Process.Start(RecordLines[1]);
                        return RecordLines[1];
                    }
                if (picture.Name == "obrazek2"
                    && !string.IsNullOrEmpty(RecordLines[2]))
                {
                    System.Diagnostics.Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }
                if (picture.Name == "obrazek3"
                    && !string.IsNullOrEmpty(RecordLines[3]))
                {
                    System.Diagnostics.Process.Start(RecordLines[3]);
                    return RecordLines[3];
                }
                if (picture.Name == "obrazek4"
                    && !string.IsNullOrEmpty(RecordLines[4]))
                {
                    System.Diagnostics.Process.Start(RecordLines[4]);
                    return RecordLines[4];
                }
                if (picture.Name == "obrazek5"
                    && !string.IsNullOrEmpty(RecordLines[5]))
                {
                    System.Diagnostics.Process.Start(RecordLines[5]);
                    return RecordLines[5];
                }
            }
            OpenFileDialog searcher =
                new OpenFileDialog();
            // Five filters, one per format, each captioned with Texts2.Images; FilterIndex 1
            // starts on JPEG.
            searcher.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif",
                Texts2.Images);
            searcher.FilterIndex = 1;
            searcher.Multiselect = false;
            if (searcher.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                strObrazek = searcher.FileName;
                string sfilenameObrazek = searcher.SafeFileName;
                // The extension is the text after the last dot of the file name, lowercased, so
                // photo.JPG gives jpg.
                string strTyp = GetLastSegment(sfilenameObrazek, '.');
                strTyp = strTyp.ToLower();
                // The box shows the chosen file before any save, so the picture appears even if
                // numbering fails below.
                picture.ImageLocation = strObrazek;
                picture.Visible = true;
                emptyPicture.Visible = false;
                // A new record has no number yet, so it is saved first; if PageSize is still below
                // 1 that save did not produce a line and the slot gets no path.
                if (PageSize < 1)
                    SaveRecord();
                if (PageSize < 1)
                    return string.Empty;
                // Example: record 3 of item ABC with suffix a. and extension jpg gives the name
                // ABC_3a.jpg and the returned path AppFolder\Obrazky\ABC_3a.jpg.
                MoveImageToFolder(strObrazek, AppFolder,
                       ItemCode + "_" + PageSize.ToString()
                      + suffix + strTyp, sfilenameObrazek, string.Empty);
                strObrazek = AppFolder + @"\Obrazky\"
                      + ItemCode + "_" + PageSize.ToString()
                      + suffix + strTyp;
            }
            else
            {
                // The suffix identifies the slot, so its current path is returned unchanged.
                if (suffix == "a.")
                    strObrazek = RecordLines[1];
                if (suffix == "b.")
                    strObrazek = RecordLines[2];
                if (suffix == "c.")
                    strObrazek = RecordLines[3];
                if (suffix == "d.")
                    strObrazek = RecordLines[4];
                if (suffix == "e.")
                    strObrazek = RecordLines[5];
            }
            return strObrazek;
        }
        #endregion
        #region KONTROLNI (KRITICKE) KLICE
        /// <summary>
        /// Builds a string by replacing each character of key with a token, using the first
        /// matching comparison in the chain and MasterTokenOther for any character that matches
        /// none, so a three-character key yields three tokens in order. Returns true when that
        /// string equals expected and AreEqualIfEnabled also agrees; an empty or null key returns
        /// false.
        /// </summary>
        private bool IsMasterKey(string key, string expected)
        {
            bool d = false;
            if (!string.IsNullOrEmpty(key))
            {
                string strPouzitaVervute = string.Empty;
                for (int i = 0; i < (key.Length); i++)
                {
                    string p = "";
                    p = key.Substring(i, 1);
                    if (p == Texts2.KeyCharA)
                        strPouzitaVervute += Texts2.MasterTokenA;
                    else if (p == Texts2.KeyCharB)
                        strPouzitaVervute += RArsFormat;
                    else if (p == Texts2.KeyCharC)
                        strPouzitaVervute += Texts2.MasterTokenC;
                    else if (p == Texts2.KeyCharD)
                        strPouzitaVervute += Texts2.MasterTokenD;
                    else if (p == PatternTokenFive)
                        strPouzitaVervute += PatternTokenSgr;
                    else if (p == PatternTokenSix)
                        strPouzitaVervute += Texts2.MasterTokenSix;
                    else if (p == PatternTokenSeven)
                        strPouzitaVervute += PatternTokenCs;
                    else if (p == Texts2.KeyCharE)
                        strPouzitaVervute += PatternTokenWe21;
                    else if (p == Texts2.KeyCharF)
                        strPouzitaVervute += PatternTokenWe;
                    else if (p == PatternTokenZero)
                        strPouzitaVervute += Texts2.MasterTokenZero;
                    else if (p == PatternTokenDash)
                        strPouzitaVervute += Texts2.MasterTokenDash;
                    else if (p == PatternTokenOLetter)
                        strPouzitaVervute += Texts2.MasterTokenO;
                    else if (p == Texts2.KeyCharG)
                        strPouzitaVervute += Texts2.MasterTokenG;
                    else if (p == PatternTokenMLetter)
                        strPouzitaVervute += Texts2.MasterTokenG;
                    else if (p == PatternTokenALetter)
                        strPouzitaVervute += PatternTokenTO0;
                    else if (p == Texts2.KeyCharH)
                        strPouzitaVervute += PatternTokenWetO;
                    else if (p == PatternTokenCLetter)
                        strPouzitaVervute += Texts2.MasterTokenDash;
                    else if (p == Texts2.KeyCharI)
                        strPouzitaVervute += Texts2.MasterTokenZero;
                    else if (p == PatternTokenFLetter)
                        strPouzitaVervute += PatternToken27ap;
                    else
                        strPouzitaVervute += Texts2.MasterTokenOther;
                }
                // Both the transformed key and the AreEqualIfEnabled condition must hold.
                if ((strPouzitaVervute == expected) 
                    && AreEqualIfEnabled(false, PatternTokenWxP,
                    Texts2.LicencePattern))
                    d = true;
            }
            return d;
        }

        /// <summary>
        /// Grants writing when either identifier passes IsMasterKey against licenceKey. Otherwise
        /// only macAddress is transformed again with the UserToken set, and the result must equal
        /// licenceKey and also be listed in AllowedLicenceKeys; machineId is not tried this second
        /// way.
        /// </summary>
        private bool HasWriteRight(string macAddress, string machineId,
            string licenceKey)
        {
            bool p = false;
            // G. Jsem-li verifikator.
            if (IsMasterKey(macAddress, licenceKey))
                return true;
            // H. Jsem-li Pater.
            if (IsMasterKey(machineId, licenceKey))
                return true;
            // A. Jsem-li opravnen zapisovat data.
            if (!string.IsNullOrEmpty(macAddress))
            {
                string strPouzitaVervute = string.Empty;
                for (int i = 0; i < (macAddress.Length); i++)
                {
                    string this_char = "";
                    this_char = macAddress.Substring(i, 1);
                    // Same character chain as IsMasterKey with different replacement tokens, so
                    // the two transforms of one identifier differ.
                    if (this_char == Texts2.KeyCharA)
                        strPouzitaVervute += Texts2.UserTokenA;
                    else if (this_char == Texts2.KeyCharB)
                        strPouzitaVervute += ZprFormat;
                    else if (this_char == Texts2.KeyCharC)
                        strPouzitaVervute += Texts2.UserTokenC;
                    else if (this_char == Texts2.KeyCharD)
                        strPouzitaVervute += Texts2.UserTokenD;
                    else if (this_char == PatternTokenFive)
                        strPouzitaVervute += PatternTokenF;
                    else if (this_char == PatternTokenSix)
                        strPouzitaVervute += Texts2.UserTokenSix;
                    else if (this_char == PatternTokenSeven)
                        strPouzitaVervute += PatternTokenA;
                    else if (this_char == Texts2.KeyCharE)
                        strPouzitaVervute += PatternTokenRWe;
                    else if (this_char == Texts2.KeyCharF)
                        strPouzitaVervute += PatternTokenDigits;
                    else if (this_char == PatternTokenZero)
                        strPouzitaVervute += Texts2.UserTokenZero;
                    else if (this_char == PatternTokenDash)
                        strPouzitaVervute += Texts2.UserTokenDash;
                    else if (this_char == PatternTokenOLetter)
                        strPouzitaVervute += Texts2.UserTokenO;
                    else if (this_char == Texts2.KeyCharG)
                        strPouzitaVervute += Texts2.UserTokenG;
                    else if (this_char == PatternTokenMLetter)
                        strPouzitaVervute += Texts2.UserTokenM;
                    else if (this_char == PatternTokenALetter)
                        strPouzitaVervute += PatternTokenO0tR;
                    else if (this_char == Texts2.KeyCharH)
                        strPouzitaVervute += PatternTokenO0R;
                    else if (this_char == PatternTokenCLetter)
                        strPouzitaVervute += PatternTokenO0t;
                    else if (this_char == Texts2.KeyCharI)
                        strPouzitaVervute += Texts2.UserTokenI;
                    else if (this_char == PatternTokenFLetter)
                        strPouzitaVervute += PatternToken26tw;
                    else
                        strPouzitaVervute += Texts2.UserTokenOther;
                }
                if (strPouzitaVervute == licenceKey
                    && AreEqualIfEnabled(false, PatternTokenWxP,
                    Texts2.LicencePattern))
                {
                    p = true;
                }
                // The list check runs only after the equality check has passed.
                if (p)
                    p = IsAllowedKey(strPouzitaVervute);
            }
            return p;
        }

        /// <summary>
        /// Splits AllowedLicenceKeys on ';' and looks for an exact, case-sensitive match of the
        /// whole key.
        /// </summary>
        private bool IsAllowedKey(string key)
        {
            bool x = false;
            string[] allowedKeys = null;
            allowedKeys = Texts2.AllowedLicenceKeys.Split(';');
            foreach (string allowedKey in allowedKeys)
            {
                if (key == allowedKey)
                    return true;
            }
            return x;
        }
        #endregion
        #region OBSLUHA TLACITEK V DETAILECH
        /// <summary>
        /// Menu insert for slot 1: openExisting false means the dialog opens even when a picture is
        /// already set.
        /// </summary>
        private void Picture1_Select(object sender, EventArgs e)
        {
            RecordLines[1] =
                SelectPicture(obrazek1, emptyPicture1, "a.", false);
        }

        private void Picture2_Select(object sender, EventArgs e)
        {
            RecordLines[2] =
                SelectPicture(obrazek2, emptyPicture2, "b.", false);
        }

        private void Picture3_Select(object sender, EventArgs e)
        {
            RecordLines[3] =
                SelectPicture(obrazek3, emptyPicture3, "c.", false);
        }

        private void Picture4_Select(object sender, EventArgs e)
        {
            RecordLines[4] =
                SelectPicture(obrazek4, emptyPicture4, "d.", false);
        }

        private void Picture5_Select(object sender, EventArgs e)
        {
            RecordLines[5] =
                SelectPicture(obrazek5, emptyPicture5, "e.", false);
        } 
        #endregion
        #region BLOK PRO TEXTOVA POLE
        /// <summary>
        /// Replaces the designer captions with texts from Texts2. The empty catch means an
        /// exception silently stops the remaining assignments, so the controls after that point
        /// keep their designer texts.
        /// </summary>
        private void ApplyLocalizedTexts()
        {
            try
            {
                this.Text = Texts2.Firearm;
                gbFotografie1.Text = Texts2.Photo;
                gbFotgrafie2.Text = Texts2.Photo;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbDetail3.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblNazev.Text = Texts2.Name;
                lblVzor.Text = Texts2.Specimen;
                lblStat.Text = Texts2.State;
                lblMaterial.Text = Texts2.Material;
                lblCelkovaDelka.Text = Texts2.TotalLength;
                lblMilimetru1.Text = Texts2.Millimeters;
                lblHmotnost.Text = Texts2.Weight;
                lblGramu.Text = Texts2.Grams;
                lblDelkaHlavne.Text = Texts2.BarrelLength;
                lblMilimetru2.Text = Texts2.Millimeters;
                lblSystem.Text = Texts2.WeaponSystem;
                lblZasobovani.Text = Texts2.Feed;
                lblLiteratura.Text = Texts2.Literature;
                lblTyp.Text = Texts2.Type;
                lblRaze.Text = Texts2.Caliber;
                lblMilimetru3.Text = Texts2.Millimeters;
                lblTypProTisk.Text = Texts2.ForPrint;
                lblVyrabene.Text = Texts2.Produced;
                lblVyvrtHlavne.Text = Texts2.BarrelBore;
                lblUstovaRychlost.Text = Texts2.MuzzleVelocity;
                lblMetruZaSekundu.Text = Texts2.MetersPerSecond;
                lblVyrobce.Text = Texts2.Manufacturer;
                lblObdobi.Text = Texts2.Season;
                lblKapacitaNaboju.Text = Texts2.MagazineCapacity;
                lblCena.Text = Texts2.Price;
                lblSerioveCislo.Text = Texts2.SerialNumberFirearm;
                lblUlozeni.Text = Texts2.Saving;
                // The registration label reads as an increment number when ShowImages is set and
                // as a record number otherwise.
                if (ShowImages)
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                else
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                lblPoznamkaDetail.Text = Texts2.Note;
                lblPouziti.Text = Texts2.Usage;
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
        /// Both save buttons are disabled while saving so a second click cannot start another save.
        /// Afterwards a closed or deleted record locks the form; otherwise the buttons come back,
        /// whether or not the save succeeded.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();
            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(this, obrazek1,
                    emptyPicture1, obrazek2,
                    emptyPicture2, obrazek3,
                    emptyPicture3, obrazek4,
                    emptyPicture4, obrazek5,
                    emptyPicture5);
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }

        /// <summary>
        /// Closes with OK only when SaveRecord did not set saveFailed; on failure the buttons are
        /// re-enabled and the form stays open with its data.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            // Cleared first because SaveRecord itself never resets it.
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

        /// <summary>
        /// Turns the open record into a new one: after EditItemDetails confirms, PageSize goes to 0
        /// so the next save appends a fresh line, while the text fields keep their values as the
        /// copy. Picture slots are emptied so no path of the old record's images is carried over,
        /// and SourceNotes is cleared until the next append sets it again.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes)
            {
                // In the limited mode copying is refused when the catalogues other than
                // Zenrilin.ptr already hold 50 lines or more.
                if (CountCatalogRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            if (EditItemDetails(Texts2))
            {
                // Nothing is written here; the copy reaches the catalogue only when it is saved.
                PageSize = 0;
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
                emptyPicture5.Visible = true;
                obrazek5.Visible = false;
                RecordLines[5] = string.Empty;

                SourceNotes = string.Empty;
            }
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            // Closing does not save; edits since the last save are lost.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region MOZNOST ZAPISU + ZAPOCITANI POCTU VYTVORENI
        /// <summary>
        /// Decides whether this machine may write. It takes an identifier from MachineInfo or, when
        /// that is blank, from the network adapters or disks through WMI, then reads
        /// Nastaveni\Eula.ptr. A line longer than 9 characters whose first six characters equal
        /// ReportFooter has its remainder checked with HasWriteRight: a pass sets UseFormattedCodes
        /// false and returns true at once, a fail sets it true and remembers false while later
        /// lines are still tried. Any exception, such as a missing Eula.ptr, also sets
        /// UseFormattedCodes true and returns false.
        /// </summary>
        private bool CheckWriteLicence()
        {
            bool a = true;
            System.IO.StreamReader licenceReader = null;
            try
            {
                string strMACadress = string.Empty;
                try
                {
                    // A value that is empty after removing spaces counts as missing and triggers
                    // the WMI lookup; if reading the value throws, the outer catch runs the same
                    // lookup.
                    strMACadress = (string)Texts2.MachineInfo[Texts2.MacAddressKey];
                    string tmpMACbezmezer = strMACadress.Replace(" ", "");
                    if (string.IsNullOrEmpty(tmpMACbezmezer))
                        strMACadress = string.Empty;
                    if (string.IsNullOrEmpty(strMACadress))
                    {
                        try
                        {
                            System.Management.ManagementObjectCollection mnCollect1 =
                                Texts2.NetworkAdapterSearcher.Get();
                            string adapterMac1 = "";
                            // The loop keeps the value of the last adapter returned, not the
                            // first.
                            foreach (System.Management.ManagementObject objMN1 in mnCollect1)
                            {
                                adapterMac1 = objMN1[Texts2.MacAddressKey].ToString();
                            }
                            string tmpMACbezmezer2 = adapterMac1.Replace(" ", "");
                            if (string.IsNullOrEmpty(tmpMACbezmezer2))
                                adapterMac1 = string.Empty;
                            // An adapter value that contains InvalidMacMarker, or is empty, is not
                            // used; the last disk's serial number is taken instead.
                            if (adapterMac1.IndexOf(Texts2.InvalidMacMarker) == -1 &&
                                !string.IsNullOrEmpty(adapterMac1))
                                strMACadress = adapterMac1;
                            else
                            {
                                // POKUSI SE O ZISKANI SERIOVEHO CISLA
                                try
                                {
                                    System.Management.ManagementObjectCollection mnCollect2 =
                                        Texts2.DiskSearcher.Get();
                                    string serialNumber2 = "";
                                    foreach (System.Management.ManagementObject objMN2 in mnCollect2)
                                    {
                                        serialNumber2 = objMN2[Texts2.SerialNumberKey].ToString();
                                    }
                                    strMACadress = serialNumber2;
                                }
                                catch
                                {
                                    // Fixed fallback texts stand in when a WMI query throws.
                                    strMACadress = Texts2.NoSerialText;
                                }
                            }
                        }
                        catch
                        {
                            strMACadress = Texts2.NoMacText;
                        }
                    }
                }
                catch
                {
                    try
                    {
                        System.Management.ManagementObjectCollection mnCollect1 =
                            Texts2.NetworkAdapterSearcher.Get();
                        string adapterMac1 = "";
                        foreach (System.Management.ManagementObject objMN1 in mnCollect1)
                        {
                            adapterMac1 = objMN1[Texts2.MacAddressKey].ToString();
                        }
                        string tmpMACbezmezer2 = adapterMac1.Replace(" ", "");
                        if (string.IsNullOrEmpty(tmpMACbezmezer2))
                            adapterMac1 = string.Empty;
                        if (adapterMac1.IndexOf(Texts2.InvalidMacMarker) == -1 &&
                            !string.IsNullOrEmpty(adapterMac1))
                            strMACadress = adapterMac1;
                        else
                        {
                            // POKUSI SE O ZISKANI SERIOVEHO CISLA
                            try
                            {
                                System.Management.ManagementObjectCollection mnCollect2 =
                                    Texts2.DiskSearcher.Get();
                                string serialNumber2 = "";
                                foreach (System.Management.ManagementObject objMN2 in mnCollect2)
                                {
                                    serialNumber2 = objMN2[Texts2.SerialNumberKey].ToString();
                                }
                                strMACadress = serialNumber2;
                            }
                            catch
                            {
                                strMACadress = Texts2.NoSerialText;
                            }
                        }
                    }
                    catch
                    {
                        strMACadress = Texts2.NoMacText;
                    }
                }
                // The finally below closes the reader on every path, including the early return.
                licenceReader = new System.IO.StreamReader(AppFolder + @"\Nastaveni\Eula.ptr");
                string licenceLine = "";
                while (!licenceReader.EndOfStream)
                {
                    licenceLine = licenceReader.ReadLine();
                    if (!string.IsNullOrEmpty(licenceLine))
                    {
                        if (licenceLine.Length > 9)
                        {
                            // Example: a 20-character line whose first six characters equal
                            // ReportFooter passes its last 14 characters to HasWriteRight as the
                            // key.
                            if (licenceLine.Substring(0, 6) == ReportFooter)
                            {
                                // GetMachineId queries WMI again on its own and ignores
                                // MachineInfo, so the two identifiers can differ.
                                if (!HasWriteRight(strMACadress, GetMachineId(),
                                    licenceLine.Substring(6, licenceLine.Length - 6)))
                                {
                                    // RUSIME PRAVO NA ZAPIS
                                    UseFormattedCodes = true;
                                    a = false;
                                }
                                else
                                {
                                    // PRAVO NA ZAPIS MAME...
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
                // RUSIME PRAVO NA ZAPIS
                UseFormattedCodes = true;
                a = false;
            }
            finally
            {
                if (licenceReader != null)
                    licenceReader.Close();
            }
            return a;
        }

        /// <summary>
        /// Returns the last network adapter's MacAddressKey value, or the last disk's
        /// SerialNumberKey value when that is empty or contains InvalidMacMarker. If the adapter
        /// query throws it goes straight to the disk query, and NoMacText is returned when that
        /// throws too.
        /// </summary>
        private string GetMachineId()
        {
            string strMAC = string.Empty;
            try
            {
                System.Management.ManagementObjectCollection mnCollect1 =
                    Texts2.NetworkAdapterSearcher.Get();
                string adapterMac = "";
                foreach (System.Management.ManagementObject objMN1 in mnCollect1)
                {
                    adapterMac = objMN1[Texts2.MacAddressKey].ToString();
                }
                string tmpMACbezmezer2 = adapterMac.Replace(" ", "");
                if (string.IsNullOrEmpty(tmpMACbezmezer2))
                    adapterMac = string.Empty;
                if (adapterMac.IndexOf(Texts2.InvalidMacMarker) == -1 &&
                    !string.IsNullOrEmpty(adapterMac))
                    strMAC = adapterMac;
                else
                {
                    // POKUSI SE O ZISKANI SERIOVEHO CISLA
                    try
                    {
                        System.Management.ManagementObjectCollection mnCollect2 =
                            Texts2.DiskSearcher.Get();
                        string serialNumber = "";
                        foreach (System.Management.ManagementObject objMN2 in mnCollect2)
                        {
                            serialNumber = objMN2[Texts2.SerialNumberKey].ToString();
                        }
                        strMAC = serialNumber;
                    }
                    catch
                    {
                        strMAC = Texts2.NoSerialText;
                    }
                }
            }
            catch
            {
                try
                {
                    System.Management.ManagementObjectCollection mnCollect2 =
                   Texts2.DiskSearcher.Get();
                    string serialNumber = "";
                    foreach (System.Management.ManagementObject objMN2 in mnCollect2)
                    {
                        serialNumber = objMN2[Texts2.SerialNumberKey].ToString();
                    }
                    strMAC = serialNumber;
                }
                catch
                {
                    strMAC = Texts2.NoMacText;
                }
            }
            return strMAC;
        }
        #endregion
        #endregion

        #region UZIVATELEM ROZSIRITELNA ROZHRANI
        /// <summary>
        /// Prices are kept per saved record, so an unsaved record (PageSize 0) only gets a warning;
        /// otherwise PriceEditorForm opens modally for this record and item codes.
        /// </summary>
        private void butCeny_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                PriceEditorForm priceForm = new PriceEditorForm(AppFolder,
                    PageSize, 0, Texts2, ItemKey,
                    Manufacturer, Series, Variant2, BackgroundColor,
                    ButtonColor, TextBoxColor, UseFormattedCodes);
                priceForm.ShowDialog();
            }
        }

        /// <summary>
        /// Needs a saved record like butCeny; the closed and deleted flags are passed so PhotoForm
        /// gets the record's lock state.
        /// </summary>
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                PhotoForm photoForm = new PhotoForm(AppFolder,
                    PageSize, 0, Texts2, ItemKey,
                    Manufacturer, Series, Variant2, BackgroundColor,
                    ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked,
                    chkSmazano.Checked, IsExporting);
                photoForm.ShowDialog();
            }
        }

        private void butDokumenty_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens NoteEditorDialog once the note grows past 135 characters, e.g. when the 136th
        /// character is typed. ShowToolTips serves as a one-shot guard: after the dialog it is set
        /// false, and if the edited text differs the assignment below raises TextChanged again,
        /// which then only sets it back to true instead of reopening the editor.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 135)
                    {
                        // The dialog gets the box itself, the 135 threshold and the box's
                        // MaxLength of 5000; its result is copied back from txtNote.
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail,
                            Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 135, txtPoznamkaDetail.MaxLength,
                            AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        // Puts the caret after the last character.
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                    ShowToolTips = true;
            }
        }

        /// <summary>
        /// Same check when the box receives focus, so entering a note that is already long opens
        /// the editor. A call that finds the guard false only resets it to true, so whichever event
        /// comes first after the dialog is absorbed.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail,
                            Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 135, txtPoznamkaDetail.MaxLength,
                            AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// Opens the editor at any length and passes 0 instead of 135; it shares the same one-shot
        /// guard.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail,
                            Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 0, txtPoznamkaDetail.MaxLength,
                            AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// Moves the record to other item details: the old line is first saved as deleted,
        /// EditItemDetails asks for the new details, and the record is appended as a new undeleted
        /// line. Its pictures, its price file and further image formats are then moved from the old
        /// ItemCode_N names to the new ones. Cancelling the details dialog saves the record back in
        /// place undeleted.
        /// </summary>
        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes)
            {
                if (CountCatalogRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // The deleted flag is set before saving so the old line is rewritten with field 54
            // set.
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            // The old identity is kept because EditItemDetails may change the item codes and the
            // save below changes PageSize, while the file moves and the restore path need the old
            // names.
            string oldItemCode = ItemCode;
            int oldRecordNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2))
            {
                // PageSize 0 makes SaveRecord append under the current ItemCode with a new number.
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
                // Each slot with a path is renamed to the new item and number and keeps its
                // lowercased extension, e.g. Obrazky\ABC_3a.JPG becomes Obrazky\XYZ_1a.jpg when
                // the new item XYZ gets number 1.
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    string strTyp = GetLastSegment(RecordLines[1], '.');
                    strTyp = strTyp.ToLower();
                    string fileName = GetLastSegment(RecordLines[1], '\\');
                    emptyPicture1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder,
                           ItemCode + "_" + PageSize.ToString()
                          + "a." + strTyp, fileName, string.Empty);
                    RecordLines[1] = AppFolder + @"\Obrazky\"
                          + ItemCode + "_" + PageSize.ToString()
                          + "a." + strTyp;
                }
                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string strTyp2 = GetLastSegment(RecordLines[2], '.');
                    strTyp2 = strTyp2.ToLower();
                    string fileName = GetLastSegment(RecordLines[2], '\\');
                    emptyPicture2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder,
                           ItemCode + "_" + PageSize.ToString()
                          + "b." + strTyp2, fileName, string.Empty);
                    RecordLines[2] = AppFolder + @"\Obrazky\"
                          + ItemCode + "_" + PageSize.ToString()
                          + "b." + strTyp2;
                }
                if (!string.IsNullOrEmpty(RecordLines[3]))
                {
                    string strTyp3 = GetLastSegment(RecordLines[3], '.');
                    strTyp3 = strTyp3.ToLower();
                    string fileName = GetLastSegment(RecordLines[3], '\\');
                    emptyPicture3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder,
                           ItemCode + "_" + PageSize.ToString()
                          + "c." + strTyp3, fileName, string.Empty);
                    RecordLines[3] = AppFolder + @"\Obrazky\"
                          + ItemCode + "_" + PageSize.ToString()
                          + "c." + strTyp3;
                }
                if (!string.IsNullOrEmpty(RecordLines[4]))
                {
                    string strTyp4 = GetLastSegment(RecordLines[4], '.');
                    strTyp4 = strTyp4.ToLower();
                    string fileName = GetLastSegment(RecordLines[4], '\\');
                    emptyPicture4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder,
                           ItemCode + "_" + PageSize.ToString()
                          + "d." + strTyp4, fileName, string.Empty);
                    RecordLines[4] = AppFolder + @"\Obrazky\"
                          + ItemCode + "_" + PageSize.ToString()
                          + "d." + strTyp4;
                }
                if (!string.IsNullOrEmpty(RecordLines[5]))
                {
                    string strTyp5 = GetLastSegment(RecordLines[5], '.');
                    strTyp5 = strTyp5.ToLower();
                    string fileName = GetLastSegment(RecordLines[5], '\\');
                    emptyPicture5.Visible = false;
                    obrazek5.Visible = true;
                    MoveImageToFolder(RecordLines[5], AppFolder,
                           ItemCode + "_" + PageSize.ToString()
                          + "e." + strTyp5, fileName, string.Empty);
                    RecordLines[5] = AppFolder + @"\Obrazky\"
                          + ItemCode + "_" + PageSize.ToString()
                          + "e." + strTyp5;
                }
                // The price file is moved only if it exists, from Ceny\<old code>_<old number>.ptr
                // to the same folder under the new name.
                if (!IsFileMissing(AppFolder + @"\Ceny\" + oldItemCode
                    + "_" + oldRecordNumber.ToString() + ".ptr"))
                {
                    string priceFileName = oldItemCode + "_" 
                        + oldRecordNumber.ToString() + ".ptr";
                    string priceFilePath = AppFolder + @"\Ceny\" + oldItemCode
                        + "_" + oldRecordNumber.ToString() + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder,
                        ItemCode + "_" + PageSize.ToString()
                        + ".ptr", priceFileName, "Ceny");
                }
                // Runs last, with both the old and new codes and numbers.
                CopyAllImageFormats(AppFolder, oldItemCode,
                    ItemCode, oldRecordNumber, PageSize);
            }
            else
            {
                // Details dialog cancelled: the record is saved back in place without the deleted
                // flag.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }

        private void txtPouziti_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (UseDefaultColors)
                {
                    if (txtPouziti.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPouziti,
                            Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 135, txtPouziti.MaxLength,
                            AppFolder, "Pouziti.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        UseDefaultColors = false;
                        txtPouziti.Text = noteEditor.txtNote.Text;
                        txtPouziti.Select(txtPouziti.TextLength, 0);
                    }
                }
                else
                    UseDefaultColors = true;
            }
        }

        private void txtPouziti_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (UseDefaultColors)
                {
                    if (txtPouziti.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPouziti,
                            Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 135, txtPouziti.MaxLength,
                            AppFolder, "Pouziti.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        UseDefaultColors = false;
                        txtPouziti.Text = noteEditor.txtNote.Text;
                        txtPouziti.Select(txtPouziti.TextLength, 0);
                    }
                }
                else
                    UseDefaultColors = true;
            }
        }

        private void txtPouziti_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (UseDefaultColors)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPouziti,
                            Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 0, txtPouziti.MaxLength,
                            AppFolder, "Pouziti.txt", UseFormattedCodes);
                    noteEditor.ShowDialog();
                    UseDefaultColors = false;
                    txtPouziti.Text = noteEditor.txtNote.Text;
                    txtPouziti.Select(txtPouziti.TextLength, 0);
                }
                else
                    UseDefaultColors = true;
            }
        }
        #endregion

        #region DRUHY BITMAP
        /// <summary>
        /// Shared drop logic for the five panels. A file drop uses only the first file; without
        /// file data a text drop is accepted only when IsExporting is set and is handed to
        /// LoadPictureFromUrl. An existing picture needs confirmation, a new record is saved first
        /// to get its number, and on success the slot's path becomes AppFolder\folder\ItemCode_N
        /// plus suffix, a dot and the reported file type. Every exception ends in one generic error
        /// message.
        /// </summary>
        private void HandlePictureDrop(DragEventArgs dragArgs, int index, 
            string folder, string suffix, PictureBox picture, PictureBox emptyPicture)
        {
            dragArgs.Effect = DragDropEffects.Move;
            try
            {
                string[] strFiles = (string[])dragArgs.Data.GetData(DataFormats.FileDrop);
                string File_Type = string.Empty;
                // With IsExporting set and no file list, control reaches the text branch below;
                // with it unset such a drop is ignored.
                if (strFiles == null && !IsExporting)
                    return;
                // Replacing is confirmed only when the slot already has a path; Cancel leaves the
                // slot as it is.
                if (!string.IsNullOrEmpty(RecordLines[index]))
                {
                    DialogResult answer = MessageBox.Show(Texts2.ConfirmChangeImage,
                        Texts2.ChangeImage, MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question);
                    if (answer == DialogResult.Cancel)
                        return;
                }
                if (strFiles != null)
                {
                    if (strFiles.Length > 0)
                    {
                        // A new record is saved first; a PageSize still below 1 means that save
                        // produced no line, and the drop is abandoned.
                        if (PageSize < 1)
                            SaveRecord();
                        if (PageSize < 1)
                            return;
                        // The target is passed relative to AppFolder and without extension, and
                        // LoadPictureFromFile reports the type through File_Type. Example: slot b
                        // of record 3 of ABC with type png gives AppFolder\Obrazky\ABC_3b.png.
                        if (LoadPictureFromFile(strFiles[0], picture, emptyPicture,
                           @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString()
                          + suffix, Texts2, out File_Type))
                        {
                            RecordLines[index] = AppFolder + @"\" + folder + @"\"
                          + ItemCode + "_" + PageSize.ToString()
                          + suffix + "." + File_Type;
                        }
                    }
                }
                else
                {
                    // If the data holds no text, GetData returns null and ToString throws into the
                    // catch below.
                    string sContent =
                        dragArgs.Data.GetData(DataFormats.Text).ToString();
                    if (PageSize < 1)
                        SaveRecord();
                    if (PageSize < 1)
                        return;
                    if (LoadPictureFromUrl(sContent, picture, emptyPicture,
                           @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString()
                          + suffix, Texts2, out File_Type))
                    {
                        RecordLines[index] = AppFolder + @"\" + folder + @"\"
                          + ItemCode + "_" + PageSize.ToString()
                          + suffix + "." + File_Type;
                    }
                }
            }
            catch
            {
                MessageBox.Show(Texts2.ImageProcessingError, string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Always accepts the drag as a move, whatever the data; HandlePictureDrop sorts out the
        /// content.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            // Slot 1 uses suffix a without a dot, because HandlePictureDrop inserts the dot
            // itself, unlike the a. that SelectPicture uses for the same slot.
            HandlePictureDrop(e, 1, "Obrazky", "a", obrazek1, emptyPicture1);
        }

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 2, "Obrazky", "b", obrazek2, emptyPicture2);
        }

        private void panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 3, "Obrazky", "c", obrazek3, emptyPicture3);
        }

        private void panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel4_DragDrop(object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 4, "Obrazky", "d", obrazek4, emptyPicture4);
        }

        private void panel5_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel5_DragDrop(object sender, DragEventArgs e)
        {
            // Slot 5, the last small Detail box, writes to RecordLines[5] with suffix e.
            HandlePictureDrop(e, 5, "Obrazky", "e", obrazek5, emptyPicture5);
        }
        #endregion
    }
}

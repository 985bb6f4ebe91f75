/*
 * Edits one collection record stored as a line in a semicolon-separated catalogue file. The form
 * fills itself from the line whose first field equals ItemKey and whose fifth field equals the
 * record number kept in PageSize. It saves either by rewriting the whole catalogue through the
 * Temp folder or by appending a new line. Five picture slots keep their paths in RecordLines[1] to
 * RecordLines[5] and get files by dialog, double-click or drag and drop, named after ItemCode, the
 * record number and a letter a to e. A record number of 0 means unsaved, so the picture, price and
 * photo actions first save or refuse, and Copy and Move reset it to 0 to insert a new line. Saving
 * first checks a licence built from a hardware identifier and Nastaveni\Eula.ptr whenever
 * UseFormattedCodes is false; a failed check sets UseFormattedCodes to true, which turns on a
 * 49-line limit for Copy and Move.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Management;

namespace Zenrilin
{
    /// <summary>
    /// The record number lives in PageSize: 0 means the record has no catalogue line yet, and every
    /// action that builds file names (pictures, notes, prices) needs it above 0, so each such
    /// action either saves first or refuses. RecordLines[1] to RecordLines[5] hold the full paths
    /// of the five picture slots, with an empty string meaning no picture, and slot N always pairs
    /// obrazekN with prazdnyObrazekN.
    /// </summary>
    public class MainForm2 : CollectionForm
    {
        /// <summary>
        /// Only the catch in SaveRecord sets this to true. Save and close, and Move, reset it to
        /// false just before calling SaveRecord and read it right after. The licence-failure branch
        /// of SaveRecord does not touch it; that branch closes the form instead.
        /// </summary>
        private bool saveFailed;
        #region "konstruktor formu"

        /// <summary>
        /// 303 is the width of the wide text boxes (name, locality, literature, note). In
        /// InitializeComponent it is also the height of the basic-information group box and of the
        /// two large picture panels, so changing it resizes all of these together.
        /// ValidateUniqueFields passes it along with txtNazev.
        /// </summary>
        private const int WideFieldWidth = 303;
        /// <summary>
        /// The widths of 118 here and on the next three lines match the Size width that
        /// InitializeComponent gives txtRod, txtDruh, txtEvidCislo and txtHolotyp.
        /// ValidateUniqueFields hands each one to ShowTextBoxError together with its box.
        /// </summary>
        private const int GenusFieldWidth = 118;
        private const int SpeciesFieldWidth = 118;
        private const int RecordNumberFieldWidth = 118;
        private const int HolotypeFieldWidth = 118;

        private IContainer components;
        private GroupBox gbZakladniInfo;
        private Label lblGramu;
        private TextBox txtHmotnost;
        private TextBox txtNalezl;
        private Label lblNalezl;
        private TextBox txtDruh;
        private TextBox txtRod;
        private Label lblRod;
        private TextBox txtRad;
        private TextBox txtBarva;
        private Label lblBarva;
        private TextBox txtPopis;
        private Label lblPopis;
        private TextBox txtRegion;
        private Label lblRegion;
        private Label lblCeled;
        private TextBox txtCeled;
        private TextBox txtHolotyp;
        private Label lblHolotyp;
        private TextBox txtEvidCislo;
        private TextBox txtVzacnost;
        private Label lblEvidCislo;
        private TextBox txtLokalita;
        private TextBox txtPoznamkaDetail;
        private TextBox txtPredpoklad;
        private Label lblPoznamkaDetail;
        private Label lblLokalita;
        private Label lblPredpoklad;
        private Label lblMilimetru;
        private TextBox txtLiteratura;
        private TextBox txtStat;
        private Label lblMisto;
        private Label lblLiteratura;
        private TextBox txtMisto;
        private Label lblPodDruh;
        private Label lblGPS;
        private TextBox txtPoddruh;
        private TextBox txtGPS;
        private Label lblNazev;
        private TextBox txtNazev;
        private TextBox txtTrida;
        private Label lblCena;
        private Label lblTrida;
        private TextBox txtCena;
        private TextBox txtRozmery;
        private Label lblRozmery;
        private GroupBox gbDetail3;
        /// <summary>
        /// Each picture slot has two PictureBoxes at the same position inside its panel. obrazekN
        /// shows the file. prazdnyObrazekN starts hidden and is made visible instead when the slot
        /// is emptied, as Copy does for all five slots. Both boxes of a slot share the same
        /// double-click handler and context menu.
        /// </summary>
        private PictureBox prazdnyObrazek5;
        private PictureBox obrazek5;
        private GroupBox gbDetail2;
        private PictureBox prazdnyObrazek4;
        private PictureBox obrazek4;
        private GroupBox gbDetail1;
        private PictureBox prazdnyObrazek3;
        private PictureBox obrazek3;
        private GroupBox gbButtny;
        private Button butDokumenty;
        private Button butFotografie;
        private CheckBox chkNetisknout;
        private CheckBox chkMimoSbirku;
        private Button butPresunout;
        private Button butCeny;
        private Button butKopirovat;
        private Button butUlozitAZavrit;
        private CheckBox chkUzavreno;
        private CheckBox chkSmazano;
        private Button butUlozit;
        private Button butZavrit;
        private SplitContainer splitContainer1;
        private GroupBox gbFotografie1;
        private PictureBox prazdnyObrazek1;
        private PictureBox obrazek1;
        private GroupBox gbFotografie2;
        private PictureBox prazdnyObrazek2;
        private PictureBox obrazek2;
        private GroupBox gbZiskano;
        private CheckBox chkVlastni;
        private TextBox txtProdejniCena;
        private TextBox txtAktualniCena;
        private Label lblStavZiskano;
        private TextBox txtZiskanoStav;
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// ShowCheckBox lets the acquisition date be left out. SaveRecord writes year, month and
        /// day only while Checked is true. MainForm2_Load unchecks it before LoadRecord ticks it
        /// again for a line that has a stored year.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblCenaZiskano;
        private TextBox txtZiskanoCena;
        private Label lblHmotnost;
        private Label lblDruh;
        private Label lblRad;
        private Label lblVzacnost;
        private Label lblStat;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        private Panel panel1;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;

        /// <summary>
        /// When the form is disposed explicitly, the designer component container is disposed first
        /// and then the base form releases its controls. With disposing false only the base call
        /// runs.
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
        /// Builds the whole control tree by hand. The basic-information group lays its text boxes
        /// out in three columns at x 69, 253 and 440, on rows 26 pixels apart (y 15, 41, 67, and so
        /// on). The five picture slots sit in drop-enabled panels, and the buttons sit in gbButtny.
        /// Layout and ISupportInitialize are suspended for every container first and resumed in the
        /// same groups at the end, so controls are never laid out half-built. Handlers are attached
        /// here only for the unique-field boxes, the note box, the panels, the buttons and Load;
        /// the constructor wires the rest.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm2));
            this.gbZakladniInfo = new GroupBox();
            this.txtUlozeni = new TextBox();
            this.lblUlozeni = new Label();
            this.lblGramu = new Label();
            this.txtHmotnost = new TextBox();
            this.lblHmotnost = new Label();
            this.txtNalezl = new TextBox();
            this.lblNalezl = new Label();
            this.txtDruh = new TextBox();
            this.lblDruh = new Label();
            this.txtRod = new TextBox();
            this.lblRod = new Label();
            this.txtRad = new TextBox();
            this.lblRad = new Label();
            this.txtBarva = new TextBox();
            this.lblBarva = new Label();
            this.txtPopis = new TextBox();
            this.lblPopis = new Label();
            this.txtRegion = new TextBox();
            this.lblRegion = new Label();
            this.lblCeled = new Label();
            this.txtCeled = new TextBox();
            this.txtHolotyp = new TextBox();
            this.lblHolotyp = new Label();
            this.txtEvidCislo = new TextBox();
            this.txtVzacnost = new TextBox();
            this.lblEvidCislo = new Label();
            this.lblVzacnost = new Label();
            this.txtLokalita = new TextBox();
            this.txtPoznamkaDetail = new TextBox();
            this.txtPredpoklad = new TextBox();
            this.lblPoznamkaDetail = new Label();
            this.lblLokalita = new Label();
            this.lblPredpoklad = new Label();
            this.lblMilimetru = new Label();
            this.lblStat = new Label();
            this.txtLiteratura = new TextBox();
            this.txtStat = new TextBox();
            this.lblMisto = new Label();
            this.lblLiteratura = new Label();
            this.txtMisto = new TextBox();
            this.lblPodDruh = new Label();
            this.lblGPS = new Label();
            this.txtPoddruh = new TextBox();
            this.txtGPS = new TextBox();
            this.lblNazev = new Label();
            this.txtNazev = new TextBox();
            this.txtTrida = new TextBox();
            this.lblCena = new Label();
            this.lblTrida = new Label();
            this.txtCena = new TextBox();
            this.txtRozmery = new TextBox();
            this.lblRozmery = new Label();
            this.gbDetail3 = new GroupBox();
            this.panel5 = new Panel();
            this.prazdnyObrazek5 = new PictureBox();
            this.obrazek5 = new PictureBox();
            this.gbDetail2 = new GroupBox();
            this.panel4 = new Panel();
            this.prazdnyObrazek4 = new PictureBox();
            this.obrazek4 = new PictureBox();
            this.gbDetail1 = new GroupBox();
            this.panel3 = new Panel();
            this.prazdnyObrazek3 = new PictureBox();
            this.obrazek3 = new PictureBox();
            this.gbButtny = new GroupBox();
            this.butDokumenty = new Button();
            this.butFotografie = new Button();
            this.chkNetisknout = new CheckBox();
            this.chkMimoSbirku = new CheckBox();
            this.butPresunout = new Button();
            this.butCeny = new Button();
            this.butKopirovat = new Button();
            this.butUlozitAZavrit = new Button();
            this.chkUzavreno = new CheckBox();
            this.chkSmazano = new CheckBox();
            this.butUlozit = new Button();
            this.butZavrit = new Button();
            this.splitContainer1 = new SplitContainer();
            this.gbFotografie1 = new GroupBox();
            this.panel1 = new Panel();
            this.prazdnyObrazek1 = new PictureBox();
            this.obrazek1 = new PictureBox();
            this.gbFotografie2 = new GroupBox();
            this.panel2 = new Panel();
            this.prazdnyObrazek2 = new PictureBox();
            this.obrazek2 = new PictureBox();
            this.gbZiskano = new GroupBox();
            this.txtZiskanoStav = new TextBox();
            this.chkVlastni = new CheckBox();
            this.txtProdejniCena = new TextBox();
            this.txtAktualniCena = new TextBox();
            this.layoutPanel = new FlowLayoutPanel();
            this.dateZiskanoKdy = new DateTimePicker();
            this.lblDatumZiskani = new Label();
            this.txtZiskanoKde = new TextBox();
            this.lblKdeZiskano = new Label();
            this.lblCenaZiskano = new Label();
            this.txtZiskanoCena = new TextBox();
            this.lblStavZiskano = new Label();
            this.gbZakladniInfo.SuspendLayout();
            this.gbDetail3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)this.prazdnyObrazek5).BeginInit();
            ((ISupportInitialize)this.obrazek5).BeginInit();
            this.gbDetail2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)this.prazdnyObrazek4).BeginInit();
            ((ISupportInitialize)this.obrazek4).BeginInit();
            this.gbDetail1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.prazdnyObrazek3).BeginInit();
            ((ISupportInitialize)this.obrazek3).BeginInit();
            this.gbButtny.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbFotografie1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.prazdnyObrazek1).BeginInit();
            ((ISupportInitialize)this.obrazek1).BeginInit();
            this.gbFotografie2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.prazdnyObrazek2).BeginInit();
            ((ISupportInitialize)this.obrazek2).BeginInit();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("smallImageList.ImageStream");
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
            this.gbZakladniInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblGramu);
            this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
            this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtNalezl);
            this.gbZakladniInfo.Controls.Add(this.lblNalezl);
            this.gbZakladniInfo.Controls.Add(this.txtDruh);
            this.gbZakladniInfo.Controls.Add(this.lblDruh);
            this.gbZakladniInfo.Controls.Add(this.txtRod);
            this.gbZakladniInfo.Controls.Add(this.lblRod);
            this.gbZakladniInfo.Controls.Add(this.txtRad);
            this.gbZakladniInfo.Controls.Add(this.lblRad);
            this.gbZakladniInfo.Controls.Add(this.txtBarva);
            this.gbZakladniInfo.Controls.Add(this.lblBarva);
            this.gbZakladniInfo.Controls.Add(this.txtPopis);
            this.gbZakladniInfo.Controls.Add(this.lblPopis);
            this.gbZakladniInfo.Controls.Add(this.txtRegion);
            this.gbZakladniInfo.Controls.Add(this.lblRegion);
            this.gbZakladniInfo.Controls.Add(this.lblCeled);
            this.gbZakladniInfo.Controls.Add(this.txtCeled);
            this.gbZakladniInfo.Controls.Add(this.txtHolotyp);
            this.gbZakladniInfo.Controls.Add(this.lblHolotyp);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
            this.gbZakladniInfo.Controls.Add(this.txtLokalita);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtPredpoklad);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblLokalita);
            this.gbZakladniInfo.Controls.Add(this.lblPredpoklad);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblMisto);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtMisto);
            this.gbZakladniInfo.Controls.Add(this.lblPodDruh);
            this.gbZakladniInfo.Controls.Add(this.lblGPS);
            this.gbZakladniInfo.Controls.Add(this.txtPoddruh);
            this.gbZakladniInfo.Controls.Add(this.txtGPS);
            this.gbZakladniInfo.Controls.Add(this.lblNazev);
            this.gbZakladniInfo.Controls.Add(this.txtNazev);
            this.gbZakladniInfo.Controls.Add(this.txtTrida);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.lblTrida);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.txtRozmery);
            this.gbZakladniInfo.Controls.Add(this.lblRozmery);
            this.gbZakladniInfo.Location = new Point(12, 336);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new Size(565, WideFieldWidth);
            this.gbZakladniInfo.TabIndex = 17;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtUlozeni.BackColor = Color.LightCyan;
            this.txtUlozeni.Location = new Point(440, 223);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new Size(118, 20);
            this.txtUlozeni.TabIndex = 22;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new Point(373, 227);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new Size(44, 13);
            this.lblUlozeni.TabIndex = 226;
            this.lblUlozeni.Text = "Uložení";
            // 
            // lblGramu
            // 
            this.lblGramu.AutoSize = true;
            this.lblGramu.Location = new Point(354, 175);
            this.lblGramu.Name = "lblGramu";
            this.lblGramu.Size = new Size(13, 13);
            this.lblGramu.TabIndex = 224;
            this.lblGramu.Text = "g";
            // 
            // txtHmotnost
            // 
            this.txtHmotnost.BackColor = Color.LightCyan;
            this.txtHmotnost.Location = new Point(253, 171);
            this.txtHmotnost.MaxLength = 150;
            this.txtHmotnost.Name = "txtHmotnost";
            this.txtHmotnost.Size = new Size(93, 20);
            this.txtHmotnost.TabIndex = 18;
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.AutoSize = true;
            this.lblHmotnost.Location = new Point(189, 175);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new Size(52, 13);
            this.lblHmotnost.TabIndex = 223;
            this.lblHmotnost.Text = "Hmotnost";
            // 
            // txtNalezl
            // 
            this.txtNalezl.BackColor = Color.LightCyan;
            this.txtNalezl.Location = new Point(440, 145);
            this.txtNalezl.MaxLength = 150;
            this.txtNalezl.Name = "txtNalezl";
            this.txtNalezl.Size = new Size(118, 20);
            this.txtNalezl.TabIndex = 16;
            // 
            // lblNalezl
            // 
            this.lblNalezl.AutoSize = true;
            this.lblNalezl.Location = new Point(375, 149);
            this.lblNalezl.Name = "lblNalezl";
            this.lblNalezl.Size = new Size(36, 13);
            this.lblNalezl.TabIndex = 219;
            this.lblNalezl.Text = "Nalezl";
            // 
            // txtDruh
            // 
            this.txtDruh.BackColor = Color.LightCyan;
            this.txtDruh.Location = new Point(253, 41);
            this.txtDruh.MaxLength = 50;
            this.txtDruh.Name = "txtDruh";
            this.txtDruh.Size = new Size(118, 20);
            this.txtDruh.TabIndex = 4;
            this.txtDruh.TextChanged += new EventHandler(this.UniqueField_TextChanged);
            // 
            // lblDruh
            // 
            this.lblDruh.AutoSize = true;
            this.lblDruh.Location = new Point(189, 45);
            this.lblDruh.Name = "lblDruh";
            this.lblDruh.Size = new Size(30, 13);
            this.lblDruh.TabIndex = 214;
            this.lblDruh.Text = "Druh";
            // 
            // txtRod
            // 
            this.txtRod.BackColor = Color.LightCyan;
            this.txtRod.Location = new Point(69, 41);
            this.txtRod.MaxLength = 50;
            this.txtRod.Name = "txtRod";
            this.txtRod.Size = new Size(118, 20);
            this.txtRod.TabIndex = 3;
            this.txtRod.TextChanged += new EventHandler(this.UniqueField_TextChanged);
            // 
            // lblRod
            // 
            this.lblRod.AutoSize = true;
            this.lblRod.Location = new Point(2, 45);
            this.lblRod.Name = "lblRod";
            this.lblRod.Size = new Size(27, 13);
            this.lblRod.TabIndex = 212;
            this.lblRod.Text = "Rod";
            // 
            // txtRad
            // 
            this.txtRad.BackColor = Color.LightCyan;
            this.txtRad.Location = new Point(253, 67);
            this.txtRad.MaxLength = 50;
            this.txtRad.Name = "txtRad";
            this.txtRad.Size = new Size(118, 20);
            this.txtRad.TabIndex = 7;
            // 
            // lblRad
            // 
            this.lblRad.AutoSize = true;
            this.lblRad.Location = new Point(189, 71);
            this.lblRad.Name = "lblRad";
            this.lblRad.Size = new Size(27, 13);
            this.lblRad.TabIndex = 211;
            this.lblRad.Text = "Řád";
            // 
            // txtBarva
            // 
            this.txtBarva.BackColor = Color.LightCyan;
            this.txtBarva.Location = new Point(69, 145);
            this.txtBarva.MaxLength = 150;
            this.txtBarva.Name = "txtBarva";
            this.txtBarva.Size = new Size(118, 20);
            this.txtBarva.TabIndex = 14;
            // 
            // lblBarva
            // 
            this.lblBarva.AutoSize = true;
            this.lblBarva.Location = new Point(2, 149);
            this.lblBarva.Name = "lblBarva";
            this.lblBarva.Size = new Size(35, 13);
            this.lblBarva.TabIndex = 209;
            this.lblBarva.Text = "Barva";
            // 
            // txtPopis
            // 
            this.txtPopis.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPopis.BackColor = Color.LightCyan;
            this.txtPopis.Location = new Point(69, 197);
            this.txtPopis.MaxLength = 150;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new Size(489, 20);
            this.txtPopis.TabIndex = 20;
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new Point(2, 200);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new Size(33, 13);
            this.lblPopis.TabIndex = 205;
            this.lblPopis.Text = "Popis";
            // 
            // txtRegion
            // 
            this.txtRegion.BackColor = Color.LightCyan;
            this.txtRegion.Location = new Point(69, 119);
            this.txtRegion.MaxLength = 50;
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new Size(118, 20);
            this.txtRegion.TabIndex = 11;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new Point(2, 122);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new Size(41, 13);
            this.lblRegion.TabIndex = 203;
            this.lblRegion.Text = "Region";
            // 
            // lblCeled
            // 
            this.lblCeled.AutoSize = true;
            this.lblCeled.Location = new Point(375, 71);
            this.lblCeled.Name = "lblCeled";
            this.lblCeled.Size = new Size(36, 13);
            this.lblCeled.TabIndex = 171;
            this.lblCeled.Text = "Čeleď";
            // 
            // txtCeled
            // 
            this.txtCeled.BackColor = Color.LightCyan;
            this.txtCeled.Location = new Point(440, 67);
            this.txtCeled.MaxLength = 20;
            this.txtCeled.Name = "txtCeled";
            this.txtCeled.Size = new Size(118, 20);
            this.txtCeled.TabIndex = 8;
            // 
            // txtHolotyp
            // 
            this.txtHolotyp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtHolotyp.BackColor = Color.LightCyan;
            this.txtHolotyp.Location = new Point(440, 273);
            this.txtHolotyp.MaxLength = 30;
            this.txtHolotyp.Name = "txtHolotyp";
            this.txtHolotyp.Size = new Size(118, 20);
            this.txtHolotyp.TabIndex = 25;
            this.txtHolotyp.TextChanged += new EventHandler(this.UniqueField_TextChanged);
            // 
            // lblHolotyp
            // 
            this.lblHolotyp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblHolotyp.AutoSize = true;
            this.lblHolotyp.Location = new Point(373, 277);
            this.lblHolotyp.Name = "lblHolotyp";
            this.lblHolotyp.Size = new Size(43, 13);
            this.lblHolotyp.TabIndex = 200;
            this.lblHolotyp.Text = "Holotyp";
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtEvidCislo.BackColor = Color.LightCyan;
            this.txtEvidCislo.Location = new Point(440, 248);
            this.txtEvidCislo.MaxLength = 30;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new Size(118, 20);
            this.txtEvidCislo.TabIndex = 24;
            this.txtEvidCislo.TextChanged += new EventHandler(this.UniqueField_TextChanged);
            // 
            // txtVzacnost
            // 
            this.txtVzacnost.BackColor = Color.LightCyan;
            this.txtVzacnost.Location = new Point(253, 145);
            this.txtVzacnost.MaxLength = 20;
            this.txtVzacnost.Name = "txtVzacnost";
            this.txtVzacnost.Size = new Size(118, 20);
            this.txtVzacnost.TabIndex = 15;
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new Point(373, 252);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // lblVzacnost
            // 
            this.lblVzacnost.AutoSize = true;
            this.lblVzacnost.Location = new Point(189, 149);
            this.lblVzacnost.Name = "lblVzacnost";
            this.lblVzacnost.Size = new Size(51, 13);
            this.lblVzacnost.TabIndex = 198;
            this.lblVzacnost.Text = "Vzácnost";
            // 
            // txtLokalita
            // 
            this.txtLokalita.BackColor = Color.LightCyan;
            this.txtLokalita.Location = new Point(69, 93);
            this.txtLokalita.MaxLength = 20;
            this.txtLokalita.Name = "txtLokalita";
            this.txtLokalita.Size = new Size(WideFieldWidth, 20);
            this.txtLokalita.TabIndex = 9;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPoznamkaDetail.BackColor = Color.LightCyan;
            this.txtPoznamkaDetail.Location = new Point(69, 249);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new Size(WideFieldWidth, 45);
            this.txtPoznamkaDetail.TabIndex = 23;
            this.txtPoznamkaDetail.TextChanged += new EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // txtPredpoklad
            // 
            this.txtPredpoklad.BackColor = Color.LightCyan;
            this.txtPredpoklad.Location = new Point(440, 15);
            this.txtPredpoklad.MaxLength = 50;
            this.txtPredpoklad.Name = "txtPredpoklad";
            this.txtPredpoklad.Size = new Size(118, 20);
            this.txtPredpoklad.TabIndex = 2;
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new Point(2, 253);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblLokalita
            // 
            this.lblLokalita.AutoSize = true;
            this.lblLokalita.Location = new Point(2, 97);
            this.lblLokalita.Name = "lblLokalita";
            this.lblLokalita.Size = new Size(44, 13);
            this.lblLokalita.TabIndex = 197;
            this.lblLokalita.Text = "Lokalita";
            // 
            // lblPredpoklad
            // 
            this.lblPredpoklad.AutoSize = true;
            this.lblPredpoklad.Location = new Point(375, 19);
            this.lblPredpoklad.Name = "lblPredpoklad";
            this.lblPredpoklad.Size = new Size(62, 13);
            this.lblPredpoklad.TabIndex = 196;
            this.lblPredpoklad.Text = "Předpoklad";
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new Point(163, 175);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new Size(23, 13);
            this.lblMilimetru.TabIndex = 192;
            this.lblMilimetru.Text = "mm";
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new Point(189, 122);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new Size(26, 13);
            this.lblStat.TabIndex = 164;
            this.lblStat.Text = "Stát";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLiteratura.BackColor = Color.LightCyan;
            this.txtLiteratura.Location = new Point(69, 223);
            this.txtLiteratura.MaxLength = 150;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new Size(WideFieldWidth, 20);
            this.txtLiteratura.TabIndex = 21;
            // 
            // txtStat
            // 
            this.txtStat.BackColor = Color.LightCyan;
            this.txtStat.Location = new Point(253, 119);
            this.txtStat.MaxLength = 20;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new Size(118, 20);
            this.txtStat.TabIndex = 12;
            // 
            // lblMisto
            // 
            this.lblMisto.AutoSize = true;
            this.lblMisto.Location = new Point(375, 97);
            this.lblMisto.Name = "lblMisto";
            this.lblMisto.Size = new Size(34, 13);
            this.lblMisto.TabIndex = 167;
            this.lblMisto.Text = "Místo";
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new Point(2, 226);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // txtMisto
            // 
            this.txtMisto.BackColor = Color.LightCyan;
            this.txtMisto.Location = new Point(440, 93);
            this.txtMisto.MaxLength = 20;
            this.txtMisto.Name = "txtMisto";
            this.txtMisto.Size = new Size(118, 20);
            this.txtMisto.TabIndex = 10;
            // 
            // lblPodDruh
            // 
            this.lblPodDruh.AutoSize = true;
            this.lblPodDruh.Location = new Point(375, 45);
            this.lblPodDruh.Name = "lblPodDruh";
            this.lblPodDruh.Size = new Size(47, 13);
            this.lblPodDruh.TabIndex = 187;
            this.lblPodDruh.Text = "Poddruh";
            // 
            // lblGPS
            // 
            this.lblGPS.AutoSize = true;
            this.lblGPS.Location = new Point(375, 122);
            this.lblGPS.Name = "lblGPS";
            this.lblGPS.Size = new Size(29, 13);
            this.lblGPS.TabIndex = 169;
            this.lblGPS.Text = "GPS";
            // 
            // txtPoddruh
            // 
            this.txtPoddruh.BackColor = Color.LightCyan;
            this.txtPoddruh.Location = new Point(440, 41);
            this.txtPoddruh.MaxLength = 50;
            this.txtPoddruh.Name = "txtPoddruh";
            this.txtPoddruh.Size = new Size(118, 20);
            this.txtPoddruh.TabIndex = 5;
            // 
            // txtGPS
            // 
            this.txtGPS.BackColor = Color.LightCyan;
            this.txtGPS.Location = new Point(440, 119);
            this.txtGPS.MaxLength = 20;
            this.txtGPS.Name = "txtGPS";
            this.txtGPS.Size = new Size(118, 20);
            this.txtGPS.TabIndex = 13;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new Point(2, 19);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new Size(38, 13);
            this.lblNazev.TabIndex = 1;
            this.lblNazev.Text = "Název";
            // 
            // txtNazev
            // 
            this.txtNazev.BackColor = Color.LightCyan;
            this.txtNazev.Location = new Point(69, 15);
            this.txtNazev.MaxLength = 50;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new Size(WideFieldWidth, 20);
            this.txtNazev.TabIndex = 1;
            this.txtNazev.TextChanged += new EventHandler(this.UniqueField_TextChanged);
            // 
            // txtTrida
            // 
            this.txtTrida.BackColor = Color.LightCyan;
            this.txtTrida.Location = new Point(69, 67);
            this.txtTrida.MaxLength = 50;
            this.txtTrida.Name = "txtTrida";
            this.txtTrida.Size = new Size(118, 20);
            this.txtTrida.TabIndex = 6;
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new Point(375, 175);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new Size(32, 13);
            this.lblCena.TabIndex = 184;
            this.lblCena.Text = "Cena";
            this.lblCena.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTrida
            // 
            this.lblTrida.AutoSize = true;
            this.lblTrida.Location = new Point(2, 71);
            this.lblTrida.Name = "lblTrida";
            this.lblTrida.Size = new Size(34, 13);
            this.lblTrida.TabIndex = 180;
            this.lblTrida.Text = "Třída";
            // 
            // txtCena
            // 
            this.txtCena.BackColor = Color.LightCyan;
            this.txtCena.Location = new Point(440, 171);
            this.txtCena.MaxLength = 50;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new Size(118, 20);
            this.txtCena.TabIndex = 19;
            // 
            // txtRozmery
            // 
            this.txtRozmery.BackColor = Color.LightCyan;
            this.txtRozmery.Location = new Point(69, 171);
            this.txtRozmery.MaxLength = 15;
            this.txtRozmery.Name = "txtRozmery";
            this.txtRozmery.Size = new Size(93, 20);
            this.txtRozmery.TabIndex = 17;
            // 
            // lblRozmery
            // 
            this.lblRozmery.AutoSize = true;
            this.lblRozmery.Location = new Point(2, 175);
            this.lblRozmery.Name = "lblRozmery";
            this.lblRozmery.Size = new Size(48, 13);
            this.lblRozmery.TabIndex = 182;
            this.lblRozmery.Text = "Rozměry";
            // 
            // gbDetail3
            // 
            this.gbDetail3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.gbDetail3.Controls.Add(this.panel5);
            this.gbDetail3.Location = new Point(809, 539);
            this.gbDetail3.Name = "gbDetail3";
            this.gbDetail3.Size = new Size(94, 99);
            this.gbDetail3.TabIndex = 22;
            this.gbDetail3.TabStop = false;
            this.gbDetail3.Text = "Detail";
            // 
            // panel5
            // 
            this.panel5.AllowDrop = true;
            this.panel5.Controls.Add(this.prazdnyObrazek5);
            this.panel5.Controls.Add(this.obrazek5);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(3, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(88, 80);
            this.panel5.TabIndex = 5;
            this.panel5.DragDrop += new DragEventHandler(this.panel5_DragDrop);
            this.panel5.DragEnter += new DragEventHandler(this.panel5_DragEnter);
            // 
            // prazdnyObrazek5
            // 
            this.prazdnyObrazek5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.prazdnyObrazek5.Location = new Point(3, 0);
            this.prazdnyObrazek5.Name = "prazdnyObrazek5";
            this.prazdnyObrazek5.Size = new Size(82, 77);
            this.prazdnyObrazek5.SizeMode = PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek5.TabIndex = 4;
            this.prazdnyObrazek5.TabStop = false;
            this.prazdnyObrazek5.Visible = false;
            // 
            // obrazek5
            // 
            this.obrazek5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obrazek5.Location = new Point(3, 0);
            this.obrazek5.Name = "obrazek5";
            this.obrazek5.Size = new Size(82, 77);
            this.obrazek5.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek5.TabIndex = 3;
            this.obrazek5.TabStop = false;
            // 
            // gbDetail2
            // 
            this.gbDetail2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.gbDetail2.Controls.Add(this.panel4);
            this.gbDetail2.Location = new Point(809, 437);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new Size(94, 99);
            this.gbDetail2.TabIndex = 21;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.prazdnyObrazek4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(88, 80);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new DragEventHandler(this.panel4_DragDrop);
            this.panel4.DragEnter += new DragEventHandler(this.panel4_DragEnter);
            // 
            // prazdnyObrazek4
            // 
            this.prazdnyObrazek4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.prazdnyObrazek4.Location = new Point(3, 0);
            this.prazdnyObrazek4.Name = "prazdnyObrazek4";
            this.prazdnyObrazek4.Size = new Size(82, 77);
            this.prazdnyObrazek4.SizeMode = PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek4.TabIndex = 4;
            this.prazdnyObrazek4.TabStop = false;
            this.prazdnyObrazek4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obrazek4.Location = new Point(3, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new Size(82, 77);
            this.obrazek4.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.gbDetail1.Controls.Add(this.panel3);
            this.gbDetail1.Location = new Point(809, 335);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new Size(94, 99);
            this.gbDetail1.TabIndex = 20;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.prazdnyObrazek3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(88, 80);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new DragEventHandler(this.panel3_DragDrop);
            this.panel3.DragEnter += new DragEventHandler(this.panel3_DragEnter);
            // 
            // prazdnyObrazek3
            // 
            this.prazdnyObrazek3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.prazdnyObrazek3.Location = new Point(3, 0);
            this.prazdnyObrazek3.Name = "prazdnyObrazek3";
            this.prazdnyObrazek3.Size = new Size(82, 77);
            this.prazdnyObrazek3.SizeMode = PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek3.TabIndex = 4;
            this.prazdnyObrazek3.TabStop = false;
            this.prazdnyObrazek3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obrazek3.Location = new Point(3, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new Size(82, 77);
            this.obrazek3.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 3;
            this.obrazek3.TabStop = false;
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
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
            this.gbButtny.Location = new Point(587, 502);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new Size(214, 136);
            this.gbButtny.TabIndex = 19;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new Point(115, 62);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new Size(90, 23);
            this.butDokumenty.TabIndex = 13;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new EventHandler(this.butDokumenty_Click);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = Color.Aquamarine;
            this.butFotografie.Location = new Point(9, 62);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new EventHandler(this.butFotografie_Click);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new Point(11, 10);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new Point(117, 10);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new Size(91, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = Color.Aquamarine;
            this.butPresunout.Location = new Point(115, 39);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new EventHandler(this.butPresunout_Click);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = Color.Aquamarine;
            this.butCeny.Location = new Point(9, 85);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new EventHandler(this.butCeny_Click);
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = Color.Aquamarine;
            this.butKopirovat.Location = new Point(9, 39);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new EventHandler(this.butKopirovat_Click);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = Color.Aquamarine;
            this.butUlozitAZavrit.Location = new Point(9, 108);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new EventHandler(this.butUlozitAZavrit_Click);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new Point(11, 24);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new Point(117, 24);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = Color.Aquamarine;
            this.butUlozit.Location = new Point(115, 85);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new EventHandler(this.butUlozit_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = Color.Aquamarine;
            this.butZavrit.Location = new Point(115, 108);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new EventHandler(this.butZavrit_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(7, 2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gbFotografie1);
            this.splitContainer1.Panel2.Controls.Add(this.gbFotografie2);
            this.splitContainer1.Size = new Size(906, 332);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 23;
            this.splitContainer1.TabStop = false;
            // 
            // gbFotografie1
            // 
            this.gbFotografie1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbFotografie1.Controls.Add(this.panel1);
            this.gbFotografie1.Location = new Point(6, 0);
            this.gbFotografie1.Name = "gbFotografie1";
            this.gbFotografie1.Size = new Size(439, 322);
            this.gbFotografie1.TabIndex = 4;
            this.gbFotografie1.TabStop = false;
            this.gbFotografie1.Text = "Fotografie";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.prazdnyObrazek1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(433, WideFieldWidth);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new DragEventHandler(this.panel1_DragEnter);
            // 
            // prazdnyObrazek1
            // 
            this.prazdnyObrazek1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.prazdnyObrazek1.Location = new Point(3, 0);
            this.prazdnyObrazek1.Name = "prazdnyObrazek1";
            this.prazdnyObrazek1.Size = new Size(427, 300);
            this.prazdnyObrazek1.SizeMode = PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek1.TabIndex = 3;
            this.prazdnyObrazek1.TabStop = false;
            this.prazdnyObrazek1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obrazek1.Location = new Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new Size(427, 300);
            this.obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbFotografie2
            // 
            this.gbFotografie2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbFotografie2.Controls.Add(this.panel2);
            this.gbFotografie2.Location = new Point(4, 0);
            this.gbFotografie2.Name = "gbFotografie2";
            this.gbFotografie2.Size = new Size(437, 322);
            this.gbFotografie2.TabIndex = 5;
            this.gbFotografie2.TabStop = false;
            this.gbFotografie2.Text = "Fotografie";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.prazdnyObrazek2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(431, WideFieldWidth);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new DragEventHandler(this.panel2_DragEnter);
            // 
            // prazdnyObrazek2
            // 
            this.prazdnyObrazek2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.prazdnyObrazek2.Location = new Point(3, 0);
            this.prazdnyObrazek2.Name = "prazdnyObrazek2";
            this.prazdnyObrazek2.Size = new Size(425, 300);
            this.prazdnyObrazek2.SizeMode = PictureBoxSizeMode.Zoom;
            this.prazdnyObrazek2.TabIndex = 4;
            this.prazdnyObrazek2.TabStop = false;
            this.prazdnyObrazek2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obrazek2.Location = new Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new Size(425, 300);
            this.obrazek2.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // gbZiskano
            // 
            this.gbZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.gbZiskano.Controls.Add(this.txtZiskanoStav);
            this.gbZiskano.Controls.Add(this.chkVlastni);
            this.gbZiskano.Controls.Add(this.txtProdejniCena);
            this.gbZiskano.Controls.Add(this.txtAktualniCena);
            this.gbZiskano.Controls.Add(this.layoutPanel);
            this.gbZiskano.Controls.Add(this.lblDatumZiskani);
            this.gbZiskano.Controls.Add(this.txtZiskanoKde);
            this.gbZiskano.Controls.Add(this.lblKdeZiskano);
            this.gbZiskano.Controls.Add(this.lblCenaZiskano);
            this.gbZiskano.Controls.Add(this.txtZiskanoCena);
            this.gbZiskano.Controls.Add(this.lblStavZiskano);
            this.gbZiskano.Location = new Point(587, 336);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new Size(212, 163);
            this.gbZiskano.TabIndex = 18;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = Color.LightCyan;
            this.txtZiskanoStav.Location = new Point(52, 91);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new Size(152, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // chkVlastni
            // 
            this.chkVlastni.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkVlastni.AutoSize = true;
            this.chkVlastni.Location = new Point(131, 139);
            this.chkVlastni.Name = "chkVlastni";
            this.chkVlastni.Size = new Size(59, 17);
            this.chkVlastni.TabIndex = 7;
            this.chkVlastni.Text = "Vlastní";
            this.chkVlastni.UseVisualStyleBackColor = true;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = Color.LightCyan;
            this.txtProdejniCena.Location = new Point(52, 137);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new Size(73, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = Color.LightCyan;
            this.txtAktualniCena.Location = new Point(130, 114);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new Size(74, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = FlowDirection.RightToLeft;
            this.layoutPanel.Location = new Point(52, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new Size(152, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new Point(5, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new Size(144, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new Point(4, 24);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = Color.LightCyan;
            this.txtZiskanoKde.Location = new Point(52, 48);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new Size(152, 40);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new Point(4, 51);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new Point(4, 113);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = Color.LightCyan;
            this.txtZiskanoCena.Location = new Point(52, 114);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new Size(73, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new Point(4, 95);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // MainForm2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MediumAquamarine;
            this.ClientSize = new Size(920, 645);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbDetail3);
            this.Controls.Add(this.gbDetail2);
            this.Controls.Add(this.gbDetail1);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbZiskano);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Musle";
            this.ShowIcon = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Mušle/Lastura";
            this.Load += new EventHandler(this.MainForm2_Load);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbDetail3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)this.prazdnyObrazek5).EndInit();
            ((ISupportInitialize)this.obrazek5).EndInit();
            this.gbDetail2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)this.prazdnyObrazek4).EndInit();
            ((ISupportInitialize)this.obrazek4).EndInit();
            this.gbDetail1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)this.prazdnyObrazek3).EndInit();
            ((ISupportInitialize)this.obrazek3).EndInit();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbFotografie1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.prazdnyObrazek1).EndInit();
            ((ISupportInitialize)this.obrazek1).EndInit();
            this.gbFotografie2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.prazdnyObrazek2).EndInit();
            ((ISupportInitialize)this.obrazek2).EndInit();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only stores its arguments and builds the controls; reading the record, applying colours
        /// and texts, and building menus all wait for MainForm2_Load. recordIndex is stored in
        /// PageSize, which the whole form uses as the record number: 0 for a new record, and a
        /// positive value selects the catalogue line to load.
        /// </summary>
        public MainForm2(string appFolder, Int32 recordIndex, LocalizedTexts texts,
            string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor,
            Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            this.AppFolder = appFolder;
            this.PageSize = recordIndex;
            this.Texts2 = texts;
            this.ItemKey = itemKey;
            this.Manufacturer = manufacturer;
            this.Series = series;
            this.Variant2 = variant;
            this.BackgroundColor = backgroundColor;
            this.ButtonColor = buttonColor;
            this.TextBoxColor = textBoxColor;

            this.UseFormattedCodes = useFormattedCodes;
            this.ShowImages = showImages;
            this.IsExporting = isExporting;

            // Must run before the handler wiring below, because the lambdas subscribe to controls
            // that exist only after InitializeComponent has created them.
            InitializeComponent();

            // A double-click on either box of a slot calls SelectPicture with openExisting true.
            // An existing file is opened, and an empty slot starts the file dialog; the returned
            // path replaces RecordLines for that slot. The prazdnyObrazek handlers also pass
            // obrazekN as the picture, which lets SelectPicture recognise the slot by that
            // control's Name.
            this.obrazek1.DoubleClick += new EventHandler((s, ev) => RecordLines[1] = SelectPicture(this.obrazek1, this.prazdnyObrazek1, "a.", true));
            this.prazdnyObrazek1.DoubleClick += new EventHandler((s, ev) => RecordLines[1] = SelectPicture(this.obrazek1, this.prazdnyObrazek1, "a.", true));
            this.obrazek2.DoubleClick += new EventHandler((s, ev) => RecordLines[2] = SelectPicture(this.obrazek2, this.prazdnyObrazek2, "b.", true));
            this.prazdnyObrazek2.DoubleClick += new EventHandler((s, ev) => RecordLines[2] = SelectPicture(this.obrazek2, this.prazdnyObrazek2, "b.", true));
            this.obrazek3.DoubleClick += new EventHandler((s, ev) => RecordLines[3] = SelectPicture(this.obrazek3, this.prazdnyObrazek3, "c.", true));
            this.prazdnyObrazek3.DoubleClick += new EventHandler((s, ev) => RecordLines[3] = SelectPicture(this.obrazek3, this.prazdnyObrazek3, "c.", true));
            this.obrazek4.DoubleClick += new EventHandler((s, ev) => RecordLines[4] = SelectPicture(this.obrazek4, this.prazdnyObrazek4, "d.", true));
            this.prazdnyObrazek4.DoubleClick += new EventHandler((s, ev) => RecordLines[4] = SelectPicture(this.obrazek4, this.prazdnyObrazek4, "d.", true));
            this.obrazek5.DoubleClick += new EventHandler((s, ev) => RecordLines[5] = SelectPicture(this.obrazek5, this.prazdnyObrazek5, "e.", true));
            this.prazdnyObrazek5.DoubleClick += new EventHandler((s, ev) => RecordLines[5] = SelectPicture(this.obrazek5, this.prazdnyObrazek5, "e.", true));
            // Each edit re-runs UpdateTextBoxTooltip for the box that changed, so the tooltip
            // follows the current text. These handlers are added after the ones in
            // InitializeComponent, so for the five unique fields the validation runs first and the
            // tooltip update second.
            this.txtNazev.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtNazev));
            this.txtPredpoklad.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtPredpoklad));
            this.txtRozmery.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtRozmery));
            this.txtRod.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtRod));
            this.txtDruh.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtDruh));
            this.txtPoddruh.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtPoddruh));
            this.txtRad.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtRad));
            this.txtCena.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtCena));
            this.txtTrida.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtTrida));
            this.txtVzacnost.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtVzacnost));
            this.txtLokalita.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtLokalita));
            this.txtRegion.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtRegion));
            this.txtStat.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtStat));
            this.txtMisto.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtMisto));
            this.txtGPS.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtGPS));
            this.txtCeled.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtCeled));
            this.txtLiteratura.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtLiteratura));
            this.txtPopis.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtPopis));
            this.txtBarva.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtBarva));
            this.txtNalezl.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtNalezl));
            this.txtHmotnost.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtHmotnost));
            this.txtUlozeni.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtUlozeni));
            this.txtEvidCislo.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtEvidCislo));
            this.txtHolotyp.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtHolotyp));
            this.txtZiskanoKde.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtZiskanoKde));
            this.txtZiskanoStav.TextChanged += new EventHandler((s, ev) => UpdateTextBoxTooltip(this.txtZiskanoStav));
            // The three price boxes on the acquisition panel use SetLabeledTooltip instead, each
            // with its caption for purchase, current or selling price taken from Texts2.
            this.txtZiskanoCena.TextChanged += new EventHandler((s, ev) => SetLabeledTooltip(this.txtZiskanoCena, Texts2.PurchasePrice));
            this.txtAktualniCena.TextChanged += new EventHandler((s, ev) => SetLabeledTooltip(this.txtAktualniCena, Texts2.CurrentPrice));
            this.txtProdejniCena.TextChanged += new EventHandler((s, ev) => SetLabeledTooltip(this.txtProdejniCena, Texts2.SellingPrice));
        }
        #endregion
        
        #region "enabled nových fotek"

        /// <summary>
        /// Context-menu action on the buttons group. It clears the Deleted and Closed ticks and
        /// re-enables both boxes along with Copy, Save and Save and close. A locked record can then
        /// be edited, and its next save writes both flags as empty fields. Nothing is reloaded.
        /// </summary>
        private void UnlockMenuItem_Click(object sender, EventArgs e)
        {
            this.chkSmazano.Enabled = true;
            this.chkSmazano.Checked = false;
            this.chkUzavreno.Enabled = true;
            this.chkUzavreno.Checked = false;
            this.butKopirovat.Enabled = true;
            this.butUlozit.Enabled = true;
            this.butUlozitAZavrit.Enabled = true;
        }

        #endregion

        #region "nastavit kontextové menu k obrázkům"

        /// <summary>
        /// Builds the right-click menus once per Load. The buttons group gets the unlock item. Each
        /// picture slot gets one menu shared by its two PictureBoxes. The catalogue text boxes get
        /// their text menus. Icons come from smallImageList by index (34, 53, 19, 54), so the image
        /// order in the form's resource stream must keep those positions.
        /// </summary>
        private void SetupContextMenus()
        {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem unlockItem = new ToolStripMenuItem(this.Texts2.RefreshItems);
            unlockItem.Image = this.smallImageList.Images[34];
            unlockItem.Click += new EventHandler(this.UnlockMenuItem_Click);
            buttonsMenu.Items.Add(unlockItem);
            this.gbButtny.ContextMenuStrip = buttonsMenu;

            ContextMenuStrip photoMenu1 = new ContextMenuStrip();
            ToolStripMenuItem attachItem1 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem removeItem1 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(this.Texts2.OpenImage);

            attachItem1.Image = this.smallImageList.Images[53];
            removeItem1.Image = this.smallImageList.Images[19];
            openItem1.Image = this.smallImageList.Images[54];

            attachItem1.Click += new EventHandler(this.AttachPicture1_Click);
            // The lambda reads RecordLines[1] when clicked, not when the menu is built, so it
            // always passes the current path. ClearPicture's return value becomes the slot's new
            // path. The menus for slots 2 to 5 below follow the same pattern.
            removeItem1.Click += new EventHandler((s, ev) => RecordLines[1] = ClearPicture(obrazek1, prazdnyObrazek1, RecordLines[1]));
            // Opens whatever path slot 1 holds at click time, including a path set by a later drop
            // or dialog.
            openItem1.Click += new EventHandler((s, ev) => OpenFile(RecordLines[1]));

            photoMenu1.Items.Add(attachItem1);
            photoMenu1.Items.Add(removeItem1);
            photoMenu1.Items.Add(openItem1);
            this.obrazek1.ContextMenuStrip = photoMenu1;
            this.prazdnyObrazek1.ContextMenuStrip = photoMenu1;

            ContextMenuStrip photoMenu2 = new ContextMenuStrip();
            ToolStripMenuItem attachItem2 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem removeItem2 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(this.Texts2.OpenImage);

            attachItem2.Image = this.smallImageList.Images[53];
            removeItem2.Image = this.smallImageList.Images[19];
            openItem2.Image = this.smallImageList.Images[54];

            attachItem2.Click += new EventHandler(this.AttachPicture2_Click);
            removeItem2.Click += new EventHandler((s, ev) => RecordLines[2] = ClearPicture(obrazek2, prazdnyObrazek2, RecordLines[2]));
            openItem2.Click += new EventHandler((s, ev) => OpenFile(RecordLines[2]));
            
            photoMenu2.Items.Add(attachItem2);
            photoMenu2.Items.Add(removeItem2);
            photoMenu2.Items.Add(openItem2);
            this.obrazek2.ContextMenuStrip = photoMenu2;
            this.prazdnyObrazek2.ContextMenuStrip = photoMenu2;

            ContextMenuStrip photoMenu3 = new ContextMenuStrip();
            ToolStripMenuItem attachItem3 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem removeItem3 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(this.Texts2.OpenImage);

            attachItem3.Image = this.smallImageList.Images[53];
            removeItem3.Image = this.smallImageList.Images[19];
            openItem3.Image = this.smallImageList.Images[54];

            attachItem3.Click += new EventHandler(this.AttachPicture3_Click);
            removeItem3.Click += new EventHandler((s, ev) => RecordLines[3] = ClearPicture(obrazek3, prazdnyObrazek3, RecordLines[3]));
            openItem3.Click += new EventHandler((s, ev) => OpenFile(RecordLines[3]));
            
            photoMenu3.Items.Add(attachItem3);
            photoMenu3.Items.Add(removeItem3);
            photoMenu3.Items.Add(openItem3);
            this.obrazek3.ContextMenuStrip = photoMenu3;
            this.prazdnyObrazek3.ContextMenuStrip = photoMenu3;

            ContextMenuStrip photoMenu4 = new ContextMenuStrip();
            ToolStripMenuItem attachItem4 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem removeItem4 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(this.Texts2.OpenImage);

            attachItem4.Image = this.smallImageList.Images[53];
            removeItem4.Image = this.smallImageList.Images[19];
            openItem4.Image = this.smallImageList.Images[54];

            attachItem4.Click += new EventHandler(this.AttachPicture4_Click);
            removeItem4.Click += new EventHandler((s, ev) => RecordLines[4] = ClearPicture(obrazek4, prazdnyObrazek4, RecordLines[4]));
            openItem4.Click += new EventHandler((s, ev) => OpenFile(RecordLines[4]));
            
            photoMenu4.Items.Add(attachItem4);
            photoMenu4.Items.Add(removeItem4);
            photoMenu4.Items.Add(openItem4);
            this.obrazek4.ContextMenuStrip = photoMenu4;
            this.prazdnyObrazek4.ContextMenuStrip = photoMenu4;

            ContextMenuStrip photoMenu5 = new ContextMenuStrip();
            ToolStripMenuItem attachItem5 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem removeItem5 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem openItem5 = new ToolStripMenuItem(this.Texts2.OpenImage);

            attachItem5.Image = this.smallImageList.Images[53];
            removeItem5.Image = this.smallImageList.Images[19];
            openItem5.Image = this.smallImageList.Images[54];

            attachItem5.Click += new EventHandler(this.AttachPicture5_Click);
            removeItem5.Click += new EventHandler((s, ev) => RecordLines[5] = ClearPicture(obrazek5, prazdnyObrazek5, RecordLines[5]));
            openItem5.Click += new EventHandler((s, ev) => OpenFile(RecordLines[5]));
            
            photoMenu5.Items.Add(attachItem5);
            photoMenu5.Items.Add(removeItem5);
            photoMenu5.Items.Add(openItem5);
            this.obrazek5.ContextMenuStrip = photoMenu5;
            this.prazdnyObrazek5.ContextMenuStrip = photoMenu5;

            // The number passed with each box is the position of that box's value in the catalogue
            // line, the same index LoadRecord reads it from. For example, txtNazev is field 7,
            // txtGPS field 21 and txtPopis field 43.
            this.AddFullContextMenu(this.txtNazev, 7, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtRegion, 8, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtStat, 9, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtBarva, 10, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtRozmery, 11, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtHmotnost, 12, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtPredpoklad, 13, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtRad, 14, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtTrida, 15, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtLiteratura, 16, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtLokalita, 17, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtMisto, 18, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtGPS, 21, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtVzacnost, 22, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtRod, 23, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtDruh, 24, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtPoddruh, 25, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtCena, 26, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtCeled, 27, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtNalezl, 29, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtUlozeni, 30, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtHolotyp, 34, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtEvidCislo, 35, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtPopis, 43, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtAktualniCena, 39, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtProdejniCena, 40, this.Texts2, this.UseFormattedCodes);

            // The note box gets only copy and paste. Its text is not a catalogue field: it is kept
            // in its own file under Poznamky, and SaveRecord leaves field 42 empty.
            this.AddCopyPasteContextMenu(this.txtPoznamkaDetail, this.Texts2.CopyText, this.Texts2.PasteText);
            this.AddFullContextMenu(this.txtZiskanoKde, 46, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtZiskanoCena, 48, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtZiskanoStav, 47, this.Texts2, this.UseFormattedCodes);

        }
        #endregion

        #region "načtení obrazovky"

        /// <summary>
        /// The catalogue line as this card reads and writes it. The fossil card
        /// (FolderInsertDialog) keeps print type, formation, named by and registered by in fields
        /// 19, 28, 31 and 33, which the shell card leaves empty.
        /// </summary>
        internal virtual void ReadFields(string[] fields)
        {
        }

        /// <summary>
        /// Hook applied to the finished catalogue line after its line breaks have been stripped.
        /// The caller appends the single CRLF, so an override must return one line. The base
        /// version returns the line unchanged.
        /// </summary>
        internal virtual string WriteFields(string line)
        {
            return line;
        }

        /// <summary>
        /// Prepares the form in an order that later steps rely on. BuildReportFooter must run
        /// before any save, because CheckLicense matches Eula.ptr lines against ReportFooter.
        /// ItemCode must be set before LoadRecord and before any save, since every catalogue,
        /// picture, note and price file name is built from it.
        /// </summary>
        private void MainForm2_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.ApplyColorTheme();
            this.PadRecordLines();
            this.BuildReportFooter();
            this.ApplyTexts();

            // Captures the title after ApplyTexts has set the localized one. This happens before
            // the manufacturer-series-variant suffix and LoadRecord's inserted and last-edited
            // suffixes are added.
            this.BaseTitle = this.Text;
            // Starts the acquisition date at today but unticked, so a new record is saved without
            // a date unless the user ticks the box.
            this.dateZiskanoKdy.Value = DateTime.Now;
            this.dateZiskanoKdy.Checked = false;

            // For Manufacturer M, Series S and Variant2 V, the title gains " - M - S - V". The
            // same suffix is kept in BaseCatalogNumber.
            string titleSuffix = " - " + this.Manufacturer + " - " + this.Series + " - " + this.Variant2;
            this.BaseCatalogNumber = titleSuffix;
            this.Text = this.Text + titleSuffix;
            // With the values above, ItemCode is "MSV". That names the catalogue Katalogy\MSV.ptr
            // and prefixes every record file; for example, slot 1 of record 3 becomes
            // Obrazky\MSV_3a plus an extension.
            this.ItemCode = this.Manufacturer + this.Series + this.Variant2;
            this.SetupContextMenus();

            // A positive record number means there is an existing line to load. For 0 (a new
            // record) only the existence of the catalogue file is recorded.
            if (this.PageSize > 0)
            {
                this.LoadRecord();
            }
            else
            {
                // IsReadOnly here records whether the catalogue file is missing. SaveRecord's
                // insert branch uses it to give the first record of a new file the number 1
                // instead of calling GetNextRecordNumber.
                this.IsReadOnly = this.IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
            }

            // A new record sets no text, so no TextChanged fires; this call makes sure the five
            // unique-field checks run at least once.
            this.ValidateUniqueFields();

            this.ConfigureToolTipTimings();

            // Set last. The note box handlers do nothing while IsModified is false, so filling
            // txtPoznamkaDetail in LoadRecord cannot open the note editor.
            this.IsModified = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs ShowTextBoxError for the five boxes wired to UniqueField_TextChanged (name, genus,
        /// species, record number, holotype). Each box uses its own error provider and its own box
        /// width, and all five get the same RecommendedItem text.
        /// </summary>
        private void ValidateUniqueFields()
        {
            this.ShowTextBoxError(this.txtNazev, this.Texts2.RecommendedItem, this.TextErrorProvider, WideFieldWidth);
            this.ShowTextBoxError(this.txtRod, this.Texts2.RecommendedItem, this.RequiredErrorProvider, GenusFieldWidth);
            this.ShowTextBoxError(this.txtDruh, this.Texts2.RecommendedItem, this.NumberErrorProvider, SpeciesFieldWidth);
            this.ShowTextBoxError(this.txtEvidCislo, this.Texts2.RecommendedItem, this.ComboErrorProvider, RecordNumberFieldWidth);
            this.ShowTextBoxError(this.txtHolotyp, this.Texts2.RecommendedItem, this.GeneralErrorProvider, HolotypeFieldWidth);
        }

        /// <summary>
        /// Shared TextChanged handler of txtNazev, txtRod, txtDruh, txtEvidCislo and txtHolotyp. It
        /// rechecks all five boxes, not only the sender.
        /// </summary>
        private void UniqueField_TextChanged(object sender, EventArgs e)
        {
            this.ValidateUniqueFields();
        }

        /// <summary>
        /// ReportFooter is the key CheckLicense looks for. An Eula.ptr line is used only when its
        /// first six characters equal ReportFooter, so the concatenated codes must total exactly
        /// six characters to match anything.
        /// </summary>
        private void BuildReportFooter()
        {
            this.ReportFooter = this.NominalCode + this.UnitCode + this.MintCode + this.BrandCode + this.Texts2.ReportFooterCode + this.RarityCode;
        }

        /// <summary>
        /// Counts lines, including empty ones, in every catalogue file except Zenrilin.ptr. The
        /// demo limit compares this count with 49.
        /// </summary>
        private int CountOtherRecords()
        {
            int recordCount = 0;
            DirectoryInfo catalogFolder = new DirectoryInfo(this.AppFolder + "\\Katalogy\\");
            string fileName;

            // Only *.ptr files directly inside Katalogy are read. Zenrilin.ptr is skipped by an
            // exact, case-sensitive name comparison.
            foreach (FileInfo fileInfo in catalogFolder.GetFiles("*.ptr"))
            {
                fileName = fileInfo.Name;

                //odpocitani pro vsechny ostatni druhy
                if (fileName != "Zenrilin.ptr")
                {
                    StreamReader reader = new StreamReader(this.AppFolder + "\\Katalogy\\" + fileName);

                    // Counts by reading line after line, so blank lines count too. For example,
                    // three files of 20, 20 and 10 lines give 50, which exceeds the 49 that Copy
                    // and Move compare against.
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        recordCount += 1;
                    }

                    reader.Close();
                }
            }

            return recordCount;
        }

        /// <summary>
        /// Fills the form from disk. First the five picture slots are loaded from the base names
        /// ItemCode_N plus a to e. Then every line of Katalogy\ItemCode.ptr is read, and each line
        /// whose first field equals ItemKey and whose fifth field equals the record number is
        /// applied. If several lines match, all are applied in turn and the last one wins. Any
        /// exception, such as a missing file or a non-numeric fifth field, stops the read and is
        /// shown in a message box; whatever was filled so far stays on the form.
        /// </summary>
        private void LoadRecord()
        {
            // Repeats Load's check, so IsReadOnly again records whether the catalogue file is
            // missing.
            this.IsReadOnly = this.IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");

            //postupne zjistene obrazky (pokud nejake jsou) nastavime do prislusnych prvku obrazovky
            this.RecordLines[1] = this.LoadImageByExtension(this.obrazek1, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "a", false);
            // Slots 2 to 5 use the letters b, c, d and e. For ItemCode MSV and record 3, the base
            // name Obrazky\MSV_3b is passed without an extension, and whatever
            // LoadImageByExtension returns is stored as the slot's path.
            this.RecordLines[2] = this.LoadImageByExtension(this.obrazek2, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "b", false);
            this.RecordLines[3] = this.LoadImageByExtension(this.obrazek3, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "c", false);
            this.RecordLines[4] = this.LoadImageByExtension(this.obrazek4, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "d", false);
            this.RecordLines[5] = this.LoadImageByExtension(this.obrazek5, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "e", false);

            try
            {
                //v souboru se strukturou pro vytvareni hlavicky nacteme aktualne zobrazovany druh 
                StreamReader reader = new StreamReader(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
                string line = "";
                string[] fields = null;

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    // Blank lines are skipped before splitting, so they never match and never
                    // index into a short array.
                    if (string.IsNullOrEmpty(line) == false)
                    {
                        // The save escaped every ';' inside a value as SemicolonMarker, so
                        // splitting on ';' gives one entry per field. A name such as A;B therefore
                        // does not shift the fields after it.
                        fields = line.Split(';');

                        // Convert.ToInt32 throws on a fifth field that is not a number, and that
                        // ends the whole read in the catch below.
                        if (Convert.ToString(fields[0]) == this.ItemKey && Convert.ToInt32(fields[4]) == this.PageSize)
                        {
                            // Each text field undoes the save's escaping by turning
                            // SemicolonMarker back into ';'. The indices match the positions
                            // SaveRecord writes; gaps such as 19, 20, 28 and 31 are fields this
                            // card does not show.
                            this.txtNazev.Text = Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";");
                            this.txtRegion.Text = Convert.ToString(fields[8]).Replace(this.SemicolonMarker, ";");
                            this.txtStat.Text = Convert.ToString(fields[9]).Replace(this.SemicolonMarker, ";");
                            this.txtBarva.Text = Convert.ToString(fields[10]).Replace(this.SemicolonMarker, ";");
                            this.txtRozmery.Text = Convert.ToString(fields[11]).Replace(this.SemicolonMarker, ";");
                            this.txtHmotnost.Text = Convert.ToString(fields[12]).Replace(this.SemicolonMarker, ";");
                            this.txtPredpoklad.Text = Convert.ToString(fields[13]).Replace(this.SemicolonMarker, ";");
                            this.txtRad.Text = Convert.ToString(fields[14]).Replace(this.SemicolonMarker, ";");
                            this.txtTrida.Text = Convert.ToString(fields[15]).Replace(this.SemicolonMarker, ";");
                            this.txtLiteratura.Text = Convert.ToString(fields[16]).Replace(this.SemicolonMarker, ";");
                            this.txtLokalita.Text = Convert.ToString(fields[17]).Replace(this.SemicolonMarker, ";");
                            this.txtMisto.Text = Convert.ToString(fields[18]).Replace(this.SemicolonMarker, ";");
                            this.txtGPS.Text = Convert.ToString(fields[21]).Replace(this.SemicolonMarker, ";");
                            this.txtVzacnost.Text = Convert.ToString(fields[22]).Replace(this.SemicolonMarker, ";");
                            this.txtRod.Text = Convert.ToString(fields[23]).Replace(this.SemicolonMarker, ";");
                            this.txtDruh.Text = Convert.ToString(fields[24]).Replace(this.SemicolonMarker, ";");
                            this.txtPoddruh.Text = Convert.ToString(fields[25]).Replace(this.SemicolonMarker, ";");
                            this.txtCena.Text = Convert.ToString(fields[26]).Replace(this.SemicolonMarker, ";");
                            this.txtCeled.Text = Convert.ToString(fields[27]).Replace(this.SemicolonMarker, ";");
                            // Called between fields 27 and 29 with the whole array, so the hook
                            // can read any field itself; the base version does nothing.
                            this.ReadFields(fields);
                            this.txtNalezl.Text = Convert.ToString(fields[29]).Replace(this.SemicolonMarker, ";");
                            this.txtUlozeni.Text = Convert.ToString(fields[30]).Replace(this.SemicolonMarker, ";");
                            // A flag counts as set only when it equals DigitOne. Any other value
                            // leaves the box as it was, and since the form starts unticked, that
                            // means unset.
                            if (Convert.ToString(fields[32]) == this.DigitOne)
                            {
                                this.chkVlastni.Checked = true;
                            }
                            this.txtHolotyp.Text = Convert.ToString(fields[34]).Replace(this.SemicolonMarker, ";");
                            this.txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(this.SemicolonMarker, ";");
                            this.txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(this.SemicolonMarker, ";");
                            this.txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(this.SemicolonMarker, ";");
                            if (Convert.ToString(fields[41]) == this.DigitOne)
                            {
                                this.chkMimoSbirku.Checked = true;
                            }
                            // The note is read from its own file, Poznamky\ItemCode_N.ptr. Field
                            // 42 is used only when that gives empty text, with EnterMarker turned
                            // back into CRLF.
                            this.txtPoznamkaDetail.Text = this.ReadTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr");
                            if (string.IsNullOrEmpty(this.txtPoznamkaDetail.Text))
                            {
                                this.txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(this.SemicolonMarker, ";").Replace(this.EnterMarker, "\r\n");
                            }
                            this.txtPopis.Text = Convert.ToString(fields[43]).Replace(this.SemicolonMarker, ";");
                            // The acquisition place is a multiline box, so the save stored its
                            // line breaks as EnterMarker; they are restored here.
                            this.txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(this.SemicolonMarker, ";").Replace(this.EnterMarker, "\r\n");
                            this.txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(this.SemicolonMarker, ";");
                            this.txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(this.SemicolonMarker, ";");
                            // Year, month and day are fields 49 to 51. A non-empty year with an
                            // invalid month or day throws in the DateTime constructor and ends the
                            // read in the catch.
                            if (string.IsNullOrEmpty(Convert.ToString(fields[49])) == false)
                            {
                                this.dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                this.dateZiskanoKdy.Checked = true;
                            }
                            // A closed or deleted record is ticked and the form is locked at once
                            // through LockFormForReadOnly. Either flag alone is enough to lock it.
                            if (Convert.ToString(fields[53]) == this.DigitOne)
                            {
                                this.chkUzavreno.Checked = true;
                                this.LockFormForReadOnly(this, this.obrazek1, this.prazdnyObrazek1, this.obrazek2, this.prazdnyObrazek2, this.obrazek3, this.prazdnyObrazek3, this.obrazek4, this.prazdnyObrazek4, this.obrazek5, this.prazdnyObrazek5);
                            }
                            if (Convert.ToString(fields[54]) == this.DigitOne)
                            {
                                this.chkSmazano.Checked = true;
                                this.LockFormForReadOnly(this, this.obrazek1, this.prazdnyObrazek1, this.obrazek2, this.prazdnyObrazek2, this.obrazek3, this.prazdnyObrazek3, this.obrazek4, this.prazdnyObrazek4, this.obrazek5, this.prazdnyObrazek5);
                            }
                            // Field 55 holds the date written when the line was first appended. It
                            // is kept in SourceNotes so that later updates write it back
                            // unchanged, and it is added to the title. Field 56 holds the
                            // last-edit date.
                            if (string.IsNullOrEmpty(Convert.ToString(fields[55])) == false)
                            {
                                this.SourceNotes = Convert.ToString(fields[55]);
                                this.Text = this.Text + this.Texts2.EntryInsertedSuffix + this.SourceNotes;
                            }
                            if (string.IsNullOrEmpty(Convert.ToString(fields[56])) == false)
                            {
                                this.Text = this.Text + this.Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }
                            // Field 57 is read in its own try, so a line that ends after field 56
                            // still loads; the index error is swallowed and Do not print stays
                            // unticked.
                            try
                            {
                                if (Convert.ToString(fields[57]) == this.DigitOne)
                                {
                                    this.chkNetisknout.Checked = true;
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
                // Shows the full exception text in an error box. Fields that were set before the
                // failure stay on the form.
                MessageBox.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the form as one catalogue line. With a positive record number, the whole
        /// catalogue is rebuilt through Temp\ItemCode.ptr with the edited line placed last. With 0,
        /// the next number is taken and a line is appended. Both branches then write the note file
        /// Poznamky\ItemCode_N.ptr. Failures inside are caught, shown and recorded in saveFailed.
        /// SelectPicture and DropPicture detect a failed insert because PageSize stays below 1.
        /// </summary>
        private void SaveRecord()
        {

            // The licence is checked only while UseFormattedCodes is false. A failed check cancels
            // the dialog and closes the form without writing anything. CheckLicense itself sets
            // UseFormattedCodes to true, so later saves in the session skip this check.
            if (this.UseFormattedCodes == false && this.CheckLicense() == false)
            {
                //možná změnil hardware
                MessageBox.Show(this.Texts2.sgfuzrfksdfjhfke, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {

                // Each flag is written as DigitOne when ticked and as an empty field otherwise;
                // LoadRecord compares only against DigitOne.
                string deletedFlag = "";
                string closedFlag = "";
                string outsideCollectionFlag = "";
                string doNotPrintFlag = "";

                if (this.chkSmazano.Checked == true)
                {
                    deletedFlag = this.DigitOne;
                }
                if (this.chkUzavreno.Checked == true)
                {
                    closedFlag = this.DigitOne;
                }
                if (this.chkMimoSbirku.Checked == true)
                {
                    outsideCollectionFlag = this.DigitOne;
                }
                if (this.chkNetisknout.Checked == true)
                {
                    doNotPrintFlag = this.DigitOne;
                }

                try
                {
                    string acquiredYear = string.Empty;
                    string acquiredMonth = string.Empty;
                    string acquiredDay = string.Empty;

                    // Year, month and day are written without padding, so month 3 is stored as 3.
                    // All three stay empty when the date box is unticked, which LoadRecord reads
                    // as no date.
                    if (this.dateZiskanoKdy.Checked == true)
                    {
                        acquiredYear = this.dateZiskanoKdy.Value.Year.ToString();
                        acquiredMonth = this.dateZiskanoKdy.Value.Month.ToString();
                        acquiredDay = this.dateZiskanoKdy.Value.Day.ToString();
                    }

                    // Unlike the other flags, the own-piece flag is always written: DigitOne when
                    // ticked, DigitZero otherwise.
                    string ownFlag = this.DigitZero;

                    if (this.chkVlastni.Checked == true)
                    {
                        ownFlag = this.DigitOne;
                    }

                    // Day-month-year without padding, so day 7 of month 4 gives 7-4- followed by
                    // the year. The update branch stores it in field 56 and the insert branch in
                    // field 55.
                    string changeDate = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                    //vetev pro presunuti/kopirovani
                    if (this.PageSize > 0)
                    {
                        // Update branch: the record keeps its number, and its line is replaced by
                        // a fresh one.
                        StringBuilder lineBuilder = new StringBuilder();

                        //je treba vysledny soubor ulozit nanovo pod patricnym a stejnym indexem, na ktere vlastni format cele katalogizace druhu zavisi
                        List<string> otherLines = this.ReadRecordsExcludingNumber(this.AppFolder + "\\" + "Katalogy" + "\\" + this.ItemCode + ".ptr", this.PageSize, false);

                        // The lines returned by ReadRecordsExcludingNumber for this number are
                        // written to the temp file first and the new line last. After every
                        // update, the edited record therefore sits at the end of the file whatever
                        // its number. The temp file is written as UTF-8 and overwritten, not
                        // appended.
                        using (StreamWriter tempWriter = new StreamWriter(this.AppFolder + "\\" + "Temp" + "\\" + this.ItemCode + ".ptr", false, System.Text.Encoding.UTF8))
                        {
                            foreach (string otherLine in otherLines)
                            {
                                // The builder is cleared and refilled for each line, so AppendLine
                                // gives every copied line exactly one line break.
                                lineBuilder.Remove(0, lineBuilder.Length);
                                lineBuilder.AppendLine(otherLine);
                                //zapisem nacteny radek do docasneho souboru
                                tempWriter.Write(lineBuilder.ToString());
                            }

                            lineBuilder.Remove(0, lineBuilder.Length);
                            // This field order defines the catalogue format. Field 0 is ItemKey;
                            // fields 1 to 3 are manufacturer, series and variant; field 4 is the
                            // record number; fields 5 and 6 are the fixed DigitOne and DigitZero;
                            // from field 7 on, values appear at the indices LoadRecord reads. The
                            // bare separators keep fields 19, 20, 28, 31, 33, 36 to 38, 42, 44, 45
                            // and 52 empty, so later indices stay fixed. Field 55 is SourceNotes
                            // and field 56 the change date.
                            lineBuilder.AppendLine(
                                this.ItemKey + this.FieldSeparator2 +
                                this.Manufacturer + this.FieldSeparator2 +
                                this.Series + this.FieldSeparator2 +
                                this.Variant2 + this.FieldSeparator2 +
                                Convert.ToString(this.PageSize) + this.FieldSeparator2 +
                                this.DigitOne + this.FieldSeparator2 +
                                this.DigitZero + this.FieldSeparator2 +
                                this.txtNazev.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtRegion.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtStat.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtBarva.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtRozmery.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtHmotnost.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtPredpoklad.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtRad.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtTrida.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtLiteratura.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtLokalita.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtMisto.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.FieldSeparator2 + this.txtGPS.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtVzacnost.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtRod.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtDruh.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtPoddruh.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtCeled.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtNalezl.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtUlozeni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                ownFlag + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtHolotyp.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtEvidCislo.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtAktualniCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtProdejniCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                outsideCollectionFlag + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtPopis.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtZiskanoKde.Text.Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 +
                                this.txtZiskanoStav.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtZiskanoCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                acquiredYear + this.FieldSeparator2 +
                                acquiredMonth + this.FieldSeparator2 +
                                acquiredDay + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                closedFlag + this.FieldSeparator2 +
                                deletedFlag + this.FieldSeparator2 +
                                this.SourceNotes + this.FieldSeparator2 +
                                changeDate + this.FieldSeparator2 +
                                doNotPrintFlag + this.FieldSeparator2);

                            // The AppendLine break and any CR or LF left inside field texts are
                            // removed, so the record cannot split across lines. WriteFields may
                            // then change the line, and exactly one CRLF ends it.
                            tempWriter.Write(this.WriteFields(lineBuilder.ToString().Replace("\n", "").Replace("\r", "")) + "\r\n");

                            tempWriter.Close();
                        }
                        // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                        // save counts as failed.
                        File.Copy(this.AppFolder + "\\" + "Temp" + "\\" + this.ItemCode + ".ptr", this.AppFolder + "\\" + "Katalogy" + "\\" + this.ItemCode + ".ptr", true);

                        //smažeme docasný soubor
                        this.DeleteFile(this.AppFolder + "\\" + "Temp" + "\\" + this.ItemCode + ".ptr");

                        //zápis poznámky
                        this.WriteTextFile(this.AppFolder + "\\" + "Poznamky" + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
                    }
                    else
                    {
                        // Insert branch. IsReadOnly still says whether the catalogue file was
                        // missing at load, so the first record of a new file gets the number 1.
                        // Otherwise the number comes from GetNextRecordNumber for the same file.
                        if (this.IsReadOnly == true)
                        {
                            //jedná se o INSERT, realizuje se teprve po uložení do souboru
                            //Pokud přidáváte do prázdného soboru Index=1
                            this.PageSize = 1;
                        }
                        else
                        {
                            //ziskame nejvyssi aktualni index na kterem je dan druh zarazen a zvysime ho o 1
                            this.PageSize = this.GetNextRecordNumber(this.AppFolder + "\\" + "Katalogy" + "\\" + this.ItemCode + ".ptr");
                        }

                        //zapis do souboru
                        StringBuilder recordBuilder = new StringBuilder();
                        // Append mode adds the line at the end, and StreamWriter creates the file
                        // when it does not exist yet.
                        using (StreamWriter catalogWriter = new StreamWriter(this.AppFolder + "\\" + "Katalogy" + "\\" + this.ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                        {
                            // Same layout as the update line except at the tail. The change date
                            // goes into field 55 and field 56 stays empty, so a new line records
                            // its insert date where LoadRecord shows the inserted-on suffix.
                            recordBuilder.AppendLine(
                                this.ItemKey + this.FieldSeparator2 +
                                this.Manufacturer + this.FieldSeparator2 +
                                this.Series + this.FieldSeparator2 +
                                this.Variant2 + this.FieldSeparator2 +
                                Convert.ToString(this.PageSize) + this.FieldSeparator2 +
                                this.DigitOne + this.FieldSeparator2 +
                                this.DigitZero + this.FieldSeparator2 +
                                this.txtNazev.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtRegion.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtStat.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtBarva.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtRozmery.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtHmotnost.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtPredpoklad.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtRad.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtTrida.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtLiteratura.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtLokalita.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtMisto.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.FieldSeparator2 + this.txtGPS.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtVzacnost.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtRod.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtDruh.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtPoddruh.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtCeled.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtNalezl.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtUlozeni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                ownFlag + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtHolotyp.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtEvidCislo.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtAktualniCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtProdejniCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                outsideCollectionFlag + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtPopis.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                this.txtZiskanoKde.Text.Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 +
                                this.txtZiskanoStav.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                this.txtZiskanoCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                acquiredYear + this.FieldSeparator2 +
                                acquiredMonth + this.FieldSeparator2 +
                                acquiredDay + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                closedFlag + this.FieldSeparator2 +
                                deletedFlag + this.FieldSeparator2 +
                                changeDate + this.FieldSeparator2 +
                                this.FieldSeparator2 +
                                doNotPrintFlag + this.FieldSeparator2);

                            // Same stripping and single CRLF as in the update branch.
                            catalogWriter.Write(this.WriteFields(recordBuilder.ToString().Replace("\n", "").Replace("\r", "")) + "\r\n");

                            catalogWriter.Close();

                            // After the append, SourceNotes takes the insert date, so a later
                            // update in this session writes it back into field 55. butPresunout
                            // treats a non-empty SourceNotes at this point as proof that the new
                            // line was written.
                            this.SourceNotes = changeDate;
                        }

                        //nyní už po uložení obráceně, aby se formulář přichystal na další záznam, pokud chceme přidávat další záznam tohoto druhu
                        this.IsReadOnly = false;

                        //zapis poznámky
                        this.WriteTextFile(this.AppFolder + "\\" + "Poznamky" + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in either branch ends here. The flag lets Save and close, and
                    // Move, react, and the message shows the full exception text.
                    this.saveFailed = true;
                    MessageBox.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region "uložení náhledu do klíče"
        /// <summary>
        /// Returns the path the caller stores for the slot named by suffix ("a." to "e." for slots
        /// 1 to 5). With openExisting true and a path already stored, it opens that file and
        /// returns the path unchanged. Otherwise it shows a file dialog, hands the chosen image to
        /// MoveImageToFolder under the name ItemCode_N plus suffix and extension, and returns that
        /// name under Obrazky. If the dialog is cancelled, the slot's current path is returned.
        /// </summary>
        private string SelectPicture(PictureBox picture, PictureBox emptyPicture, string suffix, bool openExisting)
        {
            // A closed or deleted record gets an empty string back without any dialog.
            if (this.chkSmazano.Checked == true || this.chkUzavreno.Checked == true)
            {
                //driv, nez smazali/uzavreli
                return string.Empty;
            }
            else
            {
                string selectedPath = string.Empty;

                //pouze pro DoubleClick
                if (openExisting == true)
                {
                    //chceme otevrit daný soubor
                    if (picture.Name == "obrazek1" && string.IsNullOrEmpty(this.RecordLines[1]) == false)
                    {
                        // Process.Start with a file path opens the file in the program associated
                        // with its type. The stored path is returned so the slot keeps it.
                        Process.Start(this.RecordLines[1]);
                        return this.RecordLines[1];
                    }
                    else if (picture.Name == "obrazek2" && string.IsNullOrEmpty(this.RecordLines[2]) == false)
                    {
                        Process.Start(this.RecordLines[2]);
                        return this.RecordLines[2];
                    }
                    else if (picture.Name == "obrazek3" && string.IsNullOrEmpty(this.RecordLines[3]) == false)
                    {
                        Process.Start(this.RecordLines[3]);
                        return this.RecordLines[3];
                    }
                    else if (picture.Name == "obrazek4" && string.IsNullOrEmpty(this.RecordLines[4]) == false)
                    {
                        Process.Start(this.RecordLines[4]);
                        return this.RecordLines[4];
                    }
                    else if (picture.Name == "obrazek5" && string.IsNullOrEmpty(this.RecordLines[5]) == false)
                    {
                        Process.Start(this.RecordLines[5]);
                        return this.RecordLines[5];
                    }
                }


                // selectedPath is still empty here, so the dialog opens whenever no existing file
                // was opened above.
                if (string.IsNullOrEmpty(selectedPath) == true)
                {
                    OpenFileDialog dialog1 = new OpenFileDialog();

                    // One filter per extension, each captioned with Texts2.Images; FilterIndex 1
                    // preselects .jpg.
                    dialog1.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", this.Texts2.Images);
                    dialog1.FilterIndex = 1;
                    dialog1.Multiselect = false;        //nesmí vybrat více obrázků najednou

                    if (dialog1.ShowDialog() == DialogResult.OK)
                    {
                        selectedPath = dialog1.FileName;
                        string fileName = dialog1.SafeFileName;
                        // The extension is lower-cased, so a chosen file ending in JPG or jpg
                        // gives the same stored name.
                        string extension = this.GetLastSegment(fileName, '.');
                        extension = extension.ToLower();
                        picture.ImageLocation = selectedPath;
                        picture.Visible = true;
                        emptyPicture.Visible = false;

                        //kontrola pro preventivni "vznik" souboru driv, nez si jesne pridame ke vzniku zaznam
                        if (this.PageSize < 1)
                        {
                            //realizuje se pro INSERT
                            this.SaveRecord();
                        }
                        // A new record is saved first, because the target file name needs a record
                        // number. If that save failed, the number is still below 1 and an empty
                        // path is returned, even though the picture box already shows the chosen
                        // image.
                        if (this.PageSize < 1)
                        {
                            return string.Empty;
                        }

                        // For ItemCode MSV, record 3, suffix "b." and a png file, the target name
                        // is MSV_3b.png. selectedPath is then set to AppFolder\Obrazky\MSV_3b.png,
                        // so the slot points at the filed copy rather than the file that was
                        // picked.
                        this.MoveImageToFolder(selectedPath, this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + suffix.ToString() + extension, fileName, string.Empty);
                        selectedPath = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix.ToString() + extension;
                    }
                    else
                    {
                        //pro prípad, že kliknu tímto tlacítkem na tlacítko (ne novou fotku), v obou případech se zachová původní fotka
                        if (suffix == "a.")
                        {
                            // Cancel returns the slot's existing path, so the caller's assignment
                            // leaves the slot unchanged.
                            selectedPath = this.RecordLines[1];
                        }
                        if (suffix == "b.")
                        {
                            selectedPath = this.RecordLines[2];
                        }
                        if (suffix == "c.")
                        {
                            selectedPath = this.RecordLines[3];
                        }
                        if (suffix == "d.")
                        {
                            selectedPath = this.RecordLines[4];
                        }
                        if (suffix == "e.")
                        {
                            selectedPath = this.RecordLines[5];
                        }
                    }
                }

                return selectedPath;
            }
        }

        /// <summary>
        /// Builds a token from hardwareId by appending one fixed piece per character. The piece is
        /// chosen by comparing the character with a series of key characters, and any other
        /// character adds a default piece, so an id of five characters gives five pieces in order.
        /// The result is a match only when the token equals licenseKey and AreEqualIfEnabled also
        /// returns true. A null or empty id never matches.
        /// </summary>
        private bool MatchesShortToken(string hardwareId, string licenseKey)
        {
            bool isMatch = false;

            if (string.IsNullOrEmpty(hardwareId) == false)
            {
                string token = string.Empty;

                // The first comparison that hits wins, and every branch continues the loop, so
                // exactly one piece is added per character.
                for (int i = 0; i < hardwareId.Length; i++)
                {
                    string character = "";

                    character = hardwareId.Substring(i, 1);

                    if (character == this.Texts2.KeyChar1)
                    {
                        token += this.Texts2.ShortToken1;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar2)
                    {
                        token += this.RArsFormat;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar3)
                    {
                        token += this.Texts2.ShortToken3;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar4)
                    {
                        token += this.Texts2.ShortToken4;
                        continue;
                    }
                    else if (character == this.PatternTokenFive)
                    {
                        token += this.PatternTokenSgr;
                        continue;
                    }
                    else if (character == this.PatternTokenSix)
                    {
                        token += this.Texts2.ShortToken6;
                        continue;
                    }
                    else if (character == this.PatternTokenSeven)
                    {
                        token += this.PatternTokenCs;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar8)
                    {
                        token += this.PatternTokenWe21;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar9)
                    {
                        token += this.PatternTokenWe;
                        continue;
                    }
                    else if (character == this.PatternTokenZero)
                    {
                        token += this.Texts2.ShortToken10;
                        continue;
                    }
                    else if (character == this.PatternTokenDash)
                    {
                        token += this.Texts2.ShortToken11;
                        continue;
                    }
                    else if (character == this.PatternTokenOLetter)
                    {
                        token += this.Texts2.ShortToken12;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar13)
                    {
                        token += this.Texts2.ShortToken13;
                        continue;
                    }
                    else if (character == this.PatternTokenMLetter)
                    {
                        token += this.Texts2.ShortToken13;
                        continue;
                    }
                    else if (character == this.PatternTokenALetter)
                    {
                        token += this.PatternTokenTO0;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar16)
                    {
                        token += this.PatternTokenWetO;
                        continue;
                    }
                    else if (character == this.PatternTokenCLetter)
                    {
                        token += this.Texts2.ShortToken11;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar18)
                    {
                        token += this.Texts2.ShortToken10;
                        continue;
                    }
                    else if (character == this.PatternTokenFLetter)
                    {
                        token += this.PatternToken27ap;
                        continue;
                    }
                    else
                    {
                        token += this.Texts2.ShortTokenOther;
                        continue;
                    }
                }

                // Both conditions are needed, and the comparison with licenseKey is exact and
                // case-sensitive.
                if (token == licenseKey && this.AreEqualIfEnabled(false, this.PatternTokenWxP, this.Texts2.LicenseCheckToken))
                {
                    isMatch = true;
                }
            }

            return isMatch;
        }

        /// <summary>
        /// Accepts the key if the short mapping matches either identifier: first the one
        /// CheckLicense gathered, then the one from GetHardwareId. Otherwise it builds a long token
        /// from hardwareId alone and accepts when that token equals the key, AreEqualIfEnabled
        /// returns true and the token appears in the listed set.
        /// </summary>
        private bool IsLicenseKeyValid(string hardwareId, string boardId, string licenseKey)
        {
            bool isValid = false;

            if (this.MatchesShortToken(hardwareId, licenseKey) == true)
            {
                return true;
            }

            if (this.MatchesShortToken(boardId, licenseKey) == true)
            {
                return true;
            }

            // Same per-character chain as MatchesShortToken, but it appends the long pieces, so
            // the resulting token differs from the short one for the same id.
            if (string.IsNullOrEmpty(hardwareId) == false)
            {
                string token = string.Empty;

                for (int i = 0; i < hardwareId.Length; i++)
                {
                    string character = "";

                    character = hardwareId.Substring(i, 1);

                    if (character == this.Texts2.KeyChar1)
                    {
                        token += this.Texts2.LongToken1;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar2)
                    {
                        token += this.ZprFormat;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar3)
                    {
                        token += this.Texts2.LongToken3;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar4)
                    {
                        token += this.Texts2.LongToken4;
                        continue;
                    }
                    else if (character == this.PatternTokenFive)
                    {
                        token += this.PatternTokenF;
                        continue;
                    }
                    else if (character == this.PatternTokenSix)
                    {
                        token += this.Texts2.LongToken6;
                        continue;
                    }
                    else if (character == this.PatternTokenSeven)
                    {
                        token += this.PatternTokenA;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar8)
                    {
                        token += this.PatternTokenRWe;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar9)
                    {
                        token += this.PatternTokenDigits;
                        continue;
                    }
                    else if (character == this.PatternTokenZero)
                    {
                        token += this.Texts2.LongToken10;
                        continue;
                    }
                    else if (character == this.PatternTokenDash)
                    {
                        token += this.Texts2.LongToken11;
                        continue;
                    }
                    else if (character == this.PatternTokenOLetter)
                    {
                        token += this.Texts2.LongToken12;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar13)
                    {
                        token += this.Texts2.LongToken13;
                        continue;
                    }
                    else if (character == this.PatternTokenMLetter)
                    {
                        token += this.Texts2.LongToken14;
                        continue;
                    }
                    else if (character == this.PatternTokenALetter)
                    {
                        token += this.PatternTokenO0tR;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar16)
                    {
                        token += this.PatternTokenO0R;
                        continue;
                    }
                    else if (character == this.PatternTokenCLetter)
                    {
                        token += this.PatternTokenO0t;
                        continue;
                    }
                    else if (character == this.Texts2.KeyChar18)
                    {
                        token += this.Texts2.LongToken18;
                        continue;
                    }
                    else if (character == this.PatternTokenFLetter)
                    {
                        token += this.PatternToken26tw;
                        continue;
                    }
                    else
                    {
                        token += this.Texts2.LongTokenOther;
                        continue;
                    }
                }

                if (token == licenseKey && this.AreEqualIfEnabled(false, this.PatternTokenWxP, this.Texts2.LicenseCheckToken))
                {
                    isValid = true;
                }

                //ještě zkontrolujeme, že je v seznamu platných SN
                if (isValid == true)
                {
                    // The list check receives the computed token, not the raw identifier.
                    isValid = this.IsSerialNumberListed(token);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Splits Texts2.ValidSerialNumbers on ';' and returns true at the first exact match; if
        /// nothing matches, the result is false.
        /// </summary>
        private bool IsSerialNumberListed(string serialNumber)
        {
            bool isListed = false;

            string[] serialNumbers = null;

            serialNumbers = this.Texts2.ValidSerialNumbers.Split(';');

            foreach (string listedSerial in serialNumbers)
            {
                if (serialNumber == listedSerial)
                {
                    return true;
                }
            }

            return isListed;
        }

        #endregion

        #region "připojení a odpojení fotek"

        /// <summary>
        /// Menu Insert for slot 1 passes openExisting false, so the dialog opens even when the slot
        /// already holds a picture. The handlers for slots 2 to 5 differ only in slot and suffix.
        /// </summary>
        private void AttachPicture1_Click(object sender, EventArgs e)
        {
            this.RecordLines[1] = this.SelectPicture(this.obrazek1, this.prazdnyObrazek1, "a.", false);
        }

        private void AttachPicture2_Click(object sender, EventArgs e)
        {
            this.RecordLines[2] = this.SelectPicture(this.obrazek2, this.prazdnyObrazek2, "b.", false);
        }

        private void AttachPicture3_Click(object sender, EventArgs e)
        {
            this.RecordLines[3] = this.SelectPicture(this.obrazek3, this.prazdnyObrazek3, "c.", false);
        }

        private void AttachPicture4_Click(object sender, EventArgs e)
        {
            this.RecordLines[4] = this.SelectPicture(this.obrazek4, this.prazdnyObrazek4, "d.", false);
        }

        private void AttachPicture5_Click(object sender, EventArgs e)
        {
            this.RecordLines[5] = this.SelectPicture(this.obrazek5, this.prazdnyObrazek5, "e.", false);
        }

        #endregion

        #region "akce obrazovky"
        /// <summary>
        /// Replaces every caption with its Texts2 value. The form title becomes the shell or
        /// scallop caption only when ItemKey equals MusclesCategory or LeatherCategory; otherwise
        /// the designer title stays. An exception stops the remaining assignments silently, leaving
        /// the captions already set. The method is virtual, so a derived card can supply its own
        /// captions.
        /// </summary>
        internal virtual void ApplyTexts()
        {
            try
            {
                if (this.ItemKey == MusclesCategory)
                {
                    this.Text = this.Texts2.Shell;
                }

                if (this.ItemKey == LeatherCategory)
                {
                    this.Text = this.Texts2.Scallop;
                }

                this.gbFotografie1.Text = this.Texts2.Photo;
                this.gbFotografie2.Text = this.Texts2.Photo;

                this.gbDetail1.Text = this.Texts2.Detail;
                this.gbDetail2.Text = this.Texts2.Detail;
                this.gbDetail3.Text = this.Texts2.Detail;

                this.gbZakladniInfo.Text = this.Texts2.BasicInformation;
                this.lblNazev.Text = this.Texts2.Name;
                this.lblRad.Text = this.Texts2.Order;
                this.lblCena.Text = this.Texts2.Price;
                this.lblTrida.Text = this.Texts2.Class;
                this.lblRozmery.Text = this.Texts2.Size;
                this.lblMilimetru.Text = this.Texts2.Millimeters;
                this.lblRod.Text = this.Texts2.Genus;
                this.lblDruh.Text = this.Texts2.FossilSpecies;
                this.lblPodDruh.Text = this.Texts2.Subspecies;
                this.lblLiteratura.Text = this.Texts2.Literature;
                this.lblPredpoklad.Text = this.Texts2.Assumption;
                this.lblLokalita.Text = this.Texts2.Locality;
                this.lblVzacnost.Text = this.Texts2.Rarity;
                this.lblRegion.Text = this.Texts2.Region;
                this.lblStat.Text = this.Texts2.State;
                this.lblMisto.Text = this.Texts2.Place;
                this.lblGPS.Text = this.Texts2.Gps;
                this.lblCeled.Text = this.Texts2.Family;
                // The record-number label switches with ShowImages between the short
                // increment-number caption and the short record-number caption.
                if (this.ShowImages == true)
                {
                    this.lblEvidCislo.Text = this.Texts2.IncrementNumberShort;
                }
                else
                {
                    this.lblEvidCislo.Text = this.Texts2.RecordNumberShort;
                }
                this.lblUlozeni.Text = this.Texts2.Saving;
                this.lblHolotyp.Text = this.Texts2.Holotype;
                this.lblPopis.Text = this.Texts2.Description;
                this.lblBarva.Text = this.Texts2.Color;
                this.lblNalezl.Text = this.Texts2.Found;
                this.lblHmotnost.Text = this.Texts2.Weight;
                this.lblGramu.Text = this.Texts2.Grams;

                this.lblRad.Text = this.Texts2.Order;
                this.lblCeled.Text = this.Texts2.Family;
                this.lblBarva.Text = this.Texts2.Color;

                this.lblPoznamkaDetail.Text = this.Texts2.Note;

                this.gbZiskano.Text = this.Texts2.Acquired;
                this.lblDatumZiskani.Text = this.Texts2.Date;
                this.lblKdeZiskano.Text = this.Texts2.Where;
                this.lblStavZiskano.Text = this.Texts2.Quality;
                this.lblCenaZiskano.Text = this.Texts2.Prices;

                this.chkMimoSbirku.Text = this.Texts2.NotInCollection;
                this.chkNetisknout.Text = this.Texts2.DoNotPrint;
                this.chkUzavreno.Text = this.Texts2.Closed;
                this.chkSmazano.Text = this.Texts2.Deleted;

                this.butCeny.Text = this.Texts2.Prices;
                this.butKopirovat.Text = this.Texts2.Copy;
                this.butUlozit.Text = this.Texts2.Save;
                this.butUlozitAZavrit.Text = this.Texts2.SaveAndClose;
                this.butZavrit.Text = this.Texts2.Close;
                this.butPresunout.Text = this.Texts2.Move;
                this.butFotografie.Text = this.Texts2.Photos;
                this.butDokumenty.Text = this.Texts2.Documents;

                this.chkVlastni.Text = this.Texts2.Custom;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Both save buttons are disabled while saving, so a second click cannot start another
        /// write. After the save, a closed or deleted record is locked; otherwise the buttons are
        /// enabled again. A failed save is not treated differently here.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {
            this.butUlozit.Enabled = false;
            this.butUlozitAZavrit.Enabled = false;

            this.SaveRecord();
            if (this.chkUzavreno.Checked == true || this.chkSmazano.Checked == true)
            {
                this.LockFormForReadOnly(this, this.obrazek1, this.prazdnyObrazek1, this.obrazek2, this.prazdnyObrazek2, this.obrazek3, this.prazdnyObrazek3, this.obrazek4, this.prazdnyObrazek4, this.obrazek5, this.prazdnyObrazek5);
            }
            else
            {
                this.butUlozit.Enabled = true;
                this.butUlozitAZavrit.Enabled = true;
            }
        }

        /// <summary>
        /// Closes with OK only when the save succeeded. On failure the form stays open with both
        /// buttons enabled, so the entered data stays on screen.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {
            this.butUlozit.Enabled = false;
            this.butUlozitAZavrit.Enabled = false;

            // Reset before the call, because only a failure ever sets the flag.
            this.saveFailed = false;
            this.SaveRecord();
            if (this.saveFailed)
            {
                this.butUlozit.Enabled = true;
                this.butUlozitAZavrit.Enabled = true;
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Turns the current form into a new, unsaved record while keeping all field texts. After
        /// EditItemDetails returns true, the record number drops to 0, so the next save appends a
        /// new line. All five picture slots are emptied, and SourceNotes is cleared so the copy
        /// does not carry the original's insert date. While UseFormattedCodes is true, it refuses
        /// once the other catalogues hold more than 49 lines.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            if (this.UseFormattedCodes == true && this.CountOtherRecords() > 49)
            {
                MessageBox.Show(this.Texts2.fdghtuighskhgkrtjgre, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (this.EditItemDetails(this.Texts2) == true)
                {
                    // Number 0 sends the next SaveRecord into the insert branch.
                    this.PageSize = 0;

                    this.prazdnyObrazek1.Visible = true;
                    this.obrazek1.Visible = false;
                    this.RecordLines[1] = string.Empty;

                    this.prazdnyObrazek2.Visible = true;
                    this.obrazek2.Visible = false;
                    this.RecordLines[2] = string.Empty;

                    this.prazdnyObrazek3.Visible = true;
                    this.obrazek3.Visible = false;
                    this.RecordLines[3] = string.Empty;

                    this.prazdnyObrazek4.Visible = true;
                    this.obrazek4.Visible = false;
                    this.RecordLines[4] = string.Empty;

                    this.prazdnyObrazek5.Visible = true;
                    this.obrazek5.Visible = false;
                    this.RecordLines[5] = string.Empty;

                    this.SourceNotes = string.Empty;
                }
            }
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Gathers a hardware identifier, then reads Nastaveni\Eula.ptr for lines longer than nine
        /// characters whose first six characters equal ReportFooter. The rest of each such line is
        /// the key handed to IsLicenseKeyValid. A valid key sets UseFormattedCodes to false and
        /// returns true at once. An invalid key sets UseFormattedCodes to true and reading
        /// continues, so a later valid line can still succeed. A missing file or any other error
        /// sets UseFormattedCodes to true and returns false.
        /// </summary>
        private bool CheckLicense()
        {
            bool isLicensed = true;

            StreamReader licenseReader = null;
            try
            {
                string hardwareId = string.Empty;

                //Motherboard je fyzický SN desky, na které je hostitelský PC

                //nejprve posbíráme hodnoty pro ENCRYPTOVÁNÍ
                try
                {
                    // The first choice is the value Texts2.HardwareInfo holds under
                    // SerialNumberProperty. A value that is empty after removing spaces counts as
                    // none. An exception here, such as a failed lookup or a value that is not a
                    // string, moves to the outer catch, which repeats the BIOS and processor
                    // lookups.
                    hardwareId = (string)this.Texts2.HardwareInfo[Texts2.SerialNumberProperty];

                    string trimmedId = hardwareId.Replace(" ", "");

                    if (string.IsNullOrEmpty(trimmedId) == true)
                    {
                        hardwareId = string.Empty;
                    }
                    // Fallback order: the BIOS serial from BiosSearcher, unless it is blank or
                    // contains InvalidSerialMarker; then the processor id. ProcessorFallbackId is
                    // used if the processor query throws, and HardwareFallbackId if the BIOS query
                    // throws.
                    if (string.IsNullOrEmpty(hardwareId) == true)
                    {
                        //jeste nezname to tak zkusime ziskat hodnotu Win32_BIOS SerialNumber (naroznik desky)
                        try
                        {
                            ManagementObjectCollection biosResults = this.Texts2.BiosSearcher.Get();
                            string biosSerial = "";
                            // When the query returns several objects, the loop keeps the last
                            // one's value. With no objects the serial stays empty, and the
                            // processor id is used instead.
                            foreach (ManagementObject data in biosResults)
                            {
                                biosSerial = data[Texts2.SerialNumberProperty].ToString();
                            }

                            string trimmedSerial = biosSerial.Replace(" ", "");

                            if (string.IsNullOrEmpty(trimmedSerial) == true)
                            {
                                biosSerial = string.Empty;
                            }

                            //PC build SN nebo SystemSerialNumber are not almost filled, evaluate CPUproductor
                            if (biosSerial.IndexOf(this.Texts2.InvalidSerialMarker) == -1 && string.IsNullOrEmpty(biosSerial) == false)
                            {
                                hardwareId = biosSerial;
                            }
                            else
                            {
                                //poslední možnost, zkusíme získat hodnotu procesoru
                                try
                                {
                                    ManagementObjectCollection processorResults = this.Texts2.ProcessorSearcher.Get();
                                    string processorId = "";
                                    foreach (ManagementObject data in processorResults)
                                    {
                                        processorId = data[Texts2.ProcessorIdProperty].ToString();
                                    }

                                    hardwareId = processorId;
                                }
                                catch
                                {
                                    hardwareId = this.Texts2.ProcessorFallbackId;
                                }
                            }
                        }
                        catch
                        {
                            hardwareId = this.Texts2.HardwareFallbackId;
                        }
                    }
                }
                catch
                {
                    //zkusíme zjistit výrobní číslo přes studnou desky
                    try
                    {
                        ManagementObjectCollection biosResults = this.Texts2.BiosSearcher.Get();
                        string biosSerial = "";
                        foreach (ManagementObject data in biosResults)
                        {
                            biosSerial = data[Texts2.SerialNumberProperty].ToString();
                        }

                        string trimmedSerial = biosSerial.Replace(" ", "");

                        if (string.IsNullOrEmpty(trimmedSerial) == true)
                        {
                            biosSerial = string.Empty;
                        }

                        //PC build SN nebo SystemSerialNumber are not almost filled, evaluate CPUproductor
                        if (biosSerial.IndexOf(this.Texts2.InvalidSerialMarker) == -1 && string.IsNullOrEmpty(biosSerial) == false)
                        {
                            hardwareId = biosSerial;
                        }
                        else
                        {
                            //poslední možnost, zkusíme získat hodnotu procesoru
                            try
                            {
                                ManagementObjectCollection processorResults = this.Texts2.ProcessorSearcher.Get();
                                string processorId = "";
                                foreach (ManagementObject data in processorResults)
                                {
                                    processorId = data[Texts2.ProcessorIdProperty].ToString();
                                }

                                hardwareId = processorId;
                            }
                            catch
                            {
                                hardwareId = this.Texts2.ProcessorFallbackId;
                            }
                        }
                    }
                    catch
                    {
                        hardwareId = this.Texts2.HardwareFallbackId;
                    }
                }


                // The reader is closed in finally on every path, including the early return true.
                licenseReader = new StreamReader(this.AppFolder + "\\Nastaveni\\Eula.ptr");

                string licenseLine = "";

                while (!licenseReader.EndOfStream)
                {
                    licenseLine = licenseReader.ReadLine();
                    // The length check of more than nine guards both Substring calls: six
                    // characters of prefix and at least four of key. For example, a 20-character
                    // line yields a 14-character key.
                    if (string.IsNullOrEmpty(licenseLine) == false && licenseLine.Length > 9 && licenseLine.Substring(0, 6) == this.ReportFooter)
                    {
                        //tady budou data s platnou licenci
                        if (this.IsLicenseKeyValid(hardwareId, GetHardwareId(), licenseLine.Substring(6, licenseLine.Length - 6)) == false)
                        {
                            // A failed line sets UseFormattedCodes to true but reading continues,
                            // since a later line may still hold a valid key.
                            this.UseFormattedCodes = true;

                            isLicensed = false;
                        }
                        else
                        {
                            this.UseFormattedCodes = false;
                            return true;
                        }
                    }
                }
            }
            catch
            {
                // A missing Eula.ptr or any other exception counts as unlicensed.
                this.UseFormattedCodes = true;

                isLicensed = false;
            }
            finally
            {
                if (licenseReader != null)
                {
                    licenseReader.Close();
                }
            }

            return isLicensed;
        }

        /// <summary>
        /// Supplies the second identifier for IsLicenseKeyValid. It uses the BIOS serial when that
        /// is present and free of InvalidSerialMarker, and otherwise the processor id.
        /// ProcessorFallbackId or HardwareFallbackId is used when a query throws. Unlike
        /// CheckLicense, it never reads Texts2.HardwareInfo.
        /// </summary>
        private string GetHardwareId()
        {
            //Motherboard je fyzický SN desky, na které je hostitelský PC
            //získání vlastní fyzické adresy
            string hardwareId = string.Empty;

            //nejprve posbíráme hodnoty pro ENCRYPTOVÁNÍ
            try
            {
                ManagementObjectCollection biosResults = this.Texts2.BiosSearcher.Get();
                string biosSerial = "";
                foreach (ManagementObject data in biosResults)
                {
                    biosSerial = data[Texts2.SerialNumberProperty].ToString();
                }

                string trimmedSerial = biosSerial.Replace(" ", "");

                if (string.IsNullOrEmpty(trimmedSerial) == true)
                {
                    biosSerial = string.Empty;
                }

                //PC build SN nebo SystemSerialNumber are not almost filled, evaluate CPUproductor
                if (biosSerial.IndexOf(this.Texts2.InvalidSerialMarker) == -1 && string.IsNullOrEmpty(biosSerial) == false)
                {
                    hardwareId = biosSerial;
                }
                else
                {
                    //poslední možnost, zkusíme získat hodnotu procesoru
                    try
                    {
                        ManagementObjectCollection processorResults = this.Texts2.ProcessorSearcher.Get();
                        string processorId = "";
                        foreach (ManagementObject data in processorResults)
                        {
                            processorId = data[Texts2.ProcessorIdProperty].ToString();
                        }

                        hardwareId = processorId;
                    }
                    catch
                    {
                        hardwareId = this.Texts2.ProcessorFallbackId;
                    }
                }
            }
            catch
            {
                // If the BIOS query itself throws, the processor id is tried directly.
                try
                {
                    ManagementObjectCollection processorResults = this.Texts2.ProcessorSearcher.Get();
                    string processorId = "";
                    foreach (ManagementObject data in processorResults)
                    {
                        processorId = data[Texts2.ProcessorIdProperty].ToString();
                    }

                    hardwareId = processorId;
                }
                catch
                {
                    hardwareId = this.Texts2.HardwareFallbackId;
                }
            }

            return hardwareId;
        }
        /// <summary>
        /// Prices are kept per record number, so an unsaved record (number 0) gets a warning
        /// instead of the price editor. The editor receives the catalogue identity, the colours and
        /// UseFormattedCodes.
        /// </summary>
        private void butCeny_Click(object sender, EventArgs e)
        {
            if (this.PageSize == 0)
            {
                MessageBox.Show(this.Texts2.RecordNotSaved, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                PriceEditorForm priceForm = new PriceEditorForm(this.AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2,
                    this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes);

                priceForm.ShowDialog();
            }
        }

        /// <summary>
        /// Same rule as for prices. The photo form is also told whether the record is closed or
        /// deleted, and receives the export flag.
        /// </summary>
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (this.PageSize == 0)
            {
                MessageBox.Show(this.Texts2.RecordNotSaved, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                PhotoForm photoForm = new PhotoForm(this.AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2,
                    this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.chkUzavreno.Checked, this.chkSmazano.Checked, this.IsExporting);

                photoForm.ShowDialog();
            }

        }

        private void butDokumenty_Click(object sender, EventArgs e)
        {

        }

        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (this.UseFormattedCodes == true && this.CountOtherRecords() > 49)
            {
                MessageBox.Show(this.Texts2.fdghtuighskhgkrtjgre, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                //nastavi se chckbox 'Smazano', aby se dal pouzit kod pro realizaci mazani, musi se provest 'Presunuti'
                this.chkSmazano.Checked = true;

                // Saving with Deleted ticked marks the original line. For an unsaved record, this
                // save inserts it first, so there is a number to move from.
                this.saveFailed = false;
                //jen pro preradění na index 1 pokud vložíme do prázdného souboru
                this.SaveRecord();
                // If the original could not be saved as deleted, nothing is moved.
                if (this.saveFailed)
                {
                    // If the first save failed, the tick is cleared and the method stops before
                    // anything else changes.
                    this.chkSmazano.Checked = false;
                    return;
                }

                //presunem stávající formulář, nejprve je ale treba ulozit soucasny index a prislusny soubor katalogizace, na kterem je doposud zarazen
                string originalItemCode = this.ItemCode;
                // The original identity is kept because EditItemDetails runs next. The restore
                // path, the price file move and CopyAllImageFormats all need the old ItemCode and
                // number.
                int originalIndex = this.PageSize;
                string oldManufacturer = this.Manufacturer;
                string oldSeries = this.Series;
                string oldVariant = this.Variant2;
                string oldSourceNotes = this.SourceNotes;

                if (this.EditItemDetails(this.Texts2) == true)
                {
                    //vetev pro kopirovani/presunuti
                    this.PageSize = 0;
                    // Number 0 and an empty SourceNotes make the next SaveRecord take the insert
                    // branch.
                    this.SourceNotes = string.Empty;

                    //po presunuti si opet odznackneme mazani
                    this.chkSmazano.Checked = false;
                    // Deleted is cleared first so the new line is written undeleted; the original
                    // line stays marked deleted.
                    this.SaveRecord();
                    // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                    // the record is saved back in place undeleted and nothing is moved.
                    if (string.IsNullOrEmpty(this.SourceNotes))
                    {
                        // Restoring the old identity and saving again rewrites the original line
                        // in place, now without the Deleted flag, since the tick was cleared
                        // above.
                        this.Manufacturer = oldManufacturer;
                        this.Series = oldSeries;
                        this.Variant2 = oldVariant;
                        this.ItemCode = originalItemCode;
                        this.PageSize = originalIndex;
                        this.SourceNotes = oldSourceNotes;
                        this.SaveRecord();
                        return;
                    }

                    //a ted prilinkujeme aktualne nove JPEGy, pokud je puvodni byl nejaky
                    if (string.IsNullOrEmpty(this.RecordLines[1]) == false)
                    {
                        // Each stored picture is handed to MoveImageToFolder under the new
                        // ItemCode and number, keeping its lower-cased extension, and the slot
                        // path is updated. Until then, RecordLines still points at the files named
                        // after the original record.
                        string extension = GetLastSegment(this.RecordLines[1], '.');
                        extension = extension.ToLower();
                        string sourceFileName = GetLastSegment(this.RecordLines[1], '\\');

                        this.prazdnyObrazek1.Visible = false;
                        this.obrazek1.Visible = true;
                        this.MoveImageToFolder(this.RecordLines[1], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "a." + extension, sourceFileName, string.Empty);
                        this.RecordLines[1] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "a." + extension;
                    }
                    if (string.IsNullOrEmpty(this.RecordLines[2]) == false)
                    {
                        string extension = GetLastSegment(this.RecordLines[2], '.');
                        extension = extension.ToLower();
                        string sourceFileName = GetLastSegment(this.RecordLines[2], '\\');

                        this.prazdnyObrazek2.Visible = false;
                        this.obrazek2.Visible = true;
                        this.MoveImageToFolder(this.RecordLines[2], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "b." + extension, sourceFileName, string.Empty);
                        this.RecordLines[2] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "b." + extension;
                    }
                    if (string.IsNullOrEmpty(this.RecordLines[3]) == false)
                    {
                        string extension = GetLastSegment(this.RecordLines[3], '.');
                        extension = extension.ToLower();
                        string sourceFileName = GetLastSegment(this.RecordLines[3], '\\');

                        this.prazdnyObrazek3.Visible = false;
                        this.obrazek3.Visible = true;
                        this.MoveImageToFolder(this.RecordLines[3], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "c." + extension, sourceFileName, string.Empty);
                        this.RecordLines[3] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "c." + extension;
                    }
                    if (string.IsNullOrEmpty(this.RecordLines[4]) == false)
                    {
                        string extension = GetLastSegment(this.RecordLines[4], '.');
                        extension = extension.ToLower();
                        string sourceFileName = GetLastSegment(this.RecordLines[4], '\\');

                        this.prazdnyObrazek4.Visible = false;
                        this.obrazek4.Visible = true;
                        this.MoveImageToFolder(this.RecordLines[4], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "d." + extension, sourceFileName, string.Empty);
                        this.RecordLines[4] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "d." + extension;
                    }
                    if (string.IsNullOrEmpty(this.RecordLines[5]) == false)
                    {
                        string extension = GetLastSegment(this.RecordLines[5], '.');
                        extension = extension.ToLower();
                        string sourceFileName = GetLastSegment(this.RecordLines[5], '\\');

                        this.prazdnyObrazek5.Visible = false;
                        this.obrazek5.Visible = true;
                        this.MoveImageToFolder(this.RecordLines[5], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "e." + extension, sourceFileName, string.Empty);
                        this.RecordLines[5] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "e." + extension;
                    }

                    //přesuneme informace, které mohly být ke zobrazovanému zdrojovému formuláři přiřazeny
                    if (this.IsFileMissing(this.AppFolder + "\\Ceny\\" + originalItemCode + "_" + originalIndex.ToString() + ".ptr") == false)
                    {
                        // A price file Ceny\OLD_N.ptr of the original is passed to MoveImageSafely
                        // with the name NEW_M.ptr and the folder name Ceny.
                        string priceFileName = originalItemCode + "_" + originalIndex.ToString() + ".ptr";
                        string pricePath = this.AppFolder + "\\Ceny\\" + originalItemCode + "_" + originalIndex.ToString() + ".ptr";
                        this.MoveImageSafely(pricePath, this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                    }

                    // Receives both the old and new code and number for the original's remaining
                    // image files.
                    this.CopyAllImageFormats(this.AppFolder, originalItemCode, this.ItemCode, originalIndex, this.PageSize);

                }
                else
                {
                    // If the details dialog is cancelled, the Deleted tick is undone and the
                    // original is saved again, so it is not left marked deleted.
                    this.chkSmazano.Checked = false;
                    this.SaveRecord();
                }

            }
        }

        /// <summary>
        /// Opens the note editor when the note grows past 135 characters. ShowToolTips acts as a
        /// one-shot toggle: it is set to false after the editor closes, and assigning the edited
        /// text raises TextChanged again, which finds the flag false and only sets it back to true.
        /// The editor therefore does not reopen on its own result. If the returned text is
        /// unchanged, no event fires, and the next edit only resets the flag. Nothing happens while
        /// IsModified is false, which covers loading.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            if (this.IsModified == true)
            {
                if (this.ShowToolTips == true)
                {
                    // Typing the 136th character opens the editor; 135 is also passed to the
                    // dialog.
                    if (this.txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 135, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                        noteEditor.ShowDialog();
                        this.ShowToolTips = false;

                        // The note box takes the editor's text, and the caret moves to the end.
                        this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    this.ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Same as the TextChanged handler but on focus, so entering a box that already holds a
        /// long note opens the editor.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (this.IsModified == true)
            {
                if (this.ShowToolTips == true)
                {
                    if (this.txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 135, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                        noteEditor.ShowDialog();
                        this.ShowToolTips = false;

                        this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    this.ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// A double-click opens the editor whatever the note's length, passing 0 instead of 135. If
        /// the toggle is false at that moment, the double-click only sets it back to true, and the
        /// editor opens on the next double-click.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.IsModified == true)
            {
                if (this.ShowToolTips == true)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 0, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                    noteEditor.ShowDialog();
                    this.ShowToolTips = false;

                    this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                    this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
                    return;
                }
                else
                {
                    this.ShowToolTips = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Shared drop handling for the five panels. It takes the first dropped file, or the
        /// dropped text when no files came and IsExporting is true, and stores the slot path as
        /// AppFolder\Obrazky\ItemCode_N plus the slot letter, a dot and the extension reported by
        /// LoadPictureFromFile or LoadPictureFromUrl. A slot that already holds a picture asks for
        /// confirmation first. A new record is saved first to get a number. Any exception shows
        /// ImageProcessingError.
        /// </summary>
        private void DropPicture(DragEventArgs e, int pictureIndex, string folder, string suffix, PictureBox picture, PictureBox emptyPicture)
        {
            e.Effect = DragDropEffects.Move;

            try
            {
                string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                string extension = string.Empty;

                // Without files, and with IsExporting false, the drop is ignored. In every other
                // case a filled slot is confirmed before it is replaced.
                if (droppedFiles == null && this.IsExporting == false)
                {
                    return;
                }
                else if (string.IsNullOrEmpty(this.RecordLines[pictureIndex]) == false)
                {
                    if (MessageBox.Show(this.Texts2.ConfirmChangeImage, this.Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (droppedFiles != null)
                {
                    if (droppedFiles.Length > 0)
                    {
                        //kontrola pro preventivni "vznik" souboru driv, nez si jesne pridame ke vzniku zaznam
                        if (this.PageSize < 1)
                        {
                            //realizuje se pro INSERT
                            this.SaveRecord();
                        }

                        // A number still below 1 means the insert failed, so nothing is loaded or
                        // stored.
                        if (this.PageSize < 1)
                        {
                            return;
                        }

                        // Here the suffix has no dot. The path passed is relative to AppFolder,
                        // such as \Obrazky\MSV_3a. The stored path adds AppFolder, a dot and the
                        // reported extension, giving for example AppFolder\Obrazky\MSV_3a.jpg.
                        if (this.LoadPictureFromFile(droppedFiles[0], picture, emptyPicture, "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix, this.Texts2, out extension))
                        {
                            this.RecordLines[pictureIndex] = this.AppFolder + "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix + "." + extension;
                        }
                    }
                }
                else
                {
                    // Text data, such as a dragged link, goes to LoadPictureFromUrl. A drop that
                    // carries no text makes ToString throw and ends in the catch.
                    string droppedText = e.Data.GetData(DataFormats.Text).ToString();

                    //kontrola pro preventivni "vznik" souboru driv, nez si jesne pridame ke vzniku zaznam
                    if (this.PageSize < 1)
                    {
                        //realizuje se pro INSERT
                        this.SaveRecord();
                    }

                    if (this.PageSize < 1)
                    {
                        return;
                    }

                    if (this.LoadPictureFromUrl(droppedText, picture, emptyPicture, "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix, this.Texts2, out extension))
                    {
                        this.RecordLines[pictureIndex] = this.AppFolder + "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix + "." + extension;
                    }
                }
            }
            catch
            {
                // One message covers failures in reading the drag data and in loading the picture.
                MessageBox.Show(this.Texts2.ImageProcessingError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "DragDrop"

        /// <summary>
        /// DragEnter accepts any data as a move; the content is checked only when it is dropped.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Panel N drops into slot N, using the letters a to e and the matching picture pair.
        /// </summary>
        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 1, "Obrazky", "a", this.obrazek1, this.prazdnyObrazek1);
        }

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 2, "Obrazky", "b", this.obrazek2, this.prazdnyObrazek2);
        }

        private void panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 3, "Obrazky", "c", this.obrazek3, this.prazdnyObrazek3);
        }

        private void panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel4_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 4, "Obrazky", "d", this.obrazek4, this.prazdnyObrazek4);
        }

        private void panel5_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel5_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 5, "Obrazky", "e", this.obrazek5, this.prazdnyObrazek5);
        }

        #endregion

    }
}

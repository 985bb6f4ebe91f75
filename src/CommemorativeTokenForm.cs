/*
 * Designer half of the record form: it declares the controls and builds them in
 * InitializeComponent. Each of the five image slots is a drop-enabled Panel holding a picture box
 * and a hidden placeholder of the same size at the same spot; the Record file toggles which one
 * shows. It sets each text box's MaxLength and wires buttons, note-box events, required-field
 * TextChanged and the panel drag events to handlers in the Record file. smallImageList is filled
 * from resources; the context menus use its positions 19, 34, 53 and 54.
 */
namespace Zenrilin {

partial class CommemorativeTokenForm {

    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.GroupBox gbZiskano;
    private System.Windows.Forms.TextBox txtProdejniCena;
    private System.Windows.Forms.TextBox txtAktualniCena;
    private System.Windows.Forms.TextBox txtZiskanoStav;
    private System.Windows.Forms.FlowLayoutPanel layoutPanel;
    /// <summary>
    /// ShowCheckBox is on, and SaveRecord stores a date only while the box is checked.
    /// </summary>
    private System.Windows.Forms.DateTimePicker dateZiskanoKdy;
    private System.Windows.Forms.TextBox txtZiskanoKde;
    private System.Windows.Forms.TextBox txtZiskanoCena;
    private System.Windows.Forms.Label lblStavZiskano;
    private System.Windows.Forms.Label lblDatumZiskani;
    private System.Windows.Forms.Label lblKdeZiskano;
    private System.Windows.Forms.Label lblCenaZiskano;

    private System.Windows.Forms.GroupBox gbButtny;
    private System.Windows.Forms.CheckBox chkNetisknout;
    private System.Windows.Forms.CheckBox chkMimoSbirku;
    private System.Windows.Forms.Button butDokumenty;
    private System.Windows.Forms.Button butFotografie;
    private System.Windows.Forms.Button butPresunout;
    private System.Windows.Forms.Button butCeny;
    private System.Windows.Forms.Button butKopirovat;
    private System.Windows.Forms.Button butUlozitAZavrit;
    private System.Windows.Forms.CheckBox chkUzavreno;
    private System.Windows.Forms.CheckBox chkSmazano;
    private System.Windows.Forms.Button butUlozit;
    private System.Windows.Forms.Button butZavrit;

    private System.Windows.Forms.GroupBox gbZakladniInfo;
    private System.Windows.Forms.TextBox txtUlozeni;
    private System.Windows.Forms.Label lblUlozeni;
    private System.Windows.Forms.Label lblTypZnamky;
    private System.Windows.Forms.TextBox txtTypZnamky;
    private System.Windows.Forms.Label lblSpolecnost;
    private System.Windows.Forms.TextBox txtSpolecnost;
    private System.Windows.Forms.Label lblRegion;
    private System.Windows.Forms.TextBox txtRegion;
    private System.Windows.Forms.Label lblMesto;
    private System.Windows.Forms.TextBox txtMesto;
    private System.Windows.Forms.TextBox txtStat;
    private System.Windows.Forms.Label lblStat;
    private System.Windows.Forms.TextBox txtRubZnamky;
    private System.Windows.Forms.Label lblRub;
    private System.Windows.Forms.TextBox txtLicZnamky;
    private System.Windows.Forms.Label lblLic;
    private System.Windows.Forms.TextBox txtVyrazil;
    private System.Windows.Forms.Label lblVyrazil;
    private System.Windows.Forms.TextBox txtKatalogCislo;
    private System.Windows.Forms.Label lblKatalogCislo;
    private System.Windows.Forms.TextBox txtEvidCislo;
    private System.Windows.Forms.TextBox txtVzacnost;
    private System.Windows.Forms.Label lblEvidCislo;
    private System.Windows.Forms.Label lblVzacnost;
    private System.Windows.Forms.TextBox txtRazeno;
    /// <summary>
    /// Its MaxLength of 5000 is passed to NoteEditorDialog as the editor's limit.
    /// </summary>
    private System.Windows.Forms.TextBox txtPoznamkaDetail;
    private System.Windows.Forms.TextBox txtRocnik;
    private System.Windows.Forms.Label lblPoznamkaDetail;
    private System.Windows.Forms.Label lblRazeno;
    private System.Windows.Forms.Label lblRocnik;
    private System.Windows.Forms.Label lblMilimetru;
    private System.Windows.Forms.Label lblCena;
    private System.Windows.Forms.TextBox txtLiteratura;
    private System.Windows.Forms.Label lblLiteratura;
    private System.Windows.Forms.Label lblAutor;
    private System.Windows.Forms.TextBox txtAutor;
    private System.Windows.Forms.TextBox txtCena;
    private System.Windows.Forms.Label lblNominal;
    private System.Windows.Forms.TextBox txtNominal;
    private System.Windows.Forms.Label lblGramu;
    private System.Windows.Forms.TextBox txtMaterial;
    private System.Windows.Forms.Label lblHmotnost;
    private System.Windows.Forms.Label lblMaterial;
    private System.Windows.Forms.TextBox txtHmotnost;
    private System.Windows.Forms.TextBox txtPrumer;
    private System.Windows.Forms.Label lblPrumer;

    private System.Windows.Forms.GroupBox gbDetail2;
    private System.Windows.Forms.PictureBox emptyImage5;
    private System.Windows.Forms.PictureBox obrazek5;

    private System.Windows.Forms.GroupBox gbDetail1;
    private System.Windows.Forms.PictureBox emptyImage4;
    private System.Windows.Forms.PictureBox obrazek4;

    private System.Windows.Forms.GroupBox gbHrana;
    private System.Windows.Forms.PictureBox emptyImage3;
    private System.Windows.Forms.PictureBox obrazek3;

    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.GroupBox gbZnamkaLic;
    private System.Windows.Forms.PictureBox emptyImage1;
    private System.Windows.Forms.PictureBox obrazek1;
    private System.Windows.Forms.GroupBox gbZnamkaRub;
    private System.Windows.Forms.PictureBox emptyImage2;
    private System.Windows.Forms.PictureBox obrazek2;
    /// <summary>
    /// The panels accept drops and send them to DropImage with their slot number.
    /// </summary>
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel5;

    /// <summary>
    /// Disposes the designer's component container before the base form.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Must run before the constructor wires handlers, because it creates every control that those
    /// handlers reference.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommemorativeTokenForm));
        this.gbZiskano = new System.Windows.Forms.GroupBox();
        this.txtProdejniCena = new System.Windows.Forms.TextBox();
        this.txtAktualniCena = new System.Windows.Forms.TextBox();
        this.txtZiskanoStav = new System.Windows.Forms.TextBox();
        this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
        this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
        this.txtZiskanoKde = new System.Windows.Forms.TextBox();
        this.txtZiskanoCena = new System.Windows.Forms.TextBox();
        this.lblStavZiskano = new System.Windows.Forms.Label();
        this.lblDatumZiskani = new System.Windows.Forms.Label();
        this.lblKdeZiskano = new System.Windows.Forms.Label();
        this.lblCenaZiskano = new System.Windows.Forms.Label();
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
        this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
        this.txtUlozeni = new System.Windows.Forms.TextBox();
        this.lblUlozeni = new System.Windows.Forms.Label();
        this.lblTypZnamky = new System.Windows.Forms.Label();
        this.txtTypZnamky = new System.Windows.Forms.TextBox();
        this.lblSpolecnost = new System.Windows.Forms.Label();
        this.txtSpolecnost = new System.Windows.Forms.TextBox();
        this.lblRegion = new System.Windows.Forms.Label();
        this.txtRegion = new System.Windows.Forms.TextBox();
        this.lblMesto = new System.Windows.Forms.Label();
        this.txtMesto = new System.Windows.Forms.TextBox();
        this.txtStat = new System.Windows.Forms.TextBox();
        this.lblStat = new System.Windows.Forms.Label();
        this.txtRubZnamky = new System.Windows.Forms.TextBox();
        this.lblRub = new System.Windows.Forms.Label();
        this.txtLicZnamky = new System.Windows.Forms.TextBox();
        this.lblLic = new System.Windows.Forms.Label();
        this.txtVyrazil = new System.Windows.Forms.TextBox();
        this.lblVyrazil = new System.Windows.Forms.Label();
        this.txtKatalogCislo = new System.Windows.Forms.TextBox();
        this.lblKatalogCislo = new System.Windows.Forms.Label();
        this.txtEvidCislo = new System.Windows.Forms.TextBox();
        this.txtVzacnost = new System.Windows.Forms.TextBox();
        this.lblEvidCislo = new System.Windows.Forms.Label();
        this.lblVzacnost = new System.Windows.Forms.Label();
        this.txtRazeno = new System.Windows.Forms.TextBox();
        this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
        this.txtRocnik = new System.Windows.Forms.TextBox();
        this.lblPoznamkaDetail = new System.Windows.Forms.Label();
        this.lblRazeno = new System.Windows.Forms.Label();
        this.lblRocnik = new System.Windows.Forms.Label();
        this.lblMilimetru = new System.Windows.Forms.Label();
        this.lblCena = new System.Windows.Forms.Label();
        this.txtLiteratura = new System.Windows.Forms.TextBox();
        this.lblLiteratura = new System.Windows.Forms.Label();
        this.lblAutor = new System.Windows.Forms.Label();
        this.txtAutor = new System.Windows.Forms.TextBox();
        this.txtCena = new System.Windows.Forms.TextBox();
        this.lblNominal = new System.Windows.Forms.Label();
        this.txtNominal = new System.Windows.Forms.TextBox();
        this.lblGramu = new System.Windows.Forms.Label();
        this.txtMaterial = new System.Windows.Forms.TextBox();
        this.lblHmotnost = new System.Windows.Forms.Label();
        this.lblMaterial = new System.Windows.Forms.Label();
        this.txtHmotnost = new System.Windows.Forms.TextBox();
        this.txtPrumer = new System.Windows.Forms.TextBox();
        this.lblPrumer = new System.Windows.Forms.Label();
        this.gbDetail2 = new System.Windows.Forms.GroupBox();
        this.emptyImage5 = new System.Windows.Forms.PictureBox();
        this.obrazek5 = new System.Windows.Forms.PictureBox();
        this.gbDetail1 = new System.Windows.Forms.GroupBox();
        this.emptyImage4 = new System.Windows.Forms.PictureBox();
        this.obrazek4 = new System.Windows.Forms.PictureBox();
        this.gbHrana = new System.Windows.Forms.GroupBox();
        this.emptyImage3 = new System.Windows.Forms.PictureBox();
        this.obrazek3 = new System.Windows.Forms.PictureBox();
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.gbZnamkaLic = new System.Windows.Forms.GroupBox();
        this.emptyImage1 = new System.Windows.Forms.PictureBox();
        this.obrazek1 = new System.Windows.Forms.PictureBox();
        this.gbZnamkaRub = new System.Windows.Forms.GroupBox();
        this.emptyImage2 = new System.Windows.Forms.PictureBox();
        this.obrazek2 = new System.Windows.Forms.PictureBox();
        this.panel1 = new System.Windows.Forms.Panel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.panel3 = new System.Windows.Forms.Panel();
        this.panel4 = new System.Windows.Forms.Panel();
        this.panel5 = new System.Windows.Forms.Panel();
        this.gbZiskano.SuspendLayout();
        this.layoutPanel.SuspendLayout();
        this.gbButtny.SuspendLayout();
        this.gbZakladniInfo.SuspendLayout();
        this.gbDetail2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).BeginInit();
        this.gbDetail1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
        this.gbHrana.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.gbZnamkaLic.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
        this.gbZnamkaRub.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panel3.SuspendLayout();
        this.panel4.SuspendLayout();
        this.panel5.SuspendLayout();
        this.SuspendLayout();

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
        this.gbZiskano.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.gbZiskano.Controls.Add(this.txtProdejniCena);
        this.gbZiskano.Controls.Add(this.txtAktualniCena);
        this.gbZiskano.Controls.Add(this.txtZiskanoStav);
        this.gbZiskano.Controls.Add(this.layoutPanel);
        this.gbZiskano.Controls.Add(this.txtZiskanoKde);
        this.gbZiskano.Controls.Add(this.txtZiskanoCena);
        this.gbZiskano.Controls.Add(this.lblStavZiskano);
        this.gbZiskano.Controls.Add(this.lblDatumZiskani);
        this.gbZiskano.Controls.Add(this.lblKdeZiskano);
        this.gbZiskano.Controls.Add(this.lblCenaZiskano);
        this.gbZiskano.Location = new System.Drawing.Point(683, 339);
        this.gbZiskano.Name = "gbZiskano";
        this.gbZiskano.Size = new System.Drawing.Size(225, 158);
        this.gbZiskano.TabIndex = 109;
        this.gbZiskano.TabStop = false;
        this.gbZiskano.Text = "Získáno";
        // 
        // txtProdejniCena
        // 
        this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
        this.txtProdejniCena.Location = new System.Drawing.Point(53, 132);
        this.txtProdejniCena.MaxLength = 30;
        this.txtProdejniCena.Name = "txtProdejniCena";
        this.txtProdejniCena.Size = new System.Drawing.Size(80, 20);
        this.txtProdejniCena.TabIndex = 6;
        // 
        // txtAktualniCena
        // 
        this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
        this.txtAktualniCena.Location = new System.Drawing.Point(137, 108);
        this.txtAktualniCena.MaxLength = 30;
        this.txtAktualniCena.Name = "txtAktualniCena";
        this.txtAktualniCena.Size = new System.Drawing.Size(80, 20);
        this.txtAktualniCena.TabIndex = 5;
        // 
        // txtZiskanoStav
        // 
        this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
        this.txtZiskanoStav.Location = new System.Drawing.Point(53, 84);
        this.txtZiskanoStav.MaxLength = 30;
        this.txtZiskanoStav.Name = "txtZiskanoStav";
        this.txtZiskanoStav.Size = new System.Drawing.Size(164, 20);
        this.txtZiskanoStav.TabIndex = 3;
        // 
        // layoutPanel
        // 
        this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
        this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
        this.layoutPanel.Location = new System.Drawing.Point(53, 17);
        this.layoutPanel.Name = "layoutPanel";
        this.layoutPanel.Size = new System.Drawing.Size(164, 27);
        this.layoutPanel.TabIndex = 1;
        // 
        // dateZiskanoKdy
        // 
        this.dateZiskanoKdy.Location = new System.Drawing.Point(3, 3);
        this.dateZiskanoKdy.Name = "dateZiskanoKdy";
        this.dateZiskanoKdy.ShowCheckBox = true;
        this.dateZiskanoKdy.Size = new System.Drawing.Size(158, 20);
        this.dateZiskanoKdy.TabIndex = 1;
        // 
        // txtZiskanoKde
        // 
        this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
        this.txtZiskanoKde.Location = new System.Drawing.Point(53, 47);
        this.txtZiskanoKde.MaxLength = 150;
        this.txtZiskanoKde.Multiline = true;
        this.txtZiskanoKde.Name = "txtZiskanoKde";
        this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtZiskanoKde.Size = new System.Drawing.Size(164, 33);
        this.txtZiskanoKde.TabIndex = 2;
        // 
        // txtZiskanoCena
        // 
        this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
        this.txtZiskanoCena.Location = new System.Drawing.Point(53, 108);
        this.txtZiskanoCena.MaxLength = 30;
        this.txtZiskanoCena.Name = "txtZiskanoCena";
        this.txtZiskanoCena.Size = new System.Drawing.Size(80, 20);
        this.txtZiskanoCena.TabIndex = 4;
        // 
        // lblStavZiskano
        // 
        this.lblStavZiskano.AutoSize = true;
        this.lblStavZiskano.Location = new System.Drawing.Point(4, 87);
        this.lblStavZiskano.Name = "lblStavZiskano";
        this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
        this.lblStavZiskano.TabIndex = 209;
        this.lblStavZiskano.Text = "Stav";
        // 
        // lblDatumZiskani
        // 
        this.lblDatumZiskani.AutoSize = true;
        this.lblDatumZiskani.Location = new System.Drawing.Point(4, 24);
        this.lblDatumZiskani.Name = "lblDatumZiskani";
        this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
        this.lblDatumZiskani.TabIndex = 208;
        this.lblDatumZiskani.Text = "Datum";
        // 
        // lblKdeZiskano
        // 
        this.lblKdeZiskano.AutoSize = true;
        this.lblKdeZiskano.Location = new System.Drawing.Point(4, 51);
        this.lblKdeZiskano.Name = "lblKdeZiskano";
        this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
        this.lblKdeZiskano.TabIndex = 207;
        this.lblKdeZiskano.Text = "Kde";
        // 
        // lblCenaZiskano
        // 
        this.lblCenaZiskano.AutoSize = true;
        this.lblCenaZiskano.Location = new System.Drawing.Point(4, 111);
        this.lblCenaZiskano.Name = "lblCenaZiskano";
        this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
        this.lblCenaZiskano.TabIndex = 204;
        this.lblCenaZiskano.Text = "Ceny";
        // 
        // gbButtny
        // 
        this.gbButtny.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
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
        this.gbButtny.Location = new System.Drawing.Point(683, 497);
        this.gbButtny.Name = "gbButtny";
        this.gbButtny.Size = new System.Drawing.Size(225, 138);
        this.gbButtny.TabIndex = 3;
        this.gbButtny.TabStop = false;
        // 
        // butDokumenty
        // 
        this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
        this.butDokumenty.Enabled = false;
        this.butDokumenty.Location = new System.Drawing.Point(123, 64);
        this.butDokumenty.Name = "butDokumenty";
        this.butDokumenty.Size = new System.Drawing.Size(90, 23);
        this.butDokumenty.TabIndex = 8;
        this.butDokumenty.Text = "Dokumenty";
        this.butDokumenty.UseVisualStyleBackColor = false;
        this.butDokumenty.Visible = false;
        this.butDokumenty.Click += new System.EventHandler(butDokumenty_Click);
        // 
        // butFotografie
        // 
        this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
        this.butFotografie.Location = new System.Drawing.Point(17, 64);
        this.butFotografie.Name = "butFotografie";
        this.butFotografie.Size = new System.Drawing.Size(90, 23);
        this.butFotografie.TabIndex = 7;
        this.butFotografie.Text = "Fotografie";
        this.butFotografie.UseVisualStyleBackColor = false;
        this.butFotografie.Click += new System.EventHandler(butFotografie_Click);
        // 
        // chkNetisknout
        // 
        this.chkNetisknout.Location = new System.Drawing.Point(20, 11);
        this.chkNetisknout.Name = "chkNetisknout";
        this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
        this.chkNetisknout.TabIndex = 11;
        this.chkNetisknout.Text = "Netisknout";
        this.chkNetisknout.UseVisualStyleBackColor = true;
        // 
        // chkMimoSbirku
        // 
        this.chkMimoSbirku.Location = new System.Drawing.Point(125, 11);
        this.chkMimoSbirku.Name = "chkMimoSbirku";
        this.chkMimoSbirku.Size = new System.Drawing.Size(94, 15);
        this.chkMimoSbirku.TabIndex = 2;
        this.chkMimoSbirku.Text = "Mimo sbírku";
        this.chkMimoSbirku.UseVisualStyleBackColor = true;
        // 
        // butPresunout
        // 
        this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
        this.butPresunout.Location = new System.Drawing.Point(123, 41);
        this.butPresunout.Name = "butPresunout";
        this.butPresunout.Size = new System.Drawing.Size(90, 23);
        this.butPresunout.TabIndex = 6;
        this.butPresunout.Text = "Přesunout";
        this.butPresunout.UseVisualStyleBackColor = false;
        this.butPresunout.Click += new System.EventHandler(butPresunout_Click);
        // 
        // butCeny
        // 
        this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
        this.butCeny.Location = new System.Drawing.Point(17, 87);
        this.butCeny.Name = "butCeny";
        this.butCeny.Size = new System.Drawing.Size(90, 23);
        this.butCeny.TabIndex = 9;
        this.butCeny.Text = "Ceny";
        this.butCeny.UseVisualStyleBackColor = false;
        this.butCeny.Click += new System.EventHandler(butCeny_Click);
        // 
        // butKopirovat
        // 
        this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
        this.butKopirovat.Location = new System.Drawing.Point(17, 41);
        this.butKopirovat.Name = "butKopirovat";
        this.butKopirovat.Size = new System.Drawing.Size(90, 23);
        this.butKopirovat.TabIndex = 5;
        this.butKopirovat.Text = "Kopírovat";
        this.butKopirovat.UseVisualStyleBackColor = false;
        this.butKopirovat.Click += new System.EventHandler(butKopirovat_Click);
        // 
        // butUlozitAZavrit
        // 
        this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
        this.butUlozitAZavrit.Location = new System.Drawing.Point(17, 110);
        this.butUlozitAZavrit.Name = "butUlozitAZavrit";
        this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
        this.butUlozitAZavrit.TabIndex = 11;
        this.butUlozitAZavrit.Text = "Uložit a zavřít";
        this.butUlozitAZavrit.UseVisualStyleBackColor = false;
        this.butUlozitAZavrit.Click += new System.EventHandler(butUlozitAZavrit_Click);
        // 
        // chkUzavreno
        // 
        this.chkUzavreno.AutoSize = true;
        this.chkUzavreno.Location = new System.Drawing.Point(20, 25);
        this.chkUzavreno.Name = "chkUzavreno";
        this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
        this.chkUzavreno.TabIndex = 3;
        this.chkUzavreno.Text = "Uzavřeno";
        this.chkUzavreno.UseVisualStyleBackColor = true;
        // 
        // chkSmazano
        // 
        this.chkSmazano.AutoSize = true;
        this.chkSmazano.Location = new System.Drawing.Point(125, 25);
        this.chkSmazano.Name = "chkSmazano";
        this.chkSmazano.Size = new System.Drawing.Size(70, 17);
        this.chkSmazano.TabIndex = 4;
        this.chkSmazano.Text = "Smazáno";
        this.chkSmazano.UseVisualStyleBackColor = true;
        // 
        // butUlozit
        // 
        this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
        this.butUlozit.Location = new System.Drawing.Point(123, 87);
        this.butUlozit.Name = "butUlozit";
        this.butUlozit.Size = new System.Drawing.Size(90, 23);
        this.butUlozit.TabIndex = 10;
        this.butUlozit.Text = "Uložit";
        this.butUlozit.UseVisualStyleBackColor = false;
        this.butUlozit.Click += new System.EventHandler(butUlozit_Click);
        // 
        // butZavrit
        // 
        this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
        this.butZavrit.Location = new System.Drawing.Point(123, 110);
        this.butZavrit.Name = "butZavrit";
        this.butZavrit.Size = new System.Drawing.Size(90, 23);
        this.butZavrit.TabIndex = 12;
        this.butZavrit.Text = "Zavřít";
        this.butZavrit.UseVisualStyleBackColor = false;
        this.butZavrit.Click += new System.EventHandler(butZavrit_Click);
        // 
        // gbZakladniInfo
        // 
        this.gbZakladniInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
        this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
        this.gbZakladniInfo.Controls.Add(this.lblTypZnamky);
        this.gbZakladniInfo.Controls.Add(this.txtTypZnamky);
        this.gbZakladniInfo.Controls.Add(this.lblSpolecnost);
        this.gbZakladniInfo.Controls.Add(this.txtSpolecnost);
        this.gbZakladniInfo.Controls.Add(this.lblRegion);
        this.gbZakladniInfo.Controls.Add(this.txtRegion);
        this.gbZakladniInfo.Controls.Add(this.lblMesto);
        this.gbZakladniInfo.Controls.Add(this.txtMesto);
        this.gbZakladniInfo.Controls.Add(this.txtStat);
        this.gbZakladniInfo.Controls.Add(this.lblStat);
        this.gbZakladniInfo.Controls.Add(this.txtRubZnamky);
        this.gbZakladniInfo.Controls.Add(this.lblRub);
        this.gbZakladniInfo.Controls.Add(this.txtLicZnamky);
        this.gbZakladniInfo.Controls.Add(this.lblLic);
        this.gbZakladniInfo.Controls.Add(this.txtVyrazil);
        this.gbZakladniInfo.Controls.Add(this.lblVyrazil);
        this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
        this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
        this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
        this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
        this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
        this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
        this.gbZakladniInfo.Controls.Add(this.txtRazeno);
        this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
        this.gbZakladniInfo.Controls.Add(this.txtRocnik);
        this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
        this.gbZakladniInfo.Controls.Add(this.lblRazeno);
        this.gbZakladniInfo.Controls.Add(this.lblRocnik);
        this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
        this.gbZakladniInfo.Controls.Add(this.lblCena);
        this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
        this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
        this.gbZakladniInfo.Controls.Add(this.lblAutor);
        this.gbZakladniInfo.Controls.Add(this.txtAutor);
        this.gbZakladniInfo.Controls.Add(this.txtCena);
        this.gbZakladniInfo.Controls.Add(this.lblNominal);
        this.gbZakladniInfo.Controls.Add(this.txtNominal);
        this.gbZakladniInfo.Controls.Add(this.lblGramu);
        this.gbZakladniInfo.Controls.Add(this.txtMaterial);
        this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
        this.gbZakladniInfo.Controls.Add(this.lblMaterial);
        this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
        this.gbZakladniInfo.Controls.Add(this.txtPrumer);
        this.gbZakladniInfo.Controls.Add(this.lblPrumer);
        this.gbZakladniInfo.Location = new System.Drawing.Point(18, 334);
        this.gbZakladniInfo.Name = "gbZakladniInfo";
        this.gbZakladniInfo.Size = new System.Drawing.Size(644, 303);
        this.gbZakladniInfo.TabIndex = 1;
        this.gbZakladniInfo.TabStop = false;
        this.gbZakladniInfo.Text = "Základní informace";
        // 
        // txtUlozeni
        // 
        this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
        this.txtUlozeni.Location = new System.Drawing.Point(503, 218);
        this.txtUlozeni.MaxLength = 120;
        this.txtUlozeni.Name = "txtUlozeni";
        this.txtUlozeni.Size = new System.Drawing.Size(130, 20);
        this.txtUlozeni.TabIndex = 21;
        // 
        // lblUlozeni
        // 
        this.lblUlozeni.AutoSize = true;
        this.lblUlozeni.Location = new System.Drawing.Point(438, 222);
        this.lblUlozeni.Name = "lblUlozeni";
        this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
        this.lblUlozeni.TabIndex = 219;
        this.lblUlozeni.Text = "Uložení";
        // 
        // lblTypZnamky
        // 
        this.lblTypZnamky.Location = new System.Drawing.Point(3, 40);
        this.lblTypZnamky.Name = "lblTypZnamky";
        this.lblTypZnamky.Size = new System.Drawing.Size(64, 26);
        this.lblTypZnamky.TabIndex = 217;
        this.lblTypZnamky.Text = "Typ známky";
        this.lblTypZnamky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtTypZnamky
        // 
        this.txtTypZnamky.BackColor = System.Drawing.Color.LightCyan;
        this.txtTypZnamky.Location = new System.Drawing.Point(74, 43);
        this.txtTypZnamky.MaxLength = 30;
        this.txtTypZnamky.Name = "txtTypZnamky";
        this.txtTypZnamky.Size = new System.Drawing.Size(85, 20);
        this.txtTypZnamky.TabIndex = 5;
        this.txtTypZnamky.TextChanged += new System.EventHandler(RequiredField_TextChanged);
        // 
        // lblSpolecnost
        // 
        this.lblSpolecnost.Location = new System.Drawing.Point(3, 99);
        this.lblSpolecnost.Name = "lblSpolecnost";
        this.lblSpolecnost.Size = new System.Drawing.Size(60, 26);
        this.lblSpolecnost.TabIndex = 215;
        this.lblSpolecnost.Text = "Společnost";
        this.lblSpolecnost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtSpolecnost
        // 
        this.txtSpolecnost.BackColor = System.Drawing.Color.LightCyan;
        this.txtSpolecnost.Location = new System.Drawing.Point(74, 102);
        this.txtSpolecnost.MaxLength = 100;
        this.txtSpolecnost.Name = "txtSpolecnost";
        this.txtSpolecnost.Size = new System.Drawing.Size(249, 20);
        this.txtSpolecnost.TabIndex = 12;
        // 
        // lblRegion
        // 
        this.lblRegion.AutoSize = true;
        this.lblRegion.Location = new System.Drawing.Point(3, 136);
        this.lblRegion.Name = "lblRegion";
        this.lblRegion.Size = new System.Drawing.Size(41, 13);
        this.lblRegion.TabIndex = 213;
        this.lblRegion.Text = "Region";
        // 
        // txtRegion
        // 
        this.txtRegion.BackColor = System.Drawing.Color.LightCyan;
        this.txtRegion.Location = new System.Drawing.Point(74, 132);
        this.txtRegion.MaxLength = 50;
        this.txtRegion.Name = "txtRegion";
        this.txtRegion.Size = new System.Drawing.Size(249, 20);
        this.txtRegion.TabIndex = 14;
        // 
        // lblMesto
        // 
        this.lblMesto.AutoSize = true;
        this.lblMesto.Location = new System.Drawing.Point(325, 106);
        this.lblMesto.Name = "lblMesto";
        this.lblMesto.Size = new System.Drawing.Size(36, 13);
        this.lblMesto.TabIndex = 212;
        this.lblMesto.Text = "Město";
        // 
        // txtMesto
        // 
        this.txtMesto.BackColor = System.Drawing.Color.LightCyan;
        this.txtMesto.Location = new System.Drawing.Point(389, 102);
        this.txtMesto.MaxLength = 50;
        this.txtMesto.Name = "txtMesto";
        this.txtMesto.Size = new System.Drawing.Size(244, 20);
        this.txtMesto.TabIndex = 13;
        // 
        // txtStat
        // 
        this.txtStat.BackColor = System.Drawing.Color.LightCyan;
        this.txtStat.Location = new System.Drawing.Point(389, 132);
        this.txtStat.MaxLength = 50;
        this.txtStat.Name = "txtStat";
        this.txtStat.Size = new System.Drawing.Size(93, 20);
        this.txtStat.TabIndex = 15;
        // 
        // lblStat
        // 
        this.lblStat.AutoSize = true;
        this.lblStat.Location = new System.Drawing.Point(325, 136);
        this.lblStat.Name = "lblStat";
        this.lblStat.Size = new System.Drawing.Size(26, 13);
        this.lblStat.TabIndex = 209;
        this.lblStat.Text = "Stát";
        // 
        // txtRubZnamky
        // 
        this.txtRubZnamky.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtRubZnamky.BackColor = System.Drawing.Color.LightCyan;
        this.txtRubZnamky.Location = new System.Drawing.Point(74, 189);
        this.txtRubZnamky.MaxLength = 150;
        this.txtRubZnamky.Name = "txtRubZnamky";
        this.txtRubZnamky.Size = new System.Drawing.Size(559, 20);
        this.txtRubZnamky.TabIndex = 18;
        // 
        // lblRub
        // 
        this.lblRub.AutoSize = true;
        this.lblRub.Location = new System.Drawing.Point(3, 193);
        this.lblRub.Name = "lblRub";
        this.lblRub.Size = new System.Drawing.Size(27, 13);
        this.lblRub.TabIndex = 207;
        this.lblRub.Text = "Rub";
        // 
        // txtLicZnamky
        // 
        this.txtLicZnamky.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtLicZnamky.BackColor = System.Drawing.Color.LightCyan;
        this.txtLicZnamky.Location = new System.Drawing.Point(74, 161);
        this.txtLicZnamky.MaxLength = 150;
        this.txtLicZnamky.Name = "txtLicZnamky";
        this.txtLicZnamky.Size = new System.Drawing.Size(559, 20);
        this.txtLicZnamky.TabIndex = 17;
        // 
        // lblLic
        // 
        this.lblLic.AutoSize = true;
        this.lblLic.Location = new System.Drawing.Point(3, 164);
        this.lblLic.Name = "lblLic";
        this.lblLic.Size = new System.Drawing.Size(23, 13);
        this.lblLic.TabIndex = 205;
        this.lblLic.Text = "Líc";
        // 
        // txtVyrazil
        // 
        this.txtVyrazil.BackColor = System.Drawing.Color.LightCyan;
        this.txtVyrazil.Location = new System.Drawing.Point(540, 72);
        this.txtVyrazil.MaxLength = 50;
        this.txtVyrazil.Name = "txtVyrazil";
        this.txtVyrazil.Size = new System.Drawing.Size(93, 20);
        this.txtVyrazil.TabIndex = 11;
        // 
        // lblVyrazil
        // 
        this.lblVyrazil.AutoSize = true;
        this.lblVyrazil.Location = new System.Drawing.Point(488, 76);
        this.lblVyrazil.Name = "lblVyrazil";
        this.lblVyrazil.Size = new System.Drawing.Size(37, 13);
        this.lblVyrazil.TabIndex = 203;
        this.lblVyrazil.Text = "Vyrazil";
        // 
        // txtKatalogCislo
        // 
        this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
        this.txtKatalogCislo.Location = new System.Drawing.Point(302, 218);
        this.txtKatalogCislo.MaxLength = 50;
        this.txtKatalogCislo.Name = "txtKatalogCislo";
        this.txtKatalogCislo.Size = new System.Drawing.Size(130, 20);
        this.txtKatalogCislo.TabIndex = 20;
        this.txtKatalogCislo.TextChanged += new System.EventHandler(RequiredField_TextChanged);
        // 
        // lblKatalogCislo
        // 
        this.lblKatalogCislo.AutoSize = true;
        this.lblKatalogCislo.Location = new System.Drawing.Point(217, 222);
        this.lblKatalogCislo.Name = "lblKatalogCislo";
        this.lblKatalogCislo.Size = new System.Drawing.Size(72, 13);
        this.lblKatalogCislo.TabIndex = 200;
        this.lblKatalogCislo.Text = "Katalog. číslo";
        // 
        // txtEvidCislo
        // 
        this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
        this.txtEvidCislo.Location = new System.Drawing.Point(74, 218);
        this.txtEvidCislo.MaxLength = 50;
        this.txtEvidCislo.Name = "txtEvidCislo";
        this.txtEvidCislo.Size = new System.Drawing.Size(130, 20);
        this.txtEvidCislo.TabIndex = 19;
        this.txtEvidCislo.TextChanged += new System.EventHandler(RequiredField_TextChanged);
        // 
        // txtVzacnost
        // 
        this.txtVzacnost.BackColor = System.Drawing.Color.LightCyan;
        this.txtVzacnost.Location = new System.Drawing.Point(389, 72);
        this.txtVzacnost.MaxLength = 20;
        this.txtVzacnost.Name = "txtVzacnost";
        this.txtVzacnost.Size = new System.Drawing.Size(93, 20);
        this.txtVzacnost.TabIndex = 10;
        // 
        // lblEvidCislo
        // 
        this.lblEvidCislo.AutoSize = true;
        this.lblEvidCislo.Location = new System.Drawing.Point(3, 222);
        this.lblEvidCislo.Name = "lblEvidCislo";
        this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
        this.lblEvidCislo.TabIndex = 180;
        this.lblEvidCislo.Text = "Evid. číslo";
        // 
        // lblVzacnost
        // 
        this.lblVzacnost.AutoSize = true;
        this.lblVzacnost.Location = new System.Drawing.Point(325, 76);
        this.lblVzacnost.Name = "lblVzacnost";
        this.lblVzacnost.Size = new System.Drawing.Size(51, 13);
        this.lblVzacnost.TabIndex = 198;
        this.lblVzacnost.Text = "Vzácnost";
        // 
        // txtRazeno
        // 
        this.txtRazeno.BackColor = System.Drawing.Color.LightCyan;
        this.txtRazeno.Location = new System.Drawing.Point(238, 72);
        this.txtRazeno.MaxLength = 20;
        this.txtRazeno.Name = "txtRazeno";
        this.txtRazeno.Size = new System.Drawing.Size(85, 20);
        this.txtRazeno.TabIndex = 9;
        // 
        // txtPoznamkaDetail
        // 
        this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
        this.txtPoznamkaDetail.Location = new System.Drawing.Point(74, 247);
        this.txtPoznamkaDetail.MaxLength = 5000;
        this.txtPoznamkaDetail.Multiline = true;
        this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
        this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtPoznamkaDetail.Size = new System.Drawing.Size(559, 45);
        this.txtPoznamkaDetail.TabIndex = 22;
        this.txtPoznamkaDetail.TextChanged += new System.EventHandler(txtPoznamkaDetail_TextChanged);
        this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(txtPoznamkaDetail_DoubleClick);
        this.txtPoznamkaDetail.Enter += new System.EventHandler(txtPoznamkaDetail_Enter);
        // 
        // txtRocnik
        // 
        this.txtRocnik.BackColor = System.Drawing.Color.LightCyan;
        this.txtRocnik.Location = new System.Drawing.Point(74, 72);
        this.txtRocnik.MaxLength = 20;
        this.txtRocnik.Name = "txtRocnik";
        this.txtRocnik.Size = new System.Drawing.Size(85, 20);
        this.txtRocnik.TabIndex = 8;
        this.txtRocnik.TextChanged += new System.EventHandler(RequiredField_TextChanged);
        // 
        // lblPoznamkaDetail
        // 
        this.lblPoznamkaDetail.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblPoznamkaDetail.AutoSize = true;
        this.lblPoznamkaDetail.Location = new System.Drawing.Point(3, 249);
        this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
        this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
        this.lblPoznamkaDetail.TabIndex = 175;
        this.lblPoznamkaDetail.Text = "Poznámka";
        // 
        // lblRazeno
        // 
        this.lblRazeno.AutoSize = true;
        this.lblRazeno.Location = new System.Drawing.Point(160, 76);
        this.lblRazeno.Name = "lblRazeno";
        this.lblRazeno.Size = new System.Drawing.Size(70, 13);
        this.lblRazeno.TabIndex = 197;
        this.lblRazeno.Text = "Raženo kusů";
        // 
        // lblRocnik
        // 
        this.lblRocnik.AutoSize = true;
        this.lblRocnik.Location = new System.Drawing.Point(3, 76);
        this.lblRocnik.Name = "lblRocnik";
        this.lblRocnik.Size = new System.Drawing.Size(43, 13);
        this.lblRocnik.TabIndex = 196;
        this.lblRocnik.Text = "Ročník";
        // 
        // lblMilimetru
        // 
        this.lblMilimetru.AutoSize = true;
        this.lblMilimetru.Location = new System.Drawing.Point(463, 19);
        this.lblMilimetru.Name = "lblMilimetru";
        this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
        this.lblMilimetru.TabIndex = 192;
        this.lblMilimetru.Text = "mm";
        // 
        // lblCena
        // 
        this.lblCena.AutoSize = true;
        this.lblCena.Location = new System.Drawing.Point(488, 136);
        this.lblCena.Name = "lblCena";
        this.lblCena.Size = new System.Drawing.Size(32, 13);
        this.lblCena.TabIndex = 164;
        this.lblCena.Text = "Cena";
        // 
        // txtLiteratura
        // 
        this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
        this.txtLiteratura.Location = new System.Drawing.Point(389, 43);
        this.txtLiteratura.MaxLength = 100;
        this.txtLiteratura.Name = "txtLiteratura";
        this.txtLiteratura.Size = new System.Drawing.Size(244, 20);
        this.txtLiteratura.TabIndex = 7;
        // 
        // lblLiteratura
        // 
        this.lblLiteratura.AutoSize = true;
        this.lblLiteratura.Location = new System.Drawing.Point(325, 46);
        this.lblLiteratura.Name = "lblLiteratura";
        this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
        this.lblLiteratura.TabIndex = 191;
        this.lblLiteratura.Text = "Literatura";
        // 
        // lblAutor
        // 
        this.lblAutor.AutoSize = true;
        this.lblAutor.Location = new System.Drawing.Point(160, 46);
        this.lblAutor.Name = "lblAutor";
        this.lblAutor.Size = new System.Drawing.Size(32, 13);
        this.lblAutor.TabIndex = 187;
        this.lblAutor.Text = "Autor";
        // 
        // txtAutor
        // 
        this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
        this.txtAutor.Location = new System.Drawing.Point(238, 43);
        this.txtAutor.MaxLength = 100;
        this.txtAutor.Name = "txtAutor";
        this.txtAutor.Size = new System.Drawing.Size(85, 20);
        this.txtAutor.TabIndex = 6;
        // 
        // txtCena
        // 
        this.txtCena.BackColor = System.Drawing.Color.LightCyan;
        this.txtCena.Location = new System.Drawing.Point(540, 132);
        this.txtCena.MaxLength = 20;
        this.txtCena.Name = "txtCena";
        this.txtCena.Size = new System.Drawing.Size(93, 20);
        this.txtCena.TabIndex = 16;
        // 
        // lblNominal
        // 
        this.lblNominal.AutoSize = true;
        this.lblNominal.Location = new System.Drawing.Point(3, 19);
        this.lblNominal.Name = "lblNominal";
        this.lblNominal.Size = new System.Drawing.Size(45, 13);
        this.lblNominal.TabIndex = 178;
        this.lblNominal.Text = "Nominál";
        // 
        // txtNominal
        // 
        this.txtNominal.BackColor = System.Drawing.Color.LightCyan;
        this.txtNominal.Location = new System.Drawing.Point(74, 15);
        this.txtNominal.MaxLength = 30;
        this.txtNominal.Name = "txtNominal";
        this.txtNominal.Size = new System.Drawing.Size(85, 20);
        this.txtNominal.TabIndex = 1;
        this.txtNominal.TextChanged += new System.EventHandler(RequiredField_TextChanged);
        // 
        // lblGramu
        // 
        this.lblGramu.AutoSize = true;
        this.lblGramu.Location = new System.Drawing.Point(624, 19);
        this.lblGramu.Name = "lblGramu";
        this.lblGramu.Size = new System.Drawing.Size(13, 13);
        this.lblGramu.TabIndex = 185;
        this.lblGramu.Text = "g";
        // 
        // txtMaterial
        // 
        this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
        this.txtMaterial.Location = new System.Drawing.Point(238, 15);
        this.txtMaterial.MaxLength = 30;
        this.txtMaterial.Name = "txtMaterial";
        this.txtMaterial.Size = new System.Drawing.Size(85, 20);
        this.txtMaterial.TabIndex = 2;
        // 
        // lblHmotnost
        // 
        this.lblHmotnost.AutoSize = true;
        this.lblHmotnost.Location = new System.Drawing.Point(488, 19);
        this.lblHmotnost.Name = "lblHmotnost";
        this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
        this.lblHmotnost.TabIndex = 184;
        this.lblHmotnost.Text = "Hmotnost";
        // 
        // lblMaterial
        // 
        this.lblMaterial.AutoSize = true;
        this.lblMaterial.Location = new System.Drawing.Point(160, 19);
        this.lblMaterial.Name = "lblMaterial";
        this.lblMaterial.Size = new System.Drawing.Size(44, 13);
        this.lblMaterial.TabIndex = 180;
        this.lblMaterial.Text = "Materiál";
        // 
        // txtHmotnost
        // 
        this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
        this.txtHmotnost.Location = new System.Drawing.Point(548, 15);
        this.txtHmotnost.MaxLength = 20;
        this.txtHmotnost.Name = "txtHmotnost";
        this.txtHmotnost.Size = new System.Drawing.Size(72, 20);
        this.txtHmotnost.TabIndex = 4;
        // 
        // txtPrumer
        // 
        this.txtPrumer.BackColor = System.Drawing.Color.LightCyan;
        this.txtPrumer.Location = new System.Drawing.Point(389, 15);
        this.txtPrumer.MaxLength = 20;
        this.txtPrumer.Name = "txtPrumer";
        this.txtPrumer.Size = new System.Drawing.Size(71, 20);
        this.txtPrumer.TabIndex = 3;
        // 
        // lblPrumer
        // 
        this.lblPrumer.AutoSize = true;
        this.lblPrumer.Location = new System.Drawing.Point(325, 19);
        this.lblPrumer.Name = "lblPrumer";
        this.lblPrumer.Size = new System.Drawing.Size(40, 13);
        this.lblPrumer.TabIndex = 182;
        this.lblPrumer.Text = "Průměr";
        // 
        // gbDetail2
        // 
        this.gbDetail2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.gbDetail2.Controls.Add(this.panel5);
        this.gbDetail2.Location = new System.Drawing.Point(758, 165);
        this.gbDetail2.Name = "gbDetail2";
        this.gbDetail2.Size = new System.Drawing.Size(150, 155);
        this.gbDetail2.TabIndex = 8;
        this.gbDetail2.TabStop = false;
        this.gbDetail2.Text = "Detail";
        // 
        // emptyImage5
        // 
        this.emptyImage5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.emptyImage5.Location = new System.Drawing.Point(3, 0);
        this.emptyImage5.Name = "emptyImage5";
        this.emptyImage5.Size = new System.Drawing.Size(138, 133);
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
        this.obrazek5.Size = new System.Drawing.Size(138, 133);
        this.obrazek5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.obrazek5.TabIndex = 3;
        this.obrazek5.TabStop = false;
        // 
        // gbDetail1
        // 
        this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.gbDetail1.Controls.Add(this.panel4);
        this.gbDetail1.Location = new System.Drawing.Point(758, 4);
        this.gbDetail1.Name = "gbDetail1";
        this.gbDetail1.Size = new System.Drawing.Size(150, 155);
        this.gbDetail1.TabIndex = 7;
        this.gbDetail1.TabStop = false;
        this.gbDetail1.Text = "Detail";
        // 
        // emptyImage4
        // 
        this.emptyImage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.emptyImage4.Location = new System.Drawing.Point(3, 0);
        this.emptyImage4.Name = "emptyImage4";
        this.emptyImage4.Size = new System.Drawing.Size(138, 133);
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
        this.obrazek4.Size = new System.Drawing.Size(138, 133);
        this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.obrazek4.TabIndex = 3;
        this.obrazek4.TabStop = false;
        // 
        // gbHrana
        // 
        this.gbHrana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gbHrana.Controls.Add(this.panel3);
        this.gbHrana.Location = new System.Drawing.Point(683, 4);
        this.gbHrana.Name = "gbHrana";
        this.gbHrana.Size = new System.Drawing.Size(53, 317);
        this.gbHrana.TabIndex = 6;
        this.gbHrana.TabStop = false;
        this.gbHrana.Text = "Hrana";
        // 
        // emptyImage3
        // 
        this.emptyImage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.emptyImage3.Location = new System.Drawing.Point(4, 0);
        this.emptyImage3.Name = "emptyImage3";
        this.emptyImage3.Size = new System.Drawing.Size(40, 295);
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
        this.obrazek3.Location = new System.Drawing.Point(4, 0);
        this.obrazek3.Name = "obrazek3";
        this.obrazek3.Size = new System.Drawing.Size(40, 295);
        this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.obrazek3.TabIndex = 3;
        this.obrazek3.TabStop = false;
        // 
        // splitContainer1
        // 
        this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.splitContainer1.Location = new System.Drawing.Point(12, 2);
        this.splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.Controls.Add(this.gbZnamkaLic);
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.Controls.Add(this.gbZnamkaRub);
        this.splitContainer1.Size = new System.Drawing.Size(660, 332);
        this.splitContainer1.SplitterDistance = 326;
        this.splitContainer1.TabIndex = 108;
        this.splitContainer1.TabStop = false;
        // 
        // gbZnamkaLic
        // 
        this.gbZnamkaLic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gbZnamkaLic.Controls.Add(this.panel1);
        this.gbZnamkaLic.Location = new System.Drawing.Point(6, -1);
        this.gbZnamkaLic.Name = "gbZnamkaLic";
        this.gbZnamkaLic.Size = new System.Drawing.Size(316, 317);
        this.gbZnamkaLic.TabIndex = 4;
        this.gbZnamkaLic.TabStop = false;
        this.gbZnamkaLic.Text = "Líc";
        // 
        // emptyImage1
        // 
        this.emptyImage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.emptyImage1.Location = new System.Drawing.Point(3, 0);
        this.emptyImage1.Name = "emptyImage1";
        this.emptyImage1.Size = new System.Drawing.Size(304, 295);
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
        this.obrazek1.Size = new System.Drawing.Size(304, 295);
        this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.obrazek1.TabIndex = 2;
        this.obrazek1.TabStop = false;
        // 
        // gbZnamkaRub
        // 
        this.gbZnamkaRub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gbZnamkaRub.Controls.Add(this.panel2);
        this.gbZnamkaRub.Location = new System.Drawing.Point(5, -1);
        this.gbZnamkaRub.Name = "gbZnamkaRub";
        this.gbZnamkaRub.Size = new System.Drawing.Size(315, 317);
        this.gbZnamkaRub.TabIndex = 5;
        this.gbZnamkaRub.TabStop = false;
        this.gbZnamkaRub.Text = "Rub";
        // 
        // emptyImage2
        // 
        this.emptyImage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.emptyImage2.Location = new System.Drawing.Point(3, 0);
        this.emptyImage2.Name = "emptyImage2";
        this.emptyImage2.Size = new System.Drawing.Size(303, 295);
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
        this.obrazek2.Size = new System.Drawing.Size(303, 295);
        this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.obrazek2.TabIndex = 3;
        this.obrazek2.TabStop = false;
        // 
        // panel1
        // 
        this.panel1.AllowDrop = true;
        this.panel1.Controls.Add(this.emptyImage1);
        this.panel1.Controls.Add(this.obrazek1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(3, 16);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(310, 298);
        this.panel1.TabIndex = 4;
        this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(panel1_DragDrop);
        this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(panel1_DragEnter);
        // 
        // panel2
        // 
        this.panel2.AllowDrop = true;
        this.panel2.Controls.Add(this.emptyImage2);
        this.panel2.Controls.Add(this.obrazek2);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel2.Location = new System.Drawing.Point(3, 16);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(309, 298);
        this.panel2.TabIndex = 5;
        this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(panel2_DragDrop);
        this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(panel2_DragEnter);
        // 
        // panel3
        // 
        this.panel3.AllowDrop = true;
        this.panel3.Controls.Add(this.emptyImage3);
        this.panel3.Controls.Add(this.obrazek3);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel3.Location = new System.Drawing.Point(3, 16);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(47, 298);
        this.panel3.TabIndex = 5;
        this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(panel3_DragDrop);
        this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(panel3_DragEnter);
        // 
        // panel4
        // 
        this.panel4.AllowDrop = true;
        this.panel4.Controls.Add(this.emptyImage4);
        this.panel4.Controls.Add(this.obrazek4);
        this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel4.Location = new System.Drawing.Point(3, 16);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(144, 136);
        this.panel4.TabIndex = 5;
        this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(panel4_DragDrop);
        this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(panel4_DragEnter);
        // 
        // panel5
        // 
        this.panel5.AllowDrop = true;
        this.panel5.Controls.Add(this.emptyImage5);
        this.panel5.Controls.Add(this.obrazek5);
        this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel5.Location = new System.Drawing.Point(3, 16);
        this.panel5.Name = "panel5";
        this.panel5.Size = new System.Drawing.Size(144, 136);
        this.panel5.TabIndex = 5;
        this.panel5.DragDrop += new System.Windows.Forms.DragEventHandler(panel5_DragDrop);
        this.panel5.DragEnter += new System.Windows.Forms.DragEventHandler(panel5_DragEnter);
        // 
        // CommemorativeTokenForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.MediumAquamarine;
        this.ClientSize = new System.Drawing.Size(920, 645);
        this.Controls.Add(this.gbZiskano);
        this.Controls.Add(this.gbButtny);
        this.Controls.Add(this.gbZakladniInfo);
        this.Controls.Add(this.gbDetail2);
        this.Controls.Add(this.gbDetail1);
        this.Controls.Add(this.gbHrana);
        this.Controls.Add(this.splitContainer1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "UcelovaZnamka";
        this.ShowIcon = true;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Účelová známka / nouzová mince";
        this.Load += new System.EventHandler(CommemorativeTokenForm_Load);
        this.gbZiskano.ResumeLayout(false);
        this.gbZiskano.PerformLayout();
        this.layoutPanel.ResumeLayout(false);
        this.gbButtny.ResumeLayout(false);
        this.gbButtny.PerformLayout();
        this.gbZakladniInfo.ResumeLayout(false);
        this.gbZakladniInfo.PerformLayout();
        this.gbDetail2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).EndInit();
        this.gbDetail1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
        this.gbHrana.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.ResumeLayout(false);
        this.gbZnamkaLic.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
        this.gbZnamkaRub.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.emptyImage2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        this.panel4.ResumeLayout(false);
        this.panel5.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
}

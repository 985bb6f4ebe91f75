namespace Zenrilin
{
    partial class BadgeForm : CollectionForm
    {
	    /// <summary>
	    /// Required designer variable.
	    /// </summary>
	    private System.ComponentModel.IContainer components = null;

	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	    protected override void Dispose(bool disposing)
	    {
		    if (disposing && (components != null))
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
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zenrilin.BadgeForm));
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
		    this.txtPopis = new System.Windows.Forms.TextBox();
		    this.txtBarva = new System.Windows.Forms.TextBox();
		    this.lblBarva = new System.Windows.Forms.Label();
		    this.txtUlozeni = new System.Windows.Forms.TextBox();
		    this.lblUlozeni = new System.Windows.Forms.Label();
		    this.chkCislovano = new System.Windows.Forms.CheckBox();
		    this.txtRub = new System.Windows.Forms.TextBox();
		    this.lblRub = new System.Windows.Forms.Label();
		    this.lblLic = new System.Windows.Forms.Label();
		    this.txtLic = new System.Windows.Forms.TextBox();
		    this.lblTvar = new System.Windows.Forms.Label();
		    this.txtTvar = new System.Windows.Forms.TextBox();
		    this.lblMilimetruSirka = new System.Windows.Forms.Label();
		    this.txtSirka = new System.Windows.Forms.TextBox();
		    this.lblSirka = new System.Windows.Forms.Label();
		    this.lblTyp = new System.Windows.Forms.Label();
		    this.txtTyp = new System.Windows.Forms.TextBox();
		    this.txtVyrobce = new System.Windows.Forms.TextBox();
		    this.lblVyrobce = new System.Windows.Forms.Label();
		    this.txtKatalogCislo = new System.Windows.Forms.TextBox();
		    this.lblKatalogCislo = new System.Windows.Forms.Label();
		    this.txtEvidCislo = new System.Windows.Forms.TextBox();
		    this.txtVzacnost = new System.Windows.Forms.TextBox();
		    this.lblEvidCislo = new System.Windows.Forms.Label();
		    this.lblVzacnost = new System.Windows.Forms.Label();
		    this.txtVyrobenoKusu = new System.Windows.Forms.TextBox();
		    this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
		    this.txtLetopocet = new System.Windows.Forms.TextBox();
		    this.lblPoznamkaDetail = new System.Windows.Forms.Label();
		    this.lblVyrobenoKusu = new System.Windows.Forms.Label();
		    this.lblLetopocet = new System.Windows.Forms.Label();
		    this.lblMilimetruVyska = new System.Windows.Forms.Label();
		    this.lblCena = new System.Windows.Forms.Label();
		    this.txtLiteratura = new System.Windows.Forms.TextBox();
		    this.txtCena = new System.Windows.Forms.TextBox();
		    this.lblLiteratura = new System.Windows.Forms.Label();
		    this.txtCislovano = new System.Windows.Forms.TextBox();
		    this.lblAutor = new System.Windows.Forms.Label();
		    this.lblStat = new System.Windows.Forms.Label();
		    this.txtAutor = new System.Windows.Forms.TextBox();
		    this.txtStat = new System.Windows.Forms.TextBox();
		    this.lblGramu = new System.Windows.Forms.Label();
		    this.txtMaterial = new System.Windows.Forms.TextBox();
		    this.lblHmotnost = new System.Windows.Forms.Label();
		    this.lblMaterial = new System.Windows.Forms.Label();
		    this.txtHmotnost = new System.Windows.Forms.TextBox();
		    this.txtVyska = new System.Windows.Forms.TextBox();
		    this.lblVyska = new System.Windows.Forms.Label();
		    this.lblPopis = new System.Windows.Forms.Label();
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
		    this.gbDetail2 = new System.Windows.Forms.GroupBox();
		    this.emptyPicture3 = new System.Windows.Forms.PictureBox();
		    this.obrazek3 = new System.Windows.Forms.PictureBox();
		    this.gbDetail1 = new System.Windows.Forms.GroupBox();
		    this.emptyPicture4 = new System.Windows.Forms.PictureBox();
		    this.obrazek4 = new System.Windows.Forms.PictureBox();
		    this.splitContainer1 = new System.Windows.Forms.SplitContainer();
		    this.gbLic = new System.Windows.Forms.GroupBox();
		    this.panel1 = new System.Windows.Forms.Panel();
		    this.emptyPicture1 = new System.Windows.Forms.PictureBox();
		    this.obrazek1 = new System.Windows.Forms.PictureBox();
		    this.gbRub = new System.Windows.Forms.GroupBox();
		    this.panel2 = new System.Windows.Forms.Panel();
		    this.emptyPicture2 = new System.Windows.Forms.PictureBox();
		    this.obrazek2 = new System.Windows.Forms.PictureBox();
		    this.panel3 = new System.Windows.Forms.Panel();
		    this.panel4 = new System.Windows.Forms.Panel();
		    this.gbZiskano.SuspendLayout();
		    this.layoutPanel.SuspendLayout();
		    this.gbZakladniInfo.SuspendLayout();
		    this.gbButtny.SuspendLayout();
		    this.gbDetail2.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.emptyPicture3)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
		    this.gbDetail1.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.emptyPicture4)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
		    this.splitContainer1.Panel1.SuspendLayout();
		    this.splitContainer1.Panel2.SuspendLayout();
		    this.splitContainer1.SuspendLayout();
		    this.gbLic.SuspendLayout();
		    this.panel1.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.emptyPicture1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
		    this.gbRub.SuspendLayout();
		    this.panel2.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.emptyPicture2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
		    this.panel3.SuspendLayout();
		    this.panel4.SuspendLayout();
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
		    this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
		    this.gbZiskano.Location = new System.Drawing.Point(679, 337);
		    this.gbZiskano.Name = "gbZiskano";
		    this.gbZiskano.Size = new System.Drawing.Size(226, 162);
		    this.gbZiskano.TabIndex = 114;
		    this.gbZiskano.TabStop = false;
		    this.gbZiskano.Text = "Získáno";
		    // 
		    // txtProdejniCena
		    // 
		    this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
		    this.txtProdejniCena.Location = new System.Drawing.Point(57, 136);
		    this.txtProdejniCena.MaxLength = 30;
		    this.txtProdejniCena.Name = "txtProdejniCena";
		    this.txtProdejniCena.Size = new System.Drawing.Size(78, 20);
		    this.txtProdejniCena.TabIndex = 6;
		    // 
		    // txtAktualniCena
		    // 
		    this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
		    this.txtAktualniCena.Location = new System.Drawing.Point(139, 113);
		    this.txtAktualniCena.MaxLength = 30;
		    this.txtAktualniCena.Name = "txtAktualniCena";
		    this.txtAktualniCena.Size = new System.Drawing.Size(79, 20);
		    this.txtAktualniCena.TabIndex = 5;
		    // 
		    // lblStavZiskano
		    // 
		    this.lblStavZiskano.AutoSize = true;
		    this.lblStavZiskano.Location = new System.Drawing.Point(4, 93);
		    this.lblStavZiskano.Name = "lblStavZiskano";
		    this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
		    this.lblStavZiskano.TabIndex = 209;
		    this.lblStavZiskano.Text = "Stav";
		    // 
		    // txtZiskanoStav
		    // 
		    this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
		    this.txtZiskanoStav.Location = new System.Drawing.Point(57, 90);
		    this.txtZiskanoStav.MaxLength = 30;
		    this.txtZiskanoStav.Name = "txtZiskanoStav";
		    this.txtZiskanoStav.Size = new System.Drawing.Size(161, 20);
		    this.txtZiskanoStav.TabIndex = 3;

		    // 
		    // layoutPanel
		    // 
		    this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
		    this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
		    this.layoutPanel.Location = new System.Drawing.Point(57, 17);
		    this.layoutPanel.Name = "layoutPanel";
		    this.layoutPanel.Size = new System.Drawing.Size(161, 27);
		    this.layoutPanel.TabIndex = 1;
		    // 
		    // dateZiskanoKdy
		    // 
		    this.dateZiskanoKdy.Location = new System.Drawing.Point(4, 3);
		    this.dateZiskanoKdy.Name = "dateZiskanoKdy";
		    this.dateZiskanoKdy.ShowCheckBox = true;
		    this.dateZiskanoKdy.Size = new System.Drawing.Size(154, 20);
		    this.dateZiskanoKdy.TabIndex = 1;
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
		    // txtZiskanoKde
		    // 
		    this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
		    this.txtZiskanoKde.Location = new System.Drawing.Point(57, 49);
		    this.txtZiskanoKde.MaxLength = 150;
		    this.txtZiskanoKde.Multiline = true;
		    this.txtZiskanoKde.Name = "txtZiskanoKde";
		    this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		    this.txtZiskanoKde.Size = new System.Drawing.Size(161, 38);
		    this.txtZiskanoKde.TabIndex = 2;
		    // 
		    // lblKdeZiskano
		    // 
		    this.lblKdeZiskano.AutoSize = true;
		    this.lblKdeZiskano.Location = new System.Drawing.Point(4, 52);
		    this.lblKdeZiskano.Name = "lblKdeZiskano";
		    this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
		    this.lblKdeZiskano.TabIndex = 207;
		    this.lblKdeZiskano.Text = "Kde";
		    // 
		    // lblCenaZiskano
		    // 
		    this.lblCenaZiskano.AutoSize = true;
		    this.lblCenaZiskano.Location = new System.Drawing.Point(4, 116);
		    this.lblCenaZiskano.Name = "lblCenaZiskano";
		    this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
		    this.lblCenaZiskano.TabIndex = 204;
		    this.lblCenaZiskano.Text = "Ceny";
		    // 
		    // txtZiskanoCena
		    // 
		    this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
		    this.txtZiskanoCena.Location = new System.Drawing.Point(57, 113);
		    this.txtZiskanoCena.MaxLength = 30;
		    this.txtZiskanoCena.Name = "txtZiskanoCena";
		    this.txtZiskanoCena.Size = new System.Drawing.Size(78, 20);
		    this.txtZiskanoCena.TabIndex = 4;
		    // 
		    // gbZakladniInfo
		    // 
		    this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			    | System.Windows.Forms.AnchorStyles.Right)));
		    this.gbZakladniInfo.Controls.Add(this.txtPopis);
		    this.gbZakladniInfo.Controls.Add(this.txtBarva);
		    this.gbZakladniInfo.Controls.Add(this.lblBarva);
		    this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
		    this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
		    this.gbZakladniInfo.Controls.Add(this.chkCislovano);
		    this.gbZakladniInfo.Controls.Add(this.txtRub);
		    this.gbZakladniInfo.Controls.Add(this.lblRub);
		    this.gbZakladniInfo.Controls.Add(this.lblLic);
		    this.gbZakladniInfo.Controls.Add(this.txtLic);
		    this.gbZakladniInfo.Controls.Add(this.lblTvar);
		    this.gbZakladniInfo.Controls.Add(this.txtTvar);
		    this.gbZakladniInfo.Controls.Add(this.lblMilimetruSirka);
		    this.gbZakladniInfo.Controls.Add(this.txtSirka);
		    this.gbZakladniInfo.Controls.Add(this.lblSirka);
		    this.gbZakladniInfo.Controls.Add(this.lblTyp);
		    this.gbZakladniInfo.Controls.Add(this.txtTyp);
		    this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
		    this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
		    this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
		    this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
		    this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
		    this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
		    this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
		    this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
		    this.gbZakladniInfo.Controls.Add(this.txtVyrobenoKusu);
		    this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
		    this.gbZakladniInfo.Controls.Add(this.txtLetopocet);
		    this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
		    this.gbZakladniInfo.Controls.Add(this.lblVyrobenoKusu);
		    this.gbZakladniInfo.Controls.Add(this.lblLetopocet);
		    this.gbZakladniInfo.Controls.Add(this.lblMilimetruVyska);
		    this.gbZakladniInfo.Controls.Add(this.lblCena);
		    this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
		    this.gbZakladniInfo.Controls.Add(this.txtCena);
		    this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
		    this.gbZakladniInfo.Controls.Add(this.txtCislovano);
		    this.gbZakladniInfo.Controls.Add(this.lblAutor);
		    this.gbZakladniInfo.Controls.Add(this.lblStat);
		    this.gbZakladniInfo.Controls.Add(this.txtAutor);
		    this.gbZakladniInfo.Controls.Add(this.txtStat);
		    this.gbZakladniInfo.Controls.Add(this.lblGramu);
		    this.gbZakladniInfo.Controls.Add(this.txtMaterial);
		    this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
		    this.gbZakladniInfo.Controls.Add(this.lblMaterial);
		    this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
		    this.gbZakladniInfo.Controls.Add(this.txtVyska);
		    this.gbZakladniInfo.Controls.Add(this.lblVyska);
		    this.gbZakladniInfo.Controls.Add(this.lblPopis);
		    this.gbZakladniInfo.Location = new System.Drawing.Point(15, 337);
		    this.gbZakladniInfo.Name = "gbZakladniInfo";
		    this.gbZakladniInfo.Size = new System.Drawing.Size(649, 299);
		    this.gbZakladniInfo.TabIndex = 111;
		    this.gbZakladniInfo.TabStop = false;
		    this.gbZakladniInfo.Text = "Základní informace";
		    // 
		    // txtPopis
		    // 
		    this.txtPopis.BackColor = System.Drawing.Color.LightCyan;
		    this.txtPopis.Location = new System.Drawing.Point(72, 13);
		    this.txtPopis.MaxLength = 100;
		    this.txtPopis.Name = "txtPopis";
		    this.txtPopis.Size = new System.Drawing.Size(235, 20);
		    this.txtPopis.TabIndex = 1;
		    this.txtPopis.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
		    // 
		    // txtBarva
		    // 
		    this.txtBarva.BackColor = System.Drawing.Color.LightCyan;
		    this.txtBarva.Location = new System.Drawing.Point(399, 82);
		    this.txtBarva.MaxLength = 50;
		    this.txtBarva.Name = "txtBarva";
		    this.txtBarva.Size = new System.Drawing.Size(235, 20);
		    this.txtBarva.TabIndex = 9;
		    // 
		    // lblBarva
		    // 
		    this.lblBarva.AutoSize = true;
		    this.lblBarva.Location = new System.Drawing.Point(310, 86);
		    this.lblBarva.Name = "lblBarva";
		    this.lblBarva.Size = new System.Drawing.Size(35, 13);
		    this.lblBarva.TabIndex = 221;
		    this.lblBarva.Text = "Barva";
		    // 
		    // txtUlozeni
		    // 
		    this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
		    this.txtUlozeni.Location = new System.Drawing.Point(496, 224);
		    this.txtUlozeni.MaxLength = 120;
		    this.txtUlozeni.Name = "txtUlozeni";
		    this.txtUlozeni.Size = new System.Drawing.Size(138, 20);
		    this.txtUlozeni.TabIndex = 23;
		    // 
		    // lblUlozeni
		    // 
		    this.lblUlozeni.AutoSize = true;
		    this.lblUlozeni.Location = new System.Drawing.Point(431, 228);
		    this.lblUlozeni.Name = "lblUlozeni";
		    this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
		    this.lblUlozeni.TabIndex = 219;
		    this.lblUlozeni.Text = "Uložení";
		    // 
		    // chkCislovano
		    // 
		    this.chkCislovano.AutoSize = true;
		    this.chkCislovano.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		    this.chkCislovano.Location = new System.Drawing.Point(5, 130);
		    this.chkCislovano.Name = "chkCislovano";
		    this.chkCislovano.Size = new System.Drawing.Size(77, 17);
		    this.chkCislovano.TabIndex = 12;
		    this.chkCislovano.Text = "Číslováno ";
		    this.chkCislovano.UseVisualStyleBackColor = true;
		    // 
		    // txtRub
		    // 
		    this.txtRub.BackColor = System.Drawing.Color.LightCyan;
		    this.txtRub.Location = new System.Drawing.Point(399, 105);
		    this.txtRub.MaxLength = 100;
		    this.txtRub.Name = "txtRub";
		    this.txtRub.Size = new System.Drawing.Size(235, 20);
		    this.txtRub.TabIndex = 11;
		    // 
		    // lblRub
		    // 
		    this.lblRub.AutoSize = true;
		    this.lblRub.Location = new System.Drawing.Point(310, 108);
		    this.lblRub.Name = "lblRub";
		    this.lblRub.Size = new System.Drawing.Size(27, 13);
		    this.lblRub.TabIndex = 214;
		    this.lblRub.Text = "Rub";
		    // 
		    // lblLic
		    // 
		    this.lblLic.AutoSize = true;
		    this.lblLic.Location = new System.Drawing.Point(5, 108);
		    this.lblLic.Name = "lblLic";
		    this.lblLic.Size = new System.Drawing.Size(23, 13);
		    this.lblLic.TabIndex = 213;
		    this.lblLic.Text = "Líc";
		    // 
		    // txtLic
		    // 
		    this.txtLic.BackColor = System.Drawing.Color.LightCyan;
		    this.txtLic.Location = new System.Drawing.Point(72, 105);
		    this.txtLic.MaxLength = 100;
		    this.txtLic.Name = "txtLic";
		    this.txtLic.Size = new System.Drawing.Size(235, 20);
		    this.txtLic.TabIndex = 10;
		    // 
		    // lblTvar
		    // 
		    this.lblTvar.AutoSize = true;
		    this.lblTvar.Location = new System.Drawing.Point(5, 86);
		    this.lblTvar.Name = "lblTvar";
		    this.lblTvar.Size = new System.Drawing.Size(29, 13);
		    this.lblTvar.TabIndex = 210;
		    this.lblTvar.Text = "Tvar";
		    // 
		    // txtTvar
		    // 
		    this.txtTvar.BackColor = System.Drawing.Color.LightCyan;
		    this.txtTvar.Location = new System.Drawing.Point(72, 82);
		    this.txtTvar.MaxLength = 150;
		    this.txtTvar.Name = "txtTvar";
		    this.txtTvar.Size = new System.Drawing.Size(235, 20);
		    this.txtTvar.TabIndex = 8;
		    // 
		    // lblMilimetruSirka
		    // 
		    this.lblMilimetruSirka.AutoSize = true;
		    this.lblMilimetruSirka.Location = new System.Drawing.Point(408, 63);
		    this.lblMilimetruSirka.Name = "lblMilimetruSirka";
		    this.lblMilimetruSirka.Size = new System.Drawing.Size(23, 13);
		    this.lblMilimetruSirka.TabIndex = 208;
		    this.lblMilimetruSirka.Text = "mm";
		    // 
		    // txtSirka
		    // 
		    this.txtSirka.BackColor = System.Drawing.Color.LightCyan;
		    this.txtSirka.Location = new System.Drawing.Point(280, 59);
		    this.txtSirka.MaxLength = 30;
		    this.txtSirka.Name = "txtSirka";
		    this.txtSirka.Size = new System.Drawing.Size(124, 20);
		    this.txtSirka.TabIndex = 6;
		    // 
		    // lblSirka
		    // 
		    this.lblSirka.AutoSize = true;
		    this.lblSirka.Location = new System.Drawing.Point(224, 63);
		    this.lblSirka.Name = "lblSirka";
		    this.lblSirka.Size = new System.Drawing.Size(34, 13);
		    this.lblSirka.TabIndex = 207;
		    this.lblSirka.Text = "Šířka";
		    // 
		    // lblTyp
		    // 
		    this.lblTyp.AutoSize = true;
		    this.lblTyp.Location = new System.Drawing.Point(310, 18);
		    this.lblTyp.Name = "lblTyp";
		    this.lblTyp.Size = new System.Drawing.Size(25, 13);
		    this.lblTyp.TabIndex = 205;
		    this.lblTyp.Text = "Typ";
		    // 
		    // txtTyp
		    // 
		    this.txtTyp.BackColor = System.Drawing.Color.LightCyan;
		    this.txtTyp.Location = new System.Drawing.Point(399, 13);
		    this.txtTyp.MaxLength = 50;
		    this.txtTyp.Name = "txtTyp";
		    this.txtTyp.Size = new System.Drawing.Size(235, 20);
		    this.txtTyp.TabIndex = 2;
		    // 
		    // txtVyrobce
		    // 
		    this.txtVyrobce.BackColor = System.Drawing.Color.LightCyan;
		    this.txtVyrobce.Location = new System.Drawing.Point(72, 176);
		    this.txtVyrobce.MaxLength = 50;
		    this.txtVyrobce.Name = "txtVyrobce";
		    this.txtVyrobce.Size = new System.Drawing.Size(235, 20);
		    this.txtVyrobce.TabIndex = 17;
		    // 
		    // lblVyrobce
		    // 
		    this.lblVyrobce.AutoSize = true;
		    this.lblVyrobce.Location = new System.Drawing.Point(5, 180);
		    this.lblVyrobce.Name = "lblVyrobce";
		    this.lblVyrobce.Size = new System.Drawing.Size(46, 13);
		    this.lblVyrobce.TabIndex = 203;
		    this.lblVyrobce.Text = "Výrobce";
		    // 

		    // txtKatalogCislo
		    // 
		    this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
		    this.txtKatalogCislo.Location = new System.Drawing.Point(280, 224);
		    this.txtKatalogCislo.MaxLength = 50;
		    this.txtKatalogCislo.Name = "txtKatalogCislo";
		    this.txtKatalogCislo.Size = new System.Drawing.Size(124, 20);
		    this.txtKatalogCislo.TabIndex = 22;
		    this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
		    // 
		    // lblKatalogCislo
		    // 
		    this.lblKatalogCislo.AutoSize = true;
		    this.lblKatalogCislo.Location = new System.Drawing.Point(205, 228);
		    this.lblKatalogCislo.Name = "lblKatalogCislo";
		    this.lblKatalogCislo.Size = new System.Drawing.Size(72, 13);
		    this.lblKatalogCislo.TabIndex = 200;
		    this.lblKatalogCislo.Text = "Katalog. číslo";
		    // 
		    // txtEvidCislo
		    // 
		    this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
		    this.txtEvidCislo.Location = new System.Drawing.Point(72, 224);
		    this.txtEvidCislo.MaxLength = 50;
		    this.txtEvidCislo.Name = "txtEvidCislo";
		    this.txtEvidCislo.Size = new System.Drawing.Size(124, 20);
		    this.txtEvidCislo.TabIndex = 21;
		    this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
		    // 
		    // txtVzacnost
		    // 
		    this.txtVzacnost.BackColor = System.Drawing.Color.LightCyan;
		    this.txtVzacnost.Location = new System.Drawing.Point(399, 200);
		    this.txtVzacnost.MaxLength = 50;
		    this.txtVzacnost.Name = "txtVzacnost";
		    this.txtVzacnost.Size = new System.Drawing.Size(235, 20);
		    this.txtVzacnost.TabIndex = 20;
		    // 
		    // lblEvidCislo
		    // 
		    this.lblEvidCislo.AutoSize = true;
		    this.lblEvidCislo.Location = new System.Drawing.Point(5, 228);
		    this.lblEvidCislo.Name = "lblEvidCislo";
		    this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
		    this.lblEvidCislo.TabIndex = 180;
		    this.lblEvidCislo.Text = "Evid. číslo";
		    // 
		    // lblVzacnost
		    // 
		    this.lblVzacnost.AutoSize = true;
		    this.lblVzacnost.Location = new System.Drawing.Point(310, 205);
		    this.lblVzacnost.Name = "lblVzacnost";
		    this.lblVzacnost.Size = new System.Drawing.Size(51, 13);
		    this.lblVzacnost.TabIndex = 198;
		    this.lblVzacnost.Text = "Vzácnost";
		    // 
		    // txtVyrobenoKusu
		    // 
		    this.txtVyrobenoKusu.BackColor = System.Drawing.Color.LightCyan;
		    this.txtVyrobenoKusu.Location = new System.Drawing.Point(399, 176);
		    this.txtVyrobenoKusu.MaxLength = 50;
		    this.txtVyrobenoKusu.Name = "txtVyrobenoKusu";
		    this.txtVyrobenoKusu.Size = new System.Drawing.Size(235, 20);
		    this.txtVyrobenoKusu.TabIndex = 18;

		    // 
		    // txtPoznamkaDetail
		    // 
		    this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			    | System.Windows.Forms.AnchorStyles.Right)));
		    this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
		    this.txtPoznamkaDetail.Location = new System.Drawing.Point(72, 247);
		    this.txtPoznamkaDetail.MaxLength = 5000;
		    this.txtPoznamkaDetail.Multiline = true;
		    this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
		    this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		    this.txtPoznamkaDetail.Size = new System.Drawing.Size(562, 45);
		    this.txtPoznamkaDetail.TabIndex = 24;
		    this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
		    this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
		    this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
		    // 
		    // txtLetopocet
		    // 
		    this.txtLetopocet.BackColor = System.Drawing.Color.LightCyan;
		    this.txtLetopocet.Location = new System.Drawing.Point(399, 128);
		    this.txtLetopocet.MaxLength = 50;
		    this.txtLetopocet.Name = "txtLetopocet";
		    this.txtLetopocet.Size = new System.Drawing.Size(235, 20);
		    this.txtLetopocet.TabIndex = 14;
		    this.txtLetopocet.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
		    // 
		    // lblPoznamkaDetail
		    // 
		    this.lblPoznamkaDetail.Anchor = System.Windows.Forms.AnchorStyles.None;
		    this.lblPoznamkaDetail.AutoSize = true;
		    this.lblPoznamkaDetail.Location = new System.Drawing.Point(5, 250);
		    this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
		    this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
		    this.lblPoznamkaDetail.TabIndex = 175;
		    this.lblPoznamkaDetail.Text = "Poznámka";
		    // 
		    // lblVyrobenoKusu
		    // 
		    this.lblVyrobenoKusu.Location = new System.Drawing.Point(310, 173);
		    this.lblVyrobenoKusu.Name = "lblVyrobenoKusu";
		    this.lblVyrobenoKusu.Size = new System.Drawing.Size(78, 26);
		    this.lblVyrobenoKusu.TabIndex = 197;
		    this.lblVyrobenoKusu.Text = "Vyrobeno kusů";
		    this.lblVyrobenoKusu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // lblLetopocet
		    // 
		    this.lblLetopocet.AutoSize = true;
		    this.lblLetopocet.Location = new System.Drawing.Point(310, 131);
		    this.lblLetopocet.Name = "lblLetopocet";
		    this.lblLetopocet.Size = new System.Drawing.Size(55, 13);
		    this.lblLetopocet.TabIndex = 196;
		    this.lblLetopocet.Text = "Letopočet";
		    // 
		    // lblMilimetruVyska
		    // 
		    this.lblMilimetruVyska.AutoSize = true;
		    this.lblMilimetruVyska.Location = new System.Drawing.Point(196, 63);
		    this.lblMilimetruVyska.Name = "lblMilimetruVyska";
		    this.lblMilimetruVyska.Size = new System.Drawing.Size(23, 13);
		    this.lblMilimetruVyska.TabIndex = 192;
		    this.lblMilimetruVyska.Text = "mm";
		    // 
		    // lblCena
		    // 
		    this.lblCena.AutoSize = true;
		    this.lblCena.Location = new System.Drawing.Point(5, 205);
		    this.lblCena.Name = "lblCena";
		    this.lblCena.Size = new System.Drawing.Size(32, 13);
		    this.lblCena.TabIndex = 164;
		    this.lblCena.Text = "Cena";
		    // 
		    // txtLiteratura
		    // 
		    this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
		    this.txtLiteratura.Location = new System.Drawing.Point(399, 152);
		    this.txtLiteratura.MaxLength = 100;
		    this.txtLiteratura.Name = "txtLiteratura";
		    this.txtLiteratura.Size = new System.Drawing.Size(235, 20);
		    this.txtLiteratura.TabIndex = 16;
		    // 
		    // txtCena
		    // 
		    this.txtCena.BackColor = System.Drawing.Color.LightCyan;
		    this.txtCena.Location = new System.Drawing.Point(72, 200);
		    this.txtCena.MaxLength = 50;
		    this.txtCena.Name = "txtCena";
		    this.txtCena.Size = new System.Drawing.Size(235, 20);
		    this.txtCena.TabIndex = 19;
		    // 
		    // lblLiteratura
		    // 
		    this.lblLiteratura.AutoSize = true;
		    this.lblLiteratura.Location = new System.Drawing.Point(310, 155);
		    this.lblLiteratura.Name = "lblLiteratura";
		    this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
		    this.lblLiteratura.TabIndex = 191;
		    this.lblLiteratura.Text = "Literatura";
		    // 
		    // txtCislovano
		    // 
		    this.txtCislovano.BackColor = System.Drawing.Color.LightCyan;
		    this.txtCislovano.Location = new System.Drawing.Point(98, 128);
		    this.txtCislovano.MaxLength = 50;
		    this.txtCislovano.Name = "txtCislovano";
		    this.txtCislovano.Size = new System.Drawing.Size(209, 20);
		    this.txtCislovano.TabIndex = 13;
		    // 
		    // lblAutor
		    // 
		    this.lblAutor.AutoSize = true;
		    this.lblAutor.Location = new System.Drawing.Point(5, 155);
		    this.lblAutor.Name = "lblAutor";
		    this.lblAutor.Size = new System.Drawing.Size(32, 13);
		    this.lblAutor.TabIndex = 187;
		    this.lblAutor.Text = "Autor";
		    // 
		    // lblStat
		    // 
		    this.lblStat.AutoSize = true;
		    this.lblStat.Location = new System.Drawing.Point(5, 41);
		    this.lblStat.Name = "lblStat";
		    this.lblStat.Size = new System.Drawing.Size(26, 13);
		    this.lblStat.TabIndex = 169;
		    this.lblStat.Text = "Stát";
		    // 
		    // txtAutor
		    // 
		    this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
		    this.txtAutor.Location = new System.Drawing.Point(72, 152);
		    this.txtAutor.MaxLength = 100;
		    this.txtAutor.Name = "txtAutor";
		    this.txtAutor.Size = new System.Drawing.Size(235, 20);
		    this.txtAutor.TabIndex = 15;
		    // 
		    // txtStat
		    // 
		    this.txtStat.BackColor = System.Drawing.Color.LightCyan;
		    this.txtStat.Location = new System.Drawing.Point(72, 36);
		    this.txtStat.MaxLength = 50;
		    this.txtStat.Name = "txtStat";
		    this.txtStat.Size = new System.Drawing.Size(235, 20);
		    this.txtStat.TabIndex = 3;
		    // 
		    // lblGramu
		    // 
		    this.lblGramu.AutoSize = true;
		    this.lblGramu.Location = new System.Drawing.Point(624, 64);
		    this.lblGramu.Name = "lblGramu";
		    this.lblGramu.Size = new System.Drawing.Size(13, 13);
		    this.lblGramu.TabIndex = 185;
		    this.lblGramu.Text = "g";
		    // 
		    // txtMaterial
		    // 
		    this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
		    this.txtMaterial.Location = new System.Drawing.Point(399, 36);
		    this.txtMaterial.MaxLength = 50;
		    this.txtMaterial.Name = "txtMaterial";
		    this.txtMaterial.Size = new System.Drawing.Size(235, 20);
		    this.txtMaterial.TabIndex = 4;
		    // 
		    // lblHmotnost
		    // 
		    this.lblHmotnost.AutoSize = true;
		    this.lblHmotnost.Location = new System.Drawing.Point(431, 63);
		    this.lblHmotnost.Name = "lblHmotnost";
		    this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
		    this.lblHmotnost.TabIndex = 184;
		    this.lblHmotnost.Text = "Hmotnost";
		    // 
		    // lblMaterial
		    // 
		    this.lblMaterial.AutoSize = true;
		    this.lblMaterial.Location = new System.Drawing.Point(310, 41);
		    this.lblMaterial.Name = "lblMaterial";
		    this.lblMaterial.Size = new System.Drawing.Size(44, 13);
		    this.lblMaterial.TabIndex = 180;
		    this.lblMaterial.Text = "Materiál";
		    // 
		    // txtHmotnost
		    // 
		    this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
		    this.txtHmotnost.Location = new System.Drawing.Point(496, 59);
		    this.txtHmotnost.MaxLength = 30;
		    this.txtHmotnost.Name = "txtHmotnost";
		    this.txtHmotnost.Size = new System.Drawing.Size(124, 20);
		    this.txtHmotnost.TabIndex = 7;
		    // 
		    // txtVyska
		    // 
		    this.txtVyska.BackColor = System.Drawing.Color.LightCyan;
		    this.txtVyska.Location = new System.Drawing.Point(72, 59);
		    this.txtVyska.MaxLength = 30;
		    this.txtVyska.Name = "txtVyska";
		    this.txtVyska.Size = new System.Drawing.Size(124, 20);
		    this.txtVyska.TabIndex = 5;
		    // 
		    // lblVyska
		    // 
		    this.lblVyska.AutoSize = true;
		    this.lblVyska.Location = new System.Drawing.Point(5, 63);
		    this.lblVyska.Name = "lblVyska";
		    this.lblVyska.Size = new System.Drawing.Size(36, 13);
		    this.lblVyska.TabIndex = 182;
		    this.lblVyska.Text = "Výška";
		    // 
		    // lblPopis
		    // 
		    this.lblPopis.AutoSize = true;
		    this.lblPopis.Location = new System.Drawing.Point(5, 18);
		    this.lblPopis.Name = "lblPopis";
		    this.lblPopis.Size = new System.Drawing.Size(33, 13);
		    this.lblPopis.TabIndex = 178;
		    this.lblPopis.Text = "Popis";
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
		    this.gbButtny.Location = new System.Drawing.Point(679, 499);
		    this.gbButtny.Name = "gbButtny";
		    this.gbButtny.Size = new System.Drawing.Size(226, 137);
		    this.gbButtny.TabIndex = 113;
		    this.gbButtny.TabStop = false;
		    // 
		    // butDokumenty
		    // 
		    this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
		    this.butDokumenty.Enabled = false;
		    this.butDokumenty.Location = new System.Drawing.Point(118, 64);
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
		    this.butFotografie.Location = new System.Drawing.Point(18, 64);
		    this.butFotografie.Name = "butFotografie";
		    this.butFotografie.Size = new System.Drawing.Size(90, 23);
		    this.butFotografie.TabIndex = 7;
		    this.butFotografie.Text = "Fotografie";
		    this.butFotografie.UseVisualStyleBackColor = false;
		    this.butFotografie.Click += new System.EventHandler(this.butFotografie_Click);
		    // 
		    // chkNetisknout
		    // 
		    this.chkNetisknout.Location = new System.Drawing.Point(19, 11);
		    this.chkNetisknout.Name = "chkNetisknout";
		    this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
		    this.chkNetisknout.TabIndex = 1;
		    this.chkNetisknout.Text = "Netisknout";
		    this.chkNetisknout.UseVisualStyleBackColor = true;
		    // 
		    // chkMimoSbirku
		    // 
		    this.chkMimoSbirku.Location = new System.Drawing.Point(120, 11);
		    this.chkMimoSbirku.Name = "chkMimoSbirku";
		    this.chkMimoSbirku.Size = new System.Drawing.Size(99, 15);
		    this.chkMimoSbirku.TabIndex = 2;
		    this.chkMimoSbirku.Text = "Mimo sbírku";
		    this.chkMimoSbirku.UseVisualStyleBackColor = true;
		    // 
		    // butPresunout
		    // 
		    this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
		    this.butPresunout.Location = new System.Drawing.Point(118, 41);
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
		    this.butCeny.Location = new System.Drawing.Point(18, 87);
		    this.butCeny.Name = "butCeny";
		    this.butCeny.Size = new System.Drawing.Size(90, 23);
		    this.butCeny.TabIndex = 9;
		    this.butCeny.Text = "Ceny";
		    this.butCeny.UseVisualStyleBackColor = false;
		    this.butCeny.Click += new System.EventHandler(this.butCeny_Click);
		    // 
		    // chkUzavreno
		    // 
		    this.chkUzavreno.AutoSize = true;
		    this.chkUzavreno.Location = new System.Drawing.Point(19, 25);
		    this.chkUzavreno.Name = "chkUzavreno";
		    this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
		    this.chkUzavreno.TabIndex = 3;
		    this.chkUzavreno.Text = "Uzavřeno";
		    this.chkUzavreno.UseVisualStyleBackColor = true;
		    // 
		    // chkSmazano
		    // 
		    this.chkSmazano.AutoSize = true;
		    this.chkSmazano.Location = new System.Drawing.Point(120, 25);
		    this.chkSmazano.Name = "chkSmazano";
		    this.chkSmazano.Size = new System.Drawing.Size(70, 17);
		    this.chkSmazano.TabIndex = 4;
		    this.chkSmazano.Text = "Smazáno";
		    this.chkSmazano.UseVisualStyleBackColor = true;
		    // 
		    // butKopirovat
		    // 
		    this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
		    this.butKopirovat.Location = new System.Drawing.Point(18, 41);
		    this.butKopirovat.Name = "butKopirovat";
		    this.butKopirovat.Size = new System.Drawing.Size(90, 23);
		    this.butKopirovat.TabIndex = 5;
		    this.butKopirovat.Text = "Kopírovat";
		    this.butKopirovat.UseVisualStyleBackColor = false;
		    this.butKopirovat.Click += new System.EventHandler(this.butKopirovat_Click);

		    // 
		    // butUlozit
		    // 
		    this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
		    this.butUlozit.Location = new System.Drawing.Point(118, 87);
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
		    this.butUlozitAZavrit.Location = new System.Drawing.Point(18, 110);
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
		    this.butZavrit.Location = new System.Drawing.Point(118, 110);
		    this.butZavrit.Name = "butZavrit";
		    this.butZavrit.Size = new System.Drawing.Size(90, 23);
		    this.butZavrit.TabIndex = 12;
		    this.butZavrit.Text = "Zavřít";
		    this.butZavrit.UseVisualStyleBackColor = false;
		    this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);

		    // 
		    // gbDetail2
		    // 
		    this.gbDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.gbDetail2.Controls.Add(this.panel3);
		    this.gbDetail2.Location = new System.Drawing.Point(681, 2);
		    this.gbDetail2.Name = "gbDetail2";
		    this.gbDetail2.Size = new System.Drawing.Size(226, 155);
		    this.gbDetail2.TabIndex = 108;
		    this.gbDetail2.TabStop = false;
		    this.gbDetail2.Text = "Detail";
		    // 
		    // emptyPicture3
		    // 
		    this.emptyPicture3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			    | System.Windows.Forms.AnchorStyles.Left) 
			    | System.Windows.Forms.AnchorStyles.Right)));
		    this.emptyPicture3.Location = new System.Drawing.Point(3, 0);
		    this.emptyPicture3.Name = "emptyPicture3";
		    this.emptyPicture3.Size = new System.Drawing.Size(214, 133);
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
		    this.obrazek3.Size = new System.Drawing.Size(214, 133);
		    this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		    this.obrazek3.TabIndex = 3;
		    this.obrazek3.TabStop = false;
		    // 
		    // gbDetail1
		    // 
		    this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		    this.gbDetail1.Controls.Add(this.panel4);
		    this.gbDetail1.Location = new System.Drawing.Point(681, 162);
		    this.gbDetail1.Name = "gbDetail1";
		    this.gbDetail1.Size = new System.Drawing.Size(226, 155);
		    this.gbDetail1.TabIndex = 109;
		    this.gbDetail1.TabStop = false;
		    this.gbDetail1.Text = "Detail";
		    // 
		    // emptyPicture4
		    // 
		    this.emptyPicture4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			    | System.Windows.Forms.AnchorStyles.Left) 
			    | System.Windows.Forms.AnchorStyles.Right)));
		    this.emptyPicture4.Location = new System.Drawing.Point(3, 0);
		    this.emptyPicture4.Name = "emptyPicture4";
		    this.emptyPicture4.Size = new System.Drawing.Size(214, 133);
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
		    this.obrazek4.Size = new System.Drawing.Size(214, 133);
		    this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		    this.obrazek4.TabIndex = 3;
		    this.obrazek4.TabStop = false;
		    // 
		    // splitContainer1
		    // 
		    this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			    | System.Windows.Forms.AnchorStyles.Left) 
			    | System.Windows.Forms.AnchorStyles.Right)));
		    this.splitContainer1.Location = new System.Drawing.Point(13, 3);
		    this.splitContainer1.Name = "splitContainer1";
		    // 
		    // splitContainer1.Panel1
		    // 
		    this.splitContainer1.Panel1.Controls.Add(this.gbLic);
		    // 
		    // splitContainer1.Panel2
		    // 
		    this.splitContainer1.Panel2.Controls.Add(this.gbRub);
		    this.splitContainer1.Size = new System.Drawing.Size(660, 332);
		    this.splitContainer1.SplitterDistance = 330;
		    this.splitContainer1.TabIndex = 110;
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
		    this.gbLic.Size = new System.Drawing.Size(318, 317);
		    this.gbLic.TabIndex = 4;
		    this.gbLic.TabStop = false;
		    this.gbLic.Text = "Líc";
		    // 
		    // emptyPicture1
		    // 
		    this.emptyPicture1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			    | System.Windows.Forms.AnchorStyles.Left) 
			    | System.Windows.Forms.AnchorStyles.Right)));
		    this.emptyPicture1.Location = new System.Drawing.Point(3, 0);
		    this.emptyPicture1.Name = "emptyPicture1";
		    this.emptyPicture1.Size = new System.Drawing.Size(306, 295);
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
		    this.obrazek1.Size = new System.Drawing.Size(306, 295);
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
		    this.gbRub.Location = new System.Drawing.Point(5, -1);
		    this.gbRub.Name = "gbRub";
		    this.gbRub.Size = new System.Drawing.Size(312, 317);
		    this.gbRub.TabIndex = 5;
		    this.gbRub.TabStop = false;
		    this.gbRub.Text = "Rub";
		    // 
		    // emptyPicture2
		    // 
		    this.emptyPicture2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			    | System.Windows.Forms.AnchorStyles.Left) 
			    | System.Windows.Forms.AnchorStyles.Right)));
		    this.emptyPicture2.Location = new System.Drawing.Point(3, 0);
		    this.emptyPicture2.Name = "emptyPicture2";
		    this.emptyPicture2.Size = new System.Drawing.Size(300, 295);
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
		    this.obrazek2.Size = new System.Drawing.Size(300, 295);
		    this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		    this.obrazek2.TabIndex = 3;
		    this.obrazek2.TabStop = false;
		    // 
		    // panel1
		    // 
		    this.panel1.AllowDrop = true;
		    this.panel1.Controls.Add(this.emptyPicture1);
		    this.panel1.Controls.Add(this.obrazek1);
		    this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.panel1.Location = new System.Drawing.Point(3, 16);
		    this.panel1.Name = "panel1";
		    this.panel1.Size = new System.Drawing.Size(312, 298);
		    this.panel1.TabIndex = 4;
		    this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
		    this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
		    // 
		    // panel2
		    // 
		    this.panel2.AllowDrop = true;
		    this.panel2.Controls.Add(this.emptyPicture2);
		    this.panel2.Controls.Add(this.obrazek2);
		    this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.panel2.Location = new System.Drawing.Point(3, 16);
		    this.panel2.Name = "panel2";
		    this.panel2.Size = new System.Drawing.Size(306, 298);
		    this.panel2.TabIndex = 5;
		    this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
		    this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
		    // 
		    // panel3
		    // 
		    this.panel3.AllowDrop = true;
		    this.panel3.Controls.Add(this.emptyPicture3);
		    this.panel3.Controls.Add(this.obrazek3);
		    this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.panel3.Location = new System.Drawing.Point(3, 16);
		    this.panel3.Name = "panel3";
		    this.panel3.Size = new System.Drawing.Size(220, 136);
		    this.panel3.TabIndex = 5;
		    this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel3_DragDrop);
		    this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel3_DragEnter);
		    // 
		    // panel4
		    // 
		    this.panel4.AllowDrop = true;
		    this.panel4.Controls.Add(this.emptyPicture4);
		    this.panel4.Controls.Add(this.obrazek4);
		    this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.panel4.Location = new System.Drawing.Point(3, 16);
		    this.panel4.Name = "panel4";
		    this.panel4.Size = new System.Drawing.Size(220, 136);
		    this.panel4.TabIndex = 5;
		    this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel4_DragDrop);
		    this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel4_DragEnter);
		    // 
		    // BadgeForm
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.BackColor = System.Drawing.Color.MediumAquamarine;
		    this.ClientSize = new System.Drawing.Size(920, 645);
		    this.Controls.Add(this.gbZiskano);
		    this.Controls.Add(this.gbZakladniInfo);
		    this.Controls.Add(this.gbButtny);
		    this.Controls.Add(this.gbDetail2);
		    this.Controls.Add(this.gbDetail1);
		    this.Controls.Add(this.splitContainer1);
		    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.Name = "Odznak";
		    this.ShowIcon = true;
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		    this.Text = "Odznak";
		    this.Load += new System.EventHandler(this.BadgeForm_Load);
		    this.gbZiskano.ResumeLayout(false);
		    this.gbZiskano.PerformLayout();
		    this.layoutPanel.ResumeLayout(false);
		    this.gbZakladniInfo.ResumeLayout(false);
		    this.gbZakladniInfo.PerformLayout();
		    this.gbButtny.ResumeLayout(false);
		    this.gbButtny.PerformLayout();
		    this.gbDetail2.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.emptyPicture3)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
		    this.gbDetail1.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.emptyPicture4)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
		    this.splitContainer1.Panel1.ResumeLayout(false);
		    this.splitContainer1.Panel2.ResumeLayout(false);
		    this.splitContainer1.ResumeLayout(false);
		    this.gbLic.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.emptyPicture1)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
		    this.gbRub.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.emptyPicture2)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
		    this.panel1.ResumeLayout(false);
		    this.panel2.ResumeLayout(false);
		    this.panel3.ResumeLayout(false);
		    this.panel4.ResumeLayout(false);
		    this.ResumeLayout(false);

	    }
	    #endregion

	    private System.Windows.Forms.GroupBox gbDetail2;
	    private System.Windows.Forms.PictureBox emptyPicture3;
	    private System.Windows.Forms.PictureBox obrazek3;
	    private System.Windows.Forms.GroupBox gbDetail1;
	    private System.Windows.Forms.PictureBox emptyPicture4;
	    private System.Windows.Forms.PictureBox obrazek4;
	    private System.Windows.Forms.SplitContainer splitContainer1;
	    private System.Windows.Forms.GroupBox gbLic;
	    private System.Windows.Forms.PictureBox emptyPicture1;
	    private System.Windows.Forms.PictureBox obrazek1;
	    private System.Windows.Forms.GroupBox gbRub;
	    private System.Windows.Forms.PictureBox emptyPicture2;
	    private System.Windows.Forms.PictureBox obrazek2;
	    private System.Windows.Forms.GroupBox gbZakladniInfo;
	    private System.Windows.Forms.TextBox txtRub;
	    private System.Windows.Forms.Label lblRub;
	    private System.Windows.Forms.Label lblLic;
	    private System.Windows.Forms.TextBox txtLic;
	    private System.Windows.Forms.Label lblTvar;
	    private System.Windows.Forms.TextBox txtTvar;
	    private System.Windows.Forms.Label lblMilimetruSirka;
	    private System.Windows.Forms.TextBox txtSirka;
	    private System.Windows.Forms.Label lblSirka;
	    private System.Windows.Forms.Label lblTyp;
	    private System.Windows.Forms.TextBox txtTyp;
	    private System.Windows.Forms.TextBox txtVyrobce;
	    private System.Windows.Forms.Label lblVyrobce;
	    private System.Windows.Forms.TextBox txtKatalogCislo;
	    private System.Windows.Forms.Label lblKatalogCislo;
	    private System.Windows.Forms.TextBox txtEvidCislo;
	    private System.Windows.Forms.TextBox txtVzacnost;
	    private System.Windows.Forms.Label lblEvidCislo;
	    private System.Windows.Forms.Label lblVzacnost;
	    private System.Windows.Forms.TextBox txtVyrobenoKusu;
	    private System.Windows.Forms.TextBox txtPoznamkaDetail;
	    private System.Windows.Forms.TextBox txtLetopocet;
	    private System.Windows.Forms.Label lblPoznamkaDetail;
	    private System.Windows.Forms.Label lblVyrobenoKusu;
	    private System.Windows.Forms.Label lblLetopocet;
	    private System.Windows.Forms.Label lblMilimetruVyska;
	    private System.Windows.Forms.Label lblCena;
	    private System.Windows.Forms.TextBox txtLiteratura;
	    private System.Windows.Forms.TextBox txtCena;
	    private System.Windows.Forms.Label lblLiteratura;
	    private System.Windows.Forms.TextBox txtCislovano;
	    private System.Windows.Forms.Label lblAutor;
	    private System.Windows.Forms.Label lblStat;
	    private System.Windows.Forms.TextBox txtAutor;
	    private System.Windows.Forms.TextBox txtStat;
	    private System.Windows.Forms.Label lblPopis;
	    private System.Windows.Forms.TextBox txtPopis;
	    private System.Windows.Forms.Label lblGramu;
	    private System.Windows.Forms.TextBox txtMaterial;
	    private System.Windows.Forms.Label lblHmotnost;
	    private System.Windows.Forms.Label lblMaterial;
	    private System.Windows.Forms.TextBox txtHmotnost;
	    private System.Windows.Forms.TextBox txtVyska;
	    private System.Windows.Forms.Label lblVyska;
	    private System.Windows.Forms.GroupBox gbButtny;
	    private System.Windows.Forms.CheckBox chkUzavreno;
	    private System.Windows.Forms.CheckBox chkSmazano;
	    private System.Windows.Forms.Button butKopirovat;
	    private System.Windows.Forms.Button butUlozit;
	    private System.Windows.Forms.Button butUlozitAZavrit;
	    private System.Windows.Forms.Button butZavrit;
	    private System.Windows.Forms.CheckBox chkCislovano;
	    private System.Windows.Forms.Button butPresunout;
	    private System.Windows.Forms.Button butCeny;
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
	    private System.Windows.Forms.CheckBox chkMimoSbirku;
	    private System.Windows.Forms.CheckBox chkNetisknout;
	    private System.Windows.Forms.Button butDokumenty;
	    private System.Windows.Forms.Button butFotografie;
	    private System.Windows.Forms.TextBox txtUlozeni;
	    private System.Windows.Forms.Label lblUlozeni;
	    private System.Windows.Forms.TextBox txtBarva;
	    private System.Windows.Forms.Label lblBarva;
	    private System.Windows.Forms.Panel panel3;
	    private System.Windows.Forms.Panel panel4;
	    private System.Windows.Forms.Panel panel1;
	    private System.Windows.Forms.Panel panel2;
    }
}

using System;
using System.Windows.Forms;
using System.Drawing;

namespace Zenrilin
{
partial class MedalSaleForm
{
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) 
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedalSaleForm));
			this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
			this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
			this.lblKurz = new System.Windows.Forms.Label();
			this.txtKurz = new System.Windows.Forms.TextBox();
			this.txtKatalogCislo = new System.Windows.Forms.TextBox();
			this.txtMena = new System.Windows.Forms.TextBox();
			this.lblMena = new System.Windows.Forms.Label();
			this.lblVelkoObchodni = new System.Windows.Forms.Label();
			this.txtCenaZvyhodnena = new System.Windows.Forms.TextBox();
			this.txtCenaVelkoObchodni = new System.Windows.Forms.TextBox();
			this.lblStandardni = new System.Windows.Forms.Label();
			this.lblZvyhodnena = new System.Windows.Forms.Label();
			this.txtUlozeni = new System.Windows.Forms.TextBox();
			this.txtVyrobenoKusu = new System.Windows.Forms.TextBox();
			this.txtCenaStandardni = new System.Windows.Forms.TextBox();
			this.txtEvidCislo = new System.Windows.Forms.TextBox();
			this.txtPopis = new System.Windows.Forms.TextBox();
			this.txtLetopocet = new System.Windows.Forms.TextBox();
			this.lblLetopocet = new System.Windows.Forms.Label();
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
			this.lblAutor = new System.Windows.Forms.Label();
			this.txtAutor = new System.Windows.Forms.TextBox();
			this.txtMaterial = new System.Windows.Forms.TextBox();
			this.lblMaterial = new System.Windows.Forms.Label();
			this.lblPopis = new System.Windows.Forms.Label();
			this.lblEvidCislo = new System.Windows.Forms.Label();
			this.lblUlozeni = new System.Windows.Forms.Label();
			this.lblVyrobenoKusu = new System.Windows.Forms.Label();
			this.lblCeny = new System.Windows.Forms.Label();
			this.lblKatalogCislo = new System.Windows.Forms.Label();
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
			this.zastupnyObrazek1 = new System.Windows.Forms.PictureBox();
			this.obrazek1 = new System.Windows.Forms.PictureBox();
			this.gbRub = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.zastupnyObrazek2 = new System.Windows.Forms.PictureBox();
			this.obrazek2 = new System.Windows.Forms.PictureBox();
			this.gbSeznamZakazniku = new System.Windows.Forms.GroupBox();
			this.gridSeznamZakazniku = new System.Windows.Forms.DataGridView();
			this.Zakaznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ECZakaznika = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GuidZakaznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GuidPredmet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NazevSoubor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NazevKatalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NazevKapitola = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IDZakaznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gbStav = new System.Windows.Forms.GroupBox();
			this.txtVelkoObchodniCena = new System.Windows.Forms.TextBox();
			this.txtZvyhodnenaCena = new System.Windows.Forms.TextBox();
			this.lblZbyva = new System.Windows.Forms.Label();
			this.txtZbyva = new System.Windows.Forms.TextBox();
			this.lblDatumZiskani = new System.Windows.Forms.Label();
			this.txtZiskanoKde = new System.Windows.Forms.TextBox();
			this.lblKdeZiskano = new System.Windows.Forms.Label();
			this.lblProdano = new System.Windows.Forms.Label();
			this.txtStandardniCena = new System.Windows.Forms.TextBox();
			this.gbButtny = new System.Windows.Forms.GroupBox();
			this.butDokumenty = new System.Windows.Forms.Button();
			this.layoutPanel.SuspendLayout();
			this.gbZakladniInfo.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gbLic.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zastupnyObrazek1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
			this.gbRub.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zastupnyObrazek2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
			this.gbSeznamZakazniku.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSeznamZakazniku)).BeginInit();
			this.gbStav.SuspendLayout();
			this.gbButtny.SuspendLayout();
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
			// layoutPanel
			// 
			this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
			this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel.Location = new System.Drawing.Point(53, 13);
			this.layoutPanel.Name = "layoutPanel";
			this.layoutPanel.Size = new System.Drawing.Size(166, 27);
			this.layoutPanel.TabIndex = 1;
			// 
			// dateZiskanoKdy
			// 
			this.dateZiskanoKdy.Location = new System.Drawing.Point(5, 3);
			this.dateZiskanoKdy.Name = "dateZiskanoKdy";
			this.dateZiskanoKdy.ShowCheckBox = true;
			this.dateZiskanoKdy.Size = new System.Drawing.Size(158, 20);
			this.dateZiskanoKdy.TabIndex = 1;
			// 
			// gbZakladniInfo
			// 
			this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.gbZakladniInfo.Controls.Add(this.lblKurz);
			this.gbZakladniInfo.Controls.Add(this.txtKurz);
			this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
			this.gbZakladniInfo.Controls.Add(this.txtMena);
			this.gbZakladniInfo.Controls.Add(this.lblMena);
			this.gbZakladniInfo.Controls.Add(this.lblVelkoObchodni);
			this.gbZakladniInfo.Controls.Add(this.txtCenaZvyhodnena);
			this.gbZakladniInfo.Controls.Add(this.txtCenaVelkoObchodni);
			this.gbZakladniInfo.Controls.Add(this.lblStandardni);
			this.gbZakladniInfo.Controls.Add(this.lblZvyhodnena);
			this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
			this.gbZakladniInfo.Controls.Add(this.txtVyrobenoKusu);
			this.gbZakladniInfo.Controls.Add(this.txtCenaStandardni);
			this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
			this.gbZakladniInfo.Controls.Add(this.txtPopis);
			this.gbZakladniInfo.Controls.Add(this.txtLetopocet);
			this.gbZakladniInfo.Controls.Add(this.lblLetopocet);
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
			this.gbZakladniInfo.Controls.Add(this.lblAutor);
			this.gbZakladniInfo.Controls.Add(this.txtAutor);
			this.gbZakladniInfo.Controls.Add(this.txtMaterial);
			this.gbZakladniInfo.Controls.Add(this.lblMaterial);
			this.gbZakladniInfo.Controls.Add(this.lblPopis);
			this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
			this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
			this.gbZakladniInfo.Controls.Add(this.lblVyrobenoKusu);
			this.gbZakladniInfo.Controls.Add(this.lblCeny);
			this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
			this.gbZakladniInfo.Location = new System.Drawing.Point(12, 1);
			this.gbZakladniInfo.Name = "gbZakladniInfo";
			this.gbZakladniInfo.Size = new System.Drawing.Size(390, 637);
			this.gbZakladniInfo.TabIndex = 110;
			this.gbZakladniInfo.TabStop = false;
			this.gbZakladniInfo.Text = "Základní informace";
			// 
			// lblKurz
			// 
			this.lblKurz.AutoSize = true;
			this.lblKurz.Location = new System.Drawing.Point(232, 320);
			this.lblKurz.Name = "lblKurz";
			this.lblKurz.Size = new System.Drawing.Size(28, 13);
			this.lblKurz.TabIndex = 264;
			this.lblKurz.Text = "Kurz";
			this.lblKurz.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtKurz
			// 
			this.txtKurz.BackColor = System.Drawing.Color.LightCyan;
			this.txtKurz.Location = new System.Drawing.Point(267, 316);
			this.txtKurz.MaxLength = 20;
			this.txtKurz.Name = "txtKurz";
			this.txtKurz.Size = new System.Drawing.Size(113, 20);
			this.txtKurz.TabIndex = 16;
			this.txtKurz.TextChanged += new System.EventHandler(this.txtKurz_TextChanged);
			// 
			// txtKatalogCislo
			// 
			this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
			this.txtKatalogCislo.Location = new System.Drawing.Point(74, 371);
			this.txtKatalogCislo.MaxLength = 50;
			this.txtKatalogCislo.Name = "txtKatalogCislo";
			this.txtKatalogCislo.Size = new System.Drawing.Size(307, 20);
			this.txtKatalogCislo.TabIndex = 18;
			this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
			// 
			// txtMena
			// 
			this.txtMena.BackColor = System.Drawing.Color.LightCyan;
			this.txtMena.Location = new System.Drawing.Point(74, 316);
			this.txtMena.MaxLength = 50;
			this.txtMena.Name = "txtMena";
			this.txtMena.Size = new System.Drawing.Size(113, 20);
			this.txtMena.TabIndex = 15;
			// 
			// lblMena
			// 
			this.lblMena.AutoSize = true;
			this.lblMena.Location = new System.Drawing.Point(2, 320);
			this.lblMena.Name = "lblMena";
			this.lblMena.Size = new System.Drawing.Size(34, 13);
			this.lblMena.TabIndex = 262;
			this.lblMena.Text = "Měna";
			// 
			// lblVelkoObchodni
			// 
			this.lblVelkoObchodni.Location = new System.Drawing.Point(75, 285);
			this.lblVelkoObchodni.Name = "lblVelkoObchodni";
			this.lblVelkoObchodni.Size = new System.Drawing.Size(63, 26);
			this.lblVelkoObchodni.TabIndex = 260;
			this.lblVelkoObchodni.Text = "Velko obchodní";
			this.lblVelkoObchodni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCenaZvyhodnena
			// 
			this.txtCenaZvyhodnena.BackColor = System.Drawing.Color.LightCyan;
			this.txtCenaZvyhodnena.Location = new System.Drawing.Point(146, 262);
			this.txtCenaZvyhodnena.MaxLength = 20;
			this.txtCenaZvyhodnena.Name = "txtCenaZvyhodnena";
			this.txtCenaZvyhodnena.Size = new System.Drawing.Size(234, 20);
			this.txtCenaZvyhodnena.TabIndex = 13;
			this.txtCenaZvyhodnena.TextChanged += new System.EventHandler(this.txtCenaZvyhodnena_TextChanged);
			// 
			// txtCenaVelkoObchodni
			// 
			this.txtCenaVelkoObchodni.BackColor = System.Drawing.Color.LightCyan;
			this.txtCenaVelkoObchodni.Location = new System.Drawing.Point(146, 289);
			this.txtCenaVelkoObchodni.MaxLength = 50;
			this.txtCenaVelkoObchodni.Name = "txtCenaVelkoObchodni";
			this.txtCenaVelkoObchodni.Size = new System.Drawing.Size(234, 20);
			this.txtCenaVelkoObchodni.TabIndex = 14;
			this.txtCenaVelkoObchodni.TextChanged += new System.EventHandler(this.txtCenaVelkoObchodni_TextChanged);
			// 
			// lblStandardni
			// 
			this.lblStandardni.AutoSize = true;
			this.lblStandardni.Location = new System.Drawing.Point(75, 238);
			this.lblStandardni.Name = "lblStandardni";
			this.lblStandardni.Size = new System.Drawing.Size(60, 13);
			this.lblStandardni.TabIndex = 256;
			this.lblStandardni.Text = "Standardní";
			this.lblStandardni.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblZvyhodnena
			// 
			this.lblZvyhodnena.AutoSize = true;
			this.lblZvyhodnena.Location = new System.Drawing.Point(75, 265);
			this.lblZvyhodnena.Name = "lblZvyhodnena";
			this.lblZvyhodnena.Size = new System.Drawing.Size(67, 13);
			this.lblZvyhodnena.TabIndex = 257;
			this.lblZvyhodnena.Text = "Zvýhodněná";
			this.lblZvyhodnena.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtUlozeni
			// 
			this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
			this.txtUlozeni.Location = new System.Drawing.Point(74, 400);
			this.txtUlozeni.MaxLength = 120;
			this.txtUlozeni.Name = "txtUlozeni";
			this.txtUlozeni.Size = new System.Drawing.Size(307, 20);
			this.txtUlozeni.TabIndex = 19;
			// 
			// txtVyrobenoKusu
			// 
			this.txtVyrobenoKusu.BackColor = System.Drawing.Color.LightCyan;
			this.txtVyrobenoKusu.Location = new System.Drawing.Point(267, 208);
			this.txtVyrobenoKusu.MaxLength = 30;
			this.txtVyrobenoKusu.Name = "txtVyrobenoKusu";
			this.txtVyrobenoKusu.Size = new System.Drawing.Size(113, 20);
			this.txtVyrobenoKusu.TabIndex = 11;
			this.txtVyrobenoKusu.TextChanged += new System.EventHandler(this.txtVyrobenoKusu_TextChanged);
			// 
			// txtCenaStandardni
			// 
			this.txtCenaStandardni.BackColor = System.Drawing.Color.LightCyan;
			this.txtCenaStandardni.Location = new System.Drawing.Point(146, 235);
			this.txtCenaStandardni.MaxLength = 30;
			this.txtCenaStandardni.Name = "txtCenaStandardni";
			this.txtCenaStandardni.Size = new System.Drawing.Size(234, 20);
			this.txtCenaStandardni.TabIndex = 12;
			this.txtCenaStandardni.TextChanged += new System.EventHandler(this.txtCenaStandardni_TextChanged);
			// 
			// txtEvidCislo
			// 
			this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
			this.txtEvidCislo.Location = new System.Drawing.Point(74, 343);
			this.txtEvidCislo.MaxLength = 50;
			this.txtEvidCislo.Name = "txtEvidCislo";
			this.txtEvidCislo.Size = new System.Drawing.Size(307, 20);
			this.txtEvidCislo.TabIndex = 17;
			this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
			// 
			// txtPopis
			// 
			this.txtPopis.BackColor = System.Drawing.Color.LightCyan;
			this.txtPopis.Location = new System.Drawing.Point(74, 18);
			this.txtPopis.MaxLength = 100;
			this.txtPopis.Name = "txtPopis";
			this.txtPopis.Size = new System.Drawing.Size(306, 20);
			this.txtPopis.TabIndex = 1;
			this.txtPopis.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
			// 
			// txtLetopocet
			// 
			this.txtLetopocet.BackColor = System.Drawing.Color.LightCyan;
			this.txtLetopocet.Location = new System.Drawing.Point(74, 208);
			this.txtLetopocet.MaxLength = 40;
			this.txtLetopocet.Name = "txtLetopocet";
			this.txtLetopocet.Size = new System.Drawing.Size(113, 20);
			this.txtLetopocet.TabIndex = 10;
			// 
			// lblLetopocet
			// 
			this.lblLetopocet.AutoSize = true;
			this.lblLetopocet.Location = new System.Drawing.Point(2, 212);
			this.lblLetopocet.Name = "lblLetopocet";
			this.lblLetopocet.Size = new System.Drawing.Size(55, 13);
			this.lblLetopocet.TabIndex = 253;
			this.lblLetopocet.Text = "Letopočet";
			// 
			// txtPoznamkaDetail
			// 
			this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
			this.txtPoznamkaDetail.Location = new System.Drawing.Point(74, 485);
			this.txtPoznamkaDetail.MaxLength = 5000;
			this.txtPoznamkaDetail.Multiline = true;
			this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
			this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtPoznamkaDetail.Size = new System.Drawing.Size(308, 143);
			this.txtPoznamkaDetail.TabIndex = 22;
			this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
			this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
			this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
			// 
			// lblPoznamka
			// 
			this.lblPoznamka.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblPoznamka.AutoSize = true;
			this.lblPoznamka.Location = new System.Drawing.Point(2, 492);
			this.lblPoznamka.Name = "lblPoznamka";
			this.lblPoznamka.Size = new System.Drawing.Size(57, 13);
			this.lblPoznamka.TabIndex = 237;
			this.lblPoznamka.Text = "Poznámka";
			// 
			// lblMilimetru
			// 
			this.lblMilimetru.AutoSize = true;
			this.lblMilimetru.Location = new System.Drawing.Point(358, 103);
			this.lblMilimetru.Name = "lblMilimetru";
			this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
			this.lblMilimetru.TabIndex = 231;
			this.lblMilimetru.Text = "mm";
			// 
			// txtRozmery
			// 
			this.txtRozmery.BackColor = System.Drawing.Color.LightCyan;
			this.txtRozmery.Location = new System.Drawing.Point(74, 99);
			this.txtRozmery.MaxLength = 100;
			this.txtRozmery.Name = "txtRozmery";
			this.txtRozmery.Size = new System.Drawing.Size(281, 20);
			this.txtRozmery.TabIndex = 5;
			// 
			// lblRozmery
			// 
			this.lblRozmery.AutoSize = true;
			this.lblRozmery.Location = new System.Drawing.Point(2, 103);
			this.lblRozmery.Name = "lblRozmery";
			this.lblRozmery.Size = new System.Drawing.Size(48, 13);
			this.lblRozmery.TabIndex = 230;
			this.lblRozmery.Text = "Rozměry";
			// 
			// lblGramu
			// 
			this.lblGramu.AutoSize = true;
			this.lblGramu.Location = new System.Drawing.Point(364, 76);
			this.lblGramu.Name = "lblGramu";
			this.lblGramu.Size = new System.Drawing.Size(13, 13);
			this.lblGramu.TabIndex = 228;
			this.lblGramu.Text = "g";
			// 
			// lblHmotnost
			// 
			this.lblHmotnost.AutoSize = true;
			this.lblHmotnost.Location = new System.Drawing.Point(190, 76);
			this.lblHmotnost.Name = "lblHmotnost";
			this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
			this.lblHmotnost.TabIndex = 227;
			this.lblHmotnost.Text = "Hmotnost";
			// 
			// txtHmotnost
			// 
			this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
			this.txtHmotnost.Location = new System.Drawing.Point(250, 72);
			this.txtHmotnost.MaxLength = 30;
			this.txtHmotnost.Name = "txtHmotnost";
			this.txtHmotnost.Size = new System.Drawing.Size(104, 20);
			this.txtHmotnost.TabIndex = 4;
			// 
			// txtRubVyznamenani
			// 
			this.txtRubVyznamenani.BackColor = System.Drawing.Color.LightCyan;
			this.txtRubVyznamenani.Location = new System.Drawing.Point(74, 456);
			this.txtRubVyznamenani.MaxLength = 100;
			this.txtRubVyznamenani.Name = "txtRubVyznamenani";
			this.txtRubVyznamenani.Size = new System.Drawing.Size(307, 20);
			this.txtRubVyznamenani.TabIndex = 21;
			// 
			// lblRub
			// 
			this.lblRub.AutoSize = true;
			this.lblRub.Location = new System.Drawing.Point(2, 460);
			this.lblRub.Name = "lblRub";
			this.lblRub.Size = new System.Drawing.Size(27, 13);
			this.lblRub.TabIndex = 225;
			this.lblRub.Text = "Rub";
			// 
			// txtLicVyznamenani
			// 
			this.txtLicVyznamenani.BackColor = System.Drawing.Color.LightCyan;
			this.txtLicVyznamenani.Location = new System.Drawing.Point(74, 428);
			this.txtLicVyznamenani.MaxLength = 100;
			this.txtLicVyznamenani.Name = "txtLicVyznamenani";
			this.txtLicVyznamenani.Size = new System.Drawing.Size(307, 20);
			this.txtLicVyznamenani.TabIndex = 20;
			// 
			// lblLic
			// 
			this.lblLic.AutoSize = true;
			this.lblLic.Location = new System.Drawing.Point(2, 431);
			this.lblLic.Name = "lblLic";
			this.lblLic.Size = new System.Drawing.Size(23, 13);
			this.lblLic.TabIndex = 224;
			this.lblLic.Text = "Líc";
			// 
			// txtStat
			// 
			this.txtStat.BackColor = System.Drawing.Color.LightCyan;
			this.txtStat.Location = new System.Drawing.Point(267, 153);
			this.txtStat.MaxLength = 50;
			this.txtStat.Name = "txtStat";
			this.txtStat.Size = new System.Drawing.Size(113, 20);
			this.txtStat.TabIndex = 8;
			// 
			// lblStat
			// 
			this.lblStat.AutoSize = true;
			this.lblStat.Location = new System.Drawing.Point(232, 157);
			this.lblStat.Name = "lblStat";
			this.lblStat.Size = new System.Drawing.Size(26, 13);
			this.lblStat.TabIndex = 221;
			this.lblStat.Text = "Stát";
			// 
			// lblTypVyznamenani
			// 
			this.lblTypVyznamenani.AutoSize = true;
			this.lblTypVyznamenani.Location = new System.Drawing.Point(2, 48);
			this.lblTypVyznamenani.Name = "lblTypVyznamenani";
			this.lblTypVyznamenani.Size = new System.Drawing.Size(25, 13);
			this.lblTypVyznamenani.TabIndex = 219;
			this.lblTypVyznamenani.Text = "Typ";
			// 
			// txtTypVyznamenani
			// 
			this.txtTypVyznamenani.BackColor = System.Drawing.Color.LightCyan;
			this.txtTypVyznamenani.Location = new System.Drawing.Point(74, 45);
			this.txtTypVyznamenani.MaxLength = 50;
			this.txtTypVyznamenani.Name = "txtTypVyznamenani";
			this.txtTypVyznamenani.Size = new System.Drawing.Size(306, 20);
			this.txtTypVyznamenani.TabIndex = 2;
			this.txtTypVyznamenani.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
			// 
			// txtVyrobce
			// 
			this.txtVyrobce.BackColor = System.Drawing.Color.LightCyan;
			this.txtVyrobce.Location = new System.Drawing.Point(74, 153);
			this.txtVyrobce.MaxLength = 100;
			this.txtVyrobce.Name = "txtVyrobce";
			this.txtVyrobce.Size = new System.Drawing.Size(113, 20);
			this.txtVyrobce.TabIndex = 7;
			// 
			// lblVyrobce
			// 
			this.lblVyrobce.AutoSize = true;
			this.lblVyrobce.Location = new System.Drawing.Point(2, 157);
			this.lblVyrobce.Name = "lblVyrobce";
			this.lblVyrobce.Size = new System.Drawing.Size(46, 13);
			this.lblVyrobce.TabIndex = 205;
			this.lblVyrobce.Text = "Výrobce";
			// 
			// txtLiteratura
			// 
			this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
			this.txtLiteratura.Location = new System.Drawing.Point(74, 181);
			this.txtLiteratura.MaxLength = 100;
			this.txtLiteratura.Name = "txtLiteratura";
			this.txtLiteratura.Size = new System.Drawing.Size(306, 20);
			this.txtLiteratura.TabIndex = 9;
			// 
			// lblLiteratura
			// 
			this.lblLiteratura.AutoSize = true;
			this.lblLiteratura.Location = new System.Drawing.Point(2, 184);
			this.lblLiteratura.Name = "lblLiteratura";
			this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
			this.lblLiteratura.TabIndex = 197;
			this.lblLiteratura.Text = "Literatura";
			// 
			// lblAutor
			// 
			this.lblAutor.AutoSize = true;
			this.lblAutor.Location = new System.Drawing.Point(2, 130);
			this.lblAutor.Name = "lblAutor";
			this.lblAutor.Size = new System.Drawing.Size(32, 13);
			this.lblAutor.TabIndex = 196;
			this.lblAutor.Text = "Autor";
			// 
			// txtAutor
			// 
			this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
			this.txtAutor.Location = new System.Drawing.Point(74, 126);
			this.txtAutor.MaxLength = 100;
			this.txtAutor.Name = "txtAutor";
			this.txtAutor.Size = new System.Drawing.Size(306, 20);
			this.txtAutor.TabIndex = 6;
			// 
			// txtMaterial
			// 
			this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
			this.txtMaterial.Location = new System.Drawing.Point(74, 72);
			this.txtMaterial.MaxLength = 30;
			this.txtMaterial.Name = "txtMaterial";
			this.txtMaterial.Size = new System.Drawing.Size(113, 20);
			this.txtMaterial.TabIndex = 3;
			// 
			// lblMaterial
			// 
			this.lblMaterial.AutoSize = true;
			this.lblMaterial.Location = new System.Drawing.Point(2, 76);
			this.lblMaterial.Name = "lblMaterial";
			this.lblMaterial.Size = new System.Drawing.Size(44, 13);
			this.lblMaterial.TabIndex = 195;
			this.lblMaterial.Text = "Materiál";
			// 
			// lblPopis
			// 
			this.lblPopis.AutoSize = true;
			this.lblPopis.Location = new System.Drawing.Point(2, 22);
			this.lblPopis.Name = "lblPopis";
			this.lblPopis.Size = new System.Drawing.Size(33, 13);
			this.lblPopis.TabIndex = 180;
			this.lblPopis.Text = "Popis";
			// 
			// lblEvidCislo
			// 
			this.lblEvidCislo.AutoSize = true;
			this.lblEvidCislo.Location = new System.Drawing.Point(2, 347);
			this.lblEvidCislo.Name = "lblEvidCislo";
			this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
			this.lblEvidCislo.TabIndex = 233;
			this.lblEvidCislo.Text = "Evid. číslo";
			// 
			// lblUlozeni
			// 
			this.lblUlozeni.AutoSize = true;
			this.lblUlozeni.Location = new System.Drawing.Point(2, 404);
			this.lblUlozeni.Name = "lblUlozeni";
			this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
			this.lblUlozeni.TabIndex = 255;
			this.lblUlozeni.Text = "Uložení";
			// 
			// lblVyrobenoKusu
			// 
			this.lblVyrobenoKusu.AutoSize = true;
			this.lblVyrobenoKusu.Location = new System.Drawing.Point(189, 212);
			this.lblVyrobenoKusu.Name = "lblVyrobenoKusu";
			this.lblVyrobenoKusu.Size = new System.Drawing.Size(78, 13);
			this.lblVyrobenoKusu.TabIndex = 243;
			this.lblVyrobenoKusu.Text = "Vyrobeno kusů";
			// 
			// lblCeny
			// 
			this.lblCeny.AutoSize = true;
			this.lblCeny.Location = new System.Drawing.Point(2, 238);
			this.lblCeny.Name = "lblCeny";
			this.lblCeny.Size = new System.Drawing.Size(31, 13);
			this.lblCeny.TabIndex = 239;
			this.lblCeny.Text = "Ceny";
			// 
			// lblKatalogCislo
			// 
			this.lblKatalogCislo.AutoSize = true;
			this.lblKatalogCislo.Location = new System.Drawing.Point(2, 375);
			this.lblKatalogCislo.Name = "lblKatalogCislo";
			this.lblKatalogCislo.Size = new System.Drawing.Size(72, 13);
			this.lblKatalogCislo.TabIndex = 235;
			this.lblKatalogCislo.Text = "Katalog. číslo";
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
			this.butFotografie.Click += new System.EventHandler(this.butFotografie_Click);
			// 
			// chkNetisknout
			// 
			this.chkNetisknout.Location = new System.Drawing.Point(20, 11);
			this.chkNetisknout.Name = "chkNetisknout";
			this.chkNetisknout.Size = new System.Drawing.Size(90, 15);
			this.chkNetisknout.TabIndex = 1;
			this.chkNetisknout.Text = "Netisknout";
			this.chkNetisknout.UseVisualStyleBackColor = true;
			// 
			// chkMimoSbirku
			// 
			this.chkMimoSbirku.Location = new System.Drawing.Point(125, 11);
			this.chkMimoSbirku.Name = "chkMimoSbirku";
			this.chkMimoSbirku.Size = new System.Drawing.Size(99, 15);
			this.chkMimoSbirku.TabIndex = 2;
			this.chkMimoSbirku.Text = "Mimo sbírku";
			this.chkMimoSbirku.UseVisualStyleBackColor = true;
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
			this.butCeny.Click += new System.EventHandler(this.butCeny_Click);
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
			this.butPresunout.Click += new System.EventHandler(this.butPresunout_Click);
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
			this.butKopirovat.Click += new System.EventHandler(this.butKopirovat_Click);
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
			this.butUlozitAZavrit.Click += new System.EventHandler(this.butUlozitAZavrit_Click);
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
			this.chkSmazano.CheckedChanged += new System.EventHandler(this.chkSmazano_CheckedChanged);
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
			this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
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
			this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(427, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.gbLic);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gbRub);
			this.splitContainer1.Size = new System.Drawing.Size(488, 360);
			this.splitContainer1.SplitterDistance = 236;
			this.splitContainer1.TabIndex = 115;
			this.splitContainer1.TabStop = false;
			// 
			// gbLic
			// 
			this.gbLic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbLic.Controls.Add(this.panel1);
			this.gbLic.Location = new System.Drawing.Point(9, 3);
			this.gbLic.Name = "gbLic";
			this.gbLic.Size = new System.Drawing.Size(224, 345);
			this.gbLic.TabIndex = 4;
			this.gbLic.TabStop = false;
			this.gbLic.Text = "Líc";
			// 
			// panel1
			// 
			this.panel1.AllowDrop = true;
			this.panel1.Controls.Add(this.zastupnyObrazek1);
			this.panel1.Controls.Add(this.obrazek1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(218, 326);
			this.panel1.TabIndex = 4;
			this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
			this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
			// 
			// zastupnyObrazek1
			// 
			this.zastupnyObrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.zastupnyObrazek1.Location = new System.Drawing.Point(3, 0);
			this.zastupnyObrazek1.Name = "zastupnyObrazek1";
			this.zastupnyObrazek1.Size = new System.Drawing.Size(212, 323);
			this.zastupnyObrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.zastupnyObrazek1.TabIndex = 3;
			this.zastupnyObrazek1.TabStop = false;
			this.zastupnyObrazek1.Visible = false;
			// 
			// obrazek1
			// 
			this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek1.Location = new System.Drawing.Point(3, 0);
			this.obrazek1.Name = "obrazek1";
			this.obrazek1.Size = new System.Drawing.Size(212, 323);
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
			this.gbRub.Location = new System.Drawing.Point(13, 3);
			this.gbRub.Name = "gbRub";
			this.gbRub.Size = new System.Drawing.Size(224, 345);
			this.gbRub.TabIndex = 5;
			this.gbRub.TabStop = false;
			this.gbRub.Text = "Rub";
			// 
			// panel2
			// 
			this.panel2.AllowDrop = true;
			this.panel2.Controls.Add(this.zastupnyObrazek2);
			this.panel2.Controls.Add(this.obrazek2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(218, 326);
			this.panel2.TabIndex = 5;
			this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
			this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
			// 
			// zastupnyObrazek2
			// 
			this.zastupnyObrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.zastupnyObrazek2.Location = new System.Drawing.Point(3, 0);
			this.zastupnyObrazek2.Name = "zastupnyObrazek2";
			this.zastupnyObrazek2.Size = new System.Drawing.Size(212, 323);
			this.zastupnyObrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.zastupnyObrazek2.TabIndex = 4;
			this.zastupnyObrazek2.TabStop = false;
			this.zastupnyObrazek2.Visible = false;
			// 
			// obrazek2
			// 
			this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek2.Location = new System.Drawing.Point(3, 0);
			this.obrazek2.Name = "obrazek2";
			this.obrazek2.Size = new System.Drawing.Size(212, 323);
			this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek2.TabIndex = 3;
			this.obrazek2.TabStop = false;
			// 
			// gbSeznamZakazniku
			// 
			this.gbSeznamZakazniku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.gbSeznamZakazniku.Controls.Add(this.gridSeznamZakazniku);
			this.gbSeznamZakazniku.Location = new System.Drawing.Point(436, 350);
			this.gbSeznamZakazniku.Name = "gbSeznamZakazniku";
			this.gbSeznamZakazniku.Size = new System.Drawing.Size(226, 288);
			this.gbSeznamZakazniku.TabIndex = 124;
			this.gbSeznamZakazniku.TabStop = false;
			this.gbSeznamZakazniku.Text = "Seznam zákazníků";
			// 
			// gridSeznamZakazniku
			// 
			this.gridSeznamZakazniku.AllowUserToAddRows = false;
			this.gridSeznamZakazniku.AllowUserToDeleteRows = false;
			this.gridSeznamZakazniku.AllowUserToResizeColumns = false;
			this.gridSeznamZakazniku.AllowUserToResizeRows = false;
			this.gridSeznamZakazniku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridSeznamZakazniku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridSeznamZakazniku.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Zakaznik,
            this.ECZakaznika,
            this.Pocet,
            this.GuidZakaznik,
            this.GuidPredmet,
            this.NazevSoubor,
            this.NazevKatalog,
            this.NazevKapitola,
            this.IDZakaznik});
			this.gridSeznamZakazniku.Location = new System.Drawing.Point(6, 13);
			this.gridSeznamZakazniku.Name = "gridSeznamZakazniku";
			this.gridSeznamZakazniku.ReadOnly = true;
			this.gridSeznamZakazniku.RowHeadersVisible = false;
			this.gridSeznamZakazniku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridSeznamZakazniku.Size = new System.Drawing.Size(213, 269);
			this.gridSeznamZakazniku.TabIndex = 1;
			// 
			// Zakaznik
			// 
			this.Zakaznik.HeaderText = "Zákazník";
			this.Zakaznik.Name = "Zakaznik";
			this.Zakaznik.ReadOnly = true;
			this.Zakaznik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Zakaznik.Width = 130;
			// 
			// ECZakaznika
			// 
			this.ECZakaznika.HeaderText = "Ev. číslo";
			this.ECZakaznika.Name = "ECZakaznika";
			this.ECZakaznika.ReadOnly = true;
			this.ECZakaznika.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ECZakaznika.Width = 60;
			// 
			// Pocet
			// 
			this.Pocet.HeaderText = "P.";
			this.Pocet.Name = "Pocet";
			this.Pocet.ReadOnly = true;
			this.Pocet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
			// IDZakaznik
			// 
			this.IDZakaznik.HeaderText = "IDZakaznik";
			this.IDZakaznik.Name = "IDZakaznik";
			this.IDZakaznik.ReadOnly = true;
			this.IDZakaznik.Visible = false;
			this.IDZakaznik.Width = 10;
			// 
			// gbStav
			// 
			this.gbStav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.gbStav.Controls.Add(this.layoutPanel);
			this.gbStav.Controls.Add(this.txtVelkoObchodniCena);
			this.gbStav.Controls.Add(this.txtZvyhodnenaCena);
			this.gbStav.Controls.Add(this.lblZbyva);
			this.gbStav.Controls.Add(this.txtZbyva);
			this.gbStav.Controls.Add(this.lblDatumZiskani);
			this.gbStav.Controls.Add(this.txtZiskanoKde);
			this.gbStav.Controls.Add(this.lblKdeZiskano);
			this.gbStav.Controls.Add(this.lblProdano);
			this.gbStav.Controls.Add(this.txtStandardniCena);
			this.gbStav.Location = new System.Drawing.Point(680, 350);
			this.gbStav.Name = "gbStav";
			this.gbStav.Size = new System.Drawing.Size(225, 153);
			this.gbStav.TabIndex = 126;
			this.gbStav.TabStop = false;
			this.gbStav.Text = "Stav";
			// 
			// txtVelkoObchodniCena
			// 
			this.txtVelkoObchodniCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtVelkoObchodniCena.Location = new System.Drawing.Point(53, 126);
			this.txtVelkoObchodniCena.MaxLength = 30;
			this.txtVelkoObchodniCena.Name = "txtVelkoObchodniCena";
			this.txtVelkoObchodniCena.ReadOnly = true;
			this.txtVelkoObchodniCena.Size = new System.Drawing.Size(80, 20);
			this.txtVelkoObchodniCena.TabIndex = 6;
			// 
			// txtZvyhodnenaCena
			// 
			this.txtZvyhodnenaCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtZvyhodnenaCena.Location = new System.Drawing.Point(137, 102);
			this.txtZvyhodnenaCena.MaxLength = 30;
			this.txtZvyhodnenaCena.Name = "txtZvyhodnenaCena";
			this.txtZvyhodnenaCena.ReadOnly = true;
			this.txtZvyhodnenaCena.Size = new System.Drawing.Size(80, 20);
			this.txtZvyhodnenaCena.TabIndex = 5;
			// 
			// lblZbyva
			// 
			this.lblZbyva.AutoSize = true;
			this.lblZbyva.Location = new System.Drawing.Point(6, 81);
			this.lblZbyva.Name = "lblZbyva";
			this.lblZbyva.Size = new System.Drawing.Size(37, 13);
			this.lblZbyva.TabIndex = 209;
			this.lblZbyva.Text = "Zbývá";
			// 
			// txtZbyva
			// 
			this.txtZbyva.BackColor = System.Drawing.Color.LightCyan;
			this.txtZbyva.Location = new System.Drawing.Point(53, 78);
			this.txtZbyva.MaxLength = 30;
			this.txtZbyva.Name = "txtZbyva";
			this.txtZbyva.ReadOnly = true;
			this.txtZbyva.Size = new System.Drawing.Size(164, 20);
			this.txtZbyva.TabIndex = 3;
			// 
			// lblDatumZiskani
			// 
			this.lblDatumZiskani.AutoSize = true;
			this.lblDatumZiskani.Location = new System.Drawing.Point(6, 22);
			this.lblDatumZiskani.Name = "lblDatumZiskani";
			this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
			this.lblDatumZiskani.TabIndex = 208;
			this.lblDatumZiskani.Text = "Datum";
			// 
			// txtZiskanoKde
			// 
			this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoKde.Location = new System.Drawing.Point(53, 46);
			this.txtZiskanoKde.MaxLength = 150;
			this.txtZiskanoKde.Multiline = true;
			this.txtZiskanoKde.Name = "txtZiskanoKde";
			this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtZiskanoKde.Size = new System.Drawing.Size(164, 28);
			this.txtZiskanoKde.TabIndex = 2;
			// 
			// lblKdeZiskano
			// 
			this.lblKdeZiskano.AutoSize = true;
			this.lblKdeZiskano.Location = new System.Drawing.Point(6, 49);
			this.lblKdeZiskano.Name = "lblKdeZiskano";
			this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
			this.lblKdeZiskano.TabIndex = 207;
			this.lblKdeZiskano.Text = "Kde";
			// 
			// lblProdano
			// 
			this.lblProdano.AutoSize = true;
			this.lblProdano.Location = new System.Drawing.Point(6, 105);
			this.lblProdano.Name = "lblProdano";
			this.lblProdano.Size = new System.Drawing.Size(47, 13);
			this.lblProdano.TabIndex = 204;
			this.lblProdano.Text = "Prodáno";
			// 
			// txtStandardniCena
			// 
			this.txtStandardniCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtStandardniCena.Location = new System.Drawing.Point(53, 102);
			this.txtStandardniCena.MaxLength = 30;
			this.txtStandardniCena.Name = "txtStandardniCena";
			this.txtStandardniCena.ReadOnly = true;
			this.txtStandardniCena.Size = new System.Drawing.Size(80, 20);
			this.txtStandardniCena.TabIndex = 4;
			// 
			// gbButtny
			// 
			this.gbButtny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.gbButtny.Controls.Add(this.chkSmazano);
			this.gbButtny.Controls.Add(this.chkUzavreno);
			this.gbButtny.Controls.Add(this.chkMimoSbirku);
			this.gbButtny.Controls.Add(this.chkNetisknout);
			this.gbButtny.Controls.Add(this.butFotografie);
			this.gbButtny.Controls.Add(this.butDokumenty);
			this.gbButtny.Controls.Add(this.butUlozitAZavrit);
			this.gbButtny.Controls.Add(this.butCeny);
			this.gbButtny.Controls.Add(this.butZavrit);
			this.gbButtny.Controls.Add(this.butUlozit);
			this.gbButtny.Controls.Add(this.butPresunout);
			this.gbButtny.Controls.Add(this.butKopirovat);
			this.gbButtny.Location = new System.Drawing.Point(680, 502);
			this.gbButtny.Name = "gbButtny";
			this.gbButtny.Size = new System.Drawing.Size(225, 137);
			this.gbButtny.TabIndex = 125;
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
			// 
			// MedalSaleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(920, 645);
			this.Controls.Add(this.gbStav);
			this.Controls.Add(this.gbButtny);
			this.Controls.Add(this.gbSeznamZakazniku);
			this.Controls.Add(this.gbZakladniInfo);
			this.Controls.Add(this.splitContainer1);
			this.Name = "VyznamenaniObchodni";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Obchodní medaile na stuze";
			this.Load += new System.EventHandler(this.MedalSaleForm_Load);
			this.layoutPanel.ResumeLayout(false);
			this.gbZakladniInfo.ResumeLayout(false);
			this.gbZakladniInfo.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.gbLic.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.zastupnyObrazek1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
			this.gbRub.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.zastupnyObrazek2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
			this.gbSeznamZakazniku.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSeznamZakazniku)).EndInit();
			this.gbStav.ResumeLayout(false);
			this.gbStav.PerformLayout();
			this.gbButtny.ResumeLayout(false);
			this.gbButtny.PerformLayout();
			this.ResumeLayout(false);

	}
	private System.ComponentModel.IContainer components;

        private FlowLayoutPanel layoutPanel;
        private DateTimePicker dateZiskanoKdy;
        private GroupBox gbZakladniInfo;
        private TextBox txtKatalogCislo;
        private TextBox txtUlozeni;
        private TextBox txtVyrobenoKusu;
        private TextBox txtCenaStandardni;
        private TextBox txtEvidCislo;
        private TextBox txtPopis;
        private TextBox txtLetopocet;
        private Label lblLetopocet;
        private TextBox txtPoznamkaDetail;
        private Label lblPoznamka;
        private Label lblMilimetru;
        private TextBox txtRozmery;
        private Label lblRozmery;
        private Label lblGramu;
        private Label lblHmotnost;
        private TextBox txtHmotnost;
        private TextBox txtRubVyznamenani;
        private Label lblRub;
        private TextBox txtLicVyznamenani;
        private Label lblLic;
        private TextBox txtStat;
        private Label lblStat;
        private Label lblTypVyznamenani;
        private TextBox txtTypVyznamenani;
        private TextBox txtVyrobce;
        private Label lblVyrobce;
        private TextBox txtLiteratura;
        private Label lblLiteratura;
        private Label lblAutor;
        private TextBox txtAutor;
        private TextBox txtMaterial;
        private Label lblMaterial;
        private Label lblPopis;
        private Label lblEvidCislo;
        private Label lblUlozeni;
        private Label lblVyrobenoKusu;
        private Label lblCeny;
        private Label lblKatalogCislo;
        private Button butFotografie;
        private CheckBox chkNetisknout;
        private CheckBox chkMimoSbirku;
        private Button butCeny;
        private Button butPresunout;
        private Button butKopirovat;
        private Button butUlozitAZavrit;
        private CheckBox chkUzavreno;
        private CheckBox chkSmazano;
        private Button butUlozit;
        private Button butZavrit;
        private SplitContainer splitContainer1;
        private GroupBox gbLic;
        private PictureBox zastupnyObrazek1;
        private PictureBox obrazek1;
        private GroupBox gbRub;
        private PictureBox zastupnyObrazek2;
        private PictureBox obrazek2;
        private GroupBox gbSeznamZakazniku;
        private DataGridView gridSeznamZakazniku;
        private GroupBox gbStav;
        private TextBox txtVelkoObchodniCena;
        private TextBox txtZvyhodnenaCena;
        private Label lblZbyva;
        private TextBox txtZbyva;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblProdano;
        private TextBox txtStandardniCena;
        private GroupBox gbButtny;
        private Button butDokumenty;
        private Label lblStandardni;
        private Label lblZvyhodnena;
        private Label lblVelkoObchodni;
        private TextBox txtCenaZvyhodnena;
        private TextBox txtCenaVelkoObchodni;
        private TextBox txtMena;
        private Label lblMena;
        private Label lblKurz;
        private TextBox txtKurz;
        private DataGridViewTextBoxColumn Zakaznik;
        private DataGridViewTextBoxColumn ECZakaznika;
        private DataGridViewTextBoxColumn Pocet;
        private DataGridViewTextBoxColumn GuidZakaznik;
        private DataGridViewTextBoxColumn GuidPredmet;
        private DataGridViewTextBoxColumn NazevSoubor;
        private DataGridViewTextBoxColumn NazevKatalog;
        private DataGridViewTextBoxColumn NazevKapitola;
        private DataGridViewTextBoxColumn IDZakaznik;
        private Panel panel1;
        private Panel panel2;
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Zenrilin
{
public partial class CoinCatalogForm : CollectionForm 
{

 


	#region InitializeComponent

	/// <summary>
	/// Layout stays suspended until all controls are added; the year grid holds 150 hidden labels
	/// in 5×30 cells.
	/// </summary>
	private void InitializeComponent() 
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoinCatalogForm));
			this.gbZiskano = new System.Windows.Forms.GroupBox();
			this.txtZiskanoStav = new System.Windows.Forms.TextBox();
			this.txtProdejniCena = new System.Windows.Forms.TextBox();
			this.txtAktualniCena = new System.Windows.Forms.TextBox();
			this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
			this.txtZiskanoKde = new System.Windows.Forms.TextBox();
			this.txtZiskanoCena = new System.Windows.Forms.TextBox();
			this.lblDatumZiskani = new System.Windows.Forms.Label();
			this.lblKdeZiskano = new System.Windows.Forms.Label();
			this.lblCenaZiskano = new System.Windows.Forms.Label();
			this.lblStavZiskano = new System.Windows.Forms.Label();
			this.gbButtny = new System.Windows.Forms.GroupBox();
			this.butZavrit = new System.Windows.Forms.Button();
			this.butUlozitAZavrit = new System.Windows.Forms.Button();
			this.butUlozit = new System.Windows.Forms.Button();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.gbLic = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.PlaceholderPicture1 = new System.Windows.Forms.PictureBox();
			this.obrazek1 = new System.Windows.Forms.PictureBox();
			this.gbRub = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.PlaceholderPicture2 = new System.Windows.Forms.PictureBox();
			this.obrazek2 = new System.Windows.Forms.PictureBox();
			this.gbRocniky = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblItem1 = new System.Windows.Forms.Label();
			this.lblItem149 = new System.Windows.Forms.Label();
			this.lblItem150 = new System.Windows.Forms.Label();
			this.lblItem148 = new System.Windows.Forms.Label();
			this.lblItem5 = new System.Windows.Forms.Label();
			this.lblItem147 = new System.Windows.Forms.Label();
			this.lblItem6 = new System.Windows.Forms.Label();
			this.lblItem146 = new System.Windows.Forms.Label();
			this.lblItem7 = new System.Windows.Forms.Label();
			this.lblItem119 = new System.Windows.Forms.Label();
			this.lblItem8 = new System.Windows.Forms.Label();
			this.lblItem118 = new System.Windows.Forms.Label();
			this.lblItem9 = new System.Windows.Forms.Label();
			this.lblItem117 = new System.Windows.Forms.Label();
			this.lblItem120 = new System.Windows.Forms.Label();
			this.lblItem116 = new System.Windows.Forms.Label();
			this.lblItem30 = new System.Windows.Forms.Label();
			this.lblItem89 = new System.Windows.Forms.Label();
			this.lblItem59 = new System.Windows.Forms.Label();
			this.lblItem88 = new System.Windows.Forms.Label();
			this.lblItem58 = new System.Windows.Forms.Label();
			this.lblItem87 = new System.Windows.Forms.Label();
			this.lblItem57 = new System.Windows.Forms.Label();
			this.lblItem86 = new System.Windows.Forms.Label();
			this.lblItem56 = new System.Windows.Forms.Label();
			this.lblItem29 = new System.Windows.Forms.Label();
			this.lblItem28 = new System.Windows.Forms.Label();
			this.lblItem27 = new System.Windows.Forms.Label();
			this.lblItem26 = new System.Windows.Forms.Label();
			this.lblItem145 = new System.Windows.Forms.Label();
			this.lblItem10 = new System.Windows.Forms.Label();
			this.lblItem144 = new System.Windows.Forms.Label();
			this.lblItem11 = new System.Windows.Forms.Label();
			this.lblItem90 = new System.Windows.Forms.Label();
			this.lblItem60 = new System.Windows.Forms.Label();
			this.lblItem143 = new System.Windows.Forms.Label();
			this.lblItem142 = new System.Windows.Forms.Label();
			this.lblItem25 = new System.Windows.Forms.Label();
			this.lblItem24 = new System.Windows.Forms.Label();
			this.lblItem23 = new System.Windows.Forms.Label();
			this.lblItem13 = new System.Windows.Forms.Label();
			this.lblItem4 = new System.Windows.Forms.Label();
			this.lblItem141 = new System.Windows.Forms.Label();
			this.lblItem14 = new System.Windows.Forms.Label();
			this.lblItem21 = new System.Windows.Forms.Label();
			this.lblItem22 = new System.Windows.Forms.Label();
			this.lblItem140 = new System.Windows.Forms.Label();
			this.lblItem115 = new System.Windows.Forms.Label();
			this.lblItem15 = new System.Windows.Forms.Label();
			this.lblItem114 = new System.Windows.Forms.Label();
			this.lblItem139 = new System.Windows.Forms.Label();
			this.lblItem113 = new System.Windows.Forms.Label();
			this.lblItem16 = new System.Windows.Forms.Label();
			this.lblItem55 = new System.Windows.Forms.Label();
			this.lblItem54 = new System.Windows.Forms.Label();
			this.lblItem53 = new System.Windows.Forms.Label();
			this.lblItem20 = new System.Windows.Forms.Label();
			this.lblItem19 = new System.Windows.Forms.Label();
			this.lblItem138 = new System.Windows.Forms.Label();
			this.lblItem17 = new System.Windows.Forms.Label();
			this.lblItem137 = new System.Windows.Forms.Label();
			this.lblItem18 = new System.Windows.Forms.Label();
			this.lblItem3 = new System.Windows.Forms.Label();
			this.lblItem85 = new System.Windows.Forms.Label();
			this.lblItem12 = new System.Windows.Forms.Label();
			this.lblItem84 = new System.Windows.Forms.Label();
			this.lblItem31 = new System.Windows.Forms.Label();
			this.lblItem83 = new System.Windows.Forms.Label();
			this.lblItem112 = new System.Windows.Forms.Label();
			this.lblItem2 = new System.Windows.Forms.Label();
			this.lblItem61 = new System.Windows.Forms.Label();
			this.lblItem111 = new System.Windows.Forms.Label();
			this.lblItem136 = new System.Windows.Forms.Label();
			this.lblItem51 = new System.Windows.Forms.Label();
			this.lblItem52 = new System.Windows.Forms.Label();
			this.lblItem91 = new System.Windows.Forms.Label();
			this.lblItem121 = new System.Windows.Forms.Label();
			this.lblItem135 = new System.Windows.Forms.Label();
			this.lblItem32 = new System.Windows.Forms.Label();
			this.lblItem62 = new System.Windows.Forms.Label();
			this.lblItem92 = new System.Windows.Forms.Label();
			this.lblItem122 = new System.Windows.Forms.Label();
			this.lblItem33 = new System.Windows.Forms.Label();
			this.lblItem110 = new System.Windows.Forms.Label();
			this.lblItem63 = new System.Windows.Forms.Label();
			this.lblItem109 = new System.Windows.Forms.Label();
			this.lblItem134 = new System.Windows.Forms.Label();
			this.lblItem50 = new System.Windows.Forms.Label();
			this.lblItem82 = new System.Windows.Forms.Label();
			this.lblItem49 = new System.Windows.Forms.Label();
			this.lblItem93 = new System.Windows.Forms.Label();
			this.lblItem81 = new System.Windows.Forms.Label();
			this.lblItem123 = new System.Windows.Forms.Label();
			this.lblItem34 = new System.Windows.Forms.Label();
			this.lblItem64 = new System.Windows.Forms.Label();
			this.lblItem94 = new System.Windows.Forms.Label();
			this.lblItem133 = new System.Windows.Forms.Label();
			this.lblItem108 = new System.Windows.Forms.Label();
			this.lblItem124 = new System.Windows.Forms.Label();
			this.lblItem48 = new System.Windows.Forms.Label();
			this.lblItem132 = new System.Windows.Forms.Label();
			this.lblItem47 = new System.Windows.Forms.Label();
			this.lblItem35 = new System.Windows.Forms.Label();
			this.lblItem107 = new System.Windows.Forms.Label();
			this.lblItem65 = new System.Windows.Forms.Label();
			this.lblItem95 = new System.Windows.Forms.Label();
			this.lblItem125 = new System.Windows.Forms.Label();
			this.lblItem36 = new System.Windows.Forms.Label();
			this.lblItem66 = new System.Windows.Forms.Label();
			this.lblItem80 = new System.Windows.Forms.Label();
			this.lblItem45 = new System.Windows.Forms.Label();
			this.lblItem79 = new System.Windows.Forms.Label();
			this.lblItem46 = new System.Windows.Forms.Label();
			this.lblItem131 = new System.Windows.Forms.Label();
			this.lblItem96 = new System.Windows.Forms.Label();
			this.lblItem126 = new System.Windows.Forms.Label();
			this.lblItem37 = new System.Windows.Forms.Label();
			this.lblItem67 = new System.Windows.Forms.Label();
			this.lblItem106 = new System.Windows.Forms.Label();
			this.lblItem44 = new System.Windows.Forms.Label();
			this.lblItem130 = new System.Windows.Forms.Label();
			this.lblItem105 = new System.Windows.Forms.Label();
			this.lblItem97 = new System.Windows.Forms.Label();
			this.lblItem43 = new System.Windows.Forms.Label();
			this.lblItem127 = new System.Windows.Forms.Label();
			this.lblItem78 = new System.Windows.Forms.Label();
			this.lblItem38 = new System.Windows.Forms.Label();
			this.lblItem68 = new System.Windows.Forms.Label();
			this.lblItem129 = new System.Windows.Forms.Label();
			this.lblItem98 = new System.Windows.Forms.Label();
			this.lblItem128 = new System.Windows.Forms.Label();
			this.lblItem42 = new System.Windows.Forms.Label();
			this.lblItem77 = new System.Windows.Forms.Label();
			this.lblItem39 = new System.Windows.Forms.Label();
			this.lblItem41 = new System.Windows.Forms.Label();
			this.lblItem69 = new System.Windows.Forms.Label();
			this.lblItem104 = new System.Windows.Forms.Label();
			this.lblItem99 = new System.Windows.Forms.Label();
			this.lblItem40 = new System.Windows.Forms.Label();
			this.lblItem70 = new System.Windows.Forms.Label();
			this.lblItem100 = new System.Windows.Forms.Label();
			this.lblItem71 = new System.Windows.Forms.Label();
			this.lblItem101 = new System.Windows.Forms.Label();
			this.lblItem72 = new System.Windows.Forms.Label();
			this.lblItem102 = new System.Windows.Forms.Label();
			this.lblItem75 = new System.Windows.Forms.Label();
			this.lblItem76 = new System.Windows.Forms.Label();
			this.lblItem73 = new System.Windows.Forms.Label();
			this.lblItem103 = new System.Windows.Forms.Label();
			this.lblItem74 = new System.Windows.Forms.Label();
			this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
			this.lblMilimetru = new System.Windows.Forms.Label();
			this.txtLiteratura = new System.Windows.Forms.TextBox();
			this.lblLiteratura = new System.Windows.Forms.Label();
			this.lblPoznamka = new System.Windows.Forms.Label();
			this.notesTextBox = new System.Windows.Forms.TextBox();
			this.lblAutor = new System.Windows.Forms.Label();
			this.txtAutor = new System.Windows.Forms.TextBox();
			this.lblNominal = new System.Windows.Forms.Label();
			this.txtNominal = new System.Windows.Forms.TextBox();
			this.lblGramu = new System.Windows.Forms.Label();
			this.txtMaterial = new System.Windows.Forms.TextBox();
			this.lblHmotnost = new System.Windows.Forms.Label();
			this.lblMaterial = new System.Windows.Forms.Label();
			this.txtHmotnost = new System.Windows.Forms.TextBox();
			this.txtPrumer = new System.Windows.Forms.TextBox();
			this.lblPrumer = new System.Windows.Forms.Label();
			this.gbDetail = new System.Windows.Forms.GroupBox();
			this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
			this.txtEvidCislo = new System.Windows.Forms.TextBox();
			this.txtKatalogCislo = new System.Windows.Forms.TextBox();
			this.txtUlozeni = new System.Windows.Forms.TextBox();
			this.butFotografie = new System.Windows.Forms.Button();
			this.chkNetisknout = new System.Windows.Forms.CheckBox();
			this.butCeny = new System.Windows.Forms.Button();
			this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
			this.txtCena5 = new System.Windows.Forms.TextBox();
			this.txtCena4 = new System.Windows.Forms.TextBox();
			this.txtCena3 = new System.Windows.Forms.TextBox();
			this.lblCena5 = new System.Windows.Forms.Label();
			this.lblCena4 = new System.Windows.Forms.Label();
			this.lblCena3 = new System.Windows.Forms.Label();
			this.txtMincovna = new System.Windows.Forms.TextBox();
			this.lblMincovna = new System.Windows.Forms.Label();
			this.lblPoznamkaDetail = new System.Windows.Forms.Label();
			this.lblCena2 = new System.Windows.Forms.Label();
			this.lblCeny = new System.Windows.Forms.Label();
			this.txtCena2 = new System.Windows.Forms.TextBox();
			this.lblCena1 = new System.Windows.Forms.Label();
			this.txtCena1 = new System.Windows.Forms.TextBox();
			this.lblCena0 = new System.Windows.Forms.Label();
			this.txtCena0 = new System.Windows.Forms.TextBox();
			this.lblCenaPP = new System.Windows.Forms.Label();
			this.rarityTextBox = new System.Windows.Forms.TextBox();
			this.txtCenaPP = new System.Windows.Forms.TextBox();
			this.lblVzacnost = new System.Windows.Forms.Label();
			this.txtRazeno = new System.Windows.Forms.TextBox();
			this.txtRocnik = new System.Windows.Forms.TextBox();
			this.lblRazenoKusu = new System.Windows.Forms.Label();
			this.lblRocnik = new System.Windows.Forms.Label();
			this.butAdd = new System.Windows.Forms.Button();
			this.lblUlozeni = new System.Windows.Forms.Label();
			this.lblEvidCislo = new System.Windows.Forms.Label();
			this.lblKatalogCislo = new System.Windows.Forms.Label();
			this.gbHrana = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.PlaceholderPicture3 = new System.Windows.Forms.PictureBox();
			this.obrazek3 = new System.Windows.Forms.PictureBox();
			this.gbZiskano.SuspendLayout();
			this.layoutPanel.SuspendLayout();
			this.gbButtny.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gbLic.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PlaceholderPicture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
			this.gbRub.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PlaceholderPicture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
			this.gbRocniky.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.gbZakladniInfo.SuspendLayout();
			this.gbDetail.SuspendLayout();
			this.gbHrana.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PlaceholderPicture3)).BeginInit();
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
			// gbZiskano
			// 
			this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.gbZiskano.Controls.Add(this.txtZiskanoStav);
			this.gbZiskano.Controls.Add(this.txtProdejniCena);
			this.gbZiskano.Controls.Add(this.txtAktualniCena);
			this.gbZiskano.Controls.Add(this.layoutPanel);
			this.gbZiskano.Controls.Add(this.txtZiskanoKde);
			this.gbZiskano.Controls.Add(this.txtZiskanoCena);
			this.gbZiskano.Controls.Add(this.lblDatumZiskani);
			this.gbZiskano.Controls.Add(this.lblKdeZiskano);
			this.gbZiskano.Controls.Add(this.lblCenaZiskano);
			this.gbZiskano.Controls.Add(this.lblStavZiskano);
			this.gbZiskano.Location = new System.Drawing.Point(714, 387);
			this.gbZiskano.Name = "gbZiskano";
			this.gbZiskano.Size = new System.Drawing.Size(196, 199);
			this.gbZiskano.TabIndex = 182;
			this.gbZiskano.TabStop = false;
			this.gbZiskano.Text = "Získáno";
			// 
			// txtZiskanoStav
			// 
			this.txtZiskanoStav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoStav.Location = new System.Drawing.Point(50, 100);
			this.txtZiskanoStav.MaxLength = 30;
			this.txtZiskanoStav.Name = "txtZiskanoStav";
			this.txtZiskanoStav.Size = new System.Drawing.Size(140, 20);
			this.txtZiskanoStav.TabIndex = 3;
			// 
			// txtProdejniCena
			// 
			this.txtProdejniCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtProdejniCena.Location = new System.Drawing.Point(50, 172);
			this.txtProdejniCena.MaxLength = 30;
			this.txtProdejniCena.Name = "txtProdejniCena";
			this.txtProdejniCena.Size = new System.Drawing.Size(140, 20);
			this.txtProdejniCena.TabIndex = 6;
			// 
			// txtAktualniCena
			// 
			this.txtAktualniCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtAktualniCena.Location = new System.Drawing.Point(50, 148);
			this.txtAktualniCena.MaxLength = 30;
			this.txtAktualniCena.Name = "txtAktualniCena";
			this.txtAktualniCena.Size = new System.Drawing.Size(140, 20);
			this.txtAktualniCena.TabIndex = 5;
			// 
			// layoutPanel
			// 
			this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
			this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel.Location = new System.Drawing.Point(50, 14);
			this.layoutPanel.Name = "layoutPanel";
			this.layoutPanel.Size = new System.Drawing.Size(140, 27);
			this.layoutPanel.TabIndex = 1;
			// 
			// dateZiskanoKdy
			// 
			this.dateZiskanoKdy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dateZiskanoKdy.Location = new System.Drawing.Point(4, 3);
			this.dateZiskanoKdy.Name = "dateZiskanoKdy";
			this.dateZiskanoKdy.ShowCheckBox = true;
			this.dateZiskanoKdy.Size = new System.Drawing.Size(133, 20);
			this.dateZiskanoKdy.TabIndex = 1;
			// 
			// txtZiskanoKde
			// 
			this.txtZiskanoKde.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoKde.Location = new System.Drawing.Point(50, 46);
			this.txtZiskanoKde.MaxLength = 150;
			this.txtZiskanoKde.Multiline = true;
			this.txtZiskanoKde.Name = "txtZiskanoKde";
			this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtZiskanoKde.Size = new System.Drawing.Size(140, 50);
			this.txtZiskanoKde.TabIndex = 2;
			// 
			// txtZiskanoCena
			// 
			this.txtZiskanoCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoCena.Location = new System.Drawing.Point(50, 124);
			this.txtZiskanoCena.MaxLength = 30;
			this.txtZiskanoCena.Name = "txtZiskanoCena";
			this.txtZiskanoCena.Size = new System.Drawing.Size(140, 20);
			this.txtZiskanoCena.TabIndex = 4;
			// 
			// lblDatumZiskani
			// 
			this.lblDatumZiskani.AutoSize = true;
			this.lblDatumZiskani.Location = new System.Drawing.Point(2, 21);
			this.lblDatumZiskani.Name = "lblDatumZiskani";
			this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
			this.lblDatumZiskani.TabIndex = 208;
			this.lblDatumZiskani.Text = "Datum";
			// 
			// lblKdeZiskano
			// 
			this.lblKdeZiskano.AutoSize = true;
			this.lblKdeZiskano.Location = new System.Drawing.Point(2, 45);
			this.lblKdeZiskano.Name = "lblKdeZiskano";
			this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
			this.lblKdeZiskano.TabIndex = 207;
			this.lblKdeZiskano.Text = "Kde";
			// 
			// lblCenaZiskano
			// 
			this.lblCenaZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblCenaZiskano.AutoSize = true;
			this.lblCenaZiskano.Location = new System.Drawing.Point(2, 127);
			this.lblCenaZiskano.Name = "lblCenaZiskano";
			this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
			this.lblCenaZiskano.TabIndex = 204;
			this.lblCenaZiskano.Text = "Ceny";
			// 
			// lblStavZiskano
			// 
			this.lblStavZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblStavZiskano.AutoSize = true;
			this.lblStavZiskano.Location = new System.Drawing.Point(2, 103);
			this.lblStavZiskano.Name = "lblStavZiskano";
			this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
			this.lblStavZiskano.TabIndex = 209;
			this.lblStavZiskano.Text = "Stav";
			// 
			// gbButtny
			// 
			this.gbButtny.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbButtny.Controls.Add(this.butZavrit);
			this.gbButtny.Controls.Add(this.butUlozitAZavrit);
			this.gbButtny.Controls.Add(this.butUlozit);
			this.gbButtny.Location = new System.Drawing.Point(337, 589);
			this.gbButtny.Name = "gbButtny";
			this.gbButtny.Size = new System.Drawing.Size(573, 44);
			this.gbButtny.TabIndex = 181;
			this.gbButtny.TabStop = false;
			// 
			// butZavrit
			// 
			this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butZavrit.Location = new System.Drawing.Point(467, 14);
			this.butZavrit.Name = "butZavrit";
			this.butZavrit.Size = new System.Drawing.Size(94, 23);
			this.butZavrit.TabIndex = 178;
			this.butZavrit.Text = "Zavřít";
			this.butZavrit.UseVisualStyleBackColor = false;
			this.butZavrit.Click += new System.EventHandler(this.CancelButtonClick);
			// 
			// butUlozitAZavrit
			// 
			this.butUlozitAZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butUlozitAZavrit.Location = new System.Drawing.Point(371, 14);
			this.butUlozitAZavrit.Name = "butUlozitAZavrit";
			this.butUlozitAZavrit.Size = new System.Drawing.Size(94, 23);
			this.butUlozitAZavrit.TabIndex = 180;
			this.butUlozitAZavrit.Text = "Uložit a zavřít";
			this.butUlozitAZavrit.UseVisualStyleBackColor = false;
			this.butUlozitAZavrit.Click += new System.EventHandler(this.ConfirmAndClose);
			// 
			// butUlozit
			// 
			this.butUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
			this.butUlozit.Location = new System.Drawing.Point(274, 14);
			this.butUlozit.Name = "butUlozit";
			this.butUlozit.Size = new System.Drawing.Size(94, 23);
			this.butUlozit.TabIndex = 177;
			this.butUlozit.Text = "Uložit";
			this.butUlozit.UseVisualStyleBackColor = false;
			this.butUlozit.Click += new System.EventHandler(this.SaveButtonClick);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(331, 2);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.gbLic);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gbRub);
			this.splitContainer1.Size = new System.Drawing.Size(522, 265);
			this.splitContainer1.SplitterDistance = 259;
			this.splitContainer1.TabIndex = 179;
			// 
			// gbLic
			// 
			this.gbLic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbLic.Controls.Add(this.panel1);
			this.gbLic.Location = new System.Drawing.Point(7, 5);
			this.gbLic.Name = "gbLic";
			this.gbLic.Size = new System.Drawing.Size(247, 252);
			this.gbLic.TabIndex = 4;
			this.gbLic.TabStop = false;
			this.gbLic.Text = "Líc";
			// 
			// panel1
			// 
			this.panel1.AllowDrop = true;
			this.panel1.Controls.Add(this.PlaceholderPicture1);
			this.panel1.Controls.Add(this.obrazek1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(241, 233);
			this.panel1.TabIndex = 4;
			this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.Image1DragDrop);
			this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImageDragEnter);
			// 
			// PlaceholderPicture1
			// 
			this.PlaceholderPicture1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PlaceholderPicture1.Location = new System.Drawing.Point(3, 0);
			this.PlaceholderPicture1.Name = "PlaceholderPicture1";
			this.PlaceholderPicture1.Size = new System.Drawing.Size(235, 230);
			this.PlaceholderPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PlaceholderPicture1.TabIndex = 3;
			this.PlaceholderPicture1.TabStop = false;
			this.PlaceholderPicture1.Visible = false;
			// 
			// obrazek1
			// 
			this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek1.Location = new System.Drawing.Point(3, 0);
			this.obrazek1.Name = "obrazek1";
			this.obrazek1.Size = new System.Drawing.Size(235, 230);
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
			this.gbRub.Location = new System.Drawing.Point(4, 5);
			this.gbRub.Name = "gbRub";
			this.gbRub.Size = new System.Drawing.Size(247, 252);
			this.gbRub.TabIndex = 5;
			this.gbRub.TabStop = false;
			this.gbRub.Text = "Rub";
			// 
			// panel2
			// 
			this.panel2.AllowDrop = true;
			this.panel2.Controls.Add(this.PlaceholderPicture2);
			this.panel2.Controls.Add(this.obrazek2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(241, 233);
			this.panel2.TabIndex = 5;
			this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnImageBDragDrop);
			this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImageDragOver);
			// 
			// PlaceholderPicture2
			// 
			this.PlaceholderPicture2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PlaceholderPicture2.Location = new System.Drawing.Point(3, 0);
			this.PlaceholderPicture2.Name = "PlaceholderPicture2";
			this.PlaceholderPicture2.Size = new System.Drawing.Size(235, 230);
			this.PlaceholderPicture2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PlaceholderPicture2.TabIndex = 4;
			this.PlaceholderPicture2.TabStop = false;
			this.PlaceholderPicture2.Visible = false;
			// 
			// obrazek2
			// 
			this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek2.Location = new System.Drawing.Point(3, 0);
			this.obrazek2.Name = "obrazek2";
			this.obrazek2.Size = new System.Drawing.Size(235, 230);
			this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek2.TabIndex = 3;
			this.obrazek2.TabStop = false;
			// 
			// gbRocniky
			// 
			this.gbRocniky.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.gbRocniky.Controls.Add(this.tableLayoutPanel1);
			this.gbRocniky.Location = new System.Drawing.Point(9, 7);
			this.gbRocniky.Name = "gbRocniky";
			this.gbRocniky.Size = new System.Drawing.Size(319, 629);
			this.gbRocniky.TabIndex = 173;
			this.gbRocniky.TabStop = false;
			this.gbRocniky.Text = "Ročníky";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.Controls.Add(this.lblItem1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblItem149, 4, 28);
			this.tableLayoutPanel1.Controls.Add(this.lblItem150, 4, 29);
			this.tableLayoutPanel1.Controls.Add(this.lblItem148, 4, 27);
			this.tableLayoutPanel1.Controls.Add(this.lblItem5, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblItem147, 4, 26);
			this.tableLayoutPanel1.Controls.Add(this.lblItem6, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblItem146, 4, 25);
			this.tableLayoutPanel1.Controls.Add(this.lblItem7, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblItem119, 3, 28);
			this.tableLayoutPanel1.Controls.Add(this.lblItem8, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblItem118, 3, 27);
			this.tableLayoutPanel1.Controls.Add(this.lblItem9, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblItem117, 3, 26);
			this.tableLayoutPanel1.Controls.Add(this.lblItem120, 3, 29);
			this.tableLayoutPanel1.Controls.Add(this.lblItem116, 3, 25);
			this.tableLayoutPanel1.Controls.Add(this.lblItem30, 0, 29);
			this.tableLayoutPanel1.Controls.Add(this.lblItem89, 2, 28);
			this.tableLayoutPanel1.Controls.Add(this.lblItem59, 1, 28);
			this.tableLayoutPanel1.Controls.Add(this.lblItem88, 2, 27);
			this.tableLayoutPanel1.Controls.Add(this.lblItem58, 1, 27);
			this.tableLayoutPanel1.Controls.Add(this.lblItem87, 2, 26);
			this.tableLayoutPanel1.Controls.Add(this.lblItem57, 1, 26);
			this.tableLayoutPanel1.Controls.Add(this.lblItem86, 2, 25);
			this.tableLayoutPanel1.Controls.Add(this.lblItem56, 1, 25);
			this.tableLayoutPanel1.Controls.Add(this.lblItem29, 0, 28);
			this.tableLayoutPanel1.Controls.Add(this.lblItem28, 0, 27);
			this.tableLayoutPanel1.Controls.Add(this.lblItem27, 0, 26);
			this.tableLayoutPanel1.Controls.Add(this.lblItem26, 0, 25);
			this.tableLayoutPanel1.Controls.Add(this.lblItem145, 4, 24);
			this.tableLayoutPanel1.Controls.Add(this.lblItem10, 0, 9);
			this.tableLayoutPanel1.Controls.Add(this.lblItem144, 4, 23);
			this.tableLayoutPanel1.Controls.Add(this.lblItem11, 0, 10);
			this.tableLayoutPanel1.Controls.Add(this.lblItem90, 2, 29);
			this.tableLayoutPanel1.Controls.Add(this.lblItem60, 1, 29);
			this.tableLayoutPanel1.Controls.Add(this.lblItem143, 4, 22);
			this.tableLayoutPanel1.Controls.Add(this.lblItem142, 4, 21);
			this.tableLayoutPanel1.Controls.Add(this.lblItem25, 0, 24);
			this.tableLayoutPanel1.Controls.Add(this.lblItem24, 0, 23);
			this.tableLayoutPanel1.Controls.Add(this.lblItem23, 0, 22);
			this.tableLayoutPanel1.Controls.Add(this.lblItem13, 0, 12);
			this.tableLayoutPanel1.Controls.Add(this.lblItem4, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblItem141, 4, 20);
			this.tableLayoutPanel1.Controls.Add(this.lblItem14, 0, 13);
			this.tableLayoutPanel1.Controls.Add(this.lblItem21, 0, 20);
			this.tableLayoutPanel1.Controls.Add(this.lblItem22, 0, 21);
			this.tableLayoutPanel1.Controls.Add(this.lblItem140, 4, 19);
			this.tableLayoutPanel1.Controls.Add(this.lblItem115, 3, 24);
			this.tableLayoutPanel1.Controls.Add(this.lblItem15, 0, 14);
			this.tableLayoutPanel1.Controls.Add(this.lblItem114, 3, 23);
			this.tableLayoutPanel1.Controls.Add(this.lblItem139, 4, 18);
			this.tableLayoutPanel1.Controls.Add(this.lblItem113, 3, 22);
			this.tableLayoutPanel1.Controls.Add(this.lblItem16, 0, 15);
			this.tableLayoutPanel1.Controls.Add(this.lblItem55, 1, 24);
			this.tableLayoutPanel1.Controls.Add(this.lblItem54, 1, 23);
			this.tableLayoutPanel1.Controls.Add(this.lblItem53, 1, 22);
			this.tableLayoutPanel1.Controls.Add(this.lblItem20, 0, 19);
			this.tableLayoutPanel1.Controls.Add(this.lblItem19, 0, 18);
			this.tableLayoutPanel1.Controls.Add(this.lblItem138, 4, 17);
			this.tableLayoutPanel1.Controls.Add(this.lblItem17, 0, 16);
			this.tableLayoutPanel1.Controls.Add(this.lblItem137, 4, 16);
			this.tableLayoutPanel1.Controls.Add(this.lblItem18, 0, 17);
			this.tableLayoutPanel1.Controls.Add(this.lblItem3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblItem85, 2, 24);
			this.tableLayoutPanel1.Controls.Add(this.lblItem12, 0, 11);
			this.tableLayoutPanel1.Controls.Add(this.lblItem84, 2, 23);
			this.tableLayoutPanel1.Controls.Add(this.lblItem31, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblItem83, 2, 22);
			this.tableLayoutPanel1.Controls.Add(this.lblItem112, 3, 21);
			this.tableLayoutPanel1.Controls.Add(this.lblItem2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblItem61, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblItem111, 3, 20);
			this.tableLayoutPanel1.Controls.Add(this.lblItem136, 4, 15);
			this.tableLayoutPanel1.Controls.Add(this.lblItem51, 1, 20);
			this.tableLayoutPanel1.Controls.Add(this.lblItem52, 1, 21);
			this.tableLayoutPanel1.Controls.Add(this.lblItem91, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblItem121, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblItem135, 4, 14);
			this.tableLayoutPanel1.Controls.Add(this.lblItem32, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblItem62, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblItem92, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblItem122, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblItem33, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblItem110, 3, 19);
			this.tableLayoutPanel1.Controls.Add(this.lblItem63, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblItem109, 3, 18);
			this.tableLayoutPanel1.Controls.Add(this.lblItem134, 4, 13);
			this.tableLayoutPanel1.Controls.Add(this.lblItem50, 1, 19);
			this.tableLayoutPanel1.Controls.Add(this.lblItem82, 2, 21);
			this.tableLayoutPanel1.Controls.Add(this.lblItem49, 1, 18);
			this.tableLayoutPanel1.Controls.Add(this.lblItem93, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblItem81, 2, 20);
			this.tableLayoutPanel1.Controls.Add(this.lblItem123, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblItem34, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblItem64, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblItem94, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblItem133, 4, 12);
			this.tableLayoutPanel1.Controls.Add(this.lblItem108, 3, 17);
			this.tableLayoutPanel1.Controls.Add(this.lblItem124, 4, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblItem48, 1, 17);
			this.tableLayoutPanel1.Controls.Add(this.lblItem132, 4, 11);
			this.tableLayoutPanel1.Controls.Add(this.lblItem47, 1, 16);
			this.tableLayoutPanel1.Controls.Add(this.lblItem35, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblItem107, 3, 16);
			this.tableLayoutPanel1.Controls.Add(this.lblItem65, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblItem95, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblItem125, 4, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblItem36, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblItem66, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblItem80, 2, 19);
			this.tableLayoutPanel1.Controls.Add(this.lblItem45, 1, 14);
			this.tableLayoutPanel1.Controls.Add(this.lblItem79, 2, 18);
			this.tableLayoutPanel1.Controls.Add(this.lblItem46, 1, 15);
			this.tableLayoutPanel1.Controls.Add(this.lblItem131, 4, 10);
			this.tableLayoutPanel1.Controls.Add(this.lblItem96, 3, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblItem126, 4, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblItem37, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblItem67, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblItem106, 3, 15);
			this.tableLayoutPanel1.Controls.Add(this.lblItem44, 1, 13);
			this.tableLayoutPanel1.Controls.Add(this.lblItem130, 4, 9);
			this.tableLayoutPanel1.Controls.Add(this.lblItem105, 3, 14);
			this.tableLayoutPanel1.Controls.Add(this.lblItem97, 3, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblItem43, 1, 12);
			this.tableLayoutPanel1.Controls.Add(this.lblItem127, 4, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblItem78, 2, 17);
			this.tableLayoutPanel1.Controls.Add(this.lblItem38, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblItem68, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblItem129, 4, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblItem98, 3, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblItem128, 4, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblItem42, 1, 11);
			this.tableLayoutPanel1.Controls.Add(this.lblItem77, 2, 16);
			this.tableLayoutPanel1.Controls.Add(this.lblItem39, 1, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblItem41, 1, 10);
			this.tableLayoutPanel1.Controls.Add(this.lblItem69, 2, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblItem104, 3, 13);
			this.tableLayoutPanel1.Controls.Add(this.lblItem99, 3, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblItem40, 1, 9);
			this.tableLayoutPanel1.Controls.Add(this.lblItem70, 2, 9);
			this.tableLayoutPanel1.Controls.Add(this.lblItem100, 3, 9);
			this.tableLayoutPanel1.Controls.Add(this.lblItem71, 2, 10);
			this.tableLayoutPanel1.Controls.Add(this.lblItem101, 3, 10);
			this.tableLayoutPanel1.Controls.Add(this.lblItem72, 2, 11);
			this.tableLayoutPanel1.Controls.Add(this.lblItem102, 3, 11);
			this.tableLayoutPanel1.Controls.Add(this.lblItem75, 2, 14);
			this.tableLayoutPanel1.Controls.Add(this.lblItem76, 2, 15);
			this.tableLayoutPanel1.Controls.Add(this.lblItem73, 2, 12);
			this.tableLayoutPanel1.Controls.Add(this.lblItem103, 3, 12);
			this.tableLayoutPanel1.Controls.Add(this.lblItem74, 2, 13);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 30;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.447918F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.458272F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(313, 610);
			this.tableLayoutPanel1.TabIndex = 151;
			// 
			// lblItem1
			// 
			this.lblItem1.AutoSize = true;
			this.lblItem1.Location = new System.Drawing.Point(3, 0);
			this.lblItem1.Name = "lblItem1";
			this.lblItem1.Size = new System.Drawing.Size(27, 13);
			this.lblItem1.TabIndex = 1;
			this.lblItem1.Text = "Item";
			this.lblItem1.Visible = false;
			// 
			// lblItem149
			// 
			this.lblItem149.AutoSize = true;
			this.lblItem149.Location = new System.Drawing.Point(251, 560);
			this.lblItem149.Name = "lblItem149";
			this.lblItem149.Size = new System.Drawing.Size(27, 13);
			this.lblItem149.TabIndex = 149;
			this.lblItem149.Text = "Item";
			this.lblItem149.Visible = false;
			// 
			// lblItem150
			// 
			this.lblItem150.AutoSize = true;
			this.lblItem150.Location = new System.Drawing.Point(251, 580);
			this.lblItem150.Name = "lblItem150";
			this.lblItem150.Size = new System.Drawing.Size(27, 13);
			this.lblItem150.TabIndex = 150;
			this.lblItem150.Text = "Item";
			this.lblItem150.Visible = false;
			// 
			// lblItem148
			// 
			this.lblItem148.AutoSize = true;
			this.lblItem148.Location = new System.Drawing.Point(251, 540);
			this.lblItem148.Name = "lblItem148";
			this.lblItem148.Size = new System.Drawing.Size(27, 13);
			this.lblItem148.TabIndex = 148;
			this.lblItem148.Text = "Item";
			this.lblItem148.Visible = false;
			// 
			// lblItem5
			// 
			this.lblItem5.AutoSize = true;
			this.lblItem5.Location = new System.Drawing.Point(3, 80);
			this.lblItem5.Name = "lblItem5";
			this.lblItem5.Size = new System.Drawing.Size(27, 13);
			this.lblItem5.TabIndex = 5;
			this.lblItem5.Text = "Item";
			this.lblItem5.Visible = false;
			// 
			// lblItem147
			// 
			this.lblItem147.AutoSize = true;
			this.lblItem147.Location = new System.Drawing.Point(251, 520);
			this.lblItem147.Name = "lblItem147";
			this.lblItem147.Size = new System.Drawing.Size(27, 13);
			this.lblItem147.TabIndex = 147;
			this.lblItem147.Text = "Item";
			this.lblItem147.Visible = false;
			// 
			// lblItem6
			// 
			this.lblItem6.AutoSize = true;
			this.lblItem6.Location = new System.Drawing.Point(3, 100);
			this.lblItem6.Name = "lblItem6";
			this.lblItem6.Size = new System.Drawing.Size(27, 13);
			this.lblItem6.TabIndex = 6;
			this.lblItem6.Text = "Item";
			this.lblItem6.Visible = false;
			// 
			// lblItem146
			// 
			this.lblItem146.AutoSize = true;
			this.lblItem146.Location = new System.Drawing.Point(251, 500);
			this.lblItem146.Name = "lblItem146";
			this.lblItem146.Size = new System.Drawing.Size(27, 13);
			this.lblItem146.TabIndex = 146;
			this.lblItem146.Text = "Item";
			this.lblItem146.Visible = false;
			// 
			// lblItem7
			// 
			this.lblItem7.AutoSize = true;
			this.lblItem7.Location = new System.Drawing.Point(3, 120);
			this.lblItem7.Name = "lblItem7";
			this.lblItem7.Size = new System.Drawing.Size(27, 13);
			this.lblItem7.TabIndex = 7;
			this.lblItem7.Text = "Item";
			this.lblItem7.Visible = false;
			// 
			// lblItem119
			// 
			this.lblItem119.AutoSize = true;
			this.lblItem119.Location = new System.Drawing.Point(189, 560);
			this.lblItem119.Name = "lblItem119";
			this.lblItem119.Size = new System.Drawing.Size(27, 13);
			this.lblItem119.TabIndex = 119;
			this.lblItem119.Text = "Item";
			this.lblItem119.Visible = false;
			// 
			// lblItem8
			// 
			this.lblItem8.AutoSize = true;
			this.lblItem8.Location = new System.Drawing.Point(3, 140);
			this.lblItem8.Name = "lblItem8";
			this.lblItem8.Size = new System.Drawing.Size(27, 13);
			this.lblItem8.TabIndex = 8;
			this.lblItem8.Text = "Item";
			this.lblItem8.Visible = false;
			// 
			// lblItem118
			// 
			this.lblItem118.AutoSize = true;
			this.lblItem118.Location = new System.Drawing.Point(189, 540);
			this.lblItem118.Name = "lblItem118";
			this.lblItem118.Size = new System.Drawing.Size(27, 13);
			this.lblItem118.TabIndex = 118;
			this.lblItem118.Text = "Item";
			this.lblItem118.Visible = false;
			// 
			// lblItem9
			// 
			this.lblItem9.AutoSize = true;
			this.lblItem9.Location = new System.Drawing.Point(3, 160);
			this.lblItem9.Name = "lblItem9";
			this.lblItem9.Size = new System.Drawing.Size(27, 13);
			this.lblItem9.TabIndex = 9;
			this.lblItem9.Text = "Item";
			this.lblItem9.Visible = false;
			// 
			// lblItem117
			// 
			this.lblItem117.AutoSize = true;
			this.lblItem117.Location = new System.Drawing.Point(189, 520);
			this.lblItem117.Name = "lblItem117";
			this.lblItem117.Size = new System.Drawing.Size(27, 13);
			this.lblItem117.TabIndex = 117;
			this.lblItem117.Text = "Item";
			this.lblItem117.Visible = false;
			// 
			// lblItem120
			// 
			this.lblItem120.AutoSize = true;
			this.lblItem120.Location = new System.Drawing.Point(189, 580);
			this.lblItem120.Name = "lblItem120";
			this.lblItem120.Size = new System.Drawing.Size(27, 13);
			this.lblItem120.TabIndex = 120;
			this.lblItem120.Text = "Item";
			this.lblItem120.Visible = false;
			// 
			// lblItem116
			// 
			this.lblItem116.AutoSize = true;
			this.lblItem116.Location = new System.Drawing.Point(189, 500);
			this.lblItem116.Name = "lblItem116";
			this.lblItem116.Size = new System.Drawing.Size(27, 13);
			this.lblItem116.TabIndex = 116;
			this.lblItem116.Text = "Item";
			this.lblItem116.Visible = false;
			// 
			// lblItem30
			// 
			this.lblItem30.AutoSize = true;
			this.lblItem30.Location = new System.Drawing.Point(3, 580);
			this.lblItem30.Name = "lblItem30";
			this.lblItem30.Size = new System.Drawing.Size(27, 13);
			this.lblItem30.TabIndex = 30;
			this.lblItem30.Text = "Item";
			this.lblItem30.Visible = false;
			// 
			// lblItem89
			// 
			this.lblItem89.AutoSize = true;
			this.lblItem89.Location = new System.Drawing.Point(127, 560);
			this.lblItem89.Name = "lblItem89";
			this.lblItem89.Size = new System.Drawing.Size(27, 13);
			this.lblItem89.TabIndex = 89;
			this.lblItem89.Text = "Item";
			this.lblItem89.Visible = false;
			// 
			// lblItem59
			// 
			this.lblItem59.AutoSize = true;
			this.lblItem59.Location = new System.Drawing.Point(65, 560);
			this.lblItem59.Name = "lblItem59";
			this.lblItem59.Size = new System.Drawing.Size(27, 13);
			this.lblItem59.TabIndex = 59;
			this.lblItem59.Text = "Item";
			this.lblItem59.Visible = false;
			// 
			// lblItem88
			// 
			this.lblItem88.AutoSize = true;
			this.lblItem88.Location = new System.Drawing.Point(127, 540);
			this.lblItem88.Name = "lblItem88";
			this.lblItem88.Size = new System.Drawing.Size(27, 13);
			this.lblItem88.TabIndex = 88;
			this.lblItem88.Text = "Item";
			this.lblItem88.Visible = false;
			// 
			// lblItem58
			// 
			this.lblItem58.AutoSize = true;
			this.lblItem58.Location = new System.Drawing.Point(65, 540);
			this.lblItem58.Name = "lblItem58";
			this.lblItem58.Size = new System.Drawing.Size(27, 13);
			this.lblItem58.TabIndex = 58;
			this.lblItem58.Text = "Item";
			this.lblItem58.Visible = false;
			// 
			// lblItem87
			// 
			this.lblItem87.AutoSize = true;
			this.lblItem87.Location = new System.Drawing.Point(127, 520);
			this.lblItem87.Name = "lblItem87";
			this.lblItem87.Size = new System.Drawing.Size(27, 13);
			this.lblItem87.TabIndex = 87;
			this.lblItem87.Text = "Item";
			this.lblItem87.Visible = false;
			// 
			// lblItem57
			// 
			this.lblItem57.AutoSize = true;
			this.lblItem57.Location = new System.Drawing.Point(65, 520);
			this.lblItem57.Name = "lblItem57";
			this.lblItem57.Size = new System.Drawing.Size(27, 13);
			this.lblItem57.TabIndex = 57;
			this.lblItem57.Text = "Item";
			this.lblItem57.Visible = false;
			// 
			// lblItem86
			// 
			this.lblItem86.AutoSize = true;
			this.lblItem86.Location = new System.Drawing.Point(127, 500);
			this.lblItem86.Name = "lblItem86";
			this.lblItem86.Size = new System.Drawing.Size(27, 13);
			this.lblItem86.TabIndex = 86;
			this.lblItem86.Text = "Item";
			this.lblItem86.Visible = false;
			// 
			// lblItem56
			// 
			this.lblItem56.AutoSize = true;
			this.lblItem56.Location = new System.Drawing.Point(65, 500);
			this.lblItem56.Name = "lblItem56";
			this.lblItem56.Size = new System.Drawing.Size(27, 13);
			this.lblItem56.TabIndex = 56;
			this.lblItem56.Text = "Item";
			this.lblItem56.Visible = false;
			// 
			// lblItem29
			// 
			this.lblItem29.AutoSize = true;
			this.lblItem29.Location = new System.Drawing.Point(3, 560);
			this.lblItem29.Name = "lblItem29";
			this.lblItem29.Size = new System.Drawing.Size(27, 13);
			this.lblItem29.TabIndex = 29;
			this.lblItem29.Text = "Item";
			this.lblItem29.Visible = false;
			// 
			// lblItem28
			// 
			this.lblItem28.AutoSize = true;
			this.lblItem28.Location = new System.Drawing.Point(3, 540);
			this.lblItem28.Name = "lblItem28";
			this.lblItem28.Size = new System.Drawing.Size(27, 13);
			this.lblItem28.TabIndex = 28;
			this.lblItem28.Text = "Item";
			this.lblItem28.Visible = false;
			// 
			// lblItem27
			// 
			this.lblItem27.AutoSize = true;
			this.lblItem27.Location = new System.Drawing.Point(3, 520);
			this.lblItem27.Name = "lblItem27";
			this.lblItem27.Size = new System.Drawing.Size(27, 13);
			this.lblItem27.TabIndex = 27;
			this.lblItem27.Text = "Item";
			this.lblItem27.Visible = false;
			// 
			// lblItem26
			// 
			this.lblItem26.AutoSize = true;
			this.lblItem26.Location = new System.Drawing.Point(3, 500);
			this.lblItem26.Name = "lblItem26";
			this.lblItem26.Size = new System.Drawing.Size(27, 13);
			this.lblItem26.TabIndex = 26;
			this.lblItem26.Text = "Item";
			this.lblItem26.Visible = false;
			// 
			// lblItem145
			// 
			this.lblItem145.AutoSize = true;
			this.lblItem145.Location = new System.Drawing.Point(251, 480);
			this.lblItem145.Name = "lblItem145";
			this.lblItem145.Size = new System.Drawing.Size(27, 13);
			this.lblItem145.TabIndex = 145;
			this.lblItem145.Text = "Item";
			this.lblItem145.Visible = false;
			// 
			// lblItem10
			// 
			this.lblItem10.AutoSize = true;
			this.lblItem10.Location = new System.Drawing.Point(3, 180);
			this.lblItem10.Name = "lblItem10";
			this.lblItem10.Size = new System.Drawing.Size(27, 13);
			this.lblItem10.TabIndex = 10;
			this.lblItem10.Text = "Item";
			this.lblItem10.Visible = false;
			// 
			// lblItem144
			// 
			this.lblItem144.AutoSize = true;
			this.lblItem144.Location = new System.Drawing.Point(251, 460);
			this.lblItem144.Name = "lblItem144";
			this.lblItem144.Size = new System.Drawing.Size(27, 13);
			this.lblItem144.TabIndex = 144;
			this.lblItem144.Text = "Item";
			this.lblItem144.Visible = false;
			// 
			// lblItem11
			// 
			this.lblItem11.AutoSize = true;
			this.lblItem11.Location = new System.Drawing.Point(3, 200);
			this.lblItem11.Name = "lblItem11";
			this.lblItem11.Size = new System.Drawing.Size(27, 13);
			this.lblItem11.TabIndex = 11;
			this.lblItem11.Text = "Item";
			this.lblItem11.Visible = false;
			// 
			// lblItem90
			// 
			this.lblItem90.AutoSize = true;
			this.lblItem90.Location = new System.Drawing.Point(127, 580);
			this.lblItem90.Name = "lblItem90";
			this.lblItem90.Size = new System.Drawing.Size(27, 13);
			this.lblItem90.TabIndex = 90;
			this.lblItem90.Text = "Item";
			this.lblItem90.Visible = false;
			// 
			// lblItem60
			// 
			this.lblItem60.AutoSize = true;
			this.lblItem60.Location = new System.Drawing.Point(65, 580);
			this.lblItem60.Name = "lblItem60";
			this.lblItem60.Size = new System.Drawing.Size(27, 13);
			this.lblItem60.TabIndex = 60;
			this.lblItem60.Text = "Item";
			this.lblItem60.Visible = false;
			// 
			// lblItem143
			// 
			this.lblItem143.AutoSize = true;
			this.lblItem143.Location = new System.Drawing.Point(251, 440);
			this.lblItem143.Name = "lblItem143";
			this.lblItem143.Size = new System.Drawing.Size(27, 13);
			this.lblItem143.TabIndex = 143;
			this.lblItem143.Text = "Item";
			this.lblItem143.Visible = false;
			// 
			// lblItem142
			// 
			this.lblItem142.AutoSize = true;
			this.lblItem142.Location = new System.Drawing.Point(251, 420);
			this.lblItem142.Name = "lblItem142";
			this.lblItem142.Size = new System.Drawing.Size(27, 13);
			this.lblItem142.TabIndex = 142;
			this.lblItem142.Text = "Item";
			this.lblItem142.Visible = false;
			// 
			// lblItem25
			// 
			this.lblItem25.AutoSize = true;
			this.lblItem25.Location = new System.Drawing.Point(3, 480);
			this.lblItem25.Name = "lblItem25";
			this.lblItem25.Size = new System.Drawing.Size(27, 13);
			this.lblItem25.TabIndex = 25;
			this.lblItem25.Text = "Item";
			this.lblItem25.Visible = false;
			// 
			// lblItem24
			// 
			this.lblItem24.AutoSize = true;
			this.lblItem24.Location = new System.Drawing.Point(3, 460);
			this.lblItem24.Name = "lblItem24";
			this.lblItem24.Size = new System.Drawing.Size(27, 13);
			this.lblItem24.TabIndex = 24;
			this.lblItem24.Text = "Item";
			this.lblItem24.Visible = false;
			// 
			// lblItem23
			// 
			this.lblItem23.AutoSize = true;
			this.lblItem23.Location = new System.Drawing.Point(3, 440);
			this.lblItem23.Name = "lblItem23";
			this.lblItem23.Size = new System.Drawing.Size(27, 13);
			this.lblItem23.TabIndex = 23;
			this.lblItem23.Text = "Item";
			this.lblItem23.Visible = false;
			// 
			// lblItem13
			// 
			this.lblItem13.AutoSize = true;
			this.lblItem13.Location = new System.Drawing.Point(3, 240);
			this.lblItem13.Name = "lblItem13";
			this.lblItem13.Size = new System.Drawing.Size(27, 13);
			this.lblItem13.TabIndex = 13;
			this.lblItem13.Text = "Item";
			this.lblItem13.Visible = false;
			// 
			// lblItem4
			// 
			this.lblItem4.AutoSize = true;
			this.lblItem4.Location = new System.Drawing.Point(3, 60);
			this.lblItem4.Name = "lblItem4";
			this.lblItem4.Size = new System.Drawing.Size(27, 13);
			this.lblItem4.TabIndex = 4;
			this.lblItem4.Text = "Item";
			this.lblItem4.Visible = false;
			// 
			// lblItem141
			// 
			this.lblItem141.AutoSize = true;
			this.lblItem141.Location = new System.Drawing.Point(251, 400);
			this.lblItem141.Name = "lblItem141";
			this.lblItem141.Size = new System.Drawing.Size(27, 13);
			this.lblItem141.TabIndex = 141;
			this.lblItem141.Text = "Item";
			this.lblItem141.Visible = false;
			// 
			// lblItem14
			// 
			this.lblItem14.AutoSize = true;
			this.lblItem14.Location = new System.Drawing.Point(3, 260);
			this.lblItem14.Name = "lblItem14";
			this.lblItem14.Size = new System.Drawing.Size(27, 13);
			this.lblItem14.TabIndex = 14;
			this.lblItem14.Text = "Item";
			this.lblItem14.Visible = false;
			// 
			// lblItem21
			// 
			this.lblItem21.AutoSize = true;
			this.lblItem21.Location = new System.Drawing.Point(3, 400);
			this.lblItem21.Name = "lblItem21";
			this.lblItem21.Size = new System.Drawing.Size(27, 13);
			this.lblItem21.TabIndex = 21;
			this.lblItem21.Text = "Item";
			this.lblItem21.Visible = false;
			// 
			// lblItem22
			// 
			this.lblItem22.AutoSize = true;
			this.lblItem22.Location = new System.Drawing.Point(3, 420);
			this.lblItem22.Name = "lblItem22";
			this.lblItem22.Size = new System.Drawing.Size(27, 13);
			this.lblItem22.TabIndex = 22;
			this.lblItem22.Text = "Item";
			this.lblItem22.Visible = false;
			// 
			// lblItem140
			// 
			this.lblItem140.AutoSize = true;
			this.lblItem140.Location = new System.Drawing.Point(251, 380);
			this.lblItem140.Name = "lblItem140";
			this.lblItem140.Size = new System.Drawing.Size(27, 13);
			this.lblItem140.TabIndex = 140;
			this.lblItem140.Text = "Item";
			this.lblItem140.Visible = false;
			// 
			// lblItem115
			// 
			this.lblItem115.AutoSize = true;
			this.lblItem115.Location = new System.Drawing.Point(189, 480);
			this.lblItem115.Name = "lblItem115";
			this.lblItem115.Size = new System.Drawing.Size(27, 13);
			this.lblItem115.TabIndex = 115;
			this.lblItem115.Text = "Item";
			this.lblItem115.Visible = false;
			// 
			// lblItem15
			// 
			this.lblItem15.AutoSize = true;
			this.lblItem15.Location = new System.Drawing.Point(3, 280);
			this.lblItem15.Name = "lblItem15";
			this.lblItem15.Size = new System.Drawing.Size(27, 13);
			this.lblItem15.TabIndex = 15;
			this.lblItem15.Text = "Item";
			this.lblItem15.Visible = false;
			// 
			// lblItem114
			// 
			this.lblItem114.AutoSize = true;
			this.lblItem114.Location = new System.Drawing.Point(189, 460);
			this.lblItem114.Name = "lblItem114";
			this.lblItem114.Size = new System.Drawing.Size(27, 13);
			this.lblItem114.TabIndex = 114;
			this.lblItem114.Text = "Item";
			this.lblItem114.Visible = false;
			// 
			// lblItem139
			// 
			this.lblItem139.AutoSize = true;
			this.lblItem139.Location = new System.Drawing.Point(251, 360);
			this.lblItem139.Name = "lblItem139";
			this.lblItem139.Size = new System.Drawing.Size(27, 13);
			this.lblItem139.TabIndex = 139;
			this.lblItem139.Text = "Item";
			this.lblItem139.Visible = false;
			// 
			// lblItem113
			// 
			this.lblItem113.AutoSize = true;
			this.lblItem113.Location = new System.Drawing.Point(189, 440);
			this.lblItem113.Name = "lblItem113";
			this.lblItem113.Size = new System.Drawing.Size(27, 13);
			this.lblItem113.TabIndex = 113;
			this.lblItem113.Text = "Item";
			this.lblItem113.Visible = false;
			// 
			// lblItem16
			// 
			this.lblItem16.AutoSize = true;
			this.lblItem16.Location = new System.Drawing.Point(3, 300);
			this.lblItem16.Name = "lblItem16";
			this.lblItem16.Size = new System.Drawing.Size(27, 13);
			this.lblItem16.TabIndex = 16;
			this.lblItem16.Text = "Item";
			this.lblItem16.Visible = false;
			// 
			// lblItem55
			// 
			this.lblItem55.AutoSize = true;
			this.lblItem55.Location = new System.Drawing.Point(65, 480);
			this.lblItem55.Name = "lblItem55";
			this.lblItem55.Size = new System.Drawing.Size(27, 13);
			this.lblItem55.TabIndex = 55;
			this.lblItem55.Text = "Item";
			this.lblItem55.Visible = false;
			// 
			// lblItem54
			// 
			this.lblItem54.AutoSize = true;
			this.lblItem54.Location = new System.Drawing.Point(65, 460);
			this.lblItem54.Name = "lblItem54";
			this.lblItem54.Size = new System.Drawing.Size(27, 13);
			this.lblItem54.TabIndex = 54;
			this.lblItem54.Text = "Item";
			this.lblItem54.Visible = false;
			// 
			// lblItem53
			// 
			this.lblItem53.AutoSize = true;
			this.lblItem53.Location = new System.Drawing.Point(65, 440);
			this.lblItem53.Name = "lblItem53";
			this.lblItem53.Size = new System.Drawing.Size(27, 13);
			this.lblItem53.TabIndex = 53;
			this.lblItem53.Text = "Item";
			this.lblItem53.Visible = false;
			// 
			// lblItem20
			// 
			this.lblItem20.AutoSize = true;
			this.lblItem20.Location = new System.Drawing.Point(3, 380);
			this.lblItem20.Name = "lblItem20";
			this.lblItem20.Size = new System.Drawing.Size(27, 13);
			this.lblItem20.TabIndex = 20;
			this.lblItem20.Text = "Item";
			this.lblItem20.Visible = false;
			// 
			// lblItem19
			// 
			this.lblItem19.AutoSize = true;
			this.lblItem19.Location = new System.Drawing.Point(3, 360);
			this.lblItem19.Name = "lblItem19";
			this.lblItem19.Size = new System.Drawing.Size(27, 13);
			this.lblItem19.TabIndex = 19;
			this.lblItem19.Text = "Item";
			this.lblItem19.Visible = false;
			// 
			// lblItem138
			// 
			this.lblItem138.AutoSize = true;
			this.lblItem138.Location = new System.Drawing.Point(251, 340);
			this.lblItem138.Name = "lblItem138";
			this.lblItem138.Size = new System.Drawing.Size(27, 13);
			this.lblItem138.TabIndex = 138;
			this.lblItem138.Text = "Item";
			this.lblItem138.Visible = false;
			// 
			// lblItem17
			// 
			this.lblItem17.AutoSize = true;
			this.lblItem17.Location = new System.Drawing.Point(3, 320);
			this.lblItem17.Name = "lblItem17";
			this.lblItem17.Size = new System.Drawing.Size(27, 13);
			this.lblItem17.TabIndex = 17;
			this.lblItem17.Text = "Item";
			this.lblItem17.Visible = false;
			// 
			// lblItem137
			// 
			this.lblItem137.AutoSize = true;
			this.lblItem137.Location = new System.Drawing.Point(251, 320);
			this.lblItem137.Name = "lblItem137";
			this.lblItem137.Size = new System.Drawing.Size(27, 13);
			this.lblItem137.TabIndex = 137;
			this.lblItem137.Text = "Item";
			this.lblItem137.Visible = false;
			// 
			// lblItem18
			// 
			this.lblItem18.AutoSize = true;
			this.lblItem18.Location = new System.Drawing.Point(3, 340);
			this.lblItem18.Name = "lblItem18";
			this.lblItem18.Size = new System.Drawing.Size(27, 13);
			this.lblItem18.TabIndex = 18;
			this.lblItem18.Text = "Item";
			this.lblItem18.Visible = false;
			// 
			// lblItem3
			// 
			this.lblItem3.AutoSize = true;
			this.lblItem3.Location = new System.Drawing.Point(3, 40);
			this.lblItem3.Name = "lblItem3";
			this.lblItem3.Size = new System.Drawing.Size(27, 13);
			this.lblItem3.TabIndex = 3;
			this.lblItem3.Text = "Item";
			this.lblItem3.Visible = false;
			// 
			// lblItem85
			// 
			this.lblItem85.AutoSize = true;
			this.lblItem85.Location = new System.Drawing.Point(127, 480);
			this.lblItem85.Name = "lblItem85";
			this.lblItem85.Size = new System.Drawing.Size(27, 13);
			this.lblItem85.TabIndex = 85;
			this.lblItem85.Text = "Item";
			this.lblItem85.Visible = false;
			// 
			// lblItem12
			// 
			this.lblItem12.AutoSize = true;
			this.lblItem12.Location = new System.Drawing.Point(3, 220);
			this.lblItem12.Name = "lblItem12";
			this.lblItem12.Size = new System.Drawing.Size(27, 13);
			this.lblItem12.TabIndex = 12;
			this.lblItem12.Text = "Item";
			this.lblItem12.Visible = false;
			// 
			// lblItem84
			// 
			this.lblItem84.AutoSize = true;
			this.lblItem84.Location = new System.Drawing.Point(127, 460);
			this.lblItem84.Name = "lblItem84";
			this.lblItem84.Size = new System.Drawing.Size(27, 13);
			this.lblItem84.TabIndex = 84;
			this.lblItem84.Text = "Item";
			this.lblItem84.Visible = false;
			// 
			// lblItem31
			// 
			this.lblItem31.AutoSize = true;
			this.lblItem31.Location = new System.Drawing.Point(65, 0);
			this.lblItem31.Name = "lblItem31";
			this.lblItem31.Size = new System.Drawing.Size(27, 13);
			this.lblItem31.TabIndex = 31;
			this.lblItem31.Text = "Item";
			this.lblItem31.Visible = false;
			// 
			// lblItem83
			// 
			this.lblItem83.AutoSize = true;
			this.lblItem83.Location = new System.Drawing.Point(127, 440);
			this.lblItem83.Name = "lblItem83";
			this.lblItem83.Size = new System.Drawing.Size(27, 13);
			this.lblItem83.TabIndex = 83;
			this.lblItem83.Text = "Item";
			this.lblItem83.Visible = false;
			// 
			// lblItem112
			// 
			this.lblItem112.AutoSize = true;
			this.lblItem112.Location = new System.Drawing.Point(189, 420);
			this.lblItem112.Name = "lblItem112";
			this.lblItem112.Size = new System.Drawing.Size(27, 13);
			this.lblItem112.TabIndex = 112;
			this.lblItem112.Text = "Item";
			this.lblItem112.Visible = false;
			// 
			// lblItem2
			// 
			this.lblItem2.AutoSize = true;
			this.lblItem2.Location = new System.Drawing.Point(3, 20);
			this.lblItem2.Name = "lblItem2";
			this.lblItem2.Size = new System.Drawing.Size(27, 13);
			this.lblItem2.TabIndex = 2;
			this.lblItem2.Text = "Item";
			this.lblItem2.Visible = false;
			// 
			// lblItem61
			// 
			this.lblItem61.AutoSize = true;
			this.lblItem61.Location = new System.Drawing.Point(127, 0);
			this.lblItem61.Name = "lblItem61";
			this.lblItem61.Size = new System.Drawing.Size(27, 13);
			this.lblItem61.TabIndex = 61;
			this.lblItem61.Text = "Item";
			this.lblItem61.Visible = false;
			// 
			// lblItem111
			// 
			this.lblItem111.AutoSize = true;
			this.lblItem111.Location = new System.Drawing.Point(189, 400);
			this.lblItem111.Name = "lblItem111";
			this.lblItem111.Size = new System.Drawing.Size(27, 13);
			this.lblItem111.TabIndex = 111;
			this.lblItem111.Text = "Item";
			this.lblItem111.Visible = false;
			// 
			// lblItem136
			// 
			this.lblItem136.AutoSize = true;
			this.lblItem136.Location = new System.Drawing.Point(251, 300);
			this.lblItem136.Name = "lblItem136";
			this.lblItem136.Size = new System.Drawing.Size(27, 13);
			this.lblItem136.TabIndex = 136;
			this.lblItem136.Text = "Item";
			this.lblItem136.Visible = false;
			// 
			// lblItem51
			// 
			this.lblItem51.AutoSize = true;
			this.lblItem51.Location = new System.Drawing.Point(65, 400);
			this.lblItem51.Name = "lblItem51";
			this.lblItem51.Size = new System.Drawing.Size(27, 13);
			this.lblItem51.TabIndex = 51;
			this.lblItem51.Text = "Item";
			this.lblItem51.Visible = false;
			// 
			// lblItem52
			// 
			this.lblItem52.AutoSize = true;
			this.lblItem52.Location = new System.Drawing.Point(65, 420);
			this.lblItem52.Name = "lblItem52";
			this.lblItem52.Size = new System.Drawing.Size(27, 13);
			this.lblItem52.TabIndex = 52;
			this.lblItem52.Text = "Item";
			this.lblItem52.Visible = false;
			// 
			// lblItem91
			// 
			this.lblItem91.AutoSize = true;
			this.lblItem91.Location = new System.Drawing.Point(189, 0);
			this.lblItem91.Name = "lblItem91";
			this.lblItem91.Size = new System.Drawing.Size(27, 13);
			this.lblItem91.TabIndex = 91;
			this.lblItem91.Text = "Item";
			this.lblItem91.Visible = false;
			// 
			// lblItem121
			// 
			this.lblItem121.AutoSize = true;
			this.lblItem121.Location = new System.Drawing.Point(251, 0);
			this.lblItem121.Name = "lblItem121";
			this.lblItem121.Size = new System.Drawing.Size(27, 13);
			this.lblItem121.TabIndex = 121;
			this.lblItem121.Text = "Item";
			this.lblItem121.Visible = false;
			// 
			// lblItem135
			// 
			this.lblItem135.AutoSize = true;
			this.lblItem135.Location = new System.Drawing.Point(251, 280);
			this.lblItem135.Name = "lblItem135";
			this.lblItem135.Size = new System.Drawing.Size(27, 13);
			this.lblItem135.TabIndex = 135;
			this.lblItem135.Text = "Item";
			this.lblItem135.Visible = false;
			// 
			// lblItem32
			// 
			this.lblItem32.AutoSize = true;
			this.lblItem32.Location = new System.Drawing.Point(65, 20);
			this.lblItem32.Name = "lblItem32";
			this.lblItem32.Size = new System.Drawing.Size(27, 13);
			this.lblItem32.TabIndex = 32;
			this.lblItem32.Text = "Item";
			this.lblItem32.Visible = false;
			// 
			// lblItem62
			// 
			this.lblItem62.AutoSize = true;
			this.lblItem62.Location = new System.Drawing.Point(127, 20);
			this.lblItem62.Name = "lblItem62";
			this.lblItem62.Size = new System.Drawing.Size(27, 13);
			this.lblItem62.TabIndex = 62;
			this.lblItem62.Text = "Item";
			this.lblItem62.Visible = false;
			// 
			// lblItem92
			// 
			this.lblItem92.AutoSize = true;
			this.lblItem92.Location = new System.Drawing.Point(189, 20);
			this.lblItem92.Name = "lblItem92";
			this.lblItem92.Size = new System.Drawing.Size(27, 13);
			this.lblItem92.TabIndex = 92;
			this.lblItem92.Text = "Item";
			this.lblItem92.Visible = false;
			// 
			// lblItem122
			// 
			this.lblItem122.AutoSize = true;
			this.lblItem122.Location = new System.Drawing.Point(251, 20);
			this.lblItem122.Name = "lblItem122";
			this.lblItem122.Size = new System.Drawing.Size(27, 13);
			this.lblItem122.TabIndex = 122;
			this.lblItem122.Text = "Item";
			this.lblItem122.Visible = false;
			// 
			// lblItem33
			// 
			this.lblItem33.AutoSize = true;
			this.lblItem33.Location = new System.Drawing.Point(65, 40);
			this.lblItem33.Name = "lblItem33";
			this.lblItem33.Size = new System.Drawing.Size(27, 13);
			this.lblItem33.TabIndex = 33;
			this.lblItem33.Text = "Item";
			this.lblItem33.Visible = false;
			// 
			// lblItem110
			// 
			this.lblItem110.AutoSize = true;
			this.lblItem110.Location = new System.Drawing.Point(189, 380);
			this.lblItem110.Name = "lblItem110";
			this.lblItem110.Size = new System.Drawing.Size(27, 13);
			this.lblItem110.TabIndex = 110;
			this.lblItem110.Text = "Item";
			this.lblItem110.Visible = false;
			// 
			// lblItem63
			// 
			this.lblItem63.AutoSize = true;
			this.lblItem63.Location = new System.Drawing.Point(127, 40);
			this.lblItem63.Name = "lblItem63";
			this.lblItem63.Size = new System.Drawing.Size(27, 13);
			this.lblItem63.TabIndex = 63;
			this.lblItem63.Text = "Item";
			this.lblItem63.Visible = false;
			// 
			// lblItem109
			// 
			this.lblItem109.AutoSize = true;
			this.lblItem109.Location = new System.Drawing.Point(189, 360);
			this.lblItem109.Name = "lblItem109";
			this.lblItem109.Size = new System.Drawing.Size(27, 13);
			this.lblItem109.TabIndex = 109;
			this.lblItem109.Text = "Item";
			this.lblItem109.Visible = false;
			// 
			// lblItem134
			// 
			this.lblItem134.AutoSize = true;
			this.lblItem134.Location = new System.Drawing.Point(251, 260);
			this.lblItem134.Name = "lblItem134";
			this.lblItem134.Size = new System.Drawing.Size(27, 13);
			this.lblItem134.TabIndex = 134;
			this.lblItem134.Text = "Item";
			this.lblItem134.Visible = false;
			// 
			// lblItem50
			// 
			this.lblItem50.AutoSize = true;
			this.lblItem50.Location = new System.Drawing.Point(65, 380);
			this.lblItem50.Name = "lblItem50";
			this.lblItem50.Size = new System.Drawing.Size(27, 13);
			this.lblItem50.TabIndex = 50;
			this.lblItem50.Text = "Item";
			this.lblItem50.Visible = false;
			// 
			// lblItem82
			// 
			this.lblItem82.AutoSize = true;
			this.lblItem82.Location = new System.Drawing.Point(127, 420);
			this.lblItem82.Name = "lblItem82";
			this.lblItem82.Size = new System.Drawing.Size(27, 13);
			this.lblItem82.TabIndex = 82;
			this.lblItem82.Text = "Item";
			this.lblItem82.Visible = false;
			// 
			// lblItem49
			// 
			this.lblItem49.AutoSize = true;
			this.lblItem49.Location = new System.Drawing.Point(65, 360);
			this.lblItem49.Name = "lblItem49";
			this.lblItem49.Size = new System.Drawing.Size(27, 13);
			this.lblItem49.TabIndex = 49;
			this.lblItem49.Text = "Item";
			this.lblItem49.Visible = false;
			// 
			// lblItem93
			// 
			this.lblItem93.AutoSize = true;
			this.lblItem93.Location = new System.Drawing.Point(189, 40);
			this.lblItem93.Name = "lblItem93";
			this.lblItem93.Size = new System.Drawing.Size(27, 13);
			this.lblItem93.TabIndex = 93;
			this.lblItem93.Text = "Item";
			this.lblItem93.Visible = false;
			// 
			// lblItem81
			// 
			this.lblItem81.AutoSize = true;
			this.lblItem81.Location = new System.Drawing.Point(127, 400);
			this.lblItem81.Name = "lblItem81";
			this.lblItem81.Size = new System.Drawing.Size(27, 13);
			this.lblItem81.TabIndex = 81;
			this.lblItem81.Text = "Item";
			this.lblItem81.Visible = false;
			// 
			// lblItem123
			// 
			this.lblItem123.AutoSize = true;
			this.lblItem123.Location = new System.Drawing.Point(251, 40);
			this.lblItem123.Name = "lblItem123";
			this.lblItem123.Size = new System.Drawing.Size(27, 13);
			this.lblItem123.TabIndex = 123;
			this.lblItem123.Text = "Item";
			this.lblItem123.Visible = false;
			// 
			// lblItem34
			// 
			this.lblItem34.AutoSize = true;
			this.lblItem34.Location = new System.Drawing.Point(65, 60);
			this.lblItem34.Name = "lblItem34";
			this.lblItem34.Size = new System.Drawing.Size(27, 13);
			this.lblItem34.TabIndex = 34;
			this.lblItem34.Text = "Item";
			this.lblItem34.Visible = false;
			// 
			// lblItem64
			// 
			this.lblItem64.AutoSize = true;
			this.lblItem64.Location = new System.Drawing.Point(127, 60);
			this.lblItem64.Name = "lblItem64";
			this.lblItem64.Size = new System.Drawing.Size(27, 13);
			this.lblItem64.TabIndex = 64;
			this.lblItem64.Text = "Item";
			this.lblItem64.Visible = false;
			// 
			// lblItem94
			// 
			this.lblItem94.AutoSize = true;
			this.lblItem94.Location = new System.Drawing.Point(189, 60);
			this.lblItem94.Name = "lblItem94";
			this.lblItem94.Size = new System.Drawing.Size(27, 13);
			this.lblItem94.TabIndex = 94;
			this.lblItem94.Text = "Item";
			this.lblItem94.Visible = false;
			// 
			// lblItem133
			// 
			this.lblItem133.AutoSize = true;
			this.lblItem133.Location = new System.Drawing.Point(251, 240);
			this.lblItem133.Name = "lblItem133";
			this.lblItem133.Size = new System.Drawing.Size(27, 13);
			this.lblItem133.TabIndex = 133;
			this.lblItem133.Text = "Item";
			this.lblItem133.Visible = false;
			// 
			// lblItem108
			// 
			this.lblItem108.AutoSize = true;
			this.lblItem108.Location = new System.Drawing.Point(189, 340);
			this.lblItem108.Name = "lblItem108";
			this.lblItem108.Size = new System.Drawing.Size(27, 13);
			this.lblItem108.TabIndex = 108;
			this.lblItem108.Text = "Item";
			this.lblItem108.Visible = false;
			// 
			// lblItem124
			// 
			this.lblItem124.AutoSize = true;
			this.lblItem124.Location = new System.Drawing.Point(251, 60);
			this.lblItem124.Name = "lblItem124";
			this.lblItem124.Size = new System.Drawing.Size(27, 13);
			this.lblItem124.TabIndex = 124;
			this.lblItem124.Text = "Item";
			this.lblItem124.Visible = false;
			// 
			// lblItem48
			// 
			this.lblItem48.AutoSize = true;
			this.lblItem48.Location = new System.Drawing.Point(65, 340);
			this.lblItem48.Name = "lblItem48";
			this.lblItem48.Size = new System.Drawing.Size(27, 13);
			this.lblItem48.TabIndex = 48;
			this.lblItem48.Text = "Item";
			this.lblItem48.Visible = false;
			// 
			// lblItem132
			// 
			this.lblItem132.AutoSize = true;
			this.lblItem132.Location = new System.Drawing.Point(251, 220);
			this.lblItem132.Name = "lblItem132";
			this.lblItem132.Size = new System.Drawing.Size(27, 13);
			this.lblItem132.TabIndex = 132;
			this.lblItem132.Text = "Item";
			this.lblItem132.Visible = false;
			// 
			// lblItem47
			// 
			this.lblItem47.AutoSize = true;
			this.lblItem47.Location = new System.Drawing.Point(65, 320);
			this.lblItem47.Name = "lblItem47";
			this.lblItem47.Size = new System.Drawing.Size(27, 13);
			this.lblItem47.TabIndex = 47;
			this.lblItem47.Text = "Item";
			this.lblItem47.Visible = false;
			// 
			// lblItem35
			// 
			this.lblItem35.AutoSize = true;
			this.lblItem35.Location = new System.Drawing.Point(65, 80);
			this.lblItem35.Name = "lblItem35";
			this.lblItem35.Size = new System.Drawing.Size(27, 13);
			this.lblItem35.TabIndex = 35;
			this.lblItem35.Text = "Item";
			this.lblItem35.Visible = false;
			// 
			// lblItem107
			// 
			this.lblItem107.AutoSize = true;
			this.lblItem107.Location = new System.Drawing.Point(189, 320);
			this.lblItem107.Name = "lblItem107";
			this.lblItem107.Size = new System.Drawing.Size(27, 13);
			this.lblItem107.TabIndex = 107;
			this.lblItem107.Text = "Item";
			this.lblItem107.Visible = false;
			// 
			// lblItem65
			// 
			this.lblItem65.AutoSize = true;
			this.lblItem65.Location = new System.Drawing.Point(127, 80);
			this.lblItem65.Name = "lblItem65";
			this.lblItem65.Size = new System.Drawing.Size(27, 13);
			this.lblItem65.TabIndex = 65;
			this.lblItem65.Text = "Item";
			this.lblItem65.Visible = false;
			// 
			// lblItem95
			// 
			this.lblItem95.AutoSize = true;
			this.lblItem95.Location = new System.Drawing.Point(189, 80);
			this.lblItem95.Name = "lblItem95";
			this.lblItem95.Size = new System.Drawing.Size(27, 13);
			this.lblItem95.TabIndex = 95;
			this.lblItem95.Text = "Item";
			this.lblItem95.Visible = false;
			// 
			// lblItem125
			// 
			this.lblItem125.AutoSize = true;
			this.lblItem125.Location = new System.Drawing.Point(251, 80);
			this.lblItem125.Name = "lblItem125";
			this.lblItem125.Size = new System.Drawing.Size(27, 13);
			this.lblItem125.TabIndex = 125;
			this.lblItem125.Text = "Item";
			this.lblItem125.Visible = false;
			// 
			// lblItem36
			// 
			this.lblItem36.AutoSize = true;
			this.lblItem36.Location = new System.Drawing.Point(65, 100);
			this.lblItem36.Name = "lblItem36";
			this.lblItem36.Size = new System.Drawing.Size(27, 13);
			this.lblItem36.TabIndex = 36;
			this.lblItem36.Text = "Item";
			this.lblItem36.Visible = false;
			// 
			// lblItem66
			// 
			this.lblItem66.AutoSize = true;
			this.lblItem66.Location = new System.Drawing.Point(127, 100);
			this.lblItem66.Name = "lblItem66";
			this.lblItem66.Size = new System.Drawing.Size(27, 13);
			this.lblItem66.TabIndex = 66;
			this.lblItem66.Text = "Item";
			this.lblItem66.Visible = false;
			// 
			// lblItem80
			// 
			this.lblItem80.AutoSize = true;
			this.lblItem80.Location = new System.Drawing.Point(127, 380);
			this.lblItem80.Name = "lblItem80";
			this.lblItem80.Size = new System.Drawing.Size(27, 13);
			this.lblItem80.TabIndex = 80;
			this.lblItem80.Text = "Item";
			this.lblItem80.Visible = false;
			// 
			// lblItem45
			// 
			this.lblItem45.AutoSize = true;
			this.lblItem45.Location = new System.Drawing.Point(65, 280);
			this.lblItem45.Name = "lblItem45";
			this.lblItem45.Size = new System.Drawing.Size(27, 13);
			this.lblItem45.TabIndex = 45;
			this.lblItem45.Text = "Item";
			this.lblItem45.Visible = false;
			// 
			// lblItem79
			// 
			this.lblItem79.AutoSize = true;
			this.lblItem79.Location = new System.Drawing.Point(127, 360);
			this.lblItem79.Name = "lblItem79";
			this.lblItem79.Size = new System.Drawing.Size(27, 13);
			this.lblItem79.TabIndex = 79;
			this.lblItem79.Text = "Item";
			this.lblItem79.Visible = false;
			// 
			// lblItem46
			// 
			this.lblItem46.AutoSize = true;
			this.lblItem46.Location = new System.Drawing.Point(65, 300);
			this.lblItem46.Name = "lblItem46";
			this.lblItem46.Size = new System.Drawing.Size(27, 13);
			this.lblItem46.TabIndex = 46;
			this.lblItem46.Text = "Item";
			this.lblItem46.Visible = false;
			// 
			// lblItem131
			// 
			this.lblItem131.AutoSize = true;
			this.lblItem131.Location = new System.Drawing.Point(251, 200);
			this.lblItem131.Name = "lblItem131";
			this.lblItem131.Size = new System.Drawing.Size(27, 13);
			this.lblItem131.TabIndex = 131;
			this.lblItem131.Text = "Item";
			this.lblItem131.Visible = false;
			// 
			// lblItem96
			// 
			this.lblItem96.AutoSize = true;
			this.lblItem96.Location = new System.Drawing.Point(189, 100);
			this.lblItem96.Name = "lblItem96";
			this.lblItem96.Size = new System.Drawing.Size(27, 13);
			this.lblItem96.TabIndex = 96;
			this.lblItem96.Text = "Item";
			this.lblItem96.Visible = false;
			// 
			// lblItem126
			// 
			this.lblItem126.AutoSize = true;
			this.lblItem126.Location = new System.Drawing.Point(251, 100);
			this.lblItem126.Name = "lblItem126";
			this.lblItem126.Size = new System.Drawing.Size(27, 13);
			this.lblItem126.TabIndex = 126;
			this.lblItem126.Text = "Item";
			this.lblItem126.Visible = false;
			// 
			// lblItem37
			// 
			this.lblItem37.AutoSize = true;
			this.lblItem37.Location = new System.Drawing.Point(65, 120);
			this.lblItem37.Name = "lblItem37";
			this.lblItem37.Size = new System.Drawing.Size(27, 13);
			this.lblItem37.TabIndex = 37;
			this.lblItem37.Text = "Item";
			this.lblItem37.Visible = false;
			// 
			// lblItem67
			// 
			this.lblItem67.AutoSize = true;
			this.lblItem67.Location = new System.Drawing.Point(127, 120);
			this.lblItem67.Name = "lblItem67";
			this.lblItem67.Size = new System.Drawing.Size(27, 13);
			this.lblItem67.TabIndex = 67;
			this.lblItem67.Text = "Item";
			this.lblItem67.Visible = false;
			// 
			// lblItem106
			// 
			this.lblItem106.AutoSize = true;
			this.lblItem106.Location = new System.Drawing.Point(189, 300);
			this.lblItem106.Name = "lblItem106";
			this.lblItem106.Size = new System.Drawing.Size(27, 13);
			this.lblItem106.TabIndex = 106;
			this.lblItem106.Text = "Item";
			this.lblItem106.Visible = false;
			// 
			// lblItem44
			// 
			this.lblItem44.AutoSize = true;
			this.lblItem44.Location = new System.Drawing.Point(65, 260);
			this.lblItem44.Name = "lblItem44";
			this.lblItem44.Size = new System.Drawing.Size(27, 13);
			this.lblItem44.TabIndex = 44;
			this.lblItem44.Text = "Item";
			this.lblItem44.Visible = false;
			// 
			// lblItem130
			// 
			this.lblItem130.AutoSize = true;
			this.lblItem130.Location = new System.Drawing.Point(251, 180);
			this.lblItem130.Name = "lblItem130";
			this.lblItem130.Size = new System.Drawing.Size(27, 13);
			this.lblItem130.TabIndex = 130;
			this.lblItem130.Text = "Item";
			this.lblItem130.Visible = false;
			// 
			// lblItem105
			// 
			this.lblItem105.AutoSize = true;
			this.lblItem105.Location = new System.Drawing.Point(189, 280);
			this.lblItem105.Name = "lblItem105";
			this.lblItem105.Size = new System.Drawing.Size(27, 13);
			this.lblItem105.TabIndex = 105;
			this.lblItem105.Text = "Item";
			this.lblItem105.Visible = false;
			// 
			// lblItem97
			// 
			this.lblItem97.AutoSize = true;
			this.lblItem97.Location = new System.Drawing.Point(189, 120);
			this.lblItem97.Name = "lblItem97";
			this.lblItem97.Size = new System.Drawing.Size(27, 13);
			this.lblItem97.TabIndex = 97;
			this.lblItem97.Text = "Item";
			this.lblItem97.Visible = false;
			// 
			// lblItem43
			// 
			this.lblItem43.AutoSize = true;
			this.lblItem43.Location = new System.Drawing.Point(65, 240);
			this.lblItem43.Name = "lblItem43";
			this.lblItem43.Size = new System.Drawing.Size(27, 13);
			this.lblItem43.TabIndex = 43;
			this.lblItem43.Text = "Item";
			this.lblItem43.Visible = false;
			// 
			// lblItem127
			// 
			this.lblItem127.AutoSize = true;
			this.lblItem127.Location = new System.Drawing.Point(251, 120);
			this.lblItem127.Name = "lblItem127";
			this.lblItem127.Size = new System.Drawing.Size(27, 13);
			this.lblItem127.TabIndex = 127;
			this.lblItem127.Text = "Item";
			this.lblItem127.Visible = false;
			// 
			// lblItem78
			// 
			this.lblItem78.AutoSize = true;
			this.lblItem78.Location = new System.Drawing.Point(127, 340);
			this.lblItem78.Name = "lblItem78";
			this.lblItem78.Size = new System.Drawing.Size(27, 13);
			this.lblItem78.TabIndex = 78;
			this.lblItem78.Text = "Item";
			this.lblItem78.Visible = false;
			// 
			// lblItem38
			// 
			this.lblItem38.AutoSize = true;
			this.lblItem38.Location = new System.Drawing.Point(65, 140);
			this.lblItem38.Name = "lblItem38";
			this.lblItem38.Size = new System.Drawing.Size(27, 13);
			this.lblItem38.TabIndex = 38;
			this.lblItem38.Text = "Item";
			this.lblItem38.Visible = false;
			// 
			// lblItem68
			// 
			this.lblItem68.AutoSize = true;
			this.lblItem68.Location = new System.Drawing.Point(127, 140);
			this.lblItem68.Name = "lblItem68";
			this.lblItem68.Size = new System.Drawing.Size(27, 13);
			this.lblItem68.TabIndex = 68;
			this.lblItem68.Text = "Item";
			this.lblItem68.Visible = false;
			// 
			// lblItem129
			// 
			this.lblItem129.AutoSize = true;
			this.lblItem129.Location = new System.Drawing.Point(251, 160);
			this.lblItem129.Name = "lblItem129";
			this.lblItem129.Size = new System.Drawing.Size(27, 13);
			this.lblItem129.TabIndex = 129;
			this.lblItem129.Text = "Item";
			this.lblItem129.Visible = false;
			// 
			// lblItem98
			// 
			this.lblItem98.AutoSize = true;
			this.lblItem98.Location = new System.Drawing.Point(189, 140);
			this.lblItem98.Name = "lblItem98";
			this.lblItem98.Size = new System.Drawing.Size(27, 13);
			this.lblItem98.TabIndex = 98;
			this.lblItem98.Text = "Item";
			this.lblItem98.Visible = false;
			// 
			// lblItem128
			// 
			this.lblItem128.AutoSize = true;
			this.lblItem128.Location = new System.Drawing.Point(251, 140);
			this.lblItem128.Name = "lblItem128";
			this.lblItem128.Size = new System.Drawing.Size(27, 13);
			this.lblItem128.TabIndex = 128;
			this.lblItem128.Text = "Item";
			this.lblItem128.Visible = false;
			// 
			// lblItem42
			// 
			this.lblItem42.AutoSize = true;
			this.lblItem42.Location = new System.Drawing.Point(65, 220);
			this.lblItem42.Name = "lblItem42";
			this.lblItem42.Size = new System.Drawing.Size(27, 13);
			this.lblItem42.TabIndex = 42;
			this.lblItem42.Text = "Item";
			this.lblItem42.Visible = false;
			// 
			// lblItem77
			// 
			this.lblItem77.AutoSize = true;
			this.lblItem77.Location = new System.Drawing.Point(127, 320);
			this.lblItem77.Name = "lblItem77";
			this.lblItem77.Size = new System.Drawing.Size(27, 13);
			this.lblItem77.TabIndex = 77;
			this.lblItem77.Text = "Item";
			this.lblItem77.Visible = false;
			// 
			// lblItem39
			// 
			this.lblItem39.AutoSize = true;
			this.lblItem39.Location = new System.Drawing.Point(65, 160);
			this.lblItem39.Name = "lblItem39";
			this.lblItem39.Size = new System.Drawing.Size(27, 13);
			this.lblItem39.TabIndex = 39;
			this.lblItem39.Text = "Item";
			this.lblItem39.Visible = false;
			// 
			// lblItem41
			// 
			this.lblItem41.AutoSize = true;
			this.lblItem41.Location = new System.Drawing.Point(65, 200);
			this.lblItem41.Name = "lblItem41";
			this.lblItem41.Size = new System.Drawing.Size(27, 13);
			this.lblItem41.TabIndex = 41;
			this.lblItem41.Text = "Item";
			this.lblItem41.Visible = false;
			// 
			// lblItem69
			// 
			this.lblItem69.AutoSize = true;
			this.lblItem69.Location = new System.Drawing.Point(127, 160);
			this.lblItem69.Name = "lblItem69";
			this.lblItem69.Size = new System.Drawing.Size(27, 13);
			this.lblItem69.TabIndex = 69;
			this.lblItem69.Text = "Item";
			this.lblItem69.Visible = false;
			// 
			// lblItem104
			// 
			this.lblItem104.AutoSize = true;
			this.lblItem104.Location = new System.Drawing.Point(189, 260);
			this.lblItem104.Name = "lblItem104";
			this.lblItem104.Size = new System.Drawing.Size(27, 13);
			this.lblItem104.TabIndex = 104;
			this.lblItem104.Text = "Item";
			this.lblItem104.Visible = false;
			// 
			// lblItem99
			// 
			this.lblItem99.AutoSize = true;
			this.lblItem99.Location = new System.Drawing.Point(189, 160);
			this.lblItem99.Name = "lblItem99";
			this.lblItem99.Size = new System.Drawing.Size(27, 13);
			this.lblItem99.TabIndex = 99;
			this.lblItem99.Text = "Item";
			this.lblItem99.Visible = false;
			// 
			// lblItem40
			// 
			this.lblItem40.AutoSize = true;
			this.lblItem40.Location = new System.Drawing.Point(65, 180);
			this.lblItem40.Name = "lblItem40";
			this.lblItem40.Size = new System.Drawing.Size(27, 13);
			this.lblItem40.TabIndex = 40;
			this.lblItem40.Text = "Item";
			this.lblItem40.Visible = false;
			// 
			// lblItem70
			// 
			this.lblItem70.AutoSize = true;
			this.lblItem70.Location = new System.Drawing.Point(127, 180);
			this.lblItem70.Name = "lblItem70";
			this.lblItem70.Size = new System.Drawing.Size(27, 13);
			this.lblItem70.TabIndex = 70;
			this.lblItem70.Text = "Item";
			this.lblItem70.Visible = false;
			// 
			// lblItem100
			// 
			this.lblItem100.AutoSize = true;
			this.lblItem100.Location = new System.Drawing.Point(189, 180);
			this.lblItem100.Name = "lblItem100";
			this.lblItem100.Size = new System.Drawing.Size(27, 13);
			this.lblItem100.TabIndex = 100;
			this.lblItem100.Text = "Item";
			this.lblItem100.Visible = false;
			// 
			// lblItem71
			// 
			this.lblItem71.AutoSize = true;
			this.lblItem71.Location = new System.Drawing.Point(127, 200);
			this.lblItem71.Name = "lblItem71";
			this.lblItem71.Size = new System.Drawing.Size(27, 13);
			this.lblItem71.TabIndex = 71;
			this.lblItem71.Text = "Item";
			this.lblItem71.Visible = false;
			// 
			// lblItem101
			// 
			this.lblItem101.AutoSize = true;
			this.lblItem101.Location = new System.Drawing.Point(189, 200);
			this.lblItem101.Name = "lblItem101";
			this.lblItem101.Size = new System.Drawing.Size(27, 13);
			this.lblItem101.TabIndex = DefaultCodeBase;
			this.lblItem101.Text = "Item";
			this.lblItem101.Visible = false;
			// 
			// lblItem72
			// 
			this.lblItem72.AutoSize = true;
			this.lblItem72.Location = new System.Drawing.Point(127, 220);
			this.lblItem72.Name = "lblItem72";
			this.lblItem72.Size = new System.Drawing.Size(27, 13);
			this.lblItem72.TabIndex = 72;
			this.lblItem72.Text = "Item";
			this.lblItem72.Visible = false;
			// 
			// lblItem102
			// 
			this.lblItem102.AutoSize = true;
			this.lblItem102.Location = new System.Drawing.Point(189, 220);
			this.lblItem102.Name = "lblItem102";
			this.lblItem102.Size = new System.Drawing.Size(27, 13);
			this.lblItem102.TabIndex = 102;
			this.lblItem102.Text = "Item";
			this.lblItem102.Visible = false;
			// 
			// lblItem75
			// 
			this.lblItem75.AutoSize = true;
			this.lblItem75.Location = new System.Drawing.Point(127, 280);
			this.lblItem75.Name = "lblItem75";
			this.lblItem75.Size = new System.Drawing.Size(27, 13);
			this.lblItem75.TabIndex = 75;
			this.lblItem75.Text = "Item";
			this.lblItem75.Visible = false;
			// 
			// lblItem76
			// 
			this.lblItem76.AutoSize = true;
			this.lblItem76.Location = new System.Drawing.Point(127, 300);
			this.lblItem76.Name = "lblItem76";
			this.lblItem76.Size = new System.Drawing.Size(27, 13);
			this.lblItem76.TabIndex = 76;
			this.lblItem76.Text = "Item";
			this.lblItem76.Visible = false;
			// 
			// lblItem73
			// 
			this.lblItem73.AutoSize = true;
			this.lblItem73.Location = new System.Drawing.Point(127, 240);
			this.lblItem73.Name = "lblItem73";
			this.lblItem73.Size = new System.Drawing.Size(27, 13);
			this.lblItem73.TabIndex = 73;
			this.lblItem73.Text = "Item";
			this.lblItem73.Visible = false;
			// 
			// lblItem103
			// 
			this.lblItem103.AutoSize = true;
			this.lblItem103.Location = new System.Drawing.Point(189, 240);
			this.lblItem103.Name = "lblItem103";
			this.lblItem103.Size = new System.Drawing.Size(27, 13);
			this.lblItem103.TabIndex = 103;
			this.lblItem103.Text = "Item";
			this.lblItem103.Visible = false;
			// 
			// lblItem74
			// 
			this.lblItem74.AutoSize = true;
			this.lblItem74.Location = new System.Drawing.Point(127, 260);
			this.lblItem74.Name = "lblItem74";
			this.lblItem74.Size = new System.Drawing.Size(27, 13);
			this.lblItem74.TabIndex = 74;
			this.lblItem74.Text = "Item";
			this.lblItem74.Visible = false;
			// 
			// gbZakladniInfo
			// 
			this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
			this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
			this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
			this.gbZakladniInfo.Controls.Add(this.lblPoznamka);
			this.gbZakladniInfo.Controls.Add(this.notesTextBox);
			this.gbZakladniInfo.Controls.Add(this.lblAutor);
			this.gbZakladniInfo.Controls.Add(this.txtAutor);
			this.gbZakladniInfo.Controls.Add(this.lblNominal);
			this.gbZakladniInfo.Controls.Add(this.txtNominal);
			this.gbZakladniInfo.Controls.Add(this.lblGramu);
			this.gbZakladniInfo.Controls.Add(this.txtMaterial);
			this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
			this.gbZakladniInfo.Controls.Add(this.lblMaterial);
			this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
			this.gbZakladniInfo.Controls.Add(this.txtPrumer);
			this.gbZakladniInfo.Controls.Add(this.lblPrumer);
			this.gbZakladniInfo.Location = new System.Drawing.Point(337, 267);
			this.gbZakladniInfo.Name = "gbZakladniInfo";
			this.gbZakladniInfo.Size = new System.Drawing.Size(573, 116);
			this.gbZakladniInfo.TabIndex = 1;
			this.gbZakladniInfo.TabStop = false;
			this.gbZakladniInfo.Text = "Základní informace";
			// 
			// lblMilimetru
			// 
			this.lblMilimetru.AutoSize = true;
			this.lblMilimetru.Location = new System.Drawing.Point(406, 18);
			this.lblMilimetru.Name = "lblMilimetru";
			this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
			this.lblMilimetru.TabIndex = 192;
			this.lblMilimetru.Text = "mm";
			// 
			// txtLiteratura
			// 
			this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
			this.txtLiteratura.Location = new System.Drawing.Point(348, 38);
			this.txtLiteratura.MaxLength = 100;
			this.txtLiteratura.Name = "txtLiteratura";
			this.txtLiteratura.Size = new System.Drawing.Size(208, 20);
			this.txtLiteratura.TabIndex = 6;
			// 
			// lblLiteratura
			// 
			this.lblLiteratura.AutoSize = true;
			this.lblLiteratura.Location = new System.Drawing.Point(295, 42);
			this.lblLiteratura.Name = "lblLiteratura";
			this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
			this.lblLiteratura.TabIndex = 191;
			this.lblLiteratura.Text = "Literatura";
			// 
			// lblPoznamka
			// 
			this.lblPoznamka.AutoSize = true;
			this.lblPoznamka.Location = new System.Drawing.Point(7, 65);
			this.lblPoznamka.Name = "lblPoznamka";
			this.lblPoznamka.Size = new System.Drawing.Size(57, 13);
			this.lblPoznamka.TabIndex = 189;
			this.lblPoznamka.Text = "Poznámka";
			// 
			// notesTextBox
			// 
			this.notesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.notesTextBox.BackColor = System.Drawing.Color.LightCyan;
			this.notesTextBox.Location = new System.Drawing.Point(66, 62);
			this.notesTextBox.MaxLength = 200;
			this.notesTextBox.Multiline = true;
			this.notesTextBox.Name = "notesTextBox";
			this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.notesTextBox.Size = new System.Drawing.Size(495, 47);
			this.notesTextBox.TabIndex = 7;
			// 
			// lblAutor
			// 
			this.lblAutor.AutoSize = true;
			this.lblAutor.Location = new System.Drawing.Point(7, 42);
			this.lblAutor.Name = "lblAutor";
			this.lblAutor.Size = new System.Drawing.Size(32, 13);
			this.lblAutor.TabIndex = 187;
			this.lblAutor.Text = "Autor";
			// 
			// txtAutor
			// 
			this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
			this.txtAutor.Location = new System.Drawing.Point(66, 38);
			this.txtAutor.MaxLength = 100;
			this.txtAutor.Name = "txtAutor";
			this.txtAutor.Size = new System.Drawing.Size(224, 20);
			this.txtAutor.TabIndex = 5;
			// 
			// lblNominal
			// 
			this.lblNominal.AutoSize = true;
			this.lblNominal.Location = new System.Drawing.Point(7, 18);
			this.lblNominal.Name = "lblNominal";
			this.lblNominal.Size = new System.Drawing.Size(45, 13);
			this.lblNominal.TabIndex = 178;
			this.lblNominal.Text = "Nominál";
			// 
			// txtNominal
			// 
			this.txtNominal.BackColor = System.Drawing.Color.LightCyan;
			this.txtNominal.Location = new System.Drawing.Point(66, 14);
			this.txtNominal.MaxLength = 30;
			this.txtNominal.Name = "txtNominal";
			this.txtNominal.Size = new System.Drawing.Size(DefaultCodeBase, 20);
			this.txtNominal.TabIndex = 1;
			this.txtNominal.TextChanged += new System.EventHandler(this.RequiredFieldChanged);
			// 
			// lblGramu
			// 
			this.lblGramu.AutoSize = true;
			this.lblGramu.Location = new System.Drawing.Point(547, 18);
			this.lblGramu.Name = "lblGramu";
			this.lblGramu.Size = new System.Drawing.Size(13, 13);
			this.lblGramu.TabIndex = 185;
			this.lblGramu.Text = "g";
			// 
			// txtMaterial
			// 
			this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
			this.txtMaterial.Location = new System.Drawing.Point(227, 14);
			this.txtMaterial.MaxLength = 30;
			this.txtMaterial.Name = "txtMaterial";
			this.txtMaterial.Size = new System.Drawing.Size(63, 20);
			this.txtMaterial.TabIndex = 2;
			// 
			// lblHmotnost
			// 
			this.lblHmotnost.AutoSize = true;
			this.lblHmotnost.Location = new System.Drawing.Point(431, 18);
			this.lblHmotnost.Name = "lblHmotnost";
			this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
			this.lblHmotnost.TabIndex = 184;
			this.lblHmotnost.Text = "Hmotnost";
			// 
			// lblMaterial
			// 
			this.lblMaterial.AutoSize = true;
			this.lblMaterial.Location = new System.Drawing.Point(176, 18);
			this.lblMaterial.Name = "lblMaterial";
			this.lblMaterial.Size = new System.Drawing.Size(44, 13);
			this.lblMaterial.TabIndex = 180;
			this.lblMaterial.Text = "Materiál";
			// 
			// txtHmotnost
			// 
			this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
			this.txtHmotnost.Location = new System.Drawing.Point(485, 14);
			this.txtHmotnost.MaxLength = 15;
			this.txtHmotnost.Name = "txtHmotnost";
			this.txtHmotnost.Size = new System.Drawing.Size(59, 20);
			this.txtHmotnost.TabIndex = 4;

			// txtPrumer
			// 
			this.txtPrumer.BackColor = System.Drawing.Color.LightCyan;
			this.txtPrumer.Location = new System.Drawing.Point(348, 14);
			this.txtPrumer.MaxLength = 15;
			this.txtPrumer.Name = "txtPrumer";
			this.txtPrumer.Size = new System.Drawing.Size(56, 20);
			this.txtPrumer.TabIndex = 3;

			// lblPrumer
			// 
			this.lblPrumer.AutoSize = true;
			this.lblPrumer.Location = new System.Drawing.Point(294, 18);
			this.lblPrumer.Name = "lblPrumer";
			this.lblPrumer.Size = new System.Drawing.Size(40, 13);
			this.lblPrumer.TabIndex = 182;
			this.lblPrumer.Text = "Průměr";
			// 
			// gbDetail
			// 
			this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetail.Controls.Add(this.txtPoznamkaDetail);
			this.gbDetail.Controls.Add(this.txtEvidCislo);
			this.gbDetail.Controls.Add(this.txtKatalogCislo);
			this.gbDetail.Controls.Add(this.txtUlozeni);
			this.gbDetail.Controls.Add(this.butFotografie);
			this.gbDetail.Controls.Add(this.chkNetisknout);
			this.gbDetail.Controls.Add(this.butCeny);
			this.gbDetail.Controls.Add(this.chkMimoSbirku);
			this.gbDetail.Controls.Add(this.txtCena5);
			this.gbDetail.Controls.Add(this.txtCena4);
			this.gbDetail.Controls.Add(this.txtCena3);
			this.gbDetail.Controls.Add(this.lblCena5);
			this.gbDetail.Controls.Add(this.lblCena4);
			this.gbDetail.Controls.Add(this.lblCena3);
			this.gbDetail.Controls.Add(this.txtMincovna);
			this.gbDetail.Controls.Add(this.lblMincovna);
			this.gbDetail.Controls.Add(this.lblPoznamkaDetail);
			this.gbDetail.Controls.Add(this.lblCena2);
			this.gbDetail.Controls.Add(this.lblCeny);
			this.gbDetail.Controls.Add(this.txtCena2);
			this.gbDetail.Controls.Add(this.lblCena1);
			this.gbDetail.Controls.Add(this.txtCena1);
			this.gbDetail.Controls.Add(this.lblCena0);
			this.gbDetail.Controls.Add(this.txtCena0);
			this.gbDetail.Controls.Add(this.lblCenaPP);
			this.gbDetail.Controls.Add(this.rarityTextBox);
			this.gbDetail.Controls.Add(this.txtCenaPP);
			this.gbDetail.Controls.Add(this.lblVzacnost);
			this.gbDetail.Controls.Add(this.txtRazeno);
			this.gbDetail.Controls.Add(this.txtRocnik);
			this.gbDetail.Controls.Add(this.lblRazenoKusu);
			this.gbDetail.Controls.Add(this.lblRocnik);
			this.gbDetail.Controls.Add(this.butAdd);
			this.gbDetail.Controls.Add(this.lblUlozeni);
			this.gbDetail.Controls.Add(this.lblEvidCislo);
			this.gbDetail.Controls.Add(this.lblKatalogCislo);
			this.gbDetail.Location = new System.Drawing.Point(337, 387);
			this.gbDetail.Name = "gbDetail";
			this.gbDetail.Size = new System.Drawing.Size(371, 199);
			this.gbDetail.TabIndex = 2;
			this.gbDetail.TabStop = false;
			this.gbDetail.Text = "Detail";
			// 
			// txtPoznamkaDetail
			// 
			this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
			this.txtPoznamkaDetail.Location = new System.Drawing.Point(66, 144);
			this.txtPoznamkaDetail.MaxLength = 5000;
			this.txtPoznamkaDetail.Multiline = true;
			this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
			this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtPoznamkaDetail.Size = new System.Drawing.Size(183, 49);
			this.txtPoznamkaDetail.TabIndex = 16;
			this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.NoteTextChanged);
			this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.NoteTextDoubleClick);
			this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
			// 
			// txtEvidCislo
			// 
			this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
			this.txtEvidCislo.Location = new System.Drawing.Point(66, 121);
			this.txtEvidCislo.MaxLength = 30;
			this.txtEvidCislo.Name = "txtEvidCislo";
			this.txtEvidCislo.Size = new System.Drawing.Size(106, 20);
			this.txtEvidCislo.TabIndex = 14;
			this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredFieldChanged);
			// 
			// txtKatalogCislo
			// 
			this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
			this.txtKatalogCislo.Location = new System.Drawing.Point(258, 121);
			this.txtKatalogCislo.MaxLength = 30;
			this.txtKatalogCislo.Name = "txtKatalogCislo";
			this.txtKatalogCislo.Size = new System.Drawing.Size(106, 20);
			this.txtKatalogCislo.TabIndex = 15;
			this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredFieldChanged);
			// 
			// txtUlozeni
			// 
			this.txtUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
			this.txtUlozeni.Location = new System.Drawing.Point(298, 144);
			this.txtUlozeni.MaxLength = 120;
			this.txtUlozeni.Name = "txtUlozeni";
			this.txtUlozeni.Size = new System.Drawing.Size(66, 20);
			this.txtUlozeni.TabIndex = 17;
			// 
			// butFotografie
			// 
			this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
			this.butFotografie.Location = new System.Drawing.Point(7, 171);
			this.butFotografie.Name = "butFotografie";
			this.butFotografie.Size = new System.Drawing.Size(54, 23);
			this.butFotografie.TabIndex = 20;
			this.butFotografie.Text = "Foto";
			this.butFotografie.UseVisualStyleBackColor = false;
			this.butFotografie.Click += new System.EventHandler(this.OpenCatalogImport);
			// 
			// chkNetisknout
			// 
			this.chkNetisknout.Location = new System.Drawing.Point(142, 102);
			this.chkNetisknout.Name = "chkNetisknout";
			this.chkNetisknout.Size = new System.Drawing.Size(93, 15);
			this.chkNetisknout.TabIndex = 12;
			this.chkNetisknout.Text = "Netisknout";
			this.chkNetisknout.UseVisualStyleBackColor = true;
			// 
			// butCeny
			// 
			this.butCeny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
			this.butCeny.Location = new System.Drawing.Point(258, 171);
			this.butCeny.Name = "butCeny";
			this.butCeny.Size = new System.Drawing.Size(52, 23);
			this.butCeny.TabIndex = 18;
			this.butCeny.Text = "Ceny";
			this.butCeny.UseVisualStyleBackColor = false;
			this.butCeny.Click += new System.EventHandler(this.OpenCatalogPicker);
			// 
			// chkMimoSbirku
			// 
			this.chkMimoSbirku.Location = new System.Drawing.Point(237, 102);
			this.chkMimoSbirku.Name = "chkMimoSbirku";
			this.chkMimoSbirku.Size = new System.Drawing.Size(129, 15);
			this.chkMimoSbirku.TabIndex = 13;
			this.chkMimoSbirku.Text = "Mimo sbírku";
			this.chkMimoSbirku.UseVisualStyleBackColor = true;
			// 
			// txtCena5
			// 
			this.txtCena5.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena5.Location = new System.Drawing.Point(66, 55);
			this.txtCena5.MaxLength = 20;
			this.txtCena5.Name = "txtCena5";
			this.txtCena5.Size = new System.Drawing.Size(71, 20);
			this.txtCena5.TabIndex = 5;
			// 
			// txtCena4
			// 
			this.txtCena4.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena4.Location = new System.Drawing.Point(179, 55);
			this.txtCena4.MaxLength = 20;
			this.txtCena4.Name = "txtCena4";
			this.txtCena4.Size = new System.Drawing.Size(71, 20);
			this.txtCena4.TabIndex = 6;
			// 
			// txtCena3
			// 
			this.txtCena3.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena3.Location = new System.Drawing.Point(293, 55);
			this.txtCena3.MaxLength = 20;
			this.txtCena3.Name = "txtCena3";
			this.txtCena3.Size = new System.Drawing.Size(71, 20);
			this.txtCena3.TabIndex = 7;
			// 
			// lblCena5
			// 
			this.lblCena5.AutoSize = true;
			this.lblCena5.Location = new System.Drawing.Point(35, 59);
			this.lblCena5.Name = "lblCena5";
			this.lblCena5.Size = new System.Drawing.Size(24, 13);
			this.lblCena5.TabIndex = 185;
			this.lblCena5.Text = "5/5";
			this.lblCena5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCena4
			// 
			this.lblCena4.AutoSize = true;
			this.lblCena4.Location = new System.Drawing.Point(142, 59);
			this.lblCena4.Name = "lblCena4";
			this.lblCena4.Size = new System.Drawing.Size(24, 13);
			this.lblCena4.TabIndex = 184;
			this.lblCena4.Text = "4/4";
			this.lblCena4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCena3
			// 
			this.lblCena3.AutoSize = true;
			this.lblCena3.Location = new System.Drawing.Point(256, 59);
			this.lblCena3.Name = "lblCena3";
			this.lblCena3.Size = new System.Drawing.Size(24, 13);
			this.lblCena3.TabIndex = 183;
			this.lblCena3.Text = "3/3";
			this.lblCena3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMincovna
			// 
			this.txtMincovna.BackColor = System.Drawing.Color.LightCyan;
			this.txtMincovna.Location = new System.Drawing.Point(258, 11);
			this.txtMincovna.MaxLength = 50;
			this.txtMincovna.Name = "txtMincovna";
			this.txtMincovna.Size = new System.Drawing.Size(106, 20);
			this.txtMincovna.TabIndex = 2;
			// 
			// lblMincovna
			// 
			this.lblMincovna.AutoSize = true;
			this.lblMincovna.Location = new System.Drawing.Point(175, 15);
			this.lblMincovna.Name = "lblMincovna";
			this.lblMincovna.Size = new System.Drawing.Size(54, 13);
			this.lblMincovna.TabIndex = 182;
			this.lblMincovna.Text = "Mincovna";
			// 
			// lblPoznamkaDetail
			// 
			this.lblPoznamkaDetail.Anchor = AnchorStyles.None;
			this.lblPoznamkaDetail.AutoSize = true;
			this.lblPoznamkaDetail.Location = new System.Drawing.Point(4, 147);
			this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
			this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
			this.lblPoznamkaDetail.TabIndex = 175;
			this.lblPoznamkaDetail.Text = "Poznámka";
			// 
			// lblCena2
			// 
			this.lblCena2.AutoSize = true;
			this.lblCena2.Location = new System.Drawing.Point(35, 81);
			this.lblCena2.Name = "lblCena2";
			this.lblCena2.Size = new System.Drawing.Size(24, 13);
			this.lblCena2.TabIndex = 165;
			this.lblCena2.Text = "2/2";
			this.lblCena2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCeny
			// 
			this.lblCeny.AutoSize = true;
			this.lblCeny.Location = new System.Drawing.Point(4, 59);
			this.lblCeny.Name = "lblCeny";
			this.lblCeny.Size = new System.Drawing.Size(31, 13);
			this.lblCeny.TabIndex = 164;
			this.lblCeny.Text = "Ceny";
			// 
			// txtCena2
			// 
			this.txtCena2.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena2.Location = new System.Drawing.Point(66, 77);
			this.txtCena2.MaxLength = 20;
			this.txtCena2.Name = "txtCena2";
			this.txtCena2.Size = new System.Drawing.Size(71, 20);
			this.txtCena2.TabIndex = 8;
			// 
			// lblCena1
			// 
			this.lblCena1.AutoSize = true;
			this.lblCena1.Location = new System.Drawing.Point(142, 81);
			this.lblCena1.Name = "lblCena1";
			this.lblCena1.Size = new System.Drawing.Size(24, 13);
			this.lblCena1.TabIndex = 167;
			this.lblCena1.Text = "1/1";
			this.lblCena1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCena1
			// 
			this.txtCena1.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena1.Location = new System.Drawing.Point(179, 77);
			this.txtCena1.MaxLength = 20;
			this.txtCena1.Name = "txtCena1";
			this.txtCena1.Size = new System.Drawing.Size(71, 20);
			this.txtCena1.TabIndex = 9;
			// 
			// lblCena0
			// 
			this.lblCena0.AutoSize = true;
			this.lblCena0.Location = new System.Drawing.Point(256, 81);
			this.lblCena0.Name = "lblCena0";
			this.lblCena0.Size = new System.Drawing.Size(24, 13);
			this.lblCena0.TabIndex = 169;
			this.lblCena0.Text = "0/0";
			this.lblCena0.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCena0
			// 
			this.txtCena0.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena0.Location = new System.Drawing.Point(293, 77);
			this.txtCena0.MaxLength = 20;
			this.txtCena0.Name = "txtCena0";
			this.txtCena0.Size = new System.Drawing.Size(71, 20);
			this.txtCena0.TabIndex = 10;
			// 
			// lblCenaPP
			// 
			this.lblCenaPP.AutoSize = true;
			this.lblCenaPP.Location = new System.Drawing.Point(35, 103);
			this.lblCenaPP.Name = "lblCenaPP";
			this.lblCenaPP.Size = new System.Drawing.Size(21, 13);
			this.lblCenaPP.TabIndex = 171;
			this.lblCenaPP.Text = "PP";
			this.lblCenaPP.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// rarityTextBox
			// 
			this.rarityTextBox.BackColor = System.Drawing.Color.LightCyan;
			this.rarityTextBox.Location = new System.Drawing.Point(66, 33);
			this.rarityTextBox.MaxLength = 20;
			this.rarityTextBox.Name = "rarityTextBox";
			this.rarityTextBox.Size = new System.Drawing.Size(106, 20);
			this.rarityTextBox.TabIndex = 3;
			// 
			// txtCenaPP
			// 
			this.txtCenaPP.BackColor = System.Drawing.Color.LightCyan;
			this.txtCenaPP.Location = new System.Drawing.Point(66, 99);
			this.txtCenaPP.MaxLength = 20;
			this.txtCenaPP.Name = "txtCenaPP";
			this.txtCenaPP.Size = new System.Drawing.Size(71, 20);
			this.txtCenaPP.TabIndex = 11;
			// 
			// lblVzacnost
			// 
			this.lblVzacnost.AutoSize = true;
			this.lblVzacnost.Location = new System.Drawing.Point(4, 37);
			this.lblVzacnost.Name = "lblVzacnost";
			this.lblVzacnost.Size = new System.Drawing.Size(51, 13);
			this.lblVzacnost.TabIndex = 173;
			this.lblVzacnost.Text = "Vzácnost";
			// 
			// txtRazeno
			// 
			this.txtRazeno.BackColor = System.Drawing.Color.LightCyan;
			this.txtRazeno.Location = new System.Drawing.Point(258, 33);
			this.txtRazeno.MaxLength = 20;
			this.txtRazeno.Name = "txtRazeno";
			this.txtRazeno.Size = new System.Drawing.Size(106, 20);
			this.txtRazeno.TabIndex = 4;
			// 
			// txtRocnik
			// 
			this.txtRocnik.BackColor = System.Drawing.Color.LightCyan;
			this.txtRocnik.Location = new System.Drawing.Point(66, 11);
			this.txtRocnik.MaxLength = 20;
			this.txtRocnik.Name = "txtRocnik";
			this.txtRocnik.Size = new System.Drawing.Size(106, 20);
			this.txtRocnik.TabIndex = 1;
			this.txtRocnik.TextChanged += new System.EventHandler(this.RequiredFieldChanged);
			// 
			// lblRazenoKusu
			// 
			this.lblRazenoKusu.Location = new System.Drawing.Point(175, 37);
			this.lblRazenoKusu.Name = "lblRazenoKusu";
			this.lblRazenoKusu.Size = new System.Drawing.Size(70, 13);
			this.lblRazenoKusu.TabIndex = 162;
			this.lblRazenoKusu.Text = "Raženo kusů";
			this.lblRazenoKusu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRocnik
			// 
			this.lblRocnik.AutoSize = true;
			this.lblRocnik.Location = new System.Drawing.Point(4, 15);
			this.lblRocnik.Name = "lblRocnik";
			this.lblRocnik.Size = new System.Drawing.Size(43, 13);
			this.lblRocnik.TabIndex = 161;
			this.lblRocnik.Text = "Ročník";
			// 
			// butAdd
			// 
			this.butAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butAdd.BackColor = System.Drawing.Color.Aquamarine;
			this.butAdd.Location = new System.Drawing.Point(312, 171);
			this.butAdd.Name = "butAdd";
			this.butAdd.Size = new System.Drawing.Size(52, 23);
			this.butAdd.TabIndex = 19;
			this.butAdd.Text = "Přidat";
			this.butAdd.UseVisualStyleBackColor = false;
			this.butAdd.Click += new System.EventHandler(this.AddEntry);
			// 
			// lblUlozeni
			// 
			this.lblUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblUlozeni.AutoSize = true;
			this.lblUlozeni.Location = new System.Drawing.Point(249, 148);
			this.lblUlozeni.Name = "lblUlozeni";
			this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
			this.lblUlozeni.TabIndex = 219;
			this.lblUlozeni.Text = "Uložení";
			// 
			// lblEvidCislo
			// 
			this.lblEvidCislo.Location = new System.Drawing.Point(4, 118);
			this.lblEvidCislo.Name = "lblEvidCislo";
			this.lblEvidCislo.Size = new System.Drawing.Size(57, 27);
			this.lblEvidCislo.TabIndex = 180;
			this.lblEvidCislo.Text = "Evid. číslo";
			this.lblEvidCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblKatalogCislo
			// 
			this.lblKatalogCislo.Location = new System.Drawing.Point(175, 118);
			this.lblKatalogCislo.Name = "lblKatalogCislo";
			this.lblKatalogCislo.Size = new System.Drawing.Size(72, 27);
			this.lblKatalogCislo.TabIndex = 178;
			this.lblKatalogCislo.Text = "Katalog. číslo";
			this.lblKatalogCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbHrana
			// 
			this.gbHrana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbHrana.Controls.Add(this.panel3);
			this.gbHrana.Location = new System.Drawing.Point(859, 7);
			this.gbHrana.Name = "gbHrana";
			this.gbHrana.Size = new System.Drawing.Size(52, 252);
			this.gbHrana.TabIndex = 176;
			this.gbHrana.TabStop = false;
			this.gbHrana.Text = "Hrana";
			// 
			// panel3
			// 
			this.panel3.AllowDrop = true;

			this.panel3.Controls.Add(this.PlaceholderPicture3);
			this.panel3.Controls.Add(this.obrazek3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 16);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(46, 233);
			this.panel3.TabIndex = 5;
			this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnImageCDragDrop);
			this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImageDragEnter);
			// 
			// PlaceholderPicture3
			// 
			this.PlaceholderPicture3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PlaceholderPicture3.Location = new System.Drawing.Point(3, 0);
			this.PlaceholderPicture3.Name = "PlaceholderPicture3";
			this.PlaceholderPicture3.Size = new System.Drawing.Size(40, 230);
			this.PlaceholderPicture3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PlaceholderPicture3.TabIndex = 4;
			this.PlaceholderPicture3.TabStop = false;
			this.PlaceholderPicture3.Visible = false;
			// 
			// obrazek3
			// 
			this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek3.Location = new System.Drawing.Point(3, 0);
			this.obrazek3.Name = "obrazek3";
			this.obrazek3.Size = new System.Drawing.Size(40, 230);
			this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek3.TabIndex = 3;
			this.obrazek3.TabStop = false;
			// 
			// MinceKapitola
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.MediumAquamarine;
			this.ClientSize = new System.Drawing.Size(920, 645);
			this.Controls.Add(this.gbZiskano);
			this.Controls.Add(this.gbButtny);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.gbRocniky);
			this.Controls.Add(this.gbZakladniInfo);
			this.Controls.Add(this.gbDetail);
			this.Controls.Add(this.gbHrana);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MinceKapitola";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mince kapitola";
			this.Load += new System.EventHandler(this.CoinCatalogForm_Load);
			this.gbZiskano.ResumeLayout(false);
			this.gbZiskano.PerformLayout();
			this.layoutPanel.ResumeLayout(false);
			this.gbButtny.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.gbLic.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PlaceholderPicture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
			this.gbRub.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PlaceholderPicture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
			this.gbRocniky.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.gbZakladniInfo.ResumeLayout(false);
			this.gbZakladniInfo.PerformLayout();
			this.gbDetail.ResumeLayout(false);
			this.gbDetail.PerformLayout();
			this.gbHrana.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PlaceholderPicture3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
			this.ResumeLayout(false);

	}

	#endregion
	
 

}

}

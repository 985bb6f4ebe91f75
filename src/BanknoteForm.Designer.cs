using System.Drawing;

namespace Zenrilin {
    partial class BanknoteForm {

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BanknoteForm));
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.txtDatum = new System.Windows.Forms.TextBox();
            this.lblDatum = new System.Windows.Forms.Label();
            this.txtKolek = new System.Windows.Forms.TextBox();
            this.lblKolek = new System.Windows.Forms.Label();
            this.txtPretisk = new System.Windows.Forms.TextBox();
            this.lblPretisk = new System.Windows.Forms.Label();
            this.txtPodpisy = new System.Windows.Forms.TextBox();
            this.lblPodpisy = new System.Windows.Forms.Label();
            this.txtObeh = new System.Windows.Forms.TextBox();
            this.lblObeh = new System.Windows.Forms.Label();
            this.txtRRub = new System.Windows.Forms.TextBox();
            this.lblBRub = new System.Windows.Forms.Label();
            this.txtALic = new System.Windows.Forms.TextBox();
            this.lblALic = new System.Windows.Forms.Label();
            this.txtTiskarna = new System.Windows.Forms.TextBox();
            this.lblTiskarna = new System.Windows.Forms.Label();
            this.lblPerforovana = new System.Windows.Forms.Label();
            this.txtPerforovana = new System.Windows.Forms.TextBox();
            this.txtKatalogCislo = new System.Windows.Forms.TextBox();
            this.lblKatalogCislo = new System.Windows.Forms.Label();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.txtVzacnost = new System.Windows.Forms.TextBox();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.lblVzacnost = new System.Windows.Forms.Label();
            this.txtTisteno = new System.Windows.Forms.TextBox();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.lblKusu = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.lblCena2 = new System.Windows.Forms.Label();
            this.lblMilimetru = new System.Windows.Forms.Label();
            this.lblCeny = new System.Windows.Forms.Label();
            this.txtLiteratura = new System.Windows.Forms.TextBox();
            this.txtCena2 = new System.Windows.Forms.TextBox();
            this.lblCena1 = new System.Windows.Forms.Label();
            this.lblLiteratura = new System.Windows.Forms.Label();
            this.txtCena1 = new System.Windows.Forms.TextBox();
            this.lblAutor = new System.Windows.Forms.Label();
            this.lblCenaN = new System.Windows.Forms.Label();
            this.txtAutor = new System.Windows.Forms.TextBox();
            this.txtCenaN = new System.Windows.Forms.TextBox();
            this.lblVzor = new System.Windows.Forms.Label();
            this.txtVzor = new System.Windows.Forms.TextBox();
            this.txtVodoznak = new System.Windows.Forms.TextBox();
            this.lblCislovani = new System.Windows.Forms.Label();
            this.lblVodoznak = new System.Windows.Forms.Label();
            this.txtCislovani = new System.Windows.Forms.TextBox();
            this.txtRozmer = new System.Windows.Forms.TextBox();
            this.lblRozmery = new System.Windows.Forms.Label();
            this.gbDetail3 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.placeholder5 = new System.Windows.Forms.PictureBox();
            this.obrazek5 = new System.Windows.Forms.PictureBox();
            this.gbDetail2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.placeholder4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.placeholder3 = new System.Windows.Forms.PictureBox();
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
            this.gbBankovkaLic = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.placeholder1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbBankovkaRub = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.placeholder2 = new System.Windows.Forms.PictureBox();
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
            this.lblTecka = new System.Windows.Forms.Label();
            this.gbZakladniInfo.SuspendLayout();
            this.gbDetail3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).BeginInit();
            this.gbDetail2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.gbDetail1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbButtny.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbBankovkaLic.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbBankovkaRub.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder2)).BeginInit();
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
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.txtDatum);
            this.gbZakladniInfo.Controls.Add(this.lblDatum);
            this.gbZakladniInfo.Controls.Add(this.txtKolek);
            this.gbZakladniInfo.Controls.Add(this.lblKolek);
            this.gbZakladniInfo.Controls.Add(this.txtPretisk);
            this.gbZakladniInfo.Controls.Add(this.lblPretisk);
            this.gbZakladniInfo.Controls.Add(this.txtPodpisy);
            this.gbZakladniInfo.Controls.Add(this.lblPodpisy);
            this.gbZakladniInfo.Controls.Add(this.txtObeh);
            this.gbZakladniInfo.Controls.Add(this.lblObeh);
            this.gbZakladniInfo.Controls.Add(this.txtRRub);
            this.gbZakladniInfo.Controls.Add(this.lblBRub);
            this.gbZakladniInfo.Controls.Add(this.txtALic);
            this.gbZakladniInfo.Controls.Add(this.lblALic);
            this.gbZakladniInfo.Controls.Add(this.txtTiskarna);
            this.gbZakladniInfo.Controls.Add(this.lblTiskarna);
            this.gbZakladniInfo.Controls.Add(this.lblPerforovana);
            this.gbZakladniInfo.Controls.Add(this.txtPerforovana);
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
            this.gbZakladniInfo.Controls.Add(this.txtTisteno);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtSerie);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblKusu);
            this.gbZakladniInfo.Controls.Add(this.lblSerie);
            this.gbZakladniInfo.Controls.Add(this.lblCena2);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.lblCeny);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCena2);
            this.gbZakladniInfo.Controls.Add(this.lblCena1);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCena1);
            this.gbZakladniInfo.Controls.Add(this.lblAutor);
            this.gbZakladniInfo.Controls.Add(this.lblCenaN);
            this.gbZakladniInfo.Controls.Add(this.txtAutor);
            this.gbZakladniInfo.Controls.Add(this.txtCenaN);
            this.gbZakladniInfo.Controls.Add(this.lblVzor);
            this.gbZakladniInfo.Controls.Add(this.txtVzor);
            this.gbZakladniInfo.Controls.Add(this.txtVodoznak);
            this.gbZakladniInfo.Controls.Add(this.lblCislovani);
            this.gbZakladniInfo.Controls.Add(this.lblVodoznak);
            this.gbZakladniInfo.Controls.Add(this.txtCislovani);
            this.gbZakladniInfo.Controls.Add(this.txtRozmer);
            this.gbZakladniInfo.Controls.Add(this.lblRozmery);
            this.gbZakladniInfo.Location = new System.Drawing.Point(12, 336);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(565, 303);
            this.gbZakladniInfo.TabIndex = 1;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(455, 224);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(97, 20);
            this.txtUlozeni.TabIndex = 22;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(371, 228);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 217;
            this.lblUlozeni.Text = "Uložení";
            // 
            // txtDatum
            // 
            this.txtDatum.BackColor = System.Drawing.Color.LightCyan;
            this.txtDatum.Location = new System.Drawing.Point(455, 17);
            this.txtDatum.MaxLength = 30;
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Size = new System.Drawing.Size(97, 20);
            this.txtDatum.TabIndex = 3;
            // 
            // lblDatum
            // 
            this.lblDatum.AutoSize = true;
            this.lblDatum.Location = new System.Drawing.Point(394, 21);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(38, 13);
            this.lblDatum.TabIndex = 215;
            this.lblDatum.Text = "Datum";
            // 
            // txtKolek
            // 
            this.txtKolek.BackColor = System.Drawing.Color.LightCyan;
            this.txtKolek.Location = new System.Drawing.Point(253, 40);
            this.txtKolek.MaxLength = 50;
            this.txtKolek.Name = "txtKolek";
            this.txtKolek.Size = new System.Drawing.Size(135, 20);
            this.txtKolek.TabIndex = 5;
            // 
            // lblKolek
            // 
            this.lblKolek.AutoSize = true;
            this.lblKolek.Location = new System.Drawing.Point(212, 43);
            this.lblKolek.Name = "lblKolek";
            this.lblKolek.Size = new System.Drawing.Size(34, 13);
            this.lblKolek.TabIndex = 214;
            this.lblKolek.Text = "Kolek";
            // 
            // txtPretisk
            // 
            this.txtPretisk.BackColor = System.Drawing.Color.LightCyan;
            this.txtPretisk.Location = new System.Drawing.Point(62, 40);
            this.txtPretisk.MaxLength = 50;
            this.txtPretisk.Name = "txtPretisk";
            this.txtPretisk.Size = new System.Drawing.Size(146, 20);
            this.txtPretisk.TabIndex = 4;
            // 
            // lblPretisk
            // 
            this.lblPretisk.AutoSize = true;
            this.lblPretisk.Location = new System.Drawing.Point(3, 43);
            this.lblPretisk.Name = "lblPretisk";
            this.lblPretisk.Size = new System.Drawing.Size(40, 13);
            this.lblPretisk.TabIndex = 212;
            this.lblPretisk.Text = "Přetisk";
            // 
            // txtPodpisy
            // 
            this.txtPodpisy.BackColor = System.Drawing.Color.LightCyan;
            this.txtPodpisy.Location = new System.Drawing.Point(344, 63);
            this.txtPodpisy.MaxLength = 50;
            this.txtPodpisy.Name = "txtPodpisy";
            this.txtPodpisy.Size = new System.Drawing.Size(208, 20);
            this.txtPodpisy.TabIndex = 8;
            // 
            // lblPodpisy
            // 
            this.lblPodpisy.AutoSize = true;
            this.lblPodpisy.Location = new System.Drawing.Point(271, 67);
            this.lblPodpisy.Name = "lblPodpisy";
            this.lblPodpisy.Size = new System.Drawing.Size(44, 13);
            this.lblPodpisy.TabIndex = 211;
            this.lblPodpisy.Text = "Podpisy";
            // 
            // txtObeh
            // 
            this.txtObeh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObeh.BackColor = System.Drawing.Color.LightCyan;
            this.txtObeh.Location = new System.Drawing.Point(62, 224);
            this.txtObeh.MaxLength = 150;
            this.txtObeh.Name = "txtObeh";
            this.txtObeh.Size = new System.Drawing.Size(305, 20);
            this.txtObeh.TabIndex = 21;
            // 
            // lblObeh
            // 
            this.lblObeh.AutoSize = true;
            this.lblObeh.Location = new System.Drawing.Point(3, 228);
            this.lblObeh.Name = "lblObeh";
            this.lblObeh.Size = new System.Drawing.Size(33, 13);
            this.lblObeh.TabIndex = 209;
            this.lblObeh.Text = "Oběh";
            // 
            // txtRRub
            // 
            this.txtRRub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRRub.BackColor = System.Drawing.Color.LightCyan;
            this.txtRRub.Location = new System.Drawing.Point(62, 201);
            this.txtRRub.MaxLength = 150;
            this.txtRRub.Name = "txtRRub";
            this.txtRRub.Size = new System.Drawing.Size(490, 20);
            this.txtRRub.TabIndex = 20;
            // 
            // lblBRub
            // 
            this.lblBRub.AutoSize = true;
            this.lblBRub.Location = new System.Drawing.Point(3, 205);
            this.lblBRub.Name = "lblBRub";
            this.lblBRub.Size = new System.Drawing.Size(38, 13);
            this.lblBRub.TabIndex = 207;
            this.lblBRub.Text = "B - rub";
            // 
            // txtALic
            // 
            this.txtALic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtALic.BackColor = System.Drawing.Color.LightCyan;
            this.txtALic.Location = new System.Drawing.Point(62, 178);
            this.txtALic.MaxLength = 150;
            this.txtALic.Name = "txtALic";
            this.txtALic.Size = new System.Drawing.Size(490, 20);
            this.txtALic.TabIndex = 19;
            // 
            // lblALic
            // 
            this.lblALic.AutoSize = true;
            this.lblALic.Location = new System.Drawing.Point(3, 181);
            this.lblALic.Name = "lblALic";
            this.lblALic.Size = new System.Drawing.Size(35, 13);
            this.lblALic.TabIndex = 205;
            this.lblALic.Text = "A - líc";
            // 
            // txtTiskarna
            // 
            this.txtTiskarna.BackColor = System.Drawing.Color.LightCyan;
            this.txtTiskarna.Location = new System.Drawing.Point(365, 109);
            this.txtTiskarna.MaxLength = 50;
            this.txtTiskarna.Name = "txtTiskarna";
            this.txtTiskarna.Size = new System.Drawing.Size(187, 20);
            this.txtTiskarna.TabIndex = 13;
            // 
            // lblTiskarna
            // 
            this.lblTiskarna.AutoSize = true;
            this.lblTiskarna.Location = new System.Drawing.Point(312, 113);
            this.lblTiskarna.Name = "lblTiskarna";
            this.lblTiskarna.Size = new System.Drawing.Size(48, 13);
            this.lblTiskarna.TabIndex = 203;
            this.lblTiskarna.Text = "Tiskárna";
            // 
            // lblPerforovana
            // 
            this.lblPerforovana.AutoSize = true;
            this.lblPerforovana.Location = new System.Drawing.Point(417, 136);
            this.lblPerforovana.Name = "lblPerforovana";
            this.lblPerforovana.Size = new System.Drawing.Size(38, 13);
            this.lblPerforovana.TabIndex = 171;
            this.lblPerforovana.Text = "Perfor.";
            // 
            // txtPerforovana
            // 
            this.txtPerforovana.BackColor = System.Drawing.Color.LightCyan;
            this.txtPerforovana.Location = new System.Drawing.Point(459, 132);
            this.txtPerforovana.MaxLength = 20;
            this.txtPerforovana.Name = "txtPerforovana";
            this.txtPerforovana.Size = new System.Drawing.Size(93, 20);
            this.txtPerforovana.TabIndex = 17;
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtKatalogCislo.Location = new System.Drawing.Point(455, 270);
            this.txtKatalogCislo.MaxLength = 30;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new System.Drawing.Size(97, 20);
            this.txtKatalogCislo.TabIndex = 25;
            this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKatalogCislo.AutoSize = true;
            this.lblKatalogCislo.Location = new System.Drawing.Point(371, 274);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new System.Drawing.Size(72, 13);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(455, 247);
            this.txtEvidCislo.MaxLength = 30;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(97, 20);
            this.txtEvidCislo.TabIndex = 24;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtVzacnost
            // 
            this.txtVzacnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtVzacnost.Location = new System.Drawing.Point(62, 109);
            this.txtVzacnost.MaxLength = 20;
            this.txtVzacnost.Name = "txtVzacnost";
            this.txtVzacnost.Size = new System.Drawing.Size(93, 20);
            this.txtVzacnost.TabIndex = 11;
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new System.Drawing.Point(371, 251);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // lblVzacnost
            // 
            this.lblVzacnost.AutoSize = true;
            this.lblVzacnost.Location = new System.Drawing.Point(3, 113);
            this.lblVzacnost.Name = "lblVzacnost";
            this.lblVzacnost.Size = new System.Drawing.Size(51, 13);
            this.lblVzacnost.TabIndex = 198;
            this.lblVzacnost.Text = "Vzácnost";
            // 
            // txtTisteno
            // 
            this.txtTisteno.BackColor = System.Drawing.Color.LightCyan;
            this.txtTisteno.Location = new System.Drawing.Point(193, 109);
            this.txtTisteno.MaxLength = 20;
            this.txtTisteno.Name = "txtTisteno";
            this.txtTisteno.Size = new System.Drawing.Size(93, 20);
            this.txtTisteno.TabIndex = 12;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(62, 247);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(305, 45);
            this.txtPoznamkaDetail.TabIndex = 23;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // txtSerie
            // 
            this.txtSerie.BackColor = System.Drawing.Color.LightCyan;
            this.txtSerie.Location = new System.Drawing.Point(253, 17);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(135, 20);
            this.txtSerie.TabIndex = 2;
            this.txtSerie.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(3, 250);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblKusu
            // 
            this.lblKusu.AutoSize = true;
            this.lblKusu.Location = new System.Drawing.Point(156, 113);
            this.lblKusu.Name = "lblKusu";
            this.lblKusu.Size = new System.Drawing.Size(31, 13);
            this.lblKusu.TabIndex = 197;
            this.lblKusu.Text = "Kusů";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(212, 21);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 196;
            this.lblSerie.Text = "Série";
            // 
            // lblCena2
            // 
            this.lblCena2.AutoSize = true;
            this.lblCena2.Location = new System.Drawing.Point(33, 136);
            this.lblCena2.Name = "lblCena2";
            this.lblCena2.Size = new System.Drawing.Size(24, 13);
            this.lblCena2.TabIndex = 165;
            this.lblCena2.Text = "2/2";
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new System.Drawing.Point(531, 43);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru.TabIndex = 192;
            this.lblMilimetru.Text = "mm";
            // 
            // lblCeny
            // 
            this.lblCeny.AutoSize = true;
            this.lblCeny.Location = new System.Drawing.Point(3, 136);
            this.lblCeny.Name = "lblCeny";
            this.lblCeny.Size = new System.Drawing.Size(31, 13);
            this.lblCeny.TabIndex = 164;
            this.lblCeny.Text = "Ceny";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtLiteratura.Location = new System.Drawing.Point(62, 155);
            this.txtLiteratura.MaxLength = 150;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new System.Drawing.Size(490, 20);
            this.txtLiteratura.TabIndex = 18;
            // 
            // txtCena2
            // 
            this.txtCena2.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena2.Location = new System.Drawing.Point(62, 132);
            this.txtCena2.MaxLength = 20;
            this.txtCena2.Name = "txtCena2";
            this.txtCena2.Size = new System.Drawing.Size(93, 20);
            this.txtCena2.TabIndex = 14;
            // 
            // lblCena1
            // 
            this.lblCena1.AutoSize = true;
            this.lblCena1.Location = new System.Drawing.Point(156, 136);
            this.lblCena1.Name = "lblCena1";
            this.lblCena1.Size = new System.Drawing.Size(24, 13);
            this.lblCena1.TabIndex = 167;
            this.lblCena1.Text = "1/1";
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new System.Drawing.Point(3, 158);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // txtCena1
            // 
            this.txtCena1.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena1.Location = new System.Drawing.Point(193, 133);
            this.txtCena1.MaxLength = 20;
            this.txtCena1.Name = "txtCena1";
            this.txtCena1.Size = new System.Drawing.Size(93, 20);
            this.txtCena1.TabIndex = 15;
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new System.Drawing.Point(3, 66);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(32, 13);
            this.lblAutor.TabIndex = 187;
            this.lblAutor.Text = "Autor";
            // 
            // lblCenaN
            // 
            this.lblCenaN.AutoSize = true;
            this.lblCenaN.Location = new System.Drawing.Point(296, 136);
            this.lblCenaN.Name = "lblCenaN";
            this.lblCenaN.Size = new System.Drawing.Size(15, 13);
            this.lblCenaN.TabIndex = 169;
            this.lblCenaN.Text = "N";
            // 
            // txtAutor
            // 
            this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
            this.txtAutor.Location = new System.Drawing.Point(62, 63);
            this.txtAutor.MaxLength = 50;
            this.txtAutor.Name = "txtAutor";
            this.txtAutor.Size = new System.Drawing.Size(208, 20);
            this.txtAutor.TabIndex = 7;
            // 
            // txtCenaN
            // 
            this.txtCenaN.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaN.Location = new System.Drawing.Point(316, 132);
            this.txtCenaN.MaxLength = 20;
            this.txtCenaN.Name = "txtCenaN";
            this.txtCenaN.Size = new System.Drawing.Size(93, 20);
            this.txtCenaN.TabIndex = 16;
            // 
            // lblVzor
            // 
            this.lblVzor.AutoSize = true;
            this.lblVzor.Location = new System.Drawing.Point(3, 21);
            this.lblVzor.Name = "lblVzor";
            this.lblVzor.Size = new System.Drawing.Size(28, 13);
            this.lblVzor.TabIndex = 1;
            this.lblVzor.Text = "Vzor";
            // 
            // txtVzor
            // 
            this.txtVzor.BackColor = System.Drawing.Color.LightCyan;
            this.txtVzor.Location = new System.Drawing.Point(62, 17);
            this.txtVzor.MaxLength = 50;
            this.txtVzor.Name = "txtVzor";
            this.txtVzor.Size = new System.Drawing.Size(146, 20);
            this.txtVzor.TabIndex = 1;
            this.txtVzor.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtVodoznak
            // 
            this.txtVodoznak.BackColor = System.Drawing.Color.LightCyan;
            this.txtVodoznak.Location = new System.Drawing.Point(344, 86);
            this.txtVodoznak.MaxLength = 50;
            this.txtVodoznak.Name = "txtVodoznak";
            this.txtVodoznak.Size = new System.Drawing.Size(208, 20);
            this.txtVodoznak.TabIndex = 10;
            // 
            // lblCislovani
            // 
            this.lblCislovani.Location = new System.Drawing.Point(3, 83);
            this.lblCislovani.Name = "lblCislovani";
            this.lblCislovani.Size = new System.Drawing.Size(53, 26);
            this.lblCislovani.TabIndex = 184;
            this.lblCislovani.Text = "Číslování";
            this.lblCislovani.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVodoznak
            // 
            this.lblVodoznak.AutoSize = true;
            this.lblVodoznak.Location = new System.Drawing.Point(271, 89);
            this.lblVodoznak.Name = "lblVodoznak";
            this.lblVodoznak.Size = new System.Drawing.Size(55, 13);
            this.lblVodoznak.TabIndex = 180;
            this.lblVodoznak.Text = "Vodoznak";
            // 
            // txtCislovani
            // 
            this.txtCislovani.BackColor = System.Drawing.Color.LightCyan;
            this.txtCislovani.Location = new System.Drawing.Point(62, 86);
            this.txtCislovani.MaxLength = 50;
            this.txtCislovani.Name = "txtCislovani";
            this.txtCislovani.Size = new System.Drawing.Size(208, 20);
            this.txtCislovani.TabIndex = 9;
            // 
            // txtRozmer
            // 
            this.txtRozmer.BackColor = System.Drawing.Color.LightCyan;
            this.txtRozmer.Location = new System.Drawing.Point(455, 40);
            this.txtRozmer.MaxLength = 15;
            this.txtRozmer.Name = "txtRozmer";
            this.txtRozmer.Size = new System.Drawing.Size(72, 20);
            this.txtRozmer.TabIndex = 6;
            // 
            // lblRozmery
            // 
            this.lblRozmery.AutoSize = true;
            this.lblRozmery.Location = new System.Drawing.Point(394, 43);
            this.lblRozmery.Name = "lblRozmery";
            this.lblRozmery.Size = new System.Drawing.Size(48, 13);
            this.lblRozmery.TabIndex = 182;
            this.lblRozmery.Text = "Rozměry";
            // 
            // gbDetail3
            // 
            this.gbDetail3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail3.Controls.Add(this.panel5);
            this.gbDetail3.Location = new System.Drawing.Point(809, 539);
            this.gbDetail3.Name = "gbDetail3";
            this.gbDetail3.Size = new System.Drawing.Size(94, 99);
            this.gbDetail3.TabIndex = 8;
            this.gbDetail3.TabStop = false;
            this.gbDetail3.Text = "Detail";
            // 
            // panel5
            // 
            this.panel5.AllowDrop = true;
            this.panel5.Controls.Add(this.placeholder5);
            this.panel5.Controls.Add(this.obrazek5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(88, 80);
            this.panel5.TabIndex = 5;
            this.panel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel5_DragDrop);
            this.panel5.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel5_DragEnter);
            // 
            // placeholder5
            // 
            this.placeholder5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder5.Location = new System.Drawing.Point(2, 3);
            this.placeholder5.Name = "placeholder5";
            this.placeholder5.Size = new System.Drawing.Size(84, 74);
            this.placeholder5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder5.TabIndex = 4;
            this.placeholder5.TabStop = false;
            this.placeholder5.Visible = false;
            // 
            // obrazek5
            // 
            this.obrazek5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek5.Location = new System.Drawing.Point(2, 3);
            this.obrazek5.Name = "obrazek5";
            this.obrazek5.Size = new System.Drawing.Size(84, 74);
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
            this.gbDetail2.TabIndex = 7;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.placeholder4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(88, 80);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel4_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel4_DragEnter);
            // 
            // placeholder4
            // 
            this.placeholder4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder4.Location = new System.Drawing.Point(2, 3);
            this.placeholder4.Name = "placeholder4";
            this.placeholder4.Size = new System.Drawing.Size(84, 74);
            this.placeholder4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder4.TabIndex = 4;
            this.placeholder4.TabStop = false;
            this.placeholder4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek4.Location = new System.Drawing.Point(2, 3);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new System.Drawing.Size(84, 74);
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
            this.gbDetail1.TabIndex = 6;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.placeholder3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(88, 80);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel3_DragDrop);
            this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel3_DragEnter);
            // 
            // placeholder3
            // 
            this.placeholder3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder3.Location = new System.Drawing.Point(2, 3);
            this.placeholder3.Name = "placeholder3";
            this.placeholder3.Size = new System.Drawing.Size(84, 74);
            this.placeholder3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder3.TabIndex = 4;
            this.placeholder3.TabStop = false;
            this.placeholder3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek3.Location = new System.Drawing.Point(2, 3);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new System.Drawing.Size(84, 74);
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
            this.gbButtny.TabIndex = 3;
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
            this.splitContainer1.Panel1.Controls.Add(this.gbBankovkaLic);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbBankovkaRub);
            this.splitContainer1.Size = new System.Drawing.Size(906, 332);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 9;
            this.splitContainer1.TabStop = false;
            // 
            // gbBankovkaLic
            // 
            this.gbBankovkaLic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBankovkaLic.Controls.Add(this.panel1);
            this.gbBankovkaLic.Location = new System.Drawing.Point(6, 2);
            this.gbBankovkaLic.Name = "gbBankovkaLic";
            this.gbBankovkaLic.Size = new System.Drawing.Size(439, 322);
            this.gbBankovkaLic.TabIndex = 4;
            this.gbBankovkaLic.TabStop = false;
            this.gbBankovkaLic.Text = "Líc";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.placeholder1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(433, 303);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // placeholder1
            // 
            this.placeholder1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder1.Location = new System.Drawing.Point(4, 1);
            this.placeholder1.Name = "placeholder1";
            this.placeholder1.Size = new System.Drawing.Size(425, 299);
            this.placeholder1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder1.TabIndex = 3;
            this.placeholder1.TabStop = false;
            this.placeholder1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(4, 1);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(425, 299);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbBankovkaRub
            // 
            this.gbBankovkaRub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBankovkaRub.Controls.Add(this.panel2);
            this.gbBankovkaRub.Location = new System.Drawing.Point(4, 2);
            this.gbBankovkaRub.Name = "gbBankovkaRub";
            this.gbBankovkaRub.Size = new System.Drawing.Size(437, 322);
            this.gbBankovkaRub.TabIndex = 5;
            this.gbBankovkaRub.TabStop = false;
            this.gbBankovkaRub.Text = "Rub";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.placeholder2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(431, 303);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // 
            // placeholder2
            // 
            this.placeholder2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder2.Location = new System.Drawing.Point(4, 1);
            this.placeholder2.Name = "placeholder2";
            this.placeholder2.Size = new System.Drawing.Size(423, 299);
            this.placeholder2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder2.TabIndex = 4;
            this.placeholder2.TabStop = false;
            this.placeholder2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(4, 1);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(423, 299);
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
            this.gbZiskano.TabIndex = 2;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(50, 91);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(154, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(50, 137);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(74, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(129, 114);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(75, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(50, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(154, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(4, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(147, 20);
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
            this.txtZiskanoKde.Location = new System.Drawing.Point(50, 48);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(154, 40);
            this.txtZiskanoKde.TabIndex = 2;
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
            this.lblCenaZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(4, 117);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(50, 114);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(74, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(4, 95);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // lblTecka
            // 
            this.lblTecka.AutoSize = true;
            this.lblTecka.Location = new System.Drawing.Point(906, 622);
            this.lblTecka.Name = "lblTecka";
            this.lblTecka.Size = new System.Drawing.Size(13, 13);
            this.lblTecka.TabIndex = 10;
            this.lblTecka.Text = "..";
            // 
            // BanknoteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.lblTecka);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbDetail3);
            this.Controls.Add(this.gbDetail2);
            this.Controls.Add(this.gbDetail1);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbZiskano);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BanknoteForm";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bankovka";
            this.Load += new System.EventHandler(this.BanknoteForm_Load);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbDetail3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).EndInit();
            this.gbDetail2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.gbDetail1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbBankovkaLic.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbBankovkaRub.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbBankovkaLic;
        private System.Windows.Forms.PictureBox placeholder1;
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbBankovkaRub;
        private System.Windows.Forms.PictureBox placeholder2;
        private System.Windows.Forms.PictureBox obrazek2;

        private System.Windows.Forms.GroupBox gbButtny;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butUlozitAZavrit;
        private System.Windows.Forms.CheckBox chkUzavreno;
        private System.Windows.Forms.CheckBox chkSmazano;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butZavrit;

        private System.Windows.Forms.GroupBox gbZiskano;
        private System.Windows.Forms.Label lblStavZiskano;
        private System.Windows.Forms.TextBox txtZiskanoStav;
        private System.Windows.Forms.FlowLayoutPanel layoutPanel;
        private System.Windows.Forms.DateTimePicker dateZiskanoKdy;
        private System.Windows.Forms.Label lblDatumZiskani;
        private System.Windows.Forms.TextBox txtZiskanoKde;
        private System.Windows.Forms.Label lblKdeZiskano;
        private System.Windows.Forms.Label lblCenaZiskano;
        private System.Windows.Forms.TextBox txtZiskanoCena;
        
        private System.Windows.Forms.GroupBox gbDetail3;
        private System.Windows.Forms.PictureBox placeholder5;
        private System.Windows.Forms.PictureBox obrazek5;
        private System.Windows.Forms.GroupBox gbDetail2;
        private System.Windows.Forms.PictureBox placeholder4;
        private System.Windows.Forms.PictureBox obrazek4;
        private System.Windows.Forms.GroupBox gbDetail1;
        private System.Windows.Forms.PictureBox placeholder3;
        private System.Windows.Forms.PictureBox obrazek3;

        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.TextBox txtObeh;
        private System.Windows.Forms.Label lblObeh;
        private System.Windows.Forms.TextBox txtRRub;
        private System.Windows.Forms.Label lblBRub;
        private System.Windows.Forms.TextBox txtALic;
        private System.Windows.Forms.Label lblALic;
        private System.Windows.Forms.TextBox txtTiskarna;
        private System.Windows.Forms.Label lblTiskarna;
        private System.Windows.Forms.Label lblPerforovana;
        private System.Windows.Forms.TextBox txtPerforovana;
        private System.Windows.Forms.TextBox txtKatalogCislo;
        private System.Windows.Forms.Label lblKatalogCislo;
        private System.Windows.Forms.TextBox txtEvidCislo;
        private System.Windows.Forms.TextBox txtVzacnost;
        private System.Windows.Forms.Label lblEvidCislo;
        private System.Windows.Forms.Label lblVzacnost;
        private System.Windows.Forms.TextBox txtTisteno;
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label lblPoznamkaDetail;
        private System.Windows.Forms.Label lblKusu;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label lblCena2;
        private System.Windows.Forms.Label lblMilimetru;
        private System.Windows.Forms.Label lblCeny;
        private System.Windows.Forms.TextBox txtLiteratura;
        private System.Windows.Forms.TextBox txtCena2;
        private System.Windows.Forms.Label lblCena1;
        private System.Windows.Forms.Label lblLiteratura;
        private System.Windows.Forms.TextBox txtCena1;
        private System.Windows.Forms.Label lblAutor;
        private System.Windows.Forms.Label lblCenaN;
        private System.Windows.Forms.TextBox txtAutor;
        private System.Windows.Forms.TextBox txtCenaN;
        private System.Windows.Forms.Label lblVzor;
        private System.Windows.Forms.TextBox txtVzor;
        private System.Windows.Forms.TextBox txtVodoznak;
        private System.Windows.Forms.Label lblCislovani;
        private System.Windows.Forms.Label lblVodoznak;
        private System.Windows.Forms.TextBox txtCislovani;
        private System.Windows.Forms.TextBox txtRozmer;
        private System.Windows.Forms.Label lblRozmery;
        private System.Windows.Forms.TextBox txtPodpisy;
        private System.Windows.Forms.Label lblPodpisy;
        private System.Windows.Forms.TextBox txtKolek;
        private System.Windows.Forms.Label lblKolek;
        private System.Windows.Forms.TextBox txtPretisk;
        private System.Windows.Forms.Label lblPretisk;

        private System.Windows.Forms.Button butCeny;
        private System.Windows.Forms.Button butPresunout;
        
        private System.Windows.Forms.TextBox txtProdejniCena;
        private System.Windows.Forms.TextBox txtAktualniCena;
        
        private System.Windows.Forms.CheckBox chkMimoSbirku;
        private System.Windows.Forms.TextBox txtDatum;
        private System.Windows.Forms.Label lblDatum;
        private System.Windows.Forms.CheckBox chkNetisknout;
        private System.Windows.Forms.Button butFotografie;
        private System.Windows.Forms.Button butDokumenty;
        private System.Windows.Forms.TextBox txtUlozeni;
        private System.Windows.Forms.Label lblUlozeni;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTecka;
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Hudební nosič karta
    /// </summary>
    public partial class RecordEditForm : CollectionForm
    {

        #region Component Designer generated code

        /// <summary>
        /// Builds the card layout; controls are suspended first so they are positioned in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zenrilin.RecordEditForm));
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
            this.txtProTisk = new System.Windows.Forms.TextBox();
            this.txtTypBaleni = new System.Windows.Forms.TextBox();
            this.lblNosic = new System.Windows.Forms.Label();
            this.txtNosic = new System.Windows.Forms.TextBox();
            this.txtCelkovyCas = new System.Windows.Forms.TextBox();
            this.lblCelkovyCas = new System.Windows.Forms.Label();
            this.txtZanr = new System.Windows.Forms.TextBox();
            this.lblZanr = new System.Windows.Forms.Label();
            this.CreationPeriodLabel = new System.Windows.Forms.Label();
            this.originPeriodTextBox = new System.Windows.Forms.TextBox();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.txtTyp = new System.Windows.Forms.TextBox();
            this.txtVydavatelstvi = new System.Windows.Forms.TextBox();
            this.lblVydavatelstvi = new System.Windows.Forms.Label();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.txtNaklad = new System.Windows.Forms.TextBox();
            this.txtRokVydani = new System.Windows.Forms.TextBox();
            this.lblNaklad = new System.Windows.Forms.Label();
            this.ReleaseYearLabel = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.txtCena = new System.Windows.Forms.TextBox();
            this.lblNazev = new System.Windows.Forms.Label();
            this.txtNazev = new System.Windows.Forms.TextBox();
            this.lblInterpret = new System.Windows.Forms.Label();
            this.txtInterpret = new System.Windows.Forms.TextBox();
            this.lblStat = new System.Windows.Forms.Label();
            this.txtStat = new System.Windows.Forms.TextBox();
            this.editionTextBox = new System.Windows.Forms.TextBox();
            this.EditionLabel = new System.Windows.Forms.Label();
            this.lblTypBaleni = new System.Windows.Forms.Label();
            this.lblProTisk = new System.Windows.Forms.Label();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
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
            this.LicenseGroup = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Picture1Placeholder = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.BackCoverGroup = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Picture2Placeholder = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.gbSeznamSkladeb = new System.Windows.Forms.GroupBox();
            this.rbList4 = new System.Windows.Forms.RadioButton();
            this.rbList3 = new System.Windows.Forms.RadioButton();
            this.rbList2 = new System.Windows.Forms.RadioButton();
            this.rbList1 = new System.Windows.Forms.RadioButton();
            this.txtPoradi20 = new System.Windows.Forms.TextBox();
            this.txtCas20 = new System.Windows.Forms.TextBox();
            this.txtHudba20 = new System.Windows.Forms.TextBox();
            this.txtText20 = new System.Windows.Forms.TextBox();
            this.txtSkladba20 = new System.Windows.Forms.TextBox();
            this.txtPoradi19 = new System.Windows.Forms.TextBox();
            this.txtPoradi18 = new System.Windows.Forms.TextBox();
            this.txtPoradi17 = new System.Windows.Forms.TextBox();
            this.txtCas19 = new System.Windows.Forms.TextBox();
            this.txtHudba19 = new System.Windows.Forms.TextBox();
            this.txtText19 = new System.Windows.Forms.TextBox();
            this.txtSkladba19 = new System.Windows.Forms.TextBox();
            this.txtCas18 = new System.Windows.Forms.TextBox();
            this.txtHudba18 = new System.Windows.Forms.TextBox();
            this.txtText18 = new System.Windows.Forms.TextBox();
            this.txtSkladba18 = new System.Windows.Forms.TextBox();
            this.txtCas17 = new System.Windows.Forms.TextBox();
            this.txtHudba17 = new System.Windows.Forms.TextBox();
            this.txtText17 = new System.Windows.Forms.TextBox();
            this.txtSkladba17 = new System.Windows.Forms.TextBox();
            this.txtPoradi16 = new System.Windows.Forms.TextBox();
            this.txtCas16 = new System.Windows.Forms.TextBox();
            this.txtHudba16 = new System.Windows.Forms.TextBox();
            this.txtText16 = new System.Windows.Forms.TextBox();
            this.txtSkladba16 = new System.Windows.Forms.TextBox();
            this.txtPoradi15 = new System.Windows.Forms.TextBox();
            this.txtCas15 = new System.Windows.Forms.TextBox();
            this.txtHudba15 = new System.Windows.Forms.TextBox();
            this.txtText15 = new System.Windows.Forms.TextBox();
            this.txtSkladba15 = new System.Windows.Forms.TextBox();
            this.txtPoradi14 = new System.Windows.Forms.TextBox();
            this.txtPoradi13 = new System.Windows.Forms.TextBox();
            this.txtPoradi12 = new System.Windows.Forms.TextBox();
            this.txtCas14 = new System.Windows.Forms.TextBox();
            this.txtHudba14 = new System.Windows.Forms.TextBox();
            this.txtText14 = new System.Windows.Forms.TextBox();
            this.txtSkladba14 = new System.Windows.Forms.TextBox();
            this.txtCas13 = new System.Windows.Forms.TextBox();
            this.txtHudba13 = new System.Windows.Forms.TextBox();
            this.txtText13 = new System.Windows.Forms.TextBox();
            this.txtSkladba13 = new System.Windows.Forms.TextBox();
            this.txtCas12 = new System.Windows.Forms.TextBox();
            this.txtHudba12 = new System.Windows.Forms.TextBox();
            this.txtText12 = new System.Windows.Forms.TextBox();
            this.txtSkladba12 = new System.Windows.Forms.TextBox();
            this.txtPoradi11 = new System.Windows.Forms.TextBox();
            this.txtPoradi10 = new System.Windows.Forms.TextBox();
            this.txtPoradi9 = new System.Windows.Forms.TextBox();
            this.txtPoradi8 = new System.Windows.Forms.TextBox();
            this.txtPoradi7 = new System.Windows.Forms.TextBox();
            this.txtPoradi6 = new System.Windows.Forms.TextBox();
            this.txtPoradi5 = new System.Windows.Forms.TextBox();
            this.txtPoradi4 = new System.Windows.Forms.TextBox();
            this.txtPoradi3 = new System.Windows.Forms.TextBox();
            this.txtPoradi2 = new System.Windows.Forms.TextBox();
            this.txtPoradi1 = new System.Windows.Forms.TextBox();
            this.txtPoradi = new System.Windows.Forms.TextBox();
            this.txtCas11 = new System.Windows.Forms.TextBox();
            this.txtHudba11 = new System.Windows.Forms.TextBox();
            this.txtText11 = new System.Windows.Forms.TextBox();
            this.txtSkladba11 = new System.Windows.Forms.TextBox();
            this.txtCas10 = new System.Windows.Forms.TextBox();
            this.txtHudba10 = new System.Windows.Forms.TextBox();
            this.txtText10 = new System.Windows.Forms.TextBox();
            this.txtSkladba10 = new System.Windows.Forms.TextBox();
            this.txtCas9 = new System.Windows.Forms.TextBox();
            this.txtHudba9 = new System.Windows.Forms.TextBox();
            this.txtText9 = new System.Windows.Forms.TextBox();
            this.txtSkladba9 = new System.Windows.Forms.TextBox();
            this.txtCas8 = new System.Windows.Forms.TextBox();
            this.txtHudba8 = new System.Windows.Forms.TextBox();
            this.txtText8 = new System.Windows.Forms.TextBox();
            this.txtSkladba8 = new System.Windows.Forms.TextBox();
            this.txtCas7 = new System.Windows.Forms.TextBox();
            this.txtHudba7 = new System.Windows.Forms.TextBox();
            this.txtText7 = new System.Windows.Forms.TextBox();
            this.txtSkladba7 = new System.Windows.Forms.TextBox();
            this.txtCas6 = new System.Windows.Forms.TextBox();
            this.txtHudba6 = new System.Windows.Forms.TextBox();
            this.txtText6 = new System.Windows.Forms.TextBox();
            this.txtSkladba6 = new System.Windows.Forms.TextBox();
            this.txtCas5 = new System.Windows.Forms.TextBox();
            this.txtHudba5 = new System.Windows.Forms.TextBox();
            this.txtText5 = new System.Windows.Forms.TextBox();
            this.txtSkladba5 = new System.Windows.Forms.TextBox();
            this.txtCas4 = new System.Windows.Forms.TextBox();
            this.txtHudba4 = new System.Windows.Forms.TextBox();
            this.txtText4 = new System.Windows.Forms.TextBox();
            this.txtSkladba4 = new System.Windows.Forms.TextBox();
            this.txtCas3 = new System.Windows.Forms.TextBox();
            this.txtHudba3 = new System.Windows.Forms.TextBox();
            this.txtText3 = new System.Windows.Forms.TextBox();
            this.txtSkladba3 = new System.Windows.Forms.TextBox();
            this.txtCas2 = new System.Windows.Forms.TextBox();
            this.txtHudba2 = new System.Windows.Forms.TextBox();
            this.txtText2 = new System.Windows.Forms.TextBox();
            this.txtSkladba2 = new System.Windows.Forms.TextBox();
            this.txtCas1 = new System.Windows.Forms.TextBox();
            this.txtHudba1 = new System.Windows.Forms.TextBox();
            this.txtText1 = new System.Windows.Forms.TextBox();
            this.txtSkladba1 = new System.Windows.Forms.TextBox();
            this.txtCas = new System.Windows.Forms.TextBox();
            this.txtHudba = new System.Windows.Forms.TextBox();
            this.txtText = new System.Windows.Forms.TextBox();
            this.txtSkladba = new System.Windows.Forms.TextBox();
            this.gbSeznamInterpretu = new System.Windows.Forms.GroupBox();
            this.txtSeznamInterpretu = new System.Windows.Forms.TextBox();
            this.NoteGroup = new System.Windows.Forms.GroupBox();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbZakladniInfo.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.LicenseGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture1Placeholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.BackCoverGroup.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture2Placeholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
            this.gbSeznamSkladeb.SuspendLayout();
            this.gbSeznamInterpretu.SuspendLayout();
            this.NoteGroup.SuspendLayout();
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
            this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbZiskano.BackColor = System.Drawing.Color.MediumAquamarine;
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
            this.gbZiskano.Location = new System.Drawing.Point(701, 281);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(209, 158);
            this.gbZiskano.TabIndex = 120;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(52, 84);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(151, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(52, 132);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(71, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(131, 108);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(71, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(52, 15);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(151, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(4, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(144, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new System.Drawing.Point(2, 22);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoKde.Location = new System.Drawing.Point(52, 45);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(151, 35);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new System.Drawing.Point(2, 49);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(2, 111);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(52, 108);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(71, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(2, 89);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbZakladniInfo.BackColor = System.Drawing.Color.MediumAquamarine;
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.txtProTisk);
            this.gbZakladniInfo.Controls.Add(this.txtTypBaleni);
            this.gbZakladniInfo.Controls.Add(this.lblNosic);
            this.gbZakladniInfo.Controls.Add(this.txtNosic);
            this.gbZakladniInfo.Controls.Add(this.txtCelkovyCas);
            this.gbZakladniInfo.Controls.Add(this.lblCelkovyCas);
            this.gbZakladniInfo.Controls.Add(this.txtZanr);
            this.gbZakladniInfo.Controls.Add(this.lblZanr);
            this.gbZakladniInfo.Controls.Add(this.CreationPeriodLabel);
            this.gbZakladniInfo.Controls.Add(this.originPeriodTextBox);
            this.gbZakladniInfo.Controls.Add(this.TypeLabel);
            this.gbZakladniInfo.Controls.Add(this.txtTyp);
            this.gbZakladniInfo.Controls.Add(this.txtVydavatelstvi);
            this.gbZakladniInfo.Controls.Add(this.lblVydavatelstvi);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtNaklad);
            this.gbZakladniInfo.Controls.Add(this.txtRokVydani);
            this.gbZakladniInfo.Controls.Add(this.lblNaklad);
            this.gbZakladniInfo.Controls.Add(this.ReleaseYearLabel);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.lblNazev);
            this.gbZakladniInfo.Controls.Add(this.txtNazev);
            this.gbZakladniInfo.Controls.Add(this.lblInterpret);
            this.gbZakladniInfo.Controls.Add(this.txtInterpret);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.editionTextBox);
            this.gbZakladniInfo.Controls.Add(this.EditionLabel);
            this.gbZakladniInfo.Controls.Add(this.lblTypBaleni);
            this.gbZakladniInfo.Controls.Add(this.lblProTisk);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Location = new System.Drawing.Point(390, 281);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(305, 295);
            this.gbZakladniInfo.TabIndex = 118;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(220, 267);
            this.txtUlozeni.MaxLength = 50;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(PrintMaxLength, 20);
            this.txtUlozeni.TabIndex = 17;
            // 
            // txtProTisk
            // 
            this.txtProTisk.BackColor = System.Drawing.Color.LightCyan;
            this.txtProTisk.Location = new System.Drawing.Point(220, 106);
            this.txtProTisk.MaxLength = 50;
            this.txtProTisk.Name = "txtProTisk";
            this.txtProTisk.Size = new System.Drawing.Size(PrintMaxLength, 20);
            this.txtProTisk.TabIndex = 8;
            this.txtProTisk.TextChanged += new System.EventHandler(this.OnFormLoad2);
            // 
            // txtTypBaleni
            // 
            this.txtTypBaleni.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypBaleni.Location = new System.Drawing.Point(86, 152);
            this.txtTypBaleni.MaxLength = 80;
            this.txtTypBaleni.Name = "txtTypBaleni";
            this.txtTypBaleni.Size = new System.Drawing.Size(212, 20);
            this.txtTypBaleni.TabIndex = 10;
            // 
            // lblNosic
            // 
            this.lblNosic.AutoSize = true;
            this.lblNosic.Location = new System.Drawing.Point(3, 110);
            this.lblNosic.Name = "lblNosic";
            this.lblNosic.Size = new System.Drawing.Size(34, 13);
            this.lblNosic.TabIndex = 217;
            this.lblNosic.Text = "Nosič";
            // 
            // txtNosic
            // 
            this.txtNosic.BackColor = System.Drawing.Color.LightCyan;
            this.txtNosic.Location = new System.Drawing.Point(86, 106);
            this.txtNosic.MaxLength = 50;
            this.txtNosic.Name = "txtNosic";
            this.txtNosic.Size = new System.Drawing.Size(81, 20);
            this.txtNosic.TabIndex = 7;
            // 
            // txtCelkovyCas
            // 
            this.txtCelkovyCas.BackColor = System.Drawing.Color.LightCyan;
            this.txtCelkovyCas.Location = new System.Drawing.Point(86, 221);
            this.txtCelkovyCas.MaxLength = 50;
            this.txtCelkovyCas.Name = "txtCelkovyCas";
            this.txtCelkovyCas.Size = new System.Drawing.Size(81, 20);
            this.txtCelkovyCas.TabIndex = 13;
            // 
            // lblCelkovyCas
            // 
            this.lblCelkovyCas.AutoSize = true;
            this.lblCelkovyCas.Location = new System.Drawing.Point(3, 226);
            this.lblCelkovyCas.Name = "lblCelkovyCas";
            this.lblCelkovyCas.Size = new System.Drawing.Size(65, 13);
            this.lblCelkovyCas.TabIndex = 216;
            this.lblCelkovyCas.Text = "Celkový čas";
            this.lblCelkovyCas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtZanr
            // 
            this.txtZanr.BackColor = System.Drawing.Color.LightCyan;
            this.txtZanr.Location = new System.Drawing.Point(86, 129);
            this.txtZanr.MaxLength = 80;
            this.txtZanr.Name = "txtZanr";
            this.txtZanr.Size = new System.Drawing.Size(212, 20);
            this.txtZanr.TabIndex = 9;
            // 
            // lblZanr
            // 
            this.lblZanr.AutoSize = true;
            this.lblZanr.Location = new System.Drawing.Point(3, 132);
            this.lblZanr.Name = "lblZanr";
            this.lblZanr.Size = new System.Drawing.Size(29, 13);
            this.lblZanr.TabIndex = 214;
            this.lblZanr.Text = "Žánr";
            // 
            // CreationPeriodLabel
            // 
            this.CreationPeriodLabel.AutoSize = true;
            this.CreationPeriodLabel.Location = new System.Drawing.Point(3, 178);
            this.CreationPeriodLabel.Name = "lblDobaVzniku";
            this.CreationPeriodLabel.Size = new System.Drawing.Size(67, 13);
            this.CreationPeriodLabel.TabIndex = 213;
            this.CreationPeriodLabel.Text = "Doba vzniku";
            // 
            // originPeriodTextBox
            // 
            this.originPeriodTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.originPeriodTextBox.Location = new System.Drawing.Point(86, 175);
            this.originPeriodTextBox.MaxLength = 80;
            this.originPeriodTextBox.Name = "txtDobaVzniku";
            this.originPeriodTextBox.Size = new System.Drawing.Size(212, 20);
            this.originPeriodTextBox.TabIndex = 11;
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(168, 63);
            this.TypeLabel.Name = "lblTyp";
            this.TypeLabel.Size = new System.Drawing.Size(25, 13);
            this.TypeLabel.TabIndex = 210;
            this.TypeLabel.Text = "Typ";
            // 
            // txtTyp
            // 
            this.txtTyp.BackColor = System.Drawing.Color.LightCyan;
            this.txtTyp.Location = new System.Drawing.Point(220, 60);
            this.txtTyp.MaxLength = 50;
            this.txtTyp.Name = "txtTyp";
            this.txtTyp.Size = new System.Drawing.Size(PrintMaxLength, 20);
            this.txtTyp.TabIndex = 4;
            // 
            // txtVydavatelstvi
            // 
            this.txtVydavatelstvi.BackColor = System.Drawing.Color.LightCyan;
            this.txtVydavatelstvi.Location = new System.Drawing.Point(86, 83);
            this.txtVydavatelstvi.MaxLength = 50;
            this.txtVydavatelstvi.Name = "txtVydavatelstvi";
            this.txtVydavatelstvi.Size = new System.Drawing.Size(81, 20);
            this.txtVydavatelstvi.TabIndex = 5;
            // 
            // lblVydavatelstvi
            // 
            this.lblVydavatelstvi.AutoSize = true;
            this.lblVydavatelstvi.Location = new System.Drawing.Point(3, 87);
            this.lblVydavatelstvi.Name = "lblVydavatelstvi";
            this.lblVydavatelstvi.Size = new System.Drawing.Size(72, 13);
            this.lblVydavatelstvi.TabIndex = 207;
            this.lblVydavatelstvi.Text = "Vydavatelství";
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(86, 244);
            this.txtEvidCislo.MaxLength = 50;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(212, 20);
            this.txtEvidCislo.TabIndex = 15;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.OnFormLoad2);
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new System.Drawing.Point(3, 248);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // txtNaklad
            // 
            this.txtNaklad.BackColor = System.Drawing.Color.LightCyan;
            this.txtNaklad.Location = new System.Drawing.Point(86, 267);
            this.txtNaklad.MaxLength = 50;
            this.txtNaklad.Name = "txtNaklad";
            this.txtNaklad.Size = new System.Drawing.Size(81, 20);
            this.txtNaklad.TabIndex = 16;
            // 
            // txtRokVydani
            // 
            this.txtRokVydani.BackColor = System.Drawing.Color.LightCyan;
            this.txtRokVydani.Location = new System.Drawing.Point(86, 198);
            this.txtRokVydani.MaxLength = 80;
            this.txtRokVydani.Name = "txtRokVydani";
            this.txtRokVydani.Size = new System.Drawing.Size(212, 20);
            this.txtRokVydani.TabIndex = 12;
            // 
            // lblNaklad
            // 
            this.lblNaklad.AutoSize = true;
            this.lblNaklad.Location = new System.Drawing.Point(3, 271);
            this.lblNaklad.Name = "lblNaklad";
            this.lblNaklad.Size = new System.Drawing.Size(41, 13);
            this.lblNaklad.TabIndex = 197;
            this.lblNaklad.Text = "Náklad";
            this.lblNaklad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ReleaseYearLabel
            // 
            this.ReleaseYearLabel.AutoSize = true;
            this.ReleaseYearLabel.Location = new System.Drawing.Point(3, 201);
            this.ReleaseYearLabel.Name = "lblRokVydani";
            this.ReleaseYearLabel.Size = new System.Drawing.Size(63, 13);
            this.ReleaseYearLabel.TabIndex = 196;
            this.ReleaseYearLabel.Text = "Rok vydání";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(168, 226);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(32, 13);
            this.lblCena.TabIndex = 164;
            this.lblCena.Text = "Cena";
            // 
            // txtCena
            // 
            this.txtCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena.Location = new System.Drawing.Point(220, 221);
            this.txtCena.MaxLength = 50;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(PrintMaxLength, 20);
            this.txtCena.TabIndex = 14;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(3, 42);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(38, 13);
            this.lblNazev.TabIndex = 169;
            this.lblNazev.Text = "Název";
            // 
            // txtNazev
            // 
            this.txtNazev.BackColor = System.Drawing.Color.LightCyan;
            this.txtNazev.Location = new System.Drawing.Point(86, 37);
            this.txtNazev.MaxLength = 80;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(212, 20);
            this.txtNazev.TabIndex = 2;
            this.txtNazev.TextChanged += new System.EventHandler(this.OnFormLoad2);
            // 
            // lblInterpret
            // 
            this.lblInterpret.AutoSize = true;
            this.lblInterpret.Location = new System.Drawing.Point(3, 19);
            this.lblInterpret.Name = "lblInterpret";
            this.lblInterpret.Size = new System.Drawing.Size(46, 13);
            this.lblInterpret.TabIndex = 178;
            this.lblInterpret.Text = "Interpret";
            // 
            // txtInterpret
            // 
            this.txtInterpret.BackColor = System.Drawing.Color.LightCyan;
            this.txtInterpret.Location = new System.Drawing.Point(86, 14);
            this.txtInterpret.MaxLength = 80;
            this.txtInterpret.Name = "txtInterpret";
            this.txtInterpret.Size = new System.Drawing.Size(212, 20);
            this.txtInterpret.TabIndex = 1;
            this.txtInterpret.TextChanged += new System.EventHandler(this.OnFormLoad2);
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new System.Drawing.Point(168, 87);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(26, 13);
            this.lblStat.TabIndex = 184;
            this.lblStat.Text = "Stát";
            // 
            // txtStat
            // 
            this.txtStat.BackColor = System.Drawing.Color.LightCyan;
            this.txtStat.Location = new System.Drawing.Point(220, 83);
            this.txtStat.MaxLength = 30;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new System.Drawing.Size(PrintMaxLength, 20);
            this.txtStat.TabIndex = 6;
            // 
            // editionTextBox
            // 
            this.editionTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.editionTextBox.Location = new System.Drawing.Point(86, 60);
            this.editionTextBox.MaxLength = 50;
            this.editionTextBox.Name = "txtVydani";
            this.editionTextBox.Size = new System.Drawing.Size(81, 20);
            this.editionTextBox.TabIndex = 3;
            // 
            // EditionLabel
            // 
            this.EditionLabel.AutoSize = true;
            this.EditionLabel.Location = new System.Drawing.Point(3, 63);
            this.EditionLabel.Name = "lblVydani";
            this.EditionLabel.Size = new System.Drawing.Size(41, 13);
            this.EditionLabel.TabIndex = 182;
            this.EditionLabel.Text = "Vydání";
            // 
            // lblTypBaleni
            // 
            this.lblTypBaleni.AutoSize = true;
            this.lblTypBaleni.Location = new System.Drawing.Point(3, 155);
            this.lblTypBaleni.Name = "lblTypBaleni";
            this.lblTypBaleni.Size = new System.Drawing.Size(58, 13);
            this.lblTypBaleni.TabIndex = 187;
            this.lblTypBaleni.Text = "Typ balení";
            // 
            // lblProTisk
            // 
            this.lblProTisk.AutoSize = true;
            this.lblProTisk.Location = new System.Drawing.Point(168, 110);
            this.lblProTisk.Name = "lblProTisk";
            this.lblProTisk.Size = new System.Drawing.Size(42, 13);
            this.lblProTisk.TabIndex = 205;
            this.lblProTisk.Text = "Pro tisk";
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(168, 271);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 219;
            this.lblUlozeni.Text = "Uložení";
            this.lblUlozeni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(10, 14);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(884, 41);
            this.txtPoznamkaDetail.TabIndex = 20;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.OnNoteClick);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.OnNoteClickDefault);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.OnNoteDoubleClick);
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbButtny.BackColor = System.Drawing.Color.MediumAquamarine;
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
            this.gbButtny.Location = new System.Drawing.Point(702, 438);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(209, 138);
            this.gbButtny.TabIndex = 119;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new System.Drawing.Point(110, 64);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new System.Drawing.Size(90, 23);
            this.butDokumenty.TabIndex = 8;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new System.EventHandler(this.OnFormLoad3);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(10, 64);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.OnShowDetailsClick);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new System.Drawing.Point(11, 11);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new System.Drawing.Point(111, 11);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(94, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(110, 41);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new System.Drawing.Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(10, 87);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new System.Drawing.Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new System.EventHandler(this.OnShowTracksClick);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new System.Drawing.Point(11, 25);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new System.Drawing.Point(111, 25);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new System.Drawing.Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(10, 41);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new System.Drawing.Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.OnNewClick);
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(110, 87);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.OnStatusChanged);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozitAZavrit.Location = new System.Drawing.Point(10, 110);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.OnOkClick);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(110, 110);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.Color.MediumAquamarine;
            this.splitContainer1.Location = new System.Drawing.Point(384, 8);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.LicenseGroup);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.BackCoverGroup);
            this.splitContainer1.Size = new System.Drawing.Size(535, 273);
            this.splitContainer1.SplitterDistance = 264;
            this.splitContainer1.TabIndex = 117;
            this.splitContainer1.TabStop = false;
            // 
            // LicenseGroup
            // 
            this.LicenseGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenseGroup.BackColor = System.Drawing.Color.MediumAquamarine;
            this.LicenseGroup.Controls.Add(this.panel1);
            this.LicenseGroup.Location = new System.Drawing.Point(6, -1);
            this.LicenseGroup.Name = "gbLic";
            this.LicenseGroup.Size = new System.Drawing.Size(254, 258);
            this.LicenseGroup.TabIndex = 4;
            this.LicenseGroup.TabStop = false;
            this.LicenseGroup.Text = "Líc";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.Picture1Placeholder);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 239);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnImageOneDragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragEnterPlain);
            // 
            // Picture1Placeholder
            // 
            this.Picture1Placeholder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Picture1Placeholder.Location = new System.Drawing.Point(3, 1);
            this.Picture1Placeholder.Name = "Picture1Placeholder";
            this.Picture1Placeholder.Size = new System.Drawing.Size(242, 235);
            this.Picture1Placeholder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Picture1Placeholder.TabIndex = 3;
            this.Picture1Placeholder.TabStop = false;
            this.Picture1Placeholder.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 1);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(242, 235);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // BackCoverGroup
            // 
            this.BackCoverGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BackCoverGroup.BackColor = System.Drawing.Color.MediumAquamarine;
            this.BackCoverGroup.Controls.Add(this.panel2);
            this.BackCoverGroup.Location = new System.Drawing.Point(7, -1);
            this.BackCoverGroup.Name = "gbRub";
            this.BackCoverGroup.Size = new System.Drawing.Size(254, 258);
            this.BackCoverGroup.TabIndex = 5;
            this.BackCoverGroup.TabStop = false;
            this.BackCoverGroup.Text = "Rub";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.Picture2Placeholder);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(248, 239);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnImageTwoDragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragEnterMove);
            // 
            // Picture2Placeholder
            // 
            this.Picture2Placeholder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Picture2Placeholder.Location = new System.Drawing.Point(4, 1);
            this.Picture2Placeholder.Name = "Picture2Placeholder";
            this.Picture2Placeholder.Size = new System.Drawing.Size(240, 235);
            this.Picture2Placeholder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Picture2Placeholder.TabIndex = 4;
            this.Picture2Placeholder.TabStop = false;
            this.Picture2Placeholder.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(4, 1);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(240, 235);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // gbSeznamSkladeb
            // 
            this.gbSeznamSkladeb.Controls.Add(this.rbList4);
            this.gbSeznamSkladeb.Controls.Add(this.rbList3);
            this.gbSeznamSkladeb.Controls.Add(this.rbList2);
            this.gbSeznamSkladeb.Controls.Add(this.rbList1);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi20);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas20);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba20);
            this.gbSeznamSkladeb.Controls.Add(this.txtText20);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba20);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi19);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi18);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi17);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas19);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba19);
            this.gbSeznamSkladeb.Controls.Add(this.txtText19);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba19);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas18);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba18);
            this.gbSeznamSkladeb.Controls.Add(this.txtText18);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba18);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas17);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba17);
            this.gbSeznamSkladeb.Controls.Add(this.txtText17);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba17);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi16);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas16);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba16);
            this.gbSeznamSkladeb.Controls.Add(this.txtText16);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba16);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi15);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas15);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba15);
            this.gbSeznamSkladeb.Controls.Add(this.txtText15);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba15);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi14);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi13);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi12);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas14);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba14);
            this.gbSeznamSkladeb.Controls.Add(this.txtText14);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba14);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas13);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba13);
            this.gbSeznamSkladeb.Controls.Add(this.txtText13);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba13);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas12);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba12);
            this.gbSeznamSkladeb.Controls.Add(this.txtText12);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba12);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi11);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi10);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi9);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi8);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi7);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi6);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi5);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi4);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi3);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi2);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi1);
            this.gbSeznamSkladeb.Controls.Add(this.txtPoradi);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas11);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba11);
            this.gbSeznamSkladeb.Controls.Add(this.txtText11);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba11);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas10);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba10);
            this.gbSeznamSkladeb.Controls.Add(this.txtText10);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba10);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas9);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba9);
            this.gbSeznamSkladeb.Controls.Add(this.txtText9);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba9);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas8);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba8);
            this.gbSeznamSkladeb.Controls.Add(this.txtText8);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba8);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas7);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba7);
            this.gbSeznamSkladeb.Controls.Add(this.txtText7);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba7);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas6);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba6);
            this.gbSeznamSkladeb.Controls.Add(this.txtText6);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba6);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas5);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba5);
            this.gbSeznamSkladeb.Controls.Add(this.txtText5);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba5);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas4);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba4);
            this.gbSeznamSkladeb.Controls.Add(this.txtText4);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba4);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas3);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba3);
            this.gbSeznamSkladeb.Controls.Add(this.txtText3);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba3);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas2);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba2);
            this.gbSeznamSkladeb.Controls.Add(this.txtText2);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba2);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas1);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba1);
            this.gbSeznamSkladeb.Controls.Add(this.txtText1);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba1);
            this.gbSeznamSkladeb.Controls.Add(this.txtCas);
            this.gbSeznamSkladeb.Controls.Add(this.txtHudba);
            this.gbSeznamSkladeb.Controls.Add(this.txtText);
            this.gbSeznamSkladeb.Controls.Add(this.txtSkladba);
            this.gbSeznamSkladeb.Location = new System.Drawing.Point(10, 6);
            this.gbSeznamSkladeb.Name = "gbSeznamSkladeb";
            this.gbSeznamSkladeb.Size = new System.Drawing.Size(368, 444);
            this.gbSeznamSkladeb.TabIndex = 123;
            this.gbSeznamSkladeb.TabStop = false;
            this.gbSeznamSkladeb.Text = "Seznam skladeb";
            // 
            // rbList4
            // 
            this.rbList4.AutoSize = true;
            this.rbList4.Location = new System.Drawing.Point(261, 420);
            this.rbList4.Name = "rbList4";
            this.rbList4.Size = new System.Drawing.Size(50, 17);
            this.rbList4.TabIndex = 109;
            this.rbList4.TabStop = true;
            this.rbList4.Text = "List 4";
            this.rbList4.UseVisualStyleBackColor = true;
            this.rbList4.CheckedChanged += new System.EventHandler(this.OnTrackListChanged);
            // 
            // rbList3
            // 
            this.rbList3.AutoSize = true;
            this.rbList3.Location = new System.Drawing.Point(171, 420);
            this.rbList3.Name = "rbList3";
            this.rbList3.Size = new System.Drawing.Size(50, 17);
            this.rbList3.TabIndex = 108;
            this.rbList3.TabStop = true;
            this.rbList3.Text = "List 3";
            this.rbList3.UseVisualStyleBackColor = true;
            this.rbList3.CheckedChanged += new System.EventHandler(this.OnTrackListChanged);
            // 
            // rbList2
            // 
            this.rbList2.AutoSize = true;
            this.rbList2.Location = new System.Drawing.Point(90, 420);
            this.rbList2.Name = "rbList2";
            this.rbList2.Size = new System.Drawing.Size(50, 17);
            this.rbList2.TabIndex = 107;
            this.rbList2.TabStop = true;
            this.rbList2.Text = "List 2";
            this.rbList2.UseVisualStyleBackColor = true;
            this.rbList2.CheckedChanged += new System.EventHandler(this.OnTrackListChanged);
            // 
            // rbList1
            // 
            this.rbList1.AutoSize = true;
            this.rbList1.Location = new System.Drawing.Point(10, 420);
            this.rbList1.Name = "rbList1";
            this.rbList1.Size = new System.Drawing.Size(50, 17);
            this.rbList1.TabIndex = 106;
            this.rbList1.TabStop = true;
            this.rbList1.Text = "List 1";
            this.rbList1.UseVisualStyleBackColor = true;
            this.rbList1.CheckedChanged += new System.EventHandler(this.OnTrackListChanged);
            // 
            // txtPoradi20
            // 
            this.txtPoradi20.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi20.Location = new System.Drawing.Point(6, 395);
            this.txtPoradi20.MaxLength = 3;
            this.txtPoradi20.Name = "txtPoradi20";
            this.txtPoradi20.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi20.TabIndex = 96;
            // 
            // txtCas20
            // 
            this.txtCas20.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas20.Location = new System.Drawing.Point(296, 395);
            this.txtCas20.MaxLength = 50;
            this.txtCas20.Name = "txtCas20";
            this.txtCas20.Size = new System.Drawing.Size(66, 20);
            this.txtCas20.TabIndex = 100;
            // 
            // txtHudba20
            // 
            this.txtHudba20.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba20.Location = new System.Drawing.Point(234, 395);
            this.txtHudba20.MaxLength = 50;
            this.txtHudba20.Name = "txtHudba20";
            this.txtHudba20.Size = new System.Drawing.Size(66, 20);
            this.txtHudba20.TabIndex = 99;
            // 
            // txtText20
            // 
            this.txtText20.BackColor = System.Drawing.Color.LightCyan;
            this.txtText20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText20.Location = new System.Drawing.Point(169, 395);
            this.txtText20.MaxLength = 50;
            this.txtText20.Name = "txtText20";
            this.txtText20.Size = new System.Drawing.Size(66, 20);
            this.txtText20.TabIndex = 98;
            // 
            // txtSkladba20
            // 
            this.txtSkladba20.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba20.Location = new System.Drawing.Point(24, 395);
            this.txtSkladba20.MaxLength = 100;
            this.txtSkladba20.Name = "txtSkladba20";
            this.txtSkladba20.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba20.TabIndex = 97;
            // 
            // txtPoradi19
            // 
            this.txtPoradi19.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi19.Location = new System.Drawing.Point(6, 376);
            this.txtPoradi19.MaxLength = 3;
            this.txtPoradi19.Name = "txtPoradi19";
            this.txtPoradi19.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi19.TabIndex = 91;
            // 
            // txtPoradi18
            // 
            this.txtPoradi18.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi18.Location = new System.Drawing.Point(6, 357);
            this.txtPoradi18.MaxLength = 3;
            this.txtPoradi18.Name = "txtPoradi18";
            this.txtPoradi18.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi18.TabIndex = 86;
            // 
            // txtPoradi17
            // 
            this.txtPoradi17.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi17.Location = new System.Drawing.Point(6, 338);
            this.txtPoradi17.MaxLength = 3;
            this.txtPoradi17.Name = "txtPoradi17";
            this.txtPoradi17.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi17.TabIndex = 81;
            // 
            // txtCas19
            // 
            this.txtCas19.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas19.Location = new System.Drawing.Point(296, 376);
            this.txtCas19.MaxLength = 50;
            this.txtCas19.Name = "txtCas19";
            this.txtCas19.Size = new System.Drawing.Size(66, 20);
            this.txtCas19.TabIndex = 95;
            // 
            // txtHudba19
            // 
            this.txtHudba19.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba19.Location = new System.Drawing.Point(234, 376);
            this.txtHudba19.MaxLength = 50;
            this.txtHudba19.Name = "txtHudba19";
            this.txtHudba19.Size = new System.Drawing.Size(66, 20);
            this.txtHudba19.TabIndex = 94;
            // 
            // txtText19
            // 
            this.txtText19.BackColor = System.Drawing.Color.LightCyan;
            this.txtText19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText19.Location = new System.Drawing.Point(169, 376);
            this.txtText19.MaxLength = 50;
            this.txtText19.Name = "txtText19";
            this.txtText19.Size = new System.Drawing.Size(66, 20);
            this.txtText19.TabIndex = 93;
            // 
            // txtSkladba19
            // 
            this.txtSkladba19.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba19.Location = new System.Drawing.Point(24, 376);
            this.txtSkladba19.MaxLength = 100;
            this.txtSkladba19.Name = "txtSkladba19";
            this.txtSkladba19.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba19.TabIndex = 92;
            // 
            // txtCas18
            // 
            this.txtCas18.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas18.Location = new System.Drawing.Point(296, 357);
            this.txtCas18.MaxLength = 50;
            this.txtCas18.Name = "txtCas18";
            this.txtCas18.Size = new System.Drawing.Size(66, 20);
            this.txtCas18.TabIndex = 90;
            // 
            // txtHudba18
            // 
            this.txtHudba18.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba18.Location = new System.Drawing.Point(234, 357);
            this.txtHudba18.MaxLength = 50;
            this.txtHudba18.Name = "txtHudba18";
            this.txtHudba18.Size = new System.Drawing.Size(66, 20);
            this.txtHudba18.TabIndex = 89;
            // 
            // txtText18
            // 
            this.txtText18.BackColor = System.Drawing.Color.LightCyan;
            this.txtText18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText18.Location = new System.Drawing.Point(169, 357);
            this.txtText18.MaxLength = 50;
            this.txtText18.Name = "txtText18";
            this.txtText18.Size = new System.Drawing.Size(66, 20);
            this.txtText18.TabIndex = 88;
            // 
            // txtSkladba18
            // 
            this.txtSkladba18.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba18.Location = new System.Drawing.Point(24, 357);
            this.txtSkladba18.MaxLength = 100;
            this.txtSkladba18.Name = "txtSkladba18";
            this.txtSkladba18.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba18.TabIndex = 87;
            // 
            // txtCas17
            // 
            this.txtCas17.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas17.Location = new System.Drawing.Point(296, 338);
            this.txtCas17.MaxLength = 50;
            this.txtCas17.Name = "txtCas17";
            this.txtCas17.Size = new System.Drawing.Size(66, 20);
            this.txtCas17.TabIndex = 85;
            // 
            // txtHudba17
            // 
            this.txtHudba17.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba17.Location = new System.Drawing.Point(234, 338);
            this.txtHudba17.MaxLength = 50;
            this.txtHudba17.Name = "txtHudba17";
            this.txtHudba17.Size = new System.Drawing.Size(66, 20);
            this.txtHudba17.TabIndex = 84;
            // 
            // txtText17
            // 
            this.txtText17.BackColor = System.Drawing.Color.LightCyan;
            this.txtText17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText17.Location = new System.Drawing.Point(169, 338);
            this.txtText17.MaxLength = 50;
            this.txtText17.Name = "txtText17";
            this.txtText17.Size = new System.Drawing.Size(66, 20);
            this.txtText17.TabIndex = 83;
            // 
            // txtSkladba17
            // 
            this.txtSkladba17.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba17.Location = new System.Drawing.Point(24, 338);
            this.txtSkladba17.MaxLength = 100;
            this.txtSkladba17.Name = "txtSkladba17";
            this.txtSkladba17.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba17.TabIndex = 82;
            // 
            // txtPoradi16
            // 
            this.txtPoradi16.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi16.Location = new System.Drawing.Point(6, 319);
            this.txtPoradi16.MaxLength = 3;
            this.txtPoradi16.Name = "txtPoradi16";
            this.txtPoradi16.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi16.TabIndex = 76;
            // 
            // txtCas16
            // 
            this.txtCas16.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas16.Location = new System.Drawing.Point(296, 319);
            this.txtCas16.MaxLength = 50;
            this.txtCas16.Name = "txtCas16";
            this.txtCas16.Size = new System.Drawing.Size(66, 20);
            this.txtCas16.TabIndex = 80;
            // 
            // txtHudba16
            // 
            this.txtHudba16.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba16.Location = new System.Drawing.Point(234, 319);
            this.txtHudba16.MaxLength = 50;
            this.txtHudba16.Name = "txtHudba16";
            this.txtHudba16.Size = new System.Drawing.Size(66, 20);
            this.txtHudba16.TabIndex = 79;
            // 
            // txtText16
            // 
            this.txtText16.BackColor = System.Drawing.Color.LightCyan;
            this.txtText16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText16.Location = new System.Drawing.Point(169, 319);
            this.txtText16.MaxLength = 50;
            this.txtText16.Name = "txtText16";
            this.txtText16.Size = new System.Drawing.Size(66, 20);
            this.txtText16.TabIndex = PrintMaxLength;
            // 
            // txtSkladba16
            // 
            this.txtSkladba16.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba16.Location = new System.Drawing.Point(24, 319);
            this.txtSkladba16.MaxLength = 100;
            this.txtSkladba16.Name = "txtSkladba16";
            this.txtSkladba16.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba16.TabIndex = 77;
            // 
            // txtPoradi15
            // 
            this.txtPoradi15.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi15.Location = new System.Drawing.Point(6, 300);
            this.txtPoradi15.MaxLength = 3;
            this.txtPoradi15.Name = "txtPoradi15";
            this.txtPoradi15.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi15.TabIndex = 71;
            // 
            // txtCas15
            // 
            this.txtCas15.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas15.Location = new System.Drawing.Point(296, 300);
            this.txtCas15.MaxLength = 50;
            this.txtCas15.Name = "txtCas15";
            this.txtCas15.Size = new System.Drawing.Size(66, 20);
            this.txtCas15.TabIndex = 75;
            // 
            // txtHudba15
            // 
            this.txtHudba15.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba15.Location = new System.Drawing.Point(234, 300);
            this.txtHudba15.MaxLength = 50;
            this.txtHudba15.Name = "txtHudba15";
            this.txtHudba15.Size = new System.Drawing.Size(66, 20);
            this.txtHudba15.TabIndex = 74;
            // 
            // txtText15
            // 
            this.txtText15.BackColor = System.Drawing.Color.LightCyan;
            this.txtText15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText15.Location = new System.Drawing.Point(169, 300);
            this.txtText15.MaxLength = 50;
            this.txtText15.Name = "txtText15";
            this.txtText15.Size = new System.Drawing.Size(66, 20);
            this.txtText15.TabIndex = 73;
            // 
            // txtSkladba15
            // 
            this.txtSkladba15.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba15.Location = new System.Drawing.Point(24, 300);
            this.txtSkladba15.MaxLength = 100;
            this.txtSkladba15.Name = "txtSkladba15";
            this.txtSkladba15.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba15.TabIndex = 72;
            // 
            // txtPoradi14
            // 
            this.txtPoradi14.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi14.Location = new System.Drawing.Point(6, 281);
            this.txtPoradi14.MaxLength = 3;
            this.txtPoradi14.Name = "txtPoradi14";
            this.txtPoradi14.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi14.TabIndex = 66;
            // 
            // txtPoradi13
            // 
            this.txtPoradi13.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi13.Location = new System.Drawing.Point(6, 262);
            this.txtPoradi13.MaxLength = 3;
            this.txtPoradi13.Name = "txtPoradi13";
            this.txtPoradi13.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi13.TabIndex = 61;
            // 
            // txtPoradi12
            // 
            this.txtPoradi12.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi12.Location = new System.Drawing.Point(6, 243);
            this.txtPoradi12.MaxLength = 3;
            this.txtPoradi12.Name = "txtPoradi12";
            this.txtPoradi12.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi12.TabIndex = 56;
            // 
            // txtCas14
            // 
            this.txtCas14.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas14.Location = new System.Drawing.Point(296, 281);
            this.txtCas14.MaxLength = 50;
            this.txtCas14.Name = "txtCas14";
            this.txtCas14.Size = new System.Drawing.Size(66, 20);
            this.txtCas14.TabIndex = 70;
            // 
            // txtHudba14
            // 
            this.txtHudba14.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba14.Location = new System.Drawing.Point(234, 281);
            this.txtHudba14.MaxLength = 50;
            this.txtHudba14.Name = "txtHudba14";
            this.txtHudba14.Size = new System.Drawing.Size(66, 20);
            this.txtHudba14.TabIndex = 69;
            // 
            // txtText14
            // 
            this.txtText14.BackColor = System.Drawing.Color.LightCyan;
            this.txtText14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText14.Location = new System.Drawing.Point(169, 281);
            this.txtText14.MaxLength = 50;
            this.txtText14.Name = "txtText14";
            this.txtText14.Size = new System.Drawing.Size(66, 20);
            this.txtText14.TabIndex = 68;
            // 
            // txtSkladba14
            // 
            this.txtSkladba14.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba14.Location = new System.Drawing.Point(24, 281);
            this.txtSkladba14.MaxLength = 100;
            this.txtSkladba14.Name = "txtSkladba14";
            this.txtSkladba14.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba14.TabIndex = 67;
            // 
            // txtCas13
            // 
            this.txtCas13.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas13.Location = new System.Drawing.Point(296, 262);
            this.txtCas13.MaxLength = 50;
            this.txtCas13.Name = "txtCas13";
            this.txtCas13.Size = new System.Drawing.Size(66, 20);
            this.txtCas13.TabIndex = 65;
            // 
            // txtHudba13
            // 
            this.txtHudba13.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba13.Location = new System.Drawing.Point(234, 262);
            this.txtHudba13.MaxLength = 50;
            this.txtHudba13.Name = "txtHudba13";
            this.txtHudba13.Size = new System.Drawing.Size(66, 20);
            this.txtHudba13.TabIndex = 64;
            // 
            // txtText13
            // 
            this.txtText13.BackColor = System.Drawing.Color.LightCyan;
            this.txtText13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText13.Location = new System.Drawing.Point(169, 262);
            this.txtText13.MaxLength = 50;
            this.txtText13.Name = "txtText13";
            this.txtText13.Size = new System.Drawing.Size(66, 20);
            this.txtText13.TabIndex = 63;
            // 
            // txtSkladba13
            // 
            this.txtSkladba13.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba13.Location = new System.Drawing.Point(24, 262);
            this.txtSkladba13.MaxLength = 100;
            this.txtSkladba13.Name = "txtSkladba13";
            this.txtSkladba13.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba13.TabIndex = 62;
            // 
            // txtCas12
            // 
            this.txtCas12.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas12.Location = new System.Drawing.Point(296, 243);
            this.txtCas12.MaxLength = 50;
            this.txtCas12.Name = "txtCas12";
            this.txtCas12.Size = new System.Drawing.Size(66, 20);
            this.txtCas12.TabIndex = 60;
            // 
            // txtHudba12
            // 
            this.txtHudba12.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba12.Location = new System.Drawing.Point(234, 243);
            this.txtHudba12.MaxLength = 50;
            this.txtHudba12.Name = "txtHudba12";
            this.txtHudba12.Size = new System.Drawing.Size(66, 20);
            this.txtHudba12.TabIndex = 59;
            // 
            // txtText12
            // 
            this.txtText12.BackColor = System.Drawing.Color.LightCyan;
            this.txtText12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText12.Location = new System.Drawing.Point(169, 243);
            this.txtText12.MaxLength = 50;
            this.txtText12.Name = "txtText12";
            this.txtText12.Size = new System.Drawing.Size(66, 20);
            this.txtText12.TabIndex = 58;
            // 
            // txtSkladba12
            // 
            this.txtSkladba12.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba12.Location = new System.Drawing.Point(24, 243);
            this.txtSkladba12.MaxLength = 100;
            this.txtSkladba12.Name = "txtSkladba12";
            this.txtSkladba12.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba12.TabIndex = 57;
            // 
            // txtPoradi11
            // 
            this.txtPoradi11.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi11.Location = new System.Drawing.Point(6, 224);
            this.txtPoradi11.MaxLength = 3;
            this.txtPoradi11.Name = "txtPoradi11";
            this.txtPoradi11.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi11.TabIndex = 51;
            // 
            // txtPoradi10
            // 
            this.txtPoradi10.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi10.Location = new System.Drawing.Point(6, 205);
            this.txtPoradi10.MaxLength = 3;
            this.txtPoradi10.Name = "txtPoradi10";
            this.txtPoradi10.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi10.TabIndex = 46;
            // 
            // txtPoradi9
            // 
            this.txtPoradi9.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi9.Location = new System.Drawing.Point(6, 186);
            this.txtPoradi9.MaxLength = 3;
            this.txtPoradi9.Name = "txtPoradi9";
            this.txtPoradi9.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi9.TabIndex = 41;
            // 
            // txtPoradi8
            // 
            this.txtPoradi8.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi8.Location = new System.Drawing.Point(6, 167);
            this.txtPoradi8.MaxLength = 3;
            this.txtPoradi8.Name = "txtPoradi8";
            this.txtPoradi8.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi8.TabIndex = 36;
            // 
            // txtPoradi7
            // 
            this.txtPoradi7.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi7.Location = new System.Drawing.Point(6, 148);
            this.txtPoradi7.MaxLength = 3;
            this.txtPoradi7.Name = "txtPoradi7";
            this.txtPoradi7.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi7.TabIndex = 31;
            // 
            // txtPoradi6
            // 
            this.txtPoradi6.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi6.Location = new System.Drawing.Point(6, 129);
            this.txtPoradi6.MaxLength = 3;
            this.txtPoradi6.Name = "txtPoradi6";
            this.txtPoradi6.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi6.TabIndex = 26;
            // 
            // txtPoradi5
            // 
            this.txtPoradi5.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi5.Location = new System.Drawing.Point(6, 110);
            this.txtPoradi5.MaxLength = 3;
            this.txtPoradi5.Name = "txtPoradi5";
            this.txtPoradi5.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi5.TabIndex = 21;
            // 
            // txtPoradi4
            // 
            this.txtPoradi4.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi4.Location = new System.Drawing.Point(6, 91);
            this.txtPoradi4.MaxLength = 3;
            this.txtPoradi4.Name = "txtPoradi4";
            this.txtPoradi4.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi4.TabIndex = 16;
            // 
            // txtPoradi3
            // 
            this.txtPoradi3.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi3.Location = new System.Drawing.Point(6, 72);
            this.txtPoradi3.MaxLength = 3;
            this.txtPoradi3.Name = "txtPoradi3";
            this.txtPoradi3.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi3.TabIndex = 11;
            // 
            // txtPoradi2
            // 
            this.txtPoradi2.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi2.Location = new System.Drawing.Point(6, 53);
            this.txtPoradi2.MaxLength = 3;
            this.txtPoradi2.Name = "txtPoradi2";
            this.txtPoradi2.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi2.TabIndex = 6;
            // 
            // txtPoradi1
            // 
            this.txtPoradi1.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi1.Location = new System.Drawing.Point(6, 34);
            this.txtPoradi1.MaxLength = 3;
            this.txtPoradi1.Name = "txtPoradi1";
            this.txtPoradi1.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi1.TabIndex = 1;
            // 
            // txtPoradi
            // 
            this.txtPoradi.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoradi.Location = new System.Drawing.Point(6, 15);
            this.txtPoradi.MaxLength = 50;
            this.txtPoradi.Name = "txtPoradi";
            this.txtPoradi.ReadOnly = true;
            this.txtPoradi.Size = new System.Drawing.Size(19, 20);
            this.txtPoradi.TabIndex = 101;
            this.txtPoradi.Text = "P.";
            // 
            // txtCas11
            // 
            this.txtCas11.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas11.Location = new System.Drawing.Point(296, 224);
            this.txtCas11.MaxLength = 50;
            this.txtCas11.Name = "txtCas11";
            this.txtCas11.Size = new System.Drawing.Size(66, 20);
            this.txtCas11.TabIndex = 55;
            // 
            // txtHudba11
            // 
            this.txtHudba11.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba11.Location = new System.Drawing.Point(234, 224);
            this.txtHudba11.MaxLength = 50;
            this.txtHudba11.Name = "txtHudba11";
            this.txtHudba11.Size = new System.Drawing.Size(66, 20);
            this.txtHudba11.TabIndex = 54;
            // 
            // txtText11
            // 
            this.txtText11.BackColor = System.Drawing.Color.LightCyan;
            this.txtText11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText11.Location = new System.Drawing.Point(169, 224);
            this.txtText11.MaxLength = 50;
            this.txtText11.Name = "txtText11";
            this.txtText11.Size = new System.Drawing.Size(66, 20);
            this.txtText11.TabIndex = 53;
            // 
            // txtSkladba11
            // 
            this.txtSkladba11.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba11.Location = new System.Drawing.Point(24, 224);
            this.txtSkladba11.MaxLength = 100;
            this.txtSkladba11.Name = "txtSkladba11";
            this.txtSkladba11.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba11.TabIndex = 52;
            // 
            // txtCas10
            // 
            this.txtCas10.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas10.Location = new System.Drawing.Point(296, 205);
            this.txtCas10.MaxLength = 50;
            this.txtCas10.Name = "txtCas10";
            this.txtCas10.Size = new System.Drawing.Size(66, 20);
            this.txtCas10.TabIndex = 50;
            // 
            // txtHudba10
            // 
            this.txtHudba10.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba10.Location = new System.Drawing.Point(234, 205);
            this.txtHudba10.MaxLength = 50;
            this.txtHudba10.Name = "txtHudba10";
            this.txtHudba10.Size = new System.Drawing.Size(66, 20);
            this.txtHudba10.TabIndex = 49;
            // 
            // txtText10
            // 
            this.txtText10.BackColor = System.Drawing.Color.LightCyan;
            this.txtText10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText10.Location = new System.Drawing.Point(169, 205);
            this.txtText10.MaxLength = 50;
            this.txtText10.Name = "txtText10";
            this.txtText10.Size = new System.Drawing.Size(66, 20);
            this.txtText10.TabIndex = 48;
            // 
            // txtSkladba10
            // 
            this.txtSkladba10.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba10.Location = new System.Drawing.Point(24, 205);
            this.txtSkladba10.MaxLength = 100;
            this.txtSkladba10.Name = "txtSkladba10";
            this.txtSkladba10.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba10.TabIndex = 47;
            // 
            // txtCas9
            // 
            this.txtCas9.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas9.Location = new System.Drawing.Point(296, 186);
            this.txtCas9.MaxLength = 50;
            this.txtCas9.Name = "txtCas9";
            this.txtCas9.Size = new System.Drawing.Size(66, 20);
            this.txtCas9.TabIndex = 45;
            // 
            // txtHudba9
            // 
            this.txtHudba9.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba9.Location = new System.Drawing.Point(234, 186);
            this.txtHudba9.MaxLength = 50;
            this.txtHudba9.Name = "txtHudba9";
            this.txtHudba9.Size = new System.Drawing.Size(66, 20);
            this.txtHudba9.TabIndex = 44;
            // 
            // txtText9
            // 
            this.txtText9.BackColor = System.Drawing.Color.LightCyan;
            this.txtText9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText9.Location = new System.Drawing.Point(169, 186);
            this.txtText9.MaxLength = 50;
            this.txtText9.Name = "txtText9";
            this.txtText9.Size = new System.Drawing.Size(66, 20);
            this.txtText9.TabIndex = 43;
            // 
            // txtSkladba9
            // 
            this.txtSkladba9.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba9.Location = new System.Drawing.Point(24, 186);
            this.txtSkladba9.MaxLength = 100;
            this.txtSkladba9.Name = "txtSkladba9";
            this.txtSkladba9.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba9.TabIndex = 42;
            // 
            // txtCas8
            // 
            this.txtCas8.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas8.Location = new System.Drawing.Point(296, 167);
            this.txtCas8.MaxLength = 50;
            this.txtCas8.Name = "txtCas8";
            this.txtCas8.Size = new System.Drawing.Size(66, 20);
            this.txtCas8.TabIndex = 40;
            // 
            // txtHudba8
            // 
            this.txtHudba8.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba8.Location = new System.Drawing.Point(234, 167);
            this.txtHudba8.MaxLength = 50;
            this.txtHudba8.Name = "txtHudba8";
            this.txtHudba8.Size = new System.Drawing.Size(66, 20);
            this.txtHudba8.TabIndex = 39;
            // 
            // txtText8
            // 
            this.txtText8.BackColor = System.Drawing.Color.LightCyan;
            this.txtText8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText8.Location = new System.Drawing.Point(169, 167);
            this.txtText8.MaxLength = 50;
            this.txtText8.Name = "txtText8";
            this.txtText8.Size = new System.Drawing.Size(66, 20);
            this.txtText8.TabIndex = 38;
            // 
            // txtSkladba8
            // 
            this.txtSkladba8.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba8.Location = new System.Drawing.Point(24, 167);
            this.txtSkladba8.MaxLength = 100;
            this.txtSkladba8.Name = "txtSkladba8";
            this.txtSkladba8.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba8.TabIndex = 37;
            // 
            // txtCas7
            // 
            this.txtCas7.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas7.Location = new System.Drawing.Point(296, 148);
            this.txtCas7.MaxLength = 50;
            this.txtCas7.Name = "txtCas7";
            this.txtCas7.Size = new System.Drawing.Size(66, 20);
            this.txtCas7.TabIndex = 35;
            // 
            // txtHudba7
            // 
            this.txtHudba7.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba7.Location = new System.Drawing.Point(234, 148);
            this.txtHudba7.MaxLength = 50;
            this.txtHudba7.Name = "txtHudba7";
            this.txtHudba7.Size = new System.Drawing.Size(66, 20);
            this.txtHudba7.TabIndex = 34;
            // 
            // txtText7
            // 
            this.txtText7.BackColor = System.Drawing.Color.LightCyan;
            this.txtText7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText7.Location = new System.Drawing.Point(169, 148);
            this.txtText7.MaxLength = 50;
            this.txtText7.Name = "txtText7";
            this.txtText7.Size = new System.Drawing.Size(66, 20);
            this.txtText7.TabIndex = 33;
            // 
            // txtSkladba7
            // 
            this.txtSkladba7.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba7.Location = new System.Drawing.Point(24, 148);
            this.txtSkladba7.MaxLength = 100;
            this.txtSkladba7.Name = "txtSkladba7";
            this.txtSkladba7.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba7.TabIndex = 32;
            // 
            // txtCas6
            // 
            this.txtCas6.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas6.Location = new System.Drawing.Point(296, 129);
            this.txtCas6.MaxLength = 50;
            this.txtCas6.Name = "txtCas6";
            this.txtCas6.Size = new System.Drawing.Size(66, 20);
            this.txtCas6.TabIndex = 30;
            // 
            // txtHudba6
            // 
            this.txtHudba6.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba6.Location = new System.Drawing.Point(234, 129);
            this.txtHudba6.MaxLength = 50;
            this.txtHudba6.Name = "txtHudba6";
            this.txtHudba6.Size = new System.Drawing.Size(66, 20);
            this.txtHudba6.TabIndex = 29;
            // 
            // txtText6
            // 
            this.txtText6.BackColor = System.Drawing.Color.LightCyan;
            this.txtText6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText6.Location = new System.Drawing.Point(169, 129);
            this.txtText6.MaxLength = 50;
            this.txtText6.Name = "txtText6";
            this.txtText6.Size = new System.Drawing.Size(66, 20);
            this.txtText6.TabIndex = 28;
            // 
            // txtSkladba6
            // 
            this.txtSkladba6.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba6.Location = new System.Drawing.Point(24, 129);
            this.txtSkladba6.MaxLength = 100;
            this.txtSkladba6.Name = "txtSkladba6";
            this.txtSkladba6.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba6.TabIndex = 27;
            // 
            // txtCas5
            // 
            this.txtCas5.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas5.Location = new System.Drawing.Point(296, 110);
            this.txtCas5.MaxLength = 50;
            this.txtCas5.Name = "txtCas5";
            this.txtCas5.Size = new System.Drawing.Size(66, 20);
            this.txtCas5.TabIndex = 25;
            // 
            // txtHudba5
            // 
            this.txtHudba5.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba5.Location = new System.Drawing.Point(234, 110);
            this.txtHudba5.MaxLength = 50;
            this.txtHudba5.Name = "txtHudba5";
            this.txtHudba5.Size = new System.Drawing.Size(66, 20);
            this.txtHudba5.TabIndex = 24;
            // 
            // txtText5
            // 
            this.txtText5.BackColor = System.Drawing.Color.LightCyan;
            this.txtText5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText5.Location = new System.Drawing.Point(169, 110);
            this.txtText5.MaxLength = 50;
            this.txtText5.Name = "txtText5";
            this.txtText5.Size = new System.Drawing.Size(66, 20);
            this.txtText5.TabIndex = 23;
            // 
            // txtSkladba5
            // 
            this.txtSkladba5.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba5.Location = new System.Drawing.Point(24, 110);
            this.txtSkladba5.MaxLength = 100;
            this.txtSkladba5.Name = "txtSkladba5";
            this.txtSkladba5.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba5.TabIndex = 22;
            // 
            // txtCas4
            // 
            this.txtCas4.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas4.Location = new System.Drawing.Point(296, 91);
            this.txtCas4.MaxLength = 50;
            this.txtCas4.Name = "txtCas4";
            this.txtCas4.Size = new System.Drawing.Size(66, 20);
            this.txtCas4.TabIndex = 20;
            // 
            // txtHudba4
            // 
            this.txtHudba4.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba4.Location = new System.Drawing.Point(234, 91);
            this.txtHudba4.MaxLength = 50;
            this.txtHudba4.Name = "txtHudba4";
            this.txtHudba4.Size = new System.Drawing.Size(66, 20);
            this.txtHudba4.TabIndex = 19;
            // 
            // txtText4
            // 
            this.txtText4.BackColor = System.Drawing.Color.LightCyan;
            this.txtText4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText4.Location = new System.Drawing.Point(169, 91);
            this.txtText4.MaxLength = 50;
            this.txtText4.Name = "txtText4";
            this.txtText4.Size = new System.Drawing.Size(66, 20);
            this.txtText4.TabIndex = 18;
            // 
            // txtSkladba4
            // 
            this.txtSkladba4.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba4.Location = new System.Drawing.Point(24, 91);
            this.txtSkladba4.MaxLength = 100;
            this.txtSkladba4.Name = "txtSkladba4";
            this.txtSkladba4.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba4.TabIndex = 17;
            // 
            // txtCas3
            // 
            this.txtCas3.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas3.Location = new System.Drawing.Point(296, 72);
            this.txtCas3.MaxLength = 50;
            this.txtCas3.Name = "txtCas3";
            this.txtCas3.Size = new System.Drawing.Size(66, 20);
            this.txtCas3.TabIndex = 15;
            // 
            // txtHudba3
            // 
            this.txtHudba3.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba3.Location = new System.Drawing.Point(234, 72);
            this.txtHudba3.MaxLength = 50;
            this.txtHudba3.Name = "txtHudba3";
            this.txtHudba3.Size = new System.Drawing.Size(66, 20);
            this.txtHudba3.TabIndex = 14;
            // 
            // txtText3
            // 
            this.txtText3.BackColor = System.Drawing.Color.LightCyan;
            this.txtText3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText3.Location = new System.Drawing.Point(169, 72);
            this.txtText3.MaxLength = 50;
            this.txtText3.Name = "txtText3";
            this.txtText3.Size = new System.Drawing.Size(66, 20);
            this.txtText3.TabIndex = 13;
            // 
            // txtSkladba3
            // 
            this.txtSkladba3.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba3.Location = new System.Drawing.Point(24, 72);
            this.txtSkladba3.MaxLength = 100;
            this.txtSkladba3.Name = "txtSkladba3";
            this.txtSkladba3.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba3.TabIndex = 12;
            // 
            // txtCas2
            // 
            this.txtCas2.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas2.Location = new System.Drawing.Point(296, 53);
            this.txtCas2.MaxLength = 50;
            this.txtCas2.Name = "txtCas2";
            this.txtCas2.Size = new System.Drawing.Size(66, 20);
            this.txtCas2.TabIndex = 10;
            // 
            // txtHudba2
            // 
            this.txtHudba2.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba2.Location = new System.Drawing.Point(234, 53);
            this.txtHudba2.MaxLength = 50;
            this.txtHudba2.Name = "txtHudba2";
            this.txtHudba2.Size = new System.Drawing.Size(66, 20);
            this.txtHudba2.TabIndex = 9;
            // 
            // txtText2
            // 
            this.txtText2.BackColor = System.Drawing.Color.LightCyan;
            this.txtText2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText2.Location = new System.Drawing.Point(169, 53);
            this.txtText2.MaxLength = 50;
            this.txtText2.Name = "txtText2";
            this.txtText2.Size = new System.Drawing.Size(66, 20);
            this.txtText2.TabIndex = 8;
            // 
            // txtSkladba2
            // 
            this.txtSkladba2.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba2.Location = new System.Drawing.Point(24, 53);
            this.txtSkladba2.MaxLength = 100;
            this.txtSkladba2.Name = "txtSkladba2";
            this.txtSkladba2.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba2.TabIndex = 7;
            // 
            // txtCas1
            // 
            this.txtCas1.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas1.Location = new System.Drawing.Point(296, 34);
            this.txtCas1.MaxLength = 50;
            this.txtCas1.Name = "txtCas1";
            this.txtCas1.Size = new System.Drawing.Size(66, 20);
            this.txtCas1.TabIndex = 5;
            // 
            // txtHudba1
            // 
            this.txtHudba1.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba1.Location = new System.Drawing.Point(234, 34);
            this.txtHudba1.MaxLength = 50;
            this.txtHudba1.Name = "txtHudba1";
            this.txtHudba1.Size = new System.Drawing.Size(66, 20);
            this.txtHudba1.TabIndex = 4;
            // 
            // txtText1
            // 
            this.txtText1.BackColor = System.Drawing.Color.LightCyan;
            this.txtText1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText1.Location = new System.Drawing.Point(169, 34);
            this.txtText1.MaxLength = 50;
            this.txtText1.Name = "txtText1";
            this.txtText1.Size = new System.Drawing.Size(66, 20);
            this.txtText1.TabIndex = 3;
            // 
            // txtSkladba1
            // 
            this.txtSkladba1.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba1.Location = new System.Drawing.Point(24, 34);
            this.txtSkladba1.MaxLength = 100;
            this.txtSkladba1.Name = "txtSkladba1";
            this.txtSkladba1.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba1.TabIndex = 2;
            // 
            // txtCas
            // 
            this.txtCas.BackColor = System.Drawing.Color.LightCyan;
            this.txtCas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas.Location = new System.Drawing.Point(296, 15);
            this.txtCas.MaxLength = 50;
            this.txtCas.Name = "txtCas";
            this.txtCas.ReadOnly = true;
            this.txtCas.Size = new System.Drawing.Size(66, 20);
            this.txtCas.TabIndex = 105;
            this.txtCas.Text = "Čas";
            // 
            // txtHudba
            // 
            this.txtHudba.BackColor = System.Drawing.Color.LightCyan;
            this.txtHudba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHudba.Location = new System.Drawing.Point(234, 15);
            this.txtHudba.MaxLength = 50;
            this.txtHudba.Name = "txtHudba";
            this.txtHudba.ReadOnly = true;
            this.txtHudba.Size = new System.Drawing.Size(66, 20);
            this.txtHudba.TabIndex = 104;
            this.txtHudba.Text = "Hudba";
            // 
            // txtText
            // 
            this.txtText.BackColor = System.Drawing.Color.LightCyan;
            this.txtText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText.Location = new System.Drawing.Point(169, 15);
            this.txtText.MaxLength = 50;
            this.txtText.Name = "txtText";
            this.txtText.ReadOnly = true;
            this.txtText.Size = new System.Drawing.Size(66, 20);
            this.txtText.TabIndex = 103;
            this.txtText.Text = "Text";
            // 
            // txtSkladba
            // 
            this.txtSkladba.BackColor = System.Drawing.Color.LightCyan;
            this.txtSkladba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSkladba.Location = new System.Drawing.Point(24, 15);
            this.txtSkladba.MaxLength = 50;
            this.txtSkladba.Name = "txtSkladba";
            this.txtSkladba.ReadOnly = true;
            this.txtSkladba.Size = new System.Drawing.Size(146, 20);
            this.txtSkladba.TabIndex = 102;
            this.txtSkladba.Text = "Skladba";
            // 
            // gbSeznamInterpretu
            // 
            this.gbSeznamInterpretu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbSeznamInterpretu.Controls.Add(this.txtSeznamInterpretu);
            this.gbSeznamInterpretu.Location = new System.Drawing.Point(9, 453);
            this.gbSeznamInterpretu.Name = "gbSeznamInterpretu";
            this.gbSeznamInterpretu.Size = new System.Drawing.Size(369, 123);
            this.gbSeznamInterpretu.TabIndex = 124;
            this.gbSeznamInterpretu.TabStop = false;
            this.gbSeznamInterpretu.Text = "Seznam interpretů";
            // 
            // txtSeznamInterpretu
            // 
            this.txtSeznamInterpretu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeznamInterpretu.BackColor = System.Drawing.Color.LightCyan;
            this.txtSeznamInterpretu.Location = new System.Drawing.Point(9, 16);
            this.txtSeznamInterpretu.MaxLength = 3000;
            this.txtSeznamInterpretu.Multiline = true;
            this.txtSeznamInterpretu.Name = "txtSeznamInterpretu";
            this.txtSeznamInterpretu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSeznamInterpretu.Size = new System.Drawing.Size(352, 99);
            this.txtSeznamInterpretu.TabIndex = 21;
            this.txtSeznamInterpretu.TextChanged += new System.EventHandler(this.OnArtistListClick);
            this.txtSeznamInterpretu.DoubleClick += new System.EventHandler(this.OnArtistListClickDefault);
            this.txtSeznamInterpretu.Enter += new System.EventHandler(this.OnArtistListDoubleClick);
            // 
            // NoteGroup
            // 
            this.NoteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NoteGroup.Controls.Add(this.txtPoznamkaDetail);
            this.NoteGroup.Location = new System.Drawing.Point(10, 578);
            this.NoteGroup.Name = "gbPoznamka";
            this.NoteGroup.Size = new System.Drawing.Size(902, 62);
            this.NoteGroup.TabIndex = 125;
            this.NoteGroup.TabStop = false;
            this.NoteGroup.Text = "Poznámka";
            // 
            // RecordEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.NoteGroup);
            this.Controls.Add(this.gbSeznamInterpretu);
            this.Controls.Add(this.gbZiskano);
            this.Controls.Add(this.gbSeznamSkladeb);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HudebniNosic";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hudební nosič";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.LicenseGroup.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Picture1Placeholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.BackCoverGroup.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Picture2Placeholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbSeznamSkladeb.ResumeLayout(false);
            this.gbSeznamSkladeb.PerformLayout();
            this.gbSeznamInterpretu.ResumeLayout(false);
            this.gbSeznamInterpretu.PerformLayout();
            this.NoteGroup.ResumeLayout(false);
            this.NoteGroup.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

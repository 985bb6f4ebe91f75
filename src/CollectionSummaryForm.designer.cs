using System;
using System.Windows.Forms;
using System.Drawing;

namespace Zenrilin
{
    partial class CollectionSummaryForm : CollectionForm
    {

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectionSummaryForm));
            this.activeCheck = new System.Windows.Forms.CheckBox();
            this.lblZobrazit = new System.Windows.Forms.Label();
            this.txtProdejniMinusPorizovaci = new System.Windows.Forms.TextBox();
            this.lblProdejniMinusPorizovaci = new System.Windows.Forms.Label();
            this.rbVybranySeznam = new System.Windows.Forms.RadioButton();
            this.allRadio = new System.Windows.Forms.RadioButton();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.chkListyVse = new System.Windows.Forms.CheckBox();
            this.txtCenaProdejniCelkem = new System.Windows.Forms.TextBox();
            this.lblProdejniCenaCelkem = new System.Windows.Forms.Label();
            this.txtCenaAktualniCelkem = new System.Windows.Forms.TextBox();
            this.lblAktualniCenaCelkem = new System.Windows.Forms.Label();
            this.txtCenaZiskanoCelkem = new System.Windows.Forms.TextBox();
            this.lblPorizovaciCenaCelkem = new System.Windows.Forms.Label();
            this.txtPocetCelkem = new System.Windows.Forms.TextBox();
            this.lblPocetKusuCelkem = new System.Windows.Forms.Label();
            this.chkSmazane = new System.Windows.Forms.CheckBox();
            this.gbPocetPolozekVeSbirce = new System.Windows.Forms.GroupBox();
            this.butModely = new System.Windows.Forms.Button();
            this.butZkameneliny = new System.Windows.Forms.Button();
            this.butMusle = new System.Windows.Forms.Button();
            this.txtCenaOchodniVelkoObchodni = new System.Windows.Forms.TextBox();
            this.txtCenaObchodniZvyhodnena = new System.Windows.Forms.TextBox();
            this.txtCenaObchodniStandardni = new System.Windows.Forms.TextBox();
            this.txtPocetObchodni = new System.Windows.Forms.TextBox();
            this.tradeButton = new System.Windows.Forms.Button();
            this.butFotografie = new System.Windows.Forms.Button();
            this.butSochyASosky = new System.Windows.Forms.Button();
            this.butMince = new System.Windows.Forms.Button();
            this.txtCenaProdejniTuristickeStitky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniTuristickeStitky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoTuristickeStitky = new System.Windows.Forms.TextBox();
            this.txtPocetTuristickeStitky = new System.Windows.Forms.TextBox();
            this.lblTuristickeStitky = new System.Windows.Forms.Label();
            this.txtCenaProdejniUniverzalni = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniUniverzalni = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoUniverzalni = new System.Windows.Forms.TextBox();
            this.txtPocetUniverzalni = new System.Windows.Forms.TextBox();
            this.universalButton = new System.Windows.Forms.Button();
            this.txtCenaProdejniRecepty = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniRecepty = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoRecepty = new System.Windows.Forms.TextBox();
            this.lblRecepty = new System.Windows.Forms.Label();
            this.txtPocetRecepty = new System.Windows.Forms.TextBox();
            this.txtPocetSochyASosky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniMechanickeBudiky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniMechanickeBudiky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoMechanickeBudiky = new System.Windows.Forms.TextBox();
            this.lblMechanickeBudiky = new System.Windows.Forms.Label();
            this.txtPocetMechanickeBudiky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniZakaznici = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniZakaznici = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoZakaznici = new System.Windows.Forms.TextBox();
            this.customersLabel = new System.Windows.Forms.Label();
            this.txtPocetZakaznici = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniLosy = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniLosy = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoLosy = new System.Windows.Forms.TextBox();
            this.lblLosy = new System.Windows.Forms.Label();
            this.txtPocetLosy = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniSportovniKarticky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniSportovniKarticky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoSportovniKarticky = new System.Windows.Forms.TextBox();
            this.lblSportovniKarticky = new System.Windows.Forms.Label();
            this.txtPocetSportovniKarticky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniMeteority = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniMeteority = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoMeteority = new System.Windows.Forms.TextBox();
            this.lblMeteority = new System.Windows.Forms.Label();
            this.txtPocetMeteority = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniMusle = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniMusle = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoMusle = new System.Windows.Forms.TextBox();
            this.txtPocetMusle = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniZkameneliny = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniZkameneliny = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoZkameneliny = new System.Windows.Forms.TextBox();
            this.txtPocetZkameneliny = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniUniformy = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniUniformy = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoUniformy = new System.Windows.Forms.TextBox();
            this.lblUniformy = new System.Windows.Forms.Label();
            this.txtPocetUniformy = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniTechnika = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniTechnika = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoTechnika = new System.Windows.Forms.TextBox();
            this.lblTechnika = new System.Windows.Forms.Label();
            this.txtPocetTechnika = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniStrelneZbrane = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniStrelneZbrane = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoStrelneZbrane = new System.Windows.Forms.TextBox();
            this.lblStrelneZbrane = new System.Windows.Forms.Label();
            this.txtPocetStrelneZbrane = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniSochyASosky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniSochyASosky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoSochyASosky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniSecneZbrane = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniSecneZbrane = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoSecneZbrane = new System.Windows.Forms.TextBox();
            this.lblSecneZbrane = new System.Windows.Forms.Label();
            this.txtPocetSecneZbrane = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniRozlisovaciZnaky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniRozlisovaciZnaky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoRozlisovaciZnaky = new System.Windows.Forms.TextBox();
            this.lblRozlisovaciZnaky = new System.Windows.Forms.Label();
            this.txtPocetRozlisovaciZnaky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniPokryvkyHlavy = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniPokryvkyHlavy = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoPokryvkyHlavy = new System.Windows.Forms.TextBox();
            this.headwearLabel = new System.Windows.Forms.Label();
            this.txtPocetPokryvkyHlavy = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniPivniKuriozity = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniPivniKuriozity = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoPivniKuriozity = new System.Windows.Forms.TextBox();
            this.lblPivniKuriozity = new System.Windows.Forms.Label();
            this.txtPocetPivniKuriozity = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniObrazy = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniObrazy = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoObrazy = new System.Windows.Forms.TextBox();
            this.lblObrazy = new System.Windows.Forms.Label();
            this.txtPocetObrazy = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniMineraly = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniMineraly = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoMineraly = new System.Windows.Forms.TextBox();
            this.lblMineraly = new System.Windows.Forms.Label();
            this.txtPocetMineraly = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniHudebniNosice = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniHudebniNosice = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoHudebniNosice = new System.Windows.Forms.TextBox();
            this.lblHudebniNosice = new System.Windows.Forms.Label();
            this.txtPocetHudebniNosice = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniHodinky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniHodinky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoHodinky = new System.Windows.Forms.TextBox();
            this.lblHodinky = new System.Windows.Forms.Label();
            this.txtPocetHodinky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniFotografie = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniFotografie = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoFotografie = new System.Windows.Forms.TextBox();
            this.txtPocetFotografie = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniVlacky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniVlacky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoVlacky = new System.Windows.Forms.TextBox();
            this.lblVlacky = new System.Windows.Forms.Label();
            this.txtPocetVlacky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniModely = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniModely = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoModely = new System.Windows.Forms.TextBox();
            this.txtPocetModely = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniLiteratura = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniLiteratura = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoLiteratura = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniInvesticniPredmety = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniInvesticniPredmety = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoInvesticniPredmety = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniOdznaky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniOdznaky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoOdznaky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniPostovniZnamky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniPostovniZnamky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoPostovniZnamky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniSvatostky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniSvatostky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoSvatostky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniZnamkyTaboru = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniZnamkyTaboru = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoZnamkyTaboru = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniVyznamenani = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniVyznamenani = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoVyznamenani = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniPlakety = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniPlakety = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoPlakety = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniPsiZnamky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniPsiZnamky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoPsiZnamky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniNouzoveMince = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniNouzoveMince = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoNouzoveMince = new System.Windows.Forms.TextBox();
            this.lblProdejniCena2 = new System.Windows.Forms.Label();
            this.lblProdejniCena1 = new System.Windows.Forms.Label();
            this.lblAktualniCena2 = new System.Windows.Forms.Label();
            this.lblAktualniCena1 = new System.Windows.Forms.Label();
            this.txtCenaProdejniUceloveZnamky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniUceloveZnamky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoUceloveZnamky = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniZetony = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniZetony = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoZetony = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniMedaile = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniMedaile = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoMedaile = new System.Windows.Forms.TextBox();
            this.lblPorizovaciCena2 = new System.Windows.Forms.Label();
            this.lblPorizovaciCena1 = new System.Windows.Forms.Label();
            this.lblPocetKusu2 = new System.Windows.Forms.Label();
            this.lblPocetKusu1 = new System.Windows.Forms.Label();
            this.txtCenaProdejniPohlednice = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniPohlednice = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoPohlednice = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniMince = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniMince = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoMince = new System.Windows.Forms.TextBox();
            this.txtCenaProdejniBankovky = new System.Windows.Forms.TextBox();
            this.txtCenaAktualniBankovky = new System.Windows.Forms.TextBox();
            this.txtCenaZiskanoBankovky = new System.Windows.Forms.TextBox();
            this.txtPocetLiteratura = new System.Windows.Forms.TextBox();
            this.txtPocetMince = new System.Windows.Forms.TextBox();
            this.lblLiteratura = new System.Windows.Forms.Label();
            this.lblPohlednice = new System.Windows.Forms.Label();
            this.txtPocetInvesticniPredmety = new System.Windows.Forms.TextBox();
            this.txtPocetPohlednice = new System.Windows.Forms.TextBox();
            this.lblInvesticniPredmety = new System.Windows.Forms.Label();
            this.lblMedaile = new System.Windows.Forms.Label();
            this.txtPocetOdznaky = new System.Windows.Forms.TextBox();
            this.txtPocetMedaile = new System.Windows.Forms.TextBox();
            this.badgesLabel = new System.Windows.Forms.Label();
            this.lblZetony = new System.Windows.Forms.Label();
            this.txtPocetPostovniZnamky = new System.Windows.Forms.TextBox();
            this.txtPocetZetony = new System.Windows.Forms.TextBox();
            this.lblPostovniZnamky = new System.Windows.Forms.Label();
            this.lblUceloveZnamky = new System.Windows.Forms.Label();
            this.txtPocetSvatostky = new System.Windows.Forms.TextBox();
            this.txtPocetUceloveZnamky = new System.Windows.Forms.TextBox();
            this.lblSvatostky = new System.Windows.Forms.Label();
            this.lblNouzoveMince = new System.Windows.Forms.Label();
            this.txtPocetZnamkyTaboru = new System.Windows.Forms.TextBox();
            this.txtPocetNouzoveMince = new System.Windows.Forms.TextBox();
            this.lblZnamkyTaboru = new System.Windows.Forms.Label();
            this.dogTagsLabel = new System.Windows.Forms.Label();
            this.txtPocetBankovky = new System.Windows.Forms.TextBox();
            this.txtPocetPsiZnamky = new System.Windows.Forms.TextBox();
            this.lblBankovky = new System.Windows.Forms.Label();
            this.lblPlakety = new System.Windows.Forms.Label();
            this.txtPocetVyznamenani = new System.Windows.Forms.TextBox();
            this.txtPocetPlakety = new System.Windows.Forms.TextBox();
            this.lblVyznamenani = new System.Windows.Forms.Label();
            this.butZavrit = new System.Windows.Forms.Button();
            this.chkUzavrene = new System.Windows.Forms.CheckBox();
            this.gbPocetPolozekVeSbirce.SuspendLayout();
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
            // activeCheck
            // 
            this.activeCheck.AutoSize = true;
            this.activeCheck.Location = new System.Drawing.Point(475, 7);
            this.activeCheck.Name = "chkAktivni";
            this.activeCheck.Size = new System.Drawing.Size(59, 17);
            this.activeCheck.TabIndex = 4;
            this.activeCheck.Text = "aktivní";
            this.activeCheck.UseVisualStyleBackColor = true;
            this.activeCheck.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // lblZobrazit
            // 
            this.lblZobrazit.AutoSize = true;
            this.lblZobrazit.Location = new System.Drawing.Point(413, 9);
            this.lblZobrazit.Name = "lblZobrazit";
            this.lblZobrazit.Size = new System.Drawing.Size(45, 13);
            this.lblZobrazit.TabIndex = 62;
            this.lblZobrazit.Text = "Zobrazit";
            // 
            // txtProdejniMinusPorizovaci
            // 
            this.txtProdejniMinusPorizovaci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtProdejniMinusPorizovaci.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniMinusPorizovaci.Location = new System.Drawing.Point(731, 614);
            this.txtProdejniMinusPorizovaci.Name = "txtProdejniMinusPorizovaci";
            this.txtProdejniMinusPorizovaci.ReadOnly = true;
            this.txtProdejniMinusPorizovaci.Size = new System.Drawing.Size(87, 20);
            this.txtProdejniMinusPorizovaci.TabIndex = 13;
            this.txtProdejniMinusPorizovaci.Text = "0,00";
            this.txtProdejniMinusPorizovaci.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProdejniMinusPorizovaci
            // 
            this.lblProdejniMinusPorizovaci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProdejniMinusPorizovaci.Location = new System.Drawing.Point(652, 608);
            this.lblProdejniMinusPorizovaci.Name = "lblProdejniMinusPorizovaci";
            this.lblProdejniMinusPorizovaci.Size = new System.Drawing.Size(73, 30);
            this.lblProdejniMinusPorizovaci.TabIndex = 61;
            this.lblProdejniMinusPorizovaci.Text = "Prodejní - pořizovací";
            this.lblProdejniMinusPorizovaci.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbVybranySeznam
            // 
            this.rbVybranySeznam.AutoSize = true;
            this.rbVybranySeznam.Location = new System.Drawing.Point(145, 7);
            this.rbVybranySeznam.Name = "rbVybranySeznam";
            this.rbVybranySeznam.Size = new System.Drawing.Size(102, 17);
            this.rbVybranySeznam.TabIndex = 2;
            this.rbVybranySeznam.TabStop = true;
            this.rbVybranySeznam.Text = "Vybraný seznam";
            this.rbVybranySeznam.UseVisualStyleBackColor = true;
            // 
            // allRadio
            // 
            this.allRadio.AutoSize = true;
            this.allRadio.Location = new System.Drawing.Point(28, 7);
            this.allRadio.Name = "rbVse";
            this.allRadio.Size = new System.Drawing.Size(43, 17);
            this.allRadio.TabIndex = 1;
            this.allRadio.TabStop = true;
            this.allRadio.Text = "Vše";
            this.allRadio.UseVisualStyleBackColor = true;
            this.allRadio.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.AutoSize = true;
            this.chkMimoSbirku.Location = new System.Drawing.Point(767, 7);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(83, 17);
            this.chkMimoSbirku.TabIndex = 7;
            this.chkMimoSbirku.Text = "mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            this.chkMimoSbirku.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // chkListyVse
            // 
            this.chkListyVse.AutoSize = true;
            this.chkListyVse.Location = new System.Drawing.Point(310, 7);
            this.chkListyVse.Name = "chkListyVse";
            this.chkListyVse.Size = new System.Drawing.Size(67, 17);
            this.chkListyVse.TabIndex = 3;
            this.chkListyVse.Text = "Listy vše";
            this.chkListyVse.UseVisualStyleBackColor = true;
            this.chkListyVse.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // txtCenaProdejniCelkem
            // 
            this.txtCenaProdejniCelkem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCenaProdejniCelkem.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniCelkem.Location = new System.Drawing.Point(557, 614);
            this.txtCenaProdejniCelkem.Name = "txtCenaProdejniCelkem";
            this.txtCenaProdejniCelkem.ReadOnly = true;
            this.txtCenaProdejniCelkem.Size = new System.Drawing.Size(87, 20);
            this.txtCenaProdejniCelkem.TabIndex = 12;
            this.txtCenaProdejniCelkem.Text = "0,00";
            this.txtCenaProdejniCelkem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProdejniCenaCelkem
            // 
            this.lblProdejniCenaCelkem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProdejniCenaCelkem.Location = new System.Drawing.Point(489, 608);
            this.lblProdejniCenaCelkem.Name = "lblProdejniCenaCelkem";
            this.lblProdejniCenaCelkem.Size = new System.Drawing.Size(61, 30);
            this.lblProdejniCenaCelkem.TabIndex = 59;
            this.lblProdejniCenaCelkem.Text = "Prodejní cena";
            this.lblProdejniCenaCelkem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCenaAktualniCelkem
            // 
            this.txtCenaAktualniCelkem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCenaAktualniCelkem.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniCelkem.Location = new System.Drawing.Point(394, 614);
            this.txtCenaAktualniCelkem.Name = "txtCenaAktualniCelkem";
            this.txtCenaAktualniCelkem.ReadOnly = true;
            this.txtCenaAktualniCelkem.Size = new System.Drawing.Size(87, 20);
            this.txtCenaAktualniCelkem.TabIndex = 11;
            this.txtCenaAktualniCelkem.Text = "0,00";
            this.txtCenaAktualniCelkem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAktualniCenaCelkem
            // 
            this.lblAktualniCenaCelkem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAktualniCenaCelkem.Location = new System.Drawing.Point(318, 608);
            this.lblAktualniCenaCelkem.Name = "lblAktualniCenaCelkem";
            this.lblAktualniCenaCelkem.Size = new System.Drawing.Size(69, 30);
            this.lblAktualniCenaCelkem.TabIndex = 51;
            this.lblAktualniCenaCelkem.Text = "Aktuální cena";
            this.lblAktualniCenaCelkem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCenaZiskanoCelkem
            // 
            this.txtCenaZiskanoCelkem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCenaZiskanoCelkem.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoCelkem.Location = new System.Drawing.Point(224, 614);
            this.txtCenaZiskanoCelkem.Name = "txtCenaZiskanoCelkem";
            this.txtCenaZiskanoCelkem.ReadOnly = true;
            this.txtCenaZiskanoCelkem.Size = new System.Drawing.Size(87, 20);
            this.txtCenaZiskanoCelkem.TabIndex = 10;
            this.txtCenaZiskanoCelkem.Text = "0,00";
            this.txtCenaZiskanoCelkem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPorizovaciCenaCelkem
            // 
            this.lblPorizovaciCenaCelkem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPorizovaciCenaCelkem.Location = new System.Drawing.Point(149, 608);
            this.lblPorizovaciCenaCelkem.Name = "lblPorizovaciCenaCelkem";
            this.lblPorizovaciCenaCelkem.Size = new System.Drawing.Size(68, 30);
            this.lblPorizovaciCenaCelkem.TabIndex = 45;
            this.lblPorizovaciCenaCelkem.Text = "Pořizovací cena";
            this.lblPorizovaciCenaCelkem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPocetCelkem
            // 
            this.txtPocetCelkem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPocetCelkem.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetCelkem.Location = new System.Drawing.Point(71, 614);
            this.txtPocetCelkem.Name = "txtPocetCelkem";
            this.txtPocetCelkem.ReadOnly = true;
            this.txtPocetCelkem.Size = new System.Drawing.Size(72, 20);
            this.txtPocetCelkem.TabIndex = 9;
            this.txtPocetCelkem.Text = "0";
            this.txtPocetCelkem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPocetKusuCelkem
            // 
            this.lblPocetKusuCelkem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPocetKusuCelkem.Location = new System.Drawing.Point(4, 608);
            this.lblPocetKusuCelkem.Name = "lblPocetKusuCelkem";
            this.lblPocetKusuCelkem.Size = new System.Drawing.Size(61, 30);
            this.lblPocetKusuCelkem.TabIndex = 43;
            this.lblPocetKusuCelkem.Text = "Počet kusů";
            this.lblPocetKusuCelkem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkSmazane
            // 
            this.chkSmazane.AutoSize = true;
            this.chkSmazane.Location = new System.Drawing.Point(667, 7);
            this.chkSmazane.Name = "chkSmazane";
            this.chkSmazane.Size = new System.Drawing.Size(68, 17);
            this.chkSmazane.TabIndex = 6;
            this.chkSmazane.Text = "smazané";
            this.chkSmazane.UseVisualStyleBackColor = true;
            this.chkSmazane.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // gbPocetPolozekVeSbirce
            // 
            this.gbPocetPolozekVeSbirce.Controls.Add(this.butModely);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.butZkameneliny);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.butMusle);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaOchodniVelkoObchodni);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaObchodniZvyhodnena);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaObchodniStandardni);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetObchodni);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.tradeButton);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.butFotografie);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.butSochyASosky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.butMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniTuristickeStitky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniTuristickeStitky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoTuristickeStitky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetTuristickeStitky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblTuristickeStitky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniUniverzalni);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniUniverzalni);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoUniverzalni);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetUniverzalni);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.universalButton);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniRecepty);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniRecepty);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoRecepty);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblRecepty);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetRecepty);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetSochyASosky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniMechanickeBudiky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniMechanickeBudiky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoMechanickeBudiky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblMechanickeBudiky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetMechanickeBudiky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniZakaznici);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniZakaznici);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoZakaznici);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.customersLabel);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetZakaznici);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniLosy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniLosy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoLosy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblLosy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetLosy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniSportovniKarticky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniSportovniKarticky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoSportovniKarticky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblSportovniKarticky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetSportovniKarticky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniMeteority);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniMeteority);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoMeteority);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblMeteority);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetMeteority);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniMusle);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniMusle);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoMusle);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetMusle);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniZkameneliny);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniZkameneliny);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoZkameneliny);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetZkameneliny);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniUniformy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniUniformy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoUniformy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblUniformy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetUniformy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniTechnika);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniTechnika);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoTechnika);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblTechnika);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetTechnika);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniStrelneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniStrelneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoStrelneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblStrelneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetStrelneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniSochyASosky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniSochyASosky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoSochyASosky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniSecneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniSecneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoSecneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblSecneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetSecneZbrane);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniRozlisovaciZnaky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniRozlisovaciZnaky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoRozlisovaciZnaky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblRozlisovaciZnaky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetRozlisovaciZnaky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniPokryvkyHlavy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniPokryvkyHlavy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoPokryvkyHlavy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.headwearLabel);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetPokryvkyHlavy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniPivniKuriozity);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniPivniKuriozity);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoPivniKuriozity);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblPivniKuriozity);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetPivniKuriozity);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniObrazy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniObrazy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoObrazy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblObrazy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetObrazy);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniMineraly);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniMineraly);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoMineraly);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblMineraly);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetMineraly);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniHudebniNosice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniHudebniNosice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoHudebniNosice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblHudebniNosice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetHudebniNosice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniHodinky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniHodinky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoHodinky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblHodinky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetHodinky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniFotografie);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniFotografie);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoFotografie);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetFotografie);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniVlacky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniVlacky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoVlacky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblVlacky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetVlacky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniModely);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniModely);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoModely);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetModely);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniLiteratura);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniLiteratura);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoLiteratura);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniInvesticniPredmety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniInvesticniPredmety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoInvesticniPredmety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniOdznaky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniOdznaky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoOdznaky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniPostovniZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniPostovniZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoPostovniZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniSvatostky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniSvatostky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoSvatostky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniZnamkyTaboru);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniZnamkyTaboru);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoZnamkyTaboru);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniVyznamenani);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniVyznamenani);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoVyznamenani);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniPlakety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniPlakety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoPlakety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniPsiZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniPsiZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoPsiZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniNouzoveMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniNouzoveMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoNouzoveMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblProdejniCena2);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblProdejniCena1);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblAktualniCena2);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblAktualniCena1);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniUceloveZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniUceloveZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoUceloveZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniZetony);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniZetony);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoZetony);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniMedaile);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniMedaile);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoMedaile);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblPorizovaciCena2);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblPorizovaciCena1);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblPocetKusu2);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblPocetKusu1);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniPohlednice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniPohlednice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoPohlednice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaProdejniBankovky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaAktualniBankovky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtCenaZiskanoBankovky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetLiteratura);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblLiteratura);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblPohlednice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetInvesticniPredmety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetPohlednice);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblInvesticniPredmety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblMedaile);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetOdznaky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetMedaile);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.badgesLabel);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblZetony);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetPostovniZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetZetony);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblPostovniZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblUceloveZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetSvatostky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetUceloveZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblSvatostky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblNouzoveMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetZnamkyTaboru);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetNouzoveMince);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblZnamkyTaboru);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.dogTagsLabel);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetBankovky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetPsiZnamky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblBankovky);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblPlakety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetVyznamenani);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.txtPocetPlakety);
            this.gbPocetPolozekVeSbirce.Controls.Add(this.lblVyznamenani);
            this.gbPocetPolozekVeSbirce.Location = new System.Drawing.Point(5, 26);
            this.gbPocetPolozekVeSbirce.Name = "gbPocetPolozekVeSbirce";
            this.gbPocetPolozekVeSbirce.Size = new System.Drawing.Size(909, 577);
            this.gbPocetPolozekVeSbirce.TabIndex = 8;
            this.gbPocetPolozekVeSbirce.TabStop = false;
            this.gbPocetPolozekVeSbirce.Text = "Počet položek ve sbírce";
            // 
            // butModely
            // 
            this.butModely.BackColor = System.Drawing.Color.Aquamarine;
            this.butModely.Location = new System.Drawing.Point(7, 235);
            this.butModely.Name = "butModely";
            this.butModely.Size = new System.Drawing.Size(90, 23);
            this.butModely.TabIndex = 1;
            this.butModely.Text = "Modely";
            this.butModely.UseVisualStyleBackColor = false;
            this.butModely.Click += new System.EventHandler(this.OpenResultsMode7);
            // 
            // butZkameneliny
            // 
            this.butZkameneliny.BackColor = System.Drawing.Color.Aquamarine;
            this.butZkameneliny.Location = new System.Drawing.Point(450, 313);
            this.butZkameneliny.Name = "butZkameneliny";
            this.butZkameneliny.Size = new System.Drawing.Size(90, 23);
            this.butZkameneliny.TabIndex = 1;
            this.butZkameneliny.Text = "Zkameněliny";
            this.butZkameneliny.UseVisualStyleBackColor = false;
            this.butZkameneliny.Click += new System.EventHandler(this.OpenResultsMode6);
            // 
            // butMusle
            // 
            this.butMusle.BackColor = System.Drawing.Color.Aquamarine;
            this.butMusle.Location = new System.Drawing.Point(450, 339);
            this.butMusle.Name = "butMusle";
            this.butMusle.Size = new System.Drawing.Size(90, 23);
            this.butMusle.TabIndex = 1;
            this.butMusle.Text = "Mušle";
            this.butMusle.UseVisualStyleBackColor = false;
            this.butMusle.Click += new System.EventHandler(this.OpenResultsMode5);
            // 
            // txtCenaOchodniVelkoObchodni
            // 
            this.txtCenaOchodniVelkoObchodni.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaOchodniVelkoObchodni.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCenaOchodniVelkoObchodni.Location = new System.Drawing.Point(818, 522);
            this.txtCenaOchodniVelkoObchodni.Name = "txtCenaOchodniVelkoObchodni";
            this.txtCenaOchodniVelkoObchodni.ReadOnly = true;
            this.txtCenaOchodniVelkoObchodni.Size = new System.Drawing.Size(83, 20);
            this.txtCenaOchodniVelkoObchodni.TabIndex = 164;
            this.txtCenaOchodniVelkoObchodni.Text = "0,00";
            this.txtCenaOchodniVelkoObchodni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaObchodniZvyhodnena
            // 
            this.txtCenaObchodniZvyhodnena.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaObchodniZvyhodnena.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCenaObchodniZvyhodnena.Location = new System.Drawing.Point(729, 522);
            this.txtCenaObchodniZvyhodnena.Name = "txtCenaObchodniZvyhodnena";
            this.txtCenaObchodniZvyhodnena.ReadOnly = true;
            this.txtCenaObchodniZvyhodnena.Size = new System.Drawing.Size(83, 20);
            this.txtCenaObchodniZvyhodnena.TabIndex = 163;
            this.txtCenaObchodniZvyhodnena.Text = "0,00";
            this.txtCenaObchodniZvyhodnena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaObchodniStandardni
            // 
            this.txtCenaObchodniStandardni.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaObchodniStandardni.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCenaObchodniStandardni.Location = new System.Drawing.Point(640, 522);
            this.txtCenaObchodniStandardni.Name = "txtCenaObchodniStandardni";
            this.txtCenaObchodniStandardni.ReadOnly = true;
            this.txtCenaObchodniStandardni.Size = new System.Drawing.Size(83, 20);
            this.txtCenaObchodniStandardni.TabIndex = 162;
            this.txtCenaObchodniStandardni.Text = "0,00";
            this.txtCenaObchodniStandardni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetObchodni
            // 
            this.txtPocetObchodni.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetObchodni.Location = new System.Drawing.Point(560, 522);
            this.txtPocetObchodni.Name = "txtPocetObchodni";
            this.txtPocetObchodni.ReadOnly = true;
            this.txtPocetObchodni.Size = new System.Drawing.Size(74, 20);
            this.txtPocetObchodni.TabIndex = 161;
            this.txtPocetObchodni.Text = "0";
            this.txtPocetObchodni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tradeButton
            // 
            this.tradeButton.BackColor = System.Drawing.Color.Aquamarine;
            this.tradeButton.Location = new System.Drawing.Point(450, 520);
            this.tradeButton.Name = "butObchodni";
            this.tradeButton.Size = new System.Drawing.Size(90, 23);
            this.tradeButton.TabIndex = 1;
            this.tradeButton.Text = "Obchodní";
            this.tradeButton.UseVisualStyleBackColor = false;
            this.tradeButton.Click += new System.EventHandler(this.OpenResultsMode4);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(7, 261);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 1;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.OpenResultsMode3);
            // 
            // butSochyASosky
            // 
            this.butSochyASosky.BackColor = System.Drawing.Color.Aquamarine;
            this.butSochyASosky.Location = new System.Drawing.Point(450, 210);
            this.butSochyASosky.Name = "butSochyASosky";
            this.butSochyASosky.Size = new System.Drawing.Size(90, 23);
            this.butSochyASosky.TabIndex = 1;
            this.butSochyASosky.Text = "Sochy a sošky";
            this.butSochyASosky.UseVisualStyleBackColor = false;
            this.butSochyASosky.Click += new System.EventHandler(this.OpenResultsMode2);
            // 
            // butMince
            // 
            this.butMince.BackColor = System.Drawing.Color.Aquamarine;
            this.butMince.Location = new System.Drawing.Point(7, 27);
            this.butMince.Name = "butMince";
            this.butMince.Size = new System.Drawing.Size(90, 23);
            this.butMince.TabIndex = 1;
            this.butMince.Text = "Mince";
            this.butMince.UseVisualStyleBackColor = false;
            this.butMince.Click += new System.EventHandler(this.OpenResultsMode1);
            // 
            // txtCenaProdejniTuristickeStitky
            // 
            this.txtCenaProdejniTuristickeStitky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniTuristickeStitky.Location = new System.Drawing.Point(818, 444);
            this.txtCenaProdejniTuristickeStitky.Name = "txtCenaProdejniTuristickeStitky";
            this.txtCenaProdejniTuristickeStitky.ReadOnly = true;
            this.txtCenaProdejniTuristickeStitky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniTuristickeStitky.TabIndex = 152;
            this.txtCenaProdejniTuristickeStitky.Text = "0,00";
            this.txtCenaProdejniTuristickeStitky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniTuristickeStitky
            // 
            this.txtCenaAktualniTuristickeStitky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniTuristickeStitky.Location = new System.Drawing.Point(729, 444);
            this.txtCenaAktualniTuristickeStitky.Name = "txtCenaAktualniTuristickeStitky";
            this.txtCenaAktualniTuristickeStitky.ReadOnly = true;
            this.txtCenaAktualniTuristickeStitky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniTuristickeStitky.TabIndex = 151;
            this.txtCenaAktualniTuristickeStitky.Text = "0,00";
            this.txtCenaAktualniTuristickeStitky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoTuristickeStitky
            // 
            this.txtCenaZiskanoTuristickeStitky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoTuristickeStitky.Location = new System.Drawing.Point(640, 444);
            this.txtCenaZiskanoTuristickeStitky.Name = "txtCenaZiskanoTuristickeStitky";
            this.txtCenaZiskanoTuristickeStitky.ReadOnly = true;
            this.txtCenaZiskanoTuristickeStitky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoTuristickeStitky.TabIndex = 150;
            this.txtCenaZiskanoTuristickeStitky.Text = "0,00";
            this.txtCenaZiskanoTuristickeStitky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetTuristickeStitky
            // 
            this.txtPocetTuristickeStitky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetTuristickeStitky.Location = new System.Drawing.Point(560, 444);
            this.txtPocetTuristickeStitky.Name = "txtPocetTuristickeStitky";
            this.txtPocetTuristickeStitky.ReadOnly = true;
            this.txtPocetTuristickeStitky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetTuristickeStitky.TabIndex = 149;
            this.txtPocetTuristickeStitky.Text = "0";
            this.txtPocetTuristickeStitky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTuristickeStitky
            // 
            this.lblTuristickeStitky.AutoSize = true;
            this.lblTuristickeStitky.Location = new System.Drawing.Point(450, 448);
            this.lblTuristickeStitky.Name = "lblTuristickeStitky";
            this.lblTuristickeStitky.Size = new System.Drawing.Size(82, 13);
            this.lblTuristickeStitky.TabIndex = 175;
            this.lblTuristickeStitky.Text = "Turistické štítky";
            // 
            // txtCenaProdejniUniverzalni
            // 
            this.txtCenaProdejniUniverzalni.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniUniverzalni.Location = new System.Drawing.Point(818, 496);
            this.txtCenaProdejniUniverzalni.Name = "txtCenaProdejniUniverzalni";
            this.txtCenaProdejniUniverzalni.ReadOnly = true;
            this.txtCenaProdejniUniverzalni.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniUniverzalni.TabIndex = 160;
            this.txtCenaProdejniUniverzalni.Text = "0,00";
            this.txtCenaProdejniUniverzalni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniUniverzalni
            // 
            this.txtCenaAktualniUniverzalni.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniUniverzalni.Location = new System.Drawing.Point(729, 496);
            this.txtCenaAktualniUniverzalni.Name = "txtCenaAktualniUniverzalni";
            this.txtCenaAktualniUniverzalni.ReadOnly = true;
            this.txtCenaAktualniUniverzalni.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniUniverzalni.TabIndex = 159;
            this.txtCenaAktualniUniverzalni.Text = "0,00";
            this.txtCenaAktualniUniverzalni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoUniverzalni
            // 
            this.txtCenaZiskanoUniverzalni.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoUniverzalni.Location = new System.Drawing.Point(640, 496);
            this.txtCenaZiskanoUniverzalni.Name = "txtCenaZiskanoUniverzalni";
            this.txtCenaZiskanoUniverzalni.ReadOnly = true;
            this.txtCenaZiskanoUniverzalni.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoUniverzalni.TabIndex = 158;
            this.txtCenaZiskanoUniverzalni.Text = "0,00";
            this.txtCenaZiskanoUniverzalni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetUniverzalni
            // 
            this.txtPocetUniverzalni.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetUniverzalni.Location = new System.Drawing.Point(560, 496);
            this.txtPocetUniverzalni.Name = "txtPocetUniverzalni";
            this.txtPocetUniverzalni.ReadOnly = true;
            this.txtPocetUniverzalni.Size = new System.Drawing.Size(74, 20);
            this.txtPocetUniverzalni.TabIndex = 157;
            this.txtPocetUniverzalni.Text = "0";
            this.txtPocetUniverzalni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // universalButton
            // 
            this.universalButton.BackColor = System.Drawing.Color.Aquamarine;
            this.universalButton.Location = new System.Drawing.Point(450, 494);
            this.universalButton.Name = "butUnivrzalni";
            this.universalButton.Size = new System.Drawing.Size(90, 23);
            this.universalButton.TabIndex = 1;
            this.universalButton.Text = "Univerzální";
            this.universalButton.UseVisualStyleBackColor = false;
            this.universalButton.Click += new System.EventHandler(this.OpenResultsMode0);
            // 
            // txtCenaProdejniRecepty
            // 
            this.txtCenaProdejniRecepty.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniRecepty.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCenaProdejniRecepty.Location = new System.Drawing.Point(818, 470);
            this.txtCenaProdejniRecepty.Name = "txtCenaProdejniRecepty";
            this.txtCenaProdejniRecepty.ReadOnly = true;
            this.txtCenaProdejniRecepty.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniRecepty.TabIndex = 156;
            this.txtCenaProdejniRecepty.Text = "0,00";
            this.txtCenaProdejniRecepty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniRecepty
            // 
            this.txtCenaAktualniRecepty.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniRecepty.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCenaAktualniRecepty.Location = new System.Drawing.Point(729, 470);
            this.txtCenaAktualniRecepty.Name = "txtCenaAktualniRecepty";
            this.txtCenaAktualniRecepty.ReadOnly = true;
            this.txtCenaAktualniRecepty.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniRecepty.TabIndex = 155;
            this.txtCenaAktualniRecepty.Text = "0,00";
            this.txtCenaAktualniRecepty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoRecepty
            // 
            this.txtCenaZiskanoRecepty.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoRecepty.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCenaZiskanoRecepty.Location = new System.Drawing.Point(640, 470);
            this.txtCenaZiskanoRecepty.Name = "txtCenaZiskanoRecepty";
            this.txtCenaZiskanoRecepty.ReadOnly = true;
            this.txtCenaZiskanoRecepty.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoRecepty.TabIndex = 154;
            this.txtCenaZiskanoRecepty.Text = "0,00";
            this.txtCenaZiskanoRecepty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRecepty
            // 
            this.lblRecepty.AutoSize = true;
            this.lblRecepty.Location = new System.Drawing.Point(450, 474);
            this.lblRecepty.Name = "lblRecepty";
            this.lblRecepty.Size = new System.Drawing.Size(47, 13);
            this.lblRecepty.TabIndex = 174;
            this.lblRecepty.Text = "Recepty";
            // 
            // txtPocetRecepty
            // 
            this.txtPocetRecepty.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetRecepty.Location = new System.Drawing.Point(560, 470);
            this.txtPocetRecepty.Name = "txtPocetRecepty";
            this.txtPocetRecepty.ReadOnly = true;
            this.txtPocetRecepty.Size = new System.Drawing.Size(74, 20);
            this.txtPocetRecepty.TabIndex = 153;
            this.txtPocetRecepty.Text = "0";
            this.txtPocetRecepty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetSochyASosky
            // 
            this.txtPocetSochyASosky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetSochyASosky.Location = new System.Drawing.Point(560, 210);
            this.txtPocetSochyASosky.Name = "txtPocetSochyASosky";
            this.txtPocetSochyASosky.ReadOnly = true;
            this.txtPocetSochyASosky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetSochyASosky.TabIndex = 113;
            this.txtPocetSochyASosky.Text = "0";
            this.txtPocetSochyASosky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniMechanickeBudiky
            // 
            this.txtCenaProdejniMechanickeBudiky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniMechanickeBudiky.Location = new System.Drawing.Point(364, 496);
            this.txtCenaProdejniMechanickeBudiky.Name = "txtCenaProdejniMechanickeBudiky";
            this.txtCenaProdejniMechanickeBudiky.ReadOnly = true;
            this.txtCenaProdejniMechanickeBudiky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniMechanickeBudiky.TabIndex = 76;
            this.txtCenaProdejniMechanickeBudiky.Text = "0,00";
            this.txtCenaProdejniMechanickeBudiky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniMechanickeBudiky
            // 
            this.txtCenaAktualniMechanickeBudiky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniMechanickeBudiky.Location = new System.Drawing.Point(275, 496);
            this.txtCenaAktualniMechanickeBudiky.Name = "txtCenaAktualniMechanickeBudiky";
            this.txtCenaAktualniMechanickeBudiky.ReadOnly = true;
            this.txtCenaAktualniMechanickeBudiky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniMechanickeBudiky.TabIndex = 75;
            this.txtCenaAktualniMechanickeBudiky.Text = "0,00";
            this.txtCenaAktualniMechanickeBudiky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoMechanickeBudiky
            // 
            this.txtCenaZiskanoMechanickeBudiky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoMechanickeBudiky.Location = new System.Drawing.Point(185, 496);
            this.txtCenaZiskanoMechanickeBudiky.Name = "txtCenaZiskanoMechanickeBudiky";
            this.txtCenaZiskanoMechanickeBudiky.ReadOnly = true;
            this.txtCenaZiskanoMechanickeBudiky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoMechanickeBudiky.TabIndex = 74;
            this.txtCenaZiskanoMechanickeBudiky.Text = "0,00";
            this.txtCenaZiskanoMechanickeBudiky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMechanickeBudiky
            // 
            this.lblMechanickeBudiky.Location = new System.Drawing.Point(8, 492);
            this.lblMechanickeBudiky.Name = "lblMechanickeBudiky";
            this.lblMechanickeBudiky.Size = new System.Drawing.Size(73, 26);
            this.lblMechanickeBudiky.TabIndex = 169;
            this.lblMechanickeBudiky.Text = "Mechanické budíky";
            // 
            // txtPocetMechanickeBudiky
            // 
            this.txtPocetMechanickeBudiky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetMechanickeBudiky.Location = new System.Drawing.Point(105, 496);
            this.txtPocetMechanickeBudiky.Name = "txtPocetMechanickeBudiky";
            this.txtPocetMechanickeBudiky.ReadOnly = true;
            this.txtPocetMechanickeBudiky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetMechanickeBudiky.TabIndex = 73;
            this.txtPocetMechanickeBudiky.Text = "0";
            this.txtPocetMechanickeBudiky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniZakaznici
            // 
            this.txtCenaProdejniZakaznici.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniZakaznici.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCenaProdejniZakaznici.Location = new System.Drawing.Point(818, 548);
            this.txtCenaProdejniZakaznici.Name = "txtCenaProdejniZakaznici";
            this.txtCenaProdejniZakaznici.ReadOnly = true;
            this.txtCenaProdejniZakaznici.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniZakaznici.TabIndex = 168;
            this.txtCenaProdejniZakaznici.Text = "0,00";
            this.txtCenaProdejniZakaznici.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniZakaznici
            // 
            this.txtCenaAktualniZakaznici.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniZakaznici.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCenaAktualniZakaznici.Location = new System.Drawing.Point(729, 548);
            this.txtCenaAktualniZakaznici.Name = "txtCenaAktualniZakaznici";
            this.txtCenaAktualniZakaznici.ReadOnly = true;
            this.txtCenaAktualniZakaznici.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniZakaznici.TabIndex = 167;
            this.txtCenaAktualniZakaznici.Text = "0,00";
            this.txtCenaAktualniZakaznici.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoZakaznici
            // 
            this.txtCenaZiskanoZakaznici.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoZakaznici.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCenaZiskanoZakaznici.Location = new System.Drawing.Point(640, 548);
            this.txtCenaZiskanoZakaznici.Name = "txtCenaZiskanoZakaznici";
            this.txtCenaZiskanoZakaznici.ReadOnly = true;
            this.txtCenaZiskanoZakaznici.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoZakaznici.TabIndex = 166;
            this.txtCenaZiskanoZakaznici.Text = "0,00";
            this.txtCenaZiskanoZakaznici.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // customersLabel
            // 
            this.customersLabel.AutoSize = true;
            this.customersLabel.Location = new System.Drawing.Point(450, 551);
            this.customersLabel.Name = "lblZakaznici";
            this.customersLabel.Size = new System.Drawing.Size(53, 13);
            this.customersLabel.TabIndex = 164;
            this.customersLabel.Text = "Zákaznici";
            // 
            // txtPocetZakaznici
            // 
            this.txtPocetZakaznici.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetZakaznici.Location = new System.Drawing.Point(560, 548);
            this.txtPocetZakaznici.Name = "txtPocetZakaznici";
            this.txtPocetZakaznici.ReadOnly = true;
            this.txtPocetZakaznici.Size = new System.Drawing.Size(74, 20);
            this.txtPocetZakaznici.TabIndex = 165;
            this.txtPocetZakaznici.Text = "0";
            this.txtPocetZakaznici.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniLosy
            // 
            this.txtCenaProdejniLosy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniLosy.Location = new System.Drawing.Point(818, 418);
            this.txtCenaProdejniLosy.Name = "txtCenaProdejniLosy";
            this.txtCenaProdejniLosy.ReadOnly = true;
            this.txtCenaProdejniLosy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniLosy.TabIndex = 148;
            this.txtCenaProdejniLosy.Text = "0,00";
            this.txtCenaProdejniLosy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniLosy
            // 
            this.txtCenaAktualniLosy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniLosy.Location = new System.Drawing.Point(729, 418);
            this.txtCenaAktualniLosy.Name = "txtCenaAktualniLosy";
            this.txtCenaAktualniLosy.ReadOnly = true;
            this.txtCenaAktualniLosy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniLosy.TabIndex = 147;
            this.txtCenaAktualniLosy.Text = "0,00";
            this.txtCenaAktualniLosy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoLosy
            // 
            this.txtCenaZiskanoLosy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoLosy.Location = new System.Drawing.Point(640, 418);
            this.txtCenaZiskanoLosy.Name = "txtCenaZiskanoLosy";
            this.txtCenaZiskanoLosy.ReadOnly = true;
            this.txtCenaZiskanoLosy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoLosy.TabIndex = 146;
            this.txtCenaZiskanoLosy.Text = "0,00";
            this.txtCenaZiskanoLosy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLosy
            // 
            this.lblLosy.AutoSize = true;
            this.lblLosy.Location = new System.Drawing.Point(450, 421);
            this.lblLosy.Name = "lblLosy";
            this.lblLosy.Size = new System.Drawing.Size(29, 13);
            this.lblLosy.TabIndex = 159;
            this.lblLosy.Text = "Losy";
            // 
            // txtPocetLosy
            // 
            this.txtPocetLosy.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetLosy.Location = new System.Drawing.Point(560, 418);
            this.txtPocetLosy.Name = "txtPocetLosy";
            this.txtPocetLosy.ReadOnly = true;
            this.txtPocetLosy.Size = new System.Drawing.Size(74, 20);
            this.txtPocetLosy.TabIndex = 145;
            this.txtPocetLosy.Text = "0";
            this.txtPocetLosy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniSportovniKarticky
            // 
            this.txtCenaProdejniSportovniKarticky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniSportovniKarticky.Location = new System.Drawing.Point(818, 392);
            this.txtCenaProdejniSportovniKarticky.Name = "txtCenaProdejniSportovniKarticky";
            this.txtCenaProdejniSportovniKarticky.ReadOnly = true;
            this.txtCenaProdejniSportovniKarticky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniSportovniKarticky.TabIndex = 144;
            this.txtCenaProdejniSportovniKarticky.Text = "0,00";
            this.txtCenaProdejniSportovniKarticky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniSportovniKarticky
            // 
            this.txtCenaAktualniSportovniKarticky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniSportovniKarticky.Location = new System.Drawing.Point(729, 392);
            this.txtCenaAktualniSportovniKarticky.Name = "txtCenaAktualniSportovniKarticky";
            this.txtCenaAktualniSportovniKarticky.ReadOnly = true;
            this.txtCenaAktualniSportovniKarticky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniSportovniKarticky.TabIndex = 143;
            this.txtCenaAktualniSportovniKarticky.Text = "0,00";
            this.txtCenaAktualniSportovniKarticky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoSportovniKarticky
            // 
            this.txtCenaZiskanoSportovniKarticky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoSportovniKarticky.Location = new System.Drawing.Point(640, 392);
            this.txtCenaZiskanoSportovniKarticky.Name = "txtCenaZiskanoSportovniKarticky";
            this.txtCenaZiskanoSportovniKarticky.ReadOnly = true;
            this.txtCenaZiskanoSportovniKarticky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoSportovniKarticky.TabIndex = 142;
            this.txtCenaZiskanoSportovniKarticky.Text = "0,00";
            this.txtCenaZiskanoSportovniKarticky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSportovniKarticky
            // 
            this.lblSportovniKarticky.AutoSize = true;
            this.lblSportovniKarticky.Location = new System.Drawing.Point(450, 395);
            this.lblSportovniKarticky.Name = "lblSportovniKarticky";
            this.lblSportovniKarticky.Size = new System.Drawing.Size(94, 13);
            this.lblSportovniKarticky.TabIndex = 154;
            this.lblSportovniKarticky.Text = "Sportovní kartičky";
            // 
            // txtPocetSportovniKarticky
            // 
            this.txtPocetSportovniKarticky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetSportovniKarticky.Location = new System.Drawing.Point(560, 392);
            this.txtPocetSportovniKarticky.Name = "txtPocetSportovniKarticky";
            this.txtPocetSportovniKarticky.ReadOnly = true;
            this.txtPocetSportovniKarticky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetSportovniKarticky.TabIndex = 141;
            this.txtPocetSportovniKarticky.Text = "0";
            this.txtPocetSportovniKarticky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniMeteority
            // 
            this.txtCenaProdejniMeteority.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniMeteority.Location = new System.Drawing.Point(818, 366);
            this.txtCenaProdejniMeteority.Name = "txtCenaProdejniMeteority";
            this.txtCenaProdejniMeteority.ReadOnly = true;
            this.txtCenaProdejniMeteority.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniMeteority.TabIndex = 140;
            this.txtCenaProdejniMeteority.Text = "0,00";
            this.txtCenaProdejniMeteority.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniMeteority
            // 
            this.txtCenaAktualniMeteority.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniMeteority.Location = new System.Drawing.Point(729, 366);
            this.txtCenaAktualniMeteority.Name = "txtCenaAktualniMeteority";
            this.txtCenaAktualniMeteority.ReadOnly = true;
            this.txtCenaAktualniMeteority.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniMeteority.TabIndex = 139;
            this.txtCenaAktualniMeteority.Text = "0,00";
            this.txtCenaAktualniMeteority.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoMeteority
            // 
            this.txtCenaZiskanoMeteority.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoMeteority.Location = new System.Drawing.Point(640, 366);
            this.txtCenaZiskanoMeteority.Name = "txtCenaZiskanoMeteority";
            this.txtCenaZiskanoMeteority.ReadOnly = true;
            this.txtCenaZiskanoMeteority.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoMeteority.TabIndex = 138;
            this.txtCenaZiskanoMeteority.Text = "0,00";
            this.txtCenaZiskanoMeteority.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMeteority
            // 
            this.lblMeteority.AutoSize = true;
            this.lblMeteority.Location = new System.Drawing.Point(450, 369);
            this.lblMeteority.Name = "lblMeteority";
            this.lblMeteority.Size = new System.Drawing.Size(50, 13);
            this.lblMeteority.TabIndex = 149;
            this.lblMeteority.Text = "Meteority";
            // 
            // txtPocetMeteority
            // 
            this.txtPocetMeteority.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetMeteority.Location = new System.Drawing.Point(560, 366);
            this.txtPocetMeteority.Name = "txtPocetMeteority";
            this.txtPocetMeteority.ReadOnly = true;
            this.txtPocetMeteority.Size = new System.Drawing.Size(74, 20);
            this.txtPocetMeteority.TabIndex = 137;
            this.txtPocetMeteority.Text = "0";
            this.txtPocetMeteority.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniMusle
            // 
            this.txtCenaProdejniMusle.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniMusle.Location = new System.Drawing.Point(818, 340);
            this.txtCenaProdejniMusle.Name = "txtCenaProdejniMusle";
            this.txtCenaProdejniMusle.ReadOnly = true;
            this.txtCenaProdejniMusle.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniMusle.TabIndex = 136;
            this.txtCenaProdejniMusle.Text = "0,00";
            this.txtCenaProdejniMusle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniMusle
            // 
            this.txtCenaAktualniMusle.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniMusle.Location = new System.Drawing.Point(729, 340);
            this.txtCenaAktualniMusle.Name = "txtCenaAktualniMusle";
            this.txtCenaAktualniMusle.ReadOnly = true;
            this.txtCenaAktualniMusle.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniMusle.TabIndex = 135;
            this.txtCenaAktualniMusle.Text = "0,00";
            this.txtCenaAktualniMusle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoMusle
            // 
            this.txtCenaZiskanoMusle.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoMusle.Location = new System.Drawing.Point(640, 340);
            this.txtCenaZiskanoMusle.Name = "txtCenaZiskanoMusle";
            this.txtCenaZiskanoMusle.ReadOnly = true;
            this.txtCenaZiskanoMusle.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoMusle.TabIndex = 134;
            this.txtCenaZiskanoMusle.Text = "0,00";
            this.txtCenaZiskanoMusle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetMusle
            // 
            this.txtPocetMusle.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetMusle.Location = new System.Drawing.Point(560, 340);
            this.txtPocetMusle.Name = "txtPocetMusle";
            this.txtPocetMusle.ReadOnly = true;
            this.txtPocetMusle.Size = new System.Drawing.Size(74, 20);
            this.txtPocetMusle.TabIndex = 133;
            this.txtPocetMusle.Text = "0";
            this.txtPocetMusle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniZkameneliny
            // 
            this.txtCenaProdejniZkameneliny.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniZkameneliny.Location = new System.Drawing.Point(818, 314);
            this.txtCenaProdejniZkameneliny.Name = "txtCenaProdejniZkameneliny";
            this.txtCenaProdejniZkameneliny.ReadOnly = true;
            this.txtCenaProdejniZkameneliny.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniZkameneliny.TabIndex = 132;
            this.txtCenaProdejniZkameneliny.Text = "0,00";
            this.txtCenaProdejniZkameneliny.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniZkameneliny
            // 
            this.txtCenaAktualniZkameneliny.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniZkameneliny.Location = new System.Drawing.Point(729, 314);
            this.txtCenaAktualniZkameneliny.Name = "txtCenaAktualniZkameneliny";
            this.txtCenaAktualniZkameneliny.ReadOnly = true;
            this.txtCenaAktualniZkameneliny.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniZkameneliny.TabIndex = 131;
            this.txtCenaAktualniZkameneliny.Text = "0,00";
            this.txtCenaAktualniZkameneliny.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoZkameneliny
            // 
            this.txtCenaZiskanoZkameneliny.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoZkameneliny.Location = new System.Drawing.Point(640, 314);
            this.txtCenaZiskanoZkameneliny.Name = "txtCenaZiskanoZkameneliny";
            this.txtCenaZiskanoZkameneliny.ReadOnly = true;
            this.txtCenaZiskanoZkameneliny.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoZkameneliny.TabIndex = 130;
            this.txtCenaZiskanoZkameneliny.Text = "0,00";
            this.txtCenaZiskanoZkameneliny.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetZkameneliny
            // 
            this.txtPocetZkameneliny.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetZkameneliny.Location = new System.Drawing.Point(560, 314);
            this.txtPocetZkameneliny.Name = "txtPocetZkameneliny";
            this.txtPocetZkameneliny.ReadOnly = true;
            this.txtPocetZkameneliny.Size = new System.Drawing.Size(74, 20);
            this.txtPocetZkameneliny.TabIndex = 129;
            this.txtPocetZkameneliny.Text = "0";
            this.txtPocetZkameneliny.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniUniformy
            // 
            this.txtCenaProdejniUniformy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniUniformy.Location = new System.Drawing.Point(818, 288);
            this.txtCenaProdejniUniformy.Name = "txtCenaProdejniUniformy";
            this.txtCenaProdejniUniformy.ReadOnly = true;
            this.txtCenaProdejniUniformy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniUniformy.TabIndex = 128;
            this.txtCenaProdejniUniformy.Text = "0,00";
            this.txtCenaProdejniUniformy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniUniformy
            // 
            this.txtCenaAktualniUniformy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniUniformy.Location = new System.Drawing.Point(729, 288);
            this.txtCenaAktualniUniformy.Name = "txtCenaAktualniUniformy";
            this.txtCenaAktualniUniformy.ReadOnly = true;
            this.txtCenaAktualniUniformy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniUniformy.TabIndex = 127;
            this.txtCenaAktualniUniformy.Text = "0,00";
            this.txtCenaAktualniUniformy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoUniformy
            // 
            this.txtCenaZiskanoUniformy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoUniformy.Location = new System.Drawing.Point(640, 288);
            this.txtCenaZiskanoUniformy.Name = "txtCenaZiskanoUniformy";
            this.txtCenaZiskanoUniformy.ReadOnly = true;
            this.txtCenaZiskanoUniformy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoUniformy.TabIndex = 126;
            this.txtCenaZiskanoUniformy.Text = "0,00";
            this.txtCenaZiskanoUniformy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUniformy
            // 
            this.lblUniformy.AutoSize = true;
            this.lblUniformy.Location = new System.Drawing.Point(450, 291);
            this.lblUniformy.Name = "lblUniformy";
            this.lblUniformy.Size = new System.Drawing.Size(48, 13);
            this.lblUniformy.TabIndex = 134;
            this.lblUniformy.Text = "Uniformy";
            // 
            // txtPocetUniformy
            // 
            this.txtPocetUniformy.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetUniformy.Location = new System.Drawing.Point(560, 288);
            this.txtPocetUniformy.Name = "txtPocetUniformy";
            this.txtPocetUniformy.ReadOnly = true;
            this.txtPocetUniformy.Size = new System.Drawing.Size(74, 20);
            this.txtPocetUniformy.TabIndex = 125;
            this.txtPocetUniformy.Text = "0";
            this.txtPocetUniformy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniTechnika
            // 
            this.txtCenaProdejniTechnika.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniTechnika.Location = new System.Drawing.Point(818, 262);
            this.txtCenaProdejniTechnika.Name = "txtCenaProdejniTechnika";
            this.txtCenaProdejniTechnika.ReadOnly = true;
            this.txtCenaProdejniTechnika.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniTechnika.TabIndex = 124;
            this.txtCenaProdejniTechnika.Text = "0,00";
            this.txtCenaProdejniTechnika.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniTechnika
            // 
            this.txtCenaAktualniTechnika.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniTechnika.Location = new System.Drawing.Point(729, 262);
            this.txtCenaAktualniTechnika.Name = "txtCenaAktualniTechnika";
            this.txtCenaAktualniTechnika.ReadOnly = true;
            this.txtCenaAktualniTechnika.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniTechnika.TabIndex = 123;
            this.txtCenaAktualniTechnika.Text = "0,00";
            this.txtCenaAktualniTechnika.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoTechnika
            // 
            this.txtCenaZiskanoTechnika.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoTechnika.Location = new System.Drawing.Point(640, 262);
            this.txtCenaZiskanoTechnika.Name = "txtCenaZiskanoTechnika";
            this.txtCenaZiskanoTechnika.ReadOnly = true;
            this.txtCenaZiskanoTechnika.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoTechnika.TabIndex = 122;
            this.txtCenaZiskanoTechnika.Text = "0,00";
            this.txtCenaZiskanoTechnika.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTechnika
            // 
            this.lblTechnika.AutoSize = true;
            this.lblTechnika.Location = new System.Drawing.Point(450, 267);
            this.lblTechnika.Name = "lblTechnika";
            this.lblTechnika.Size = new System.Drawing.Size(52, 13);
            this.lblTechnika.TabIndex = 129;
            this.lblTechnika.Text = "Technika";
            // 
            // txtPocetTechnika
            // 
            this.txtPocetTechnika.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetTechnika.Location = new System.Drawing.Point(560, 262);
            this.txtPocetTechnika.Name = "txtPocetTechnika";
            this.txtPocetTechnika.ReadOnly = true;
            this.txtPocetTechnika.Size = new System.Drawing.Size(74, 20);
            this.txtPocetTechnika.TabIndex = 121;
            this.txtPocetTechnika.Text = "0";
            this.txtPocetTechnika.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniStrelneZbrane
            // 
            this.txtCenaProdejniStrelneZbrane.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniStrelneZbrane.Location = new System.Drawing.Point(818, 236);
            this.txtCenaProdejniStrelneZbrane.Name = "txtCenaProdejniStrelneZbrane";
            this.txtCenaProdejniStrelneZbrane.ReadOnly = true;
            this.txtCenaProdejniStrelneZbrane.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniStrelneZbrane.TabIndex = 120;
            this.txtCenaProdejniStrelneZbrane.Text = "0,00";
            this.txtCenaProdejniStrelneZbrane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniStrelneZbrane
            // 
            this.txtCenaAktualniStrelneZbrane.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniStrelneZbrane.Location = new System.Drawing.Point(729, 236);
            this.txtCenaAktualniStrelneZbrane.Name = "txtCenaAktualniStrelneZbrane";
            this.txtCenaAktualniStrelneZbrane.ReadOnly = true;
            this.txtCenaAktualniStrelneZbrane.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniStrelneZbrane.TabIndex = 119;
            this.txtCenaAktualniStrelneZbrane.Text = "0,00";
            this.txtCenaAktualniStrelneZbrane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoStrelneZbrane
            // 
            this.txtCenaZiskanoStrelneZbrane.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoStrelneZbrane.Location = new System.Drawing.Point(640, 236);
            this.txtCenaZiskanoStrelneZbrane.Name = "txtCenaZiskanoStrelneZbrane";
            this.txtCenaZiskanoStrelneZbrane.ReadOnly = true;
            this.txtCenaZiskanoStrelneZbrane.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoStrelneZbrane.TabIndex = 118;
            this.txtCenaZiskanoStrelneZbrane.Text = "0,00";
            this.txtCenaZiskanoStrelneZbrane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStrelneZbrane
            // 
            this.lblStrelneZbrane.AutoSize = true;
            this.lblStrelneZbrane.Location = new System.Drawing.Point(450, 241);
            this.lblStrelneZbrane.Name = "lblStrelneZbrane";
            this.lblStrelneZbrane.Size = new System.Drawing.Size(76, 13);
            this.lblStrelneZbrane.TabIndex = 124;
            this.lblStrelneZbrane.Text = "Střelné zbraně";
            // 
            // txtPocetStrelneZbrane
            // 
            this.txtPocetStrelneZbrane.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetStrelneZbrane.Location = new System.Drawing.Point(560, 236);
            this.txtPocetStrelneZbrane.Name = "txtPocetStrelneZbrane";
            this.txtPocetStrelneZbrane.ReadOnly = true;
            this.txtPocetStrelneZbrane.Size = new System.Drawing.Size(74, 20);
            this.txtPocetStrelneZbrane.TabIndex = 117;
            this.txtPocetStrelneZbrane.Text = "0";
            this.txtPocetStrelneZbrane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniSochyASosky
            // 
            this.txtCenaProdejniSochyASosky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniSochyASosky.Location = new System.Drawing.Point(818, 210);
            this.txtCenaProdejniSochyASosky.Name = "txtCenaProdejniSochyASosky";
            this.txtCenaProdejniSochyASosky.ReadOnly = true;
            this.txtCenaProdejniSochyASosky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniSochyASosky.TabIndex = 116;
            this.txtCenaProdejniSochyASosky.Text = "0,00";
            this.txtCenaProdejniSochyASosky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniSochyASosky
            // 
            this.txtCenaAktualniSochyASosky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniSochyASosky.Location = new System.Drawing.Point(729, 210);
            this.txtCenaAktualniSochyASosky.Name = "txtCenaAktualniSochyASosky";
            this.txtCenaAktualniSochyASosky.ReadOnly = true;
            this.txtCenaAktualniSochyASosky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniSochyASosky.TabIndex = 115;
            this.txtCenaAktualniSochyASosky.Text = "0,00";
            this.txtCenaAktualniSochyASosky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoSochyASosky
            // 
            this.txtCenaZiskanoSochyASosky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoSochyASosky.Location = new System.Drawing.Point(640, 210);
            this.txtCenaZiskanoSochyASosky.Name = "txtCenaZiskanoSochyASosky";
            this.txtCenaZiskanoSochyASosky.ReadOnly = true;
            this.txtCenaZiskanoSochyASosky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoSochyASosky.TabIndex = 114;
            this.txtCenaZiskanoSochyASosky.Text = "0,00";
            this.txtCenaZiskanoSochyASosky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniSecneZbrane
            // 
            this.txtCenaProdejniSecneZbrane.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniSecneZbrane.Location = new System.Drawing.Point(364, 470);
            this.txtCenaProdejniSecneZbrane.Name = "txtCenaProdejniSecneZbrane";
            this.txtCenaProdejniSecneZbrane.ReadOnly = true;
            this.txtCenaProdejniSecneZbrane.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniSecneZbrane.TabIndex = 72;
            this.txtCenaProdejniSecneZbrane.Text = "0,00";
            this.txtCenaProdejniSecneZbrane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniSecneZbrane
            // 
            this.txtCenaAktualniSecneZbrane.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniSecneZbrane.Location = new System.Drawing.Point(275, 470);
            this.txtCenaAktualniSecneZbrane.Name = "txtCenaAktualniSecneZbrane";
            this.txtCenaAktualniSecneZbrane.ReadOnly = true;
            this.txtCenaAktualniSecneZbrane.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniSecneZbrane.TabIndex = 71;
            this.txtCenaAktualniSecneZbrane.Text = "0,00";
            this.txtCenaAktualniSecneZbrane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoSecneZbrane
            // 
            this.txtCenaZiskanoSecneZbrane.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoSecneZbrane.Location = new System.Drawing.Point(185, 470);
            this.txtCenaZiskanoSecneZbrane.Name = "txtCenaZiskanoSecneZbrane";
            this.txtCenaZiskanoSecneZbrane.ReadOnly = true;
            this.txtCenaZiskanoSecneZbrane.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoSecneZbrane.TabIndex = 70;
            this.txtCenaZiskanoSecneZbrane.Text = "0,00";
            this.txtCenaZiskanoSecneZbrane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSecneZbrane
            // 
            this.lblSecneZbrane.AutoSize = true;
            this.lblSecneZbrane.Location = new System.Drawing.Point(8, 474);
            this.lblSecneZbrane.Name = "lblSecneZbrane";
            this.lblSecneZbrane.Size = new System.Drawing.Size(73, 13);
            this.lblSecneZbrane.TabIndex = 118;
            this.lblSecneZbrane.Text = "Sečné zbraně";
            // 
            // txtPocetSecneZbrane
            // 
            this.txtPocetSecneZbrane.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetSecneZbrane.Location = new System.Drawing.Point(105, 470);
            this.txtPocetSecneZbrane.Name = "txtPocetSecneZbrane";
            this.txtPocetSecneZbrane.ReadOnly = true;
            this.txtPocetSecneZbrane.Size = new System.Drawing.Size(74, 20);
            this.txtPocetSecneZbrane.TabIndex = 69;
            this.txtPocetSecneZbrane.Text = "0";
            this.txtPocetSecneZbrane.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniRozlisovaciZnaky
            // 
            this.txtCenaProdejniRozlisovaciZnaky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniRozlisovaciZnaky.Location = new System.Drawing.Point(364, 444);
            this.txtCenaProdejniRozlisovaciZnaky.Name = "txtCenaProdejniRozlisovaciZnaky";
            this.txtCenaProdejniRozlisovaciZnaky.ReadOnly = true;
            this.txtCenaProdejniRozlisovaciZnaky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniRozlisovaciZnaky.TabIndex = 68;
            this.txtCenaProdejniRozlisovaciZnaky.Text = "0,00";
            this.txtCenaProdejniRozlisovaciZnaky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniRozlisovaciZnaky
            // 
            this.txtCenaAktualniRozlisovaciZnaky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniRozlisovaciZnaky.Location = new System.Drawing.Point(275, 444);
            this.txtCenaAktualniRozlisovaciZnaky.Name = "txtCenaAktualniRozlisovaciZnaky";
            this.txtCenaAktualniRozlisovaciZnaky.ReadOnly = true;
            this.txtCenaAktualniRozlisovaciZnaky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniRozlisovaciZnaky.TabIndex = 67;
            this.txtCenaAktualniRozlisovaciZnaky.Text = "0,00";
            this.txtCenaAktualniRozlisovaciZnaky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoRozlisovaciZnaky
            // 
            this.txtCenaZiskanoRozlisovaciZnaky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoRozlisovaciZnaky.Location = new System.Drawing.Point(185, 444);
            this.txtCenaZiskanoRozlisovaciZnaky.Name = "txtCenaZiskanoRozlisovaciZnaky";
            this.txtCenaZiskanoRozlisovaciZnaky.ReadOnly = true;
            this.txtCenaZiskanoRozlisovaciZnaky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoRozlisovaciZnaky.TabIndex = 66;
            this.txtCenaZiskanoRozlisovaciZnaky.Text = "0,00";
            this.txtCenaZiskanoRozlisovaciZnaky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozlisovaciZnaky
            // 
            this.lblRozlisovaciZnaky.Location = new System.Drawing.Point(8, 441);
            this.lblRozlisovaciZnaky.Name = "lblRozlisovaciZnaky";
            this.lblRozlisovaciZnaky.Size = new System.Drawing.Size(94, 26);
            this.lblRozlisovaciZnaky.TabIndex = 113;
            this.lblRozlisovaciZnaky.Text = "Rozlišovací znaky";
            this.lblRozlisovaciZnaky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPocetRozlisovaciZnaky
            // 
            this.txtPocetRozlisovaciZnaky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetRozlisovaciZnaky.Location = new System.Drawing.Point(105, 444);
            this.txtPocetRozlisovaciZnaky.Name = "txtPocetRozlisovaciZnaky";
            this.txtPocetRozlisovaciZnaky.ReadOnly = true;
            this.txtPocetRozlisovaciZnaky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetRozlisovaciZnaky.TabIndex = 65;
            this.txtPocetRozlisovaciZnaky.Text = "0";
            this.txtPocetRozlisovaciZnaky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniPokryvkyHlavy
            // 
            this.txtCenaProdejniPokryvkyHlavy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniPokryvkyHlavy.Location = new System.Drawing.Point(364, 418);
            this.txtCenaProdejniPokryvkyHlavy.Name = "txtCenaProdejniPokryvkyHlavy";
            this.txtCenaProdejniPokryvkyHlavy.ReadOnly = true;
            this.txtCenaProdejniPokryvkyHlavy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniPokryvkyHlavy.TabIndex = 64;
            this.txtCenaProdejniPokryvkyHlavy.Text = "0,00";
            this.txtCenaProdejniPokryvkyHlavy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniPokryvkyHlavy
            // 
            this.txtCenaAktualniPokryvkyHlavy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniPokryvkyHlavy.Location = new System.Drawing.Point(275, 418);
            this.txtCenaAktualniPokryvkyHlavy.Name = "txtCenaAktualniPokryvkyHlavy";
            this.txtCenaAktualniPokryvkyHlavy.ReadOnly = true;
            this.txtCenaAktualniPokryvkyHlavy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniPokryvkyHlavy.TabIndex = 63;
            this.txtCenaAktualniPokryvkyHlavy.Text = "0,00";
            this.txtCenaAktualniPokryvkyHlavy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoPokryvkyHlavy
            // 
            this.txtCenaZiskanoPokryvkyHlavy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoPokryvkyHlavy.Location = new System.Drawing.Point(185, 418);
            this.txtCenaZiskanoPokryvkyHlavy.Name = "txtCenaZiskanoPokryvkyHlavy";
            this.txtCenaZiskanoPokryvkyHlavy.ReadOnly = true;
            this.txtCenaZiskanoPokryvkyHlavy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoPokryvkyHlavy.TabIndex = 62;
            this.txtCenaZiskanoPokryvkyHlavy.Text = "0,00";
            this.txtCenaZiskanoPokryvkyHlavy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // headwearLabel
            // 
            this.headwearLabel.AutoSize = true;
            this.headwearLabel.Location = new System.Drawing.Point(8, 421);
            this.headwearLabel.Name = "lblPokryvkyHlavy";
            this.headwearLabel.Size = new System.Drawing.Size(79, 13);
            this.headwearLabel.TabIndex = 108;
            this.headwearLabel.Text = "Pokrývky hlavy";
            // 
            // txtPocetPokryvkyHlavy
            // 
            this.txtPocetPokryvkyHlavy.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetPokryvkyHlavy.Location = new System.Drawing.Point(105, 418);
            this.txtPocetPokryvkyHlavy.Name = "txtPocetPokryvkyHlavy";
            this.txtPocetPokryvkyHlavy.ReadOnly = true;
            this.txtPocetPokryvkyHlavy.Size = new System.Drawing.Size(74, 20);
            this.txtPocetPokryvkyHlavy.TabIndex = 61;
            this.txtPocetPokryvkyHlavy.Text = "0";
            this.txtPocetPokryvkyHlavy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniPivniKuriozity
            // 
            this.txtCenaProdejniPivniKuriozity.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniPivniKuriozity.Location = new System.Drawing.Point(364, 392);
            this.txtCenaProdejniPivniKuriozity.Name = "txtCenaProdejniPivniKuriozity";
            this.txtCenaProdejniPivniKuriozity.ReadOnly = true;
            this.txtCenaProdejniPivniKuriozity.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniPivniKuriozity.TabIndex = 60;
            this.txtCenaProdejniPivniKuriozity.Text = "0,00";
            this.txtCenaProdejniPivniKuriozity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniPivniKuriozity
            // 
            this.txtCenaAktualniPivniKuriozity.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniPivniKuriozity.Location = new System.Drawing.Point(275, 392);
            this.txtCenaAktualniPivniKuriozity.Name = "txtCenaAktualniPivniKuriozity";
            this.txtCenaAktualniPivniKuriozity.ReadOnly = true;
            this.txtCenaAktualniPivniKuriozity.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniPivniKuriozity.TabIndex = 59;
            this.txtCenaAktualniPivniKuriozity.Text = "0,00";
            this.txtCenaAktualniPivniKuriozity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoPivniKuriozity
            // 
            this.txtCenaZiskanoPivniKuriozity.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoPivniKuriozity.Location = new System.Drawing.Point(185, 392);
            this.txtCenaZiskanoPivniKuriozity.Name = "txtCenaZiskanoPivniKuriozity";
            this.txtCenaZiskanoPivniKuriozity.ReadOnly = true;
            this.txtCenaZiskanoPivniKuriozity.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoPivniKuriozity.TabIndex = 58;
            this.txtCenaZiskanoPivniKuriozity.Text = "0,00";
            this.txtCenaZiskanoPivniKuriozity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPivniKuriozity
            // 
            this.lblPivniKuriozity.AutoSize = true;
            this.lblPivniKuriozity.Location = new System.Drawing.Point(8, 395);
            this.lblPivniKuriozity.Name = "lblPivniKuriozity";
            this.lblPivniKuriozity.Size = new System.Drawing.Size(73, 13);
            this.lblPivniKuriozity.TabIndex = 103;
            this.lblPivniKuriozity.Text = "Pivní kuriozity";
            // 
            // txtPocetPivniKuriozity
            // 
            this.txtPocetPivniKuriozity.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetPivniKuriozity.Location = new System.Drawing.Point(105, 392);
            this.txtPocetPivniKuriozity.Name = "txtPocetPivniKuriozity";
            this.txtPocetPivniKuriozity.ReadOnly = true;
            this.txtPocetPivniKuriozity.Size = new System.Drawing.Size(74, 20);
            this.txtPocetPivniKuriozity.TabIndex = 57;
            this.txtPocetPivniKuriozity.Text = "0";
            this.txtPocetPivniKuriozity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniObrazy
            // 
            this.txtCenaProdejniObrazy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniObrazy.Location = new System.Drawing.Point(364, 366);
            this.txtCenaProdejniObrazy.Name = "txtCenaProdejniObrazy";
            this.txtCenaProdejniObrazy.ReadOnly = true;
            this.txtCenaProdejniObrazy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniObrazy.TabIndex = 56;
            this.txtCenaProdejniObrazy.Text = "0,00";
            this.txtCenaProdejniObrazy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniObrazy
            // 
            this.txtCenaAktualniObrazy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniObrazy.Location = new System.Drawing.Point(275, 366);
            this.txtCenaAktualniObrazy.Name = "txtCenaAktualniObrazy";
            this.txtCenaAktualniObrazy.ReadOnly = true;
            this.txtCenaAktualniObrazy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniObrazy.TabIndex = 55;
            this.txtCenaAktualniObrazy.Text = "0,00";
            this.txtCenaAktualniObrazy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoObrazy
            // 
            this.txtCenaZiskanoObrazy.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoObrazy.Location = new System.Drawing.Point(185, 366);
            this.txtCenaZiskanoObrazy.Name = "txtCenaZiskanoObrazy";
            this.txtCenaZiskanoObrazy.ReadOnly = true;
            this.txtCenaZiskanoObrazy.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoObrazy.TabIndex = 54;
            this.txtCenaZiskanoObrazy.Text = "0,00";
            this.txtCenaZiskanoObrazy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblObrazy
            // 
            this.lblObrazy.AutoSize = true;
            this.lblObrazy.Location = new System.Drawing.Point(8, 369);
            this.lblObrazy.Name = "lblObrazy";
            this.lblObrazy.Size = new System.Drawing.Size(40, 13);
            this.lblObrazy.TabIndex = 98;
            this.lblObrazy.Text = "Obrazy";
            // 
            // txtPocetObrazy
            // 
            this.txtPocetObrazy.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetObrazy.Location = new System.Drawing.Point(105, 366);
            this.txtPocetObrazy.Name = "txtPocetObrazy";
            this.txtPocetObrazy.ReadOnly = true;
            this.txtPocetObrazy.Size = new System.Drawing.Size(74, 20);
            this.txtPocetObrazy.TabIndex = 53;
            this.txtPocetObrazy.Text = "0";
            this.txtPocetObrazy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniMineraly
            // 
            this.txtCenaProdejniMineraly.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniMineraly.Location = new System.Drawing.Point(364, 340);
            this.txtCenaProdejniMineraly.Name = "txtCenaProdejniMineraly";
            this.txtCenaProdejniMineraly.ReadOnly = true;
            this.txtCenaProdejniMineraly.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniMineraly.TabIndex = 52;
            this.txtCenaProdejniMineraly.Text = "0,00";
            this.txtCenaProdejniMineraly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniMineraly
            // 
            this.txtCenaAktualniMineraly.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniMineraly.Location = new System.Drawing.Point(275, 340);
            this.txtCenaAktualniMineraly.Name = "txtCenaAktualniMineraly";
            this.txtCenaAktualniMineraly.ReadOnly = true;
            this.txtCenaAktualniMineraly.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniMineraly.TabIndex = 51;
            this.txtCenaAktualniMineraly.Text = "0,00";
            this.txtCenaAktualniMineraly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoMineraly
            // 
            this.txtCenaZiskanoMineraly.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoMineraly.Location = new System.Drawing.Point(185, 340);
            this.txtCenaZiskanoMineraly.Name = "txtCenaZiskanoMineraly";
            this.txtCenaZiskanoMineraly.ReadOnly = true;
            this.txtCenaZiskanoMineraly.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoMineraly.TabIndex = 50;
            this.txtCenaZiskanoMineraly.Text = "0,00";
            this.txtCenaZiskanoMineraly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMineraly
            // 
            this.lblMineraly.AutoSize = true;
            this.lblMineraly.Location = new System.Drawing.Point(8, 343);
            this.lblMineraly.Name = "lblMineraly";
            this.lblMineraly.Size = new System.Drawing.Size(46, 13);
            this.lblMineraly.TabIndex = 93;
            this.lblMineraly.Text = "Minerály";
            // 
            // txtPocetMineraly
            // 
            this.txtPocetMineraly.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetMineraly.Location = new System.Drawing.Point(105, 340);
            this.txtPocetMineraly.Name = "txtPocetMineraly";
            this.txtPocetMineraly.ReadOnly = true;
            this.txtPocetMineraly.Size = new System.Drawing.Size(74, 20);
            this.txtPocetMineraly.TabIndex = 49;
            this.txtPocetMineraly.Text = "0";
            this.txtPocetMineraly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniHudebniNosice
            // 
            this.txtCenaProdejniHudebniNosice.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniHudebniNosice.Location = new System.Drawing.Point(364, 314);
            this.txtCenaProdejniHudebniNosice.Name = "txtCenaProdejniHudebniNosice";
            this.txtCenaProdejniHudebniNosice.ReadOnly = true;
            this.txtCenaProdejniHudebniNosice.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniHudebniNosice.TabIndex = 48;
            this.txtCenaProdejniHudebniNosice.Text = "0,00";
            this.txtCenaProdejniHudebniNosice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniHudebniNosice
            // 
            this.txtCenaAktualniHudebniNosice.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniHudebniNosice.Location = new System.Drawing.Point(275, 314);
            this.txtCenaAktualniHudebniNosice.Name = "txtCenaAktualniHudebniNosice";
            this.txtCenaAktualniHudebniNosice.ReadOnly = true;
            this.txtCenaAktualniHudebniNosice.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniHudebniNosice.TabIndex = 47;
            this.txtCenaAktualniHudebniNosice.Text = "0,00";
            this.txtCenaAktualniHudebniNosice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoHudebniNosice
            // 
            this.txtCenaZiskanoHudebniNosice.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoHudebniNosice.Location = new System.Drawing.Point(185, 314);
            this.txtCenaZiskanoHudebniNosice.Name = "txtCenaZiskanoHudebniNosice";
            this.txtCenaZiskanoHudebniNosice.ReadOnly = true;
            this.txtCenaZiskanoHudebniNosice.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoHudebniNosice.TabIndex = 46;
            this.txtCenaZiskanoHudebniNosice.Text = "0,00";
            this.txtCenaZiskanoHudebniNosice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHudebniNosice
            // 
            this.lblHudebniNosice.AutoSize = true;
            this.lblHudebniNosice.Location = new System.Drawing.Point(8, 317);
            this.lblHudebniNosice.Name = "lblHudebniNosice";
            this.lblHudebniNosice.Size = new System.Drawing.Size(83, 13);
            this.lblHudebniNosice.TabIndex = 88;
            this.lblHudebniNosice.Text = "Hudební nosiče";
            // 
            // txtPocetHudebniNosice
            // 
            this.txtPocetHudebniNosice.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetHudebniNosice.Location = new System.Drawing.Point(105, 314);
            this.txtPocetHudebniNosice.Name = "txtPocetHudebniNosice";
            this.txtPocetHudebniNosice.ReadOnly = true;
            this.txtPocetHudebniNosice.Size = new System.Drawing.Size(74, 20);
            this.txtPocetHudebniNosice.TabIndex = 45;
            this.txtPocetHudebniNosice.Text = "0";
            this.txtPocetHudebniNosice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniHodinky
            // 
            this.txtCenaProdejniHodinky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniHodinky.Location = new System.Drawing.Point(364, 288);
            this.txtCenaProdejniHodinky.Name = "txtCenaProdejniHodinky";
            this.txtCenaProdejniHodinky.ReadOnly = true;
            this.txtCenaProdejniHodinky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniHodinky.TabIndex = 44;
            this.txtCenaProdejniHodinky.Text = "0,00";
            this.txtCenaProdejniHodinky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniHodinky
            // 
            this.txtCenaAktualniHodinky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniHodinky.Location = new System.Drawing.Point(275, 288);
            this.txtCenaAktualniHodinky.Name = "txtCenaAktualniHodinky";
            this.txtCenaAktualniHodinky.ReadOnly = true;
            this.txtCenaAktualniHodinky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniHodinky.TabIndex = 43;
            this.txtCenaAktualniHodinky.Text = "0,00";
            this.txtCenaAktualniHodinky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoHodinky
            // 
            this.txtCenaZiskanoHodinky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoHodinky.Location = new System.Drawing.Point(185, 288);
            this.txtCenaZiskanoHodinky.Name = "txtCenaZiskanoHodinky";
            this.txtCenaZiskanoHodinky.ReadOnly = true;
            this.txtCenaZiskanoHodinky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoHodinky.TabIndex = 42;
            this.txtCenaZiskanoHodinky.Text = "0,00";
            this.txtCenaZiskanoHodinky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHodinky
            // 
            this.lblHodinky.AutoSize = true;
            this.lblHodinky.Location = new System.Drawing.Point(8, 291);
            this.lblHodinky.Name = "lblHodinky";
            this.lblHodinky.Size = new System.Drawing.Size(46, 13);
            this.lblHodinky.TabIndex = 83;
            this.lblHodinky.Text = "Hodinky";
            // 
            // txtPocetHodinky
            // 
            this.txtPocetHodinky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetHodinky.Location = new System.Drawing.Point(105, 288);
            this.txtPocetHodinky.Name = "txtPocetHodinky";
            this.txtPocetHodinky.ReadOnly = true;
            this.txtPocetHodinky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetHodinky.TabIndex = 41;
            this.txtPocetHodinky.Text = "0";
            this.txtPocetHodinky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniFotografie
            // 
            this.txtCenaProdejniFotografie.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniFotografie.Location = new System.Drawing.Point(364, 262);
            this.txtCenaProdejniFotografie.Name = "txtCenaProdejniFotografie";
            this.txtCenaProdejniFotografie.ReadOnly = true;
            this.txtCenaProdejniFotografie.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniFotografie.TabIndex = 40;
            this.txtCenaProdejniFotografie.Text = "0,00";
            this.txtCenaProdejniFotografie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniFotografie
            // 
            this.txtCenaAktualniFotografie.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniFotografie.Location = new System.Drawing.Point(275, 262);
            this.txtCenaAktualniFotografie.Name = "txtCenaAktualniFotografie";
            this.txtCenaAktualniFotografie.ReadOnly = true;
            this.txtCenaAktualniFotografie.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniFotografie.TabIndex = 39;
            this.txtCenaAktualniFotografie.Text = "0,00";
            this.txtCenaAktualniFotografie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoFotografie
            // 
            this.txtCenaZiskanoFotografie.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoFotografie.Location = new System.Drawing.Point(185, 262);
            this.txtCenaZiskanoFotografie.Name = "txtCenaZiskanoFotografie";
            this.txtCenaZiskanoFotografie.ReadOnly = true;
            this.txtCenaZiskanoFotografie.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoFotografie.TabIndex = 38;
            this.txtCenaZiskanoFotografie.Text = "0,00";
            this.txtCenaZiskanoFotografie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetFotografie
            // 
            this.txtPocetFotografie.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetFotografie.Location = new System.Drawing.Point(105, 262);
            this.txtPocetFotografie.Name = "txtPocetFotografie";
            this.txtPocetFotografie.ReadOnly = true;
            this.txtPocetFotografie.Size = new System.Drawing.Size(74, 20);
            this.txtPocetFotografie.TabIndex = 37;
            this.txtPocetFotografie.Text = "0";
            this.txtPocetFotografie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniVlacky
            // 
            this.txtCenaProdejniVlacky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniVlacky.Location = new System.Drawing.Point(818, 184);
            this.txtCenaProdejniVlacky.Name = "txtCenaProdejniVlacky";
            this.txtCenaProdejniVlacky.ReadOnly = true;
            this.txtCenaProdejniVlacky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniVlacky.TabIndex = 112;
            this.txtCenaProdejniVlacky.Text = "0,00";
            this.txtCenaProdejniVlacky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniVlacky
            // 
            this.txtCenaAktualniVlacky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniVlacky.Location = new System.Drawing.Point(729, 184);
            this.txtCenaAktualniVlacky.Name = "txtCenaAktualniVlacky";
            this.txtCenaAktualniVlacky.ReadOnly = true;
            this.txtCenaAktualniVlacky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniVlacky.TabIndex = 111;
            this.txtCenaAktualniVlacky.Text = "0,00";
            this.txtCenaAktualniVlacky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoVlacky
            // 
            this.txtCenaZiskanoVlacky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoVlacky.Location = new System.Drawing.Point(640, 184);
            this.txtCenaZiskanoVlacky.Name = "txtCenaZiskanoVlacky";
            this.txtCenaZiskanoVlacky.ReadOnly = true;
            this.txtCenaZiskanoVlacky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoVlacky.TabIndex = 110;
            this.txtCenaZiskanoVlacky.Text = "0,00";
            this.txtCenaZiskanoVlacky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVlacky
            // 
            this.lblVlacky.AutoSize = true;
            this.lblVlacky.Location = new System.Drawing.Point(450, 189);
            this.lblVlacky.Name = "lblVlacky";
            this.lblVlacky.Size = new System.Drawing.Size(39, 13);
            this.lblVlacky.TabIndex = 73;
            this.lblVlacky.Text = "Vláčky";
            // 
            // txtPocetVlacky
            // 
            this.txtPocetVlacky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetVlacky.Location = new System.Drawing.Point(560, 184);
            this.txtPocetVlacky.Name = "txtPocetVlacky";
            this.txtPocetVlacky.ReadOnly = true;
            this.txtPocetVlacky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetVlacky.TabIndex = 109;
            this.txtPocetVlacky.Text = "0";
            this.txtPocetVlacky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniModely
            // 
            this.txtCenaProdejniModely.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniModely.Location = new System.Drawing.Point(364, 236);
            this.txtCenaProdejniModely.Name = "txtCenaProdejniModely";
            this.txtCenaProdejniModely.ReadOnly = true;
            this.txtCenaProdejniModely.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniModely.TabIndex = 36;
            this.txtCenaProdejniModely.Text = "0,00";
            this.txtCenaProdejniModely.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniModely
            // 
            this.txtCenaAktualniModely.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniModely.Location = new System.Drawing.Point(275, 236);
            this.txtCenaAktualniModely.Name = "txtCenaAktualniModely";
            this.txtCenaAktualniModely.ReadOnly = true;
            this.txtCenaAktualniModely.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniModely.TabIndex = 35;
            this.txtCenaAktualniModely.Text = "0,00";
            this.txtCenaAktualniModely.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoModely
            // 
            this.txtCenaZiskanoModely.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoModely.Location = new System.Drawing.Point(185, 236);
            this.txtCenaZiskanoModely.Name = "txtCenaZiskanoModely";
            this.txtCenaZiskanoModely.ReadOnly = true;
            this.txtCenaZiskanoModely.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoModely.TabIndex = 34;
            this.txtCenaZiskanoModely.Text = "0,00";
            this.txtCenaZiskanoModely.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetModely
            // 
            this.txtPocetModely.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetModely.Location = new System.Drawing.Point(105, 236);
            this.txtPocetModely.Name = "txtPocetModely";
            this.txtPocetModely.ReadOnly = true;
            this.txtPocetModely.Size = new System.Drawing.Size(74, 20);
            this.txtPocetModely.TabIndex = 33;
            this.txtPocetModely.Text = "0";
            this.txtPocetModely.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniLiteratura
            // 
            this.txtCenaProdejniLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniLiteratura.Location = new System.Drawing.Point(818, 158);
            this.txtCenaProdejniLiteratura.Name = "txtCenaProdejniLiteratura";
            this.txtCenaProdejniLiteratura.ReadOnly = true;
            this.txtCenaProdejniLiteratura.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniLiteratura.TabIndex = 108;
            this.txtCenaProdejniLiteratura.Text = "0,00";
            this.txtCenaProdejniLiteratura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniLiteratura
            // 
            this.txtCenaAktualniLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniLiteratura.Location = new System.Drawing.Point(729, 158);
            this.txtCenaAktualniLiteratura.Name = "txtCenaAktualniLiteratura";
            this.txtCenaAktualniLiteratura.ReadOnly = true;
            this.txtCenaAktualniLiteratura.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniLiteratura.TabIndex = 107;
            this.txtCenaAktualniLiteratura.Text = "0,00";
            this.txtCenaAktualniLiteratura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoLiteratura
            // 
            this.txtCenaZiskanoLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoLiteratura.Location = new System.Drawing.Point(640, 158);
            this.txtCenaZiskanoLiteratura.Name = "txtCenaZiskanoLiteratura";
            this.txtCenaZiskanoLiteratura.ReadOnly = true;
            this.txtCenaZiskanoLiteratura.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoLiteratura.TabIndex = 106;
            this.txtCenaZiskanoLiteratura.Text = "0,00";
            this.txtCenaZiskanoLiteratura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniInvesticniPredmety
            // 
            this.txtCenaProdejniInvesticniPredmety.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniInvesticniPredmety.Location = new System.Drawing.Point(818, 132);
            this.txtCenaProdejniInvesticniPredmety.Name = "txtCenaProdejniInvesticniPredmety";
            this.txtCenaProdejniInvesticniPredmety.ReadOnly = true;
            this.txtCenaProdejniInvesticniPredmety.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniInvesticniPredmety.TabIndex = 104;
            this.txtCenaProdejniInvesticniPredmety.Text = "0,00";
            this.txtCenaProdejniInvesticniPredmety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniInvesticniPredmety
            // 
            this.txtCenaAktualniInvesticniPredmety.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniInvesticniPredmety.Location = new System.Drawing.Point(729, 132);
            this.txtCenaAktualniInvesticniPredmety.Name = "txtCenaAktualniInvesticniPredmety";
            this.txtCenaAktualniInvesticniPredmety.ReadOnly = true;
            this.txtCenaAktualniInvesticniPredmety.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniInvesticniPredmety.TabIndex = 103;
            this.txtCenaAktualniInvesticniPredmety.Text = "0,00";
            this.txtCenaAktualniInvesticniPredmety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoInvesticniPredmety
            // 
            this.txtCenaZiskanoInvesticniPredmety.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoInvesticniPredmety.Location = new System.Drawing.Point(640, 132);
            this.txtCenaZiskanoInvesticniPredmety.Name = "txtCenaZiskanoInvesticniPredmety";
            this.txtCenaZiskanoInvesticniPredmety.ReadOnly = true;
            this.txtCenaZiskanoInvesticniPredmety.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoInvesticniPredmety.TabIndex = 102;
            this.txtCenaZiskanoInvesticniPredmety.Text = "0,00";
            this.txtCenaZiskanoInvesticniPredmety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniOdznaky
            // 
            this.txtCenaProdejniOdznaky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniOdznaky.Location = new System.Drawing.Point(818, 106);
            this.txtCenaProdejniOdznaky.Name = "txtCenaProdejniOdznaky";
            this.txtCenaProdejniOdznaky.ReadOnly = true;
            this.txtCenaProdejniOdznaky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniOdznaky.TabIndex = 100;
            this.txtCenaProdejniOdznaky.Text = "0,00";
            this.txtCenaProdejniOdznaky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniOdznaky
            // 
            this.txtCenaAktualniOdznaky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniOdznaky.Location = new System.Drawing.Point(729, 106);
            this.txtCenaAktualniOdznaky.Name = "txtCenaAktualniOdznaky";
            this.txtCenaAktualniOdznaky.ReadOnly = true;
            this.txtCenaAktualniOdznaky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniOdznaky.TabIndex = 99;
            this.txtCenaAktualniOdznaky.Text = "0,00";
            this.txtCenaAktualniOdznaky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoOdznaky
            // 
            this.txtCenaZiskanoOdznaky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoOdznaky.Location = new System.Drawing.Point(640, 106);
            this.txtCenaZiskanoOdznaky.Name = "txtCenaZiskanoOdznaky";
            this.txtCenaZiskanoOdznaky.ReadOnly = true;
            this.txtCenaZiskanoOdznaky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoOdznaky.TabIndex = 98;
            this.txtCenaZiskanoOdznaky.Text = "0,00";
            this.txtCenaZiskanoOdznaky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniPostovniZnamky
            // 
            this.txtCenaProdejniPostovniZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniPostovniZnamky.Location = new System.Drawing.Point(818, 80);
            this.txtCenaProdejniPostovniZnamky.Name = "txtCenaProdejniPostovniZnamky";
            this.txtCenaProdejniPostovniZnamky.ReadOnly = true;
            this.txtCenaProdejniPostovniZnamky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniPostovniZnamky.TabIndex = 96;
            this.txtCenaProdejniPostovniZnamky.Text = "0,00";
            this.txtCenaProdejniPostovniZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniPostovniZnamky
            // 
            this.txtCenaAktualniPostovniZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniPostovniZnamky.Location = new System.Drawing.Point(729, 80);
            this.txtCenaAktualniPostovniZnamky.Name = "txtCenaAktualniPostovniZnamky";
            this.txtCenaAktualniPostovniZnamky.ReadOnly = true;
            this.txtCenaAktualniPostovniZnamky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniPostovniZnamky.TabIndex = 95;
            this.txtCenaAktualniPostovniZnamky.Text = "0,00";
            this.txtCenaAktualniPostovniZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoPostovniZnamky
            // 
            this.txtCenaZiskanoPostovniZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoPostovniZnamky.Location = new System.Drawing.Point(640, 80);
            this.txtCenaZiskanoPostovniZnamky.Name = "txtCenaZiskanoPostovniZnamky";
            this.txtCenaZiskanoPostovniZnamky.ReadOnly = true;
            this.txtCenaZiskanoPostovniZnamky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoPostovniZnamky.TabIndex = 94;
            this.txtCenaZiskanoPostovniZnamky.Text = "0,00";
            this.txtCenaZiskanoPostovniZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniSvatostky
            // 
            this.txtCenaProdejniSvatostky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniSvatostky.Location = new System.Drawing.Point(818, 54);
            this.txtCenaProdejniSvatostky.Name = "txtCenaProdejniSvatostky";
            this.txtCenaProdejniSvatostky.ReadOnly = true;
            this.txtCenaProdejniSvatostky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniSvatostky.TabIndex = 92;
            this.txtCenaProdejniSvatostky.Text = "0,00";
            this.txtCenaProdejniSvatostky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniSvatostky
            // 
            this.txtCenaAktualniSvatostky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniSvatostky.Location = new System.Drawing.Point(729, 54);
            this.txtCenaAktualniSvatostky.Name = "txtCenaAktualniSvatostky";
            this.txtCenaAktualniSvatostky.ReadOnly = true;
            this.txtCenaAktualniSvatostky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniSvatostky.TabIndex = 91;
            this.txtCenaAktualniSvatostky.Text = "0,00";
            this.txtCenaAktualniSvatostky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoSvatostky
            // 
            this.txtCenaZiskanoSvatostky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoSvatostky.Location = new System.Drawing.Point(640, 54);
            this.txtCenaZiskanoSvatostky.Name = "txtCenaZiskanoSvatostky";
            this.txtCenaZiskanoSvatostky.ReadOnly = true;
            this.txtCenaZiskanoSvatostky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoSvatostky.TabIndex = 90;
            this.txtCenaZiskanoSvatostky.Text = "0,00";
            this.txtCenaZiskanoSvatostky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniZnamkyTaboru
            // 
            this.txtCenaProdejniZnamkyTaboru.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniZnamkyTaboru.Location = new System.Drawing.Point(818, 29);
            this.txtCenaProdejniZnamkyTaboru.Name = "txtCenaProdejniZnamkyTaboru";
            this.txtCenaProdejniZnamkyTaboru.ReadOnly = true;
            this.txtCenaProdejniZnamkyTaboru.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniZnamkyTaboru.TabIndex = 88;
            this.txtCenaProdejniZnamkyTaboru.Text = "0,00";
            this.txtCenaProdejniZnamkyTaboru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniZnamkyTaboru
            // 
            this.txtCenaAktualniZnamkyTaboru.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniZnamkyTaboru.Location = new System.Drawing.Point(729, 29);
            this.txtCenaAktualniZnamkyTaboru.Name = "txtCenaAktualniZnamkyTaboru";
            this.txtCenaAktualniZnamkyTaboru.ReadOnly = true;
            this.txtCenaAktualniZnamkyTaboru.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniZnamkyTaboru.TabIndex = 87;
            this.txtCenaAktualniZnamkyTaboru.Text = "0,00";
            this.txtCenaAktualniZnamkyTaboru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoZnamkyTaboru
            // 
            this.txtCenaZiskanoZnamkyTaboru.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoZnamkyTaboru.Location = new System.Drawing.Point(640, 29);
            this.txtCenaZiskanoZnamkyTaboru.Name = "txtCenaZiskanoZnamkyTaboru";
            this.txtCenaZiskanoZnamkyTaboru.ReadOnly = true;
            this.txtCenaZiskanoZnamkyTaboru.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoZnamkyTaboru.TabIndex = 86;
            this.txtCenaZiskanoZnamkyTaboru.Text = "0,00";
            this.txtCenaZiskanoZnamkyTaboru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniVyznamenani
            // 
            this.txtCenaProdejniVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniVyznamenani.Location = new System.Drawing.Point(364, 522);
            this.txtCenaProdejniVyznamenani.Name = "txtCenaProdejniVyznamenani";
            this.txtCenaProdejniVyznamenani.ReadOnly = true;
            this.txtCenaProdejniVyznamenani.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniVyznamenani.TabIndex = 80;
            this.txtCenaProdejniVyznamenani.Text = "0,00";
            this.txtCenaProdejniVyznamenani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniVyznamenani
            // 
            this.txtCenaAktualniVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniVyznamenani.Location = new System.Drawing.Point(275, 522);
            this.txtCenaAktualniVyznamenani.Name = "txtCenaAktualniVyznamenani";
            this.txtCenaAktualniVyznamenani.ReadOnly = true;
            this.txtCenaAktualniVyznamenani.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniVyznamenani.TabIndex = 79;
            this.txtCenaAktualniVyznamenani.Text = "0,00";
            this.txtCenaAktualniVyznamenani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoVyznamenani
            // 
            this.txtCenaZiskanoVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoVyznamenani.Location = new System.Drawing.Point(185, 522);
            this.txtCenaZiskanoVyznamenani.Name = "txtCenaZiskanoVyznamenani";
            this.txtCenaZiskanoVyznamenani.ReadOnly = true;
            this.txtCenaZiskanoVyznamenani.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoVyznamenani.TabIndex = 78;
            this.txtCenaZiskanoVyznamenani.Text = "0,00";
            this.txtCenaZiskanoVyznamenani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniPlakety
            // 
            this.txtCenaProdejniPlakety.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniPlakety.Location = new System.Drawing.Point(364, 210);
            this.txtCenaProdejniPlakety.Name = "txtCenaProdejniPlakety";
            this.txtCenaProdejniPlakety.ReadOnly = true;
            this.txtCenaProdejniPlakety.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniPlakety.TabIndex = 32;
            this.txtCenaProdejniPlakety.Text = "0,00";
            this.txtCenaProdejniPlakety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniPlakety
            // 
            this.txtCenaAktualniPlakety.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniPlakety.Location = new System.Drawing.Point(275, 210);
            this.txtCenaAktualniPlakety.Name = "txtCenaAktualniPlakety";
            this.txtCenaAktualniPlakety.ReadOnly = true;
            this.txtCenaAktualniPlakety.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniPlakety.TabIndex = 31;
            this.txtCenaAktualniPlakety.Text = "0,00";
            this.txtCenaAktualniPlakety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoPlakety
            // 
            this.txtCenaZiskanoPlakety.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoPlakety.Location = new System.Drawing.Point(185, 210);
            this.txtCenaZiskanoPlakety.Name = "txtCenaZiskanoPlakety";
            this.txtCenaZiskanoPlakety.ReadOnly = true;
            this.txtCenaZiskanoPlakety.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoPlakety.TabIndex = 30;
            this.txtCenaZiskanoPlakety.Text = "0,00";
            this.txtCenaZiskanoPlakety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniPsiZnamky
            // 
            this.txtCenaProdejniPsiZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniPsiZnamky.Location = new System.Drawing.Point(364, 184);
            this.txtCenaProdejniPsiZnamky.Name = "txtCenaProdejniPsiZnamky";
            this.txtCenaProdejniPsiZnamky.ReadOnly = true;
            this.txtCenaProdejniPsiZnamky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniPsiZnamky.TabIndex = 28;
            this.txtCenaProdejniPsiZnamky.Text = "0,00";
            this.txtCenaProdejniPsiZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniPsiZnamky
            // 
            this.txtCenaAktualniPsiZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniPsiZnamky.Location = new System.Drawing.Point(275, 184);
            this.txtCenaAktualniPsiZnamky.Name = "txtCenaAktualniPsiZnamky";
            this.txtCenaAktualniPsiZnamky.ReadOnly = true;
            this.txtCenaAktualniPsiZnamky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniPsiZnamky.TabIndex = 27;
            this.txtCenaAktualniPsiZnamky.Text = "0,00";
            this.txtCenaAktualniPsiZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoPsiZnamky
            // 
            this.txtCenaZiskanoPsiZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoPsiZnamky.Location = new System.Drawing.Point(185, 184);
            this.txtCenaZiskanoPsiZnamky.Name = "txtCenaZiskanoPsiZnamky";
            this.txtCenaZiskanoPsiZnamky.ReadOnly = true;
            this.txtCenaZiskanoPsiZnamky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoPsiZnamky.TabIndex = 26;
            this.txtCenaZiskanoPsiZnamky.Text = "0,00";
            this.txtCenaZiskanoPsiZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniNouzoveMince
            // 
            this.txtCenaProdejniNouzoveMince.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniNouzoveMince.Location = new System.Drawing.Point(364, 158);
            this.txtCenaProdejniNouzoveMince.Name = "txtCenaProdejniNouzoveMince";
            this.txtCenaProdejniNouzoveMince.ReadOnly = true;
            this.txtCenaProdejniNouzoveMince.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniNouzoveMince.TabIndex = 24;
            this.txtCenaProdejniNouzoveMince.Text = "0,00";
            this.txtCenaProdejniNouzoveMince.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniNouzoveMince
            // 
            this.txtCenaAktualniNouzoveMince.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniNouzoveMince.Location = new System.Drawing.Point(275, 158);
            this.txtCenaAktualniNouzoveMince.Name = "txtCenaAktualniNouzoveMince";
            this.txtCenaAktualniNouzoveMince.ReadOnly = true;
            this.txtCenaAktualniNouzoveMince.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniNouzoveMince.TabIndex = 23;
            this.txtCenaAktualniNouzoveMince.Text = "0,00";
            this.txtCenaAktualniNouzoveMince.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoNouzoveMince
            // 
            this.txtCenaZiskanoNouzoveMince.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoNouzoveMince.Location = new System.Drawing.Point(185, 158);
            this.txtCenaZiskanoNouzoveMince.Name = "txtCenaZiskanoNouzoveMince";
            this.txtCenaZiskanoNouzoveMince.ReadOnly = true;
            this.txtCenaZiskanoNouzoveMince.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoNouzoveMince.TabIndex = 22;
            this.txtCenaZiskanoNouzoveMince.Text = "0,00";
            this.txtCenaZiskanoNouzoveMince.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProdejniCena2
            // 
            this.lblProdejniCena2.AutoSize = true;
            this.lblProdejniCena2.Location = new System.Drawing.Point(822, 13);
            this.lblProdejniCena2.Name = "lblProdejniCena2";
            this.lblProdejniCena2.Size = new System.Drawing.Size(74, 13);
            this.lblProdejniCena2.TabIndex = 58;
            this.lblProdejniCena2.Text = "Prodejní cena";
            // 
            // lblProdejniCena1
            // 
            this.lblProdejniCena1.AutoSize = true;
            this.lblProdejniCena1.Location = new System.Drawing.Point(365, 13);
            this.lblProdejniCena1.Name = "lblProdejniCena1";
            this.lblProdejniCena1.Size = new System.Drawing.Size(74, 13);
            this.lblProdejniCena1.TabIndex = 57;
            this.lblProdejniCena1.Text = "Prodejní cena";
            // 
            // lblAktualniCena2
            // 
            this.lblAktualniCena2.AutoSize = true;
            this.lblAktualniCena2.Location = new System.Drawing.Point(731, 13);
            this.lblAktualniCena2.Name = "lblAktualniCena2";
            this.lblAktualniCena2.Size = new System.Drawing.Size(74, 13);
            this.lblAktualniCena2.TabIndex = 56;
            this.lblAktualniCena2.Text = "Aktuální cena";
            // 
            // lblAktualniCena1
            // 
            this.lblAktualniCena1.AutoSize = true;
            this.lblAktualniCena1.Location = new System.Drawing.Point(276, 13);
            this.lblAktualniCena1.Name = "lblAktualniCena1";
            this.lblAktualniCena1.Size = new System.Drawing.Size(74, 13);
            this.lblAktualniCena1.TabIndex = 55;
            this.lblAktualniCena1.Text = "Aktuální cena";
            // 
            // txtCenaProdejniUceloveZnamky
            // 
            this.txtCenaProdejniUceloveZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniUceloveZnamky.Location = new System.Drawing.Point(364, 132);
            this.txtCenaProdejniUceloveZnamky.Name = "txtCenaProdejniUceloveZnamky";
            this.txtCenaProdejniUceloveZnamky.ReadOnly = true;
            this.txtCenaProdejniUceloveZnamky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniUceloveZnamky.TabIndex = 20;
            this.txtCenaProdejniUceloveZnamky.Text = "0,00";
            this.txtCenaProdejniUceloveZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniUceloveZnamky
            // 
            this.txtCenaAktualniUceloveZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniUceloveZnamky.Location = new System.Drawing.Point(275, 132);
            this.txtCenaAktualniUceloveZnamky.Name = "txtCenaAktualniUceloveZnamky";
            this.txtCenaAktualniUceloveZnamky.ReadOnly = true;
            this.txtCenaAktualniUceloveZnamky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniUceloveZnamky.TabIndex = 19;
            this.txtCenaAktualniUceloveZnamky.Text = "0,00";
            this.txtCenaAktualniUceloveZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoUceloveZnamky
            // 
            this.txtCenaZiskanoUceloveZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoUceloveZnamky.Location = new System.Drawing.Point(185, 132);
            this.txtCenaZiskanoUceloveZnamky.Name = "txtCenaZiskanoUceloveZnamky";
            this.txtCenaZiskanoUceloveZnamky.ReadOnly = true;
            this.txtCenaZiskanoUceloveZnamky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoUceloveZnamky.TabIndex = 18;
            this.txtCenaZiskanoUceloveZnamky.Text = "0,00";
            this.txtCenaZiskanoUceloveZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniZetony
            // 
            this.txtCenaProdejniZetony.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniZetony.Location = new System.Drawing.Point(364, 106);
            this.txtCenaProdejniZetony.Name = "txtCenaProdejniZetony";
            this.txtCenaProdejniZetony.ReadOnly = true;
            this.txtCenaProdejniZetony.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniZetony.TabIndex = 16;
            this.txtCenaProdejniZetony.Text = "0,00";
            this.txtCenaProdejniZetony.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniZetony
            // 
            this.txtCenaAktualniZetony.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniZetony.Location = new System.Drawing.Point(275, 106);
            this.txtCenaAktualniZetony.Name = "txtCenaAktualniZetony";
            this.txtCenaAktualniZetony.ReadOnly = true;
            this.txtCenaAktualniZetony.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniZetony.TabIndex = 15;
            this.txtCenaAktualniZetony.Text = "0,00";
            this.txtCenaAktualniZetony.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoZetony
            // 
            this.txtCenaZiskanoZetony.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoZetony.Location = new System.Drawing.Point(185, 106);
            this.txtCenaZiskanoZetony.Name = "txtCenaZiskanoZetony";
            this.txtCenaZiskanoZetony.ReadOnly = true;
            this.txtCenaZiskanoZetony.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoZetony.TabIndex = 14;
            this.txtCenaZiskanoZetony.Text = "0,00";
            this.txtCenaZiskanoZetony.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniMedaile
            // 
            this.txtCenaProdejniMedaile.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniMedaile.Location = new System.Drawing.Point(364, 80);
            this.txtCenaProdejniMedaile.Name = "txtCenaProdejniMedaile";
            this.txtCenaProdejniMedaile.ReadOnly = true;
            this.txtCenaProdejniMedaile.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniMedaile.TabIndex = 12;
            this.txtCenaProdejniMedaile.Text = "0,00";
            this.txtCenaProdejniMedaile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniMedaile
            // 
            this.txtCenaAktualniMedaile.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniMedaile.Location = new System.Drawing.Point(275, 80);
            this.txtCenaAktualniMedaile.Name = "txtCenaAktualniMedaile";
            this.txtCenaAktualniMedaile.ReadOnly = true;
            this.txtCenaAktualniMedaile.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniMedaile.TabIndex = 11;
            this.txtCenaAktualniMedaile.Text = "0,00";
            this.txtCenaAktualniMedaile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoMedaile
            // 
            this.txtCenaZiskanoMedaile.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoMedaile.Location = new System.Drawing.Point(185, 80);
            this.txtCenaZiskanoMedaile.Name = "txtCenaZiskanoMedaile";
            this.txtCenaZiskanoMedaile.ReadOnly = true;
            this.txtCenaZiskanoMedaile.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoMedaile.TabIndex = 10;
            this.txtCenaZiskanoMedaile.Text = "0,00";
            this.txtCenaZiskanoMedaile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPorizovaciCena2
            // 
            this.lblPorizovaciCena2.AutoSize = true;
            this.lblPorizovaciCena2.Location = new System.Drawing.Point(640, 13);
            this.lblPorizovaciCena2.Name = "lblPorizovaciCena2";
            this.lblPorizovaciCena2.Size = new System.Drawing.Size(86, 13);
            this.lblPorizovaciCena2.TabIndex = 45;
            this.lblPorizovaciCena2.Text = "Pořizovací cena";
            // 
            // lblPorizovaciCena1
            // 
            this.lblPorizovaciCena1.AutoSize = true;
            this.lblPorizovaciCena1.Location = new System.Drawing.Point(186, 13);
            this.lblPorizovaciCena1.Name = "lblPorizovaciCena1";
            this.lblPorizovaciCena1.Size = new System.Drawing.Size(86, 13);
            this.lblPorizovaciCena1.TabIndex = 44;
            this.lblPorizovaciCena1.Text = "Pořizovací cena";
            // 
            // lblPocetKusu2
            // 
            this.lblPocetKusu2.AutoSize = true;
            this.lblPocetKusu2.Location = new System.Drawing.Point(562, 13);
            this.lblPocetKusu2.Name = "lblPocetKusu2";
            this.lblPocetKusu2.Size = new System.Drawing.Size(61, 13);
            this.lblPocetKusu2.TabIndex = 43;
            this.lblPocetKusu2.Text = "Počet kusů";
            // 
            // lblPocetKusu1
            // 
            this.lblPocetKusu1.AutoSize = true;
            this.lblPocetKusu1.Location = new System.Drawing.Point(108, 13);
            this.lblPocetKusu1.Name = "lblPocetKusu1";
            this.lblPocetKusu1.Size = new System.Drawing.Size(61, 13);
            this.lblPocetKusu1.TabIndex = 42;
            this.lblPocetKusu1.Text = "Počet kusů";
            // 
            // txtCenaProdejniPohlednice
            // 
            this.txtCenaProdejniPohlednice.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniPohlednice.Location = new System.Drawing.Point(364, 54);
            this.txtCenaProdejniPohlednice.Name = "txtCenaProdejniPohlednice";
            this.txtCenaProdejniPohlednice.ReadOnly = true;
            this.txtCenaProdejniPohlednice.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniPohlednice.TabIndex = 8;
            this.txtCenaProdejniPohlednice.Text = "0,00";
            this.txtCenaProdejniPohlednice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniPohlednice
            // 
            this.txtCenaAktualniPohlednice.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniPohlednice.Location = new System.Drawing.Point(275, 54);
            this.txtCenaAktualniPohlednice.Name = "txtCenaAktualniPohlednice";
            this.txtCenaAktualniPohlednice.ReadOnly = true;
            this.txtCenaAktualniPohlednice.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniPohlednice.TabIndex = 7;
            this.txtCenaAktualniPohlednice.Text = "0,00";
            this.txtCenaAktualniPohlednice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoPohlednice
            // 
            this.txtCenaZiskanoPohlednice.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoPohlednice.Location = new System.Drawing.Point(185, 54);
            this.txtCenaZiskanoPohlednice.Name = "txtCenaZiskanoPohlednice";
            this.txtCenaZiskanoPohlednice.ReadOnly = true;
            this.txtCenaZiskanoPohlednice.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoPohlednice.TabIndex = 6;
            this.txtCenaZiskanoPohlednice.Text = "0,00";
            this.txtCenaZiskanoPohlednice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniMince
            // 
            this.txtCenaProdejniMince.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniMince.Location = new System.Drawing.Point(364, 29);
            this.txtCenaProdejniMince.Name = "txtCenaProdejniMince";
            this.txtCenaProdejniMince.ReadOnly = true;
            this.txtCenaProdejniMince.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniMince.TabIndex = 4;
            this.txtCenaProdejniMince.Text = "0,00";
            this.txtCenaProdejniMince.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniMince
            // 
            this.txtCenaAktualniMince.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniMince.Location = new System.Drawing.Point(275, 29);
            this.txtCenaAktualniMince.Name = "txtCenaAktualniMince";
            this.txtCenaAktualniMince.ReadOnly = true;
            this.txtCenaAktualniMince.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniMince.TabIndex = 3;
            this.txtCenaAktualniMince.Text = "0,00";
            this.txtCenaAktualniMince.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoMince
            // 
            this.txtCenaZiskanoMince.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoMince.Location = new System.Drawing.Point(185, 29);
            this.txtCenaZiskanoMince.Name = "txtCenaZiskanoMince";
            this.txtCenaZiskanoMince.ReadOnly = true;
            this.txtCenaZiskanoMince.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoMince.TabIndex = 2;
            this.txtCenaZiskanoMince.Text = "0,00";
            this.txtCenaZiskanoMince.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaProdejniBankovky
            // 
            this.txtCenaProdejniBankovky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaProdejniBankovky.Location = new System.Drawing.Point(364, 548);
            this.txtCenaProdejniBankovky.Name = "txtCenaProdejniBankovky";
            this.txtCenaProdejniBankovky.ReadOnly = true;
            this.txtCenaProdejniBankovky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaProdejniBankovky.TabIndex = 84;
            this.txtCenaProdejniBankovky.Text = "0,00";
            this.txtCenaProdejniBankovky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaAktualniBankovky
            // 
            this.txtCenaAktualniBankovky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaAktualniBankovky.Location = new System.Drawing.Point(275, 548);
            this.txtCenaAktualniBankovky.Name = "txtCenaAktualniBankovky";
            this.txtCenaAktualniBankovky.ReadOnly = true;
            this.txtCenaAktualniBankovky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaAktualniBankovky.TabIndex = 83;
            this.txtCenaAktualniBankovky.Text = "0,00";
            this.txtCenaAktualniBankovky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCenaZiskanoBankovky
            // 
            this.txtCenaZiskanoBankovky.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaZiskanoBankovky.Location = new System.Drawing.Point(185, 548);
            this.txtCenaZiskanoBankovky.Name = "txtCenaZiskanoBankovky";
            this.txtCenaZiskanoBankovky.ReadOnly = true;
            this.txtCenaZiskanoBankovky.Size = new System.Drawing.Size(83, 20);
            this.txtCenaZiskanoBankovky.TabIndex = 82;
            this.txtCenaZiskanoBankovky.Text = "0,00";
            this.txtCenaZiskanoBankovky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetLiteratura
            // 
            this.txtPocetLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetLiteratura.Location = new System.Drawing.Point(560, 158);
            this.txtPocetLiteratura.Name = "txtPocetLiteratura";
            this.txtPocetLiteratura.ReadOnly = true;
            this.txtPocetLiteratura.Size = new System.Drawing.Size(74, 20);
            this.txtPocetLiteratura.TabIndex = 105;
            this.txtPocetLiteratura.Text = "0";
            this.txtPocetLiteratura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetMince
            // 
            this.txtPocetMince.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetMince.Location = new System.Drawing.Point(105, 29);
            this.txtPocetMince.Name = "txtPocetMince";
            this.txtPocetMince.ReadOnly = true;
            this.txtPocetMince.Size = new System.Drawing.Size(74, 20);
            this.txtPocetMince.TabIndex = 1;
            this.txtPocetMince.Text = "0";
            this.txtPocetMince.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new System.Drawing.Point(450, 163);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
            this.lblLiteratura.TabIndex = 32;
            this.lblLiteratura.Text = "Literatura";
            // 
            // lblPohlednice
            // 
            this.lblPohlednice.AutoSize = true;
            this.lblPohlednice.Location = new System.Drawing.Point(8, 59);
            this.lblPohlednice.Name = "lblPohlednice";
            this.lblPohlednice.Size = new System.Drawing.Size(60, 13);
            this.lblPohlednice.TabIndex = 18;
            this.lblPohlednice.Text = "Pohlednice";
            // 
            // txtPocetInvesticniPredmety
            // 
            this.txtPocetInvesticniPredmety.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetInvesticniPredmety.Location = new System.Drawing.Point(560, 132);
            this.txtPocetInvesticniPredmety.Name = "txtPocetInvesticniPredmety";
            this.txtPocetInvesticniPredmety.ReadOnly = true;
            this.txtPocetInvesticniPredmety.Size = new System.Drawing.Size(74, 20);
            this.txtPocetInvesticniPredmety.TabIndex = 101;
            this.txtPocetInvesticniPredmety.Text = "0";
            this.txtPocetInvesticniPredmety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetPohlednice
            // 
            this.txtPocetPohlednice.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetPohlednice.Location = new System.Drawing.Point(105, 54);
            this.txtPocetPohlednice.Name = "txtPocetPohlednice";
            this.txtPocetPohlednice.ReadOnly = true;
            this.txtPocetPohlednice.Size = new System.Drawing.Size(74, 20);
            this.txtPocetPohlednice.TabIndex = 5;
            this.txtPocetPohlednice.Text = "0";
            this.txtPocetPohlednice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInvesticniPredmety
            // 
            this.lblInvesticniPredmety.Location = new System.Drawing.Point(450, 129);
            this.lblInvesticniPredmety.Name = "lblInvesticniPredmety";
            this.lblInvesticniPredmety.Size = new System.Drawing.Size(105, 27);
            this.lblInvesticniPredmety.TabIndex = 31;
            this.lblInvesticniPredmety.Text = "Investiční předměty";
            this.lblInvesticniPredmety.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMedaile
            // 
            this.lblMedaile.AutoSize = true;
            this.lblMedaile.Location = new System.Drawing.Point(8, 84);
            this.lblMedaile.Name = "lblMedaile";
            this.lblMedaile.Size = new System.Drawing.Size(44, 13);
            this.lblMedaile.TabIndex = 19;
            this.lblMedaile.Text = "Medaile";
            // 
            // txtPocetOdznaky
            // 
            this.txtPocetOdznaky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetOdznaky.Location = new System.Drawing.Point(560, 106);
            this.txtPocetOdznaky.Name = "txtPocetOdznaky";
            this.txtPocetOdznaky.ReadOnly = true;
            this.txtPocetOdznaky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetOdznaky.TabIndex = 97;
            this.txtPocetOdznaky.Text = "0";
            this.txtPocetOdznaky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetMedaile
            // 
            this.txtPocetMedaile.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetMedaile.Location = new System.Drawing.Point(105, 80);
            this.txtPocetMedaile.Name = "txtPocetMedaile";
            this.txtPocetMedaile.ReadOnly = true;
            this.txtPocetMedaile.Size = new System.Drawing.Size(74, 20);
            this.txtPocetMedaile.TabIndex = 9;
            this.txtPocetMedaile.Text = "0";
            this.txtPocetMedaile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // badgesLabel
            // 
            this.badgesLabel.AutoSize = true;
            this.badgesLabel.Location = new System.Drawing.Point(450, 111);
            this.badgesLabel.Name = "lblOdznaky";
            this.badgesLabel.Size = new System.Drawing.Size(49, 13);
            this.badgesLabel.TabIndex = 30;
            this.badgesLabel.Text = "Odznaky";
            // 
            // lblZetony
            // 
            this.lblZetony.AutoSize = true;
            this.lblZetony.Location = new System.Drawing.Point(8, 111);
            this.lblZetony.Name = "lblZetony";
            this.lblZetony.Size = new System.Drawing.Size(40, 13);
            this.lblZetony.TabIndex = 20;
            this.lblZetony.Text = "Žetony";
            // 
            // txtPocetPostovniZnamky
            // 
            this.txtPocetPostovniZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetPostovniZnamky.Location = new System.Drawing.Point(560, 80);
            this.txtPocetPostovniZnamky.Name = "txtPocetPostovniZnamky";
            this.txtPocetPostovniZnamky.ReadOnly = true;
            this.txtPocetPostovniZnamky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetPostovniZnamky.TabIndex = 93;
            this.txtPocetPostovniZnamky.Text = "0";
            this.txtPocetPostovniZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetZetony
            // 
            this.txtPocetZetony.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetZetony.Location = new System.Drawing.Point(105, 106);
            this.txtPocetZetony.Name = "txtPocetZetony";
            this.txtPocetZetony.ReadOnly = true;
            this.txtPocetZetony.Size = new System.Drawing.Size(74, 20);
            this.txtPocetZetony.TabIndex = 13;
            this.txtPocetZetony.Text = "0";
            this.txtPocetZetony.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPostovniZnamky
            // 
            this.lblPostovniZnamky.AutoSize = true;
            this.lblPostovniZnamky.Location = new System.Drawing.Point(450, 84);
            this.lblPostovniZnamky.Name = "lblPostovniZnamky";
            this.lblPostovniZnamky.Size = new System.Drawing.Size(89, 13);
            this.lblPostovniZnamky.TabIndex = 29;
            this.lblPostovniZnamky.Text = "Poštovní známky";
            // 
            // lblUceloveZnamky
            // 
            this.lblUceloveZnamky.Location = new System.Drawing.Point(8, 129);
            this.lblUceloveZnamky.Name = "lblUceloveZnamky";
            this.lblUceloveZnamky.Size = new System.Drawing.Size(93, 26);
            this.lblUceloveZnamky.TabIndex = 21;
            this.lblUceloveZnamky.Text = "Účelové známky";
            this.lblUceloveZnamky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPocetSvatostky
            // 
            this.txtPocetSvatostky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetSvatostky.Location = new System.Drawing.Point(560, 54);
            this.txtPocetSvatostky.Name = "txtPocetSvatostky";
            this.txtPocetSvatostky.ReadOnly = true;
            this.txtPocetSvatostky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetSvatostky.TabIndex = 89;
            this.txtPocetSvatostky.Text = "0";
            this.txtPocetSvatostky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetUceloveZnamky
            // 
            this.txtPocetUceloveZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetUceloveZnamky.Location = new System.Drawing.Point(105, 132);
            this.txtPocetUceloveZnamky.Name = "txtPocetUceloveZnamky";
            this.txtPocetUceloveZnamky.ReadOnly = true;
            this.txtPocetUceloveZnamky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetUceloveZnamky.TabIndex = 17;
            this.txtPocetUceloveZnamky.Text = "0";
            this.txtPocetUceloveZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSvatostky
            // 
            this.lblSvatostky.AutoSize = true;
            this.lblSvatostky.Location = new System.Drawing.Point(450, 59);
            this.lblSvatostky.Name = "lblSvatostky";
            this.lblSvatostky.Size = new System.Drawing.Size(54, 13);
            this.lblSvatostky.TabIndex = 28;
            this.lblSvatostky.Text = "Svátostky";
            // 
            // lblNouzoveMince
            // 
            this.lblNouzoveMince.Location = new System.Drawing.Point(8, 154);
            this.lblNouzoveMince.Name = "lblNouzoveMince";
            this.lblNouzoveMince.Size = new System.Drawing.Size(94, 26);
            this.lblNouzoveMince.TabIndex = 22;
            this.lblNouzoveMince.Text = "Nouzové mince";
            this.lblNouzoveMince.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPocetZnamkyTaboru
            // 
            this.txtPocetZnamkyTaboru.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetZnamkyTaboru.Location = new System.Drawing.Point(560, 29);
            this.txtPocetZnamkyTaboru.Name = "txtPocetZnamkyTaboru";
            this.txtPocetZnamkyTaboru.ReadOnly = true;
            this.txtPocetZnamkyTaboru.Size = new System.Drawing.Size(74, 20);
            this.txtPocetZnamkyTaboru.TabIndex = 85;
            this.txtPocetZnamkyTaboru.Text = "0";
            this.txtPocetZnamkyTaboru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetNouzoveMince
            // 
            this.txtPocetNouzoveMince.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetNouzoveMince.Location = new System.Drawing.Point(105, 158);
            this.txtPocetNouzoveMince.Name = "txtPocetNouzoveMince";
            this.txtPocetNouzoveMince.ReadOnly = true;
            this.txtPocetNouzoveMince.Size = new System.Drawing.Size(74, 20);
            this.txtPocetNouzoveMince.TabIndex = 21;
            this.txtPocetNouzoveMince.Text = "0";
            this.txtPocetNouzoveMince.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZnamkyTaboru
            // 
            this.lblZnamkyTaboru.Location = new System.Drawing.Point(450, 26);
            this.lblZnamkyTaboru.Name = "lblZnamkyTaboru";
            this.lblZnamkyTaboru.Size = new System.Drawing.Size(106, 27);
            this.lblZnamkyTaboru.TabIndex = 27;
            this.lblZnamkyTaboru.Text = "Známky táborů";
            this.lblZnamkyTaboru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dogTagsLabel
            // 
            this.dogTagsLabel.AutoSize = true;
            this.dogTagsLabel.Location = new System.Drawing.Point(8, 189);
            this.dogTagsLabel.Name = "lblPsiZnamky";
            this.dogTagsLabel.Size = new System.Drawing.Size(62, 13);
            this.dogTagsLabel.TabIndex = 23;
            this.dogTagsLabel.Text = "Psí známky";
            // 
            // txtPocetBankovky
            // 
            this.txtPocetBankovky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetBankovky.Location = new System.Drawing.Point(105, 548);
            this.txtPocetBankovky.Name = "txtPocetBankovky";
            this.txtPocetBankovky.ReadOnly = true;
            this.txtPocetBankovky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetBankovky.TabIndex = 81;
            this.txtPocetBankovky.Text = "0";
            this.txtPocetBankovky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetPsiZnamky
            // 
            this.txtPocetPsiZnamky.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetPsiZnamky.Location = new System.Drawing.Point(105, 184);
            this.txtPocetPsiZnamky.Name = "txtPocetPsiZnamky";
            this.txtPocetPsiZnamky.ReadOnly = true;
            this.txtPocetPsiZnamky.Size = new System.Drawing.Size(74, 20);
            this.txtPocetPsiZnamky.TabIndex = 25;
            this.txtPocetPsiZnamky.Text = "0";
            this.txtPocetPsiZnamky.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBankovky
            // 
            this.lblBankovky.AutoSize = true;
            this.lblBankovky.Location = new System.Drawing.Point(8, 551);
            this.lblBankovky.Name = "lblBankovky";
            this.lblBankovky.Size = new System.Drawing.Size(55, 13);
            this.lblBankovky.TabIndex = 26;
            this.lblBankovky.Text = "Bankovky";
            // 
            // lblPlakety
            // 
            this.lblPlakety.AutoSize = true;
            this.lblPlakety.Location = new System.Drawing.Point(8, 214);
            this.lblPlakety.Name = "lblPlakety";
            this.lblPlakety.Size = new System.Drawing.Size(42, 13);
            this.lblPlakety.TabIndex = 24;
            this.lblPlakety.Text = "Plakety";
            // 
            // txtPocetVyznamenani
            // 
            this.txtPocetVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetVyznamenani.Location = new System.Drawing.Point(105, 522);
            this.txtPocetVyznamenani.Name = "txtPocetVyznamenani";
            this.txtPocetVyznamenani.ReadOnly = true;
            this.txtPocetVyznamenani.Size = new System.Drawing.Size(74, 20);
            this.txtPocetVyznamenani.TabIndex = 77;
            this.txtPocetVyznamenani.Text = "0";
            this.txtPocetVyznamenani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetPlakety
            // 
            this.txtPocetPlakety.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetPlakety.Location = new System.Drawing.Point(105, 210);
            this.txtPocetPlakety.Name = "txtPocetPlakety";
            this.txtPocetPlakety.ReadOnly = true;
            this.txtPocetPlakety.Size = new System.Drawing.Size(74, 20);
            this.txtPocetPlakety.TabIndex = 29;
            this.txtPocetPlakety.Text = "0";
            this.txtPocetPlakety.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVyznamenani
            // 
            this.lblVyznamenani.Location = new System.Drawing.Point(8, 519);
            this.lblVyznamenani.Name = "lblVyznamenani";
            this.lblVyznamenani.Size = new System.Drawing.Size(90, 26);
            this.lblVyznamenani.TabIndex = 25;
            this.lblVyznamenani.Text = "Vyznamenání";
            this.lblVyznamenani.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(823, 613);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 14;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // chkUzavrene
            // 
            this.chkUzavrene.AutoSize = true;
            this.chkUzavrene.Location = new System.Drawing.Point(568, 7);
            this.chkUzavrene.Name = "chkUzavrene";
            this.chkUzavrene.Size = new System.Drawing.Size(71, 17);
            this.chkUzavrene.TabIndex = 5;
            this.chkUzavrene.Text = "uzavřené";
            this.chkUzavrene.UseVisualStyleBackColor = true;
            this.chkUzavrene.CheckedChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // CollectionSummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.activeCheck);
            this.Controls.Add(this.lblZobrazit);
            this.Controls.Add(this.txtProdejniMinusPorizovaci);
            this.Controls.Add(this.lblProdejniMinusPorizovaci);
            this.Controls.Add(this.rbVybranySeznam);
            this.Controls.Add(this.allRadio);
            this.Controls.Add(this.chkMimoSbirku);
            this.Controls.Add(this.chkListyVse);
            this.Controls.Add(this.txtCenaProdejniCelkem);
            this.Controls.Add(this.lblProdejniCenaCelkem);
            this.Controls.Add(this.txtCenaAktualniCelkem);
            this.Controls.Add(this.lblAktualniCenaCelkem);
            this.Controls.Add(this.txtCenaZiskanoCelkem);
            this.Controls.Add(this.lblPorizovaciCenaCelkem);
            this.Controls.Add(this.txtPocetCelkem);
            this.Controls.Add(this.lblPocetKusuCelkem);
            this.Controls.Add(this.chkSmazane);
            this.Controls.Add(this.gbPocetPolozekVeSbirce);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.chkUzavrene);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Statistika";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statistika";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.gbPocetPolozekVeSbirce.ResumeLayout(false);
            this.gbPocetPolozekVeSbirce.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

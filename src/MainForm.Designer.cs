namespace Zenrilin {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Základní okno prohlížeče.
    /// </summary>
    public partial class MainForm : CollectionForm
    {
        /// <summary>
        /// Builds every control; layout is suspended until all children are added and positioned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.timerFiltr = new System.Windows.Forms.Timer(this.components);
            this.timerVyraditZeSeznamuSize = new System.Windows.Forms.Timer(this.components);
            this.butNastaveni = new System.Windows.Forms.Button();
            this.chkAutomatickyZalohovat = new System.Windows.Forms.CheckBox();
            this.butZalohovat = new System.Windows.Forms.Button();
            this.htmlButton = new System.Windows.Forms.Button();
            this.butTisk = new System.Windows.Forms.Button();
            this.butImport = new System.Windows.Forms.Button();
            this.butExport = new System.Windows.Forms.Button();
            this.butAktualizovat = new System.Windows.Forms.Button();
            this.butStatistika = new System.Windows.Forms.Button();
            this.listGroup = new System.Windows.Forms.GroupBox();
            this.chkRychleVkladani = new System.Windows.Forms.CheckBox();
            this.listSeznam = new System.Windows.Forms.ListBox();
            this.butNovinky = new System.Windows.Forms.Button();
            this.butStorno = new System.Windows.Forms.Button();
            this.gbPocetPolozekSeznamu = new System.Windows.Forms.GroupBox();
            this.lblPocetPolozekSeznamu = new System.Windows.Forms.Label();
            this.butJakZacit = new System.Windows.Forms.Button();
            this.butLicence = new System.Windows.Forms.Button();
            this.chkFiltr = new System.Windows.Forms.CheckBox();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.txtKatalogCislo = new System.Windows.Forms.TextBox();
            this.txtNominal = new System.Windows.Forms.TextBox();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.txtRocnik = new System.Windows.Forms.TextBox();
            this.lblNominal = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.txtPoznamka = new System.Windows.Forms.TextBox();
            this.yearLabel = new System.Windows.Forms.Label();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.lblKatalogCislo = new System.Windows.Forms.Label();
            this.gbNastaveni = new System.Windows.Forms.GroupBox();
            this.lblBarvaEditu = new System.Windows.Forms.Label();
            this.comboBarvaEditu = new System.Windows.Forms.ComboBox();
            this.lblBarvaButtonu = new System.Windows.Forms.Label();
            this.comboBarvaButtonu = new System.Windows.Forms.ComboBox();
            this.lblBarvaDialogu = new System.Windows.Forms.Label();
            this.comboBarvaDialogu = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.comboLanguage = new System.Windows.Forms.ComboBox();
            this.gbFiltr = new System.Windows.Forms.GroupBox();
            this.gbVyraditZeSeznamu = new System.Windows.Forms.GroupBox();
            this.butZavritVyrazeni = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkMince = new System.Windows.Forms.CheckBox();
            this.chkMinceSeznam = new System.Windows.Forms.CheckBox();
            this.chkMedaile = new System.Windows.Forms.CheckBox();
            this.chkPlakety = new System.Windows.Forms.CheckBox();
            this.chkZetony = new System.Windows.Forms.CheckBox();
            this.chkBankovky = new System.Windows.Forms.CheckBox();
            this.badgesCheck = new System.Windows.Forms.CheckBox();
            this.chkVyznamenani = new System.Windows.Forms.CheckBox();
            this.chkPostovniZnamky = new System.Windows.Forms.CheckBox();
            this.chkPohlednice = new System.Windows.Forms.CheckBox();
            this.chkLiteraturu = new System.Windows.Forms.CheckBox();
            this.chkZnamkyTaboru = new System.Windows.Forms.CheckBox();
            this.chkSvatostky = new System.Windows.Forms.CheckBox();
            this.dogBadgesBox = new System.Windows.Forms.CheckBox();
            this.chkNouzoveMince = new System.Windows.Forms.CheckBox();
            this.chkUceloveZnamky = new System.Windows.Forms.CheckBox();
            this.chkInvesticniPredmety = new System.Windows.Forms.CheckBox();
            this.chkModely = new System.Windows.Forms.CheckBox();
            this.chkVlacky = new System.Windows.Forms.CheckBox();
            this.chkFotografie = new System.Windows.Forms.CheckBox();
            this.chkHodinky = new System.Windows.Forms.CheckBox();
            this.chkHudebniNosice = new System.Windows.Forms.CheckBox();
            this.chkMineraly = new System.Windows.Forms.CheckBox();
            this.chkObrazy = new System.Windows.Forms.CheckBox();
            this.chkPivniKuriozity = new System.Windows.Forms.CheckBox();
            this.chkZkameneliny = new System.Windows.Forms.CheckBox();
            this.chkUniformy = new System.Windows.Forms.CheckBox();
            this.chkTechnika = new System.Windows.Forms.CheckBox();
            this.chkStrelneZbrane = new System.Windows.Forms.CheckBox();
            this.chkSochyASosky = new System.Windows.Forms.CheckBox();
            this.chkSecneZbrane = new System.Windows.Forms.CheckBox();
            this.headwearBox = new System.Windows.Forms.CheckBox();
            this.chkRozlisovaciZnaky = new System.Windows.Forms.CheckBox();
            this.chkMusle = new System.Windows.Forms.CheckBox();
            this.chkLastury = new System.Windows.Forms.CheckBox();
            this.chkMeteority = new System.Windows.Forms.CheckBox();
            this.chkLosy = new System.Windows.Forms.CheckBox();
            this.chkSportovniKarticky = new System.Windows.Forms.CheckBox();
            this.chkMechanickeBudiky = new System.Windows.Forms.CheckBox();
            this.chkUniverzalniKarty = new System.Windows.Forms.CheckBox();
            this.chkRecepty = new System.Windows.Forms.CheckBox();
            this.clientsBox = new System.Windows.Forms.CheckBox();
            this.chkTuristickeStitky = new System.Windows.Forms.CheckBox();
            this.butZrusitZatrzeni = new System.Windows.Forms.Button();
            this.selectAllButton = new System.Windows.Forms.Button();
            this.butDefault = new System.Windows.Forms.Button();
            this.gbVyber = new System.Windows.Forms.GroupBox();
            this.activeCheck = new System.Windows.Forms.CheckBox();
            this.lblZobrazit = new System.Windows.Forms.Label();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.butSmazatFiltr = new System.Windows.Forms.Button();
            this.butRozsirenyFiltr = new System.Windows.Forms.Button();
            this.chkSmazane = new System.Windows.Forms.CheckBox();
            this.chkUzavrene = new System.Windows.Forms.CheckBox();
            this.lblKapitola = new System.Windows.Forms.Label();
            this.comboKapitola = new System.Windows.Forms.ComboBox();
            this.lblSoubor = new System.Windows.Forms.Label();
            this.comboSoubor = new System.Windows.Forms.ComboBox();
            this.lblKatalog = new System.Windows.Forms.Label();
            this.butFiltr = new System.Windows.Forms.Button();
            this.comboKatalog = new System.Windows.Forms.ComboBox();
            this.gbFullTextObsahuje = new System.Windows.Forms.GroupBox();
            this.rbObsahujeNektere = new System.Windows.Forms.RadioButton();
            this.rbObsahujeVsechny = new System.Windows.Forms.RadioButton();
            this.txtFullTextObsahuje3 = new System.Windows.Forms.TextBox();
            this.txtFullTextObsahuje2 = new System.Windows.Forms.TextBox();
            this.containsLabel = new System.Windows.Forms.Label();
            this.txtFullTextObsahuje = new System.Windows.Forms.TextBox();
            this.gbFullTextNeobsahuje = new System.Windows.Forms.GroupBox();
            this.txtFullTextNeobsahuje3 = new System.Windows.Forms.TextBox();
            this.txtFullTextNeobsahuje2 = new System.Windows.Forms.TextBox();
            this.txtFullTextNeobsahuje = new System.Windows.Forms.TextBox();
            this.excludesAllRadio = new System.Windows.Forms.RadioButton();
            this.notContainsLabel = new System.Windows.Forms.Label();
            this.rbNeobsahujeNektere = new System.Windows.Forms.RadioButton();
            this.immediateCheck = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbLicZenrilin = new System.Windows.Forms.GroupBox();
            this.licenseLogoPicture = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbRubZenrilin = new System.Windows.Forms.GroupBox();
            this.placeholderImage2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.butManual = new System.Windows.Forms.Button();
            this.listGroup.SuspendLayout();
            this.gbPocetPolozekSeznamu.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.gbNastaveni.SuspendLayout();
            this.gbFiltr.SuspendLayout();
            this.gbVyraditZeSeznamu.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbVyber.SuspendLayout();
            this.gbFullTextObsahuje.SuspendLayout();
            this.gbFullTextNeobsahuje.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbLicZenrilin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenseLogoPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbRubZenrilin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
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
            // timerFiltr
            // 
            this.timerFiltr.Enabled = true;
            this.timerFiltr.Tick += new System.EventHandler(this.UpdateColorIndicators);
            // 
            // timerVyraditZeSeznamuSize
            // 
            this.timerVyraditZeSeznamuSize.Interval = 650;
            this.timerVyraditZeSeznamuSize.Tick += new System.EventHandler(this.OnResizeTimerTick);
            // 
            // butNastaveni
            // 
            this.butNastaveni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butNastaveni.BackColor = System.Drawing.Color.Aquamarine;
            this.butNastaveni.Location = new System.Drawing.Point(575, 595);
            this.butNastaveni.Name = "butNastaveni";
            this.butNastaveni.Size = new System.Drawing.Size(68, 23);
            this.butNastaveni.TabIndex = 107;
            this.butNastaveni.Text = "&Nastavení";
            this.butNastaveni.UseVisualStyleBackColor = false;
            this.butNastaveni.Click += new System.EventHandler(this.OnSettingsButtonClick);
            // 
            // chkAutomatickyZalohovat
            // 
            this.chkAutomatickyZalohovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAutomatickyZalohovat.AutoSize = true;
            this.chkAutomatickyZalohovat.Location = new System.Drawing.Point(671, 601);
            this.chkAutomatickyZalohovat.Name = "chkAutomatickyZalohovat";
            this.chkAutomatickyZalohovat.Size = new System.Drawing.Size(133, 17);
            this.chkAutomatickyZalohovat.TabIndex = 108;
            this.chkAutomatickyZalohovat.Text = "Automaticky zálohovat";
            this.chkAutomatickyZalohovat.UseVisualStyleBackColor = true;
            // 
            // butZalohovat
            // 
            this.butZalohovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butZalohovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butZalohovat.Location = new System.Drawing.Point(779, 572);
            this.butZalohovat.Name = "butZalohovat";
            this.butZalohovat.Size = new System.Drawing.Size(68, 23);
            this.butZalohovat.TabIndex = 104;
            this.butZalohovat.Text = "&Zálohovat";
            this.butZalohovat.UseVisualStyleBackColor = false;
            this.butZalohovat.Click += new System.EventHandler(this.OnBackupClicked);
            // 
            // htmlButton
            // 
            this.htmlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.htmlButton.BackColor = System.Drawing.Color.Aquamarine;
            this.htmlButton.Location = new System.Drawing.Point(847, 572);
            this.htmlButton.Name = "butHtml";
            this.htmlButton.Size = new System.Drawing.Size(68, 23);
            this.htmlButton.TabIndex = 105;
            this.htmlButton.Text = "&HTML";
            this.htmlButton.UseVisualStyleBackColor = false;
            this.htmlButton.Click += new System.EventHandler(this.OnPrintSelectedClicked);
            // 
            // butTisk
            // 
            this.butTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butTisk.BackColor = System.Drawing.Color.Aquamarine;
            this.butTisk.Location = new System.Drawing.Point(575, 572);
            this.butTisk.Name = "butTisk";
            this.butTisk.Size = new System.Drawing.Size(68, 23);
            this.butTisk.TabIndex = 101;
            this.butTisk.Text = "&Tisk";
            this.butTisk.UseVisualStyleBackColor = false;
            this.butTisk.Click += new System.EventHandler(this.OnExportSelectedClicked);
            // 
            // butImport
            // 
            this.butImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butImport.BackColor = System.Drawing.Color.Aquamarine;
            this.butImport.Location = new System.Drawing.Point(711, 572);
            this.butImport.Name = "butImport";
            this.butImport.Size = new System.Drawing.Size(68, 23);
            this.butImport.TabIndex = 103;
            this.butImport.Text = "&Import";
            this.butImport.UseVisualStyleBackColor = false;
            this.butImport.Click += new System.EventHandler(this.OnImportClicked);
            // 
            // butExport
            // 
            this.butExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butExport.BackColor = System.Drawing.Color.Aquamarine;
            this.butExport.Location = new System.Drawing.Point(643, 572);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(68, 23);
            this.butExport.TabIndex = 102;
            this.butExport.Text = "&Export";
            this.butExport.UseVisualStyleBackColor = false;
            this.butExport.Click += new System.EventHandler(this.OnStatisticsClicked);
            // 
            // butAktualizovat
            // 
            this.butAktualizovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butAktualizovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butAktualizovat.Location = new System.Drawing.Point(487, 595);
            this.butAktualizovat.Name = "butAktualizovat";
            this.butAktualizovat.Size = new System.Drawing.Size(85, 23);
            this.butAktualizovat.TabIndex = 106;
            this.butAktualizovat.Text = "&Aktualizovat";
            this.butAktualizovat.UseVisualStyleBackColor = false;
            this.butAktualizovat.Click += new System.EventHandler(this.OnUpdateClicked);
            // 
            // butStatistika
            // 
            this.butStatistika.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butStatistika.BackColor = System.Drawing.Color.Aquamarine;
            this.butStatistika.Location = new System.Drawing.Point(643, 618);
            this.butStatistika.Name = "butStatistika";
            this.butStatistika.Size = new System.Drawing.Size(68, 23);
            this.butStatistika.TabIndex = 112;
            this.butStatistika.Text = "&Statistika";
            this.butStatistika.UseVisualStyleBackColor = false;
            this.butStatistika.Click += new System.EventHandler(this.OnOpenSearchClicked);
            // 
            // listGroup
            // 
            this.listGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listGroup.Controls.Add(this.chkRychleVkladani);
            this.listGroup.Controls.Add(this.listSeznam);
            this.listGroup.Location = new System.Drawing.Point(6, 174);
            this.listGroup.Name = "gbSeznam";
            this.listGroup.Size = new System.Drawing.Size(451, 466);
            this.listGroup.TabIndex = 5;
            this.listGroup.TabStop = false;
            this.listGroup.Text = "Seznam položek";
            // 
            // chkRychleVkladani
            // 
            this.chkRychleVkladani.AutoSize = true;
            this.chkRychleVkladani.Location = new System.Drawing.Point(309, -2);
            this.chkRychleVkladani.Name = "chkRychleVkladani";
            this.chkRychleVkladani.Size = new System.Drawing.Size(104, 17);
            this.chkRychleVkladani.TabIndex = 5;
            this.chkRychleVkladani.Text = "Rychlé vkládání";
            this.chkRychleVkladani.UseVisualStyleBackColor = true;
            this.chkRychleVkladani.CheckedChanged += new System.EventHandler(this.OnHtmlClicked);
            // 
            // listSeznam
            // 
            this.listSeznam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listSeznam.BackColor = System.Drawing.Color.LightCyan;
            this.listSeznam.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listSeznam.FormattingEnabled = true;
            this.listSeznam.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listSeznam.ItemHeight = 20;
            this.listSeznam.Location = new System.Drawing.Point(7, 14);
            this.listSeznam.Name = "listSeznam";
            this.listSeznam.Size = new System.Drawing.Size(437, 444);
            this.listSeznam.Sorted = true;
            this.listSeznam.TabIndex = 1;
            this.listSeznam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EntryListMouseClick);
            this.listSeznam.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            this.listSeznam.SelectedValueChanged += new System.EventHandler(this.OnListSelectionChanged);
            this.listSeznam.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.EntryListMouseUp);
            // 
            // butNovinky
            // 
            this.butNovinky.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butNovinky.BackColor = System.Drawing.Color.Aquamarine;
            this.butNovinky.Location = new System.Drawing.Point(779, 618);
            this.butNovinky.Name = "butNovinky";
            this.butNovinky.Size = new System.Drawing.Size(68, 23);
            this.butNovinky.TabIndex = 114;
            this.butNovinky.Text = "&Info";
            this.butNovinky.UseVisualStyleBackColor = false;
            this.butNovinky.Click += new System.EventHandler(this.OnOpenSettingsClicked);
            // 
            // butStorno
            // 
            this.butStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butStorno.BackColor = System.Drawing.Color.Aquamarine;
            this.butStorno.Location = new System.Drawing.Point(847, 618);
            this.butStorno.Name = "butStorno";
            this.butStorno.Size = new System.Drawing.Size(68, 23);
            this.butStorno.TabIndex = 115;
            this.butStorno.Text = "Zavřít";
            this.butStorno.UseVisualStyleBackColor = false;
            this.butStorno.Click += new System.EventHandler(this.OnCancelClicked);
            // 
            // gbPocetPolozekSeznamu
            // 
            this.gbPocetPolozekSeznamu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbPocetPolozekSeznamu.Controls.Add(this.lblPocetPolozekSeznamu);
            this.gbPocetPolozekSeznamu.Location = new System.Drawing.Point(464, 564);
            this.gbPocetPolozekSeznamu.Name = "gbPocetPolozekSeznamu";
            this.gbPocetPolozekSeznamu.Size = new System.Drawing.Size(108, 29);
            this.gbPocetPolozekSeznamu.TabIndex = 10;
            this.gbPocetPolozekSeznamu.TabStop = false;
            this.gbPocetPolozekSeznamu.Text = "Počet položek";
            // 
            // lblPocetPolozekSeznamu
            // 
            this.lblPocetPolozekSeznamu.AutoSize = true;
            this.lblPocetPolozekSeznamu.Location = new System.Drawing.Point(6, 12);
            this.lblPocetPolozekSeznamu.Name = "lblPocetPolozekSeznamu";
            this.lblPocetPolozekSeznamu.Size = new System.Drawing.Size(13, 13);
            this.lblPocetPolozekSeznamu.TabIndex = 43;
            this.lblPocetPolozekSeznamu.Text = "0";
            // 
            // butJakZacit
            // 
            this.butJakZacit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butJakZacit.BackColor = System.Drawing.Color.Aquamarine;
            this.butJakZacit.Location = new System.Drawing.Point(487, 618);
            this.butJakZacit.Name = "butJakZacit";
            this.butJakZacit.Size = new System.Drawing.Size(85, 23);
            this.butJakZacit.TabIndex = 110;
            this.butJakZacit.Text = "&Jak začít";
            this.butJakZacit.UseVisualStyleBackColor = false;
            this.butJakZacit.Click += new System.EventHandler(this.CheckFileSelected);
            // 
            // butLicence
            // 
            this.butLicence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butLicence.BackColor = System.Drawing.Color.Aquamarine;
            this.butLicence.Location = new System.Drawing.Point(711, 618);
            this.butLicence.Name = "butLicence";
            this.butLicence.Size = new System.Drawing.Size(68, 23);
            this.butLicence.TabIndex = 113;
            this.butLicence.Text = "&Licence";
            this.butLicence.UseVisualStyleBackColor = false;
            this.butLicence.Click += new System.EventHandler(this.OnRestartClicked);
            // 
            // chkFiltr
            // 
            this.chkFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkFiltr.AutoSize = true;
            this.chkFiltr.Location = new System.Drawing.Point(810, 601);
            this.chkFiltr.Name = "chkFiltr";
            this.chkFiltr.Size = new System.Drawing.Size(68, 17);
            this.chkFiltr.TabIndex = 109;
            this.chkFiltr.Text = "Uložit filtr";
            this.chkFiltr.UseVisualStyleBackColor = true;
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDetail.Controls.Add(this.txtKatalogCislo);
            this.gbDetail.Controls.Add(this.txtNominal);
            this.gbDetail.Controls.Add(this.txtEvidCislo);
            this.gbDetail.Controls.Add(this.txtRocnik);
            this.gbDetail.Controls.Add(this.lblNominal);
            this.gbDetail.Controls.Add(this.noteLabel);
            this.gbDetail.Controls.Add(this.txtPoznamka);
            this.gbDetail.Controls.Add(this.yearLabel);
            this.gbDetail.Controls.Add(this.lblEvidCislo);
            this.gbDetail.Controls.Add(this.lblKatalogCislo);
            this.gbDetail.Location = new System.Drawing.Point(464, 395);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(450, 101);
            this.gbDetail.TabIndex = 8;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "Detail";
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtKatalogCislo.Location = new System.Drawing.Point(303, 13);
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.ReadOnly = true;
            this.txtKatalogCislo.Size = new System.Drawing.Size(140, 20);
            this.txtKatalogCislo.TabIndex = 2;
            // 
            // txtNominal
            // 
            this.txtNominal.BackColor = System.Drawing.Color.LightCyan;
            this.txtNominal.Location = new System.Drawing.Point(71, 13);
            this.txtNominal.Name = "txtNominal";
            this.txtNominal.ReadOnly = true;
            this.txtNominal.Size = new System.Drawing.Size(129, 20);
            this.txtNominal.TabIndex = 1;
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(303, 37);
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.ReadOnly = true;
            this.txtEvidCislo.Size = new System.Drawing.Size(140, 20);
            this.txtEvidCislo.TabIndex = 4;
            // 
            // txtRocnik
            // 
            this.txtRocnik.BackColor = System.Drawing.Color.LightCyan;
            this.txtRocnik.Location = new System.Drawing.Point(71, 37);
            this.txtRocnik.Name = "txtRocnik";
            this.txtRocnik.ReadOnly = true;
            this.txtRocnik.Size = new System.Drawing.Size(129, 20);
            this.txtRocnik.TabIndex = 3;
            // 
            // lblNominal
            // 
            this.lblNominal.AutoSize = true;
            this.lblNominal.Location = new System.Drawing.Point(4, 16);
            this.lblNominal.Name = "lblNominal";
            this.lblNominal.Size = new System.Drawing.Size(45, 13);
            this.lblNominal.TabIndex = 16;
            this.lblNominal.Text = "Nominál";
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(4, 64);
            this.noteLabel.Name = "lblPoznamka";
            this.noteLabel.Size = new System.Drawing.Size(57, 13);
            this.noteLabel.TabIndex = 18;
            this.noteLabel.Text = "Poznámka";
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamka.Location = new System.Drawing.Point(72, 61);
            this.txtPoznamka.MaxLength = 2000;
            this.txtPoznamka.Multiline = true;
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.ReadOnly = true;
            this.txtPoznamka.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamka.Size = new System.Drawing.Size(371, 34);
            this.txtPoznamka.TabIndex = 5;
            // 
            // yearLabel
            // 
            this.yearLabel.AutoSize = true;
            this.yearLabel.Location = new System.Drawing.Point(4, 40);
            this.yearLabel.Name = "lblRocnik";
            this.yearLabel.Size = new System.Drawing.Size(43, 13);
            this.yearLabel.TabIndex = 11;
            this.yearLabel.Text = "Ročník";
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new System.Drawing.Point(201, 40);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(82, 13);
            this.lblEvidCislo.TabIndex = 20;
            this.lblEvidCislo.Text = "Evidenční číslo";
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.AutoSize = true;
            this.lblKatalogCislo.Location = new System.Drawing.Point(201, 17);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new System.Drawing.Size(87, 13);
            this.lblKatalogCislo.TabIndex = 22;
            this.lblKatalogCislo.Text = "Katalogové číslo";
            // 
            // gbNastaveni
            // 
            this.gbNastaveni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbNastaveni.Controls.Add(this.lblBarvaEditu);
            this.gbNastaveni.Controls.Add(this.comboBarvaEditu);
            this.gbNastaveni.Controls.Add(this.lblBarvaButtonu);
            this.gbNastaveni.Controls.Add(this.comboBarvaButtonu);
            this.gbNastaveni.Controls.Add(this.lblBarvaDialogu);
            this.gbNastaveni.Controls.Add(this.comboBarvaDialogu);
            this.gbNastaveni.Controls.Add(this.lblLanguage);
            this.gbNastaveni.Controls.Add(this.comboLanguage);
            this.gbNastaveni.Location = new System.Drawing.Point(464, 498);
            this.gbNastaveni.Name = "gbNastaveni";
            this.gbNastaveni.Size = new System.Drawing.Size(450, 66);
            this.gbNastaveni.TabIndex = 9;
            this.gbNastaveni.TabStop = false;
            this.gbNastaveni.Text = "Jazyk a barvení";
            // 
            // lblBarvaEditu
            // 
            this.lblBarvaEditu.AutoSize = true;
            this.lblBarvaEditu.Location = new System.Drawing.Point(228, 41);
            this.lblBarvaEditu.Name = "lblBarvaEditu";
            this.lblBarvaEditu.Size = new System.Drawing.Size(65, 13);
            this.lblBarvaEditu.TabIndex = 33;
            this.lblBarvaEditu.Text = "Barva prvků";
            // 
            // comboBarvaEditu
            // 
            this.comboBarvaEditu.BackColor = System.Drawing.Color.LightCyan;
            this.comboBarvaEditu.FormattingEnabled = true;
            this.comboBarvaEditu.Location = new System.Drawing.Point(314, 38);
            this.comboBarvaEditu.Name = "comboBarvaEditu";
            this.comboBarvaEditu.Size = new System.Drawing.Size(129, 21);
            this.comboBarvaEditu.TabIndex = 4;
            this.comboBarvaEditu.TextChanged += new System.EventHandler(this.OnEditColorChanged);
            // 
            // lblBarvaButtonu
            // 
            this.lblBarvaButtonu.AutoSize = true;
            this.lblBarvaButtonu.Location = new System.Drawing.Point(4, 41);
            this.lblBarvaButtonu.Name = "lblBarvaButtonu";
            this.lblBarvaButtonu.Size = new System.Drawing.Size(74, 13);
            this.lblBarvaButtonu.TabIndex = 31;
            this.lblBarvaButtonu.Text = "Barva tlačítek";
            // 
            // comboBarvaButtonu
            // 
            this.comboBarvaButtonu.BackColor = System.Drawing.Color.LightCyan;
            this.comboBarvaButtonu.FormattingEnabled = true;
            this.comboBarvaButtonu.Location = new System.Drawing.Point(90, 38);
            this.comboBarvaButtonu.Name = "comboBarvaButtonu";
            this.comboBarvaButtonu.Size = new System.Drawing.Size(129, 21);
            this.comboBarvaButtonu.TabIndex = 3;
            this.comboBarvaButtonu.TextChanged += new System.EventHandler(this.OnButtonColorChanged);
            // 
            // lblBarvaDialogu
            // 
            this.lblBarvaDialogu.AutoSize = true;
            this.lblBarvaDialogu.Location = new System.Drawing.Point(228, 16);
            this.lblBarvaDialogu.Name = "lblBarvaDialogu";
            this.lblBarvaDialogu.Size = new System.Drawing.Size(72, 13);
            this.lblBarvaDialogu.TabIndex = 29;
            this.lblBarvaDialogu.Text = "Barva dialogů";
            // 
            // comboBarvaDialogu
            // 
            this.comboBarvaDialogu.BackColor = System.Drawing.Color.LightCyan;
            this.comboBarvaDialogu.FormattingEnabled = true;
            this.comboBarvaDialogu.Location = new System.Drawing.Point(314, 13);
            this.comboBarvaDialogu.Name = "comboBarvaDialogu";
            this.comboBarvaDialogu.Size = new System.Drawing.Size(129, 21);
            this.comboBarvaDialogu.TabIndex = 2;
            this.comboBarvaDialogu.TextChanged += new System.EventHandler(this.OnDialogColorChanged);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(4, 16);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(55, 13);
            this.lblLanguage.TabIndex = 27;
            this.lblLanguage.Text = "Language";
            // 
            // comboLanguage
            // 
            this.comboLanguage.BackColor = System.Drawing.Color.LightCyan;
            this.comboLanguage.FormattingEnabled = true;
            this.comboLanguage.Location = new System.Drawing.Point(90, 13);
            this.comboLanguage.Name = "comboLanguage";
            this.comboLanguage.Size = new System.Drawing.Size(129, 21);
            this.comboLanguage.TabIndex = 1;
            this.comboLanguage.TextChanged += new System.EventHandler(this.OnDialogLoad);
            // 
            // gbFiltr
            // 
            this.gbFiltr.Controls.Add(this.gbVyraditZeSeznamu);
            this.gbFiltr.Controls.Add(this.gbVyber);
            this.gbFiltr.Controls.Add(this.gbFullTextObsahuje);
            this.gbFiltr.Controls.Add(this.gbFullTextNeobsahuje);
            this.gbFiltr.Controls.Add(this.immediateCheck);
            this.gbFiltr.Location = new System.Drawing.Point(6, 0);
            this.gbFiltr.Name = "gbFiltr";
            this.gbFiltr.Size = new System.Drawing.Size(910, 168);
            this.gbFiltr.TabIndex = 40;
            this.gbFiltr.TabStop = false;
            this.gbFiltr.Text = "Filtr";
            // 
            // gbVyraditZeSeznamu
            // 
            this.gbVyraditZeSeznamu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVyraditZeSeznamu.Controls.Add(this.butZavritVyrazeni);
            this.gbVyraditZeSeznamu.Controls.Add(this.flowLayoutPanel1);
            this.gbVyraditZeSeznamu.Controls.Add(this.butZrusitZatrzeni);
            this.gbVyraditZeSeznamu.Controls.Add(this.selectAllButton);
            this.gbVyraditZeSeznamu.Controls.Add(this.butDefault);
            this.gbVyraditZeSeznamu.Location = new System.Drawing.Point(458, 12);
            this.gbVyraditZeSeznamu.Name = "gbVyraditZeSeznamu";
            this.gbVyraditZeSeznamu.Size = new System.Drawing.Size(446, 105);
            this.gbVyraditZeSeznamu.TabIndex = 2;
            this.gbVyraditZeSeznamu.TabStop = false;
            this.gbVyraditZeSeznamu.Text = "Vyřadit ze seznamu";
            // 
            // butZavritVyrazeni
            // 
            this.butZavritVyrazeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavritVyrazeni.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavritVyrazeni.Location = new System.Drawing.Point(404, 126);
            this.butZavritVyrazeni.Name = "butZavritVyrazeni";
            this.butZavritVyrazeni.Size = new System.Drawing.Size(39, 20);
            this.butZavritVyrazeni.TabIndex = 137;
            this.butZavritVyrazeni.Text = "&Zav.";
            this.butZavritVyrazeni.UseVisualStyleBackColor = false;
            this.butZavritVyrazeni.Click += new System.EventHandler(this.ExpandFilterLayout);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.chkMince);
            this.flowLayoutPanel1.Controls.Add(this.chkMinceSeznam);
            this.flowLayoutPanel1.Controls.Add(this.chkMedaile);
            this.flowLayoutPanel1.Controls.Add(this.chkPlakety);
            this.flowLayoutPanel1.Controls.Add(this.chkZetony);
            this.flowLayoutPanel1.Controls.Add(this.chkBankovky);
            this.flowLayoutPanel1.Controls.Add(this.badgesCheck);
            this.flowLayoutPanel1.Controls.Add(this.chkVyznamenani);
            this.flowLayoutPanel1.Controls.Add(this.chkPostovniZnamky);
            this.flowLayoutPanel1.Controls.Add(this.chkPohlednice);
            this.flowLayoutPanel1.Controls.Add(this.chkLiteraturu);
            this.flowLayoutPanel1.Controls.Add(this.chkZnamkyTaboru);
            this.flowLayoutPanel1.Controls.Add(this.chkSvatostky);
            this.flowLayoutPanel1.Controls.Add(this.dogBadgesBox);
            this.flowLayoutPanel1.Controls.Add(this.chkNouzoveMince);
            this.flowLayoutPanel1.Controls.Add(this.chkUceloveZnamky);
            this.flowLayoutPanel1.Controls.Add(this.chkInvesticniPredmety);
            this.flowLayoutPanel1.Controls.Add(this.chkModely);
            this.flowLayoutPanel1.Controls.Add(this.chkVlacky);
            this.flowLayoutPanel1.Controls.Add(this.chkFotografie);
            this.flowLayoutPanel1.Controls.Add(this.chkHodinky);
            this.flowLayoutPanel1.Controls.Add(this.chkHudebniNosice);
            this.flowLayoutPanel1.Controls.Add(this.chkMineraly);
            this.flowLayoutPanel1.Controls.Add(this.chkObrazy);
            this.flowLayoutPanel1.Controls.Add(this.chkPivniKuriozity);
            this.flowLayoutPanel1.Controls.Add(this.chkZkameneliny);
            this.flowLayoutPanel1.Controls.Add(this.chkUniformy);
            this.flowLayoutPanel1.Controls.Add(this.chkTechnika);
            this.flowLayoutPanel1.Controls.Add(this.chkStrelneZbrane);
            this.flowLayoutPanel1.Controls.Add(this.chkSochyASosky);
            this.flowLayoutPanel1.Controls.Add(this.chkSecneZbrane);
            this.flowLayoutPanel1.Controls.Add(this.headwearBox);
            this.flowLayoutPanel1.Controls.Add(this.chkRozlisovaciZnaky);
            this.flowLayoutPanel1.Controls.Add(this.chkMusle);
            this.flowLayoutPanel1.Controls.Add(this.chkLastury);
            this.flowLayoutPanel1.Controls.Add(this.chkMeteority);
            this.flowLayoutPanel1.Controls.Add(this.chkLosy);
            this.flowLayoutPanel1.Controls.Add(this.chkSportovniKarticky);
            this.flowLayoutPanel1.Controls.Add(this.chkMechanickeBudiky);
            this.flowLayoutPanel1.Controls.Add(this.chkUniverzalniKarty);
            this.flowLayoutPanel1.Controls.Add(this.chkRecepty);
            this.flowLayoutPanel1.Controls.Add(this.clientsBox);
            this.flowLayoutPanel1.Controls.Add(this.chkTuristickeStitky);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(401, 91);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.MouseLeave += new System.EventHandler(this.OnExclusionPanelMouseLeave);
            this.flowLayoutPanel1.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkMince
            // 
            this.chkMince.AutoSize = true;
            this.chkMince.Location = new System.Drawing.Point(3, 3);
            this.chkMince.Name = "chkMince";
            this.chkMince.Size = new System.Drawing.Size(55, 17);
            this.chkMince.TabIndex = 1;
            this.chkMince.Text = "Mince";
            this.chkMince.UseVisualStyleBackColor = true;
            this.chkMince.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkMinceSeznam
            // 
            this.chkMinceSeznam.AutoSize = true;
            this.chkMinceSeznam.Location = new System.Drawing.Point(64, 3);
            this.chkMinceSeznam.Name = "chkMinceSeznam";
            this.chkMinceSeznam.Size = new System.Drawing.Size(99, 17);
            this.chkMinceSeznam.TabIndex = 2;
            this.chkMinceSeznam.Text = "Mince seznamy";
            this.chkMinceSeznam.UseVisualStyleBackColor = true;
            this.chkMinceSeznam.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkMedaile
            // 
            this.chkMedaile.AutoSize = true;
            this.chkMedaile.Location = new System.Drawing.Point(169, 3);
            this.chkMedaile.Name = "chkMedaile";
            this.chkMedaile.Size = new System.Drawing.Size(63, 17);
            this.chkMedaile.TabIndex = 3;
            this.chkMedaile.Text = "Medaile";
            this.chkMedaile.UseVisualStyleBackColor = true;
            this.chkMedaile.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkPlakety
            // 
            this.chkPlakety.AutoSize = true;
            this.chkPlakety.Location = new System.Drawing.Point(238, 3);
            this.chkPlakety.Name = "chkPlakety";
            this.chkPlakety.Size = new System.Drawing.Size(61, 17);
            this.chkPlakety.TabIndex = 4;
            this.chkPlakety.Text = "Plakety";
            this.chkPlakety.UseVisualStyleBackColor = true;
            this.chkPlakety.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkZetony
            // 
            this.chkZetony.AutoSize = true;
            this.chkZetony.Location = new System.Drawing.Point(305, 3);
            this.chkZetony.Name = "chkZetony";
            this.chkZetony.Size = new System.Drawing.Size(59, 17);
            this.chkZetony.TabIndex = 5;
            this.chkZetony.Text = "Žetony";
            this.chkZetony.UseVisualStyleBackColor = true;
            this.chkZetony.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkBankovky
            // 
            this.chkBankovky.AutoSize = true;
            this.chkBankovky.Location = new System.Drawing.Point(3, 26);
            this.chkBankovky.Name = "chkBankovky";
            this.chkBankovky.Size = new System.Drawing.Size(74, 17);
            this.chkBankovky.TabIndex = 6;
            this.chkBankovky.Text = "Bankovky";
            this.chkBankovky.UseVisualStyleBackColor = true;
            this.chkBankovky.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // badgesCheck
            // 
            this.badgesCheck.AutoSize = true;
            this.badgesCheck.Location = new System.Drawing.Point(83, 26);
            this.badgesCheck.Name = "chkOdznaky";
            this.badgesCheck.Size = new System.Drawing.Size(68, 17);
            this.badgesCheck.TabIndex = 7;
            this.badgesCheck.Text = "Odznaky";
            this.badgesCheck.UseVisualStyleBackColor = true;
            this.badgesCheck.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkVyznamenani
            // 
            this.chkVyznamenani.AutoSize = true;
            this.chkVyznamenani.Location = new System.Drawing.Point(157, 26);
            this.chkVyznamenani.Name = "chkVyznamenani";
            this.chkVyznamenani.Size = new System.Drawing.Size(91, 17);
            this.chkVyznamenani.TabIndex = 8;
            this.chkVyznamenani.Text = "Vyznamenání";
            this.chkVyznamenani.UseVisualStyleBackColor = true;
            this.chkVyznamenani.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkPostovniZnamky
            // 
            this.chkPostovniZnamky.AutoSize = true;
            this.chkPostovniZnamky.Location = new System.Drawing.Point(254, 26);
            this.chkPostovniZnamky.Name = "chkPostovniZnamky";
            this.chkPostovniZnamky.Size = new System.Drawing.Size(108, 17);
            this.chkPostovniZnamky.TabIndex = 9;
            this.chkPostovniZnamky.Text = "Poštovní známky";
            this.chkPostovniZnamky.UseVisualStyleBackColor = true;
            this.chkPostovniZnamky.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkPohlednice
            // 
            this.chkPohlednice.AutoSize = true;
            this.chkPohlednice.Location = new System.Drawing.Point(3, 49);
            this.chkPohlednice.Name = "chkPohlednice";
            this.chkPohlednice.Size = new System.Drawing.Size(79, 17);
            this.chkPohlednice.TabIndex = 10;
            this.chkPohlednice.Text = "Pohlednice";
            this.chkPohlednice.UseVisualStyleBackColor = true;
            this.chkPohlednice.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkLiteraturu
            // 
            this.chkLiteraturu.AutoSize = true;
            this.chkLiteraturu.Location = new System.Drawing.Point(88, 49);
            this.chkLiteraturu.Name = "chkLiteraturu";
            this.chkLiteraturu.Size = new System.Drawing.Size(70, 17);
            this.chkLiteraturu.TabIndex = 11;
            this.chkLiteraturu.Text = "Literaturu";
            this.chkLiteraturu.UseVisualStyleBackColor = true;
            this.chkLiteraturu.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkZnamkyTaboru
            // 
            this.chkZnamkyTaboru.AutoSize = true;
            this.chkZnamkyTaboru.Location = new System.Drawing.Point(164, 49);
            this.chkZnamkyTaboru.Name = "chkZnamkyTaboru";
            this.chkZnamkyTaboru.Size = new System.Drawing.Size(97, 17);
            this.chkZnamkyTaboru.TabIndex = 12;
            this.chkZnamkyTaboru.Text = "Známky táborů";
            this.chkZnamkyTaboru.UseVisualStyleBackColor = true;
            this.chkZnamkyTaboru.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkSvatostky
            // 
            this.chkSvatostky.AutoSize = true;
            this.chkSvatostky.Location = new System.Drawing.Point(267, 49);
            this.chkSvatostky.Name = "chkSvatostky";
            this.chkSvatostky.Size = new System.Drawing.Size(73, 17);
            this.chkSvatostky.TabIndex = 13;
            this.chkSvatostky.Text = "Svátostky";
            this.chkSvatostky.UseVisualStyleBackColor = true;
            this.chkSvatostky.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // dogBadgesBox
            // 
            this.dogBadgesBox.AutoSize = true;
            this.dogBadgesBox.Location = new System.Drawing.Point(3, 72);
            this.dogBadgesBox.Name = "chkPsiZnamky";
            this.dogBadgesBox.Size = new System.Drawing.Size(81, 17);
            this.dogBadgesBox.TabIndex = 14;
            this.dogBadgesBox.Text = "Psí známky";
            this.dogBadgesBox.UseVisualStyleBackColor = true;
            this.dogBadgesBox.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkNouzoveMince
            // 
            this.chkNouzoveMince.AutoSize = true;
            this.chkNouzoveMince.Location = new System.Drawing.Point(90, 72);
            this.chkNouzoveMince.Name = "chkNouzoveMince";
            this.chkNouzoveMince.Size = new System.Drawing.Size(100, 17);
            this.chkNouzoveMince.TabIndex = 15;
            this.chkNouzoveMince.Text = "Nouzové mince";
            this.chkNouzoveMince.UseVisualStyleBackColor = true;
            this.chkNouzoveMince.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkUceloveZnamky
            // 
            this.chkUceloveZnamky.AutoSize = true;
            this.chkUceloveZnamky.Location = new System.Drawing.Point(196, 72);
            this.chkUceloveZnamky.Name = "chkUceloveZnamky";
            this.chkUceloveZnamky.Size = new System.Drawing.Size(105, 17);
            this.chkUceloveZnamky.TabIndex = 16;
            this.chkUceloveZnamky.Text = "Účelové známky";
            this.chkUceloveZnamky.UseVisualStyleBackColor = true;
            this.chkUceloveZnamky.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkInvesticniPredmety
            // 
            this.chkInvesticniPredmety.AutoSize = true;
            this.chkInvesticniPredmety.Location = new System.Drawing.Point(3, 95);
            this.chkInvesticniPredmety.Name = "chkInvesticniPredmety";
            this.chkInvesticniPredmety.Size = new System.Drawing.Size(120, 17);
            this.chkInvesticniPredmety.TabIndex = 17;
            this.chkInvesticniPredmety.Text = "Investiční předměty";
            this.chkInvesticniPredmety.UseVisualStyleBackColor = true;
            this.chkInvesticniPredmety.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkModely
            // 
            this.chkModely.AutoSize = true;
            this.chkModely.Location = new System.Drawing.Point(129, 95);
            this.chkModely.Name = "chkModely";
            this.chkModely.Size = new System.Drawing.Size(60, 17);
            this.chkModely.TabIndex = 18;
            this.chkModely.Text = "Modely";
            this.chkModely.UseVisualStyleBackColor = true;
            this.chkModely.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkVlacky
            // 
            this.chkVlacky.AutoSize = true;
            this.chkVlacky.Location = new System.Drawing.Point(195, 95);
            this.chkVlacky.Name = "chkVlacky";
            this.chkVlacky.Size = new System.Drawing.Size(58, 17);
            this.chkVlacky.TabIndex = 19;
            this.chkVlacky.Text = "Vláčky";
            this.chkVlacky.UseVisualStyleBackColor = true;
            this.chkVlacky.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkFotografie
            // 
            this.chkFotografie.AutoSize = true;
            this.chkFotografie.Location = new System.Drawing.Point(259, 95);
            this.chkFotografie.Name = "chkFotografie";
            this.chkFotografie.Size = new System.Drawing.Size(73, 17);
            this.chkFotografie.TabIndex = 20;
            this.chkFotografie.Text = "Fotografie";
            this.chkFotografie.UseVisualStyleBackColor = true;
            this.chkFotografie.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkHodinky
            // 
            this.chkHodinky.AutoSize = true;
            this.chkHodinky.Location = new System.Drawing.Point(3, 118);
            this.chkHodinky.Name = "chkHodinky";
            this.chkHodinky.Size = new System.Drawing.Size(65, 17);
            this.chkHodinky.TabIndex = 21;
            this.chkHodinky.Text = "Hodinky";
            this.chkHodinky.UseVisualStyleBackColor = true;
            this.chkHodinky.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkHudebniNosice
            // 
            this.chkHudebniNosice.AutoSize = true;
            this.chkHudebniNosice.Location = new System.Drawing.Point(74, 118);
            this.chkHudebniNosice.Name = "chkHudebniNosice";
            this.chkHudebniNosice.Size = new System.Drawing.Size(102, 17);
            this.chkHudebniNosice.TabIndex = 22;
            this.chkHudebniNosice.Text = "Hudební nosiče";
            this.chkHudebniNosice.UseVisualStyleBackColor = true;
            this.chkHudebniNosice.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkMineraly
            // 
            this.chkMineraly.AutoSize = true;
            this.chkMineraly.Location = new System.Drawing.Point(182, 118);
            this.chkMineraly.Name = "chkMineraly";
            this.chkMineraly.Size = new System.Drawing.Size(65, 17);
            this.chkMineraly.TabIndex = 23;
            this.chkMineraly.Text = "Minerály";
            this.chkMineraly.UseVisualStyleBackColor = true;
            this.chkMineraly.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkObrazy
            // 
            this.chkObrazy.AutoSize = true;
            this.chkObrazy.Location = new System.Drawing.Point(253, 118);
            this.chkObrazy.Name = "chkObrazy";
            this.chkObrazy.Size = new System.Drawing.Size(59, 17);
            this.chkObrazy.TabIndex = 24;
            this.chkObrazy.Text = "Obrazy";
            this.chkObrazy.UseVisualStyleBackColor = true;
            this.chkObrazy.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkPivniKuriozity
            // 
            this.chkPivniKuriozity.AutoSize = true;
            this.chkPivniKuriozity.Location = new System.Drawing.Point(3, 141);
            this.chkPivniKuriozity.Name = "chkPivniKuriozity";
            this.chkPivniKuriozity.Size = new System.Drawing.Size(92, 17);
            this.chkPivniKuriozity.TabIndex = 25;
            this.chkPivniKuriozity.Text = "Pivní kuriozity";
            this.chkPivniKuriozity.UseVisualStyleBackColor = true;
            this.chkPivniKuriozity.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkZkameneliny
            // 
            this.chkZkameneliny.AutoSize = true;
            this.chkZkameneliny.Location = new System.Drawing.Point(101, 141);
            this.chkZkameneliny.Name = "chkZkameneliny";
            this.chkZkameneliny.Size = new System.Drawing.Size(86, 17);
            this.chkZkameneliny.TabIndex = 26;
            this.chkZkameneliny.Text = "Zkameněliny";
            this.chkZkameneliny.UseVisualStyleBackColor = true;
            this.chkZkameneliny.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkUniformy
            // 
            this.chkUniformy.AutoSize = true;
            this.chkUniformy.Location = new System.Drawing.Point(193, 141);
            this.chkUniformy.Name = "chkUniformy";
            this.chkUniformy.Size = new System.Drawing.Size(67, 17);
            this.chkUniformy.TabIndex = 27;
            this.chkUniformy.Text = "Uniformy";
            this.chkUniformy.UseVisualStyleBackColor = true;
            this.chkUniformy.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkTechnika
            // 
            this.chkTechnika.AutoSize = true;
            this.chkTechnika.Location = new System.Drawing.Point(266, 141);
            this.chkTechnika.Name = "chkTechnika";
            this.chkTechnika.Size = new System.Drawing.Size(71, 17);
            this.chkTechnika.TabIndex = 28;
            this.chkTechnika.Text = "Technika";
            this.chkTechnika.UseVisualStyleBackColor = true;
            this.chkTechnika.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkStrelneZbrane
            // 
            this.chkStrelneZbrane.AutoSize = true;
            this.chkStrelneZbrane.Location = new System.Drawing.Point(3, 164);
            this.chkStrelneZbrane.Name = "chkStrelneZbrane";
            this.chkStrelneZbrane.Size = new System.Drawing.Size(95, 17);
            this.chkStrelneZbrane.TabIndex = 29;
            this.chkStrelneZbrane.Text = "Střelné zbraně";
            this.chkStrelneZbrane.UseVisualStyleBackColor = true;
            this.chkStrelneZbrane.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkSochyASosky
            // 
            this.chkSochyASosky.AutoSize = true;
            this.chkSochyASosky.Location = new System.Drawing.Point(104, 164);
            this.chkSochyASosky.Name = "chkSochyASosky";
            this.chkSochyASosky.Size = new System.Drawing.Size(95, 17);
            this.chkSochyASosky.TabIndex = 30;
            this.chkSochyASosky.Text = "Sochy a sošky";
            this.chkSochyASosky.UseVisualStyleBackColor = true;
            this.chkSochyASosky.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkSecneZbrane
            // 
            this.chkSecneZbrane.AutoSize = true;
            this.chkSecneZbrane.Location = new System.Drawing.Point(205, 164);
            this.chkSecneZbrane.Name = "chkSecneZbrane";
            this.chkSecneZbrane.Size = new System.Drawing.Size(92, 17);
            this.chkSecneZbrane.TabIndex = 31;
            this.chkSecneZbrane.Text = "Sečné zbraně";
            this.chkSecneZbrane.UseVisualStyleBackColor = true;
            this.chkSecneZbrane.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // headwearBox
            // 
            this.headwearBox.AutoSize = true;
            this.headwearBox.Location = new System.Drawing.Point(3, 187);
            this.headwearBox.Name = "chkPokryvkyHlavy";
            this.headwearBox.Size = new System.Drawing.Size(98, 17);
            this.headwearBox.TabIndex = 32;
            this.headwearBox.Text = "Pokrývky hlavy";
            this.headwearBox.UseVisualStyleBackColor = true;
            this.headwearBox.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkRozlisovaciZnaky
            // 
            this.chkRozlisovaciZnaky.AutoSize = true;
            this.chkRozlisovaciZnaky.Location = new System.Drawing.Point(107, 187);
            this.chkRozlisovaciZnaky.Name = "chkRozlisovaciZnaky";
            this.chkRozlisovaciZnaky.Size = new System.Drawing.Size(113, 17);
            this.chkRozlisovaciZnaky.TabIndex = 33;
            this.chkRozlisovaciZnaky.Text = "Rozlišovací znaky";
            this.chkRozlisovaciZnaky.UseVisualStyleBackColor = true;
            this.chkRozlisovaciZnaky.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkMusle
            // 
            this.chkMusle.AutoSize = true;
            this.chkMusle.Location = new System.Drawing.Point(226, 187);
            this.chkMusle.Name = "chkMusle";
            this.chkMusle.Size = new System.Drawing.Size(54, 17);
            this.chkMusle.TabIndex = 34;
            this.chkMusle.Text = "Mušle";
            this.chkMusle.UseVisualStyleBackColor = true;
            this.chkMusle.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkLastury
            // 
            this.chkLastury.AutoSize = true;
            this.chkLastury.Location = new System.Drawing.Point(286, 187);
            this.chkLastury.Name = "chkLastury";
            this.chkLastury.Size = new System.Drawing.Size(60, 17);
            this.chkLastury.TabIndex = 38;
            this.chkLastury.Text = "Lastury";
            this.chkLastury.UseVisualStyleBackColor = true;
            // 
            // chkMeteority
            // 
            this.chkMeteority.AutoSize = true;
            this.chkMeteority.Location = new System.Drawing.Point(3, 210);
            this.chkMeteority.Name = "chkMeteority";
            this.chkMeteority.Size = new System.Drawing.Size(69, 17);
            this.chkMeteority.TabIndex = 35;
            this.chkMeteority.Text = "Meteority";
            this.chkMeteority.UseVisualStyleBackColor = true;
            this.chkMeteority.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkLosy
            // 
            this.chkLosy.AutoSize = true;
            this.chkLosy.Location = new System.Drawing.Point(78, 210);
            this.chkLosy.Name = "chkLosy";
            this.chkLosy.Size = new System.Drawing.Size(48, 17);
            this.chkLosy.TabIndex = 37;
            this.chkLosy.Text = "Losy";
            this.chkLosy.UseVisualStyleBackColor = true;
            this.chkLosy.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkSportovniKarticky
            // 
            this.chkSportovniKarticky.AutoSize = true;
            this.chkSportovniKarticky.Location = new System.Drawing.Point(132, 210);
            this.chkSportovniKarticky.Name = "chkSportovniKarticky";
            this.chkSportovniKarticky.Size = new System.Drawing.Size(113, 17);
            this.chkSportovniKarticky.TabIndex = 36;
            this.chkSportovniKarticky.Text = "Sportovní kartičky";
            this.chkSportovniKarticky.UseVisualStyleBackColor = true;
            this.chkSportovniKarticky.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // chkMechanickeBudiky
            // 
            this.chkMechanickeBudiky.AutoSize = true;
            this.chkMechanickeBudiky.Location = new System.Drawing.Point(251, 210);
            this.chkMechanickeBudiky.Name = "chkMechanickeBudiky";
            this.chkMechanickeBudiky.Size = new System.Drawing.Size(121, 17);
            this.chkMechanickeBudiky.TabIndex = 37;
            this.chkMechanickeBudiky.Text = "Mechanické budíky";
            this.chkMechanickeBudiky.UseVisualStyleBackColor = true;
            // 
            // chkUniverzalniKarty
            // 
            this.chkUniverzalniKarty.AutoSize = true;
            this.chkUniverzalniKarty.Location = new System.Drawing.Point(3, 233);
            this.chkUniverzalniKarty.Name = "chkUniverzalniKarty";
            this.chkUniverzalniKarty.Size = new System.Drawing.Size(106, 17);
            this.chkUniverzalniKarty.TabIndex = 38;
            this.chkUniverzalniKarty.Text = "Univerzalní karty";
            this.chkUniverzalniKarty.UseVisualStyleBackColor = true;
            // 
            // chkRecepty
            // 
            this.chkRecepty.AutoSize = true;
            this.chkRecepty.Location = new System.Drawing.Point(115, 233);
            this.chkRecepty.Name = "chkRecepty";
            this.chkRecepty.Size = new System.Drawing.Size(66, 17);
            this.chkRecepty.TabIndex = 39;
            this.chkRecepty.Text = "Recepty";
            this.chkRecepty.UseVisualStyleBackColor = true;
            // 
            // clientsBox
            // 
            this.clientsBox.AutoSize = true;
            this.clientsBox.Location = new System.Drawing.Point(187, 233);
            this.clientsBox.Name = "chkZakazniky";
            this.clientsBox.Size = new System.Drawing.Size(74, 17);
            this.clientsBox.TabIndex = 40;
            this.clientsBox.Text = "Zákazníci";
            this.clientsBox.UseVisualStyleBackColor = true;
            // 
            // chkTuristickeStitky
            // 
            this.chkTuristickeStitky.AutoSize = true;
            this.chkTuristickeStitky.Location = new System.Drawing.Point(267, 233);
            this.chkTuristickeStitky.Name = "chkTuristickeStitky";
            this.chkTuristickeStitky.Size = new System.Drawing.Size(101, 17);
            this.chkTuristickeStitky.TabIndex = 41;
            this.chkTuristickeStitky.Text = "Turistické štítky";
            this.chkTuristickeStitky.UseVisualStyleBackColor = true;
            // 
            // butZrusitZatrzeni
            // 
            this.butZrusitZatrzeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butZrusitZatrzeni.BackColor = System.Drawing.Color.Aquamarine;
            this.butZrusitZatrzeni.Location = new System.Drawing.Point(404, 51);
            this.butZrusitZatrzeni.Name = "butZrusitZatrzeni";
            this.butZrusitZatrzeni.Size = new System.Drawing.Size(39, 20);
            this.butZrusitZatrzeni.TabIndex = 136;
            this.butZrusitZatrzeni.Text = "&Del.";
            this.butZrusitZatrzeni.UseVisualStyleBackColor = false;
            this.butZrusitZatrzeni.Click += new System.EventHandler(this.OnDeselectAllClicked);
            this.butZrusitZatrzeni.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // selectAllButton
            // 
            this.selectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectAllButton.BackColor = System.Drawing.Color.Aquamarine;
            this.selectAllButton.Location = new System.Drawing.Point(404, 31);
            this.selectAllButton.Name = "butOznacitVse";
            this.selectAllButton.Size = new System.Drawing.Size(39, 20);
            this.selectAllButton.TabIndex = 135;
            this.selectAllButton.Text = "&Vše";
            this.selectAllButton.UseVisualStyleBackColor = false;
            this.selectAllButton.Click += new System.EventHandler(this.OnSelectAllClicked);
            this.selectAllButton.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // butDefault
            // 
            this.butDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butDefault.BackColor = System.Drawing.Color.Aquamarine;
            this.butDefault.Location = new System.Drawing.Point(404, 11);
            this.butDefault.Name = "butDefault";
            this.butDefault.Size = new System.Drawing.Size(39, 20);
            this.butDefault.TabIndex = 134;
            this.butDefault.Text = "&Def.";
            this.butDefault.UseVisualStyleBackColor = false;
            this.butDefault.Click += new System.EventHandler(this.OnSearchChanged);
            this.butDefault.MouseHover += new System.EventHandler(this.ResizeForVisibleCheckBoxes);
            // 
            // gbVyber
            // 
            this.gbVyber.Controls.Add(this.activeCheck);
            this.gbVyber.Controls.Add(this.lblZobrazit);
            this.gbVyber.Controls.Add(this.chkMimoSbirku);
            this.gbVyber.Controls.Add(this.butSmazatFiltr);
            this.gbVyber.Controls.Add(this.butRozsirenyFiltr);
            this.gbVyber.Controls.Add(this.chkSmazane);
            this.gbVyber.Controls.Add(this.chkUzavrene);
            this.gbVyber.Controls.Add(this.lblKapitola);
            this.gbVyber.Controls.Add(this.comboKapitola);
            this.gbVyber.Controls.Add(this.lblSoubor);
            this.gbVyber.Controls.Add(this.comboSoubor);
            this.gbVyber.Controls.Add(this.lblKatalog);
            this.gbVyber.Controls.Add(this.butFiltr);
            this.gbVyber.Controls.Add(this.comboKatalog);
            this.gbVyber.Location = new System.Drawing.Point(6, 12);
            this.gbVyber.Name = "gbVyber";
            this.gbVyber.Size = new System.Drawing.Size(446, 105);
            this.gbVyber.TabIndex = 1;
            this.gbVyber.TabStop = false;
            this.gbVyber.Text = "Výběr seznamů";
            // 
            // activeCheck
            // 
            this.activeCheck.AutoSize = true;
            this.activeCheck.Location = new System.Drawing.Point(62, 86);
            this.activeCheck.Name = "chkAktivni";
            this.activeCheck.Size = new System.Drawing.Size(59, 17);
            this.activeCheck.TabIndex = 4;
            this.activeCheck.Text = "aktivní";
            this.activeCheck.UseVisualStyleBackColor = true;
            // 
            // lblZobrazit
            // 
            this.lblZobrazit.AutoSize = true;
            this.lblZobrazit.Location = new System.Drawing.Point(6, 87);
            this.lblZobrazit.Name = "lblZobrazit";
            this.lblZobrazit.Size = new System.Drawing.Size(45, 13);
            this.lblZobrazit.TabIndex = 16;
            this.lblZobrazit.Text = "Zobrazit";
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.AutoSize = true;
            this.chkMimoSbirku.Location = new System.Drawing.Point(318, 85);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(83, 17);
            this.chkMimoSbirku.TabIndex = 7;
            this.chkMimoSbirku.Text = "mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butSmazatFiltr
            // 
            this.butSmazatFiltr.BackColor = System.Drawing.Color.Aquamarine;
            this.butSmazatFiltr.Location = new System.Drawing.Point(343, 14);
            this.butSmazatFiltr.Name = "butSmazatFiltr";
            this.butSmazatFiltr.Size = new System.Drawing.Size(96, 23);
            this.butSmazatFiltr.TabIndex = 7;
            this.butSmazatFiltr.Text = "&Smazat filtr";
            this.butSmazatFiltr.UseVisualStyleBackColor = false;
            this.butSmazatFiltr.Click += new System.EventHandler(this.OnClearSearchClicked);
            // 
            // butRozsirenyFiltr
            // 
            this.butRozsirenyFiltr.BackColor = System.Drawing.Color.Aquamarine;
            this.butRozsirenyFiltr.Location = new System.Drawing.Point(343, 38);
            this.butRozsirenyFiltr.Name = "butRozsirenyFiltr";
            this.butRozsirenyFiltr.Size = new System.Drawing.Size(96, 23);
            this.butRozsirenyFiltr.TabIndex = 8;
            this.butRozsirenyFiltr.Text = "&Rozšířený filtr";
            this.butRozsirenyFiltr.UseVisualStyleBackColor = false;
            this.butRozsirenyFiltr.Click += new System.EventHandler(this.OnEditItemClicked);
            // 
            // chkSmazane
            // 
            this.chkSmazane.AutoSize = true;
            this.chkSmazane.Location = new System.Drawing.Point(236, 85);
            this.chkSmazane.Name = "chkSmazane";
            this.chkSmazane.Size = new System.Drawing.Size(68, 17);
            this.chkSmazane.TabIndex = 6;
            this.chkSmazane.Text = "smazané";
            this.chkSmazane.UseVisualStyleBackColor = true;
            // 
            // chkUzavrene
            // 
            this.chkUzavrene.AutoSize = true;
            this.chkUzavrene.Location = new System.Drawing.Point(142, 85);
            this.chkUzavrene.Name = "chkUzavrene";
            this.chkUzavrene.Size = new System.Drawing.Size(71, 17);
            this.chkUzavrene.TabIndex = 5;
            this.chkUzavrene.Text = "uzavřené";
            this.chkUzavrene.UseVisualStyleBackColor = true;
            // 
            // lblKapitola
            // 
            this.lblKapitola.AutoSize = true;
            this.lblKapitola.Location = new System.Drawing.Point(6, 66);
            this.lblKapitola.Name = "lblKapitola";
            this.lblKapitola.Size = new System.Drawing.Size(45, 13);
            this.lblKapitola.TabIndex = 15;
            this.lblKapitola.Text = "Kapitola";
            // 
            // comboKapitola
            // 
            this.comboKapitola.BackColor = System.Drawing.Color.LightCyan;
            this.comboKapitola.FormattingEnabled = true;
            this.comboKapitola.Location = new System.Drawing.Point(62, 62);
            this.comboKapitola.Name = "comboKapitola";
            this.comboKapitola.Size = new System.Drawing.Size(274, 21);
            this.comboKapitola.TabIndex = 3;
            this.comboKapitola.TextChanged += new System.EventHandler(this.HandleChapterChanged);
            this.comboKapitola.Enter += new System.EventHandler(this.ValidateSelections);
            // 
            // lblSoubor
            // 
            this.lblSoubor.AutoSize = true;
            this.lblSoubor.Location = new System.Drawing.Point(6, 18);
            this.lblSoubor.Name = "lblSoubor";
            this.lblSoubor.Size = new System.Drawing.Size(41, 13);
            this.lblSoubor.TabIndex = 13;
            this.lblSoubor.Text = "Soubor";
            // 
            // comboSoubor
            // 
            this.comboSoubor.BackColor = System.Drawing.Color.LightCyan;
            this.comboSoubor.FormattingEnabled = true;
            this.comboSoubor.Location = new System.Drawing.Point(62, 14);
            this.comboSoubor.Name = "comboSoubor";
            this.comboSoubor.Size = new System.Drawing.Size(274, 21);
            this.comboSoubor.TabIndex = 1;
            this.comboSoubor.TextChanged += new System.EventHandler(this.HandleFileChanged);
            // 
            // lblKatalog
            // 
            this.lblKatalog.AutoSize = true;
            this.lblKatalog.Location = new System.Drawing.Point(6, 42);
            this.lblKatalog.Name = "lblKatalog";
            this.lblKatalog.Size = new System.Drawing.Size(43, 13);
            this.lblKatalog.TabIndex = 10;
            this.lblKatalog.Text = "Katalog";
            // 
            // butFiltr
            // 
            this.butFiltr.BackColor = System.Drawing.Color.Aquamarine;
            this.butFiltr.Location = new System.Drawing.Point(343, 62);
            this.butFiltr.Name = "butFiltr";
            this.butFiltr.Size = new System.Drawing.Size(96, 23);
            this.butFiltr.TabIndex = 9;
            this.butFiltr.Text = "&Filtr";
            this.butFiltr.UseVisualStyleBackColor = false;
            this.butFiltr.Click += new System.EventHandler(this.OnRemoveClick);
            // 
            // comboKatalog
            // 
            this.comboKatalog.BackColor = System.Drawing.Color.LightCyan;
            this.comboKatalog.FormattingEnabled = true;
            this.comboKatalog.Location = new System.Drawing.Point(62, 38);
            this.comboKatalog.Name = "comboKatalog";
            this.comboKatalog.Size = new System.Drawing.Size(274, 21);
            this.comboKatalog.TabIndex = 2;
            this.comboKatalog.TextChanged += new System.EventHandler(this.HandleCatalogChanged);
            this.comboKatalog.Enter += new System.EventHandler(this.ValidateFileSelected);
            // 
            // gbFullTextObsahuje
            // 
            this.gbFullTextObsahuje.Controls.Add(this.rbObsahujeNektere);
            this.gbFullTextObsahuje.Controls.Add(this.rbObsahujeVsechny);
            this.gbFullTextObsahuje.Controls.Add(this.txtFullTextObsahuje3);
            this.gbFullTextObsahuje.Controls.Add(this.txtFullTextObsahuje2);
            this.gbFullTextObsahuje.Controls.Add(this.containsLabel);
            this.gbFullTextObsahuje.Controls.Add(this.txtFullTextObsahuje);
            this.gbFullTextObsahuje.Location = new System.Drawing.Point(6, 118);
            this.gbFullTextObsahuje.Name = "gbFullTextObsahuje";
            this.gbFullTextObsahuje.Size = new System.Drawing.Size(446, 46);
            this.gbFullTextObsahuje.TabIndex = 3;
            this.gbFullTextObsahuje.TabStop = false;
            this.gbFullTextObsahuje.Text = "Fulltextové vyhledávání záznamů které obsahují";
            // 
            // rbObsahujeNektere
            // 
            this.rbObsahujeNektere.AutoSize = true;
            this.rbObsahujeNektere.Location = new System.Drawing.Point(58, 17);
            this.rbObsahujeNektere.Name = "rbObsahujeNektere";
            this.rbObsahujeNektere.Size = new System.Drawing.Size(61, 17);
            this.rbObsahujeNektere.TabIndex = 1;
            this.rbObsahujeNektere.TabStop = true;
            this.rbObsahujeNektere.Text = "některé";
            this.rbObsahujeNektere.UseVisualStyleBackColor = true;
            // 
            // rbObsahujeVsechny
            // 
            this.rbObsahujeVsechny.AutoSize = true;
            this.rbObsahujeVsechny.Location = new System.Drawing.Point(119, 17);
            this.rbObsahujeVsechny.Name = "rbObsahujeVsechny";
            this.rbObsahujeVsechny.Size = new System.Drawing.Size(65, 17);
            this.rbObsahujeVsechny.TabIndex = 2;
            this.rbObsahujeVsechny.TabStop = true;
            this.rbObsahujeVsechny.Text = "všechny";
            this.rbObsahujeVsechny.UseVisualStyleBackColor = true;
            // 
            // txtFullTextObsahuje3
            // 
            this.txtFullTextObsahuje3.BackColor = System.Drawing.Color.LightCyan;
            this.txtFullTextObsahuje3.Location = new System.Drawing.Point(360, 16);
            this.txtFullTextObsahuje3.MaxLength = 30;
            this.txtFullTextObsahuje3.Name = "txtFullTextObsahuje3";
            this.txtFullTextObsahuje3.Size = new System.Drawing.Size(79, 20);
            this.txtFullTextObsahuje3.TabIndex = 5;
            // 
            // txtFullTextObsahuje2
            // 
            this.txtFullTextObsahuje2.BackColor = System.Drawing.Color.LightCyan;
            this.txtFullTextObsahuje2.Location = new System.Drawing.Point(276, 16);
            this.txtFullTextObsahuje2.MaxLength = 30;
            this.txtFullTextObsahuje2.Name = "txtFullTextObsahuje2";
            this.txtFullTextObsahuje2.Size = new System.Drawing.Size(79, 20);
            this.txtFullTextObsahuje2.TabIndex = 4;
            // 
            // containsLabel
            // 
            this.containsLabel.AutoSize = true;
            this.containsLabel.Location = new System.Drawing.Point(2, 19);
            this.containsLabel.Name = "lblObsahuje";
            this.containsLabel.Size = new System.Drawing.Size(52, 13);
            this.containsLabel.TabIndex = 19;
            this.containsLabel.Text = "Obsahuje";
            // 
            // txtFullTextObsahuje
            // 
            this.txtFullTextObsahuje.BackColor = System.Drawing.Color.LightCyan;
            this.txtFullTextObsahuje.Location = new System.Drawing.Point(192, 16);
            this.txtFullTextObsahuje.MaxLength = 30;
            this.txtFullTextObsahuje.Name = "txtFullTextObsahuje";
            this.txtFullTextObsahuje.Size = new System.Drawing.Size(79, 20);
            this.txtFullTextObsahuje.TabIndex = 3;
            // 
            // gbFullTextNeobsahuje
            // 
            this.gbFullTextNeobsahuje.Controls.Add(this.txtFullTextNeobsahuje3);
            this.gbFullTextNeobsahuje.Controls.Add(this.txtFullTextNeobsahuje2);
            this.gbFullTextNeobsahuje.Controls.Add(this.txtFullTextNeobsahuje);
            this.gbFullTextNeobsahuje.Controls.Add(this.excludesAllRadio);
            this.gbFullTextNeobsahuje.Controls.Add(this.notContainsLabel);
            this.gbFullTextNeobsahuje.Controls.Add(this.rbNeobsahujeNektere);
            this.gbFullTextNeobsahuje.Location = new System.Drawing.Point(458, 118);
            this.gbFullTextNeobsahuje.Name = "gbFullTextNeobsahuje";
            this.gbFullTextNeobsahuje.Size = new System.Drawing.Size(446, 46);
            this.gbFullTextNeobsahuje.TabIndex = 4;
            this.gbFullTextNeobsahuje.TabStop = false;
            this.gbFullTextNeobsahuje.Text = "Fulltextové vyhledávání záznamů které neobsahují";
            // 
            // txtFullTextNeobsahuje3
            // 
            this.txtFullTextNeobsahuje3.BackColor = System.Drawing.Color.LightCyan;
            this.txtFullTextNeobsahuje3.Location = new System.Drawing.Point(360, 16);
            this.txtFullTextNeobsahuje3.MaxLength = 30;
            this.txtFullTextNeobsahuje3.Name = "txtFullTextNeobsahuje3";
            this.txtFullTextNeobsahuje3.Size = new System.Drawing.Size(79, 20);
            this.txtFullTextNeobsahuje3.TabIndex = 10;
            // 
            // txtFullTextNeobsahuje2
            // 
            this.txtFullTextNeobsahuje2.BackColor = System.Drawing.Color.LightCyan;
            this.txtFullTextNeobsahuje2.Location = new System.Drawing.Point(276, 16);
            this.txtFullTextNeobsahuje2.MaxLength = 30;
            this.txtFullTextNeobsahuje2.Name = "txtFullTextNeobsahuje2";
            this.txtFullTextNeobsahuje2.Size = new System.Drawing.Size(79, 20);
            this.txtFullTextNeobsahuje2.TabIndex = 9;
            // 
            // txtFullTextNeobsahuje
            // 
            this.txtFullTextNeobsahuje.BackColor = System.Drawing.Color.LightCyan;
            this.txtFullTextNeobsahuje.Location = new System.Drawing.Point(192, 16);
            this.txtFullTextNeobsahuje.MaxLength = 30;
            this.txtFullTextNeobsahuje.Name = "txtFullTextNeobsahuje";
            this.txtFullTextNeobsahuje.Size = new System.Drawing.Size(79, 20);
            this.txtFullTextNeobsahuje.TabIndex = 8;
            // 
            // excludesAllRadio
            // 
            this.excludesAllRadio.AutoSize = true;
            this.excludesAllRadio.Location = new System.Drawing.Point(125, 18);
            this.excludesAllRadio.Name = "rbNeobsahujeVsechny";
            this.excludesAllRadio.Size = new System.Drawing.Size(65, 17);
            this.excludesAllRadio.TabIndex = 7;
            this.excludesAllRadio.TabStop = true;
            this.excludesAllRadio.Text = "všechny";
            this.excludesAllRadio.UseVisualStyleBackColor = true;
            // 
            // notContainsLabel
            // 
            this.notContainsLabel.Location = new System.Drawing.Point(2, 12);
            this.notContainsLabel.Name = "lblNeobsahuje";
            this.notContainsLabel.Size = new System.Drawing.Size(64, 28);
            this.notContainsLabel.TabIndex = 21;
            this.notContainsLabel.Text = "Neobsahuje";
            this.notContainsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbNeobsahujeNektere
            // 
            this.rbNeobsahujeNektere.AutoSize = true;
            this.rbNeobsahujeNektere.Location = new System.Drawing.Point(66, 18);
            this.rbNeobsahujeNektere.Name = "rbNeobsahujeNektere";
            this.rbNeobsahujeNektere.Size = new System.Drawing.Size(61, 17);
            this.rbNeobsahujeNektere.TabIndex = 6;
            this.rbNeobsahujeNektere.TabStop = true;
            this.rbNeobsahujeNektere.Text = "některé";
            this.rbNeobsahujeNektere.UseVisualStyleBackColor = true;
            // 
            // immediateCheck
            // 
            this.immediateCheck.AutoSize = true;
            this.immediateCheck.Location = new System.Drawing.Point(800, 0);
            this.immediateCheck.Name = "chkIhned";
            this.immediateCheck.Size = new System.Drawing.Size(90, 17);
            this.immediateCheck.TabIndex = 1;
            this.immediateCheck.Text = "Filtrovat hned";
            this.immediateCheck.UseVisualStyleBackColor = true;
            this.immediateCheck.Visible = false;
            this.immediateCheck.CheckedChanged += new System.EventHandler(this.OnImmediateCheckChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gbLicZenrilin, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbRubZenrilin, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(463, 171);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(451, 223);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // gbLicZenrilin
            // 
            this.gbLicZenrilin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLicZenrilin.Controls.Add(this.licenseLogoPicture);
            this.gbLicZenrilin.Controls.Add(this.obrazek1);
            this.gbLicZenrilin.Location = new System.Drawing.Point(3, 3);
            this.gbLicZenrilin.Name = "gbLicZenrilin";
            this.gbLicZenrilin.Size = new System.Drawing.Size(219, 217);
            this.gbLicZenrilin.TabIndex = 6;
            this.gbLicZenrilin.TabStop = false;
            this.gbLicZenrilin.Text = "Líc";
            // 
            // licenseLogoPicture
            // 
            this.licenseLogoPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.licenseLogoPicture.Location = new System.Drawing.Point(6, 13);
            this.licenseLogoPicture.Name = "sdfgrkfjkljdkjglkfghdf";
            this.licenseLogoPicture.Size = new System.Drawing.Size(204, 198);
            this.licenseLogoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.licenseLogoPicture.TabIndex = 3;
            this.licenseLogoPicture.TabStop = false;
            this.licenseLogoPicture.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(6, 13);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(204, 198);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbRubZenrilin
            // 
            this.gbRubZenrilin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRubZenrilin.Controls.Add(this.placeholderImage2);
            this.gbRubZenrilin.Controls.Add(this.obrazek2);
            this.gbRubZenrilin.Location = new System.Drawing.Point(228, 3);
            this.gbRubZenrilin.Name = "gbRubZenrilin";
            this.gbRubZenrilin.Size = new System.Drawing.Size(220, 217);
            this.gbRubZenrilin.TabIndex = 7;
            this.gbRubZenrilin.TabStop = false;
            this.gbRubZenrilin.Text = "Rub";
            // 
            // placeholderImage2
            // 
            this.placeholderImage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholderImage2.Location = new System.Drawing.Point(8, 13);
            this.placeholderImage2.Name = "iuzrfhkdfhjfksdhsd";
            this.placeholderImage2.Size = new System.Drawing.Size(204, 198);
            this.placeholderImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholderImage2.TabIndex = 4;
            this.placeholderImage2.TabStop = false;
            this.placeholderImage2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(8, 13);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(204, 198);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // butManual
            // 
            this.butManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butManual.BackColor = System.Drawing.Color.Aquamarine;
            this.butManual.Enabled = false;
            this.butManual.Location = new System.Drawing.Point(574, 618);
            this.butManual.Name = "butManual";
            this.butManual.Size = new System.Drawing.Size(68, 23);
            this.butManual.TabIndex = 111;
            this.butManual.Text = "&Manuál";
            this.butManual.UseVisualStyleBackColor = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.butManual);
            this.Controls.Add(this.butNastaveni);
            this.Controls.Add(this.chkAutomatickyZalohovat);
            this.Controls.Add(this.butZalohovat);
            this.Controls.Add(this.htmlButton);
            this.Controls.Add(this.butTisk);
            this.Controls.Add(this.butImport);
            this.Controls.Add(this.butExport);
            this.Controls.Add(this.butAktualizovat);
            this.Controls.Add(this.butStatistika);
            this.Controls.Add(this.listGroup);
            this.Controls.Add(this.butNovinky);
            this.Controls.Add(this.butStorno);
            this.Controls.Add(this.butJakZacit);
            this.Controls.Add(this.butLicence);
            this.Controls.Add(this.chkFiltr);
            this.Controls.Add(this.gbDetail);
            this.Controls.Add(this.gbNastaveni);
            this.Controls.Add(this.gbFiltr);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gbPocetPolozekSeznamu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Zenrilin";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zenrilin Light 2.5.";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.listGroup.ResumeLayout(false);
            this.listGroup.PerformLayout();
            this.gbPocetPolozekSeznamu.ResumeLayout(false);
            this.gbPocetPolozekSeznamu.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbNastaveni.ResumeLayout(false);
            this.gbNastaveni.PerformLayout();
            this.gbFiltr.ResumeLayout(false);
            this.gbFiltr.PerformLayout();
            this.gbVyraditZeSeznamu.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.gbVyber.ResumeLayout(false);
            this.gbVyber.PerformLayout();
            this.gbFullTextObsahuje.ResumeLayout(false);
            this.gbFullTextObsahuje.PerformLayout();
            this.gbFullTextNeobsahuje.ResumeLayout(false);
            this.gbFullTextNeobsahuje.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbLicZenrilin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.licenseLogoPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbRubZenrilin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholderImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

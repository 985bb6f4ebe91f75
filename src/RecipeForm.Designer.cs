namespace Zenrilin
{
    partial class RecipeForm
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
            if(disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zenrilin.RecipeForm));
            this.timerNasobek = new System.Windows.Forms.Timer(this.components);
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtTypProTisk = new System.Windows.Forms.TextBox();
            this.txtAutor = new System.Windows.Forms.TextBox();
            this.txtLiteratura = new System.Windows.Forms.TextBox();
            this.txtNazev = new System.Windows.Forms.TextBox();
            this.txtMinut = new System.Windows.Forms.TextBox();
            this.txtHodin = new System.Windows.Forms.TextBox();
            this.butTisk = new System.Windows.Forms.Button();
            this.chkPrepocitat = new System.Windows.Forms.CheckBox();
            this.lblJoulu = new System.Windows.Forms.Label();
            this.rbDeleno = new System.Windows.Forms.RadioButton();
            this.rbKrat = new System.Windows.Forms.RadioButton();
            this.lblRovnaSeDeleno = new System.Windows.Forms.Label();
            this.lblDeleno = new System.Windows.Forms.Label();
            this.txtIngredienceDeleno = new System.Windows.Forms.TextBox();
            this.lblRovnaSeKrat = new System.Windows.Forms.Label();
            this.lblKrat = new System.Windows.Forms.Label();
            this.lblPostup = new System.Windows.Forms.Label();
            this.txtPostup = new System.Windows.Forms.TextBox();
            this.txtIngredienceNasobek = new System.Windows.Forms.TextBox();
            this.txtIngredienceKrat = new System.Windows.Forms.TextBox();
            this.txtJoulu = new System.Windows.Forms.TextBox();
            this.lblKalorickaHodnota = new System.Windows.Forms.Label();
            this.txtIngredience = new System.Windows.Forms.TextBox();
            this.txtStat = new System.Windows.Forms.TextBox();
            this.txtKalorii = new System.Windows.Forms.TextBox();
            this.txtZmrazit = new System.Windows.Forms.TextBox();
            this.txtUchovavat = new System.Windows.Forms.TextBox();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.lblKalorii = new System.Windows.Forms.Label();
            this.txtPocetPorci = new System.Windows.Forms.TextBox();
            this.lblIngredience = new System.Windows.Forms.Label();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.lblLiteratura = new System.Windows.Forms.Label();
            this.lblPocetPorci = new System.Windows.Forms.Label();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblHodin = new System.Windows.Forms.Label();
            this.lblMinut = new System.Windows.Forms.Label();
            this.lblZmrazit = new System.Windows.Forms.Label();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.lblDobaPripravy = new System.Windows.Forms.Label();
            this.lblTypProTisk = new System.Windows.Forms.Label();
            this.lblAutor = new System.Windows.Forms.Label();
            this.lblStat = new System.Windows.Forms.Label();
            this.lblUchovavat = new System.Windows.Forms.Label();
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
            this.obrazekPrazdny1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbFotgrafie2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.obrazekPrazdny2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.gbZiskano = new System.Windows.Forms.GroupBox();
            this.butPlusNarocnost = new System.Windows.Forms.Button();
            this.butMinusNarocnost = new System.Windows.Forms.Button();
            this.butPlus = new System.Windows.Forms.Button();
            this.butMinus = new System.Windows.Forms.Button();
            this.lblNaroc = new System.Windows.Forms.Label();
            this.txtCenaVsechPorci = new System.Windows.Forms.TextBox();
            this.lblHodn = new System.Windows.Forms.Label();
            this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
            this.lblDatumZiskani = new System.Windows.Forms.Label();
            this.txtZiskanoKde = new System.Windows.Forms.TextBox();
            this.lblKdeZiskano = new System.Windows.Forms.Label();
            this.lblCenaZiskano = new System.Windows.Forms.Label();
            this.txtCenaJednePorce = new System.Windows.Forms.TextBox();
            this.lblNarocnost = new System.Windows.Forms.Label();
            this.lblHodnoceni = new System.Windows.Forms.Label();
            this.gbZakladniInfo.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbFotografie1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbFotgrafie2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny2)).BeginInit();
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
            // timerNasobek
            // 
            this.timerNasobek.Tick += new System.EventHandler(this.timerNasobek_Tick);
            // 
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZakladniInfo.Controls.Add(this.txtTypProTisk);
            this.gbZakladniInfo.Controls.Add(this.txtAutor);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtNazev);
            this.gbZakladniInfo.Controls.Add(this.txtMinut);
            this.gbZakladniInfo.Controls.Add(this.txtHodin);
            this.gbZakladniInfo.Controls.Add(this.butTisk);
            this.gbZakladniInfo.Controls.Add(this.chkPrepocitat);
            this.gbZakladniInfo.Controls.Add(this.lblJoulu);
            this.gbZakladniInfo.Controls.Add(this.rbDeleno);
            this.gbZakladniInfo.Controls.Add(this.rbKrat);
            this.gbZakladniInfo.Controls.Add(this.lblRovnaSeDeleno);
            this.gbZakladniInfo.Controls.Add(this.lblDeleno);
            this.gbZakladniInfo.Controls.Add(this.txtIngredienceDeleno);
            this.gbZakladniInfo.Controls.Add(this.lblRovnaSeKrat);
            this.gbZakladniInfo.Controls.Add(this.lblKrat);
            this.gbZakladniInfo.Controls.Add(this.lblPostup);
            this.gbZakladniInfo.Controls.Add(this.txtPostup);
            this.gbZakladniInfo.Controls.Add(this.txtIngredienceNasobek);
            this.gbZakladniInfo.Controls.Add(this.txtIngredienceKrat);
            this.gbZakladniInfo.Controls.Add(this.txtJoulu);
            this.gbZakladniInfo.Controls.Add(this.lblKalorickaHodnota);
            this.gbZakladniInfo.Controls.Add(this.txtIngredience);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.txtKalorii);
            this.gbZakladniInfo.Controls.Add(this.txtZmrazit);
            this.gbZakladniInfo.Controls.Add(this.txtUchovavat);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblKalorii);
            this.gbZakladniInfo.Controls.Add(this.txtPocetPorci);
            this.gbZakladniInfo.Controls.Add(this.lblIngredience);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.lblPocetPorci);
            this.gbZakladniInfo.Controls.Add(this.lblNazev);
            this.gbZakladniInfo.Controls.Add(this.lblHodin);
            this.gbZakladniInfo.Controls.Add(this.lblMinut);
            this.gbZakladniInfo.Controls.Add(this.lblZmrazit);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblDobaPripravy);
            this.gbZakladniInfo.Controls.Add(this.lblTypProTisk);
            this.gbZakladniInfo.Controls.Add(this.lblAutor);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.lblUchovavat);
            this.gbZakladniInfo.Location = new System.Drawing.Point(13, 5);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(897, 319);
            this.gbZakladniInfo.TabIndex = 17;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtTypProTisk
            // 
            this.txtTypProTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTypProTisk.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypProTisk.Location = new System.Drawing.Point(417, 15);
            this.txtTypProTisk.MaxLength = 50;
            this.txtTypProTisk.Name = "txtTypProTisk";
            this.txtTypProTisk.Size = new System.Drawing.Size(122, 20);
            this.txtTypProTisk.TabIndex = 2;
            this.txtTypProTisk.TextChanged += new System.EventHandler(this.ResizeField_TextChanged);
            // 
            // txtAutor
            // 
            this.txtAutor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
            this.txtAutor.Location = new System.Drawing.Point(417, 39);
            this.txtAutor.MaxLength = 50;
            this.txtAutor.Name = "txtAutor";
            this.txtAutor.Size = new System.Drawing.Size(122, 20);
            this.txtAutor.TabIndex = 6;
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtLiteratura.Location = new System.Drawing.Point(66, 39);
            this.txtLiteratura.MaxLength = 150;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new System.Drawing.Size(299, 20);
            this.txtLiteratura.TabIndex = 5;
            // 
            // txtNazev
            // 
            this.txtNazev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazev.BackColor = System.Drawing.Color.LightCyan;
            this.txtNazev.Location = new System.Drawing.Point(66, 15);
            this.txtNazev.MaxLength = 200;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(299, 20);
            this.txtNazev.TabIndex = 1;
            this.txtNazev.TextChanged += new System.EventHandler(this.ResizeField_TextChanged);
            // 
            // txtMinut
            // 
            this.txtMinut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMinut.BackColor = System.Drawing.Color.LightCyan;
            this.txtMinut.Location = new System.Drawing.Point(843, 63);
            this.txtMinut.MaxLength = 3;
            this.txtMinut.Name = "txtMinut";
            this.txtMinut.Size = new System.Drawing.Size(26, 20);
            this.txtMinut.TabIndex = 14;
            this.txtMinut.TextChanged += new System.EventHandler(this.txtMinut_TextChanged);
            // 
            // txtHodin
            // 
            this.txtHodin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHodin.BackColor = System.Drawing.Color.LightCyan;
            this.txtHodin.Location = new System.Drawing.Point(798, 63);
            this.txtHodin.MaxLength = 3;
            this.txtHodin.Name = "txtHodin";
            this.txtHodin.Size = new System.Drawing.Size(26, 20);
            this.txtHodin.TabIndex = 13;
            this.txtHodin.TextChanged += new System.EventHandler(this.txtHodin_TextChanged);
            // 
            // butTisk
            // 
            this.butTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butTisk.BackColor = System.Drawing.Color.Aquamarine;
            this.butTisk.Location = new System.Drawing.Point(12, 279);
            this.butTisk.Name = "butTisk";
            this.butTisk.Size = new System.Drawing.Size(29, 29);
            this.butTisk.TabIndex = 23;
            this.butTisk.UseVisualStyleBackColor = false;
            this.butTisk.Click += new System.EventHandler(this.butTisk_Click);
            // 
            // chkPrepocitat
            // 
            this.chkPrepocitat.AutoSize = true;
            this.chkPrepocitat.Location = new System.Drawing.Point(604, 66);
            this.chkPrepocitat.Name = "chkPrepocitat";
            this.chkPrepocitat.Size = new System.Drawing.Size(77, 17);
            this.chkPrepocitat.TabIndex = 12;
            this.chkPrepocitat.Text = "Přepočítat";
            this.chkPrepocitat.UseVisualStyleBackColor = true;
            // 
            // lblJoulu
            // 
            this.lblJoulu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJoulu.AutoSize = true;
            this.lblJoulu.Location = new System.Drawing.Point(572, 67);
            this.lblJoulu.Name = "lblJoulu";
            this.lblJoulu.Size = new System.Drawing.Size(29, 13);
            this.lblJoulu.TabIndex = 237;
            this.lblJoulu.Text = "joule";
            // 
            // rbDeleno
            // 
            this.rbDeleno.AutoSize = true;
            this.rbDeleno.Location = new System.Drawing.Point(338, 96);
            this.rbDeleno.Name = "rbDeleno";
            this.rbDeleno.Size = new System.Drawing.Size(14, 13);
            this.rbDeleno.TabIndex = 17;
            this.rbDeleno.TabStop = true;
            this.rbDeleno.UseVisualStyleBackColor = true;
            // 
            // rbKrat
            // 
            this.rbKrat.AutoSize = true;
            this.rbKrat.Location = new System.Drawing.Point(315, 96);
            this.rbKrat.Name = "rbKrat";
            this.rbKrat.Size = new System.Drawing.Size(14, 13);
            this.rbKrat.TabIndex = 16;
            this.rbKrat.TabStop = true;
            this.rbKrat.UseVisualStyleBackColor = true;
            this.rbKrat.CheckedChanged += new System.EventHandler(this.rbKrat_CheckedChanged);
            // 
            // lblRovnaSeDeleno
            // 
            this.lblRovnaSeDeleno.AutoSize = true;
            this.lblRovnaSeDeleno.Location = new System.Drawing.Point(347, 154);
            this.lblRovnaSeDeleno.Name = "lblRovnaSeDeleno";
            this.lblRovnaSeDeleno.Size = new System.Drawing.Size(13, 13);
            this.lblRovnaSeDeleno.TabIndex = 234;
            this.lblRovnaSeDeleno.Text = "=";
            // 
            // lblDeleno
            // 
            this.lblDeleno.AutoSize = true;
            this.lblDeleno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDeleno.Location = new System.Drawing.Point(308, 154);
            this.lblDeleno.Name = "lblDeleno";
            this.lblDeleno.Size = new System.Drawing.Size(10, 13);
            this.lblDeleno.TabIndex = 233;
            this.lblDeleno.Text = ":";
            // 
            // txtIngredienceDeleno
            // 
            this.txtIngredienceDeleno.BackColor = System.Drawing.Color.LightCyan;
            this.txtIngredienceDeleno.Location = new System.Drawing.Point(323, 150);
            this.txtIngredienceDeleno.MaxLength = 5;
            this.txtIngredienceDeleno.Name = "txtIngredienceDeleno";
            this.txtIngredienceDeleno.Size = new System.Drawing.Size(21, 20);
            this.txtIngredienceDeleno.TabIndex = 19;
            this.txtIngredienceDeleno.Text = "1";
            this.txtIngredienceDeleno.TextChanged += new System.EventHandler(this.txtIngredienceDeleno_TextChanged);
            // 
            // lblRovnaSeKrat
            // 
            this.lblRovnaSeKrat.AutoSize = true;
            this.lblRovnaSeKrat.Location = new System.Drawing.Point(347, 128);
            this.lblRovnaSeKrat.Name = "lblRovnaSeKrat";
            this.lblRovnaSeKrat.Size = new System.Drawing.Size(13, 13);
            this.lblRovnaSeKrat.TabIndex = 231;
            this.lblRovnaSeKrat.Text = "=";
            // 
            // lblKrat
            // 
            this.lblKrat.AutoSize = true;
            this.lblKrat.Location = new System.Drawing.Point(308, 127);
            this.lblKrat.Name = "lblKrat";
            this.lblKrat.Size = new System.Drawing.Size(12, 13);
            this.lblKrat.TabIndex = 230;
            this.lblKrat.Text = "x";
            // 
            // lblPostup
            // 
            this.lblPostup.AutoSize = true;
            this.lblPostup.Location = new System.Drawing.Point(603, 92);
            this.lblPostup.Name = "lblPostup";
            this.lblPostup.Size = new System.Drawing.Size(40, 13);
            this.lblPostup.TabIndex = 229;
            this.lblPostup.Text = "Postup";
            // 
            // txtPostup
            // 
            this.txtPostup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPostup.BackColor = System.Drawing.Color.LightCyan;
            this.txtPostup.Location = new System.Drawing.Point(648, 89);
            this.txtPostup.MaxLength = 5000;
            this.txtPostup.Multiline = true;
            this.txtPostup.Name = "txtPostup";
            this.txtPostup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPostup.Size = new System.Drawing.Size(239, 221);
            this.txtPostup.TabIndex = 21;
            this.txtPostup.TextChanged += new System.EventHandler(this.txtPostup_TextChanged);
            this.txtPostup.DoubleClick += new System.EventHandler(this.txtPostup_DoubleClick);
            this.txtPostup.Enter += new System.EventHandler(this.txtPostup_Enter);
            // 
            // txtIngredienceNasobek
            // 
            this.txtIngredienceNasobek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtIngredienceNasobek.BackColor = System.Drawing.Color.LightCyan;
            this.txtIngredienceNasobek.Location = new System.Drawing.Point(363, 89);
            this.txtIngredienceNasobek.MaxLength = 3000;
            this.txtIngredienceNasobek.Multiline = true;
            this.txtIngredienceNasobek.Name = "txtIngredienceNasobek";
            this.txtIngredienceNasobek.ReadOnly = true;
            this.txtIngredienceNasobek.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIngredienceNasobek.Size = new System.Drawing.Size(238, 168);
            this.txtIngredienceNasobek.TabIndex = 20;
            // 
            // txtIngredienceKrat
            // 
            this.txtIngredienceKrat.BackColor = System.Drawing.Color.LightCyan;
            this.txtIngredienceKrat.Location = new System.Drawing.Point(323, 124);
            this.txtIngredienceKrat.MaxLength = 5;
            this.txtIngredienceKrat.Name = "txtIngredienceKrat";
            this.txtIngredienceKrat.Size = new System.Drawing.Size(21, 20);
            this.txtIngredienceKrat.TabIndex = 18;
            this.txtIngredienceKrat.Text = "1";
            this.txtIngredienceKrat.TextChanged += new System.EventHandler(this.txtIngredienceKrat_TextChanged);
            // 
            // txtJoulu
            // 
            this.txtJoulu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJoulu.BackColor = System.Drawing.Color.LightCyan;
            this.txtJoulu.Location = new System.Drawing.Point(505, 63);
            this.txtJoulu.MaxLength = 30;
            this.txtJoulu.Name = "txtJoulu";
            this.txtJoulu.Size = new System.Drawing.Size(63, 20);
            this.txtJoulu.TabIndex = 11;
            this.txtJoulu.TextChanged += new System.EventHandler(this.txtJoulu_TextChanged);
            // 
            // lblKalorickaHodnota
            // 
            this.lblKalorickaHodnota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKalorickaHodnota.AutoSize = true;
            this.lblKalorickaHodnota.Location = new System.Drawing.Point(257, 67);
            this.lblKalorickaHodnota.Name = "lblKalorickaHodnota";
            this.lblKalorickaHodnota.Size = new System.Drawing.Size(152, 13);
            this.lblKalorickaHodnota.TabIndex = 221;
            this.lblKalorickaHodnota.Text = "Kalorická hodnota jedné porce";
            // 
            // txtIngredience
            // 
            this.txtIngredience.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtIngredience.BackColor = System.Drawing.Color.LightCyan;
            this.txtIngredience.Location = new System.Drawing.Point(66, 89);
            this.txtIngredience.MaxLength = 3000;
            this.txtIngredience.Multiline = true;
            this.txtIngredience.Name = "txtIngredience";
            this.txtIngredience.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIngredience.Size = new System.Drawing.Size(238, 168);
            this.txtIngredience.TabIndex = 15;
            this.txtIngredience.TextChanged += new System.EventHandler(this.txtIngredience_TextChanged);
            // 
            // txtStat
            // 
            this.txtStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStat.BackColor = System.Drawing.Color.LightCyan;
            this.txtStat.Location = new System.Drawing.Point(604, 39);
            this.txtStat.MaxLength = 50;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new System.Drawing.Size(122, 20);
            this.txtStat.TabIndex = 7;
            // 
            // txtKalorii
            // 
            this.txtKalorii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKalorii.BackColor = System.Drawing.Color.LightCyan;
            this.txtKalorii.Location = new System.Drawing.Point(417, 63);
            this.txtKalorii.MaxLength = 30;
            this.txtKalorii.Name = "txtKalorii";
            this.txtKalorii.Size = new System.Drawing.Size(60, 20);
            this.txtKalorii.TabIndex = 10;
            this.txtKalorii.TextChanged += new System.EventHandler(this.txtKalorii_TextChanged);
            // 
            // txtZmrazit
            // 
            this.txtZmrazit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZmrazit.BackColor = System.Drawing.Color.LightCyan;
            this.txtZmrazit.Location = new System.Drawing.Point(798, 15);
            this.txtZmrazit.MaxLength = 50;
            this.txtZmrazit.Name = "txtZmrazit";
            this.txtZmrazit.Size = new System.Drawing.Size(91, 20);
            this.txtZmrazit.TabIndex = 4;
            // 
            // txtUchovavat
            // 
            this.txtUchovavat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUchovavat.BackColor = System.Drawing.Color.LightCyan;
            this.txtUchovavat.Location = new System.Drawing.Point(604, 15);
            this.txtUchovavat.MaxLength = 50;
            this.txtUchovavat.Name = "txtUchovavat";
            this.txtUchovavat.Size = new System.Drawing.Size(122, 20);
            this.txtUchovavat.TabIndex = 3;
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(798, 39);
            this.txtEvidCislo.MaxLength = 30;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(91, 20);
            this.txtEvidCislo.TabIndex = 8;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.ResizeField_TextChanged);
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(66, 263);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(535, 47);
            this.txtPoznamkaDetail.TabIndex = 22;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // lblKalorii
            // 
            this.lblKalorii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKalorii.AutoSize = true;
            this.lblKalorii.Location = new System.Drawing.Point(480, 67);
            this.lblKalorii.Name = "lblKalorii";
            this.lblKalorii.Size = new System.Drawing.Size(21, 13);
            this.lblKalorii.TabIndex = 164;
            this.lblKalorii.Text = "cal";
            // 
            // txtPocetPorci
            // 
            this.txtPocetPorci.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetPorci.Location = new System.Drawing.Point(66, 63);
            this.txtPocetPorci.MaxLength = 50;
            this.txtPocetPorci.Name = "txtPocetPorci";
            this.txtPocetPorci.Size = new System.Drawing.Size(140, 20);
            this.txtPocetPorci.TabIndex = 9;
            // 
            // lblIngredience
            // 
            this.lblIngredience.AutoSize = true;
            this.lblIngredience.Location = new System.Drawing.Point(3, 92);
            this.lblIngredience.Name = "lblIngredience";
            this.lblIngredience.Size = new System.Drawing.Size(63, 13);
            this.lblIngredience.TabIndex = 219;
            this.lblIngredience.Text = "Ingredience";
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(3, 263);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new System.Drawing.Point(3, 43);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // lblPocetPorci
            // 
            this.lblPocetPorci.Location = new System.Drawing.Point(3, 60);
            this.lblPocetPorci.Name = "lblPocetPorci";
            this.lblPocetPorci.Size = new System.Drawing.Size(63, 26);
            this.lblPocetPorci.TabIndex = 169;
            this.lblPocetPorci.Text = "Počet porcí";
            this.lblPocetPorci.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // lblHodin
            // 
            this.lblHodin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHodin.AutoSize = true;
            this.lblHodin.Location = new System.Drawing.Point(828, 67);
            this.lblHodin.Name = "lblHodin";
            this.lblHodin.Size = new System.Drawing.Size(13, 13);
            this.lblHodin.TabIndex = 222;
            this.lblHodin.Text = "h";
            // 
            // lblMinut
            // 
            this.lblMinut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMinut.AutoSize = true;
            this.lblMinut.Location = new System.Drawing.Point(874, 67);
            this.lblMinut.Name = "lblMinut";
            this.lblMinut.Size = new System.Drawing.Size(15, 13);
            this.lblMinut.TabIndex = 216;
            this.lblMinut.Text = "m";
            // 
            // lblZmrazit
            // 
            this.lblZmrazit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZmrazit.AutoSize = true;
            this.lblZmrazit.Location = new System.Drawing.Point(727, 19);
            this.lblZmrazit.Name = "lblZmrazit";
            this.lblZmrazit.Size = new System.Drawing.Size(41, 13);
            this.lblZmrazit.TabIndex = 203;
            this.lblZmrazit.Text = "Zmrazit";
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new System.Drawing.Point(727, 43);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            this.lblEvidCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDobaPripravy
            // 
            this.lblDobaPripravy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDobaPripravy.AutoSize = true;
            this.lblDobaPripravy.Location = new System.Drawing.Point(710, 67);
            this.lblDobaPripravy.Name = "lblDobaPripravy";
            this.lblDobaPripravy.Size = new System.Drawing.Size(76, 13);
            this.lblDobaPripravy.TabIndex = 167;
            this.lblDobaPripravy.Text = "Doba přípravy";
            this.lblDobaPripravy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTypProTisk
            // 
            this.lblTypProTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTypProTisk.AutoSize = true;
            this.lblTypProTisk.Location = new System.Drawing.Point(366, 19);
            this.lblTypProTisk.Name = "lblTypProTisk";
            this.lblTypProTisk.Size = new System.Drawing.Size(42, 13);
            this.lblTypProTisk.TabIndex = 215;
            this.lblTypProTisk.Text = "Pro tisk";
            // 
            // lblAutor
            // 
            this.lblAutor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new System.Drawing.Point(366, 43);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(32, 13);
            this.lblAutor.TabIndex = 212;
            this.lblAutor.Text = "Autor";
            // 
            // lblStat
            // 
            this.lblStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new System.Drawing.Point(539, 43);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(26, 13);
            this.lblStat.TabIndex = 214;
            this.lblStat.Text = "Stát";
            // 
            // lblUchovavat
            // 
            this.lblUchovavat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUchovavat.AutoSize = true;
            this.lblUchovavat.Location = new System.Drawing.Point(539, 19);
            this.lblUchovavat.Name = "lblUchovavat";
            this.lblUchovavat.Size = new System.Drawing.Size(60, 13);
            this.lblUchovavat.TabIndex = 171;
            this.lblUchovavat.Text = "Uchovávat";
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
            this.gbButtny.Location = new System.Drawing.Point(699, 497);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(214, 136);
            this.gbButtny.TabIndex = 19;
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
            this.butCeny.Visible = false;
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
            this.splitContainer1.Location = new System.Drawing.Point(7, 330);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbFotografie1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbFotgrafie2);
            this.splitContainer1.Size = new System.Drawing.Size(685, 314);
            this.splitContainer1.SplitterDistance = 340;
            this.splitContainer1.TabIndex = 23;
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
            this.gbFotografie1.Size = new System.Drawing.Size(328, 304);
            this.gbFotografie1.TabIndex = 4;
            this.gbFotografie1.TabStop = false;
            this.gbFotografie1.Text = "Fotografie";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.obrazekPrazdny1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(322, 285);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // obrazekPrazdny1
            // 
            this.obrazekPrazdny1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny1.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny1.Name = "obrazekPrazdny1";
            this.obrazekPrazdny1.Size = new System.Drawing.Size(316, 282);
            this.obrazekPrazdny1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny1.TabIndex = 3;
            this.obrazekPrazdny1.TabStop = false;
            this.obrazekPrazdny1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(316, 282);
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
            this.gbFotgrafie2.Location = new System.Drawing.Point(7, 0);
            this.gbFotgrafie2.Name = "gbFotgrafie2";
            this.gbFotgrafie2.Size = new System.Drawing.Size(328, 304);
            this.gbFotgrafie2.TabIndex = 5;
            this.gbFotgrafie2.TabStop = false;
            this.gbFotgrafie2.Text = "Fotografie";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.obrazekPrazdny2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(322, 285);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // 
            // obrazekPrazdny2
            // 
            this.obrazekPrazdny2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny2.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny2.Name = "obrazekPrazdny2";
            this.obrazekPrazdny2.Size = new System.Drawing.Size(316, 282);
            this.obrazekPrazdny2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny2.TabIndex = 4;
            this.obrazekPrazdny2.TabStop = false;
            this.obrazekPrazdny2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(316, 282);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // gbZiskano
            // 
            this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZiskano.Controls.Add(this.butPlusNarocnost);
            this.gbZiskano.Controls.Add(this.butMinusNarocnost);
            this.gbZiskano.Controls.Add(this.butPlus);
            this.gbZiskano.Controls.Add(this.butMinus);
            this.gbZiskano.Controls.Add(this.lblNaroc);
            this.gbZiskano.Controls.Add(this.txtCenaVsechPorci);
            this.gbZiskano.Controls.Add(this.lblHodn);
            this.gbZiskano.Controls.Add(this.layoutPanel);
            this.gbZiskano.Controls.Add(this.lblDatumZiskani);
            this.gbZiskano.Controls.Add(this.txtZiskanoKde);
            this.gbZiskano.Controls.Add(this.lblKdeZiskano);
            this.gbZiskano.Controls.Add(this.lblCenaZiskano);
            this.gbZiskano.Controls.Add(this.txtCenaJednePorce);
            this.gbZiskano.Controls.Add(this.lblNarocnost);
            this.gbZiskano.Controls.Add(this.lblHodnoceni);
            this.gbZiskano.Location = new System.Drawing.Point(699, 331);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(212, 163);
            this.gbZiskano.TabIndex = 18;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // butPlusNarocnost
            // 
            this.butPlusNarocnost.Location = new System.Drawing.Point(181, 111);
            this.butPlusNarocnost.Name = "butPlusNarocnost";
            this.butPlusNarocnost.Size = new System.Drawing.Size(24, 23);
            this.butPlusNarocnost.TabIndex = 6;
            this.butPlusNarocnost.Text = "+";
            this.butPlusNarocnost.UseVisualStyleBackColor = true;
            this.butPlusNarocnost.Click += new System.EventHandler(this.butPlusNarocnost_Click);
            // 
            // butMinusNarocnost
            // 
            this.butMinusNarocnost.Location = new System.Drawing.Point(46, 113);
            this.butMinusNarocnost.Name = "butMinusNarocnost";
            this.butMinusNarocnost.Size = new System.Drawing.Size(24, 23);
            this.butMinusNarocnost.TabIndex = 5;
            this.butMinusNarocnost.Text = "-";
            this.butMinusNarocnost.UseVisualStyleBackColor = true;
            this.butMinusNarocnost.Click += new System.EventHandler(this.butMinusNarocnost_Click);
            // 
            // butPlus
            // 
            this.butPlus.Location = new System.Drawing.Point(181, 88);
            this.butPlus.Name = "butPlus";
            this.butPlus.Size = new System.Drawing.Size(24, 23);
            this.butPlus.TabIndex = 4;
            this.butPlus.Text = "+";
            this.butPlus.UseVisualStyleBackColor = true;
            this.butPlus.Click += new System.EventHandler(this.butPlus_Click);
            // 
            // butMinus
            // 
            this.butMinus.Location = new System.Drawing.Point(46, 90);
            this.butMinus.Name = "butMinus";
            this.butMinus.Size = new System.Drawing.Size(24, 23);
            this.butMinus.TabIndex = 3;
            this.butMinus.Text = "-";
            this.butMinus.UseVisualStyleBackColor = true;
            this.butMinus.Click += new System.EventHandler(this.butMinus_Click);
            // 
            // lblNaroc
            // 
            this.lblNaroc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNaroc.AutoSize = true;
            this.lblNaroc.Location = new System.Drawing.Point(3, 117);
            this.lblNaroc.Name = "lblNaroc";
            this.lblNaroc.Size = new System.Drawing.Size(39, 13);
            this.lblNaroc.TabIndex = 213;
            this.lblNaroc.Text = "Nároč.";
            // 
            // txtCenaVsechPorci
            // 
            this.txtCenaVsechPorci.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaVsechPorci.Location = new System.Drawing.Point(128, 136);
            this.txtCenaVsechPorci.MaxLength = 30;
            this.txtCenaVsechPorci.Name = "txtCenaVsechPorci";
            this.txtCenaVsechPorci.Size = new System.Drawing.Size(76, 20);
            this.txtCenaVsechPorci.TabIndex = 8;
            // 
            // lblHodn
            // 
            this.lblHodn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHodn.AutoSize = true;
            this.lblHodn.Location = new System.Drawing.Point(3, 95);
            this.lblHodn.Name = "lblHodn";
            this.lblHodn.Size = new System.Drawing.Size(36, 13);
            this.lblHodn.TabIndex = 209;
            this.lblHodn.Text = "Hodn.";
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(47, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(157, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(5, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(149, 20);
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
            this.txtZiskanoKde.Location = new System.Drawing.Point(47, 48);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(157, 40);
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
            this.lblCenaZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(3, 139);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtCenaJednePorce
            // 
            this.txtCenaJednePorce.BackColor = System.Drawing.Color.LightCyan;
            this.txtCenaJednePorce.Location = new System.Drawing.Point(47, 136);
            this.txtCenaJednePorce.MaxLength = 30;
            this.txtCenaJednePorce.Name = "txtCenaJednePorce";
            this.txtCenaJednePorce.Size = new System.Drawing.Size(76, 20);
            this.txtCenaJednePorce.TabIndex = 7;
            // 
            // lblNarocnost
            // 
            this.lblNarocnost.AutoSize = true;
            this.lblNarocnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNarocnost.ForeColor = System.Drawing.Color.Crimson;
            this.lblNarocnost.Location = new System.Drawing.Point(68, 111);
            this.lblNarocnost.Name = "lblNarocnost";
            this.lblNarocnost.Size = new System.Drawing.Size(120, 24);
            this.lblNarocnost.TabIndex = 216;
            this.lblNarocnost.Text = "☻☻☻☻☻☻☻☻☻☻";
            // 
            // lblHodnoceni
            // 
            this.lblHodnoceni.AutoSize = true;
            this.lblHodnoceni.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHodnoceni.ForeColor = System.Drawing.Color.Crimson;
            this.lblHodnoceni.Location = new System.Drawing.Point(68, 88);
            this.lblHodnoceni.Name = "lblHodnoceni";
            this.lblHodnoceni.Size = new System.Drawing.Size(120, 24);
            this.lblHodnoceni.TabIndex = 212;
            this.lblHodnoceni.Text = "☺☺☺☺☺☺☺☺☺☺";
            // 
            // Recept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbZiskano);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Recept";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recept";
            this.Load += new System.EventHandler(this.Recept_Load);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbFotografie1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbFotgrafie2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.Label lblHodin;
        private System.Windows.Forms.TextBox txtJoulu;
        private System.Windows.Forms.Label lblKalorickaHodnota;
        private System.Windows.Forms.Label lblIngredience;
        private System.Windows.Forms.TextBox txtIngredience;
        private System.Windows.Forms.Label lblMinut;
        private System.Windows.Forms.TextBox txtTypProTisk;
        private System.Windows.Forms.Label lblTypProTisk;
        private System.Windows.Forms.TextBox txtStat;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.TextBox txtAutor;
        private System.Windows.Forms.Label lblAutor;
        private System.Windows.Forms.TextBox txtMinut;
        private System.Windows.Forms.TextBox txtKalorii;
        private System.Windows.Forms.TextBox txtZmrazit;
        private System.Windows.Forms.Label lblZmrazit;
        private System.Windows.Forms.Label lblUchovavat;
        private System.Windows.Forms.TextBox txtUchovavat;
        private System.Windows.Forms.TextBox txtEvidCislo;
        private System.Windows.Forms.Label lblEvidCislo;
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.Label lblPoznamkaDetail;
        private System.Windows.Forms.Label lblKalorii;
        private System.Windows.Forms.TextBox txtLiteratura;
        private System.Windows.Forms.Label lblDobaPripravy;
        private System.Windows.Forms.Label lblLiteratura;
        private System.Windows.Forms.TextBox txtHodin;
        private System.Windows.Forms.Label lblPocetPorci;
        private System.Windows.Forms.TextBox txtPocetPorci;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.TextBox txtNazev;
        private System.Windows.Forms.GroupBox gbButtny;
        private System.Windows.Forms.Button butDokumenty;
        private System.Windows.Forms.Button butFotografie;
        private System.Windows.Forms.CheckBox chkNetisknout;
        private System.Windows.Forms.CheckBox chkMimoSbirku;
        private System.Windows.Forms.Button butPresunout;
        private System.Windows.Forms.Button butCeny;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butUlozitAZavrit;
        private System.Windows.Forms.CheckBox chkUzavreno;
        private System.Windows.Forms.CheckBox chkSmazano;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbFotografie1;
        private System.Windows.Forms.PictureBox obrazekPrazdny1;
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbFotgrafie2;
        private System.Windows.Forms.PictureBox obrazekPrazdny2;
        private System.Windows.Forms.PictureBox obrazek2;
        private System.Windows.Forms.GroupBox gbZiskano;
        private System.Windows.Forms.TextBox txtCenaVsechPorci;
        private System.Windows.Forms.Label lblHodn;
        private System.Windows.Forms.FlowLayoutPanel layoutPanel;
        private System.Windows.Forms.DateTimePicker dateZiskanoKdy;
        private System.Windows.Forms.Label lblDatumZiskani;
        private System.Windows.Forms.TextBox txtZiskanoKde;
        private System.Windows.Forms.Label lblKdeZiskano;
        private System.Windows.Forms.Label lblCenaZiskano;
        private System.Windows.Forms.TextBox txtCenaJednePorce;
        private System.Windows.Forms.TextBox txtIngredienceKrat;
        private System.Windows.Forms.TextBox txtIngredienceNasobek;
        private System.Windows.Forms.Timer timerNasobek;
        private System.Windows.Forms.Label lblRovnaSeKrat;
        private System.Windows.Forms.Label lblKrat;
        private System.Windows.Forms.Label lblPostup;
        private System.Windows.Forms.TextBox txtPostup;
        private System.Windows.Forms.Label lblRovnaSeDeleno;
        private System.Windows.Forms.Label lblDeleno;
        private System.Windows.Forms.TextBox txtIngredienceDeleno;
        private System.Windows.Forms.RadioButton rbKrat;
        private System.Windows.Forms.RadioButton rbDeleno;
        private System.Windows.Forms.Button butPlus;
        private System.Windows.Forms.Button butMinus;
        private System.Windows.Forms.Label lblHodnoceni;
        private System.Windows.Forms.Button butPlusNarocnost;
        private System.Windows.Forms.Button butMinusNarocnost;
        private System.Windows.Forms.Label lblNarocnost;
        private System.Windows.Forms.Label lblNaroc;
        private System.Windows.Forms.Label lblJoulu;
        private System.Windows.Forms.CheckBox chkPrepocitat;
        private System.Windows.Forms.Button butTisk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}

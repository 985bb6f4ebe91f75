/*
 * Edits one medal entry of a collection catalog. The entry is one semicolon-split line in
 * Katalogy\<ItemCode>.ptr, found by ItemKey in column 0 and a record number (PageSize) in column
 * 4. Its note is kept in Poznamky, its four pictures in Obrazky and its prices in Ceny, each file
 * named from ItemCode and that number. The Load handler builds ItemCode, fills the controls
 * through LoadRecord and builds the menus. SaveRecord either rebuilds the catalog through a Temp
 * copy or appends a new line under the next number. RecordLines[1] to [4] hold the picture paths
 * for slots a to d and are shared by the load, select, drop, clear and move code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Management;

namespace Zenrilin
{

    /// <summary>
    /// PageSize is 0 while the entry has not been saved, and SaveRecord gives it a number on the
    /// first save. Copy and move set it back to 0 so that the next save appends a new line. An
    /// entry marked closed or deleted is locked through LockFormForReadOnly, and SelectImage
    /// refuses picture changes while either box is checked.
    /// </summary>
    public class MedalDetailForm : CollectionForm
    {
        /// <summary>
        /// Set to true only by the catch in SaveRecord and never cleared there. Callers that act on
        /// it, save-and-close and move, therefore set it to false right before they call
        /// SaveRecord.
        /// </summary>
        private bool saveFailed;

        /// <summary>
        /// itemIndex is the entry's record number and becomes PageSize; 0 opens the form for a new
        /// entry. The other arguments are stored for the file names, the title and the child forms
        /// this form opens.
        /// </summary>
        public MedalDetailForm(string dataFolder, int itemIndex, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant,
                                   System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor, System.Drawing.Color textBoxColor, bool formattedCodes, bool showImages, bool exporting)
        {

            AppFolder = dataFolder;
            PageSize = itemIndex;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            ItemKey = itemKey;
            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            UseFormattedCodes = formattedCodes;
            ShowImages = showImages;
            IsExporting = exporting;

            // InitializeComponent must run before the handlers below, because they use the
            // controls it creates.
            InitializeComponent();

            // Double-click passes openExisting true. A slot that already has a path opens that
            // file in its associated program, and an empty slot shows the file dialog. Picture and
            // placeholder get the same handler because only one of the pair is visible at a time.
            // The returned path becomes the slot's stored path.
            obrazek1.DoubleClick += (s, ev) => RecordLines[1] = SelectImage(obrazek1, obrazekPrazdny1, "a.", true);
            obrazekPrazdny1.DoubleClick += (s, ev) => RecordLines[1] = SelectImage(obrazek1, obrazekPrazdny1, "a.", true);

            obrazek2.DoubleClick += (s, ev) => RecordLines[2] = SelectImage(obrazek2, obrazekPrazdny2, "b.", true);
            obrazekPrazdny2.DoubleClick += (s, ev) => RecordLines[2] = SelectImage(obrazek2, obrazekPrazdny2, "b.", true);

            obrazek3.DoubleClick += (s, ev) => RecordLines[3] = SelectImage(obrazek3, obrazekPrazdny3, "c.", true);
            obrazekPrazdny3.DoubleClick += (s, ev) => RecordLines[3] = SelectImage(obrazek3, obrazekPrazdny3, "c.", true);

            obrazek4.DoubleClick += (s, ev) => RecordLines[4] = SelectImage(obrazek4, obrazekPrazdny4, "d.", true);
            obrazekPrazdny4.DoubleClick += (s, ev) => RecordLines[4] = SelectImage(obrazek4, obrazekPrazdny4, "d.", true);

            // Each box refreshes its own tooltip when its text changes. These are the same boxes
            // that get a full context menu in CreateContextMenus.
            txtPopis.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtPopis);
            txtTypVyznamenani.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtTypVyznamenani);
            txtStat.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtStat);
            txtMaterial.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtMaterial);
            txtRozmery.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtRozmery);
            txtHmotnost.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtHmotnost);
            txtAutor.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtAutor);
            txtLiteratura.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtLiteratura);
            txtCislovano.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtCislovano);
            txtDatovano.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtDatovano);
            txtPocetKusu.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtPocetKusu);
            txtVzacnost.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtVzacnost);
            txtVyrobce.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtVyrobce);
            txtCena.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtCena);
            txtUlozeni.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtUlozeni);
            txtKatalogCislo.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtKatalogCislo);
            txtEvidCislo.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtEvidCislo);
            txtLicVyznamenani.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtLicVyznamenani);
            txtRubVyznamenani.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtRubVyznamenani);

            txtZiskanoKde.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtZiskanoKde);
            txtZiskanoStav.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtZiskanoStav);
            // The three price boxes use SetLabeledTooltip with a caption from Texts2, so the
            // tooltip also names which price the box holds.
            txtZiskanoCena.TextChanged += (s, ev) => SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
            txtAktualniCena.TextChanged += (s, ev) => SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
            txtProdejniCena.TextChanged += (s, ev) => SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);

        }
        
        /// <summary>
        /// Disposes the designer component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// These are shared widths for text boxes and for the matching error-marker widths in
        /// ValidateRequiredFields. ShortFieldWidth is also used as the height of the two small
        /// pictures (214 by 133), so changing it resizes those pictures as well.
        /// </summary>
        private const int FieldWidth = 145;
        private const int ShortFieldWidth = 133;
        /// <summary>
        /// EvidFieldWidth is used both for the record-number box and for its error-marker width in
        /// ValidateRequiredFields.
        /// </summary>
        private const int EvidFieldWidth = 139;

        #region FormDesigner
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbDetail2;
        /// <summary>
        /// Each picture slot is a pair at the same location and size. obrazekN shows the image, and
        /// obrazekPrazdnyN, hidden at start, stands in when the slot is empty. Code that changes a
        /// slot toggles Visible on both controls of the pair.
        /// </summary>
        private System.Windows.Forms.PictureBox obrazekPrazdny3;
        private System.Windows.Forms.PictureBox obrazek3;
        private System.Windows.Forms.GroupBox gbDetail1;
        private System.Windows.Forms.PictureBox obrazekPrazdny4;
        private System.Windows.Forms.PictureBox obrazek4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbLic;
        private System.Windows.Forms.PictureBox obrazekPrazdny1;
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbRub;
        private System.Windows.Forms.PictureBox obrazekPrazdny2;
        private System.Windows.Forms.PictureBox obrazek2;
        private System.Windows.Forms.GroupBox gbButtny;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butUlozitAZavrit;
        /// <summary>
        /// These two boxes mark an entry closed or deleted. Saving with either box checked locks
        /// the form, and SelectImage refuses changes while either is checked. Both are saved as
        /// columns 53 and 54.
        /// </summary>
        private System.Windows.Forms.CheckBox chkUzavreno;
        private System.Windows.Forms.CheckBox chkSmazano;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.TextBox txtStat;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.TextBox txtRubVyznamenani;
        private System.Windows.Forms.Label lblRub;
        private System.Windows.Forms.TextBox txtLicVyznamenani;
        private System.Windows.Forms.Label lblLic;
        private System.Windows.Forms.TextBox txtKatalogCislo;
        private System.Windows.Forms.Label lblKatalogCislo;
        private System.Windows.Forms.TextBox txtEvidCislo;
        private System.Windows.Forms.TextBox txtVzacnost;
        private System.Windows.Forms.Label lblEvidCislo;
        private System.Windows.Forms.Label lblVzacnost;
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.Label lblPoznamka;
        private System.Windows.Forms.Label lblCena;
        private System.Windows.Forms.TextBox txtLiteratura;
        private System.Windows.Forms.Label lblLiteratura;
        private System.Windows.Forms.Label lblAutor;
        private System.Windows.Forms.TextBox txtAutor;
        private System.Windows.Forms.TextBox txtCena;
        private System.Windows.Forms.Label lblGramu;
        private System.Windows.Forms.Label lblHmotnost;
        private System.Windows.Forms.TextBox txtHmotnost;
        private System.Windows.Forms.Label lblTypVyznamenani;
        private System.Windows.Forms.TextBox txtTypVyznamenani;
        private System.Windows.Forms.Label lblPopis;
        private System.Windows.Forms.TextBox txtPopis;
        private System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.Label lblMaterial;
        private System.Windows.Forms.TextBox txtRozmery;
        private System.Windows.Forms.Label lblRozmery;
        private System.Windows.Forms.TextBox txtVyrobce;
        private System.Windows.Forms.Label lblVyrobce;
        private System.Windows.Forms.Label lblMilimetru;
        private System.Windows.Forms.TextBox txtPocetKusu;
        private System.Windows.Forms.Label lblPocet;
        private System.Windows.Forms.TextBox txtCislovano;
        /// <summary>
        /// This box is saved as DigitOne or DigitZero in column 18, and txtCislovano holds the
        /// matching text in column 19.
        /// </summary>
        private System.Windows.Forms.CheckBox chkCislovano;
        private System.Windows.Forms.CheckBox chkPuvodniEtue;
        private System.Windows.Forms.TextBox txtDatovano;
        private System.Windows.Forms.Label lblDatovano;
        private System.Windows.Forms.Button butPresunout;
        private System.Windows.Forms.Button butCeny;
        private System.Windows.Forms.GroupBox gbZiskano;
        private System.Windows.Forms.TextBox txtProdejniCena;
        private System.Windows.Forms.TextBox txtAktualniCena;
        private System.Windows.Forms.Label lblStavZiskano;
        private System.Windows.Forms.TextBox txtZiskanoStav;
        /// <summary>
        /// Flows right to left so the date picker keeps to the right edge of the panel.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel layoutPanel;
        /// <summary>
        /// ShowCheckBox lets the user leave the date unset. SaveRecord writes year, month and day
        /// into columns 49 to 51 only when Checked is true.
        /// </summary>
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
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		
		/// <summary>
		/// Builds the form layout. The smallImageList keys are set by index, and CreateContextMenus
		/// takes images 19, 34, 53 and 54 by position, so the order of the image stream must not
		/// change. The description, type, record-number and catalog-number boxes are wired here to
		/// RequiredField_TextChanged. Each picture panel accepts drops, which are handed to
		/// HandleImageDrop.
		/// </summary>
		void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedalDetailForm));
            this.gbDetail2 = new System.Windows.Forms.GroupBox();
            this.obrazekPrazdny3 = new System.Windows.Forms.PictureBox();
            this.obrazek3 = new System.Windows.Forms.PictureBox();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.obrazekPrazdny4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbLic = new System.Windows.Forms.GroupBox();
            this.obrazekPrazdny1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbRub = new System.Windows.Forms.GroupBox();
            this.obrazekPrazdny2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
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
            this.txtCislovano = new System.Windows.Forms.TextBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.txtPopis = new System.Windows.Forms.TextBox();
            this.txtKatalogCislo = new System.Windows.Forms.TextBox();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.txtDatovano = new System.Windows.Forms.TextBox();
            this.lblDatovano = new System.Windows.Forms.Label();
            this.chkPuvodniEtue = new System.Windows.Forms.CheckBox();
            this.txtPocetKusu = new System.Windows.Forms.TextBox();
            this.chkCislovano = new System.Windows.Forms.CheckBox();
            this.lblMilimetru = new System.Windows.Forms.Label();
            this.txtVyrobce = new System.Windows.Forms.TextBox();
            this.lblVyrobce = new System.Windows.Forms.Label();
            this.txtRozmery = new System.Windows.Forms.TextBox();
            this.lblRozmery = new System.Windows.Forms.Label();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.lblTypVyznamenani = new System.Windows.Forms.Label();
            this.txtTypVyznamenani = new System.Windows.Forms.TextBox();
            this.txtStat = new System.Windows.Forms.TextBox();
            this.lblStat = new System.Windows.Forms.Label();
            this.txtRubVyznamenani = new System.Windows.Forms.TextBox();
            this.lblRub = new System.Windows.Forms.Label();
            this.txtLicVyznamenani = new System.Windows.Forms.TextBox();
            this.lblLic = new System.Windows.Forms.Label();
            this.txtVzacnost = new System.Windows.Forms.TextBox();
            this.lblVzacnost = new System.Windows.Forms.Label();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.lblPoznamka = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.txtLiteratura = new System.Windows.Forms.TextBox();
            this.lblLiteratura = new System.Windows.Forms.Label();
            this.lblAutor = new System.Windows.Forms.Label();
            this.txtAutor = new System.Windows.Forms.TextBox();
            this.txtCena = new System.Windows.Forms.TextBox();
            this.lblGramu = new System.Windows.Forms.Label();
            this.lblHmotnost = new System.Windows.Forms.Label();
            this.txtHmotnost = new System.Windows.Forms.TextBox();
            this.lblKatalogCislo = new System.Windows.Forms.Label();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.lblPopis = new System.Windows.Forms.Label();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.lblPocet = new System.Windows.Forms.Label();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gbDetail2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbDetail1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbLic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbRub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
            this.gbButtny.SuspendLayout();
            this.gbZakladniInfo.SuspendLayout();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            // gbDetail2
            // 
            this.gbDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail2.Controls.Add(this.panel3);
            this.gbDetail2.Location = new System.Drawing.Point(681, 1);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new System.Drawing.Size(226, 155);
            this.gbDetail2.TabIndex = 6;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // obrazekPrazdny3
            // 
            this.obrazekPrazdny3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny3.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny3.Name = "obrazekPrazdny3";
            this.obrazekPrazdny3.Size = new System.Drawing.Size(214, ShortFieldWidth);
            this.obrazekPrazdny3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny3.TabIndex = 4;
            this.obrazekPrazdny3.TabStop = false;
            this.obrazekPrazdny3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek3.Location = new System.Drawing.Point(3, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new System.Drawing.Size(214, ShortFieldWidth);
            this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 3;
            this.obrazek3.TabStop = false;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail1.Controls.Add(this.panel4);
            this.gbDetail1.Location = new System.Drawing.Point(681, 160);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(226, 155);
            this.gbDetail1.TabIndex = 7;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // obrazekPrazdny4
            // 
            this.obrazekPrazdny4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny4.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny4.Name = "obrazekPrazdny4";
            this.obrazekPrazdny4.Size = new System.Drawing.Size(214, ShortFieldWidth);
            this.obrazekPrazdny4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny4.TabIndex = 4;
            this.obrazekPrazdny4.TabStop = false;
            this.obrazekPrazdny4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek4.Location = new System.Drawing.Point(3, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new System.Drawing.Size(214, ShortFieldWidth);
            this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 1);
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
            this.splitContainer1.SplitterDistance = 326;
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
            this.gbLic.Size = new System.Drawing.Size(315, 317);
            this.gbLic.TabIndex = 4;
            this.gbLic.TabStop = false;
            this.gbLic.Text = "Líc";
            // 
            // obrazekPrazdny1
            // 
            this.obrazekPrazdny1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny1.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny1.Name = "obrazekPrazdny1";
            this.obrazekPrazdny1.Size = new System.Drawing.Size(303, 295);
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
            this.obrazek1.Size = new System.Drawing.Size(303, 295);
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
            this.gbRub.Location = new System.Drawing.Point(4, -1);
            this.gbRub.Name = "gbRub";
            this.gbRub.Size = new System.Drawing.Size(315, 317);
            this.gbRub.TabIndex = 5;
            this.gbRub.TabStop = false;
            this.gbRub.Text = "Rub";
            // 
            // obrazekPrazdny2
            // 
            this.obrazekPrazdny2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny2.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny2.Name = "obrazekPrazdny2";
            this.obrazekPrazdny2.Size = new System.Drawing.Size(303, 295);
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
            this.obrazek2.Size = new System.Drawing.Size(303, 295);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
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
            this.gbButtny.Location = new System.Drawing.Point(681, 494);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(225, 140);
            this.gbButtny.TabIndex = 3;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new System.Drawing.Point(123, 65);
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
            this.butFotografie.Location = new System.Drawing.Point(17, 65);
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
            this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new System.Drawing.Point(125, 11);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(95, 15);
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
            this.butPresunout.Click += new System.EventHandler(this.butPresunout_Click);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(17, 89);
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
            this.butUlozitAZavrit.Location = new System.Drawing.Point(17, 112);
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
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(123, 89);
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
            this.butZavrit.Location = new System.Drawing.Point(123, 112);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZakladniInfo.Controls.Add(this.txtCislovano);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.txtPopis);
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtDatovano);
            this.gbZakladniInfo.Controls.Add(this.lblDatovano);
            this.gbZakladniInfo.Controls.Add(this.chkPuvodniEtue);
            this.gbZakladniInfo.Controls.Add(this.txtPocetKusu);
            this.gbZakladniInfo.Controls.Add(this.chkCislovano);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
            this.gbZakladniInfo.Controls.Add(this.txtRozmery);
            this.gbZakladniInfo.Controls.Add(this.lblRozmery);
            this.gbZakladniInfo.Controls.Add(this.txtMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblTypVyznamenani);
            this.gbZakladniInfo.Controls.Add(this.txtTypVyznamenani);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtRubVyznamenani);
            this.gbZakladniInfo.Controls.Add(this.lblRub);
            this.gbZakladniInfo.Controls.Add(this.txtLicVyznamenani);
            this.gbZakladniInfo.Controls.Add(this.lblLic);
            this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamka);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.lblAutor);
            this.gbZakladniInfo.Controls.Add(this.txtAutor);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.lblGramu);
            this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblPopis);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblPocet);
            this.gbZakladniInfo.Location = new System.Drawing.Point(15, 331);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(644, 303);
            this.gbZakladniInfo.TabIndex = 1;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtCislovano
            // 
            this.txtCislovano.BackColor = System.Drawing.Color.LightCyan;
            this.txtCislovano.Location = new System.Drawing.Point(96, 142);
            this.txtCislovano.MaxLength = 30;
            this.txtCislovano.Name = "txtCislovano";
            this.txtCislovano.Size = new System.Drawing.Size(79, 20);
            this.txtCislovano.TabIndex = 13;
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(66, 168);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(FieldWidth, 20);
            this.txtUlozeni.TabIndex = 17;
            // 
            // txtPopis
            // 
            this.txtPopis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPopis.BackColor = System.Drawing.Color.LightCyan;
            this.txtPopis.Location = new System.Drawing.Point(66, 14);
            this.txtPopis.MaxLength = 150;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new System.Drawing.Size(564, 20);
            this.txtPopis.TabIndex = 1;
            this.txtPopis.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtKatalogCislo.Location = new System.Drawing.Point(497, 168);
            this.txtKatalogCislo.MaxLength = 50;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new System.Drawing.Size(ShortFieldWidth, 20);
            this.txtKatalogCislo.TabIndex = 19;
            this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(277, 168);
            this.txtEvidCislo.MaxLength = 50;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(EvidFieldWidth, 20);
            this.txtEvidCislo.TabIndex = 18;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtDatovano
            // 
            this.txtDatovano.BackColor = System.Drawing.Color.LightCyan;
            this.txtDatovano.Location = new System.Drawing.Point(485, 39);
            this.txtDatovano.MaxLength = 40;
            this.txtDatovano.Name = "txtDatovano";
            this.txtDatovano.Size = new System.Drawing.Size(FieldWidth, 20);
            this.txtDatovano.TabIndex = 4;
            // 
            // lblDatovano
            // 
            this.lblDatovano.AutoSize = true;
            this.lblDatovano.Location = new System.Drawing.Point(419, 43);
            this.lblDatovano.Name = "lblDatovano";
            this.lblDatovano.Size = new System.Drawing.Size(54, 13);
            this.lblDatovano.TabIndex = 251;
            this.lblDatovano.Text = "Datováno";
            // 
            // chkPuvodniEtue
            // 
            this.chkPuvodniEtue.AutoSize = true;
            this.chkPuvodniEtue.Location = new System.Drawing.Point(519, 143);
            this.chkPuvodniEtue.Name = "chkPuvodniEtue";
            this.chkPuvodniEtue.Size = new System.Drawing.Size(91, 17);
            this.chkPuvodniEtue.TabIndex = 16;
            this.chkPuvodniEtue.Text = "Původní etue";
            this.chkPuvodniEtue.UseVisualStyleBackColor = true;
            // 
            // txtPocetKusu
            // 
            this.txtPocetKusu.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetKusu.Location = new System.Drawing.Point(251, 142);
            this.txtPocetKusu.MaxLength = 20;
            this.txtPocetKusu.Name = "txtPocetKusu";
            this.txtPocetKusu.Size = new System.Drawing.Size(85, 20);
            this.txtPocetKusu.TabIndex = 14;
            // 
            // chkCislovano
            // 
            this.chkCislovano.AutoSize = true;
            this.chkCislovano.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCislovano.Location = new System.Drawing.Point(2, 146);
            this.chkCislovano.Name = "chkCislovano";
            this.chkCislovano.Size = new System.Drawing.Size(74, 17);
            this.chkCislovano.TabIndex = 12;
            this.chkCislovano.Text = "Číslováno";
            this.chkCislovano.UseVisualStyleBackColor = true;
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new System.Drawing.Point(609, 68);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru.TabIndex = 235;
            this.lblMilimetru.Text = "mm";
            // 
            // txtVyrobce
            // 
            this.txtVyrobce.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyrobce.Location = new System.Drawing.Point(271, 90);
            this.txtVyrobce.MaxLength = 50;
            this.txtVyrobce.Name = "txtVyrobce";
            this.txtVyrobce.Size = new System.Drawing.Size(FieldWidth, 20);
            this.txtVyrobce.TabIndex = 9;
            // 
            // lblVyrobce
            // 
            this.lblVyrobce.AutoSize = true;
            this.lblVyrobce.Location = new System.Drawing.Point(212, 94);
            this.lblVyrobce.Name = "lblVyrobce";
            this.lblVyrobce.Size = new System.Drawing.Size(46, 13);
            this.lblVyrobce.TabIndex = 234;
            this.lblVyrobce.Text = "Vyrobce";
            // 
            // txtRozmery
            // 
            this.txtRozmery.BackColor = System.Drawing.Color.LightCyan;
            this.txtRozmery.Location = new System.Drawing.Point(485, 64);
            this.txtRozmery.MaxLength = 30;
            this.txtRozmery.Name = "txtRozmery";
            this.txtRozmery.Size = new System.Drawing.Size(118, 20);
            this.txtRozmery.TabIndex = 7;
            // 
            // lblRozmery
            // 
            this.lblRozmery.AutoSize = true;
            this.lblRozmery.Location = new System.Drawing.Point(419, 68);
            this.lblRozmery.Name = "lblRozmery";
            this.lblRozmery.Size = new System.Drawing.Size(48, 13);
            this.lblRozmery.TabIndex = 232;
            this.lblRozmery.Text = "Rozměry";
            // 
            // txtMaterial
            // 
            this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
            this.txtMaterial.Location = new System.Drawing.Point(66, 64);
            this.txtMaterial.MaxLength = 40;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(FieldWidth, 20);
            this.txtMaterial.TabIndex = 5;
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(2, 68);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(44, 13);
            this.lblMaterial.TabIndex = 225;
            this.lblMaterial.Text = "Materiál";
            // 
            // lblTypVyznamenani
            // 
            this.lblTypVyznamenani.AutoSize = true;
            this.lblTypVyznamenani.Location = new System.Drawing.Point(2, 43);
            this.lblTypVyznamenani.Name = "lblTypVyznamenani";
            this.lblTypVyznamenani.Size = new System.Drawing.Size(25, 13);
            this.lblTypVyznamenani.TabIndex = 223;
            this.lblTypVyznamenani.Text = "Typ";
            // 
            // txtTypVyznamenani
            // 
            this.txtTypVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypVyznamenani.Location = new System.Drawing.Point(66, 39);
            this.txtTypVyznamenani.MaxLength = 50;
            this.txtTypVyznamenani.Name = "txtTypVyznamenani";
            this.txtTypVyznamenani.Size = new System.Drawing.Size(FieldWidth, 20);
            this.txtTypVyznamenani.TabIndex = 2;
            this.txtTypVyznamenani.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtStat
            // 
            this.txtStat.BackColor = System.Drawing.Color.LightCyan;
            this.txtStat.Location = new System.Drawing.Point(271, 39);
            this.txtStat.MaxLength = 50;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new System.Drawing.Size(FieldWidth, 20);
            this.txtStat.TabIndex = 3;
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new System.Drawing.Point(212, 43);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(26, 13);
            this.lblStat.TabIndex = 209;
            this.lblStat.Text = "Stát";
            // 
            // txtRubVyznamenani
            // 
            this.txtRubVyznamenani.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRubVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtRubVyznamenani.Location = new System.Drawing.Point(66, 220);
            this.txtRubVyznamenani.MaxLength = 150;
            this.txtRubVyznamenani.Name = "txtRubVyznamenani";
            this.txtRubVyznamenani.Size = new System.Drawing.Size(564, 20);
            this.txtRubVyznamenani.TabIndex = 21;
            // 
            // lblRub
            // 
            this.lblRub.AutoSize = true;
            this.lblRub.Location = new System.Drawing.Point(2, 224);
            this.lblRub.Name = "lblRub";
            this.lblRub.Size = new System.Drawing.Size(27, 13);
            this.lblRub.TabIndex = 207;
            this.lblRub.Text = "Rub";
            // 
            // txtLicVyznamenani
            // 
            this.txtLicVyznamenani.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicVyznamenani.BackColor = System.Drawing.Color.LightCyan;
            this.txtLicVyznamenani.Location = new System.Drawing.Point(66, 194);
            this.txtLicVyznamenani.MaxLength = 150;
            this.txtLicVyznamenani.Name = "txtLicVyznamenani";
            this.txtLicVyznamenani.Size = new System.Drawing.Size(564, 20);
            this.txtLicVyznamenani.TabIndex = 20;
            // 
            // lblLic
            // 
            this.lblLic.AutoSize = true;
            this.lblLic.Location = new System.Drawing.Point(2, 197);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new System.Drawing.Size(23, 13);
            this.lblLic.TabIndex = 205;
            this.lblLic.Text = "Líc";
            // 
            // txtVzacnost
            // 
            this.txtVzacnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtVzacnost.Location = new System.Drawing.Point(401, 142);
            this.txtVzacnost.MaxLength = 20;
            this.txtVzacnost.Name = "txtVzacnost";
            this.txtVzacnost.Size = new System.Drawing.Size(85, 20);
            this.txtVzacnost.TabIndex = 15;
            // 
            // lblVzacnost
            // 
            this.lblVzacnost.AutoSize = true;
            this.lblVzacnost.Location = new System.Drawing.Point(347, 146);
            this.lblVzacnost.Name = "lblVzacnost";
            this.lblVzacnost.Size = new System.Drawing.Size(51, 13);
            this.lblVzacnost.TabIndex = 198;
            this.lblVzacnost.Text = "Vzácnost";
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(66, 246);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(564, 45);
            this.txtPoznamkaDetail.TabIndex = 22;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPoznamka.AutoSize = true;
            this.lblPoznamka.Location = new System.Drawing.Point(2, 248);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamka.TabIndex = 175;
            this.lblPoznamka.Text = "Poznámka";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(419, 94);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(32, 13);
            this.lblCena.TabIndex = 164;
            this.lblCena.Text = "Cena";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtLiteratura.Location = new System.Drawing.Point(66, 116);
            this.txtLiteratura.MaxLength = 150;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new System.Drawing.Size(564, 20);
            this.txtLiteratura.TabIndex = 11;
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new System.Drawing.Point(2, 119);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new System.Drawing.Point(2, 94);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(32, 13);
            this.lblAutor.TabIndex = 187;
            this.lblAutor.Text = "Autor";
            // 
            // txtAutor
            // 
            this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
            this.txtAutor.Location = new System.Drawing.Point(66, 90);
            this.txtAutor.MaxLength = 100;
            this.txtAutor.Name = "txtAutor";
            this.txtAutor.Size = new System.Drawing.Size(FieldWidth, 20);
            this.txtAutor.TabIndex = 8;
            // 
            // txtCena
            // 
            this.txtCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena.Location = new System.Drawing.Point(485, 90);
            this.txtCena.MaxLength = 20;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(FieldWidth, 20);
            this.txtCena.TabIndex = 10;
            // 
            // lblGramu
            // 
            this.lblGramu.AutoSize = true;
            this.lblGramu.Location = new System.Drawing.Point(404, 68);
            this.lblGramu.Name = "lblGramu";
            this.lblGramu.Size = new System.Drawing.Size(13, 13);
            this.lblGramu.TabIndex = 185;
            this.lblGramu.Text = "g";
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.AutoSize = true;
            this.lblHmotnost.Location = new System.Drawing.Point(212, 68);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
            this.lblHmotnost.TabIndex = 184;
            this.lblHmotnost.Text = "Hmotnost";
            // 
            // txtHmotnost
            // 
            this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtHmotnost.Location = new System.Drawing.Point(271, 64);
            this.txtHmotnost.MaxLength = 40;
            this.txtHmotnost.Name = "txtHmotnost";
            this.txtHmotnost.Size = new System.Drawing.Size(129, 20);
            this.txtHmotnost.TabIndex = 6;
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.AutoSize = true;
            this.lblKatalogCislo.Location = new System.Drawing.Point(415, 172);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new System.Drawing.Size(72, 13);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(2, 172);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 253;
            this.lblUlozeni.Text = "Uložení";
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new System.Drawing.Point(2, 18);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new System.Drawing.Size(33, 13);
            this.lblPopis.TabIndex = 221;
            this.lblPopis.Text = "Popis";
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new System.Drawing.Point(211, 172);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // lblPocet
            // 
            this.lblPocet.AutoSize = true;
            this.lblPocet.Location = new System.Drawing.Point(176, 146);
            this.lblPocet.Name = "lblPocet";
            this.lblPocet.Size = new System.Drawing.Size(61, 13);
            this.lblPocet.TabIndex = 247;
            this.lblPocet.Text = "Počet kusů";
            // 
            // gbZiskano
            // 
            this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.gbZiskano.Location = new System.Drawing.Point(681, 331);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(225, 162);
            this.gbZiskano.TabIndex = 111;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(54, 135);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(78, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(138, 111);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(79, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(54, 87);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(163, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(54, 15);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(163, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(4, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(156, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoKde.Location = new System.Drawing.Point(54, 46);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(163, 37);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(54, 111);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(78, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(3, 90);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new System.Drawing.Point(3, 22);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new System.Drawing.Point(3, 50);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(3, 114);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.obrazekPrazdny1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(309, 298);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.obrazekPrazdny2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(309, 298);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.obrazekPrazdny3);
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
            this.panel4.Controls.Add(this.obrazekPrazdny4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 136);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel4_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel4_DragEnter);
            // 
            // MedalDetailForm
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
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VyznamenaniB";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vyznamenání";
            this.Load += new System.EventHandler(this.MedalDetailForm_Load);
            this.gbDetail2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbDetail1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbLic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbRub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Funkce

        /// <summary>
        /// Runs from the context menu on the button group. It unchecks closed and deleted and
        /// re-enables copy, save and save-and-close, which the save handlers turn off. The next
        /// save then writes both flags empty. Other controls that were locked earlier are not
        /// touched here.
        /// </summary>
        private void ResetState_Click(object sender, EventArgs e) 
        {

            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;
            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;
            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;

        }

        private void CreateContextMenus()
        {

            // The button-group menu has a single item, which resets the closed and deleted state
            // through ResetState_Click.
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem resetItem = new ToolStripMenuItem(Texts2.RefreshItems);
            // The menu icons are taken from smallImageList by position, so these indexes depend on
            // the image order set in InitializeComponent.
            resetItem.Image = this.smallImageList.Images[34];
            resetItem.Click += new EventHandler(this.ResetState_Click);
            buttonsMenu.Items.Add(resetItem);
            gbButtny.ContextMenuStrip = buttonsMenu;



            // Each picture slot gets its own menu with insert, remove and open items. The menu is
            // attached to both the picture and its placeholder, so it works whether the slot is
            // empty or filled.
            ContextMenuStrip imageMenu1 = new ContextMenuStrip();

            ToolStripMenuItem selectItem1 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem1 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);

            selectItem1.Image = this.smallImageList.Images[53];
            clearItem1.Image = this.smallImageList.Images[19];
            openItem1.Image = this.smallImageList.Images[54];

            // Insert calls SelectImage with openExisting false, so it always shows the file
            // dialog, even when the slot already has a picture. Double-click differs here.
            selectItem1.Click += new EventHandler(this.SelectImage1_Click);
            // ClearPicture gets the slot's current path, and its return value replaces
            // RecordLines[1]. The lambda reads the slot when clicked, not when the menu is built.
            clearItem1.Click += (s, ev) => RecordLines[1] = ClearPicture(obrazek1, obrazekPrazdny1, RecordLines[1]);
            // Opens whatever path the slot holds at the time of the click.
            openItem1.Click += (s, ev) => OpenFile(RecordLines[1]);

            imageMenu1.Items.Add(selectItem1);
            imageMenu1.Items.Add(clearItem1);
            imageMenu1.Items.Add(openItem1);
            obrazek1.ContextMenuStrip = imageMenu1;
            obrazekPrazdny1.ContextMenuStrip = imageMenu1;



            // Same menu for slot 2, whose files use the b suffix.
            ContextMenuStrip imageMenu2 = new ContextMenuStrip();

            ToolStripMenuItem selectItem2 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem2 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);

            selectItem2.Image = this.smallImageList.Images[53];
            clearItem2.Image = this.smallImageList.Images[19];
            openItem2.Image = this.smallImageList.Images[54];

            selectItem2.Click += new EventHandler(this.SelectImage2_Click);
            clearItem2.Click += (s, ev) => RecordLines[2] = ClearPicture(obrazek2, obrazekPrazdny2, RecordLines[2]);
            openItem2.Click += (s, ev) => OpenFile(RecordLines[2]);

            imageMenu2.Items.Add(selectItem2);
            imageMenu2.Items.Add(clearItem2);
            imageMenu2.Items.Add(openItem2);
            obrazek2.ContextMenuStrip = imageMenu2;
            obrazekPrazdny2.ContextMenuStrip = imageMenu2;


            // Same menu for slot 3, whose files use the c suffix.
            ContextMenuStrip imageMenu3 = new ContextMenuStrip();

            ToolStripMenuItem selectItem3 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem3 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);

            selectItem3.Image = this.smallImageList.Images[53];
            clearItem3.Image = this.smallImageList.Images[19];
            openItem3.Image = this.smallImageList.Images[54];

            selectItem3.Click += new EventHandler(this.SelectImage3_Click);
            clearItem3.Click += (s, ev) => RecordLines[3] = ClearPicture(obrazek3, obrazekPrazdny3, RecordLines[3]);
            openItem3.Click += (s, ev) => OpenFile(RecordLines[3]);

            imageMenu3.Items.Add(selectItem3);
            imageMenu3.Items.Add(clearItem3);
            imageMenu3.Items.Add(openItem3);
            obrazek3.ContextMenuStrip = imageMenu3;
            obrazekPrazdny3.ContextMenuStrip = imageMenu3;

            // Same menu for slot 4, whose files use the d suffix.
            ContextMenuStrip imageMenu4 = new ContextMenuStrip();

            ToolStripMenuItem selectItem4 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem4 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);

            selectItem4.Image = this.smallImageList.Images[53];
            clearItem4.Image = this.smallImageList.Images[19];
            openItem4.Image = this.smallImageList.Images[54];

            selectItem4.Click += new EventHandler(this.SelectImage4_Click);
            clearItem4.Click += (s, ev) => RecordLines[4] = ClearPicture(obrazek4, obrazekPrazdny4, RecordLines[4]);
            openItem4.Click += (s, ev) => OpenFile(RecordLines[4]);

            imageMenu4.Items.Add(selectItem4);
            imageMenu4.Items.Add(clearItem4);
            imageMenu4.Items.Add(openItem4);
            obrazek4.ContextMenuStrip = imageMenu4;
            obrazekPrazdny4.ContextMenuStrip = imageMenu4;

            // The number given with each box is the catalog column the box is read from in
            // LoadRecord and written to in SaveRecord. For example, 7 is the description and 35 is
            // the record-number box.
            AddFullContextMenu(txtPopis, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypVyznamenani, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRozmery, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCislovano, 19, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDatovano, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPocetKusu, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobce, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);

            // The note box gets only copy and paste. Its text is kept in a Poznamky file, not in a
            // catalog column.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtLicVyznamenani, 43, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRubVyznamenani, 44, Texts2, UseFormattedCodes);

            // Columns 46, 48 and 47 hold where, price and condition of acquisition. The calls do
            // not need to follow column order.
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
           
        }

        /// <summary>
        /// The order of steps matters. Texts are applied before BaseTitle is captured, so the base
        /// title is the translated caption. ItemCode is set before LoadRecord builds file names
        /// from it. ValidateRequiredFields runs after the loaded text is in place.
        /// </summary>
        private void MedalDetailForm_Load(object sender, EventArgs e)
        {

            // The wait cursor stays on until the end of the handler.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            ApplyColorTheme();

            // PadRecordLines runs before anything reads or writes RecordLines[1] to [4].
            PadRecordLines();

            // ReportFooter is built here, before any save, because VerifyLicense matches license
            // lines against it.
            BuildReportFooter();

            ApplyTexts();

            // BaseTitle keeps the caption without the item parts appended below and the date
            // suffixes appended in LoadRecord.
            BaseTitle = this.Text;

            // The date starts at the current time but unchecked. A new entry therefore saves no
            // acquisition date unless the user ticks the box or LoadRecord finds one.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;
            // The title gets the three item parts, for example caption - AB - C - 12.
            Text = Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // ItemCode joins the three parts with no separator. For example, AB, C and 12 give
            // ABC12, which names Katalogy\ABC12.ptr and is the prefix of every picture, note and
            // price file of this item.
            ItemCode = Manufacturer + Series + Variant2;

            CreateContextMenus();

            // A positive number means an existing entry to load. For a new entry, IsReadOnly only
            // records whether the catalog file is still missing. SaveRecord then numbers the first
            // entry 1 instead of calling GetNextRecordNumber.
            if (PageSize > 0) {
                LoadRecord();
            } else {
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }

            // Runs once after loading, so the recommended-field markers reflect the loaded text.
            ValidateRequiredFields();

            ConfigureToolTipTimings();

            // Set after LoadRecord has filled the note box. The three note handlers do nothing
            // while IsModified is false.
            IsModified = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        }

        /// <summary>
        /// Marks the four recommended fields, each through its own error provider so that their
        /// markers can show at the same time. The width places the marker. The description width
        /// follows the group box: at design size 644 minus 80 gives 564, the description box's own
        /// width.
        /// </summary>
        private void ValidateRequiredFields()
        {
            //group box základní informace
            int width = gbZakladniInfo.Size.Width - 80;
            ShowTextBoxError(txtPopis, Texts2.RecommendedItem, TextErrorProvider, width, null);
            ShowTextBoxError(txtTypVyznamenani, Texts2.RecommendedItem, RequiredErrorProvider, FieldWidth, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, EvidFieldWidth, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, ShortFieldWidth, null);

        }

        /// <summary>
        /// Wired in the designer to the description, type, record-number and catalog-number boxes.
        /// Any edit there re-checks all four.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }

        /// <summary>
        /// Joins the item codes and a Texts2 value. VerifyLicense compares the result with the
        /// first six characters of each license line, so only a six-character result can ever
        /// match.
        /// </summary>
        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }

        /// <summary>
        /// Reads the entry with this ItemKey and number. The pictures are loaded first and do not
        /// depend on the catalog line; the catalog is then scanned line by line. The loop does not
        /// stop at a match, so a later line with the same key and number overwrites the boxes. A
        /// line with too few columns, or a bad value in a converted column, throws into the outer
        /// catch, which shows the exception and stops reading.
        /// </summary>
        private void LoadRecord()
        {

            // IsReadOnly is recomputed from whether the catalog file is missing. SaveRecord uses
            // it when a copied or moved entry needs a new number.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
          

            //načtou se obrázky
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            // The base name per slot is ItemCode, an underscore, the number and a letter a to d.
            // For example, ABC12_3b is slot 2 of entry 3. The name is passed without an extension,
            // and the return value becomes the slot's stored path.
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);

            //načte se katalog
            try
            {
                // The whole file is read even when the entry is found early. The reader uses
                // default encoding detection, and SaveRecord writes UTF-8.
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                String line = "";
                string[] fields = null;
                while (reader.EndOfStream == false)
                {
                    line = reader.ReadLine();
                    //prázdné řádky se přeskakují
                    if (!string.IsNullOrEmpty(line))
                    {

                        // Splitting on ';' gives the columns. Saved text has its semicolons
                        // replaced by SemicolonMarker, so a value cannot be cut by the split, and
                        // Replace turns the marker back into ';'.
                        fields = line.Split(';');
                        // Both key and number must match, and the key is compared as exact text.
                        // Because && short-circuits, column 4 is converted only on lines whose key
                        // matches.
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            
                            txtPopis.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtTypVyznamenani.Text = Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtMaterial.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtRozmery.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtHmotnost.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            // A flag box is checked only when its column equals DigitOne. Any
                            // other value, including empty, leaves the box unchecked as designed.
                            if (Convert.ToString(fields[13]) == DigitOne)
                            {
                                chkPuvodniEtue.Checked = true;
                            }
                            txtAutor.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            if (Convert.ToString(fields[18]) == DigitOne)
                            {
                                chkCislovano.Checked = true;
                            }
                            txtCislovano.Text = Convert.ToString(fields[19]).Replace(SemicolonMarker, ";");
                            txtDatovano.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtPocetKusu.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtVzacnost.Text = Convert.ToString(fields[22]).Replace(SemicolonMarker, ";");
                            txtVyrobce.Text = Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");

                            // Columns 24 to 27, 29, 31 to 33 and 36 to 38 are written empty by
                            // SaveRecord and are not read here.
                            txtCena.Text = Convert.ToString(fields[28]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");
                            txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");

                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");

                            // Column 41 is the outside-collection flag, saved as DigitOne or
                            // empty.
                            if (Convert.ToString(fields[41]) == DigitOne)
                            {
                                chkMimoSbirku.Checked = true;
                            }
                            // The note file wins. Column 42 is read only when the file gives empty
                            // text. SaveRecord always writes column 42 empty and puts the note in
                            // the file instead.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                // EnterMarker stands for a line break inside the column and is
                                // turned back into CR LF.
                                txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }

                            txtLicVyznamenani.Text = Convert.ToString(fields[43]).Replace(SemicolonMarker, ";");
                            txtRubVyznamenani.Text = Convert.ToString(fields[44]).Replace(SemicolonMarker, ";");

                            // The where-acquired box is multiline, so its line breaks are stored
                            // as EnterMarker, like in the note column.
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");

                        // An empty year column means no acquisition date, and the picker then
                        // stays unchecked. Columns 49, 50 and 51 are year, month and day. An
                        // invalid value such as month 13 makes the DateTime constructor throw into
                        // the outer catch, and the columns after it are not loaded.
                        if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }

                            // A closed or deleted entry is locked right away. Both checks run, so
                            // an entry that is both closed and deleted is locked twice.
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, obrazek3, obrazekPrazdny3, obrazek4, obrazekPrazdny4, null, null);
                            }

                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, obrazek3, obrazekPrazdny3, obrazek4, obrazekPrazdny4, null, null);
                            }

                            // Column 55 is the date the entry was first saved. It is kept in
                            // SourceNotes so that SaveRecord can write it back unchanged, and it
                            // is shown in the title.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55]))) {
                                SourceNotes = Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            
                            // Column 56 holds the last save date, which each save of an existing
                            // entry overwrites.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56]))) {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }

                            // Column 57 is read in its own try, so a line with only 57 columns (0
                            // to 56) still loads. The missing column just leaves the no-print box
                            // unchecked.
                            try
                            {
                                if (Convert.ToString(fields[57]) == DigitOne)
                                {
                                    chkNetisknout.Checked = true;
                                }
                            }
                            catch { }
                            
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception er)
            {
                // Shows the full exception text. The form stays open with whatever was filled in
                // before the failure.
                System.Windows.Forms.MessageBox.Show(er.ToString(), string.Empty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the form to the catalog. For an existing entry (PageSize above 0), the file is
        /// rebuilt in Temp from the other lines plus this entry's new line, then copied over the
        /// catalog. For a new entry, a line is appended under the next number and SourceNotes
        /// becomes the save date. Callers look at saveFailed, PageSize or SourceNotes after it
        /// returns to tell what happened.
        /// </summary>
        private void SaveRecord()
        {

            // The license check runs only while UseFormattedCodes is false, and VerifyLicense
            // itself turns UseFormattedCodes on after a failed key. On failure the dialog closes
            // with Cancel and nothing is written. This path does not set saveFailed.
            if (UseFormattedCodes == false && VerifyLicense() == false)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
                return;
            }

            // Flag columns hold DigitOne when the box is checked and are empty otherwise.
            // LoadRecord only tests for DigitOne, so an empty column reads back as unchecked.
            String deleted = string.Empty;
            String closed = string.Empty;
            String outsideCollection = string.Empty;
            String noPrint = string.Empty;

            if (chkSmazano.Checked) { deleted = DigitOne; }
            if (chkUzavreno.Checked) { closed = DigitOne; }
            if (chkMimoSbirku.Checked) { outsideCollection = DigitOne; }
            if (chkNetisknout.Checked) { noPrint = DigitOne; }

            try
            {

                // The date parts stay empty unless the picker is checked. Month and day are not
                // padded, so the third month is written as 3. LoadRecord treats an empty year as
                // no date.
                String year = string.Empty;
                String month = string.Empty;
                String day = string.Empty;
                if (dateZiskanoKdy.Checked) 
                {
                        year = dateZiskanoKdy.Value.Year.ToString();
                        month = dateZiskanoKdy.Value.Month.ToString();
                        day = dateZiskanoKdy.Value.Day.ToString();
                }

                // Unlike the flags above, numbered and original case are written as DigitZero when
                // unchecked. Both forms read back as unchecked.
                String numbered = DigitZero;
                String originalCase;
                if (chkCislovano.Checked) { numbered = DigitOne; }
                if (chkPuvodniEtue.Checked) { originalCase = DigitOne; } else { originalCase = DigitZero; }

                // The save date is day-month-year without zero padding; the fifth day of the third
                // month gives 5-3- followed by the year. It goes to column 56 of an existing entry
                // or column 55 of a new one.
                String saveDate = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                    // A line inside a text file cannot be replaced in place, so an existing entry
                    // is saved by rebuilding the whole file.
                    if (PageSize > 0)
                    {
                        StringBuilder builder = new StringBuilder();
                        List<string> lines;

                        // The lines from ReadRecordsExcludingNumber are written to the temp file
                        // first and this entry's line after them, so an edited entry ends up as
                        // the last line of the catalog.
                        lines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                        // Opened with append false, so a temp file left from an earlier save is
                        // overwritten.
                        using (StreamWriter outputFile = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8))
                        {
                            foreach (string line in lines)
                            {
                                // The builder is cleared and reused for each line, and AppendLine
                                // adds the line break after each copied line.
                                builder.Remove(0, builder.Length);
                                builder.AppendLine(line);
                                outputFile.Write(builder.ToString());
                            }
                            builder.Remove(0, builder.Length);
                            // The column order must match the indexes that LoadRecord and
                            // CreateContextMenus use, and the inline numbers mark the columns.
                            // Columns 5 and 6 are always DigitOne and DigitZero, and 42 is always
                            // empty. Column 55 writes back the first-save date kept in
                            // SourceNotes, while 56 gets the current date. A trailing separator
                            // ends the line after column 57.
                            builder.AppendLine(ItemKey
                                                                + FieldSeparator2 + Manufacturer
                                                                + FieldSeparator2 + Series
                                                                + FieldSeparator2 + Variant2
                                                                + FieldSeparator2 + Convert.ToString(PageSize)
                                                                + FieldSeparator2 + DigitOne
                                                                + FieldSeparator2 + DigitZero
                                                                + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtTypVyznamenani.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtRozmery.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + originalCase //13
                                                                + FieldSeparator2 //14
                                                                + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //17
                                                                + FieldSeparator2 + numbered
                                                                + FieldSeparator2 + txtCislovano.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtDatovano.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtPocetKusu.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtVzacnost.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtVyrobce.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //24
                                                                + FieldSeparator2
                                                                + FieldSeparator2
                                                                + FieldSeparator2
                                                                + FieldSeparator2 + txtCena.Text.Replace(";", SemicolonMarker) //28
                                                                + FieldSeparator2 //29
                                                                + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //31
                                                                + FieldSeparator2
                                                                + FieldSeparator2
                                                                + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) //34
                                                                + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //36
                                                                + FieldSeparator2
                                                                + FieldSeparator2
                                                                + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) //39
                                                                + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + outsideCollection //41
                                                                + FieldSeparator2 //42
                                                                + FieldSeparator2 + txtLicVyznamenani.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtRubVyznamenani.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //45
                                                                + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker)
                                                                + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + year //49
                                                                + FieldSeparator2 + month
                                                                + FieldSeparator2 + day
                                                                + FieldSeparator2 //52
                                                                + FieldSeparator2 + closed
                                                                + FieldSeparator2 + deleted
                                                                + FieldSeparator2 + SourceNotes
                                                                + FieldSeparator2 + saveDate
                                                                + FieldSeparator2 + noPrint //57
                                                                + FieldSeparator2
                                                                );
                        // Line breaks inside the built line, including the one from AppendLine,
                        // are removed before a single CR LF is added. Every entry therefore stays
                        // on one physical line, and only the where-acquired text keeps its breaks,
                        // as EnterMarker.
                        outputFile.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        outputFile.Close();
                    }
                    
                    // The temp file replaces the catalog file and is then deleted. Notes are
                    // written after the catalog under the same record number.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);

                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");

                    // The note goes to Poznamky\<ItemCode>_<number>.ptr, for example ABC12_3.ptr.
                    // An exception before this point skips it, so the note file keeps its previous
                    // text.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                    
                }
                else
                {

                    // IsReadOnly here means the catalog file was missing when last checked. The
                    // first entry is then numbered 1 without reading the file.
                    if (IsReadOnly)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        // GetNextRecordNumber reads the existing catalog to choose the number of
                        // the appended line.
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }

                    StringBuilder newBuilder = new StringBuilder();
                    // Append mode adds the new line at the end of the file and creates the file if
                    // it does not exist yet.
                    using (StreamWriter outputFile = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))  
                    {
                        // In a new line, column 55 holds the save date as the first-save date and
                        // column 56 is left empty. Otherwise the layout is the same as for an
                        // existing entry.
                        newBuilder.AppendLine(ItemKey
                                                                + FieldSeparator2 + Manufacturer
                                                                + FieldSeparator2 + Series
                                                                + FieldSeparator2 + Variant2
                                                                + FieldSeparator2 + Convert.ToString(PageSize)
                                                                + FieldSeparator2 + DigitOne
                                                                + FieldSeparator2 + DigitZero
                                                                + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtTypVyznamenani.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtRozmery.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + originalCase //13
                                                                + FieldSeparator2 //14
                                                                + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //17
                                                                + FieldSeparator2 + numbered
                                                                + FieldSeparator2 + txtCislovano.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtDatovano.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtPocetKusu.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtVzacnost.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtVyrobce.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //24
                                                                + FieldSeparator2
                                                                + FieldSeparator2
                                                                + FieldSeparator2
                                                                + FieldSeparator2 + txtCena.Text.Replace(";", SemicolonMarker) //28
                                                                + FieldSeparator2 //29
                                                                + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //31
                                                                + FieldSeparator2
                                                                + FieldSeparator2
                                                                + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) //34
                                                                + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //36
                                                                + FieldSeparator2
                                                                + FieldSeparator2
                                                                + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) //39
                                                                + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + outsideCollection //41
                                                                + FieldSeparator2 //42
                                                                + FieldSeparator2 + txtLicVyznamenani.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtRubVyznamenani.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 //45
                                                                + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker)
                                                                + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker)
                                                                + FieldSeparator2 + year //49
                                                                + FieldSeparator2 + month
                                                                + FieldSeparator2 + day
                                                                + FieldSeparator2 //52
                                                                + FieldSeparator2 + closed
                                                                + FieldSeparator2 + deleted
                                                                + FieldSeparator2 + saveDate //55
                                                                + FieldSeparator2 //56
                                                                + FieldSeparator2 + noPrint //57
                                                                + FieldSeparator2
                                                                );
                        outputFile.Write(newBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        outputFile.Close();
                        // SourceNotes now holds the first-save date, so the next save of this
                        // entry writes it back to column 55. butPresunout also checks it to tell
                        // whether the new line was written.
                        SourceNotes = saveDate;
                    }

                    
                    // The catalog file exists now, so a later new entry gets its number from
                    // GetNextRecordNumber.
                    IsReadOnly = false;

                    // The note is written under the number just assigned, so it matches the new
                    // line.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception er)
            {
                // Any file error ends here. saveFailed tells save-and-close and move to stop, and
                // the message shows the exception text.
                saveFailed = true;
                System.Windows.Forms.MessageBox.Show(er.ToString(), string.Empty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// Returns the path the caller stores in the slot. A closed or deleted entry gets an empty
        /// result without a dialog. With openExisting true, a slot that has a path is opened in its
        /// associated program and the path is returned unchanged. Otherwise a file dialog picks an
        /// image, which is moved into Obrazky under the entry's name.
        /// </summary>
        private String SelectImage(System.Windows.Forms.PictureBox picture, System.Windows.Forms.PictureBox placeholder, String suffix, bool openExisting)
        {
            if (chkSmazano.Checked || chkUzavreno.Checked)
            {
                return String.Empty;
            }

            String path = string.Empty;

            if (openExisting)
            {

                // The slot is found by the control's Name, so renaming a picture control in the
                // designer would stop this lookup from matching.
                if (picture.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1]))
                {
                    Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }
                if ((picture.Name == "obrazek2") && (!string.IsNullOrEmpty(RecordLines[2])))
                {
                    Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }
                if ((picture.Name == "obrazek3") && (!string.IsNullOrEmpty(RecordLines[3])))
                {
                    Process.Start(RecordLines[3]);
                    return RecordLines[3];
                }
                if ((picture.Name == "obrazek4") && (!string.IsNullOrEmpty(RecordLines[4])))
                {
                    Process.Start(RecordLines[4]);
                    return RecordLines[4];
                }
            }

            OpenFileDialog dialog = new OpenFileDialog();
            // Each extension gets its own filter entry captioned with Texts2.Images, and the first
            // entry, jpg, is preselected.
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.FileName;
                string fileName = dialog.SafeFileName;
                // GetLastSegment with '.' gives the extension part of the chosen name, lowercased,
                // so JPG and jpg lead to the same stored file name.
                string extension = GetLastSegment(fileName, '.');
                extension = extension.ToLower();

                // The picture shows the chosen file from its original location at once, before the
                // file is moved.
                picture.ImageLocation = path;
                picture.Visible = true;
                placeholder.Visible = false;

                // A new entry is saved first so that it has a number for the file name. If it
                // still has none, the image is not moved and the slot gets an empty path.
                if (PageSize < 1)
                {
                    SaveRecord();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }
                // The target name is ItemCode, underscore, number, suffix and extension. For
                // example, ABC12_3a.jpg is slot 1 of entry 3; the suffix already ends in a dot.
                MoveImageToFolder(path, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, fileName, String.Empty);

                path = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            }
            else
            {
                // When the dialog is cancelled, the slot's current path is returned, so the
                // caller's assignment leaves the slot unchanged.
                if (suffix == "a.") { path = RecordLines[1]; }
                if (suffix == "b.") { path = RecordLines[2]; }
                if (suffix == "c.") { path = RecordLines[3]; }
                if (suffix == "d.") { path = RecordLines[4]; }
            }
            return path;
        }

        /// <summary>
        /// The menu insert for slot 1 always shows the dialog. Slots 2 to 4 below work the same way
        /// with their own suffixes.
        /// </summary>
        private void SelectImage1_Click(object sender, EventArgs e)
        {
            RecordLines[1] = SelectImage(obrazek1, obrazekPrazdny1, "a.", false);
        }

        private void SelectImage2_Click(object sender, EventArgs e)
        {
            RecordLines[2] = SelectImage(obrazek2, obrazekPrazdny2, "b.", false);
        }

        private void SelectImage3_Click(object sender, EventArgs e)
        {
            RecordLines[3] = SelectImage(obrazek3, obrazekPrazdny3, "c.", false);
        }

        private void SelectImage4_Click(object sender, EventArgs e)
        {
            RecordLines[4] = SelectImage(obrazek4, obrazekPrazdny4, "d.", false);
        }

        /// <summary>
        /// Replaces the designer captions with Texts2 strings, and runs from Load before BaseTitle
        /// is taken. Any exception is swallowed. Captions set before a failing one keep their new
        /// text, and the rest keep the designer text.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                Text = Texts2.Decoration;
                gbLic.Text = Texts2.Obverse;
                gbRub.Text = Texts2.Reverse;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblPopis.Text = Texts2.Description;
                lblTypVyznamenani.Text = Texts2.Type;
                lblStat.Text = Texts2.State;
                lblDatovano.Text = Texts2.Dated;
                lblMaterial.Text = Texts2.Material;
                lblHmotnost.Text = Texts2.Weight;
                lblGramu.Text = Texts2.Grams;
                lblRozmery.Text = Texts2.Size;
                lblMilimetru.Text = Texts2.Millimeters;
                lblAutor.Text = Texts2.Author;
                lblVyrobce.Text = Texts2.Manufacturer;
                lblLiteratura.Text = Texts2.Literature;
                chkCislovano.Text = Texts2.Numbered;
                lblPocet.Text = Texts2.PieceCount;
                lblVzacnost.Text = Texts2.Rarity;
                lblCena.Text = Texts2.Price;
                lblUlozeni.Text = Texts2.Saving;
                // The record-number label shows a different short caption depending on ShowImages.
                if (ShowImages) { lblEvidCislo.Text = Texts2.IncrementNumberShort; } else { lblEvidCislo.Text = Texts2.RecordNumberShort; };
                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                chkPuvodniEtue.Text = Texts2.OriginalCase;
                lblLic.Text = Texts2.Obverse;
                lblRub.Text = Texts2.Reverse;
                lblPoznamka.Text = Texts2.Note;
                gbZiskano.Text = Texts2.Acquired;
                lblDatumZiskani.Text = Texts2.Date;
                lblKdeZiskano.Text = Texts2.Where;
                lblStavZiskano.Text = Texts2.Quality;
                lblCenaZiskano.Text = Texts2.Prices;
                chkMimoSbirku.Text = Texts2.NotInCollection;
                chkNetisknout.Text = Texts2.DoNotPrint;
                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butCeny.Text = Texts2.Prices;
                butFotografie.Text = Texts2.Photos;
            }
            catch { }
        }

        /// <summary>
        /// Returns whether a license line matches this machine, and sets UseFormattedCodes to false
        /// on a match or true on a failed key. It first fixes an identifier from the
        /// Texts2.dsfhhfhdjks lookup. If that is blank or throws, it uses WMI queries with fixed
        /// Texts2 fallbacks instead. Then it scans Nastaveni\Eula.ptr for qualifying lines and
        /// passes each line's key to IsLicenseKeyValid together with GetHardwareId.
        /// </summary>
        private bool VerifyLicense()
        {
            bool result = true;
            StreamReader eulaReader = null;
            try
            {
                String hardwareId = String.Empty;
                try
                {
                    // A value made only of spaces is treated as empty, which sends it to the WMI
                    // path below.
                    hardwareId = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];
                    String trimmedId = hardwareId.Replace(" ", "");

                    if (String.IsNullOrEmpty(trimmedId))
                    {
                        hardwareId = String.Empty;
                    }

                    if (String.IsNullOrEmpty(hardwareId))
                    {
                        try
                        {

                            ManagementObjectCollection mbsList = null;
                            // Each query keeps the property of the last object returned. A value
                            // that is empty or contains Texts2.sdhfkdhgkjhjkhdf is replaced by the
                            // second query's value.
                            ManagementObjectSearcher searcher = Texts2.dhfhjkrfgjkshfkj;
                            mbsList = searcher.Get();
                            String cpuId = "";
                            foreach (ManagementObject mo in mbsList)
                            {
                                cpuId = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                            }
                            String trimmedCpuId = cpuId.Replace(" ", "");
                            if (String.IsNullOrEmpty(trimmedCpuId))
                            {
                                cpuId = String.Empty;
                            }

                            if ((cpuId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1) && (!String.IsNullOrEmpty(cpuId)))
                            {
                                hardwareId = cpuId.ToString();

                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection mbsList1 = null;
                                    ManagementObjectSearcher searcher1 = Texts2.dklfjdkjfsjkdf;
                                    mbsList1 = searcher1.Get();
                                    String biosId = "";
                                    foreach (ManagementObject mo in mbsList1)
                                    {
                                        biosId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                                    }

                                    hardwareId = biosId;

                                }
                                catch
                                {
                                    // Fixed Texts2 values stand in when a query throws, so a
                                    // failed query still yields an identifier.
                                    hardwareId = Texts2.dkhfkjhjksdfh;
                                }
                            }
                        }
                        catch
                        {
                            hardwareId = Texts2.djsfhhdhfjksdfh;
                        }
                    }

                }
                catch
                {
                    // Same two-query fallback as above, used when the lookup itself throws.
                    try
                    {

                        ManagementObjectCollection mbsList = null;
                        ManagementObjectSearcher searcher = Texts2.dhfhjkrfgjkshfkj;
                        mbsList = searcher.Get();
                        String cpuId = "";
                        foreach (ManagementObject mo in mbsList)
                        {
                            cpuId = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                        }
                        String trimmedCpuId = cpuId.Replace(" ", "");
                        if (String.IsNullOrEmpty(trimmedCpuId))
                        {
                            cpuId = String.Empty;
                        }

                        if ((cpuId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1) && (!String.IsNullOrEmpty(cpuId)))
                        {
                            hardwareId = cpuId.ToString();

                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection mbsList1 = null;
                                ManagementObjectSearcher searcher1 = Texts2.dklfjdkjfsjkdf;
                                mbsList1 = searcher1.Get();
                                String biosId = "";
                                foreach (ManagementObject mo in mbsList1)
                                {
                                    biosId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                                }

                                hardwareId = biosId;

                            }
                            catch
                            {
                                hardwareId = Texts2.dkhfkjhjksdfh;
                            }
                        }
                    }
                    catch
                    {
                        hardwareId = Texts2.djsfhhdhfjksdfh;
                    }
                }

                // Lines of nine characters or fewer, or with a different six-character start, are
                // skipped. The first line whose key passes ends the scan.
                eulaReader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                String eulaLine = "";

                while (eulaReader.EndOfStream == false)
                {
                    eulaLine = eulaReader.ReadLine();
                    // The key is everything after the first six characters, so a ten-character
                    // line gives a four-character key.
                    if ((string.IsNullOrEmpty(eulaLine) == false) && (eulaLine.Length > 9) && (eulaLine.Substring(0, 6) == ReportFooter))
                    {
                        if (!IsLicenseKeyValid(hardwareId, GetHardwareId(), eulaLine.Substring(6, eulaLine.Length - 6)))
                        {
                            //neplatný klíč
                            UseFormattedCodes = true;
                            // A failing line does not end the scan, so a later line with the same
                            // start can still pass.
                            result = false;
                        }
                        else
                        {
                            //ověřeno
                            UseFormattedCodes = false;
                            result = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                //neplatný klíč nebo chyba čtení
                UseFormattedCodes = true;
                // A missing file, a read error or an exception in the check all count as invalid
                // and turn UseFormattedCodes on.
                result = false;
            }
            finally
            {
                // The reader is closed on every path, including when an exception was caught.
                if (eulaReader != null) { eulaReader.Close(); }
            }
            return result;
        }

        /// <summary>
        /// Same two-query chain as in VerifyLicense, without the Texts2 lookup. If the first query
        /// throws it goes straight to the second, and if that also throws it returns
        /// Texts2.djsfhhdhfjksdfh.
        /// </summary>
        private string GetHardwareId()
        {
            String hardwareId = string.Empty;
            try
            {
                ManagementObjectCollection mbsList = null;
                ManagementObjectSearcher searcher = Texts2.dhfhjkrfgjkshfkj;
                mbsList = searcher.Get();
                String cpuId = "";
                foreach (ManagementObject mo in mbsList)
                {
                    cpuId = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                }
                String trimmedCpuId = cpuId.Replace(" ", "");
                if (String.IsNullOrEmpty(trimmedCpuId))
                {
                    cpuId = String.Empty;
                }
                if (cpuId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !String.IsNullOrEmpty(cpuId))
                {
                    hardwareId = cpuId.ToString();
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection mbsList1 = null;
                        ManagementObjectSearcher searcher1 = Texts2.dklfjdkjfsjkdf;
                        mbsList1 = searcher1.Get();
                        String biosId = "";
                        foreach (ManagementObject mo in mbsList1)
                        {
                            biosId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                        }
                        hardwareId = biosId;
                    }
                    catch
                    {
                        hardwareId = Texts2.dkhfkjhjksdfh;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection mbsList1 = null;
                    ManagementObjectSearcher searcher1 = Texts2.dklfjdkjfsjkdf;
                    mbsList1 = searcher1.Get();
                    String biosId = "";
                    foreach (ManagementObject mo in mbsList1)
                    {
                        biosId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                    }
                    hardwareId = biosId;
                }
                catch
                {
                    hardwareId = Texts2.djsfhhdhfjksdfh;
                }
            }
            return hardwareId;
        }

        /// <summary>
        /// The buttons are disabled during the save so that a second click cannot start another
        /// save. This handler does not read saveFailed: it re-enables the buttons unless the entry
        /// is now closed or deleted, in which case it locks the form.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {

            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            SaveRecord();

            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(this, obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, obrazek3, obrazekPrazdny3, obrazek4, obrazekPrazdny4, null, null);
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }

        /// <summary>
        /// saveFailed is cleared first because SaveRecord only ever sets it. On failure the buttons
        /// come back and the form stays open; otherwise it closes with OK.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            saveFailed = false;
            SaveRecord();
            if (saveFailed)
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
           
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Maps every character of source to a token through an if-else chain, where the first
        /// equal comparison wins and a character matching none gets a default token. It then
        /// compares the joined tokens with expected. The AreEqualIfEnabled call must also hold. An
        /// empty source never matches.
        /// </summary>
        private bool MatchesAlternateKey(string source, String expected)
        {
            bool result = false;
            if (!String.IsNullOrEmpty(source))
            {
                String encoded = string.Empty;
                for (int i = 0; i < source.Length; i++)
                {
                    String ch = "";
                    ch = source.Substring(i, 1);

                    if (ch == Texts2.dfguzuskdhfsdjkfd) { encoded = encoded + Texts2.dghfrzfkdhfjkdhfkj; }
                    else if (ch == Texts2.sgfzeaksjdsdkad) { encoded = encoded + RArsFormat; }
                    else if (ch == Texts2.sdjfhjkhfkjshdfjsf) { encoded = encoded + Texts2.dgrfuzrjksdhfjkhf; }
                    else if (ch == Texts2.dsfgzrfksjdhfsdfsdg) { encoded = encoded + Texts2.fgfksdjfjdfkwe; }
                    else if (ch == PatternTokenFive) { encoded = encoded + PatternTokenSgr; }
                    else if (ch == PatternTokenSix) { encoded = encoded + Texts2.dgfuzerfgkjsdhjfkhf; }
                    else if (ch == PatternTokenSeven) { encoded = encoded + PatternTokenCs; }
                    else if (ch == Texts2.djshfgrzfksdhfjhf) { encoded = encoded + PatternTokenWe21; }
                    else if (ch == Texts2.dsghfrzfksjdfjhdfjks) { encoded = encoded + PatternTokenWe; }
                    else if (ch == PatternTokenZero) { encoded = encoded + Texts2.fgduergfgdsfjghfew; }
                    else if (ch == PatternTokenDash) { encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe; }
                    else if (ch == PatternTokenOLetter) { encoded = encoded + Texts2.dfgerifukhsdfjhsdkhf; }
                    else if (ch == Texts2.dfgruifhksdfhjhdfsd) { encoded = encoded + Texts2.sdhfgrzfksdjhdfs; }
                    else if (ch == PatternTokenMLetter) { encoded = encoded + Texts2.sdhfgrzfksdjhdfs; }
                    else if (ch == PatternTokenALetter) { encoded = encoded + PatternTokenTO0; }
                    else if (ch == Texts2.dfgrzfsjkdfhdjsdf) { encoded = encoded + PatternTokenWetO; }
                    else if (ch == PatternTokenCLetter) { encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe; }
                    else if (ch == Texts2.dhfgrzfjsdgfsdhgsd) { encoded = encoded + Texts2.fgduergfgdsfjghfew; }
                    else if (ch == PatternTokenFLetter) { encoded = encoded + PatternToken27ap; }
                    else { encoded = encoded + Texts2.dghferjfkjdhjkfwehe; }
                }
                if (encoded == expected && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew)) { result = true; }
            }
            return result;
        }

        /// <summary>
        /// Tries the alternate mapping on both identifiers first, and either match returns true at
        /// once. Otherwise the primary mapping is applied to hardwareId only. The result must equal
        /// key, pass AreEqualIfEnabled and be listed by IsKnownKey.
        /// </summary>
        private bool IsLicenseKeyValid(String hardwareId, String machineId, string key)
        {
            bool result = false;
            if (MatchesAlternateKey(hardwareId, key)) { return true; }
            if (MatchesAlternateKey(machineId, key)) { return true; }
            if (!String.IsNullOrEmpty(hardwareId))
            {
                String encoded = string.Empty;
                for (int i = 0; i < hardwareId.Length; i++)
                {
                    String ch = "";
                    ch = hardwareId.Substring(i, 1);

                    if (ch == Texts2.dfguzuskdhfsdjkfd) { encoded = encoded + Texts2.dgferzfgkdfjkdfje; }
                    else if (ch == Texts2.sgfzeaksjdsdkad) { encoded = encoded + ZprFormat; }
                    else if (ch == Texts2.sdjfhjkhfkjshdfjsf) { encoded = encoded + Texts2.dgfgjksdgdfjew; }
                    else if (ch == Texts2.dsfgzrfksjdhfsdfsdg) { encoded = encoded + Texts2.hdgfuzfgjdfgwef; }
                    else if (ch == PatternTokenFive) { encoded = encoded + PatternTokenF; }
                    else if (ch == PatternTokenSix) { encoded = encoded + Texts2.jhfgerfgkjdhfjkehf; }
                    else if (ch == PatternTokenSeven) { encoded = encoded + PatternTokenA; }
                    else if (ch == Texts2.djshfgrzfksdhfjhf) { encoded = encoded + PatternTokenRWe; }
                    else if (ch == Texts2.dsghfrzfksjdfjhdfjks) { encoded = encoded + PatternTokenDigits; }
                    else if (ch == PatternTokenZero) { encoded = encoded + Texts2.dgfuzerfgjdfjkehwkfj; }
                    else if (ch == PatternTokenDash) { encoded = encoded + Texts2.dghfzrfkdfjkhdfew; }
                    else if (ch == PatternTokenOLetter) { encoded = encoded + Texts2.gdferzfkjsdhfjkhjkf; }
                    else if (ch == Texts2.dfgruifhksdfhjhdfsd) { encoded = encoded + Texts2.hsdfgsdfhgsjkdfhjh; }
                    else if (ch == PatternTokenMLetter) { encoded = encoded + Texts2.dsfheruifskhdfdjkff; }
                    else if (ch == PatternTokenALetter) { encoded = encoded + PatternTokenO0tR; }
                    else if (ch == Texts2.dfgrzfsjkdfhdjsdf) { encoded = encoded + PatternTokenO0R; }
                    else if (ch == PatternTokenCLetter) { encoded = encoded + PatternTokenO0t; }
                    else if (ch == Texts2.dhfgrzfjsdgfsdhgsd) { encoded = encoded + Texts2.fgrzfgsjkdhfjksdf; }
                    else if (ch == PatternTokenFLetter) { encoded = encoded + PatternToken26tw; }
                    else { encoded = encoded + Texts2.sdfgrzksdjfhjksdfs; }
                }
                if (encoded == key && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew)) { result = true; }

                // The known-key list is consulted only after the mapped value has matched the key.
                if (result)
                {
                    result = IsKnownKey(encoded);
                }

            }
            return result;
        }

        /// <summary>
        /// Exact, case-sensitive comparison against each ';'-separated entry of
        /// Texts2.jfherukfgkjhfjkdf. The first hit returns true.
        /// </summary>
        private bool IsKnownKey(string code)
        {
            bool result = false;
            String[] keys = null;
            keys = Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (String knownKey in keys)
            {
                if (code == knownKey) { return true; }
            }

            return result;
        }



        /// <summary>
        /// While UseFormattedCodes is on, copying is refused once the catalogs hold 50 or more
        /// lines (CountCatalogRecords above 49). When EditItemDetails returns true, the form
        /// becomes a new unsaved entry. PageSize 0 makes the next save append a line, the boxes
        /// keep their text, and the picture slots and first-save date are cleared so the copy does
        /// not refer to the original's files.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                obrazekPrazdny1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                obrazekPrazdny2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;
                obrazekPrazdny3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = string.Empty;
                obrazekPrazdny4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = string.Empty;
                SourceNotes = string.Empty;
            }
        }

        /// <summary>
        /// Closes without saving and returns Cancel to the caller.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Counts every line, blank ones included, in each .ptr catalog file except Zenrilin.ptr.
        /// </summary>
        private int CountCatalogRecords()
        {
            // For example, two catalog files of 30 and 20 lines give 50, which is above the 49
            // that copy and move allow while UseFormattedCodes is on.
            int count = 0; 
            //katalog
            DirectoryInfo catalogFolder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            // GetFiles without a search option looks only at files directly in Katalogy.
            foreach (FileInfo fi in catalogFolder.GetFiles("*.ptr"))
            {
                string fileName = fi.Name;
                // The name is compared exactly, so a differently cased zenrilin.ptr would be
                // counted.
                if (fileName != "Zenrilin.ptr") {
                    StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
                    while (reader.EndOfStream == false)
                    {
                        reader.ReadLine();
                        count = count + 1;
                    }
                    reader.Close();
                }
            }
            
            return count;
        }

        /// <summary>
        /// Prices are kept per entry number, so an unsaved entry (PageSize 0) is refused with a
        /// warning. The price form opens as a modal dialog.
        /// </summary>
        private void butCeny_Click(object sender, EventArgs e)
        {

            if (PageSize == 0)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();

        }

        /// <summary>
        /// Moves the entry to another item. The original is first saved as deleted; then
        /// EditItemDetails gives the new identity and a new line is appended under it. Pictures and
        /// the price file follow under the new name and number. If the first save fails nothing
        /// happens. If the new line is not written, or EditItemDetails returns false, the original
        /// is saved back undeleted.
        /// </summary>
        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // While UseFormattedCodes is on, the same 50-line limit as copy applies before
            // anything is changed.
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }

            // The old identity is kept because EditItemDetails may change these values, and the
            // files to move are named from the old values.
            String oldCode = ItemCode;
            int oldIndex = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;

            if (EditItemDetails(Texts2))
            {
                // PageSize 0 and an empty SourceNotes make SaveRecord append a new line with a
                // fresh number and first-save date.
                PageSize = 0;
                SourceNotes = string.Empty;
                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldCode;
                    PageSize = oldIndex;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }

                // Each slot's file is renamed from the old code and number to the new ones. For
                // example, entry 3 of ABC12 moved to XYZ as entry 7 turns ABC12_3a.jpg into
                // XYZ_7a.jpg. The lowercased extension and the source name come from the stored
                // path.
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    string extension = GetLastSegment(RecordLines[1], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[1], '\\');
                    obrazekPrazdny1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension, fileName, String.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                }

                // Slot 2 is moved the same way with the b suffix.
                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string extension = GetLastSegment(RecordLines[2], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[2], '\\');
                    obrazekPrazdny2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension, fileName, String.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + extension;
                }

                // Slot 3 is moved the same way with the c suffix.
                if (!string.IsNullOrEmpty(RecordLines[3]))
                {
                    string extension = GetLastSegment(RecordLines[3], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[3], '\\');
                    obrazekPrazdny3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + extension, fileName, String.Empty);
                    RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c." + extension;
                }

                // Slot 4 is moved the same way with the d suffix.
                if (!string.IsNullOrEmpty(RecordLines[4]))
                {
                    string extension = GetLastSegment(RecordLines[4], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[4], '\\');
                    obrazekPrazdny4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + extension, fileName, String.Empty);
                    RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d." + extension;
                }

                //ceny
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldCode + "_" + oldIndex + ".ptr"))
                {
                    // The price file is moved only if it exists. For example, Ceny\ABC12_3.ptr
                    // becomes Ceny\XYZ_7.ptr, and the last argument names the Ceny folder.
                    string priceFileName = oldCode + "_" + oldIndex.ToString() + ".ptr";
                    string priceFilePath = AppFolder + "\\Ceny\\" + oldCode + "_" + oldIndex + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }

                

                // Gets both the old and the new identity, and runs after the slot pictures have
                // been moved.
                CopyAllImageFormats(AppFolder, oldCode, ItemCode, oldIndex, PageSize);

            }
            else
            {
                // EditItemDetails returned false, so the deleted mark set above is undone and
                // saved.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }

        /// <summary>
        /// Opens the large note editor once the text passes 265 characters, for example when a
        /// 300-character block is pasted. ShowToolTips acts as a one-shot guard. It is set to false
        /// before the editor's text is copied back, so the TextChanged raised by that assignment
        /// only sets it to true again instead of reopening the editor.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {

                        // The editor gets the 265 limit, the box's MaxLength of 5000 and a
                        // Poznamka.txt name.
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
            }

        }

        /// <summary>
        /// Same check on entering the box, so a loaded note over 265 characters opens the editor as
        /// soon as the box gets focus. The same guard flag is shared with TextChanged.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {

                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
            }

        }

        /// <summary>
        /// Double-click opens the editor whatever the length, passing 0 instead of 265. While the
        /// guard is false, a double-click only resets it to true.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                    noteEditor.ShowDialog();
                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Photos are stored per entry number, so an unsaved entry is refused with a warning. The
        /// closed and deleted states and IsExporting are passed on to the photo form.
        /// </summary>
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }


            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer,
                                                                                     Series, Variant2, BackgroundColor, ButtonColor,
                                                                                     TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();

        }

        private void butDokumenty_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Handles a drop on picture slot 1 to 4, and uses only the first file of a file drop. When
        /// IsExporting is on and there is no file list, the Text data is treated as a URL. An
        /// existing picture is replaced only after the user confirms, and an unsaved entry is saved
        /// first so the file can be named. The slot path is set only when loading reports success.
        /// </summary>
        private void HandleImageDrop(System.Windows.Forms.DragEventArgs e, int slot, string folder, string suffix,
                                                  System.Windows.Forms.PictureBox picture, System.Windows.Forms.PictureBox placeholder)
        {
            // The effect is set before any check, so the drag source sees Move even when the drop
            // is then ignored.
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
            try
            {
                String[] files = (String[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
               

                    String extension = string.Empty;
                    // Without a file list and with exporting off, the drop is ignored.
                    if ((files == null) && (!IsExporting))
                    {
                        return;
                    }

                    // The confirmation is asked only when the slot already holds a path, and
                    // Cancel keeps the old picture.
                    if ((!string.IsNullOrEmpty(RecordLines[slot])) && (System.Windows.Forms.MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Cancel))
                    {
                        return;
                    }

                    if (files != null)
                    {
                        if (files.Length > 0)
                        {

                            // Same numbering rule as SelectImage: a new entry is saved first, and
                            // the drop is dropped if the entry still has no number.
                            if (PageSize < 1)
                            {
                                SaveRecord();
                            }

                            if (PageSize < 1)
                            {
                                return;
                            }

                            // The relative target, for example \Obrazky\ABC12_3a, carries no
                            // extension. The extension comes back through the out parameter, and
                            // the stored path adds a dot, giving ABC12_3a.jpg, the same name
                            // SelectImage builds from its a. suffix.
                            if (LoadPictureFromFile(files[0], picture, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
                            {
                                RecordLines[slot] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                            }
                        }
                    }
                    else
                    {
                        // If no Text data is present, GetData returns null, ToString throws, and
                        // the catch shows the image error.
                        string url = e.Data.GetData(System.Windows.Forms.DataFormats.Text).ToString();

                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }

                        if (PageSize < 1)
                        {
                            return;
                        }

                        if (LoadPictureFromUrl(url, picture, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
                        {
                            RecordLines[slot] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                        }
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
        }

        private void panel1_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs
e)
        {
            // Accepts every drag as Move without looking at the data; HandleImageDrop does the
            // checking on drop.
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }

        private void panel1_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs
e)
        {
            // Slot 1 uses suffix a, matching the a file LoadRecord loads and the a. suffix in
            // SelectImage. Panels 2 to 4 use b, c and d.
            HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, obrazekPrazdny1);
        }

        private void panel2_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs
e)
        {
            // Same unconditional Move as panel1.
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }

        private void panel2_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs
e)
        {

            // Slot 2 with suffix b, the reverse picture slot.
            HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, obrazekPrazdny2);

        }

        private void panel3_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs
e)
        {
            // Same unconditional Move as panel1.
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }

        private void panel3_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs
e)
        {
            // Slot 3 with suffix c, the upper small picture.
            HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, obrazekPrazdny3);
        }

        private void panel4_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs
e)
        {
            // Same unconditional Move as panel1.
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }

        private void panel4_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs
e)
        {
            // Slot 4 with suffix d, the lower small picture.
            HandleImageDrop(e, 4, "Obrazky", "d", obrazek4, obrazekPrazdny4);
        }

        #endregion
		
    }
}

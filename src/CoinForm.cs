/*
 * Edits one coin record stored as a semicolon-separated line in AppFolder\Katalogy\ItemCode.ptr,
 * where ItemCode is Manufacturer, Series and Variant2 joined together and PageSize holds the
 * record number (0 for a record not yet saved). The constructor stores that context and builds the
 * controls, and Load localizes them and reads the matching line, the five slot images from Obrazky
 * and the note from Poznamky. The save buttons rebuild the line from the controls, either
 * rewriting the file through Temp or appending a new line with the next number, and then copy
 * values into public fields for the caller. Images come in through a file dialog or drag-and-drop
 * and are named ItemCode_Number plus a slot letter a to e, with RecordLines[1] to [5] holding each
 * slot's path. Saving rechecks a licence file while UseFormattedCodes is false, and while it is
 * true copying and moving stop once the catalogues hold 50 lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Management;
using System.Text;
namespace Zenrilin
{
    /// <summary>
    /// AppFolder, Texts2, RecordLines, smallImageList, the error providers and the file helpers
    /// used here are not declared in this class, so they come from CollectionForm or above. This
    /// class adds the coin controls, the record layout and the save, copy and move actions.
    /// </summary>
    public class CoinForm : CollectionForm
    {
        /// <summary>
        /// Set to true only by the catch block in SaveRecord and never cleared there. The
        /// save-and-close and move handlers reset it to false before calling SaveRecord and read it
        /// afterwards to learn whether the write went through.
        /// </summary>
        private bool saveFailed;
        /// <summary>
        /// Per-field numbers handed to ShowTextBoxError along with each text box and its error
        /// provider. Nominal, year and registry number share 85, while the catalogue number uses
        /// 82.
        /// </summary>
        private const int NominalErrorOffset = 85;
        private const int YearErrorOffset = 85;
        private const int CatalogErrorOffset = 82;
        private const int RegistryErrorOffset = 85;
        /// <summary>
        /// InitializeComponent in this class never assigns it, so it stays null and the guard in
        /// Dispose skips it. The child controls are released through the form's Controls collection
        /// by base.Dispose.
        /// </summary>
        private IContainer components;
        private GroupBox gbButtny;
        private Button butKopirovat;
        private Button butUlozitAZavrit;
        /// <summary>
        /// The closed and deleted flags. LoadRecord ticks them from fields 53 and 54 and locks the
        /// form, and SaveRecord writes them back. While either is ticked, SelectImage refuses to
        /// change pictures and the save handler relocks the form after saving.
        /// </summary>
        private CheckBox chkUzavreno;
        private CheckBox chkSmazano;
        private Button butUlozit;
        private Button butZavrit;
        private SplitContainer splitContainer1;
        private GroupBox gbMinceLic;
        /// <summary>
        /// Each of the five image slots pairs a placeholder box with a picture box of the same
        /// position and size. The designer hides the placeholder, the copy handler shows the
        /// placeholders and hides the pictures, and the select and move code turns the picture back
        /// on. Both boxes of a slot share one context menu and one double-click action.
        /// </summary>
        private PictureBox emptyImage1;
        private PictureBox obrazek1;
        private GroupBox gbMinceRub;
        private PictureBox emptyImage2;
        private PictureBox obrazek2;
        private GroupBox gbDetail2;
        private PictureBox emptyImage5;
        private PictureBox obrazek5;
        private GroupBox gbDetail1;
        private PictureBox emptyImage4;
        private PictureBox obrazek4;
        private GroupBox gbZakladniInfo;
        private TextBox txtNapisHrana;
        private Label lblNapisHrana;
        private TextBox txtOpisRub;
        private Label lblOpisRub;
        private TextBox txtOpisLic;
        private Label lblOpisLic;
        private TextBox txtMincovna;
        private Label lblMincovna;
        private Label lblCenaPP;
        private TextBox txtCenaPP;
        private TextBox txtKatalogCislo;
        private Label lblKatalogCislo;
        private TextBox txtEvidCislo;
        private TextBox txtVzacnost;
        private Label lblEvidCislo;
        private Label lblVzacnost;
        private TextBox txtRazeno;
        private TextBox txtPoznamkaDetail;
        private TextBox txtRocnik;
        private Label lblPoznamkaDetail;
        private Label lblRazenoKusu;
        private Label lblRocnik;
        private Label lblCena2;
        private Label lblMilimetru;
        private Label lblCeny;
        private TextBox txtLiteratura;
        private TextBox txtCena2;
        private Label lblCena1;
        private Label lblLiteratura;
        private TextBox txtCena1;
        private Label lblAutor;
        private Label lblCena0;
        private TextBox txtAutor;
        private TextBox txtCena0;
        private Label lblNominal;
        private TextBox txtNominal;
        private Label lblGramu;
        private TextBox txtMaterial;
        private Label lblHmotnost;
        private Label lblMaterial;
        private TextBox txtHmotnost;
        private TextBox txtPrumer;
        private Label lblPrumer;
        private GroupBox gbHrana;
        private PictureBox emptyImage3;
        private PictureBox obrazek3;
        private Label lblCena5;
        private Label lblCena4;
        private Label lblCena3;
        private TextBox txtCena3;
        private TextBox txtCena4;
        private TextBox txtCena5;
        /// <summary>
        /// Written as field 24 and ticked on load only when that field equals DigitOne.
        /// </summary>
        private CheckBox chkPametni;
        private Button butPresunout;
        private Button butCeny;
        private GroupBox gbZiskano;
        private TextBox txtProdejniCena;
        private TextBox txtAktualniCena;
        private Label lblStavZiskano;
        private TextBox txtZiskanoStav;
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// The picker's tick box decides whether an acquisition date is stored. SaveRecord writes
        /// year, month and day as fields 49 to 51 only when the box is ticked, and leaves them
        /// empty otherwise.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblCenaZiskano;
        private TextBox txtZiskanoCena;
        /// <summary>
        /// Off-collection flag, stored as field 41. Its neighbour chkNetisknout is stored as field
        /// 57.
        /// </summary>
        private CheckBox chkMimoSbirku;
        private CheckBox chkNetisknout;
        private Button butDokumenty;
        private Button butFotografie;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        private Panel panel1;
        private Panel panel2;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        /// <summary>
        /// Assigned only in SetFieldValues.
        /// </summary>
        private int itemIndex;
        /// <summary>
        /// Public results for the caller. LoadRecord fills them from the record, and
        /// StoreFieldValues refreshes them from the controls after each save.
        /// </summary>
        public DateTime AcquiredDate;
        public bool OffCollection;
        public bool DoNotPrint;
        /// <summary>
        /// String results read by the caller after the dialog closes. They start empty, LoadRecord
        /// sets the ones it reads from the catalogue line, and StoreFieldValues overwrites all of
        /// them from the text boxes after a save. SetFieldValues fills only the controls, not these
        /// fields.
        /// </summary>
        public string Grade5Price = string.Empty; public string Grade4Price = string.Empty; public string Grade3Price = string.Empty; public string Grade2Price = string.Empty; public string Grade1Price = string.Empty; public string Grade0Price = string.Empty; public string PpPrice = string.Empty; public string Year = string.Empty; public string MintageCount = string.Empty; public string Rarity = string.Empty; public string MintMark = string.Empty; public string RegistryNumber = string.Empty; public string CatalogNumber = string.Empty; public string Note = string.Empty; public string AcquiredPrice = string.Empty; public string CurrentPrice = string.Empty; public string SalePrice = string.Empty; public string AcquiredFrom = string.Empty; public string AcquiredCondition = string.Empty; public string StorageLocation = string.Empty;
        /// <summary>
        /// Releases the component container when disposing and then lets the base form dispose its
        /// controls. With disposing false, only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds seven top-level containers: the obverse and reverse slots in a split container,
        /// the edge and two detail slots beside them, the coin data group, the acquisition group
        /// and the button group at bottom right. It loads the shared image list from resources,
        /// whose entries 19, 34, 53 and 54 BuildContextMenus uses as menu icons, and wires
        /// drag-and-drop on the five slot panels. Captions set here are replaced by ApplyLanguage
        /// on load. MaxLength limits only typing, not text assigned from code.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CoinForm));
            gbButtny = new GroupBox();
            butDokumenty = new Button();
            butFotografie = new Button();
            chkNetisknout = new CheckBox();
            chkMimoSbirku = new CheckBox();
            butPresunout = new Button();
            butCeny = new Button();
            butKopirovat = new Button();
            butUlozitAZavrit = new Button();
            chkUzavreno = new CheckBox();
            chkSmazano = new CheckBox();
            butUlozit = new Button();
            butZavrit = new Button();
            splitContainer1 = new SplitContainer();
            gbMinceLic = new GroupBox();
            panel1 = new Panel();
            emptyImage1 = new PictureBox();
            obrazek1 = new PictureBox();
            gbMinceRub = new GroupBox();
            panel2 = new Panel();
            emptyImage2 = new PictureBox();
            obrazek2 = new PictureBox();
            gbDetail2 = new GroupBox();
            panel5 = new Panel();
            emptyImage5 = new PictureBox();
            obrazek5 = new PictureBox();
            gbDetail1 = new GroupBox();
            panel4 = new Panel();
            emptyImage4 = new PictureBox();
            obrazek4 = new PictureBox();
            gbZakladniInfo = new GroupBox();
            txtUlozeni = new TextBox();
            lblUlozeni = new Label();
            chkPametni = new CheckBox();
            txtCena3 = new TextBox();
            txtCena4 = new TextBox();
            txtCena5 = new TextBox();
            lblCena5 = new Label();
            lblCena4 = new Label();
            lblCena3 = new Label();
            txtNapisHrana = new TextBox();
            lblNapisHrana = new Label();
            txtOpisRub = new TextBox();
            lblOpisRub = new Label();
            txtOpisLic = new TextBox();
            lblOpisLic = new Label();
            txtMincovna = new TextBox();
            lblMincovna = new Label();
            lblCenaPP = new Label();
            txtCenaPP = new TextBox();
            txtKatalogCislo = new TextBox();
            lblKatalogCislo = new Label();
            txtEvidCislo = new TextBox();
            txtVzacnost = new TextBox();
            lblEvidCislo = new Label();
            lblVzacnost = new Label();
            txtRazeno = new TextBox();
            txtPoznamkaDetail = new TextBox();
            txtRocnik = new TextBox();
            lblPoznamkaDetail = new Label();
            lblRazenoKusu = new Label();
            lblRocnik = new Label();
            lblCena2 = new Label();
            lblMilimetru = new Label();
            lblCeny = new Label();
            txtLiteratura = new TextBox();
            txtCena2 = new TextBox();
            lblCena1 = new Label();
            lblLiteratura = new Label();
            txtCena1 = new TextBox();
            lblAutor = new Label();
            lblCena0 = new Label();
            txtAutor = new TextBox();
            txtCena0 = new TextBox();
            lblNominal = new Label();
            txtNominal = new TextBox();
            lblGramu = new Label();
            txtMaterial = new TextBox();
            lblHmotnost = new Label();
            lblMaterial = new Label();
            txtHmotnost = new TextBox();
            txtPrumer = new TextBox();
            lblPrumer = new Label();
            gbHrana = new GroupBox();
            panel3 = new Panel();
            emptyImage3 = new PictureBox();
            obrazek3 = new PictureBox();
            gbZiskano = new GroupBox();
            layoutPanel = new FlowLayoutPanel();
            dateZiskanoKdy = new DateTimePicker();
            txtProdejniCena = new TextBox();
            txtZiskanoStav = new TextBox();
            txtZiskanoKde = new TextBox();
            txtZiskanoCena = new TextBox();
            txtAktualniCena = new TextBox();
            lblDatumZiskani = new Label();
            lblKdeZiskano = new Label();
            lblCenaZiskano = new Label();
            lblStavZiskano = new Label();
            gbButtny.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            gbMinceLic.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)emptyImage1).BeginInit();
            ((ISupportInitialize)obrazek1).BeginInit();
            gbMinceRub.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)emptyImage2).BeginInit();
            ((ISupportInitialize)obrazek2).BeginInit();
            gbDetail2.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)emptyImage5).BeginInit();
            ((ISupportInitialize)obrazek5).BeginInit();
            gbDetail1.SuspendLayout();
            panel4.SuspendLayout();
            ((ISupportInitialize)emptyImage4).BeginInit();
            ((ISupportInitialize)obrazek4).BeginInit();
            gbZakladniInfo.SuspendLayout();
            gbHrana.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)emptyImage3).BeginInit();
            ((ISupportInitialize)obrazek3).BeginInit();
            gbZiskano.SuspendLayout();
            layoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // smallImageList
            // 
            smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("smallImageList.ImageStream");
            smallImageList.Images.SetKeyName(0, "");
            smallImageList.Images.SetKeyName(1, "");
            smallImageList.Images.SetKeyName(2, "");
            smallImageList.Images.SetKeyName(3, "");
            smallImageList.Images.SetKeyName(4, "");
            smallImageList.Images.SetKeyName(5, "");
            smallImageList.Images.SetKeyName(6, "");
            smallImageList.Images.SetKeyName(7, "");
            smallImageList.Images.SetKeyName(8, "");
            smallImageList.Images.SetKeyName(9, "");
            smallImageList.Images.SetKeyName(10, "");
            smallImageList.Images.SetKeyName(11, "");
            smallImageList.Images.SetKeyName(12, "");
            smallImageList.Images.SetKeyName(13, "");
            smallImageList.Images.SetKeyName(14, "");
            smallImageList.Images.SetKeyName(15, "");
            smallImageList.Images.SetKeyName(16, "");
            smallImageList.Images.SetKeyName(17, "");
            smallImageList.Images.SetKeyName(18, "");
            smallImageList.Images.SetKeyName(19, "");
            smallImageList.Images.SetKeyName(20, "");
            smallImageList.Images.SetKeyName(21, "");
            smallImageList.Images.SetKeyName(22, "");
            smallImageList.Images.SetKeyName(23, "");
            smallImageList.Images.SetKeyName(24, "");
            smallImageList.Images.SetKeyName(25, "");
            smallImageList.Images.SetKeyName(26, "");
            smallImageList.Images.SetKeyName(27, "");
            smallImageList.Images.SetKeyName(28, "");
            smallImageList.Images.SetKeyName(29, "");
            smallImageList.Images.SetKeyName(30, "");
            smallImageList.Images.SetKeyName(31, "");
            smallImageList.Images.SetKeyName(32, "");
            smallImageList.Images.SetKeyName(33, "");
            smallImageList.Images.SetKeyName(34, "");
            smallImageList.Images.SetKeyName(35, "");
            smallImageList.Images.SetKeyName(36, "");
            smallImageList.Images.SetKeyName(37, "");
            smallImageList.Images.SetKeyName(38, "");
            smallImageList.Images.SetKeyName(39, "");
            smallImageList.Images.SetKeyName(40, "");
            smallImageList.Images.SetKeyName(41, "");
            smallImageList.Images.SetKeyName(42, "");
            smallImageList.Images.SetKeyName(43, "");
            smallImageList.Images.SetKeyName(44, "");
            smallImageList.Images.SetKeyName(45, "");
            smallImageList.Images.SetKeyName(46, "");
            smallImageList.Images.SetKeyName(47, "");
            smallImageList.Images.SetKeyName(48, "today.png");
            smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
            smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
            smallImageList.Images.SetKeyName(51, "");
            smallImageList.Images.SetKeyName(52, "slozka.ico");
            smallImageList.Images.SetKeyName(53, "pohled.ico");
            smallImageList.Images.SetKeyName(54, "modul.ico");
            smallImageList.Images.SetKeyName(55, "ico_suma.ico");
            smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
            smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
            smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
            smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
            smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
            smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
            smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
            smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
            smallImageList.Images.SetKeyName(64, "Refresh.ico");
            smallImageList.Images.SetKeyName(65, "search.ico");
            // 
            // gbButtny
            // 
            gbButtny.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gbButtny.Controls.Add(butDokumenty);
            gbButtny.Controls.Add(butFotografie);
            gbButtny.Controls.Add(chkNetisknout);
            gbButtny.Controls.Add(chkMimoSbirku);
            gbButtny.Controls.Add(butPresunout);
            gbButtny.Controls.Add(butCeny);
            gbButtny.Controls.Add(butKopirovat);
            gbButtny.Controls.Add(butUlozitAZavrit);
            gbButtny.Controls.Add(chkUzavreno);
            gbButtny.Controls.Add(chkSmazano);
            gbButtny.Controls.Add(butUlozit);
            gbButtny.Controls.Add(butZavrit);
            gbButtny.Location = new Point(682, 497);
            gbButtny.Name = "gbButtny";
            gbButtny.Size = new Size(225, 139);
            gbButtny.TabIndex = 103;
            gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            butDokumenty.BackColor = Color.Aquamarine;
            butDokumenty.Enabled = false;
            butDokumenty.Location = new Point(123, 65);
            butDokumenty.Name = "butDokumenty";
            butDokumenty.Size = new Size(90, 23);
            butDokumenty.TabIndex = 8;
            butDokumenty.Text = "Dokumenty";
            butDokumenty.UseVisualStyleBackColor = false;
            butDokumenty.Visible = false;
            butDokumenty.Click += new EventHandler(butDokumenty_Click);
            // 
            // butFotografie
            // 
            butFotografie.BackColor = Color.Aquamarine;
            butFotografie.Location = new Point(17, 65);
            butFotografie.Name = "butFotografie";
            butFotografie.Size = new Size(90, 23);
            butFotografie.TabIndex = 7;
            butFotografie.Text = "Fotografie";
            butFotografie.UseVisualStyleBackColor = false;
            butFotografie.Click += new EventHandler(butFotografie_Click);
            // 
            // chkNetisknout
            // 
            chkNetisknout.Location = new Point(20, 11);
            chkNetisknout.Name = "chkNetisknout";
            chkNetisknout.Size = new Size(99, 15);
            chkNetisknout.TabIndex = 1;
            chkNetisknout.Text = "Netisknout";
            chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            chkMimoSbirku.Location = new Point(125, 11);
            chkMimoSbirku.Name = "chkMimoSbirku";
            chkMimoSbirku.Size = new Size(89, 15);
            chkMimoSbirku.TabIndex = 2;
            chkMimoSbirku.Text = "Mimo sbírku";
            chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            butPresunout.BackColor = Color.Aquamarine;
            butPresunout.Location = new Point(123, 41);
            butPresunout.Name = "butPresunout";
            butPresunout.Size = new Size(90, 23);
            butPresunout.TabIndex = 6;
            butPresunout.Text = "Přesunout";
            butPresunout.UseVisualStyleBackColor = false;
            butPresunout.Click += new EventHandler(butPresunout_Click);
            // 
            // butCeny
            // 
            butCeny.BackColor = Color.Aquamarine;
            butCeny.Location = new Point(17, 89);
            butCeny.Name = "butCeny";
            butCeny.Size = new Size(90, 23);
            butCeny.TabIndex = 9;
            butCeny.Text = "Ceny";
            butCeny.UseVisualStyleBackColor = false;
            butCeny.Click += new EventHandler(butCeny_Click);
            // 
            // butKopirovat
            // 
            butKopirovat.BackColor = Color.Aquamarine;
            butKopirovat.Location = new Point(17, 41);
            butKopirovat.Name = "butKopirovat";
            butKopirovat.Size = new Size(90, 23);
            butKopirovat.TabIndex = 5;
            butKopirovat.Text = "Kopírovat";
            butKopirovat.UseVisualStyleBackColor = false;
            butKopirovat.Click += new EventHandler(butKopirovat_Click);
            // 
            // butUlozitAZavrit
            // 
            butUlozitAZavrit.BackColor = Color.Aquamarine;
            butUlozitAZavrit.Location = new Point(17, 112);
            butUlozitAZavrit.Name = "butUlozitAZavrit";
            butUlozitAZavrit.Size = new Size(90, 23);
            butUlozitAZavrit.TabIndex = 11;
            butUlozitAZavrit.Text = "Uložit a zavřít";
            butUlozitAZavrit.UseVisualStyleBackColor = false;
            butUlozitAZavrit.Click += new EventHandler(butUlozitAZavrit_Click);
            // 
            // chkUzavreno
            // 
            chkUzavreno.AutoSize = true;
            chkUzavreno.Location = new Point(20, 25);
            chkUzavreno.Name = "chkUzavreno";
            chkUzavreno.Size = new Size(73, 17);
            chkUzavreno.TabIndex = 3;
            chkUzavreno.Text = "Uzavřeno";
            chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            chkSmazano.AutoSize = true;
            chkSmazano.Location = new Point(125, 25);
            chkSmazano.Name = "chkSmazano";
            chkSmazano.Size = new Size(70, 17);
            chkSmazano.TabIndex = 4;
            chkSmazano.Text = "Smazáno";
            chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            butUlozit.BackColor = Color.Aquamarine;
            butUlozit.Location = new Point(123, 89);
            butUlozit.Name = "butUlozit";
            butUlozit.Size = new Size(90, 23);
            butUlozit.TabIndex = 10;
            butUlozit.Text = "Uložit";
            butUlozit.UseVisualStyleBackColor = false;
            butUlozit.Click += new EventHandler(butUlozit_Click);
            // 
            // butZavrit
            // 
            butZavrit.BackColor = Color.Aquamarine;
            butZavrit.Location = new Point(123, 112);
            butZavrit.Name = "butZavrit";
            butZavrit.Size = new Size(90, 23);
            butZavrit.TabIndex = 12;
            butZavrit.Text = "Zavřít";
            butZavrit.UseVisualStyleBackColor = false;
            butZavrit.Click += new EventHandler(butZavrit_Click);
            // 
            // splitContainer1
            // 
            splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            splitContainer1.Location = new Point(13, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(gbMinceLic);
            splitContainer1.Panel2.Controls.Add(gbMinceRub);
            splitContainer1.Size = new Size(660, 332);
            splitContainer1.SplitterDistance = 329;
            splitContainer1.TabIndex = 107;
            splitContainer1.TabStop = false;
            // 
            // gbMinceLic
            // 
            gbMinceLic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbMinceLic.Controls.Add(panel1);
            gbMinceLic.Location = new Point(6, 0);
            gbMinceLic.Name = "gbMinceLic";
            gbMinceLic.Size = new Size(317, 317);
            gbMinceLic.TabIndex = 4;
            gbMinceLic.TabStop = false;
            gbMinceLic.Text = "Líc";
            // 
            // panel1
            // 
            panel1.AllowDrop = true;
            panel1.Controls.Add(emptyImage1);
            panel1.Controls.Add(obrazek1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 16);
            panel1.Name = "panel1";
            panel1.Size = new Size(311, 298);
            panel1.TabIndex = 4;
            panel1.DragDrop += new DragEventHandler(panel1_DragDrop);
            panel1.DragEnter += new DragEventHandler(panel1_DragEnter);
            // 
            // emptyImage1
            // 
            emptyImage1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage1.Location = new Point(3, 0);
            emptyImage1.Name = "emptyImage1";
            emptyImage1.Size = new Size(305, 295);
            emptyImage1.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage1.TabIndex = 3;
            emptyImage1.TabStop = false;
            emptyImage1.Visible = false;
            // 
            // obrazek1
            // 
            obrazek1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek1.Location = new Point(3, 0);
            obrazek1.Name = "obrazek1";
            obrazek1.Size = new Size(305, 295);
            obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek1.TabIndex = 2;
            obrazek1.TabStop = false;
            // 
            // gbMinceRub
            // 
            gbMinceRub.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbMinceRub.Controls.Add(panel2);
            gbMinceRub.Location = new Point(4, 0);
            gbMinceRub.Name = "gbMinceRub";
            gbMinceRub.Size = new Size(317, 317);
            gbMinceRub.TabIndex = 5;
            gbMinceRub.TabStop = false;
            gbMinceRub.Text = "Rub";
            // 
            // panel2
            // 
            panel2.AllowDrop = true;
            panel2.Controls.Add(emptyImage2);
            panel2.Controls.Add(obrazek2);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 16);
            panel2.Name = "panel2";
            panel2.Size = new Size(311, 298);
            panel2.TabIndex = 5;
            panel2.DragDrop += new DragEventHandler(panel2_DragDrop);
            panel2.DragEnter += new DragEventHandler(panel2_DragEnter);
            // 
            // emptyImage2
            // 
            emptyImage2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage2.Location = new Point(3, 0);
            emptyImage2.Name = "emptyImage2";
            emptyImage2.Size = new Size(305, 295);
            emptyImage2.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage2.TabIndex = 4;
            emptyImage2.TabStop = false;
            emptyImage2.Visible = false;
            // 
            // obrazek2
            // 
            obrazek2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek2.Location = new Point(3, 0);
            obrazek2.Name = "obrazek2";
            obrazek2.Size = new Size(305, 295);
            obrazek2.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek2.TabIndex = 3;
            obrazek2.TabStop = false;
            // 
            // gbDetail2
            // 
            gbDetail2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gbDetail2.Controls.Add(panel5);
            gbDetail2.Location = new Point(757, 166);
            gbDetail2.Name = "gbDetail2";
            gbDetail2.Size = new Size(150, 155);
            gbDetail2.TabIndex = 106;
            gbDetail2.TabStop = false;
            gbDetail2.Text = "Detail";
            // 
            // panel5
            // 
            panel5.AllowDrop = true;
            panel5.Controls.Add(emptyImage5);
            panel5.Controls.Add(obrazek5);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 16);
            panel5.Name = "panel5";
            panel5.Size = new Size(144, 136);
            panel5.TabIndex = 5;
            panel5.DragDrop += new DragEventHandler(panel5_DragDrop);
            panel5.DragEnter += new DragEventHandler(panel5_DragEnter);
            // 
            // emptyImage5
            // 
            emptyImage5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage5.Location = new Point(3, 0);
            emptyImage5.Name = "emptyImage5";
            emptyImage5.Size = new Size(138, 133);
            emptyImage5.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage5.TabIndex = 4;
            emptyImage5.TabStop = false;
            emptyImage5.Visible = false;
            // 
            // obrazek5
            // 
            obrazek5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek5.Location = new Point(3, 0);
            obrazek5.Name = "obrazek5";
            obrazek5.Size = new Size(138, 133);
            obrazek5.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek5.TabIndex = 3;
            obrazek5.TabStop = false;
            // 
            // gbDetail1
            // 
            gbDetail1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbDetail1.Controls.Add(panel4);
            gbDetail1.Location = new Point(757, 5);
            gbDetail1.Name = "gbDetail1";
            gbDetail1.Size = new Size(150, 155);
            gbDetail1.TabIndex = 105;
            gbDetail1.TabStop = false;
            gbDetail1.Text = "Detail";
            // 
            // panel4
            // 
            panel4.AllowDrop = true;
            panel4.Controls.Add(emptyImage4);
            panel4.Controls.Add(obrazek4);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 16);
            panel4.Name = "panel4";
            panel4.Size = new Size(144, 136);
            panel4.TabIndex = 5;
            panel4.DragDrop += new DragEventHandler(panel4_DragDrop);
            panel4.DragEnter += new DragEventHandler(panel4_DragEnter);
            // 
            // emptyImage4
            // 
            emptyImage4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage4.Location = new Point(3, 0);
            emptyImage4.Name = "emptyImage4";
            emptyImage4.Size = new Size(138, 133);
            emptyImage4.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage4.TabIndex = 4;
            emptyImage4.TabStop = false;
            emptyImage4.Visible = false;
            // 
            // obrazek4
            // 
            obrazek4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek4.Location = new Point(3, 0);
            obrazek4.Name = "obrazek4";
            obrazek4.Size = new Size(138, 133);
            obrazek4.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek4.TabIndex = 3;
            obrazek4.TabStop = false;
            // 
            // gbZakladniInfo
            // 
            gbZakladniInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbZakladniInfo.Controls.Add(txtUlozeni);
            gbZakladniInfo.Controls.Add(lblUlozeni);
            gbZakladniInfo.Controls.Add(chkPametni);
            gbZakladniInfo.Controls.Add(txtCena3);
            gbZakladniInfo.Controls.Add(txtCena4);
            gbZakladniInfo.Controls.Add(txtCena5);
            gbZakladniInfo.Controls.Add(lblCena5);
            gbZakladniInfo.Controls.Add(lblCena4);
            gbZakladniInfo.Controls.Add(lblCena3);
            gbZakladniInfo.Controls.Add(txtNapisHrana);
            gbZakladniInfo.Controls.Add(lblNapisHrana);
            gbZakladniInfo.Controls.Add(txtOpisRub);
            gbZakladniInfo.Controls.Add(lblOpisRub);
            gbZakladniInfo.Controls.Add(txtOpisLic);
            gbZakladniInfo.Controls.Add(lblOpisLic);
            gbZakladniInfo.Controls.Add(txtMincovna);
            gbZakladniInfo.Controls.Add(lblMincovna);
            gbZakladniInfo.Controls.Add(lblCenaPP);
            gbZakladniInfo.Controls.Add(txtCenaPP);
            gbZakladniInfo.Controls.Add(txtKatalogCislo);
            gbZakladniInfo.Controls.Add(lblKatalogCislo);
            gbZakladniInfo.Controls.Add(txtEvidCislo);
            gbZakladniInfo.Controls.Add(txtVzacnost);
            gbZakladniInfo.Controls.Add(lblEvidCislo);
            gbZakladniInfo.Controls.Add(lblVzacnost);
            gbZakladniInfo.Controls.Add(txtRazeno);
            gbZakladniInfo.Controls.Add(txtPoznamkaDetail);
            gbZakladniInfo.Controls.Add(txtRocnik);
            gbZakladniInfo.Controls.Add(lblPoznamkaDetail);
            gbZakladniInfo.Controls.Add(lblRazenoKusu);
            gbZakladniInfo.Controls.Add(lblRocnik);
            gbZakladniInfo.Controls.Add(lblCena2);
            gbZakladniInfo.Controls.Add(lblMilimetru);
            gbZakladniInfo.Controls.Add(lblCeny);
            gbZakladniInfo.Controls.Add(txtLiteratura);
            gbZakladniInfo.Controls.Add(txtCena2);
            gbZakladniInfo.Controls.Add(lblCena1);
            gbZakladniInfo.Controls.Add(lblLiteratura);
            gbZakladniInfo.Controls.Add(txtCena1);
            gbZakladniInfo.Controls.Add(lblAutor);
            gbZakladniInfo.Controls.Add(lblCena0);
            gbZakladniInfo.Controls.Add(txtAutor);
            gbZakladniInfo.Controls.Add(txtCena0);
            gbZakladniInfo.Controls.Add(lblNominal);
            gbZakladniInfo.Controls.Add(txtNominal);
            gbZakladniInfo.Controls.Add(lblGramu);
            gbZakladniInfo.Controls.Add(txtMaterial);
            gbZakladniInfo.Controls.Add(lblHmotnost);
            gbZakladniInfo.Controls.Add(lblMaterial);
            gbZakladniInfo.Controls.Add(txtHmotnost);
            gbZakladniInfo.Controls.Add(txtPrumer);
            gbZakladniInfo.Controls.Add(lblPrumer);
            gbZakladniInfo.Location = new Point(19, 334);
            gbZakladniInfo.Name = "gbZakladniInfo";
            gbZakladniInfo.Size = new Size(644, 303);
            gbZakladniInfo.TabIndex = 101;
            gbZakladniInfo.TabStop = false;
            gbZakladniInfo.Text = "Základní informace";
            // 
            // txtUlozeni
            // 
            txtUlozeni.BackColor = Color.LightCyan;
            txtUlozeni.Location = new Point(393, 144);
            txtUlozeni.MaxLength = 120;
            txtUlozeni.Name = "txtUlozeni";
            txtUlozeni.Size = new Size(236, 20);
            txtUlozeni.TabIndex = 21;
            // 
            // lblUlozeni
            // 
            lblUlozeni.AutoSize = true;
            lblUlozeni.Location = new Point(317, 147);
            lblUlozeni.Name = "lblUlozeni";
            lblUlozeni.Size = new Size(44, 13);
            lblUlozeni.TabIndex = 214;
            lblUlozeni.Text = "Uložení";
            // 
            // chkPametni
            // 
            chkPametni.AutoSize = true;
            chkPametni.Location = new Point(512, 120);
            chkPametni.Name = "chkPametni";
            chkPametni.Size = new Size(66, 17);
            chkPametni.TabIndex = 18;
            chkPametni.Text = "Pamětní";
            chkPametni.UseVisualStyleBackColor = true;
            // 
            // txtCena3
            // 
            txtCena3.BackColor = Color.LightCyan;
            txtCena3.Location = new Point(393, 92);
            txtCena3.MaxLength = 20;
            txtCena3.Name = "txtCena3";
            txtCena3.Size = new Size(85, 20);
            txtCena3.TabIndex = 13;
            // 
            // txtCena4
            // 
            txtCena4.BackColor = Color.LightCyan;
            txtCena4.Location = new Point(232, 92);
            txtCena4.MaxLength = 20;
            txtCena4.Name = "txtCena4";
            txtCena4.Size = new Size(82, 20);
            txtCena4.TabIndex = 12;
            // 
            // txtCena5
            // 
            txtCena5.BackColor = Color.LightCyan;
            txtCena5.Location = new Point(70, 92);
            txtCena5.MaxLength = 20;
            txtCena5.Name = "txtCena5";
            txtCena5.Size = new Size(85, 20);
            txtCena5.TabIndex = 11;
            // 
            // lblCena5
            // 
            lblCena5.AutoSize = true;
            lblCena5.Location = new Point(39, 96);
            lblCena5.Name = "lblCena5";
            lblCena5.Size = new Size(24, 13);
            lblCena5.TabIndex = 212;
            lblCena5.Text = "5/5";
            lblCena5.TextAlign = ContentAlignment.TopRight;
            // 
            // lblCena4
            // 
            lblCena4.AutoSize = true;
            lblCena4.Location = new Point(191, 96);
            lblCena4.Name = "lblCena4";
            lblCena4.Size = new Size(24, 13);
            lblCena4.TabIndex = 211;
            lblCena4.Text = "4/4";
            lblCena4.TextAlign = ContentAlignment.TopRight;
            // 
            // lblCena3
            // 
            lblCena3.AutoSize = true;
            lblCena3.Location = new Point(355, 96);
            lblCena3.Name = "lblCena3";
            lblCena3.Size = new Size(24, 13);
            lblCena3.TabIndex = 210;
            lblCena3.Text = "3/3";
            lblCena3.TextAlign = ContentAlignment.TopRight;
            // 
            // txtNapisHrana
            // 
            txtNapisHrana.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNapisHrana.BackColor = Color.LightCyan;
            txtNapisHrana.Location = new Point(70, 223);
            txtNapisHrana.MaxLength = 150;
            txtNapisHrana.Name = "txtNapisHrana";
            txtNapisHrana.Size = new Size(559, 20);
            txtNapisHrana.TabIndex = 24;
            // 
            // lblNapisHrana
            // 
            lblNapisHrana.Location = new Point(7, 220);
            lblNapisHrana.Name = "lblNapisHrana";
            lblNapisHrana.Size = new Size(59, 26);
            lblNapisHrana.TabIndex = 209;
            lblNapisHrana.Text = "Opis hrana";
            lblNapisHrana.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtOpisRub
            // 
            txtOpisRub.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtOpisRub.BackColor = Color.LightCyan;
            txtOpisRub.Location = new Point(70, 196);
            txtOpisRub.MaxLength = 150;
            txtOpisRub.Name = "txtOpisRub";
            txtOpisRub.Size = new Size(559, 20);
            txtOpisRub.TabIndex = 23;
            // 
            // lblOpisRub
            // 
            lblOpisRub.AutoSize = true;
            lblOpisRub.Location = new Point(7, 200);
            lblOpisRub.Name = "lblOpisRub";
            lblOpisRub.Size = new Size(27, 13);
            lblOpisRub.TabIndex = 207;
            lblOpisRub.Text = "Rub";
            // 
            // txtOpisLic
            // 
            txtOpisLic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtOpisLic.BackColor = Color.LightCyan;
            txtOpisLic.Location = new Point(70, 170);
            txtOpisLic.MaxLength = 150;
            txtOpisLic.Name = "txtOpisLic";
            txtOpisLic.Size = new Size(559, 20);
            txtOpisLic.TabIndex = 22;
            // 
            // lblOpisLic
            // 
            lblOpisLic.AutoSize = true;
            lblOpisLic.Location = new Point(7, 173);
            lblOpisLic.Name = "lblOpisLic";
            lblOpisLic.Size = new Size(23, 13);
            lblOpisLic.TabIndex = 205;
            lblOpisLic.Text = "Líc";
            // 
            // txtMincovna
            // 
            txtMincovna.BackColor = Color.LightCyan;
            txtMincovna.Location = new Point(544, 66);
            txtMincovna.MaxLength = 50;
            txtMincovna.Name = "txtMincovna";
            txtMincovna.Size = new Size(85, 20);
            txtMincovna.TabIndex = 10;
            // 
            // lblMincovna
            // 
            lblMincovna.AutoSize = true;
            lblMincovna.Location = new Point(484, 70);
            lblMincovna.Name = "lblMincovna";
            lblMincovna.Size = new Size(54, 13);
            lblMincovna.TabIndex = 203;
            lblMincovna.Text = "Mincovna";
            // 
            // lblCenaPP
            // 
            lblCenaPP.AutoSize = true;
            lblCenaPP.Location = new Point(355, 122);
            lblCenaPP.Name = "lblCenaPP";
            lblCenaPP.Size = new Size(21, 13);
            lblCenaPP.TabIndex = 171;
            lblCenaPP.Text = "PP";
            lblCenaPP.TextAlign = ContentAlignment.TopRight;
            // 
            // txtCenaPP
            // 
            txtCenaPP.BackColor = Color.LightCyan;
            txtCenaPP.Location = new Point(393, 118);
            txtCenaPP.MaxLength = 20;
            txtCenaPP.Name = "txtCenaPP";
            txtCenaPP.Size = new Size(85, 20);
            txtCenaPP.TabIndex = 17;
            // 
            // txtKatalogCislo
            // 
            txtKatalogCislo.BackColor = Color.LightCyan;
            txtKatalogCislo.Location = new Point(232, 144);
            txtKatalogCislo.MaxLength = 50;
            txtKatalogCislo.Name = "txtKatalogCislo";
            txtKatalogCislo.Size = new Size(82, 20);
            txtKatalogCislo.TabIndex = 20;
            txtKatalogCislo.TextChanged += new EventHandler(RequiredField_TextChanged);
            // 
            // lblKatalogCislo
            // 
            lblKatalogCislo.Location = new Point(156, 141);
            lblKatalogCislo.Name = "lblKatalogCislo";
            lblKatalogCislo.Size = new Size(72, 26);
            lblKatalogCislo.TabIndex = 200;
            lblKatalogCislo.Text = "Katalog. číslo";
            lblKatalogCislo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtEvidCislo
            // 
            txtEvidCislo.BackColor = Color.LightCyan;
            txtEvidCislo.Location = new Point(70, 144);
            txtEvidCislo.MaxLength = 50;
            txtEvidCislo.Name = "txtEvidCislo";
            txtEvidCislo.Size = new Size(85, 20);
            txtEvidCislo.TabIndex = 19;
            txtEvidCislo.TextChanged += new EventHandler(RequiredField_TextChanged);
            // 
            // txtVzacnost
            // 
            txtVzacnost.BackColor = Color.LightCyan;
            txtVzacnost.Location = new Point(393, 66);
            txtVzacnost.MaxLength = 20;
            txtVzacnost.Name = "txtVzacnost";
            txtVzacnost.Size = new Size(85, 20);
            txtVzacnost.TabIndex = 9;
            // 
            // lblEvidCislo
            // 
            lblEvidCislo.Location = new Point(7, 141);
            lblEvidCislo.Name = "lblEvidCislo";
            lblEvidCislo.Size = new Size(57, 26);
            lblEvidCislo.TabIndex = 180;
            lblEvidCislo.Text = "Evid. číslo";
            lblEvidCislo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblVzacnost
            // 
            lblVzacnost.AutoSize = true;
            lblVzacnost.Location = new Point(317, 70);
            lblVzacnost.Name = "lblVzacnost";
            lblVzacnost.Size = new Size(51, 13);
            lblVzacnost.TabIndex = 198;
            lblVzacnost.Text = "Vzácnost";
            // 
            // txtRazeno
            // 
            txtRazeno.BackColor = Color.LightCyan;
            txtRazeno.Location = new Point(232, 66);
            txtRazeno.MaxLength = 20;
            txtRazeno.Name = "txtRazeno";
            txtRazeno.Size = new Size(82, 20);
            txtRazeno.TabIndex = 8;
            // 
            // txtPoznamkaDetail
            // 
            txtPoznamkaDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtPoznamkaDetail.BackColor = Color.LightCyan;
            txtPoznamkaDetail.Location = new Point(70, 251);
            txtPoznamkaDetail.MaxLength = 5000;
            txtPoznamkaDetail.Multiline = true;
            txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
            txtPoznamkaDetail.Size = new Size(559, 45);
            txtPoznamkaDetail.TabIndex = 25;
            txtPoznamkaDetail.TextChanged += new EventHandler(txtPoznamkaDetail_TextChanged);
            txtPoznamkaDetail.DoubleClick += new EventHandler(txtPoznamkaDetail_DoubleClick);
            txtPoznamkaDetail.Enter += new EventHandler(txtPoznamkaDetail_Enter);
            // 
            // txtRocnik
            // 
            txtRocnik.BackColor = Color.LightCyan;
            txtRocnik.Location = new Point(70, 66);
            txtRocnik.MaxLength = 20;
            txtRocnik.Name = "txtRocnik";
            txtRocnik.Size = new Size(85, 20);
            txtRocnik.TabIndex = 7;
            txtRocnik.TextChanged += new EventHandler(RequiredField_TextChanged);
            // 
            // lblPoznamkaDetail
            // 
            lblPoznamkaDetail.Anchor = AnchorStyles.None;
            lblPoznamkaDetail.AutoSize = true;
            lblPoznamkaDetail.Location = new Point(7, 253);
            lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            lblPoznamkaDetail.Size = new Size(57, 13);
            lblPoznamkaDetail.TabIndex = 175;
            lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblRazenoKusu
            // 
            lblRazenoKusu.AutoSize = true;
            lblRazenoKusu.Location = new Point(156, 70);
            lblRazenoKusu.Name = "lblRazenoKusu";
            lblRazenoKusu.Size = new Size(70, 13);
            lblRazenoKusu.TabIndex = 197;
            lblRazenoKusu.Text = "Raženo kusů";
            // 
            // lblRocnik
            // 
            lblRocnik.AutoSize = true;
            lblRocnik.Location = new Point(7, 70);
            lblRocnik.Name = "lblRocnik";
            lblRocnik.Size = new Size(43, 13);
            lblRocnik.TabIndex = 196;
            lblRocnik.Text = "Ročník";
            // 
            // lblCena2
            // 
            lblCena2.AutoSize = true;
            lblCena2.Location = new Point(509, 96);
            lblCena2.Name = "lblCena2";
            lblCena2.Size = new Size(24, 13);
            lblCena2.TabIndex = 165;
            lblCena2.Text = "2/2";
            lblCena2.TextAlign = ContentAlignment.TopRight;
            // 
            // lblMilimetru
            // 
            lblMilimetru.AutoSize = true;
            lblMilimetru.Location = new Point(459, 19);
            lblMilimetru.Name = "lblMilimetru";
            lblMilimetru.Size = new Size(23, 13);
            lblMilimetru.TabIndex = 192;
            lblMilimetru.Text = "mm";
            // 
            // lblCeny
            // 
            lblCeny.AutoSize = true;
            lblCeny.Location = new Point(7, 96);
            lblCeny.Name = "lblCeny";
            lblCeny.Size = new Size(31, 13);
            lblCeny.TabIndex = 164;
            lblCeny.Text = "Ceny";
            // 
            // txtLiteratura
            // 
            txtLiteratura.BackColor = Color.LightCyan;
            txtLiteratura.Location = new Point(393, 40);
            txtLiteratura.MaxLength = 100;
            txtLiteratura.Name = "txtLiteratura";
            txtLiteratura.Size = new Size(236, 20);
            txtLiteratura.TabIndex = 6;
            // 
            // txtCena2
            // 
            txtCena2.BackColor = Color.LightCyan;
            txtCena2.Location = new Point(544, 92);
            txtCena2.MaxLength = 20;
            txtCena2.Name = "txtCena2";
            txtCena2.Size = new Size(85, 20);
            txtCena2.TabIndex = 14;
            // 
            // lblCena1
            // 
            lblCena1.AutoSize = true;
            lblCena1.Location = new Point(37, 122);
            lblCena1.Name = "lblCena1";
            lblCena1.Size = new Size(24, 13);
            lblCena1.TabIndex = 167;
            lblCena1.Text = "1/1";
            lblCena1.TextAlign = ContentAlignment.TopRight;
            // 
            // lblLiteratura
            // 
            lblLiteratura.AutoSize = true;
            lblLiteratura.Location = new Point(317, 43);
            lblLiteratura.Name = "lblLiteratura";
            lblLiteratura.Size = new Size(51, 13);
            lblLiteratura.TabIndex = 191;
            lblLiteratura.Text = "Literatura";
            // 
            // txtCena1
            // 
            txtCena1.BackColor = Color.LightCyan;
            txtCena1.Location = new Point(70, 118);
            txtCena1.MaxLength = 20;
            txtCena1.Name = "txtCena1";
            txtCena1.Size = new Size(85, 20);
            txtCena1.TabIndex = 15;
            // 
            // lblAutor
            // 
            lblAutor.AutoSize = true;
            lblAutor.Location = new Point(7, 43);
            lblAutor.Name = "lblAutor";
            lblAutor.Size = new Size(32, 13);
            lblAutor.TabIndex = 187;
            lblAutor.Text = "Autor";
            // 
            // lblCena0
            // 
            lblCena0.AutoSize = true;
            lblCena0.Location = new Point(191, 122);
            lblCena0.Name = "lblCena0";
            lblCena0.Size = new Size(24, 13);
            lblCena0.TabIndex = 169;
            lblCena0.Text = "0/0";
            lblCena0.TextAlign = ContentAlignment.TopRight;
            // 
            // txtAutor
            // 
            txtAutor.BackColor = Color.LightCyan;
            txtAutor.Location = new Point(70, 40);
            txtAutor.MaxLength = 100;
            txtAutor.Name = "txtAutor";
            txtAutor.Size = new Size(244, 20);
            txtAutor.TabIndex = 5;
            // 
            // txtCena0
            // 
            txtCena0.BackColor = Color.LightCyan;
            txtCena0.Location = new Point(232, 118);
            txtCena0.MaxLength = 20;
            txtCena0.Name = "txtCena0";
            txtCena0.Size = new Size(82, 20);
            txtCena0.TabIndex = 16;
            // 
            // lblNominal
            // 
            lblNominal.AutoSize = true;
            lblNominal.Location = new Point(7, 19);
            lblNominal.Name = "lblNominal";
            lblNominal.Size = new Size(45, 13);
            lblNominal.TabIndex = 178;
            lblNominal.Text = "Nominál";
            // 
            // txtNominal
            // 
            txtNominal.BackColor = Color.LightCyan;
            txtNominal.Location = new Point(70, 15);
            txtNominal.MaxLength = 30;
            txtNominal.Name = "txtNominal";
            txtNominal.Size = new Size(85, 20);
            txtNominal.TabIndex = 1;
            txtNominal.TextChanged += new EventHandler(RequiredField_TextChanged);
            // 
            // lblGramu
            // 
            lblGramu.AutoSize = true;
            lblGramu.Location = new Point(620, 19);
            lblGramu.Name = "lblGramu";
            lblGramu.Size = new Size(13, 13);
            lblGramu.TabIndex = 185;
            lblGramu.Text = "g";
            // 
            // txtMaterial
            // 
            txtMaterial.BackColor = Color.LightCyan;
            txtMaterial.Location = new Point(232, 15);
            txtMaterial.MaxLength = 30;
            txtMaterial.Name = "txtMaterial";
            txtMaterial.Size = new Size(82, 20);
            txtMaterial.TabIndex = 2;
            // 
            // lblHmotnost
            // 
            lblHmotnost.AutoSize = true;
            lblHmotnost.Location = new Point(484, 19);
            lblHmotnost.Name = "lblHmotnost";
            lblHmotnost.Size = new Size(52, 13);
            lblHmotnost.TabIndex = 184;
            lblHmotnost.Text = "Hmotnost";
            // 
            // lblMaterial
            // 
            lblMaterial.AutoSize = true;
            lblMaterial.Location = new Point(156, 19);
            lblMaterial.Name = "lblMaterial";
            lblMaterial.Size = new Size(44, 13);
            lblMaterial.TabIndex = 180;
            lblMaterial.Text = "Materiál";
            // 
            // txtHmotnost
            // 
            txtHmotnost.BackColor = Color.LightCyan;
            txtHmotnost.Location = new Point(544, 15);
            txtHmotnost.MaxLength = 15;
            txtHmotnost.Name = "txtHmotnost";
            txtHmotnost.Size = new Size(72, 20);
            txtHmotnost.TabIndex = 4;
            // 
            // txtPrumer
            // 
            txtPrumer.BackColor = Color.LightCyan;
            txtPrumer.Location = new Point(393, 15);
            txtPrumer.MaxLength = 15;
            txtPrumer.Name = "txtPrumer";
            txtPrumer.Size = new Size(63, 20);
            txtPrumer.TabIndex = 3;
            // 
            // lblPrumer
            // 
            lblPrumer.AutoSize = true;
            lblPrumer.Location = new Point(317, 19);
            lblPrumer.Name = "lblPrumer";
            lblPrumer.Size = new Size(40, 13);
            lblPrumer.TabIndex = 182;
            lblPrumer.Text = "Průměr";
            // 
            // gbHrana
            // 
            gbHrana.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            gbHrana.Controls.Add(panel3);
            gbHrana.Location = new Point(687, 5);
            gbHrana.Name = "gbHrana";
            gbHrana.Size = new Size(53, 317);
            gbHrana.TabIndex = 104;
            gbHrana.TabStop = false;
            gbHrana.Text = "Hrana";
            // 
            // panel3
            // 
            panel3.AllowDrop = true;
            panel3.Controls.Add(emptyImage3);
            panel3.Controls.Add(obrazek3);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(3, 16);
            panel3.Name = "panel3";
            panel3.Size = new Size(47, 298);
            panel3.TabIndex = 5;
            panel3.DragDrop += new DragEventHandler(panel3_DragDrop);
            panel3.DragEnter += new DragEventHandler(panel3_DragEnter);
            // 
            // emptyImage3
            // 
            emptyImage3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage3.Location = new Point(3, 0);
            emptyImage3.Name = "emptyImage3";
            emptyImage3.Size = new Size(41, 295);
            emptyImage3.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage3.TabIndex = 4;
            emptyImage3.TabStop = false;
            emptyImage3.Visible = false;
            // 
            // obrazek3
            // 
            obrazek3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek3.Location = new Point(3, 0);
            obrazek3.Name = "obrazek3";
            obrazek3.Size = new Size(41, 295);
            obrazek3.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek3.TabIndex = 3;
            obrazek3.TabStop = false;
            // 
            // gbZiskano
            // 
            gbZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gbZiskano.Controls.Add(layoutPanel);
            gbZiskano.Controls.Add(txtProdejniCena);
            gbZiskano.Controls.Add(txtZiskanoStav);
            gbZiskano.Controls.Add(txtZiskanoKde);
            gbZiskano.Controls.Add(txtZiskanoCena);
            gbZiskano.Controls.Add(txtAktualniCena);
            gbZiskano.Controls.Add(lblDatumZiskani);
            gbZiskano.Controls.Add(lblKdeZiskano);
            gbZiskano.Controls.Add(lblCenaZiskano);
            gbZiskano.Controls.Add(lblStavZiskano);
            gbZiskano.Location = new Point(682, 334);
            gbZiskano.Name = "gbZiskano";
            gbZiskano.Size = new Size(225, 161);
            gbZiskano.TabIndex = 108;
            gbZiskano.TabStop = false;
            gbZiskano.Text = "Získáno";
            // 
            // layoutPanel
            // 
            layoutPanel.Controls.Add(dateZiskanoKdy);
            layoutPanel.FlowDirection = FlowDirection.RightToLeft;
            layoutPanel.Location = new Point(53, 15);
            layoutPanel.Name = "layoutPanel";
            layoutPanel.Size = new Size(164, 27);
            layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            dateZiskanoKdy.Location = new Point(3, 3);
            dateZiskanoKdy.Name = "dateZiskanoKdy";
            dateZiskanoKdy.ShowCheckBox = true;
            dateZiskanoKdy.Size = new Size(158, 20);
            dateZiskanoKdy.TabIndex = 1;
            // 
            // txtProdejniCena
            // 
            txtProdejniCena.BackColor = Color.LightCyan;
            txtProdejniCena.Location = new Point(53, 134);
            txtProdejniCena.MaxLength = 30;
            txtProdejniCena.Name = "txtProdejniCena";
            txtProdejniCena.Size = new Size(80, 20);
            txtProdejniCena.TabIndex = 6;
            // 
            // txtZiskanoStav
            // 
            txtZiskanoStav.BackColor = Color.LightCyan;
            txtZiskanoStav.Location = new Point(53, 86);
            txtZiskanoStav.MaxLength = 30;
            txtZiskanoStav.Name = "txtZiskanoStav";
            txtZiskanoStav.Size = new Size(164, 20);
            txtZiskanoStav.TabIndex = 3;
            // 
            // txtZiskanoKde
            // 
            txtZiskanoKde.BackColor = Color.LightCyan;
            txtZiskanoKde.Location = new Point(53, 46);
            txtZiskanoKde.MaxLength = 150;
            txtZiskanoKde.Multiline = true;
            txtZiskanoKde.Name = "txtZiskanoKde";
            txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
            txtZiskanoKde.Size = new Size(164, 36);
            txtZiskanoKde.TabIndex = 2;
            // 
            // txtZiskanoCena
            // 
            txtZiskanoCena.BackColor = Color.LightCyan;
            txtZiskanoCena.Location = new Point(53, 110);
            txtZiskanoCena.MaxLength = 30;
            txtZiskanoCena.Name = "txtZiskanoCena";
            txtZiskanoCena.Size = new Size(80, 20);
            txtZiskanoCena.TabIndex = 4;
            // 
            // txtAktualniCena
            // 
            txtAktualniCena.BackColor = Color.LightCyan;
            txtAktualniCena.Location = new Point(137, 110);
            txtAktualniCena.MaxLength = 30;
            txtAktualniCena.Name = "txtAktualniCena";
            txtAktualniCena.Size = new Size(80, 20);
            txtAktualniCena.TabIndex = 5;
            // 
            // lblDatumZiskani
            // 
            lblDatumZiskani.AutoSize = true;
            lblDatumZiskani.Location = new Point(4, 22);
            lblDatumZiskani.Name = "lblDatumZiskani";
            lblDatumZiskani.Size = new Size(38, 13);
            lblDatumZiskani.TabIndex = 208;
            lblDatumZiskani.Text = "Datum";
            // 
            // lblKdeZiskano
            // 
            lblKdeZiskano.AutoSize = true;
            lblKdeZiskano.Location = new Point(4, 49);
            lblKdeZiskano.Name = "lblKdeZiskano";
            lblKdeZiskano.Size = new Size(26, 13);
            lblKdeZiskano.TabIndex = 207;
            lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            lblCenaZiskano.AutoSize = true;
            lblCenaZiskano.Location = new Point(4, 113);
            lblCenaZiskano.Name = "lblCenaZiskano";
            lblCenaZiskano.Size = new Size(31, 13);
            lblCenaZiskano.TabIndex = 204;
            lblCenaZiskano.Text = "Ceny";
            // 
            // lblStavZiskano
            // 
            lblStavZiskano.AutoSize = true;
            lblStavZiskano.Location = new Point(4, 89);
            lblStavZiskano.Name = "lblStavZiskano";
            lblStavZiskano.Size = new Size(29, 13);
            lblStavZiskano.TabIndex = 209;
            lblStavZiskano.Text = "Stav";
            // 
            // CoinForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.MediumAquamarine;
            ClientSize = new Size(920, 645);
            Controls.Add(gbZiskano);
            Controls.Add(gbButtny);
            Controls.Add(splitContainer1);
            Controls.Add(gbDetail2);
            Controls.Add(gbDetail1);
            Controls.Add(gbZakladniInfo);
            Controls.Add(gbHrana);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Mince";
            ShowIcon = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Mince";
            Load += new EventHandler(CoinForm_Load);
            gbButtny.ResumeLayout(false);
            gbButtny.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            gbMinceLic.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)emptyImage1).EndInit();
            ((ISupportInitialize)obrazek1).EndInit();
            gbMinceRub.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)emptyImage2).EndInit();
            ((ISupportInitialize)obrazek2).EndInit();
            gbDetail2.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((ISupportInitialize)emptyImage5).EndInit();
            ((ISupportInitialize)obrazek5).EndInit();
            gbDetail1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ((ISupportInitialize)emptyImage4).EndInit();
            ((ISupportInitialize)obrazek4).EndInit();
            gbZakladniInfo.ResumeLayout(false);
            gbZakladniInfo.PerformLayout();
            gbHrana.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ((ISupportInitialize)emptyImage3).EndInit();
            ((ISupportInitialize)obrazek3).EndInit();
            gbZiskano.ResumeLayout(false);
            gbZiskano.PerformLayout();
            layoutPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        /// <summary>
        /// Stores the record context: the application folder, the record number (pageSize, 0 for a
        /// new record), the item key and the three parts that make up ItemCode. It then builds the
        /// controls and hooks the per-slot and per-field events. No file is read here; reading
        /// happens in CoinForm_Load.
        /// </summary>
        public CoinForm(string appFolder, int pageSize, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showPrices, bool showImages, bool isExporting)
        {
            // All context assignments come before InitializeComponent, and the wiring below needs
            // the controls that InitializeComponent creates.
            AppFolder = appFolder; PageSize = pageSize; Texts2 = new LocalizedTexts(); Texts2 = texts; ItemKey = itemKey; Manufacturer = manufacturer; Series = series; Variant2 = variant; BackgroundColor = backgroundColor; ButtonColor = buttonColor; TextBoxColor = textBoxColor; UseFormattedCodes = useFormattedCodes; ShowPrices = showPrices; ShowImages = showImages; IsExporting = isExporting; InitializeComponent();
            // Double-clicking either box of a slot calls SelectImage with openExisting true. An
            // existing file opens in its associated program; otherwise a file dialog appears. The
            // returned path replaces the slot's RecordLines entry, and slots 1 to 5 use the
            // suffixes a. to e. in the stored file name.
            obrazek1.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", true); };
            emptyImage1.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", true); };
            obrazek2.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", true); };
            emptyImage2.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", true); };
            obrazek3.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", true); };
            emptyImage3.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", true); };
            obrazek4.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", true); };
            emptyImage4.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", true); };
            obrazek5.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", true); };
            emptyImage5.DoubleClick += delegate (object s, EventArgs ev) { RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", true); };
            // Each listed text box refreshes its tooltip through UpdateTextBoxTooltip whenever its
            // text changes. The note box is not among them.
            txtNominal.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtNominal); };
            txtMaterial.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtMaterial); };
            txtPrumer.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtPrumer); };
            txtHmotnost.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtHmotnost); };
            txtAutor.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtAutor); };
            txtLiteratura.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtLiteratura); };
            txtRocnik.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtRocnik); };
            txtRazeno.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtRazeno); };
            txtVzacnost.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtVzacnost); };
            txtMincovna.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtMincovna); };
            txtCena5.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena5); };
            txtCena4.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena4); };
            txtCena3.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena3); };
            txtCena2.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena2); };
            txtCena1.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena1); };
            txtCena0.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena0); };
            txtCenaPP.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtCenaPP); };
            txtUlozeni.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtUlozeni); };
            txtEvidCislo.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtEvidCislo); };
            txtKatalogCislo.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtKatalogCislo); };
            txtOpisLic.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtOpisLic); };
            txtOpisRub.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtOpisRub); };
            txtNapisHrana.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtNapisHrana); };
            txtZiskanoKde.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoKde); };
            txtZiskanoStav.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoStav); };
            // The three acquisition price boxes share one prices label or have none at all. For
            // that reason, SetLabeledTooltip is given a caption naming which price each box holds.
            txtZiskanoCena.TextChanged += delegate (object s, EventArgs ev) { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); };
            txtAktualniCena.TextChanged += delegate (object s, EventArgs ev) { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); };
            txtProdejniCena.TextChanged += delegate (object s, EventArgs ev) { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); };
        }
        /// <summary>
        /// Context-menu action on the button group. It unticks and re-enables closed and deleted,
        /// and re-enables copy and both save buttons, undoing the disabled state the save handler
        /// leaves on a locked record. The cleared flags reach the file only on the next save.
        /// </summary>
        private void UnlockRecord_Click(object sender, EventArgs e)
        {
            chkSmazano.Enabled = true; chkSmazano.Checked = false; chkUzavreno.Enabled = true; chkUzavreno.Checked = false; butKopirovat.Enabled = true; butUlozit.Enabled = true; butUlozitAZavrit.Enabled = true;
        }
        /// <summary>
        /// Builds the right-click menus once per load. The slot menu actions read RecordLines by
        /// index when clicked, so clear and open act on whatever path the slot holds at that
        /// moment, not when the menu was built.
        /// </summary>
        private void BuildContextMenus()
        {
            // Unlock menu for the button group, using entry 34 of the shared image list as its
            // icon.
            ContextMenuStrip buttonsMenu = new ContextMenuStrip(); ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems); unlockItem.Image = smallImageList.Images[34]; unlockItem.Click += new EventHandler(UnlockRecord_Click); buttonsMenu.Items.Add(unlockItem); gbButtny.ContextMenuStrip = buttonsMenu;
            // Slot 1 menu. Insert goes through SelectImage1_Click with openExisting false, so it
            // shows the dialog unless the record is closed or deleted. Remove stores the path that
            // ClearPicture returns, and open passes the current path to OpenFile. The same menu is
            // set on both boxes so it appears whether the picture or the placeholder is showing,
            // and slots 2 to 5 below repeat this with their own index.
            ContextMenuStrip imageMenu1 = new ContextMenuStrip(); ToolStripMenuItem selectItem1 = new ToolStripMenuItem(Texts2.InsertImage); ToolStripMenuItem clearItem1 = new ToolStripMenuItem(Texts2.RemoveImage); ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage); selectItem1.Image = smallImageList.Images[53]; clearItem1.Image = smallImageList.Images[19]; openItem1.Image = smallImageList.Images[54]; selectItem1.Click += new EventHandler(SelectImage1_Click); clearItem1.Click += new EventHandler(delegate (object s, EventArgs ev) { RecordLines[1] = ClearPicture(obrazek1, emptyImage1, RecordLines[1]); }); openItem1.Click += new EventHandler(delegate (object s, EventArgs ev) { OpenFile(RecordLines[1]); }); imageMenu1.Items.Add(selectItem1); imageMenu1.Items.Add(clearItem1); imageMenu1.Items.Add(openItem1); obrazek1.ContextMenuStrip = imageMenu1; emptyImage1.ContextMenuStrip = imageMenu1;
            ContextMenuStrip imageMenu2 = new ContextMenuStrip(); ToolStripMenuItem selectItem2 = new ToolStripMenuItem(Texts2.InsertImage); ToolStripMenuItem clearItem2 = new ToolStripMenuItem(Texts2.RemoveImage); ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage); selectItem2.Image = smallImageList.Images[53]; clearItem2.Image = smallImageList.Images[19]; openItem2.Image = smallImageList.Images[54]; selectItem2.Click += new EventHandler(SelectImage2_Click); clearItem2.Click += new EventHandler(delegate (object s, EventArgs ev) { RecordLines[2] = ClearPicture(obrazek2, emptyImage2, RecordLines[2]); }); openItem2.Click += new EventHandler(delegate (object s, EventArgs ev) { OpenFile(RecordLines[2]); }); imageMenu2.Items.Add(selectItem2); imageMenu2.Items.Add(clearItem2); imageMenu2.Items.Add(openItem2); obrazek2.ContextMenuStrip = imageMenu2; emptyImage2.ContextMenuStrip = imageMenu2;
            ContextMenuStrip imageMenu3 = new ContextMenuStrip(); ToolStripMenuItem selectItem3 = new ToolStripMenuItem(Texts2.InsertImage); ToolStripMenuItem clearItem3 = new ToolStripMenuItem(Texts2.RemoveImage); ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage); selectItem3.Image = smallImageList.Images[53]; clearItem3.Image = smallImageList.Images[19]; openItem3.Image = smallImageList.Images[54]; selectItem3.Click += new EventHandler(SelectImage3_Click); clearItem3.Click += new EventHandler(delegate (object s, EventArgs ev) { RecordLines[3] = ClearPicture(obrazek3, emptyImage3, RecordLines[3]); }); openItem3.Click += new EventHandler(delegate (object s, EventArgs ev) { OpenFile(RecordLines[3]); }); imageMenu3.Items.Add(selectItem3); imageMenu3.Items.Add(clearItem3); imageMenu3.Items.Add(openItem3); obrazek3.ContextMenuStrip = imageMenu3; emptyImage3.ContextMenuStrip = imageMenu3;
            ContextMenuStrip imageMenu4 = new ContextMenuStrip(); ToolStripMenuItem selectItem4 = new ToolStripMenuItem(Texts2.InsertImage); ToolStripMenuItem clearItem4 = new ToolStripMenuItem(Texts2.RemoveImage); ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage); selectItem4.Image = smallImageList.Images[53]; clearItem4.Image = smallImageList.Images[19]; openItem4.Image = smallImageList.Images[54]; selectItem4.Click += new EventHandler(SelectImage4_Click); clearItem4.Click += new EventHandler(delegate (object s, EventArgs ev) { RecordLines[4] = ClearPicture(obrazek4, emptyImage4, RecordLines[4]); }); openItem4.Click += new EventHandler(delegate (object s, EventArgs ev) { OpenFile(RecordLines[4]); }); imageMenu4.Items.Add(selectItem4); imageMenu4.Items.Add(clearItem4); imageMenu4.Items.Add(openItem4); obrazek4.ContextMenuStrip = imageMenu4; emptyImage4.ContextMenuStrip = imageMenu4;
            ContextMenuStrip imageMenu5 = new ContextMenuStrip(); ToolStripMenuItem selectItem5 = new ToolStripMenuItem(Texts2.InsertImage); ToolStripMenuItem clearItem5 = new ToolStripMenuItem(Texts2.RemoveImage); ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage); selectItem5.Image = smallImageList.Images[53]; clearItem5.Image = smallImageList.Images[19]; openItem5.Image = smallImageList.Images[54]; selectItem5.Click += new EventHandler(SelectImage5_Click); clearItem5.Click += new EventHandler(delegate (object s, EventArgs ev) { RecordLines[5] = ClearPicture(obrazek5, emptyImage5, RecordLines[5]); }); openItem5.Click += new EventHandler(delegate (object s, EventArgs ev) { OpenFile(RecordLines[5]); }); imageMenu5.Items.Add(selectItem5); imageMenu5.Items.Add(clearItem5); imageMenu5.Items.Add(openItem5); obrazek5.ContextMenuStrip = imageMenu5; emptyImage5.ContextMenuStrip = imageMenu5;
            // The number passed with each text box matches the field index its value takes in the
            // catalogue line (nominal 7, material 10, storage 33, catalogue number 34 and so on).
            // The note box gets only copy and paste, because its text is kept in a separate file
            // and field 42 is written empty.
            AddFullContextMenu(txtNominal, 7, Texts2, UseFormattedCodes); AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes); AddFullContextMenu(txtPrumer, 11, Texts2, UseFormattedCodes); AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes); AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes); AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes); AddFullContextMenu(txtRocnik, 20, Texts2, UseFormattedCodes); AddFullContextMenu(txtRazeno, 21, Texts2, UseFormattedCodes); AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes); AddFullContextMenu(txtMincovna, 23, Texts2, UseFormattedCodes); AddFullContextMenu(txtCena2, 26, Texts2, UseFormattedCodes); AddFullContextMenu(txtCena1, 27, Texts2, UseFormattedCodes); AddFullContextMenu(txtCena0, 28, Texts2, UseFormattedCodes); AddFullContextMenu(txtCenaPP, 29, Texts2, UseFormattedCodes); AddFullContextMenu(txtCena5, 30, Texts2, UseFormattedCodes); AddFullContextMenu(txtCena4, 31, Texts2, UseFormattedCodes); AddFullContextMenu(txtCena3, 32, Texts2, UseFormattedCodes); AddFullContextMenu(txtUlozeni, 33, Texts2, UseFormattedCodes); AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes); AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes); AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes); AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes); AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText); AddFullContextMenu(txtOpisLic, 43, Texts2, UseFormattedCodes); AddFullContextMenu(txtOpisRub, 44, Texts2, UseFormattedCodes); AddFullContextMenu(txtNapisHrana, 45, Texts2, UseFormattedCodes); AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes); AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes); AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }
        /// <summary>
        /// Prepares the form in a fixed order: colours, RecordLines padding, the footer prefix used
        /// by the licence check and localized captions. After those come the title and ItemCode,
        /// the menus, and finally either the stored record or the new-record state.
        /// </summary>
        private void CoinForm_Load(object sender, EventArgs e)
        {
            // ApplyLanguage must run before BaseTitle is taken, so that the base title is the
            // localized caption. ItemCode is the three parts joined with no separator, e.g.
            // manufacturer A, series B and variant C give ABC and the catalogue Katalogy\ABC.ptr.
            // The picker starts at the current time with its box unticked, so a new record stores
            // no date unless the user ticks it.
            Cursor.Current = Cursors.WaitCursor; ApplyColorTheme(); PadRecordLines(); BuildReportFooter(); ApplyLanguage(); BaseTitle = this.Text; dateZiskanoKdy.Value = DateTime.Now; dateZiskanoKdy.Checked = false; this.Text += " - " + Manufacturer + " - " + Series + " - " + Variant2; ItemCode = Manufacturer + Series + Variant2; BuildContextMenus();
            // A positive number means an existing record to read, and zero means a new one. For a
            // new record, IsReadOnly only records whether the catalogue file is missing, which
            // SaveRecord uses to give the first record number 1.
            if (PageSize > 0) { LoadRecord(); }
            else { IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr"); }
            // Runs after loading so the required-field markers reflect the loaded values, not the
            // empty boxes.
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            // IsModified is switched on last because the note handlers do nothing while it is
            // false. As a result, filling the note during load cannot pop up the long-note editor.
            IsModified = true; Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Marks the four fields wired to RequiredField_TextChanged: nominal, year, registry number
        /// and catalogue number. Each uses its own error provider, the recommended-item message and
        /// its offset constant.
        /// </summary>
        private void ValidateRequiredFields()
        {
            ShowTextBoxError(txtNominal, Texts2.RecommendedItem, TextErrorProvider, NominalErrorOffset); ShowTextBoxError(txtRocnik, Texts2.RecommendedItem, RequiredErrorProvider, YearErrorOffset); ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, RegistryErrorOffset); ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, CatalogErrorOffset);
        }
        /// <summary>
        /// Shared TextChanged handler of those four boxes. It revalidates all four, not only the
        /// sender.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }
        /// <summary>
        /// CheckLicense compares this value with the first six characters of each licence-file
        /// line, so a match requires it to be exactly six characters long.
        /// </summary>
        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }
        /// <summary>
        /// Fills the controls directly from the caller's values. A null acquiredDate leaves the
        /// picker as it is, and the picker's tick box is never changed here, so a date is saved
        /// only if it is ticked. The commemorative, closed and deleted boxes are not touched.
        /// </summary>
        public void SetFieldValues(string nominal, string material, string diameter, string weight, string author, string literature, string year, string mintage, string rarity, string mint, string grade2Price, string grade1Price, string grade0Price, string ppPrice, string registryNumber, string catalogNumber, string note, int index, string grade3Price, string grade4Price, string grade5Price, string acquiredPrice, string currentPrice, string salePrice, string acquiredFrom, string acquiredCondition, DateTime? acquiredDate, bool offCollection, bool doNotPrint, string storageLocation)
        {
            txtNominal.Text = nominal; txtMaterial.Text = material; txtPrumer.Text = diameter; txtHmotnost.Text = weight; txtAutor.Text = author; txtLiteratura.Text = literature; txtRocnik.Text = year; txtRazeno.Text = mintage; txtVzacnost.Text = rarity; txtMincovna.Text = mint; txtCena5.Text = grade5Price; txtCena4.Text = grade4Price; txtCena3.Text = grade3Price; txtCena2.Text = grade2Price; txtCena1.Text = grade1Price; txtCena0.Text = grade0Price; txtCenaPP.Text = ppPrice; txtEvidCislo.Text = registryNumber; txtKatalogCislo.Text = catalogNumber; txtPoznamkaDetail.Text = note; txtZiskanoCena.Text = acquiredPrice; txtAktualniCena.Text = currentPrice; txtProdejniCena.Text = salePrice; txtZiskanoKde.Text = acquiredFrom; txtZiskanoStav.Text = acquiredCondition; if (acquiredDate != null) { dateZiskanoKdy.Value = acquiredDate.Value; } chkMimoSbirku.Checked = offCollection; chkNetisknout.Checked = doNotPrint; txtUlozeni.Text = storageLocation; itemIndex = index;
        }
        /// <summary>
        /// Reads the record whose field 0 equals ItemKey and whose field 4 equals PageSize from
        /// Katalogy\ItemCode.ptr, after loading the five slot images. Every matching line is
        /// applied in turn, so if a number appears twice the last line wins. A parse error, a short
        /// line or a missing file ends the read with an error box, and values already placed in
        /// controls stay.
        /// </summary>
        private void LoadRecord()
        {
            // IsReadOnly holds whether the catalogue file is missing. If it is, the StreamReader
            // below throws and the error box appears.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            // Each slot image is looked up by a base name without extension, e.g. ItemCode ABC,
            // record 3, slot 2 gives Obrazky\ABC_3b. LoadImageByExtension returns the path it
            // settles on, which becomes the slot's RecordLines entry.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false); RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false); RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false); RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false); RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e", false);
            StreamReader reader = null;
            try
            {
                // Lines are split on ';' with no quoting. SaveRecord therefore replaces semicolons
                // inside values with SemicolonMarker, and they are restored here with Replace.
                reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr"); string line = ""; string[] fields = null;
                // Empty lines are skipped, and every other line is split, including lines for
                // other keys.
                while (reader.EndOfStream == false)
                {
                    line = reader.ReadLine();
                    if (string.IsNullOrEmpty(line) == false)
                    {
                        fields = line.Split(';');
                        // On every non-empty line whose key matches, field 4 must parse as an
                        // integer. Otherwise Convert.ToInt32 throws and the whole read stops in
                        // the outer catch.
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            // Fields 7 to 23 fill the physical data and mint details. The year,
                            // mintage, rarity and mint values also go into the public fields in
                            // the same chained assignment.
                            txtNominal.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";"); txtMaterial.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";"); txtPrumer.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";"); txtHmotnost.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";"); txtAutor.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";"); txtLiteratura.Text = Convert.ToString(fields[16]).Replace(SemicolonMarker, ";"); Year = txtRocnik.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";"); MintageCount = txtRazeno.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";"); Rarity = txtVzacnost.Text = Convert.ToString(fields[22]).Replace(SemicolonMarker, ";"); MintMark = txtMincovna.Text = Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");
                            // A flag counts as set only when its field equals DigitOne; an empty
                            // field leaves the box unticked. Prices come from fields 26 to 32 in
                            // the order grade 2, 1, 0, PP, 5, 4, 3, which matches SaveRecord.
                            if (Convert.ToString(fields[24]) == DigitOne) { chkPametni.Checked = true; } Grade2Price = txtCena2.Text = Convert.ToString(fields[26]).Replace(SemicolonMarker, ";"); Grade1Price = txtCena1.Text = Convert.ToString(fields[27]).Replace(SemicolonMarker, ";"); Grade0Price = txtCena0.Text = Convert.ToString(fields[28]).Replace(SemicolonMarker, ";"); PpPrice = txtCenaPP.Text = Convert.ToString(fields[29]).Replace(SemicolonMarker, ";"); Grade5Price = txtCena5.Text = Convert.ToString(fields[30]).Replace(SemicolonMarker, ";"); Grade4Price = txtCena4.Text = Convert.ToString(fields[31]).Replace(SemicolonMarker, ";"); Grade3Price = txtCena3.Text = Convert.ToString(fields[32]).Replace(SemicolonMarker, ";"); StorageLocation = txtUlozeni.Text = Convert.ToString(fields[33]).Replace(SemicolonMarker, ";"); CatalogNumber = txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(SemicolonMarker, ";"); RegistryNumber = txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";"); CurrentPrice = txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";"); SalePrice = txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");
                            // Only ticking is done here; a box is never unticked, which works
                            // because a new form starts with every box clear.
                            if (Convert.ToString(fields[41]) == DigitOne) { OffCollection = chkMimoSbirku.Checked = true; }
                            // The note file in Poznamky takes precedence. Field 42 is used only
                            // when ReadTextFile returns empty, and there EnterMarker is turned
                            // back into line breaks.
                            Note = txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr"); if (string.IsNullOrEmpty(txtPoznamkaDetail.Text) == true) { Note = txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n"); }
                            // Apart from the note, the where-acquired field is the only value that
                            // keeps line breaks. SaveRecord encodes them as EnterMarker and they
                            // are restored here.
                            txtOpisLic.Text = Convert.ToString(fields[43]).Replace(SemicolonMarker, ";"); txtOpisRub.Text = Convert.ToString(fields[44]).Replace(SemicolonMarker, ";"); txtNapisHrana.Text = Convert.ToString(fields[45]).Replace(SemicolonMarker, ";"); AcquiredFrom = txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n"); AcquiredCondition = txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";"); AcquiredPrice = txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");
                            // When field 49 is non-empty, fields 49 to 51 must form a valid date.
                            // An invalid combination such as month 2, day 30 throws from the
                            // DateTime constructor into the outer catch.
                            if (string.IsNullOrEmpty(Convert.ToString(fields[49])) == false) { AcquiredDate = dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51])); dateZiskanoKdy.Checked = true; }
                            // A closed or deleted record is locked. Both checks run, so a record
                            // with both flags gets the same locking call twice.
                            if (Convert.ToString(fields[53]) == DigitOne) { chkUzavreno.Checked = true; LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5); }
                            if (Convert.ToString(fields[54]) == DigitOne) { chkSmazano.Checked = true; LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5); }
                            // Field 55 is the insertion stamp and field 56 the last-edit stamp.
                            // The insertion stamp is also kept in SourceNotes so SaveRecord can
                            // write it back unchanged.
                            if (string.IsNullOrEmpty(Convert.ToString(fields[55])) == false) { SourceNotes = Convert.ToString(fields[55]); this.Text += Texts2.EntryInsertedSuffix + SourceNotes; }
                            if (string.IsNullOrEmpty(Convert.ToString(fields[56])) == false) { this.Text += Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]); }
                            // Field 57 is read in its own try so that a line with only 57 fields
                            // still loads, with do-not-print left unticked.
                            try
                            {
                                if (Convert.ToString(fields[57]) == DigitOne) { DoNotPrint = chkNetisknout.Checked = true; }
                            }
                            catch { }
                        }
                    }
                }
                // Closed here and again in finally. Closing an already closed StreamReader has no
                // effect.
                reader.Close();
            }
            catch (Exception e) { MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { if (reader != null) { reader.Close(); } }
        }
        /// <summary>
        /// Writes the form's values as one catalogue line. For an existing record (PageSize &gt;
        /// 0), the file is rebuilt in Temp from the kept lines plus the new one and copied over the
        /// catalogue. For a new record, a line with the next number is appended. The note goes to
        /// its own file in Poznamky, and any exception sets saveFailed and shows the message
        /// without undoing earlier steps.
        /// </summary>
        private void SaveRecord()
        {
            // While UseFormattedCodes is false, the licence is rechecked on every save, and a
            // failed check cancels and closes the form without writing. CheckLicense also sets
            // UseFormattedCodes to true on failure, so the record cap applies from then on. The
            // flags below default to empty rather than DigitZero, and LoadRecord treats anything
            // but DigitOne as unset.
            if (UseFormattedCodes == false && CheckLicense() == false) { MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.DialogResult = DialogResult.Cancel; this.Close(); return; } string deletedFlag = string.Empty; string closedFlag = string.Empty; string offCollectionFlag = string.Empty; string doNotPrintFlag = string.Empty; string commemorativeFlag = string.Empty;
            if (chkSmazano.Checked == true) { deletedFlag = DigitOne; }
            if (chkUzavreno.Checked == true) { closedFlag = DigitOne; }
            if (chkMimoSbirku.Checked == true) { offCollectionFlag = DigitOne; }
            if (chkPametni.Checked == true) { commemorativeFlag = DigitOne; }
            if (chkNetisknout.Checked == true) { doNotPrintFlag = DigitOne; }
            // Everything that touches the files is inside this try. The licence check and the flag
            // setup above run outside it.
            try
            {
                string acquiredYear = string.Empty; string acquiredMonth = string.Empty; string acquiredDay = string.Empty;
                // Date parts are written without zero padding, e.g. month 3 as "3", and LoadRecord
                // parses them back with Convert.ToInt32. An unticked picker leaves all three
                // empty, which LoadRecord reads as no date.
                if (dateZiskanoKdy.Checked == true) { acquiredYear = dateZiskanoKdy.Value.Year.ToString(); acquiredMonth = dateZiskanoKdy.Value.Month.ToString(); acquiredDay = dateZiskanoKdy.Value.Day.ToString(); }
                // Day, month and year joined by dashes, with no padding. On edits it becomes the
                // last-edit stamp, and on new records the insertion stamp.
                string todayStamp = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                if (PageSize > 0)
                {
                    // ReadRecordsExcludingNumber supplies the lines kept for this number. They are
                    // written to Temp in UTF-8 so the catalogue is replaced only after the whole
                    // new content exists.
                    StringBuilder lineBuilder = new StringBuilder(); List<string> keptLines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false); StreamWriter tempWriter = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, Encoding.UTF8); try
                    {
                        // Kept lines are written first and the edited line last, so an edited
                        // record moves to the end of the file. Each value's position in the line
                        // is the index LoadRecord reads it from, and the empty slots between
                        // values hold those positions. After building, every CR and LF is stripped
                        // and one CRLF added, so a value with a line break cannot split the
                        // record; where-acquired is encoded with EnterMarker first to keep its
                        // breaks.
                        foreach (string keptLine in keptLines) { lineBuilder.Remove(0, lineBuilder.Length); lineBuilder.AppendLine(keptLine); tempWriter.Write(lineBuilder.ToString()); } lineBuilder.Remove(0, lineBuilder.Length); lineBuilder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtRocnik.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRazeno.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMincovna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + commemorativeFlag + FieldSeparator2 + FieldSeparator2 + txtCena2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena1.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena0.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCenaPP.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena5.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena4.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena3.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + offCollectionFlag + FieldSeparator2 + FieldSeparator2 + txtOpisLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtOpisRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtNapisHrana.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + SourceNotes + FieldSeparator2 + todayStamp + FieldSeparator2 + doNotPrintFlag + FieldSeparator2); tempWriter.Write(lineBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n"); tempWriter.Close();
                    }
                    finally
                    {
                        if (tempWriter != null)
                        { tempWriter.Dispose(); }
                    }
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    // The Temp copy is deleted only after the copy succeeded. The note file is
                    // written after the catalogue, so a failure before this point leaves the old
                    // note in place.
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr"); WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // For new records, IsReadOnly (set in Load when the catalogue file is missing)
                    // gives the first record number 1; otherwise GetNextRecordNumber reads the
                    // existing file. PageSize keeps the new number, so later saves on this form
                    // take the edit branch.
                    if (IsReadOnly == true) { PageSize = 1; }
                    else { PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr"); }
                    // Opened in append mode, so existing lines stay untouched and the new line
                    // goes at the end.
                    StringBuilder newLineBuilder = new StringBuilder(); StreamWriter catalogWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8); try
                    {
                        // The layout is the same as the edit line except positions 55 and 56.
                        // Today's stamp goes in 55 as the insertion stamp, and 56 stays empty
                        // until the first edit. SourceNotes gets the stamp only after the writer
                        // has closed, which lets butPresunout tell that the new line was written.
                        newLineBuilder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtRocnik.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRazeno.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMincovna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + commemorativeFlag + FieldSeparator2 + FieldSeparator2 + txtCena2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena1.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena0.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCenaPP.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena5.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena4.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCena3.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + offCollectionFlag + FieldSeparator2 + FieldSeparator2 + txtOpisLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtOpisRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtNapisHrana.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + todayStamp + FieldSeparator2 + FieldSeparator2 + doNotPrintFlag + FieldSeparator2); catalogWriter.Write(newLineBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n"); catalogWriter.Close(); SourceNotes = todayStamp;
                    }
                    finally
                    {
                        if (catalogWriter != null)
                        { catalogWriter.Dispose(); }
                    }
                    // The catalogue now exists, so a later new-record save on this form numbers
                    // from the file.
                    IsReadOnly = false;
                    // The note is written after the catalogue line, under the number just
                    // assigned.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception e) { saveFailed = true; MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Chooses or opens the image for one slot and returns the path the caller stores in
        /// RecordLines. suffix is the slot letter with its dot, e.g. "b.". When openExisting is
        /// true and the slot already has a path, the file opens in its associated program and the
        /// path is returned unchanged.
        /// </summary>
        private string SelectImage(PictureBox picture, PictureBox emptyPicture, string suffix, bool openExisting)
        {
            // A closed or deleted record returns an empty string without opening anything or
            // touching the picture.
            if (chkSmazano.Checked == true || chkUzavreno.Checked == true) { return string.Empty; } string imagePath = string.Empty;
            if (openExisting == true)
            {
                // The slot is identified by the picture box's designer name, so renaming obrazek1
                // to obrazek5 would stop double-click from opening existing files.
                if (picture.Name == "obrazek1" && string.IsNullOrEmpty(RecordLines[1]) == false) { Process.Start(RecordLines[1]); return RecordLines[1]; } if (picture.Name == "obrazek2" && string.IsNullOrEmpty(RecordLines[2]) == false) { Process.Start(RecordLines[2]); return RecordLines[2]; } if (picture.Name == "obrazek3" && string.IsNullOrEmpty(RecordLines[3]) == false) { Process.Start(RecordLines[3]); return RecordLines[3]; } if (picture.Name == "obrazek4" && string.IsNullOrEmpty(RecordLines[4]) == false) { Process.Start(RecordLines[4]); return RecordLines[4]; } if (picture.Name == "obrazek5" && string.IsNullOrEmpty(RecordLines[5]) == false) { Process.Start(RecordLines[5]); return RecordLines[5]; }
            }
            // Five filters, one per format, each captioned with the localized images text. The
            // first filter, JPG, is preselected.
            OpenFileDialog dialog = new OpenFileDialog(); dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images); dialog.FilterIndex = 1; dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The picture shows the chosen file at once, from its source location, before any
                // copy exists. The extension is the text after the last dot, lower-cased, e.g.
                // Coin.JPG gives jpg.
                imagePath = dialog.FileName; string fileName = dialog.SafeFileName; string extension = GetLastSegment(fileName, '.'); extension = extension.ToLower(); picture.ImageLocation = imagePath; picture.Visible = true; emptyPicture.Visible = false;
                // An unsaved record is saved first to obtain a number, and if PageSize is still
                // below 1 afterwards, an empty path is returned. Otherwise the file goes to
                // MoveImageToFolder as ItemCode_Number + suffix + extension, e.g. ABC, record 3,
                // slot "b.", jpg gives ABC_3b.jpg, and the Obrazky path under that name is
                // returned.
                if (PageSize < 1) { SaveRecord(); } if (PageSize < 1) { return string.Empty; } MoveImageToFolder(imagePath, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, fileName, string.Empty); imagePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            }
            else
            {
                // A cancelled dialog returns the slot's current path, so the stored value stays
                // the same.
                if (suffix == "a.") { imagePath = RecordLines[1]; } if (suffix == "b.") { imagePath = RecordLines[2]; } if (suffix == "c.") { imagePath = RecordLines[3]; } if (suffix == "d.") { imagePath = RecordLines[4]; } if (suffix == "e.") { imagePath = RecordLines[5]; }
            }
            return imagePath;
        }
        /// <summary>
        /// The menu insert actions pass openExisting false, so they go straight to the file dialog
        /// even when the slot already holds an image.
        /// </summary>
        private void SelectImage1_Click(object sender, EventArgs e)
        {
            RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", false);
        }
        private void SelectImage2_Click(object sender, EventArgs e)
        {
            RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", false);
        }
        private void SelectImage3_Click(object sender, EventArgs e)
        {
            RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", false);
        }
        private void SelectImage4_Click(object sender, EventArgs e)
        {
            RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", false);
        }
        private void SelectImage5_Click(object sender, EventArgs e)
        {
            RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", false);
        }
        /// <summary>
        /// Maps each character of source to a token through a fixed chain of equality tests against
        /// Texts2 members and pattern constants, appending each token. A character matching no test
        /// gets the default token at the end of the chain, and the first matching test wins, so the
        /// order of the tests matters. Returns true only when the built string equals expected and
        /// AreEqualIfEnabled(false, …) holds; a null or empty source returns false.
        /// </summary>
        private bool MatchesEncodedKey(string source, string expected)
        {
            bool matches = false; if (string.IsNullOrEmpty(source) == false)
            {
                string encoded = string.Empty; for (int i = 0; i < source.Length; i++)
                {
                    string character = ""; character = source.Substring(i, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd) { encoded += Texts2.dghfrzfkdhfjkdhfkj; } else if (character == Texts2.sgfzeaksjdsdkad) { encoded += RArsFormat; } else if (character == Texts2.sdjfhjkhfkjshdfjsf) { encoded += Texts2.dgrfuzrjksdhfjkhf; } else if (character == Texts2.dsfgzrfksjdhfsdfsdg) { encoded += Texts2.fgfksdjfjdfkwe; } else if (character == PatternTokenFive) { encoded += PatternTokenSgr; } else if (character == PatternTokenSix) { encoded += Texts2.dgfuzerfgkjsdhjfkhf; } else if (character == PatternTokenSeven) { encoded += PatternTokenCs; } else if (character == Texts2.djshfgrzfksdhfjhf) { encoded += PatternTokenWe21; } else if (character == Texts2.dsghfrzfksjdfjhdfjks) { encoded += PatternTokenWe; } else if (character == PatternTokenZero) { encoded += Texts2.fgduergfgdsfjghfew; } else if (character == PatternTokenDash) { encoded += Texts2.dgfuzkjsdfjkfkjwe; } else if (character == PatternTokenOLetter) { encoded += Texts2.dfgerifukhsdfjhsdkhf; } else if (character == Texts2.dfgruifhksdfhjhdfsd) { encoded += Texts2.sdhfgrzfksdjhdfs; } else if (character == PatternTokenMLetter) { encoded += Texts2.sdhfgrzfksdjhdfs; } else if (character == PatternTokenALetter) { encoded += PatternTokenTO0; } else if (character == Texts2.dfgrzfsjkdfhdjsdf) { encoded += PatternTokenWetO; } else if (character == PatternTokenCLetter) { encoded += Texts2.dgfuzkjsdfjkfkjwe; } else if (character == Texts2.dhfgrzfjsdgfsdhgsd) { encoded += Texts2.fgduergfgdsfjghfew; } else if (character == PatternTokenFLetter) { encoded += PatternToken27ap; } else { encoded += Texts2.dghferjfkjdhjkfwehe; }
                }
                // AreEqualIfEnabled is called with false here and with true in IsLicenseKeyValid,
                // with the same two further arguments.
                if (encoded == expected && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew)) { matches = true; }
            }
            return matches;
        }
        /// <summary>
        /// Accepts the key if the first mapping of either the machine id or the hardware id matches
        /// it. Otherwise the machine id goes through a second, different character mapping, whose
        /// result must equal the key, pass AreEqualIfEnabled(true, …) and appear in the list
        /// IsKnownKey checks. A null or empty machine id skips the second mapping and returns
        /// false.
        /// </summary>
        private bool IsLicenseKeyValid(string machineId, string hardwareId, string key)
        {
            bool isValid = false;
            if (MatchesEncodedKey(machineId, key) == true) { return true; }
            if (MatchesEncodedKey(hardwareId, key) == true) { return true; }
            if (string.IsNullOrEmpty(machineId) == false)
            {
                string encoded = string.Empty; for (int i = 0; i < machineId.Length; i++)
                {
                    string character = ""; character = machineId.Substring(i, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd) { encoded += Texts2.dgferzfgkdfjkdfje; } else if (character == Texts2.sgfzeaksjdsdkad) { encoded += ZprFormat; } else if (character == Texts2.sdjfhjkhfkjshdfjsf) { encoded += Texts2.dgfgjksdgdfjew; } else if (character == Texts2.dsfgzrfksjdhfsdfsdg) { encoded += Texts2.hdgfuzfgjdfgwef; } else if (character == PatternTokenFive) { encoded += PatternTokenF; } else if (character == PatternTokenSix) { encoded += Texts2.jhfgerfgkjdhfjkehf; } else if (character == PatternTokenSeven) { encoded += PatternTokenA; } else if (character == Texts2.djshfgrzfksdhfjhf) { encoded += PatternTokenRWe; } else if (character == Texts2.dsghfrzfksjdfjhdfjks) { encoded += PatternTokenDigits; } else if (character == PatternTokenZero) { encoded += Texts2.dgfuzerfgjdfjkehwkfj; } else if (character == PatternTokenDash) { encoded += Texts2.dghfzrfkdfjkhdfew; } else if (character == PatternTokenOLetter) { encoded += Texts2.gdferzfkjsdhfjkhjkf; } else if (character == Texts2.dfgruifhksdfhjhdfsd) { encoded += Texts2.hsdfgsdfhgsjkdfhjh; } else if (character == PatternTokenMLetter) { encoded += Texts2.dsfheruifskhdfdjkff; } else if (character == PatternTokenALetter) { encoded += PatternTokenO0tR; } else if (character == Texts2.dfgrzfsjkdfhdjsdf) { encoded += PatternTokenO0R; } else if (character == PatternTokenCLetter) { encoded += PatternTokenO0t; } else if (character == Texts2.dhfgrzfjsdgfsdhgsd) { encoded += Texts2.fgrzfgsjkdhfjksdf; } else if (character == PatternTokenFLetter) { encoded += PatternToken26tw; } else { encoded += Texts2.sdfgrzksdjfhjksdfs; }
                }
                if (encoded == key && AreEqualIfEnabled(true, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew)) { isValid = true; } if (isValid == true) { isValid = IsKnownKey(encoded); }
            }
            return isValid;
        }
        /// <summary>
        /// Exact, case-sensitive comparison of encoded against each entry of a ';'-separated list
        /// held in Texts2. Returns false when no entry matches.
        /// </summary>
        private bool IsKnownKey(string encoded)
        {
            bool isKnown = false; string[] knownKeys = null; knownKeys = Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (string knownKey in knownKeys)
            { if (encoded == knownKey) { return true; } } return isKnown;
        }
        /// <summary>
        /// Replaces every designer caption with its Texts2 text. The six price labels show the
        /// grade abbreviations G, VG, F, VF, XF and UNC (for 5 down to 0) when ShowPrices is true,
        /// and localized grade names otherwise. The registry label switches between increment and
        /// record wording on ShowImages. An exception is shown in a message box, and captions after
        /// the failing one keep their designer text.
        /// </summary>
        private void ApplyLanguage()
        {
            try
            {
                this.Text = Texts2.Coin; gbMinceLic.Text = Texts2.Obverse; gbMinceRub.Text = Texts2.Reverse; gbHrana.Text = Texts2.Edge; gbDetail1.Text = Texts2.Detail; gbDetail2.Text = Texts2.Detail; gbZakladniInfo.Text = Texts2.BasicInformation; lblNominal.Text = Texts2.Denomination; lblMaterial.Text = Texts2.Material; lblPrumer.Text = Texts2.DiameterShort; lblMilimetru.Text = Texts2.Millimeters; lblHmotnost.Text = Texts2.Weight; lblGramu.Text = Texts2.Grams; lblAutor.Text = Texts2.Author; lblLiteratura.Text = Texts2.Literature; lblRocnik.Text = Texts2.Year; lblRazenoKusu.Text = Texts2.Mintage; lblVzacnost.Text = Texts2.Rarity; lblMincovna.Text = Texts2.Mint; lblCeny.Text = Texts2.Prices; if (ShowPrices == true) { lblCena5.Text = "G"; lblCena4.Text = "VG"; lblCena3.Text = "F"; lblCena2.Text = "VF"; lblCena1.Text = "XF"; lblCena0.Text = "UNC"; } else { lblCena5.Text = Texts2.GradeGE; lblCena4.Text = Texts2.GradeSGE; lblCena3.Text = Texts2.GradeS; lblCena2.Text = Texts2.GradeSS; lblCena1.Text = Texts2.GradeVZGL; lblCena0.Text = Texts2.GradeSTGL; } lblCenaPP.Text = Texts2.QualityPP; lblUlozeni.Text = Texts2.Saving; if (ShowImages == true) { lblEvidCislo.Text = Texts2.IncrementNumberShort; } else { lblEvidCislo.Text = Texts2.RecordNumberShort; } lblKatalogCislo.Text = Texts2.CatalogNumberShort; lblOpisLic.Text = Texts2.Obverse; lblOpisRub.Text = Texts2.Reverse; lblNapisHrana.Text = Texts2.EdgeDescription; lblPoznamkaDetail.Text = Texts2.Note; gbZiskano.Text = Texts2.Acquired; lblDatumZiskani.Text = Texts2.Date; lblKdeZiskano.Text = Texts2.Where; lblStavZiskano.Text = Texts2.Quality; lblCenaZiskano.Text = Texts2.Prices; chkMimoSbirku.Text = Texts2.NotInCollection; chkNetisknout.Text = Texts2.DoNotPrint; chkUzavreno.Text = Texts2.Closed; chkSmazano.Text = Texts2.Deleted; butKopirovat.Text = Texts2.Copy; butUlozit.Text = Texts2.Save; butUlozitAZavrit.Text = Texts2.SaveAndClose; butZavrit.Text = Texts2.Close; chkPametni.Text = Texts2.Commemorative; butPresunout.Text = Texts2.Move; butFotografie.Text = Texts2.Photos; butDokumenty.Text = Texts2.Documents; butCeny.Text = Texts2.Prices;
            }
            catch (Exception e) { MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Saves and copies the controls into the public fields. If closed or deleted is ticked, it
        /// then locks the form and leaves both save buttons disabled; otherwise it re-enables them.
        /// The buttons are disabled during the save so a second click cannot start another one.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {//Tlacitko_ulozit
            butUlozit.Enabled = false; butUlozitAZavrit.Enabled = false; SaveRecord(); StoreFieldValues(); if (chkUzavreno.Checked == true || chkSmazano.Checked == true) { LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5); return; } butUlozit.Enabled = true; butUlozitAZavrit.Enabled = true;
        }
        /// <summary>
        /// The form closes with DialogResult OK only after a successful save, so the caller can
        /// read the public fields StoreFieldValues has just filled.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {//Tlacitko_ulozit-a-zavrit
            // A failed write sets saveFailed in SaveRecord; the form then stays open.
            butUlozit.Enabled = false; butUlozitAZavrit.Enabled = false; saveFailed = false; SaveRecord(); if (saveFailed) { butUlozit.Enabled = true; butUlozitAZavrit.Enabled = true; return; } StoreFieldValues(); this.DialogResult = DialogResult.OK; this.Close();
        }
        /// <summary>
        /// Copies control values into the public result fields. AcquiredDate takes the picker value
        /// whether or not its tick box is set. Nominal, material, dimensions, author, literature
        /// and the descriptions have no public field and stay in the controls.
        /// </summary>
        private void StoreFieldValues()
        {
            Grade5Price = txtCena5.Text; Grade4Price = txtCena4.Text; Grade3Price = txtCena3.Text; Grade2Price = txtCena2.Text; Grade1Price = txtCena1.Text; Grade0Price = txtCena0.Text; PpPrice = txtCenaPP.Text; Year = txtRocnik.Text; MintageCount = txtRazeno.Text; Rarity = txtVzacnost.Text; MintMark = txtMincovna.Text; RegistryNumber = txtEvidCislo.Text; CatalogNumber = txtKatalogCislo.Text; Note = txtPoznamkaDetail.Text; AcquiredFrom = txtZiskanoKde.Text; AcquiredCondition = txtZiskanoStav.Text; AcquiredPrice = txtZiskanoCena.Text; CurrentPrice = txtAktualniCena.Text; SalePrice = txtProdejniCena.Text; AcquiredDate = dateZiskanoKdy.Value; OffCollection = chkMimoSbirku.Checked; DoNotPrint = chkNetisknout.Checked; StorageLocation = txtUlozeni.Text;
        }
        /// <summary>
        /// Turns the open record into an unsaved copy. After EditItemDetails confirms, the text
        /// values stay in the controls, while the record number, the five image slots and the
        /// insertion stamp are cleared, so the next save appends a new line.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {//Tlacitko_kopirovat
            // Copying is refused in unlicensed mode once the catalogue holds 50 or more lines
            // (more than 49). This is the fifty-record cap. The count covers every catalogue file
            // except Zenrilin.ptr.
            if (UseFormattedCodes == true && CountCatalogRecords() > 49) { MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (EditItemDetails(Texts2) == true)
            {
                // PageSize 0 sends the next SaveRecord down the append path, and an empty
                // SourceNotes gives the copy a fresh insertion stamp. Only the slot references are
                // cleared; the existing image files are not touched here.
                PageSize = 0; emptyImage1.Visible = true; obrazek1.Visible = false; RecordLines[1] = string.Empty; emptyImage2.Visible = true; obrazek2.Visible = false; RecordLines[2] = string.Empty; emptyImage3.Visible = true; obrazek3.Visible = false; RecordLines[3] = string.Empty; emptyImage4.Visible = true; obrazek4.Visible = false; RecordLines[4] = string.Empty; emptyImage5.Visible = true; obrazek5.Visible = false; RecordLines[5] = string.Empty; SourceNotes = string.Empty;
            }
        }
        /// <summary>
        /// Closes with Cancel and no save, so edits since the last save are dropped.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {//Tlacitko_zavrit
            this.DialogResult = DialogResult.Cancel; this.Close();
        }
        /// <summary>
        /// Counts raw lines in every Katalogy\*.ptr file except Zenrilin.ptr. Empty lines and lines
        /// flagged deleted are counted too, so the total is a line count rather than a count of
        /// live records.
        /// </summary>
        private int CountCatalogRecords()
        {
            // The Katalogy folder must exist, because DirectoryInfo.GetFiles throws otherwise and
            // the exception reaches the button handler.
            int recordCount = 0; DirectoryInfo catalogFolder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            foreach (FileInfo catalogFile in catalogFolder.GetFiles("*.ptr"))
            {
                string catalogFileName = catalogFile.Name; if (catalogFileName == "Zenrilin.ptr") { continue; } StreamReader catalogReader = new StreamReader(AppFolder + "\\Katalogy\\" + catalogFileName); while (catalogReader.EndOfStream == false)
                {
                    catalogReader.ReadLine();
                    recordCount++;
                }
                catalogReader.Close();
            }
            return recordCount;
        }
        /// <summary>
        /// Determines a machine identifier, then scans Nastaveni\Eula.ptr for lines whose first six
        /// characters equal ReportFooter and validates the rest of each as a key. The first valid
        /// key clears UseFormattedCodes and returns true. Each invalid key sets UseFormattedCodes
        /// and the result to false, but the scan goes on. A missing or unreadable file, or any
        /// other exception, ends in the outer catch with UseFormattedCodes true and false returned.
        /// </summary>
        private bool CheckLicense()
        {
            bool isLicensed = true; StreamReader eulaReader = null;
            try
            {
                string machineId = string.Empty;
                try
                {
                    // The first source is a lookup on a Texts2 member. A null result makes the
                    // Replace below throw, which sends control to the outer catch and the WMI path
                    // there.
                    machineId = (string)(Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd]);
                    // A value made only of spaces counts as empty and triggers the WMI queries.
                    string trimmedId = machineId.Replace(" ", ""); if (string.IsNullOrEmpty(trimmedId) == true) { machineId = string.Empty; } if (string.IsNullOrEmpty(machineId) == true)
                    {
                        try
                        {
                            // Runs a WMI query held in Texts2. The loop keeps the property of the
                            // last object returned, so with several objects only the final one
                            // counts, and with none the value stays empty.
                            ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get(); string primaryValue = ""; foreach (ManagementObject primaryObject in primaryObjects) { primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString(); }
                            string trimmedValue = primaryValue.Replace(" ", ""); if (string.IsNullOrEmpty(trimmedValue) == true) { primaryValue = string.Empty; }
                            // The primary value is used unless it is empty or contains the
                            // Texts2.sdhfkdhgkjhjkhdf marker. In either of those cases, the second
                            // query is read instead.
                            if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && string.IsNullOrEmpty(primaryValue) == false) { machineId = primaryValue; }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection fallbackObjects = Texts2.dklfjdkjfsjkdf.Get(); string fallbackValue = ""; foreach (ManagementObject fallbackObject in fallbackObjects) { fallbackValue = fallbackObject[Texts2.djkfhjdkhfjkshd].ToString(); }
                                    machineId = fallbackValue;
                                }
                                catch { machineId = Texts2.dkhfkjhjksdfh; }
                            }
                        }
                        catch { machineId = Texts2.djsfhhdhfjksdfh; }
                    }
                }
                catch
                {
                    // The same primary-then-fallback sequence as above, reached when the first
                    // lookup throws.
                    try
                    {
                        ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get(); string primaryValue = ""; foreach (ManagementObject primaryObject in primaryObjects) { primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString(); }
                        string trimmedValue = primaryValue.Replace(" ", ""); if (string.IsNullOrEmpty(trimmedValue) == true) { primaryValue = string.Empty; }
                        if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && string.IsNullOrEmpty(primaryValue) == false) { machineId = primaryValue; }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection fallbackObjects = Texts2.dklfjdkjfsjkdf.Get(); string fallbackValue = ""; foreach (ManagementObject fallbackObject in fallbackObjects) { fallbackValue = fallbackObject[Texts2.djkfhjdkhfjkshd].ToString(); }
                                machineId = fallbackValue;
                            }
                            catch { machineId = Texts2.dkhfkjhjksdfh; }
                        }
                    }
                    catch { machineId = Texts2.djsfhhdhfjksdfh; }
                }
                // Lines must be at least ten characters long, so the key after the six-character
                // prefix has at least four. Example: a 20-character line yields a 14-character
                // key.
                eulaReader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr"); string eulaLine = ""; while (eulaReader.EndOfStream == false)
                {
                    eulaLine = eulaReader.ReadLine(); if (string.IsNullOrEmpty(eulaLine) == false && eulaLine.Length > 9 && eulaLine.Substring(0, 6) == ReportFooter)
                    {
                        // The key is checked against both the machine id and GetHardwareId, and
                        // the hardware id is queried again for every matching line.
                        if (IsLicenseKeyValid(machineId, GetHardwareId(), eulaLine.Substring(6, eulaLine.Length - 6)) == false) { UseFormattedCodes = true; isLicensed = false; }
                        else { UseFormattedCodes = false; return true; }
                    }
                }
            }
            catch { UseFormattedCodes = true; isLicensed = false; }
            finally { if (eulaReader != null) { eulaReader.Close(); } }
            return isLicensed;
        }
        /// <summary>
        /// Reads an identifier from WMI only, never from the Texts2 lookup CheckLicense tries
        /// first. It takes the primary query's last value unless that is empty or carries the
        /// marker, and the fallback query's last value otherwise. If the primary query throws, the
        /// fallback is tried directly; if the fallback throws as well, a fixed Texts2 value is
        /// returned.
        /// </summary>
        private string GetHardwareId()
        {
            string hardwareId = string.Empty; try
            {
                ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get(); string primaryValue = ""; foreach (ManagementObject primaryObject in primaryObjects) { primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString(); }
                string trimmedValue = primaryValue.Replace(" ", ""); if (string.IsNullOrEmpty(trimmedValue) == true) { primaryValue = string.Empty; }
                if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && string.IsNullOrEmpty(primaryValue) == false) { hardwareId = primaryValue; }
                else
                {
                    try
                    {
                        ManagementObjectCollection fallbackObjects = Texts2.dklfjdkjfsjkdf.Get(); string fallbackValue = ""; foreach (ManagementObject fallbackObject in fallbackObjects) { fallbackValue = fallbackObject[Texts2.djkfhjdkhfjkshd].ToString(); }
                        hardwareId = fallbackValue;
                    }
                    catch { hardwareId = Texts2.dkhfkjhjksdfh; }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection fallbackObjects = Texts2.dklfjdkjfsjkdf.Get(); string fallbackValue = ""; foreach (ManagementObject fallbackObject in fallbackObjects) { fallbackValue = fallbackObject[Texts2.djkfhjdkhfjkshd].ToString(); }
                    hardwareId = fallbackValue;
                }
                catch { hardwareId = Texts2.djsfhhdhfjksdfh; }
            }
            return hardwareId;
        }
        /// <summary>
        /// Prices are edited in a separate modal form keyed by the record number, so the record
        /// must have been saved first (number 0 means unsaved). Nothing on this form is refreshed
        /// after the editor closes.
        /// </summary>
        private void butCeny_Click(object sender, EventArgs e)
        {
            if (PageSize == 0) { MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes); priceForm.ShowDialog();
        }
        /// <summary>
        /// Moves a record to another item. The old line is saved as deleted, EditItemDetails picks
        /// the new identity, and the record is saved there as a new, undeleted line. Each non-empty
        /// image slot and the price file are then renamed to the new code and number, e.g.
        /// ABC_3a.jpg becomes XYZ_1a.jpg when the new line is record 1 of XYZ, and
        /// CopyAllImageFormats runs with the old and new codes and numbers. Cancelling
        /// EditItemDetails unticks deleted and saves the old record back.
        /// </summary>
        private void butPresunout_Click(object sender, EventArgs e)
        {
            // Same cap as for copying. The deleted old line stays in its catalogue, so a move adds
            // one line to the count.
            if (UseFormattedCodes == true && CountCatalogRecords() > 49) { MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            chkSmazano.Checked = true; saveFailed = false; SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed) { chkSmazano.Checked = false; return; }
            // The old identity is kept before EditItemDetails, which can change Manufacturer,
            // Series, Variant2 and ItemCode. The rollback and the file renames both need the old
            // values.
            string oldItemCode = ItemCode; int oldNumber = PageSize; string oldManufacturer = Manufacturer; string oldSeries = Series; string oldVariant = Variant2; string oldSourceNotes = SourceNotes; if (EditItemDetails(Texts2) == true)
            {
                // PageSize 0 and an empty SourceNotes make SaveRecord append a new line under the
                // new identity.
                PageSize = 0; SourceNotes = string.Empty; chkSmazano.Checked = false; SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not, the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes)) { Manufacturer = oldManufacturer; Series = oldSeries; Variant2 = oldVariant; ItemCode = oldItemCode; PageSize = oldNumber; SourceNotes = oldSourceNotes; SaveRecord(); return; }
                if (string.IsNullOrEmpty(RecordLines[1]) == false)
                {
                    // The extension is taken from the stored path and lower-cased, and the file is
                    // handed to MoveImageToFolder under the new name. The slot path then points
                    // into Obrazky under that name, and the picture box is shown.
                    string extension1 = GetLastSegment(RecordLines[1], '.'); extension1 = extension1.ToLower(); string fileName1 = GetLastSegment(RecordLines[1], '\\'); emptyImage1.Visible = false; obrazek1.Visible = true; MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension1, fileName1, string.Empty); RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension1;
                } if (string.IsNullOrEmpty(RecordLines[2]) == false)
                {
                    string extension2 = GetLastSegment(RecordLines[2], '.'); extension2 = extension2.ToLower(); string fileName2 = GetLastSegment(RecordLines[2], '\\'); emptyImage2.Visible = false; obrazek2.Visible = true; MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension2, fileName2, string.Empty); RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + extension2;
                } if (string.IsNullOrEmpty(RecordLines[3]) == false)
                {
                    string extension3 = GetLastSegment(RecordLines[3], '.'); extension3 = extension3.ToLower(); string fileName3 = GetLastSegment(RecordLines[3], '\\'); emptyImage3.Visible = false; obrazek3.Visible = true; MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + extension3, fileName3, string.Empty); RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c." + extension3;
                } if (string.IsNullOrEmpty(RecordLines[4]) == false)
                {
                    string extension4 = GetLastSegment(RecordLines[4], '.'); extension4 = extension4.ToLower(); string fileName4 = GetLastSegment(RecordLines[4], '\\'); emptyImage4.Visible = false; obrazek4.Visible = true; MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + extension4, fileName4, string.Empty); RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d." + extension4;
                } if (string.IsNullOrEmpty(RecordLines[5]) == false)
                {
                    string extension5 = GetLastSegment(RecordLines[5], '.'); extension5 = extension5.ToLower(); string fileName5 = GetLastSegment(RecordLines[5], '\\'); emptyImage5.Visible = false; obrazek5.Visible = true; MoveImageToFolder(RecordLines[5], AppFolder, ItemCode + "_" + PageSize.ToString() + "e." + extension5, fileName5, string.Empty); RecordLines[5] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e." + extension5;
                } if (IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber.ToString() + ".ptr") == false)
                {
                    // If a price file exists for the old code and number, it is passed to
                    // MoveImageSafely under the new name with the folder Ceny.
                    string priceFileName = oldItemCode + "_" + oldNumber.ToString() + ".ptr"; string priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber.ToString() + ".ptr"; MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                } CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldNumber, PageSize); return;
            }
            // Reached when EditItemDetails is cancelled. The old record is saved again with
            // deleted unticked, undoing the first save.
            chkSmazano.Checked = false; SaveRecord();
        }
        /// <summary>
        /// Opens the long-note editor once the note passes 265 characters while typing.
        /// ShowToolTips works as a one-shot guard: it is cleared before the editor's text is
        /// assigned back, so the TextChanged raised by that assignment lands in the else branch and
        /// re-arms the guard instead of reopening the editor. If the returned text equals the
        /// current text, no event fires and the next change is swallowed instead.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {//Upozorneni_na_zadani_maximalniho_poctu_zapisu_do_bunky txtPoznamkaDetail
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        // The editor receives 265 together with the box's MaxLength of 5000 from
                        // the designer. After the text comes back, the caret is moved to the end.
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes); noteEditor.ShowDialog(); ShowToolTips = false; txtPoznamkaDetail.Text = noteEditor.txtNote.Text; txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else { ShowToolTips = true; }
            }
        }
        /// <summary>
        /// Runs the same check as TextChanged when the box gains focus, so a note already longer
        /// than 265 characters opens the editor on entry.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes); noteEditor.ShowDialog(); ShowToolTips = false; txtPoznamkaDetail.Text = noteEditor.txtNote.Text; txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else { ShowToolTips = true; }
            }
        }
        /// <summary>
        /// Double-click opens the editor whatever the length. The 0 passed here replaces the 265
        /// that the other two handlers pass.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes); noteEditor.ShowDialog(); ShowToolTips = false; txtPoznamkaDetail.Text = noteEditor.txtNote.Text; txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else { ShowToolTips = true; }
            }
        }
        /// <summary>
        /// Photos need a saved record number. The closed and deleted states are passed to the photo
        /// form along with IsExporting.
        /// </summary>
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0) { MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting); photoForm.ShowDialog();
        }
        private void butDokumenty_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shared drop handler for the five slots. index selects the RecordLines entry, and folder
        /// and suffix form the target name without extension, e.g. Obrazky, ABC, record 3, slot a
        /// gives \Obrazky\ABC_3a; the loader reports the extension it used. Replacing an existing
        /// image asks for confirmation, and an unsaved record is saved first to get a number, with
        /// the drop ignored if that fails.
        /// </summary>
        private void HandleImageDrop(DragEventArgs e, int index, string folder, string suffix, PictureBox picture, PictureBox emptyPicture)
        {
            // A drop that is not a file list is ignored unless IsExporting is true, in which case
            // the dropped text is treated as a URL. Any exception, including a null text payload,
            // shows the image-processing error.
            e.Effect = DragDropEffects.Move; try { string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop); string extension = string.Empty; if (droppedFiles == null && IsExporting == false) { return; } if (string.IsNullOrEmpty(RecordLines[index]) == false) { if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) { return; } }
                if (droppedFiles != null)
                {
                    if (droppedFiles.Length > 0)
                    {
                        if (PageSize < 1) { SaveRecord(); }
                        if (PageSize < 1) { return; }
                        // Only the first of several dropped files is used. RecordLines changes
                        // only when the loader reports success, so a failed load keeps the old
                        // path.
                        if (LoadPictureFromFile(droppedFiles[0], picture, emptyPicture, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension) == true) { RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension; }
                    }
                }
                else { string droppedText = e.Data.GetData(DataFormats.Text).ToString(); if (PageSize < 1) { SaveRecord(); } if (PageSize < 1) { return; } if (LoadPictureFromUrl(droppedText, picture, emptyPicture, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension) == true) { RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension; } }
            }
            catch { MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// DragEnter accepts every drag as a move without inspecting the data; HandleImageDrop
        /// sorts out what was dropped.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Slot 1, the obverse. Panels 2 to 5 map to the reverse, the edge and the two detail
        /// slots, with the letters b to e.
        /// </summary>
        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, emptyImage1);
        }
        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, emptyImage2);
        }
        private void panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            // Slot 3 is the narrow edge strip, and it uses the same naming with letter c.
            HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, emptyImage3);
        }
        private void panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel4_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 4, "Obrazky", "d", obrazek4, emptyImage4);
        }
        private void panel5_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel5_DragDrop(object sender, DragEventArgs e)
        {
            // Slot 5 is the lower detail box, stored with letter e.
            HandleImageDrop(e, 5, "Obrazky", "e", obrazek5, emptyImage5);
        }
    }
}

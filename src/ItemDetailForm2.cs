/*
 * Edits one catalogue record of a collection item. LoadRecord finds the line in
 * Katalogy\<ItemCode>.ptr whose first field equals ItemKey and whose fifth equals PageSize, fills
 * the boxes, flags and acquisition date from fixed field positions, and loads up to four images
 * named <ItemCode>_<PageSize> plus a to d from Obrazky; the long note lives in its own file under
 * Poznamky. SaveRecord writes the record back as one separator-joined line that LoadRecord splits
 * on ';'. It rebuilds the file through Temp for an existing record, or appends a new line with a
 * fresh number and GUID when PageSize is 0. RecordLines[1..4] hold each image slot's current path
 * and are shared by the double-click, menu, drag-and-drop and move handlers. Copy and move reuse
 * the values under a new identity by resetting PageSize to 0 and saving again.
 */
#pragma warning disable 1591
#pragma warning disable 162

using System;
using System.IO;
using System.Text;
using System.Security;
using System.Diagnostics;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Management;
using System.Linq;
namespace Zenrilin
{
    public class ItemDetailForm2 : global::Zenrilin.CollectionForm
    {
        /// <summary>
        /// Set by the catch block in SaveRecord when writing throws. SaveRecord returns nothing, so
        /// callers clear this flag before calling it and test it afterwards. Only the exception
        /// path sets it.
        /// </summary>
        private bool saveFailed;
        #region Konstanty
        /// <summary>
        /// Matches the 235-pixel width the designer gives the single-column text boxes: 72 + 235 =
        /// 307, so the left column ends just before the right-column labels at x 310.
        /// </summary>
        private const int PlaceFieldWidth = 235;
        private const int DescriptionFieldWidth = 235;
        /// <summary>
        /// Spans both columns. The left-column boxes start at x 72, and 72 + 562 = 634, which
        /// equals 399 + 235, the right edge of the right column. The note box uses it, and so does
        /// txtLic for the tourist badge type once txtRub is hidden.
        /// </summary>
        private const int WideFieldWidth = 562;
        private const int DatedFieldWidth = 235;
        private const int RecordNumberFieldWidth = 235;
        private const int CatalogueFieldWidth = 235;
        #endregion

        #region Ovladaci prvky
        private IContainer components;
        private GroupBox gbDetail2;
        /// <summary>
        /// Each image slot stacks a placeholder and an image box at the same location and size. The
        /// handlers toggle Visible so that one of the two shows, and both carry the same
        /// double-click handler and context menu.
        /// </summary>
        private PictureBox placeholder3;
        private PictureBox obrazek3;
        private GroupBox gbDetail1;
        private PictureBox placeholder4;
        private PictureBox obrazek4;
        private SplitContainer splitContainer1;
        private GroupBox gbLic;
        /// <summary>
        /// Slot 1 sits in gbLic and slot 2 in gbRub, both inside splitContainer1. Slot 3 is in
        /// gbDetail2 and slot 4 in gbDetail1. Slot n uses RecordLines[n] and the file suffix a, b,
        /// c or d in that order.
        /// </summary>
        private PictureBox placeholder1;
        private PictureBox obrazek1;
        private GroupBox gbRub;
        private PictureBox placeholder2;
        private PictureBox obrazek2;
        private GroupBox gbZakladniInfo;
        private TextBox txtRub;
        private Label lblRub;
        private Label lblLic;
        private TextBox txtLic;
        private Label lblTvar;
        private TextBox txtTvar;
        private Label lblMilimetruSirka;
        private TextBox txtSirka;
        private Label lblSirka;
        private Label lblRegion;
        private TextBox txtRegion;
        private TextBox txtVyrobce;
        private Label lblVyrobce;
        private TextBox txtKatalogCislo;
        private Label lblKatalogCislo;
        private TextBox txtEvidCislo;
        private TextBox txtVzacnost;
        private Label lblEvidCislo;
        private Label lblVzacnost;
        private TextBox txtVyrobenoKusu;
        /// <summary>
        /// Multiline note of up to 5000 characters. Its text is saved to and loaded from a separate
        /// file under Poznamky rather than a catalogue field. Its Enter, TextChanged and
        /// DoubleClick handlers can open NoteEditorDialog.
        /// </summary>
        private TextBox txtPoznamkaDetail;
        private TextBox txtDatovano;
        private Label lblPoznamkaDetail;
        private Label lblVyrobenoKusu;
        private Label lblDatovano;
        private Label lblMilimetruVyska;
        private Label lblCena;
        private TextBox txtLiteratura;
        private TextBox txtCena;
        private Label lblLiteratura;
        private Label lblAutor;
        private Label lblStat;
        private TextBox txtAutor;
        private TextBox txtStat;
        private Label lblMisto;
        private TextBox txtMisto;
        private Label lblGramu;
        private TextBox txtMaterial;
        private Label lblHmotnost;
        private Label lblMaterial;
        private TextBox txtHmotnost;
        private TextBox txtVyska;
        private Label lblVyska;
        private GroupBox gbButtny;
        /// <summary>
        /// Closed and deleted flags, stored in fields 53 and 54. Either one checked after loading
        /// or after saving locks the form through LockFormForReadOnly. UnlockItem_Click unchecks
        /// them again.
        /// </summary>
        private CheckBox chkUzavreno;
        private CheckBox chkSmazano;
        private Button butKopirovat;
        private Button butUlozit;
        private Button butUlozitAZavrit;
        private Button butZavrit;
        private Button butPresunout;
        private Button butCeny;
        private GroupBox gbZiskano;
        private TextBox txtProdejniCena;
        private TextBox txtAktualniCena;
        private Label lblStavZiskano;
        private TextBox txtZiskanoStav;
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// Has a checkbox. SaveRecord writes year, month and day into fields 49 to 51 only while it
        /// is checked, and LoadRecord checks it only when field 49 holds a value.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblCenaZiskano;
        private TextBox txtZiskanoCena;
        /// <summary>
        /// Stored as field 41; chkNetisknout is stored as field 57. Both are written as DigitOne
        /// when checked and empty otherwise.
        /// </summary>
        private CheckBox chkMimoSbirku;
        private CheckBox chkNetisknout;
        private Button butDokumenty;
        private Button butFotografie;
        private Label lblPopis;
        private TextBox txtPopis;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        /// <summary>
        /// The four panels accept drops and fill their group boxes. Each one forwards its DragDrop
        /// event to HandleImageDrop with its own slot number, folder and suffix.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Copies every argument into inherited state before InitializeComponent, then wires each
        /// slot's double-click and the tooltip refreshers. Nothing is read from disk here;
        /// ItemDetailForm2_Load does the loading and reads the values stored below. A PageSize
        /// above 0 selects an existing record by its number, and 0 starts a new one.
        /// </summary>
        public ItemDetailForm2(string appFolder, int pageSize, LocalizedTexts texts, string itemKey,
            string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor,
            Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            // These are inherited properties. ItemDetailForm2_Load, SaveRecord and the click
            // handlers read them later, and several of them change over the form's life: PageSize
            // on save, copy and move, and UseFormattedCodes in CheckLicense.
            AppFolder = appFolder;
            PageSize = pageSize;
            Texts2 = texts;
            ItemKey = itemKey;
            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            UseFormattedCodes = useFormattedCodes;
            ShowImages = showImages;
            IsExporting = isExporting;

            // Must run before the wiring below, because it creates the controls those lines
            // subscribe to.
            InitializeComponent();

            // Dvojklik na náhled otevře obrázek nebo výběr souboru
            obrazek1.DoubleClick += delegate (object sender, EventArgs e)
                                    {
                                        // The double-click passes openExisting true. If the slot
                                        // already has a path, that file is opened and the same
                                        // path returned; otherwise the file dialog picks a new
                                        // image. The result always replaces RecordLines[1], and a
                                        // cancelled dialog returns the current value, so the slot
                                        // stays unchanged.
                                        RecordLines[1] = SelectImage(obrazek1, placeholder1, "a.", true);
                                    };
            // The placeholder shows instead of obrazek1 when there is no image, so it gets the
            // same handler. SelectImage still receives obrazek1, because it identifies the slot by
            // that box's Name.
            placeholder1.DoubleClick += delegate (object sender, EventArgs e)
                                        {
                                            RecordLines[1] = SelectImage(obrazek1, placeholder1, "a.", true);
                                        };
            // Slot 2, same pattern as slot 1, with suffix b.
            obrazek2.DoubleClick += delegate (object sender, EventArgs e)
                                    {
                                        RecordLines[2] = SelectImage(obrazek2, placeholder2, "b.", true);
                                    };
            placeholder2.DoubleClick += delegate (object sender, EventArgs e)
                                        {
                                            RecordLines[2] = SelectImage(obrazek2, placeholder2, "b.", true);
                                        };
            // Slot 3, the upper detail image, with suffix c.
            obrazek3.DoubleClick += delegate (object sender, EventArgs e)
                                    {
                                        RecordLines[3] = SelectImage(obrazek3, placeholder3, "c.", true);
                                    };
            placeholder3.DoubleClick += delegate (object sender, EventArgs e)
                                        {
                                            RecordLines[3] = SelectImage(obrazek3, placeholder3, "c.", true);
                                        };
            // Slot 4, the lower detail image, with suffix d.
            obrazek4.DoubleClick += delegate (object sender, EventArgs e)
                                    {
                                        RecordLines[4] = SelectImage(obrazek4, placeholder4, "d.", true);
                                    };
            placeholder4.DoubleClick += delegate (object sender, EventArgs e)
                                        {
                                            RecordLines[4] = SelectImage(obrazek4, placeholder4, "d.", true);
                                        };

            // Tooltipy textových polí
            txtMisto.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtMisto); };
            // Each box refreshes its own tooltip whenever its text changes. This also fires while
            // LoadRecord fills the boxes, so the tooltips match the loaded values.
            txtRegion.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtRegion); };
            txtStat.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtStat); };
            txtPopis.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtPopis); };
            txtMaterial.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtMaterial); };
            txtVyska.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtVyska); };
            txtHmotnost.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtHmotnost); };
            txtSirka.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtSirka); };
            txtTvar.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtTvar); };
            txtAutor.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtAutor); };
            txtLiteratura.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtLiteratura); };
            txtDatovano.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtDatovano); };
            txtVyrobenoKusu.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtVyrobenoKusu); };
            txtVzacnost.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtVzacnost); };
            txtVyrobce.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtVyrobce); };
            txtLic.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtLic); };
            txtRub.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtRub); };
            txtCena.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtCena); };
            txtUlozeni.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtUlozeni); };
            txtKatalogCislo.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtKatalogCislo); };
            txtEvidCislo.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtEvidCislo); };
            txtZiskanoKde.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtZiskanoKde); };
            txtZiskanoStav.TextChanged += delegate (object sender, EventArgs e) { UpdateTextBoxTooltip(txtZiskanoStav); };
            txtZiskanoCena.TextChanged += delegate (object sender, EventArgs e)
                                          {
                                              // The three price boxes use SetLabeledTooltip with a
                                              // caption from Texts2 instead of the plain refresh
                                              // used above.
                                              SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
                                          };
            txtAktualniCena.TextChanged += delegate (object sender, EventArgs e)
                                           {
                                               SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
                                           };
            txtProdejniCena.TextChanged += delegate (object sender, EventArgs e)
                                           {
                                               SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
                                           };
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the container only when disposing is true and it exists. The base call must run
        /// in both cases so the form releases the controls it owns.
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
        /// Designer layout. It creates every control and places them in the acquisition group, the
        /// basic-information group, the button group and the four image slots. It hooks the
        /// designer-bound handlers: required-field checks on six boxes, the note box events, button
        /// clicks, panel drag events and Load. It also fills the inherited smallImageList from
        /// resources and names keys 48 to 65, of which 53 and 54 are used in the menus.
        /// Placeholders start hidden, and butDokumenty starts hidden and disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemDetailForm2));
            this.gbZiskano = new GroupBox();
            this.txtProdejniCena = new TextBox();
            this.txtAktualniCena = new TextBox();
            this.txtZiskanoStav = new TextBox();
            this.layoutPanel = new FlowLayoutPanel();
            this.dateZiskanoKdy = new DateTimePicker();
            this.txtZiskanoKde = new TextBox();
            this.txtZiskanoCena = new TextBox();
            this.lblStavZiskano = new Label();
            this.lblDatumZiskani = new Label();
            this.lblKdeZiskano = new Label();
            this.lblCenaZiskano = new Label();
            this.gbZakladniInfo = new GroupBox();
            this.txtEvidCislo = new TextBox();
            this.txtUlozeni = new TextBox();
            this.lblUlozeni = new Label();
            this.lblPopis = new Label();
            this.txtPopis = new TextBox();
            this.txtRub = new TextBox();
            this.lblRub = new Label();
            this.lblLic = new Label();
            this.txtLic = new TextBox();
            this.lblTvar = new Label();
            this.txtTvar = new TextBox();
            this.lblMilimetruSirka = new Label();
            this.txtSirka = new TextBox();
            this.lblSirka = new Label();
            this.lblRegion = new Label();
            this.txtRegion = new TextBox();
            this.txtVyrobce = new TextBox();
            this.lblVyrobce = new Label();
            this.txtKatalogCislo = new TextBox();
            this.lblKatalogCislo = new Label();
            this.txtVzacnost = new TextBox();
            this.lblVzacnost = new Label();
            this.txtVyrobenoKusu = new TextBox();
            this.txtPoznamkaDetail = new TextBox();
            this.txtDatovano = new TextBox();
            this.lblPoznamkaDetail = new Label();
            this.lblVyrobenoKusu = new Label();
            this.lblDatovano = new Label();
            this.lblMilimetruVyska = new Label();
            this.lblCena = new Label();
            this.txtLiteratura = new TextBox();
            this.txtCena = new TextBox();
            this.lblLiteratura = new Label();
            this.lblAutor = new Label();
            this.lblStat = new Label();
            this.txtAutor = new TextBox();
            this.txtStat = new TextBox();
            this.lblMisto = new Label();
            this.txtMisto = new TextBox();
            this.lblGramu = new Label();
            this.txtMaterial = new TextBox();
            this.lblHmotnost = new Label();
            this.lblMaterial = new Label();
            this.txtHmotnost = new TextBox();
            this.txtVyska = new TextBox();
            this.lblVyska = new Label();
            this.lblEvidCislo = new Label();
            this.gbButtny = new GroupBox();
            this.butDokumenty = new Button();
            this.butFotografie = new Button();
            this.chkNetisknout = new CheckBox();
            this.chkMimoSbirku = new CheckBox();
            this.butPresunout = new Button();
            this.butCeny = new Button();
            this.chkUzavreno = new CheckBox();
            this.chkSmazano = new CheckBox();
            this.butKopirovat = new Button();
            this.butUlozit = new Button();
            this.butUlozitAZavrit = new Button();
            this.butZavrit = new Button();
            this.gbDetail2 = new GroupBox();
            this.placeholder3 = new PictureBox();
            this.obrazek3 = new PictureBox();
            this.gbDetail1 = new GroupBox();
            this.placeholder4 = new PictureBox();
            this.obrazek4 = new PictureBox();
            this.splitContainer1 = new SplitContainer();
            this.gbLic = new GroupBox();
            this.placeholder1 = new PictureBox();
            this.obrazek1 = new PictureBox();
            this.gbRub = new GroupBox();
            this.placeholder2 = new PictureBox();
            this.obrazek2 = new PictureBox();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbZakladniInfo.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.gbDetail2.SuspendLayout();
            ((ISupportInitialize) this.placeholder3).BeginInit();
            ((ISupportInitialize) this.obrazek3).BeginInit();
            this.gbDetail1.SuspendLayout();
            ((ISupportInitialize) this.placeholder4).BeginInit();
            ((ISupportInitialize) this.obrazek4).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbLic.SuspendLayout();
            ((ISupportInitialize) this.placeholder1).BeginInit();
            ((ISupportInitialize) this.obrazek1).BeginInit();
            this.gbRub.SuspendLayout();
            ((ISupportInitialize) this.placeholder2).BeginInit();
            ((ISupportInitialize) this.obrazek2).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            //
            // smallImageList
            //
            this.smallImageList.ImageStream = (ImageListStreamer) resources.GetObject("smallImageList.ImageStream");
            for (int index = 0; index < 48; index++)
            {
                this.smallImageList.Images.SetKeyName(index, "");
            }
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
            this.gbZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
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
            this.gbZiskano.Location = new Point(679, 333);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new Size(226, 158);
            this.gbZiskano.TabIndex = 114;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            //
            // txtProdejniCena
            //
            this.txtProdejniCena.BackColor = Color.LightCyan;
            this.txtProdejniCena.Location = new Point(54, 132);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new Size(80, 20);
            this.txtProdejniCena.TabIndex = 6;
            //
            // txtAktualniCena
            //
            this.txtAktualniCena.BackColor = Color.LightCyan;
            this.txtAktualniCena.Location = new Point(138, 108);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new Size(80, 20);
            this.txtAktualniCena.TabIndex = 5;
            //
            // txtZiskanoStav
            //
            this.txtZiskanoStav.BackColor = Color.LightCyan;
            this.txtZiskanoStav.Location = new Point(54, 84);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new Size(164, 20);
            this.txtZiskanoStav.TabIndex = 3;
            //
            // layoutPanel
            //
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = FlowDirection.RightToLeft;
            this.layoutPanel.Location = new Point(54, 15);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new Size(164, 27);
            this.layoutPanel.TabIndex = 1;
            //
            // dateZiskanoKdy
            //
            this.dateZiskanoKdy.Location = new Point(3, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new Size(158, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            //
            // txtZiskanoKde
            //
            this.txtZiskanoKde.BackColor = Color.LightCyan;
            this.txtZiskanoKde.Location = new Point(54, 45);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new Size(164, 35);
            this.txtZiskanoKde.TabIndex = 2;
            //
            // txtZiskanoCena
            //
            this.txtZiskanoCena.BackColor = Color.LightCyan;
            this.txtZiskanoCena.Location = new Point(54, 108);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new Size(80, 20);
            this.txtZiskanoCena.TabIndex = 4;
            //
            // lblStavZiskano
            //
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new Point(4, 87);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            //
            // lblDatumZiskani
            //
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new Point(4, 22);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            //
            // lblKdeZiskano
            //
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new Point(4, 49);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            //
            // lblCenaZiskano
            //
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new Point(4, 111);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            //
            // gbZakladniInfo
            //
            this.gbZakladniInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblPopis);
            this.gbZakladniInfo.Controls.Add(this.txtPopis);
            this.gbZakladniInfo.Controls.Add(this.txtRub);
            this.gbZakladniInfo.Controls.Add(this.lblRub);
            this.gbZakladniInfo.Controls.Add(this.lblLic);
            this.gbZakladniInfo.Controls.Add(this.txtLic);
            this.gbZakladniInfo.Controls.Add(this.lblTvar);
            this.gbZakladniInfo.Controls.Add(this.txtTvar);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetruSirka);
            this.gbZakladniInfo.Controls.Add(this.txtSirka);
            this.gbZakladniInfo.Controls.Add(this.lblSirka);
            this.gbZakladniInfo.Controls.Add(this.lblRegion);
            this.gbZakladniInfo.Controls.Add(this.txtRegion);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobenoKusu);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtDatovano);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobenoKusu);
            this.gbZakladniInfo.Controls.Add(this.lblDatovano);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetruVyska);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.lblAutor);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtAutor);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblMisto);
            this.gbZakladniInfo.Controls.Add(this.txtMisto);
            this.gbZakladniInfo.Controls.Add(this.lblGramu);
            this.gbZakladniInfo.Controls.Add(this.txtMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
            this.gbZakladniInfo.Controls.Add(this.lblMaterial);
            this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtVyska);
            this.gbZakladniInfo.Controls.Add(this.lblVyska);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Location = new Point(15, 333);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new Size(649, 299);
            this.gbZakladniInfo.TabIndex = 111;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            //
            // txtEvidCislo
            //
            this.txtEvidCislo.BackColor = Color.LightCyan;
            this.txtEvidCislo.Location = new Point(72, 224);
            this.txtEvidCislo.MaxLength = 50;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new Size(235, 20);
            this.txtEvidCislo.TabIndex = 20;
            this.txtEvidCislo.TextChanged += new EventHandler(this.RequiredField_TextChanged);
            //
            // txtUlozeni
            //
            this.txtUlozeni.BackColor = Color.LightCyan;
            this.txtUlozeni.Location = new Point(399, 200);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new Size(235, 20);
            this.txtUlozeni.TabIndex = 19;
            //
            // lblUlozeni
            //
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new Point(310, 205);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new Size(44, 13);
            this.lblUlozeni.TabIndex = 219;
            this.lblUlozeni.Text = "Uložení";
            //
            // lblPopis
            //
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new Point(310, 41);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new Size(33, 13);
            this.lblPopis.TabIndex = 216;
            this.lblPopis.Text = "Popis";
            //
            // txtPopis
            //
            this.txtPopis.BackColor = Color.LightCyan;
            this.txtPopis.Location = new Point(399, 36);
            this.txtPopis.MaxLength = 150;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new Size(235, 20);
            this.txtPopis.TabIndex = 4;
            this.txtPopis.TextChanged += new EventHandler(this.RequiredField_TextChanged);
            //
            // txtRub
            //
            this.txtRub.BackColor = Color.LightCyan;
            this.txtRub.Location = new Point(399, 105);
            this.txtRub.MaxLength = 100;
            this.txtRub.Name = "txtRub";
            this.txtRub.Size = new Size(235, 20);
            this.txtRub.TabIndex = 11;
            //
            // lblRub
            //
            this.lblRub.AutoSize = true;
            this.lblRub.Location = new Point(310, 108);
            this.lblRub.Name = "lblRub";
            this.lblRub.Size = new Size(27, 13);
            this.lblRub.TabIndex = 214;
            this.lblRub.Text = "Rub";
            //
            // lblLic
            //
            this.lblLic.AutoSize = true;
            this.lblLic.Location = new Point(4, 108);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new Size(23, 13);
            this.lblLic.TabIndex = 213;
            this.lblLic.Text = "Líc";
            //
            // txtLic
            //
            this.txtLic.BackColor = Color.LightCyan;
            this.txtLic.Location = new Point(72, 105);
            this.txtLic.MaxLength = 100;
            this.txtLic.Name = "txtLic";
            this.txtLic.Size = new Size(235, 20);
            this.txtLic.TabIndex = 10;
            this.txtLic.TextChanged += new EventHandler(this.RequiredField_TextChanged);
            //
            // lblTvar
            //
            this.lblTvar.AutoSize = true;
            this.lblTvar.Location = new Point(310, 86);
            this.lblTvar.Name = "lblTvar";
            this.lblTvar.Size = new Size(29, 13);
            this.lblTvar.TabIndex = 210;
            this.lblTvar.Text = "Tvar";
            //
            // txtTvar
            //
            this.txtTvar.BackColor = Color.LightCyan;
            this.txtTvar.Location = new Point(399, 82);
            this.txtTvar.MaxLength = 150;
            this.txtTvar.Name = "txtTvar";
            this.txtTvar.Size = new Size(235, 20);
            this.txtTvar.TabIndex = 9;
            //
            // lblMilimetruSirka
            //
            this.lblMilimetruSirka.AutoSize = true;
            this.lblMilimetruSirka.Location = new Point(408, 63);
            this.lblMilimetruSirka.Name = "lblMilimetruSirka";
            this.lblMilimetruSirka.Size = new Size(23, 13);
            this.lblMilimetruSirka.TabIndex = 208;
            this.lblMilimetruSirka.Text = "mm";
            //
            // txtSirka
            //
            this.txtSirka.BackColor = Color.LightCyan;
            this.txtSirka.Location = new Point(280, 59);
            this.txtSirka.MaxLength = 30;
            this.txtSirka.Name = "txtSirka";
            this.txtSirka.Size = new Size(124, 20);
            this.txtSirka.TabIndex = 6;
            //
            // lblSirka
            //
            this.lblSirka.AutoSize = true;
            this.lblSirka.Location = new Point(224, 63);
            this.lblSirka.Name = "lblSirka";
            this.lblSirka.Size = new Size(34, 13);
            this.lblSirka.TabIndex = 207;
            this.lblSirka.Text = "Šířka";
            //
            // lblRegion
            //
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new Point(310, 18);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new Size(41, 13);
            this.lblRegion.TabIndex = 205;
            this.lblRegion.Text = "Region";
            //
            // txtRegion
            //
            this.txtRegion.BackColor = Color.LightCyan;
            this.txtRegion.Location = new Point(399, 13);
            this.txtRegion.MaxLength = 50;
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new Size(235, 20);
            this.txtRegion.TabIndex = 2;
            //
            // txtVyrobce
            //
            this.txtVyrobce.BackColor = Color.LightCyan;
            this.txtVyrobce.Location = new Point(72, 152);
            this.txtVyrobce.MaxLength = 100;
            this.txtVyrobce.Name = "txtVyrobce";
            this.txtVyrobce.Size = new Size(235, 20);
            this.txtVyrobce.TabIndex = 14;
            //
            // lblVyrobce
            //
            this.lblVyrobce.AutoSize = true;
            this.lblVyrobce.Location = new Point(4, 156);
            this.lblVyrobce.Name = "lblVyrobce";
            this.lblVyrobce.Size = new Size(46, 13);
            this.lblVyrobce.TabIndex = 203;
            this.lblVyrobce.Text = "Výrobce";
            //
            // txtKatalogCislo
            //
            this.txtKatalogCislo.BackColor = Color.LightCyan;
            this.txtKatalogCislo.Location = new Point(399, 224);
            this.txtKatalogCislo.MaxLength = 50;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new Size(235, 20);
            this.txtKatalogCislo.TabIndex = 21;
            this.txtKatalogCislo.TextChanged += new EventHandler(this.RequiredField_TextChanged);
            //
            // lblKatalogCislo
            //
            this.lblKatalogCislo.AutoSize = true;
            this.lblKatalogCislo.Location = new Point(310, 228);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new Size(72, 13);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            //
            // txtVzacnost
            //
            this.txtVzacnost.BackColor = Color.LightCyan;
            this.txtVzacnost.Location = new Point(399, 176);
            this.txtVzacnost.MaxLength = 50;
            this.txtVzacnost.Name = "txtVzacnost";
            this.txtVzacnost.Size = new Size(235, 20);
            this.txtVzacnost.TabIndex = 17;
            //
            // lblVzacnost
            //
            this.lblVzacnost.AutoSize = true;
            this.lblVzacnost.Location = new Point(310, 180);
            this.lblVzacnost.Name = "lblVzacnost";
            this.lblVzacnost.Size = new Size(51, 13);
            this.lblVzacnost.TabIndex = 198;
            this.lblVzacnost.Text = "Vzácnost";
            //
            // txtVyrobenoKusu
            //
            this.txtVyrobenoKusu.BackColor = Color.LightCyan;
            this.txtVyrobenoKusu.Location = new Point(399, 152);
            this.txtVyrobenoKusu.MaxLength = 50;
            this.txtVyrobenoKusu.Name = "txtVyrobenoKusu";
            this.txtVyrobenoKusu.Size = new Size(235, 20);
            this.txtVyrobenoKusu.TabIndex = 15;
            //
            // txtPoznamkaDetail
            //
            this.txtPoznamkaDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPoznamkaDetail.BackColor = Color.LightCyan;
            this.txtPoznamkaDetail.Location = new Point(72, 247);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new Size(WideFieldWidth, 45);
            this.txtPoznamkaDetail.TabIndex = 22;
            this.txtPoznamkaDetail.TextChanged += new EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new EventHandler(this.txtPoznamkaDetail_Enter);
            //
            // txtDatovano
            //
            this.txtDatovano.BackColor = Color.LightCyan;
            this.txtDatovano.Location = new Point(72, 128);
            this.txtDatovano.MaxLength = 50;
            this.txtDatovano.Name = "txtDatovano";
            this.txtDatovano.Size = new Size(235, 20);
            this.txtDatovano.TabIndex = 12;
            this.txtDatovano.TextChanged += new EventHandler(this.RequiredField_TextChanged);
            //
            // lblPoznamkaDetail
            //
            this.lblPoznamkaDetail.Anchor = AnchorStyles.None;
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new Point(4, 250);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            //
            // lblVyrobenoKusu
            //
            this.lblVyrobenoKusu.Location = new Point(310, 149);
            this.lblVyrobenoKusu.Name = "lblVyrobenoKusu";
            this.lblVyrobenoKusu.Size = new Size(78, 26);
            this.lblVyrobenoKusu.TabIndex = 197;
            this.lblVyrobenoKusu.Text = "Vyrobeno kusů";
            this.lblVyrobenoKusu.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblDatovano
            //
            this.lblDatovano.AutoSize = true;
            this.lblDatovano.Location = new Point(4, 131);
            this.lblDatovano.Name = "lblDatovano";
            this.lblDatovano.Size = new Size(54, 13);
            this.lblDatovano.TabIndex = 196;
            this.lblDatovano.Text = "Datováno";
            //
            // lblMilimetruVyska
            //
            this.lblMilimetruVyska.AutoSize = true;
            this.lblMilimetruVyska.Location = new Point(196, 63);
            this.lblMilimetruVyska.Name = "lblMilimetruVyska";
            this.lblMilimetruVyska.Size = new Size(23, 13);
            this.lblMilimetruVyska.TabIndex = 192;
            this.lblMilimetruVyska.Text = "mm";
            //
            // lblCena
            //
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new Point(4, 180);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new Size(32, 13);
            this.lblCena.TabIndex = 164;
            this.lblCena.Text = "Cena";
            //
            // txtLiteratura
            //
            this.txtLiteratura.BackColor = Color.LightCyan;
            this.txtLiteratura.Location = new Point(72, 200);
            this.txtLiteratura.MaxLength = 150;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new Size(235, 20);
            this.txtLiteratura.TabIndex = 18;
            //
            // txtCena
            //
            this.txtCena.BackColor = Color.LightCyan;
            this.txtCena.Location = new Point(72, 176);
            this.txtCena.MaxLength = 50;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new Size(235, 20);
            this.txtCena.TabIndex = 16;
            //
            // lblLiteratura
            //
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new Point(4, 205);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            //
            // lblAutor
            //
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new Point(310, 131);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new Size(32, 13);
            this.lblAutor.TabIndex = 187;
            this.lblAutor.Text = "Autor";
            //
            // lblStat
            //
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new Point(4, 41);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new Size(26, 13);
            this.lblStat.TabIndex = 169;
            this.lblStat.Text = "Stát";
            //
            // txtAutor
            //
            this.txtAutor.BackColor = Color.LightCyan;
            this.txtAutor.Location = new Point(399, 128);
            this.txtAutor.MaxLength = 100;
            this.txtAutor.Name = "txtAutor";
            this.txtAutor.Size = new Size(235, 20);
            this.txtAutor.TabIndex = 13;
            //
            // txtStat
            //
            this.txtStat.BackColor = Color.LightCyan;
            this.txtStat.Location = new Point(72, 36);
            this.txtStat.MaxLength = 50;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new Size(235, 20);
            this.txtStat.TabIndex = 3;
            //
            // lblMisto
            //
            this.lblMisto.AutoSize = true;
            this.lblMisto.Location = new Point(4, 18);
            this.lblMisto.Name = "lblMisto";
            this.lblMisto.Size = new Size(34, 13);
            this.lblMisto.TabIndex = 178;
            this.lblMisto.Text = "Místo";
            //
            // txtMisto
            //
            this.txtMisto.BackColor = Color.LightCyan;
            this.txtMisto.Location = new Point(72, 13);
            this.txtMisto.MaxLength = 50;
            this.txtMisto.Name = "txtMisto";
            this.txtMisto.Size = new Size(235, 20);
            this.txtMisto.TabIndex = 1;
            this.txtMisto.TextChanged += new EventHandler(this.RequiredField_TextChanged);
            //
            // lblGramu
            //
            this.lblGramu.AutoSize = true;
            this.lblGramu.Location = new Point(624, 64);
            this.lblGramu.Name = "lblGramu";
            this.lblGramu.Size = new Size(13, 13);
            this.lblGramu.TabIndex = 185;
            this.lblGramu.Text = "g";
            //
            // txtMaterial
            //
            this.txtMaterial.BackColor = Color.LightCyan;
            this.txtMaterial.Location = new Point(72, 82);
            this.txtMaterial.MaxLength = 50;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new Size(235, 20);
            this.txtMaterial.TabIndex = 8;
            //
            // lblHmotnost
            //
            this.lblHmotnost.AutoSize = true;
            this.lblHmotnost.Location = new Point(437, 63);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new Size(52, 13);
            this.lblHmotnost.TabIndex = 184;
            this.lblHmotnost.Text = "Hmotnost";
            //
            // lblMaterial
            //
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new Point(4, 86);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new Size(44, 13);
            this.lblMaterial.TabIndex = 180;
            this.lblMaterial.Text = "Materiál";
            //
            // txtHmotnost
            //
            this.txtHmotnost.BackColor = Color.LightCyan;
            this.txtHmotnost.Location = new Point(496, 59);
            this.txtHmotnost.MaxLength = 30;
            this.txtHmotnost.Name = "txtHmotnost";
            this.txtHmotnost.Size = new Size(124, 20);
            this.txtHmotnost.TabIndex = 7;
            //
            // txtVyska
            //
            this.txtVyska.BackColor = Color.LightCyan;
            this.txtVyska.Location = new Point(72, 59);
            this.txtVyska.MaxLength = 30;
            this.txtVyska.Name = "txtVyska";
            this.txtVyska.Size = new Size(124, 20);
            this.txtVyska.TabIndex = 5;
            //
            // lblVyska
            //
            this.lblVyska.AutoSize = true;
            this.lblVyska.Location = new Point(4, 63);
            this.lblVyska.Name = "lblVyska";
            this.lblVyska.Size = new Size(36, 13);
            this.lblVyska.TabIndex = 182;
            this.lblVyska.Text = "Výška";
            //
            // lblEvidCislo
            //
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new Point(4, 228);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            //
            // gbButtny
            //
            this.gbButtny.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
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
            this.gbButtny.Location = new Point(679, 492);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new Size(226, 138);
            this.gbButtny.TabIndex = 113;
            this.gbButtny.TabStop = false;
            //
            // butDokumenty
            //
            this.butDokumenty.BackColor = Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new Point(118, 64);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new Size(90, 23);
            this.butDokumenty.TabIndex = 8;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new EventHandler(this.butDokumenty_Click);
            //
            // butFotografie
            //
            this.butFotografie.BackColor = Color.Aquamarine;
            this.butFotografie.Location = new Point(18, 64);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new EventHandler(this.butFotografie_Click);
            //
            // chkNetisknout
            //
            this.chkNetisknout.Location = new Point(19, 11);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            //
            // chkMimoSbirku
            //
            this.chkMimoSbirku.Location = new Point(119, 11);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new Size(99, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            //
            // butPresunout
            //
            this.butPresunout.BackColor = Color.Aquamarine;
            this.butPresunout.Location = new Point(118, 41);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new EventHandler(this.butPresunout_Click);
            //
            // butCeny
            //
            this.butCeny.BackColor = Color.Aquamarine;
            this.butCeny.Location = new Point(18, 87);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new EventHandler(this.butCeny_Click);
            //
            // chkUzavreno
            //
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new Point(19, 25);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            //
            // chkSmazano
            //
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new Point(119, 25);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            //
            // butKopirovat
            //
            this.butKopirovat.BackColor = Color.Aquamarine;
            this.butKopirovat.Location = new Point(18, 41);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new EventHandler(this.butKopirovat_Click);
            //
            // butUlozit
            //
            this.butUlozit.BackColor = Color.Aquamarine;
            this.butUlozit.Location = new Point(118, 87);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new EventHandler(this.butUlozit_Click);
            //
            // butUlozitAZavrit
            //
            this.butUlozitAZavrit.BackColor = Color.Aquamarine;
            this.butUlozitAZavrit.Location = new Point(18, 110);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new EventHandler(this.butUlozitAZavrit_Click);
            //
            // butZavrit
            //
            this.butZavrit.BackColor = Color.Aquamarine;
            this.butZavrit.Location = new Point(118, 110);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new EventHandler(this.butZavrit_Click);
            //
            // gbDetail2
            //
            this.gbDetail2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gbDetail2.Controls.Add(this.panel3);
            this.gbDetail2.Location = new Point(681, 3);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new Size(226, 155);
            this.gbDetail2.TabIndex = 108;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            //
            // placeholder3
            //
            this.placeholder3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.placeholder3.Location = new Point(3, 0);
            this.placeholder3.Name = "placeholder3";
            this.placeholder3.Size = new Size(214, 133);
            this.placeholder3.SizeMode = PictureBoxSizeMode.Zoom;
            this.placeholder3.TabIndex = 4;
            this.placeholder3.TabStop = false;
            this.placeholder3.Visible = false;
            //
            // obrazek3
            //
            this.obrazek3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obrazek3.Location = new Point(3, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new Size(214, 133);
            this.obrazek3.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 3;
            this.obrazek3.TabStop = false;
            //
            // gbDetail1
            //
            this.gbDetail1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.gbDetail1.Controls.Add(this.panel4);
            this.gbDetail1.Location = new Point(681, 163);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new Size(226, 155);
            this.gbDetail1.TabIndex = 109;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            //
            // placeholder4
            //
            this.placeholder4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.placeholder4.Location = new Point(3, 0);
            this.placeholder4.Name = "placeholder4";
            this.placeholder4.Size = new Size(214, 133);
            this.placeholder4.SizeMode = PictureBoxSizeMode.Zoom;
            this.placeholder4.TabIndex = 4;
            this.placeholder4.TabStop = false;
            this.placeholder4.Visible = false;
            //
            // obrazek4
            //
            this.obrazek4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obrazek4.Location = new Point(3, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new Size(214, 133);
            this.obrazek4.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            //
            // splitContainer1
            //
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(12, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gbLic);
            this.splitContainer1.Panel2.Controls.Add(this.gbRub);
            this.splitContainer1.Size = new Size(660, 332);
            this.splitContainer1.SplitterDistance = 329;
            this.splitContainer1.TabIndex = 110;
            this.splitContainer1.TabStop = false;
            //
            // gbLic
            //
            this.gbLic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbLic.Controls.Add(this.panel1);
            this.gbLic.Location = new Point(6, -1);
            this.gbLic.Name = "gbLic";
            this.gbLic.Size = new Size(313, 317);
            this.gbLic.TabIndex = 4;
            this.gbLic.TabStop = false;
            this.gbLic.Text = "Líc";
            //
            // placeholder1
            //
            this.placeholder1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.placeholder1.Location = new Point(3, 0);
            this.placeholder1.Name = "placeholder1";
            this.placeholder1.Size = new Size(301, 295);
            this.placeholder1.SizeMode = PictureBoxSizeMode.Zoom;
            this.placeholder1.TabIndex = 3;
            this.placeholder1.TabStop = false;
            this.placeholder1.Visible = false;
            //
            // obrazek1
            //
            this.obrazek1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obrazek1.Location = new Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new Size(301, 295);
            this.obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            //
            // gbRub
            //
            this.gbRub.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbRub.Controls.Add(this.panel2);
            this.gbRub.Location = new Point(5, -1);
            this.gbRub.Name = "gbRub";
            this.gbRub.Size = new Size(313, 317);
            this.gbRub.TabIndex = 5;
            this.gbRub.TabStop = false;
            this.gbRub.Text = "Rub";
            //
            // placeholder2
            //
            this.placeholder2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.placeholder2.Location = new Point(3, 0);
            this.placeholder2.Name = "placeholder2";
            this.placeholder2.Size = new Size(301, 295);
            this.placeholder2.SizeMode = PictureBoxSizeMode.Zoom;
            this.placeholder2.TabIndex = 4;
            this.placeholder2.TabStop = false;
            this.placeholder2.Visible = false;
            //
            // obrazek2
            //
            this.obrazek2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obrazek2.Location = new Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new Size(301, 295);
            this.obrazek2.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            //
            // panel1
            //
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.placeholder1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(307, 298);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new DragEventHandler(this.panel1_DragEnter);
            //
            // panel2
            //
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.placeholder2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(307, 298);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new DragEventHandler(this.panel2_DragEnter);
            //
            // panel3
            //
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.placeholder3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(220, 136);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new DragEventHandler(this.panel3_DragDrop);
            this.panel3.DragEnter += new DragEventHandler(this.panel3_DragEnter);
            //
            // panel4
            //
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.placeholder4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(220, 136);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new DragEventHandler(this.panel4_DragDrop);
            this.panel4.DragEnter += new DragEventHandler(this.panel4_DragEnter);
            //
            // ItemDetailForm2
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MediumAquamarine;
            this.ClientSize = new Size(920, 645);
            this.Controls.Add(this.gbZiskano);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.gbDetail2);
            this.Controls.Add(this.gbDetail1);
            this.Controls.Add(this.splitContainer1);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "Svatostka";
            this.ShowIcon = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Svátostka";
            this.Load += new EventHandler(this.ItemDetailForm2_Load);
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.gbDetail2.ResumeLayout(false);
            ((ISupportInitialize) this.placeholder3).EndInit();
            ((ISupportInitialize) this.obrazek3).EndInit();
            this.gbDetail1.ResumeLayout(false);
            ((ISupportInitialize) this.placeholder4).EndInit();
            ((ISupportInitialize) this.obrazek4).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbLic.ResumeLayout(false);
            ((ISupportInitialize) this.placeholder1).EndInit();
            ((ISupportInitialize) this.obrazek1).EndInit();
            this.gbRub.ResumeLayout(false);
            ((ISupportInitialize) this.placeholder2).EndInit();
            ((ISupportInitialize) this.obrazek2).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Vlastni metody
        /// <summary>
        /// Undoes a lock from the button group's context menu. It re-enables and unchecks the
        /// closed and deleted boxes and re-enables copy and both save buttons. Nothing is written
        /// until the next save, which then stores empty values in fields 53 and 54.
        /// </summary>
        private void UnlockItem_Click(object sender, EventArgs e)
        {
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;

            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;

            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        /// <summary>
        /// Builds the right-click menus. There is an unlock item for the button group, a
        /// load/remove/open menu for each image slot, shared by its image box and placeholder, and
        /// field menus for the text boxes. It reads Texts2 captions and smallImageList, so it must
        /// run after InitializeComponent, as ItemDetailForm2_Load does.
        /// </summary>
        private void CreateContextMenus()
        {
            // ContextMenu pro tlačítko
            ContextMenuStrip buttonMenu = new ContextMenuStrip();

            ToolStripMenuItem unlockItem = new ToolStripMenuItem(
                Texts2.RefreshItems
                );

            // Icons are taken by position from the inherited image list; positions 0 to 47 have
            // empty key names, so the index is the only link.
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new EventHandler(UnlockItem_Click);

            buttonMenu.Items.Add(unlockItem);

            // The unlock menu hangs on the gbButtny group box, not on a single button.
            gbButtny.ContextMenuStrip = buttonMenu;

            // ContextMenu pro náhled grafiky A
            ContextMenuStrip menuA = new ContextMenuStrip();

            ToolStripMenuItem loadItemA = new ToolStripMenuItem(
                Texts2.InsertImage
                );

            ToolStripMenuItem removeItemA = new ToolStripMenuItem(
                Texts2.RemoveImage
                );

            ToolStripMenuItem openItemA = new ToolStripMenuItem(
                Texts2.OpenImage
                );

            // Insert, remove and open use positions 53, 19 and 54. Positions 53 and 54 carry the
            // key names pohled.ico and modul.ico set in InitializeComponent.
            loadItemA.Image = smallImageList.Images[53];
            removeItemA.Image = smallImageList.Images[19];
            openItemA.Image = smallImageList.Images[54];

            // Loading from the menu passes openExisting false, so the file dialog opens even when
            // the slot already holds an image.
            loadItemA.Click += new EventHandler(LoadImage1_Click);
            removeItemA.Click += delegate (object sender, EventArgs e)
                                 {
                                     // ClearPicture receives the current path, and its return
                                     // value becomes the slot's new path. This keeps
                                     // RecordLines[1] in step with what the boxes show.
                                     RecordLines[1] = ClearPicture(
                                         obrazek1,
                                         placeholder1,
                                         RecordLines[1]
                                         );
                                 };
            openItemA.Click += delegate (object sender, EventArgs e)
                               {
                                   // Opens whatever path the slot holds; after a cancelled
                                   // selection that is still the previous path.
                                   OpenFile(
                                       RecordLines[1]
                                       );
                               };

            menuA.Items.Add(loadItemA);
            menuA.Items.Add(removeItemA);
            menuA.Items.Add(openItemA);

            // Both boxes of the slot share one menu instance, so the menu works whichever of the
            // two is visible.
            obrazek1.ContextMenuStrip = menuA;
            placeholder1.ContextMenuStrip = menuA;

            // ContextMenu pro náhled grafiky B
            ContextMenuStrip menuB = new ContextMenuStrip();

            ToolStripMenuItem loadItemB = new ToolStripMenuItem(
                Texts2.InsertImage
                );

            ToolStripMenuItem removeItemB = new ToolStripMenuItem(
                Texts2.RemoveImage
                );

            ToolStripMenuItem openItemB = new ToolStripMenuItem(
                Texts2.OpenImage
                );

            loadItemB.Image = smallImageList.Images[53];
            removeItemB.Image = smallImageList.Images[19];
            openItemB.Image = smallImageList.Images[54];

            // Slot 2 menu, same behaviour as slot 1, using RecordLines[2].
            loadItemB.Click += new EventHandler(
                LoadImage2_Click
                );
            removeItemB.Click += delegate (object sender, EventArgs e)
                                 {
                                     RecordLines[2] = ClearPicture(
                                         obrazek2,
                                         placeholder2,
                                         RecordLines[2]
                                         );
                                 };
            openItemB.Click += delegate (object sender, EventArgs e)
                               {
                                   OpenFile(
                                       RecordLines[2]
                                       );
                               };

            menuB.Items.Add(loadItemB);
            menuB.Items.Add(removeItemB);
            menuB.Items.Add(openItemB);

            obrazek2.ContextMenuStrip = menuB;
            placeholder2.ContextMenuStrip = menuB;

            // ContextMenu pro náhled grafiky C
            ContextMenuStrip menuC = new ContextMenuStrip();

            ToolStripMenuItem loadItemC = new ToolStripMenuItem(
                Texts2.InsertImage
                );

            ToolStripMenuItem removeItemC = new ToolStripMenuItem(
                Texts2.RemoveImage
                );

            ToolStripMenuItem openItemC = new ToolStripMenuItem(
                Texts2.OpenImage
                );

            loadItemC.Image = smallImageList.Images[53];
            removeItemC.Image = smallImageList.Images[19];
            openItemC.Image = smallImageList.Images[54];

            // Slot 3 menu, using RecordLines[3].
            loadItemC.Click += new EventHandler(LoadImage3_Click);
            removeItemC.Click += delegate (object sender, EventArgs e)
                                 {
                                     RecordLines[3] = ClearPicture(
                                         obrazek3,
                                         placeholder3,
                                         RecordLines[3]
                                         );
                                 };
            openItemC.Click += delegate (object sender, EventArgs e)
                               {
                                   OpenFile(
                                       RecordLines[3]
                                       );
                               };

            menuC.Items.Add(loadItemC);
            menuC.Items.Add(removeItemC);
            menuC.Items.Add(openItemC);

            obrazek3.ContextMenuStrip = menuC;
            placeholder3.ContextMenuStrip = menuC;

            // ContextMenu pro náhled grafiky D
            ContextMenuStrip menuD = new ContextMenuStrip();

            ToolStripMenuItem loadItemD = new ToolStripMenuItem(
                Texts2.InsertImage
                );

            ToolStripMenuItem removeItemD = new ToolStripMenuItem(
                Texts2.RemoveImage
                );

            ToolStripMenuItem openItemD = new ToolStripMenuItem(
                Texts2.OpenImage
                );

            loadItemD.Image = smallImageList.Images[53];
            removeItemD.Image = smallImageList.Images[19];
            openItemD.Image = smallImageList.Images[54];

            // Slot 4 menu, using RecordLines[4].
            loadItemD.Click += new EventHandler(LoadImage4_Click);
            removeItemD.Click += delegate (object sender, EventArgs e)
                                 {
                                     RecordLines[4] = ClearPicture(
                                         obrazek4,
                                         placeholder4,
                                         RecordLines[4]
                                         );
                                 };
            openItemD.Click += delegate (object sender, EventArgs e)
                               {
                                   OpenFile(
                                       RecordLines[4]
                                       );
                               };

            menuD.Items.Add(loadItemD);
            menuD.Items.Add(removeItemD);
            menuD.Items.Add(openItemD);

            obrazek4.ContextMenuStrip = menuD;
            placeholder4.ContextMenuStrip = menuD;

            // The number passed with each box is the field position LoadRecord reads the box from
            // and SaveRecord writes it to: for example, 7 for txtMisto, 35 for txtEvidCislo and 48
            // for txtZiskanoCena. Keep these numbers in step with the record layout.
            AddFullContextMenu(
                txtMisto,
                7,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtRegion,
                8,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtStat,
                9,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtPopis,
                18,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtMaterial,
                10,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtVyska,
                11,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtSirka,
                13,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtHmotnost,
                12,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtTvar,
                14,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtAutor,
                15,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtLiteratura,
                16,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtVyrobenoKusu,
                21,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtVzacnost,
                22,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtVyrobce,
                23,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtLic,
                24,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtRub,
                25,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtCena,
                26,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtUlozeni,
                30,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtEvidCislo,
                35,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtKatalogCislo,
                34,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtAktualniCena,
                39,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtProdejniCena,
                40,
                Texts2,
                UseFormattedCodes
                );

            // The note box gets only copy and paste, because it has no catalogue field of its own;
            // its text lives in the Poznamky file.
            AddCopyPasteContextMenu(
                txtPoznamkaDetail,
                Texts2.CopyText,
                Texts2.PasteText
                );

            AddFullContextMenu(
                txtZiskanoKde,
                46,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtZiskanoCena,
                48,
                Texts2,
                UseFormattedCodes
                );

            AddFullContextMenu(
                txtZiskanoStav,
                47,
                Texts2,
                UseFormattedCodes
                );

            // The dated text is at field 17 for the tourist badge type and at field 20 otherwise,
            // matching LoadRecord and SaveRecord.
            if (ItemKey == TouristBadgeType)
            {
                AddFullContextMenu(
                    txtDatovano,
                    17,
                    Texts2,
                    UseFormattedCodes
                    );
            }
            else
            {
                AddFullContextMenu(
                    txtDatovano,
                    20,
                    Texts2,
                    UseFormattedCodes
                    );
            }
        }

        /// <summary>
        /// Prepares the form in an order later steps rely on. It sets the layout for the item type,
        /// colours, RecordLines padding, the footer used by the licence check, and localisation,
        /// which sets the base title. Only then is ItemCode derived, the menus built and the record
        /// read. IsModified is set last, so filling txtPoznamkaDetail during loading cannot open
        /// the note editor.
        /// </summary>
        private void ItemDetailForm2_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (ItemKey == TouristBadgeType)
            {
                // For the tourist badge type, txtLic is widened to 562 so it reaches the right
                // column's edge, taking the place of the hidden reverse label and box.
                txtLic.Size = new Size(WideFieldWidth, 20);

                lblRub.Visible = false;
                txtRub.Visible = false;
            }

            // PadRecordLines runs before LoadRecord or any handler writes RecordLines[1..4].
            ApplyColorTheme();
            PadRecordLines();
            // ReportFooter must be built before any save, because CheckLicense compares licence
            // lines against it.
            BuildReportFooter();
            ApplyLocalization();

            // BaseTitle keeps the localised title on its own, before the manufacturer, series,
            // variant and any stamps from LoadRecord are appended to the window text.
            BaseTitle = this.Text;

            // Title okna
            this.Text = this.Text + " - " + Manufacturer + " - " +
                Series + " - " + Variant2;

            // ItemCode is a plain concatenation with no separator: manufacturer AB, series 12 and
            // variant x give AB12x. It names the catalogue file Katalogy\AB12x.ptr and prefixes
            // every image, note and price file of the item.
            ItemCode = Manufacturer + Series +
                Variant2;

            CreateContextMenus();

            // The default date is now, but unchecked. Saving a record with no acquisition date
            // therefore writes empty year, month and day fields.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;

            // A PageSize above 0 is an existing record number to load. For a new record only
            // IsReadOnly is set, recording whether the catalogue file is absent; SaveRecord then
            // numbers the first record 1 instead of asking GetNextRecordNumber.
            if (PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" +
                    ItemCode + ".ptr");
            }

            // Runs once after loading so the markers reflect the loaded text; afterwards the
            // designer-bound TextChanged handlers keep them current.
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            IsModified = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Calls ShowTextBoxError on each recommended field, with a separate inherited error
        /// provider per field. The last argument matches the box's width: 235, or 562 for the
        /// widened txtLic. Whether txtLic or txtDatovano is checked depends on the item type,
        /// mirroring the layout change made on load.
        /// </summary>
        private void ValidateRequiredFields()
        {
            ShowTextBoxError(
                txtMisto,
                Texts2.RecommendedItem,
                TextErrorProvider,
                235
                );

            ShowTextBoxError(
                txtPopis,
                Texts2.RecommendedItem,
                RequiredErrorProvider,
                235
                );

            if (ItemKey == TouristBadgeType)
            {
                ShowTextBoxError(
                    txtLic,
                    Texts2.RecommendedItem,
                    NumberErrorProvider,
                    WideFieldWidth
                    );
            }
            else
            {
                ShowTextBoxError(
                    txtDatovano,
                    Texts2.RecommendedItem,
                    NumberErrorProvider,
                    235
                    );
            }

            ShowTextBoxError(
                txtEvidCislo,
                Texts2.RecommendedItem,
                ComboErrorProvider,
                235
                );

            ShowTextBoxError(
                txtKatalogCislo,
                Texts2.RecommendedItem,
                GeneralErrorProvider,
                235
                );
        }

        /// <summary>
        /// Revalidates every recommended field, not only the sender, so one handler serves all six
        /// boxes wired in InitializeComponent.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            // Synchronizace normálu s upozorněním
            ValidateRequiredFields();
        }

        /// <summary>
        /// Joins five inherited codes and a Texts2 part into ReportFooter. CheckLicense compares it
        /// with the first six characters of each licence line, so a match is possible only when the
        /// joined string is exactly six characters long.
        /// </summary>
        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode +
                MintCode + BrandCode + Texts2.FooterCodePart +
                RarityCode;
        }

        /// <summary>
        /// Loads the four images first, then scans the whole catalogue file and copies fields from
        /// every line whose first field equals ItemKey and whose fifth parses to PageSize. The scan
        /// does not stop at a match. If two lines match, the text boxes end with the later line's
        /// values, while the checkboxes, which are only ever set to true here, keep a true from
        /// either line. Any exception, including a missing file, is shown in a message box and ends
        /// the scan.
        /// </summary>
        private void LoadRecord()
        {
            // IsReadOnly here records whether the catalogue file is missing; SaveRecord consults
            // it only when adding a new record.
            IsReadOnly = IsFileMissing(
                AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

            // Passes a base name without extension, for example AppFolder\Obrazky\AB12x_3a for
            // record 3. The result is stored as the slot's path, which the menus and double-click
            // handlers use later.
            RecordLines[1] = LoadImageByExtension(
                obrazek1,
                AppFolder + "\\Obrazky\\" + ItemCode
                    + "_" + PageSize.ToString() + "a",
                false
                );

            RecordLines[2] = LoadImageByExtension(
                obrazek2,
                AppFolder + "\\Obrazky\\" + ItemCode
                    + "_" + PageSize.ToString() + "b",
                false
                );

            RecordLines[3] = LoadImageByExtension(
                obrazek3,
                AppFolder + "\\Obrazky\\" + ItemCode
                    + "_" + PageSize.ToString() + "c",
                false
                );

            RecordLines[4] = LoadImageByExtension(
                obrazek4,
                AppFolder + "\\Obrazky\\" + ItemCode
                    + "_" + PageSize.ToString() + "d",
                false
                );

            try
            {
                StreamReader reader = new StreamReader(
                    AppFolder + "\\Katalogy\\" + ItemCode + ".ptr"
                    );

                string line = string.Empty;
                string[] fields = null;

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    if (!string.IsNullOrEmpty(line))
                    {
                        // Splitting on ';' gives field positions in the order SaveRecord writes
                        // them. Semicolons inside values were replaced by SemicolonMarker when
                        // saving, so they cannot shift the positions.
                        fields =
                            line.Split(
                            new char[] {';'}
                            );

                        // Evaluation order matters: fields[4] is parsed only for lines that
                        // already match ItemKey, so a non-numeric fifth field on another item's
                        // line is never converted.
                        if (Convert.ToString(fields[0]) ==
                            ItemKey
                            && Convert.ToInt32(fields[4])
                            == PageSize)
                        {
                            // Field 6 holds the GUID string created when the record was first
                            // saved. It is kept here and written back unchanged on every later
                            // save.
                            CurrentItemNumber = fields[6].ToString();

                            // Each stored value has SemicolonMarker turned back into ';',
                            // reversing the escaping SaveRecord applies.
                            txtMisto.Text = Convert.ToString(fields[7]).Replace(
                                SemicolonMarker, ";");
                            txtRegion.Text = Convert.ToString(fields[8]).Replace(
                                SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(fields[9]).Replace(
                                SemicolonMarker, ";");
                            txtMaterial.Text = Convert.ToString(fields[10]).Replace(
                                SemicolonMarker, ";");
                            txtVyska.Text = Convert.ToString(fields[11]).Replace(
                                SemicolonMarker, ";");
                            txtHmotnost.Text = Convert.ToString(fields[12]).Replace(
                                SemicolonMarker, ";");
                            txtSirka.Text = Convert.ToString(fields[13]).Replace(
                                SemicolonMarker, ";");
                            txtTvar.Text = Convert.ToString(fields[14]).Replace(
                                SemicolonMarker, ";");
                            txtAutor.Text = Convert.ToString(fields[15]).Replace(
                                SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(fields[16]).Replace(
                                SemicolonMarker, ";");
                            txtPopis.Text = Convert.ToString(fields[18]).Replace(
                                SemicolonMarker, ";");

                            if (ItemKey == TouristBadgeType)
                            {
                                txtDatovano.Text = Convert.ToString(fields[17]).Replace(
                                    SemicolonMarker, ";");
                            }
                            else
                            {
                                txtDatovano.Text = Convert.ToString(fields[20]).Replace(
                                    SemicolonMarker, ";");
                            }

                            txtVyrobenoKusu.Text = Convert.ToString(fields[21]).Replace(
                                SemicolonMarker, ";");
                            txtVzacnost.Text = Convert.ToString(fields[22]).Replace(
                                SemicolonMarker, ";");
                            txtVyrobce.Text = Convert.ToString(fields[23]).Replace(
                                SemicolonMarker, ";");
                            txtLic.Text = Convert.ToString(fields[24]).Replace(
                                SemicolonMarker, ";");
                            txtRub.Text = Convert.ToString(fields[25]).Replace(
                                SemicolonMarker, ";");
                            txtCena.Text = Convert.ToString(fields[26]).Replace(
                                SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[30]).Replace(
                                SemicolonMarker, ";");
                            txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(
                                SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(
                                SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(
                                SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(
                                SemicolonMarker, ";");

                            // Flags are stored as DigitOne or empty. Only a match checks the box;
                            // otherwise it keeps its designer default of unchecked.
                            if (Convert.ToString(fields[41]) == DigitOne)
                            {
                                chkMimoSbirku.Checked = true;
                            }

                            // The note file takes precedence, and field 42 is used only when
                            // ReadTextFile yields empty text. SaveRecord writes field 42 empty, so
                            // the fallback only matters for lines that hold text there. The
                            // fallback also turns EnterMarker back into line breaks.
                            txtPoznamkaDetail.Text = ReadTextFile(
                                AppFolder + "\\Poznamky\\" + ItemCode +
                                "_" + PageSize.ToString() + ".ptr"
                                );

                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                txtPoznamkaDetail.Text = Convert.ToString(
                                    fields[42])
                                    .Replace(SemicolonMarker, ";").Replace(
                                    EnterMarker, "\r\n");
                            }

                            // Only the acquisition place and the fallback note keep line breaks,
                            // encoded with EnterMarker, because each record must stay on one line.
                            txtZiskanoKde.Text = Convert.ToString(fields[46])
                                .Replace(SemicolonMarker, ";").Replace(
                                EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(
                                fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(
                                fields[48]).Replace(SemicolonMarker, ";");

                            if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                // Fields 49, 50 and 51 hold year, month and day as SaveRecord
                                // writes them, without padding, for example 2 for the second
                                // month. A combination the DateTime constructor rejects throws,
                                // and the outer catch reports it.
                                dateZiskanoKdy.Value = new DateTime(
                                    Convert.ToInt32(fields[49]),
                                    Convert.ToInt32(fields[50]),
                                    Convert.ToInt32(fields[51]));

                                dateZiskanoKdy.Checked = true;
                            }

                            // A closed or deleted record locks the form right after loading. If
                            // both flags are set, LockFormForReadOnly runs twice.
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;

                                LockFormForReadOnly(
                                    this,
                                    obrazek1,
                                    placeholder1,
                                    obrazek2,
                                    placeholder2,
                                    obrazek3,
                                    placeholder3,
                                    obrazek4,
                                    placeholder4
                                    );
                            }

                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;

                                LockFormForReadOnly(
                                    this,
                                    obrazek1,
                                    placeholder1,
                                    obrazek2,
                                    placeholder2,
                                    obrazek3,
                                    placeholder3,
                                    obrazek4,
                                    placeholder4
                                    );
                            }

                            // Field 55, the insertion stamp, is kept in SourceNotes so that saving
                            // an existing record writes it back at the same position. It is also
                            // appended to the window title after EntryInsertedSuffix.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                SourceNotes = Convert.ToString(fields[55]);

                                this.Text = this.Text + Texts2.EntryInsertedSuffix +
                                    SourceNotes;
                            }

                            // Field 56 is the stamp of the last save. It is only shown in the
                            // title and is regenerated on each save.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix +
                                    Convert.ToString(fields[56]);
                            }

                            // Field 57 gets its own try. A line with fewer than 58 fields throws
                            // when indexed here, and the empty catch leaves the box unchecked
                            // instead of aborting the load.
                            try
                            {
                                if (Convert.ToString(fields[57]) ==
                                    DigitOne)
                                {
                                    chkNetisknout.Checked = true;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                // Reached only when the scan finishes without an exception.
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.ToString(),
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                    );
            }
        }

        /// <summary>
        /// Builds one line from the form, escaping ';' in each value with SemicolonMarker, and
        /// stores it. For a PageSize above 0 it rewrites the catalogue through a Temp copy with
        /// this record last; otherwise it appends a new record with the next number and a new GUID.
        /// In both cases the note text goes to its own Poznamky file. Exceptions are shown and set
        /// saveFailed.
        /// </summary>
        private void SaveRecord()
        {
            // The licence is checked only while UseFormattedCodes is false. CheckLicense sets
            // UseFormattedCodes to true when a key fails; after that, later saves skip this check,
            // and copy and move apply their 49-line limit instead.
            if (!UseFormattedCodes && !CheckLicense())
            {
                MessageBox.Show(
                    Texts2.sgfuzrfksdfjhfke,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                    );

                // Ends the form with Cancel without writing anything. This branch returns without
                // setting saveFailed.
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // Each flag stays empty unless its box is checked, which is the form LoadRecord tests
            // for.
            string deletedFlag = string.Empty;
            string closedFlag = string.Empty;
            string outsideCollectionFlag = string.Empty;
            string doNotPrintFlag = string.Empty;

            if (chkSmazano.Checked)
            {
                deletedFlag = DigitOne;
            }

            if (chkUzavreno.Checked)
            {
                closedFlag = DigitOne;
            }

            if (chkMimoSbirku.Checked)
            {
                outsideCollectionFlag = DigitOne;
            }

            if (chkNetisknout.Checked)
            {
                doNotPrintFlag = DigitOne;
            }

            try
            {
                string acquiredYear = string.Empty;
                string acquiredMonth = string.Empty;
                string acquiredDay = string.Empty;
                // Only one of the two dated positions gets text, depending on the item type: field
                // 17 for the tourist badge type, field 20 otherwise. The other position is written
                // empty.
                string libraryDated = "";
                string collectionDated = "";

                // Year, month and day stay empty unless the date box is checked; LoadRecord reads
                // that as no acquisition date.
                if (dateZiskanoKdy.Checked)
                {
                    acquiredYear = dateZiskanoKdy.Value.Year.ToString();
                    acquiredMonth = dateZiskanoKdy.Value.Month.ToString();
                    acquiredDay = dateZiskanoKdy.Value.Day.ToString();
                }

                if (ItemKey == TouristBadgeType)
                {
                    libraryDated = txtDatovano.Text.Replace(";",
                        SemicolonMarker);
                }
                else
                {
                    collectionDated = txtDatovano.Text.Replace(";",
                        SemicolonMarker);
                }

                // Unpadded day, month and year joined by dashes: day 5 of month 3 gives 5-3-
                // followed by the year. It is written at field 56 for an existing record and at
                // field 55 for a new one.
                string today =
                    DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() +
                    "-" + DateTime.Now.Year.ToString();

                // A PageSize above 0 means the record already exists in the catalogue and is
                // replaced; 0 or below means it is added.
                if (PageSize > 0)
                {
                    // Existující záznam

                    StringBuilder builder = new StringBuilder();

                    // Reads every line except this record's. The rewritten file holds those lines
                    // plus the edited record, which therefore moves to the end of the file.
                    List<string> otherRecords = ReadRecordsExcludingNumber(
                        AppFolder + "\\Katalogy\\" + ItemCode + ".ptr",
                        PageSize,
                        false
                        );

                    // Written to Temp first, so the catalogue is replaced only once the complete
                    // new content exists; false overwrites any earlier Temp copy.
                    StreamWriter writer = new StreamWriter(
                        AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr",
                        false,
                        Encoding.UTF8
                        );

                    try
                    {
                        foreach (string record in otherRecords)
                        {
                            // Ulozeni ostatnich zaznamu
                            builder.Remove(0, builder.Length);
                            // Each kept record gets a fresh line ending from AppendLine, so the
                            // kept lines are written back with a line ending added.
                            builder.AppendLine(record);
                            writer.Write(builder.ToString());
                        }

                        // Novy ulozeny zaznam

                        builder.Remove(0, builder.Length);
                        // Field order, counted by separators: 0 to 6 are key, manufacturer,
                        // series, variant, number, DigitOne and GUID; 7 to 16 descriptive boxes;
                        // 17 and 20 dated; 18 txtPopis; 21 to 26; 30 txtUlozeni; 34
                        // txtKatalogCislo; 35 txtEvidCislo; 39 and 40 prices; 41 outside flag; 46
                        // to 48 acquisition place, condition and price; 49 to 51 date; 53 closed;
                        // 54 deleted; 55 SourceNotes; 56 today; 57 do-not-print. Unused positions
                        // are empty.
                        builder.AppendLine(
                            ItemKey + FieldSeparator2 + Manufacturer +
                            FieldSeparator2 + Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            CurrentItemNumber + FieldSeparator2 +
                            txtMisto.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtRegion.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtStat.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtMaterial.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtVyska.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtHmotnost.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtSirka.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtTvar.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtAutor.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtLiteratura.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + libraryDated +
                            FieldSeparator2 + txtPopis.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            collectionDated + FieldSeparator2 +
                            txtVyrobenoKusu.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtVzacnost.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtVyrobce.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtLic.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtRub.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtCena.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            txtUlozeni.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + txtKatalogCislo.Text.Replace(
                            ";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtEvidCislo.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(
                            ";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtProdejniCena.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + outsideCollectionFlag +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";",
                            SemicolonMarker).Replace("\r\n",
                            EnterMarker) + FieldSeparator2 +
                            txtZiskanoStav.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoCena.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + acquiredYear +
                            FieldSeparator2 + acquiredMonth +
                            FieldSeparator2 + acquiredDay +
                            FieldSeparator2 + FieldSeparator2 + closedFlag +
                            FieldSeparator2 + deletedFlag + FieldSeparator2 +
                            SourceNotes + FieldSeparator2 +
                            today + FieldSeparator2 +
                            doNotPrintFlag + FieldSeparator2);

                        // Strips every CR and LF the builder holds, including the AppendLine
                        // terminator and any pasted into single-line boxes, then ends the record
                        // with exactly one CRLF so it stays on one line.
                        writer.Write(
                            builder.ToString(
                            ).Replace("\n",
                            "").Replace("\r",
                            "") + "\r\n"
                            );

                        // Close flushes the text. The Dispose in finally also releases the file
                        // when a write throws before this point.
                        writer.Close();
                    }
                    finally
                    {
                        writer.Dispose();
                    }

                    // The rebuilt file from Temp replaces the catalogue file, and the Temp copy is
                    // removed afterwards. A catalogue that cannot be replaced (locked) ends in the
                    // catch below, so the save counts as failed.
                    File.Copy(
                        AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr",
                        AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr",
                        true
                        );

                    DeleteFile(
                        AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr"
                        );

                    // The note is written after the catalogue. If File.Copy throws, the catch is
                    // reached first and the note file keeps its old content.
                    WriteTextFile(
                        AppFolder + "\\Poznamky\\" + ItemCode +
                        "_" + PageSize.ToString() + ".ptr",
                        txtPoznamkaDetail.Text
                        );
                }
                else
                {
                    // Nový záznam

                    if (IsReadOnly)
                    {
                        // Nemá katalog ještě uložený záznam
                        PageSize = 1;
                    }
                    else
                    {
                        // IsReadOnly true here means the catalogue file was missing at load, so
                        // the first record is numbered 1. Otherwise GetNextRecordNumber derives
                        // the number from the existing file.
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" +
                            ItemCode + ".ptr");
                    }

                    Guid newId = Guid.NewGuid();
                    // The GUID string becomes field 6 and stays with the record across later
                    // saves.
                    CurrentItemNumber = newId.ToString();

                    StringBuilder builder = new StringBuilder();
                    // true appends, creating the file if it is absent, so existing records are
                    // left untouched.
                    StreamWriter writer = new StreamWriter(
                        AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr",
                        true,
                        Encoding.UTF8
                        );

                    try
                    {
                        // Same layout as the existing-record line, except at positions 55 and 56:
                        // today goes to 55 as the insertion stamp, and 56 stays empty.
                        builder.AppendLine(
                            ItemKey + FieldSeparator2 + Manufacturer +
                            FieldSeparator2 + Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            CurrentItemNumber + FieldSeparator2 +
                            txtMisto.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtRegion.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtStat.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtMaterial.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtVyska.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtHmotnost.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtSirka.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtTvar.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtAutor.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtLiteratura.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + libraryDated +
                            FieldSeparator2 + txtPopis.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            collectionDated + FieldSeparator2 +
                            txtVyrobenoKusu.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtVzacnost.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtVyrobce.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtLic.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtRub.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtCena.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            txtUlozeni.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + txtKatalogCislo.Text.Replace(
                            ";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtEvidCislo.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(
                            ";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtProdejniCena.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + outsideCollectionFlag +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";",
                            SemicolonMarker).Replace("\r\n",
                            EnterMarker) + FieldSeparator2 +
                            txtZiskanoStav.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoCena.Text.Replace(";",
                            SemicolonMarker) + FieldSeparator2 + acquiredYear +
                            FieldSeparator2 + acquiredMonth +
                            FieldSeparator2 + acquiredDay +
                            FieldSeparator2 + FieldSeparator2 + closedFlag +
                            FieldSeparator2 + deletedFlag + FieldSeparator2 +
                            today + FieldSeparator2 + FieldSeparator2 +
                            doNotPrintFlag + FieldSeparator2);

                        writer.Write(
                            builder.ToString(
                            ).Replace("\n",
                            "").Replace("\r",
                            "") + "\r\n"
                            );

                        writer.Close();

                        // Set only after the write and Close succeed. butPresunout treats a
                        // non-empty SourceNotes after saving as its sign that the new record
                        // exists.
                        SourceNotes = today;
                    }
                    finally
                    {
                        writer.Dispose();
                    }

                    // The catalogue now exists, so a later new record from this form, after a
                    // copy, asks GetNextRecordNumber instead of reusing 1.
                    IsReadOnly = false;

                    WriteTextFile(
                        AppFolder + "\\Poznamky\\" + ItemCode +
                        "_" + PageSize.ToString() + ".ptr",
                        txtPoznamkaDetail.Text
                        );
                }
            }
            catch (Exception ex)
            {
                // Set for any exception on either path, including a failed File.Copy or write.
                // Callers that test it must clear it first.
                saveFailed = true;
                MessageBox.Show(
                    ex.ToString(),
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                    );
            }
        }

        /// <summary>
        /// Replaces the designer captions with Texts2 values; the window title, the region and
        /// dated labels, and lblLic differ by item type. Everything runs in one try with an empty
        /// catch, so if one property access throws, that caption and all after it keep their
        /// designer text.
        /// </summary>
        private void ApplyLocalization()
        {
            try
            {
                if (ItemKey == TouristBadgeType)
                {
                    // Knihovna
                    this.Text = Texts2.TouristTag;
                    lblRegion.Text = Texts2.Area;
                    lblDatovano.Text = Texts2.Production;
                    lblPopis.Text = Texts2.Description;
                    // For the tourist badge type, lblLic shows Description, like lblPopis, while
                    // txtLic spans both columns and txtRub is hidden.
                    lblLic.Text = Texts2.Description;
                }
                else
                {
                    // Sbírka
                    this.Text = Texts2.SacramentTheme;
                    lblRegion.Text = Texts2.Region;
                    lblDatovano.Text = Texts2.Dated;
                    lblPopis.Text = Texts2.Description;
                    lblLic.Text = Texts2.Obverse;
                }

                gbLic.Text = Texts2.Obverse;
                gbRub.Text = Texts2.Reverse;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;

                lblMisto.Text = Texts2.Place;
                lblStat.Text = Texts2.State;
                lblMaterial.Text = Texts2.Material;
                lblVyska.Text = Texts2.Height;
                lblMilimetruVyska.Text = Texts2.Millimeters;
                lblSirka.Text = Texts2.Width;
                lblMilimetruSirka.Text = Texts2.Millimeters;
                lblHmotnost.Text = Texts2.Weight;
                lblGramu.Text = Texts2.Grams;
                lblTvar.Text = Texts2.Shape;
                lblRub.Text = Texts2.Reverse;
                lblAutor.Text = Texts2.Author;
                lblLiteratura.Text = Texts2.Literature;
                lblVyrobce.Text = Texts2.Manufacturer;
                lblVyrobenoKusu.Text = Texts2.ProducedPieces;
                lblCena.Text = Texts2.Price;
                lblVzacnost.Text = Texts2.Rarity;
                lblUlozeni.Text = Texts2.Saving;

                if (ShowImages)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }

                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                lblPoznamkaDetail.Text = Texts2.Note;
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
            catch
            {
            }
        }

        /// <summary>
        /// Returns the path that should become the slot's RecordLines entry. Closed or deleted
        /// records get an empty string and no dialog. With openExisting true and a stored path, the
        /// existing file is opened and the same path returned. Otherwise a file dialog picks an
        /// image, which is moved under the record's name; a new record is saved first so that it
        /// has a number.
        /// </summary>
        private string SelectImage(PictureBox pictureBox, PictureBox placeholder,
            string suffix, bool openExisting)
        {
            if (chkSmazano.Checked || chkUzavreno.Checked)
            {
                return string.Empty;
            }

            string imagePath = string.Empty;

            if (openExisting)
            {
                // Stiskem na obrázek bude dělat otevření

                if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(
                    RecordLines[1]))
                {
                    // The slot is identified by the designer Name of pictureBox, so renaming the
                    // obrazek boxes stops this branch from matching and the dialog always shows.
                    // Process.Start opens the path with its associated program.
                    Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }

                if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(
                    RecordLines[2]))
                {
                    Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }

                if (pictureBox.Name == "obrazek3" && !string.IsNullOrEmpty(
                    RecordLines[3]))
                {
                    Process.Start(RecordLines[3]);
                    return RecordLines[3];
                }

                if (pictureBox.Name == "obrazek4" && !string.IsNullOrEmpty(
                    RecordLines[4]))
                {
                    Process.Start(RecordLines[4]);
                    return RecordLines[4];
                }
            }

            OpenFileDialog openDialog = new OpenFileDialog();
            // One filter per extension, five in all, each labelled with Texts2.Images; FilterIndex
            // 1 preselects the .jpg entry.
            openDialog.Filter = string.Format(
                "{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif",
                Texts2.Images
            );
            openDialog.FilterIndex = 1;
            openDialog.Multiselect = false;

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                imagePath = openDialog.FileName;
                string fileName = openDialog.SafeFileName;
                string extension = GetLastSegment(fileName, '.');

                // Lower-casing means the stored file name's extension is lower case whatever case
                // the chosen file used.
                extension = extension.ToLower();

                // The chosen file is shown from its original location straight away, before it is
                // moved, and the placeholder is hidden.
                pictureBox.ImageLocation = imagePath;
                pictureBox.Visible = true;
                placeholder.Visible = false;

                // A new record has no number yet, so it is saved first. If PageSize is still below
                // 1 afterwards, the image is dropped and an empty path returned.
                if (PageSize < 1)
                {
                    // Neexistuje ještě v databázi
                    SaveRecord();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }

                // The target name is ItemCode, '_', the record number, the suffix and the
                // extension; the suffix carries its own dot. ItemCode AB12x, record 3, suffix a.
                // and extension jpg give AB12x_3a.jpg, and the returned path is
                // AppFolder\Obrazky\AB12x_3a.jpg.
                MoveImageToFolder(
                    imagePath,
                    AppFolder,
                    ItemCode + "_" + PageSize.ToString() + suffix + extension,
                    fileName,
                    string.Empty
                    );

                imagePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" +
                    PageSize.ToString() + suffix + extension;
            }
            else
            {
                // příprava do reloadu při Cancel

                if (suffix == "a.")
                {
                    // Returning the current slot path makes the caller's assignment leave
                    // RecordLines unchanged.
                    imagePath = RecordLines[1];
                }

                if (suffix == "b.")
                {
                    imagePath = RecordLines[2];
                }

                if (suffix == "c.")
                {
                    imagePath = RecordLines[3];
                }

                if (suffix == "d.")
                {
                    imagePath = RecordLines[4];
                }
            }

            return imagePath;
        }

        /// <summary>
        /// Menu variant of the slot 1 double-click: openExisting false always shows the file
        /// dialog. The same pattern follows for slots 2 to 4.
        /// </summary>
        private void LoadImage1_Click(object sender, EventArgs e)
        {
            RecordLines[1] = SelectImage(
                this.obrazek1, this.placeholder1, "a.",
                false);
        }

        private void LoadImage2_Click(object sender, EventArgs e)
        {
            RecordLines[2] = SelectImage(
                this.obrazek2, this.placeholder2, "b.",
                false);
        }

        private void LoadImage3_Click(object sender, EventArgs e)
        {
            RecordLines[3] = SelectImage(
                this.obrazek3, this.placeholder3, "c.",
                false);
        }

        private void LoadImage4_Click(object sender, EventArgs e)
        {
            RecordLines[4] = SelectImage(
                this.obrazek4, this.placeholder4, "d.",
                false);
        }

        #region Vlastni funkce

        /// <summary>
        /// Turns the form into an unsaved copy. After EditItemDetails returns true, PageSize 0
        /// makes the next save append a new record with a new number and GUID, keeping the text
        /// fields. The images are cleared from the slots rather than copied, and SourceNotes is
        /// emptied so the copy gets its own insertion stamp. Nothing is saved here.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            // With UseFormattedCodes set, copying stops once CountAllRecords exceeds 49, that is,
            // at 50 or more counted lines across the catalogue files.
            if (UseFormattedCodes && CountAllRecords() > 49)
            {
                MessageBox.Show(
                    Texts2.fdghtuighskhgkrtjgre,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk
                    );

                return;
            }

            if (EditItemDetails(Texts2))
            {
                PageSize = 0;

                placeholder1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;

                placeholder2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;

                placeholder3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = string.Empty;

                placeholder4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = string.Empty;

                SourceNotes = string.Empty;
            }
        }

        /// <summary>
        /// Decides whether a line in Nastaveni\Eula.ptr holds a key that fits this machine, and
        /// sets UseFormattedCodes to match. A key that validates sets it to false and returns true;
        /// a key that fails sets it to true and leaves the result false. The hardware id comes from
        /// Texts2.SystemInfo, falling back to the board serial and then the processor id through
        /// WMI. GetHardwareId supplies a second id for the key check. An exception while reading,
        /// including a missing file, returns false and sets UseFormattedCodes.
        /// </summary>
        private bool CheckLicense()
        {
            bool result = true;
            StreamReader reader = null;
            string hardwareId = string.Empty;

            try
            {
                try
                {
                    hardwareId = string.Empty;

                    try
                    {
                        // A null value makes the Replace below throw, which sends control to the
                        // outer catch; that catch runs the same board and processor fallbacks.
                        hardwareId = (string) Texts2.SystemInfo[Texts2.SerialNumberProperty];
                        string trimmedId = hardwareId.Replace(" ",
                            "");

                        // An id made only of spaces counts as empty: three spaces become an empty
                        // string after Replace and trigger the fallbacks.
                        if (string.IsNullOrEmpty(trimmedId))
                        {
                            hardwareId = string.Empty;
                        }

                        if (string.IsNullOrEmpty(hardwareId))
                        {
                            // Metoda 2

                            try
                            {
                                ManagementObjectCollection boards = Texts2.BaseBoardSearcher.Get();
                                string serial = "";

                                // Only the last board's serial survives the loop. An object whose
                                // property is null throws on ToString and ends in the catch with
                                // FallbackHardwareId.
                                foreach (ManagementObject board in boards)
                                {
                                    serial = board[Texts2.SerialNumberProperty]
                                        .ToString();
                                }

                                string trimmedSerial = serial.Replace(" ",
                                    "");

                                if (string.IsNullOrEmpty(trimmedSerial))
                                {
                                    serial = string.Empty;
                                }

                                // A serial that is empty or contains InvalidSerialMarker is
                                // rejected in favour of the processor id.
                                if (serial.IndexOf(Texts2.InvalidSerialMarker) == -1 &&
                                    !string.IsNullOrEmpty(serial))
                                {
                                    hardwareId = serial;
                                }
                                else
                                {
                                    // Metoda 3

                                    try
                                    {
                                        ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
                                        string processorId = "";

                                        // Again the last processor's id wins; a failure here gives
                                        // DefaultProcessorId.
                                        foreach (ManagementObject processor in processors)
                                        {
                                            processorId = processor[
                                                Texts2.ProcessorIdProperty].ToString();
                                        }

                                        hardwareId = processorId;
                                    }
                                    catch
                                    {
                                        hardwareId = Texts2.DefaultProcessorId;
                                    }
                                }
                            }
                            catch
                            {
                                hardwareId = Texts2.FallbackHardwareId;
                            }
                        }
                    }
                    catch
                    {
                        // Metoda 2

                        try
                        {
                            ManagementObjectCollection boards = Texts2.BaseBoardSearcher.Get();
                            string serial = "";

                            foreach (ManagementObject board in boards)
                            {
                                serial = board[Texts2.SerialNumberProperty].ToString();
                            }

                            string trimmedSerial = serial.Replace(" ",
                                "");

                            if (string.IsNullOrEmpty(trimmedSerial))
                            {
                                serial = string.Empty;
                            }

                            if (serial.IndexOf(Texts2.InvalidSerialMarker) == -1 &&
                                !string.IsNullOrEmpty(serial))
                            {
                                hardwareId = serial;
                            }
                            else
                            {
                                // Metoda 3

                                try
                                {
                                    ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
                                    string processorId = "";

                                    foreach (ManagementObject processor in processors)
                                    {
                                        processorId = processor[
                                            Texts2.ProcessorIdProperty].ToString();
                                    }

                                    hardwareId = processorId;
                                }
                                catch
                                {
                                    hardwareId = Texts2.DefaultProcessorId;
                                }
                            }
                        }
                        catch
                        {
                            hardwareId = Texts2.FallbackHardwareId;
                        }
                    }

                    // reader is declared outside the try so the finally block can close it whether
                    // the loop returns, ends or throws.
                    reader = new StreamReader(
                        AppFolder + "\\Nastaveni\\Eula.ptr");
                    string line = "";

                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();

                        if (!string.IsNullOrEmpty(line))
                        {
                            // A line must be longer than 9 characters: a 6-character prefix
                            // compared with ReportFooter, followed by a key of at least 4
                            // characters.
                            if (line.Length > 9)
                            {
                                if (line.Substring(0,
                                    6) == ReportFooter)
                                {
                                    // Both ids are tried, so the key may fit either the id found
                                    // above or the board or processor id from GetHardwareId.
                                    if (!IsValidLicenseKey(
                                        hardwareId,
                                        GetHardwareId(),
                                        line.Substring(6,
                                        line.Length - 6)))
                                    {
                                        // A failing key does not end the scan; a later line with a
                                        // valid key still returns true.
                                        UseFormattedCodes = true;
                                        result = false;
                                    }
                                    else
                                    {
                                        UseFormattedCodes = false;
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    UseFormattedCodes = true;
                    result = false;
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the board serial from WMI, or the last processor id when the serial is empty,
        /// blank or contains InvalidSerialMarker. Unlike the chain in CheckLicense, it never reads
        /// Texts2.SystemInfo. A failure in the processor query gives DefaultProcessorId after a
        /// rejected serial, or FallbackHardwareId when the board query itself threw.
        /// </summary>
        private string GetHardwareId()
        {
            string hardwareId = string.Empty;

            try
            {
                ManagementObjectCollection boards = Texts2.BaseBoardSearcher.Get();
                string serial = "";

                foreach (ManagementObject board in boards)
                {
                    serial = board[Texts2.SerialNumberProperty].ToString();
                }

                string trimmedSerial = serial.Replace(" ",
                    "");

                if (string.IsNullOrEmpty(trimmedSerial))
                {
                    serial = string.Empty;
                }

                if (serial.IndexOf(Texts2.InvalidSerialMarker) == -1 &&
                    !string.IsNullOrEmpty(serial))
                {
                    hardwareId = serial;
                }
                else
                {
                    // Metoda 3

                    try
                    {
                        ManagementObjectCollection processors =
                            Texts2.ProcessorSearcher.Get();
                        string processorId = "";

                        foreach (ManagementObject processor in processors)
                        {
                            processorId = processor[
                                Texts2.ProcessorIdProperty].ToString();
                        }

                        hardwareId = processorId;
                    }
                    catch
                    {
                        hardwareId = Texts2.DefaultProcessorId;
                    }
                }
            }
            catch
            {
                // Metoda 3

                try
                {
                    ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
                    string processorId = "";

                    foreach (ManagementObject processor in processors)
                    {
                        processorId = processor[Texts2.ProcessorIdProperty].ToString();
                    }

                    hardwareId = processorId;
                }
                catch
                {
                    hardwareId = Texts2.FallbackHardwareId;
                }
            }

            return hardwareId;
        }

        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {
            // The save buttons stay disabled while saving. They are re-enabled only if the save
            // fails and the form stays open.
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            // Cleared first, because SaveRecord only ever sets it.
            saveFailed = false;
            SaveRecord();
            if (saveFailed)
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
            // Closes with OK only after a save that raised no exception.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Saves and keeps the form open. If the record is now closed or deleted, the form is
        /// locked and the save buttons stay disabled; otherwise they are re-enabled. The outcome of
        /// SaveRecord does not change which branch runs.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            SaveRecord();

            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(
                    this,
                    obrazek1,
                    placeholder1,
                    obrazek2,
                    placeholder2,
                    obrazek3,
                    placeholder3,
                    obrazek4,
                    placeholder4
                    );
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            // Closes with Cancel without saving, so any unsaved edits are discarded.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Counts every line, blank ones included, in all *.ptr catalogue files except
        /// Zenrilin.ptr.
        /// </summary>
        private int CountAllRecords()
        {
            int recordCount = 0;

            DirectoryInfo catalogueFolder = new DirectoryInfo(
                AppFolder + "\\Katalogy\\");

            foreach (FileInfo catalogueFile in catalogueFolder.GetFiles("*.ptr"))
            {
                string fileName = catalogueFile.Name;

                if (!(
                    fileName == "Zenrilin.ptr"
                ))
                {
                    StreamReader reader = new StreamReader(
                        AppFolder + "\\Katalogy\\" + fileName);

                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        recordCount++;
                    }

                    reader.Close();
                }
            }

            return recordCount;
        }

        /// <summary>
        /// Encodes hardwareId one character at a time. Each character is looked up in a chain of
        /// comparisons against Texts2 characters and class constants, and the matching token is
        /// appended; any character not listed appends SimpleTokenOther. The key is valid when the
        /// result equals licenseKey and AreEqualIfEnabled accepts its arguments with false first. A
        /// null or empty id is never valid. The first matching branch wins, so the order of the
        /// comparisons decides the token.
        /// </summary>
        private bool IsValidSimpleKey(string hardwareId, string licenseKey)
        {
            bool isValid = false;

            if (!string.IsNullOrEmpty(hardwareId))
            {
                string encoded = string.Empty;

                for (int index = 0; index < hardwareId.Length;
                    index++)
                {
                    string character = "";
                    character = hardwareId.Substring(index, 1);

                    if (character == Texts2.KeyChar1)
                    {
                        encoded += Texts2.SimpleToken1;
                    }
                    else if (character == Texts2.KeyChar2)
                    {
                        encoded += RArsFormat;
                    }
                    else if (character == Texts2.KeyChar3)
                    {
                        encoded += Texts2.SimpleToken2;
                    }
                    else if (character == Texts2.KeyChar4)
                    {
                        encoded += Texts2.SimpleToken3;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded += PatternTokenSgr;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded += Texts2.SimpleToken4;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded += PatternTokenCs;
                    }
                    else if (character == Texts2.KeyChar5)
                    {
                        encoded += PatternTokenWe21;
                    }
                    else if (character == Texts2.KeyChar6)
                    {
                        encoded += PatternTokenWe;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded += Texts2.SimpleToken5;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded += Texts2.SimpleToken6;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded += Texts2.SimpleToken7;
                    }
                    else if (character == Texts2.KeyChar7)
                    {
                        encoded += Texts2.SimpleToken8;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded += Texts2.SimpleToken8;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded += PatternTokenTO0;
                    }
                    else if (character == Texts2.KeyChar8)
                    {
                        encoded += PatternTokenWetO;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded += Texts2.SimpleToken6;
                    }
                    else if (character == Texts2.KeyChar9)
                    {
                        encoded += Texts2.SimpleToken5;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded += PatternToken27ap;
                    }
                    else
                    {
                        encoded += Texts2.SimpleTokenOther;
                    }
                }

                if (encoded == licenseKey && AreEqualIfEnabled(
                    false,
                    PatternTokenWxP,
                    Texts2.LicenseCheckValue))
                {
                    isValid = true;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Accepts licenseKey if the simple encoding of either id matches it. Otherwise only
        /// hardwareId is encoded with the Full token set. The result must equal licenseKey, pass
        /// AreEqualIfEnabled with true first, and also be one of the entries in Texts2.IssuedKeys.
        /// </summary>
        private bool IsValidLicenseKey(string hardwareId,
            string fallbackHardwareId, string licenseKey)
        {
            bool isValid = false;

            if (IsValidSimpleKey(hardwareId,
                licenseKey))
            {
                return true;
            }

            if (IsValidSimpleKey(fallbackHardwareId,
                licenseKey))
            {
                return true;
            }

            if (!string.IsNullOrEmpty(hardwareId))
            {
                string encoded = string.Empty;

                for (int index = 0; index < hardwareId.Length;
                    index++)
                {
                    string character = "";
                    character = hardwareId.Substring(index, 1);

                    if (character == Texts2.KeyChar1)
                    {
                        encoded += Texts2.FullToken1;
                    }
                    else if (character == Texts2.KeyChar2)
                    {
                        encoded += ZprFormat;
                    }
                    else if (character == Texts2.KeyChar3)
                    {
                        encoded += Texts2.FullToken2;
                    }
                    else if (character == Texts2.KeyChar4)
                    {
                        encoded += Texts2.FullToken3;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded += PatternTokenF;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded += Texts2.FullToken4;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded += PatternTokenA;
                    }
                    else if (character == Texts2.KeyChar5)
                    {
                        encoded += PatternTokenRWe;
                    }
                    else if (character == Texts2.KeyChar6)
                    {
                        encoded += PatternTokenDigits;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded += Texts2.FullToken5;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded += Texts2.FullToken6;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded += Texts2.FullToken7;
                    }
                    else if (character == Texts2.KeyChar7)
                    {
                        encoded += Texts2.FullToken8;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded += Texts2.FullToken9;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded += PatternTokenO0tR;
                    }
                    else if (character == Texts2.KeyChar8)
                    {
                        encoded += PatternTokenO0R;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded += PatternTokenO0t;
                    }
                    else if (character == Texts2.KeyChar9)
                    {
                        encoded += Texts2.FullToken10;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded += PatternToken26tw;
                    }
                    else
                    {
                        encoded += Texts2.FullTokenOther;
                    }
                }

                if (encoded == licenseKey && AreEqualIfEnabled(
                    true,
                    PatternTokenWxP,
                    Texts2.LicenseCheckValue))
                {
                    isValid = true;
                }

                // The issued-key lookup runs only after the encoding has already matched.
                if (isValid)
                {
                    isValid = IsIssuedKey(encoded);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Splits Texts2.IssuedKeys on ';' and compares each entry exactly, case included, with the
        /// encoded key; the first equal entry returns true.
        /// </summary>
        private bool IsIssuedKey(string encodedKey)
        {
            bool isIssued = false;
            string[] issuedKeys = null;

            issuedKeys = Texts2.IssuedKeys.Split(new char[] {';'});

            foreach (string issuedKey in issuedKeys)
            {
                if (encodedKey == issuedKey)
                {
                    return true;
                }
            }

            return isIssued;
        }

        /// <summary>
        /// Prices belong to a saved record, so a new record with PageSize 0 only gets the
        /// RecordNotSaved warning. Otherwise PriceEditorForm opens modally with the record number,
        /// identity and colours. Price files are named ItemCode_number.ptr under Ceny, which
        /// butPresunout renames when a record moves.
        /// </summary>
        private void butCeny_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(
                    Texts2.RecordNotSaved,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                    );

                return;
            }

            PriceEditorForm priceForm = new PriceEditorForm(
                AppFolder,
                PageSize,
                0,
                Texts2,
                ItemKey,
                Manufacturer,
                Series,
                Variant2,
                BackgroundColor,
                ButtonColor,
                TextBoxColor,
                UseFormattedCodes
                );

            priceForm.ShowDialog();
        }

        /// <summary>
        /// Moves a record to a new identity in steps: mark the original deleted and save it, let
        /// EditItemDetails change the identity, save the same data as a new undeleted record, then
        /// move the image files, the price file and other image formats to the new code and number.
        /// Each failure point undoes the deletion: a failed first save unchecks the box, a failed
        /// new save restores the old identity and saves the original undeleted, and a cancelled
        /// dialog saves the original undeleted.
        /// </summary>
        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes && CountAllRecords() > 49)
            {
                MessageBox.Show(
                    Texts2.fdghtuighskhgkrtjgre,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk
                    );

                return;
            }

            // The original stays in its catalogue as a deleted line; it is not removed.
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }

            // The old identity is kept for the rollback below and for finding the old price and
            // image files after ItemCode and PageSize change.
            string originalItemCode =
                ItemCode;
            int originalNumber =
                PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;

            if (EditItemDetails(Texts2))
            {
                // PageSize 0 and an empty SourceNotes make SaveRecord append a new record;
                // SaveRecord sets SourceNotes to the current stamp once the line is written.
                PageSize = 0;
                SourceNotes = string.Empty;

                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    // Rollback: restoring the identity and number sends the next SaveRecord down
                    // the existing-record path, rewriting the original line with chkSmazano
                    // unchecked.
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = originalItemCode;
                    PageSize = originalNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }

                // The image paths still point at the old files. Each is moved to a name built from
                // the new ItemCode, number and slot suffix; new code CD9y, record 2, slot a and
                // extension png give CD9y_2a.png under Obrazky. RecordLines then follows the new
                // path.
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    string extensionA = GetLastSegment(RecordLines[1],
                        '.');
                    extensionA = extensionA.ToLower();

                    string fileNameA = GetLastSegment(RecordLines[1],
                        '\\');

                    // The image box is made visible in case the slot was showing its placeholder.
                    placeholder1.Visible = false;
                    obrazek1.Visible = true;

                    MoveImageToFolder(
                        RecordLines[1],
                        AppFolder,
                        ItemCode + "_" + PageSize.ToString() + "a." +
                        extensionA,
                        fileNameA,
                        string.Empty
                        );

                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode +
                        "_" + PageSize.ToString() + "a." + extensionA;
                }

                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string extensionB = GetLastSegment(RecordLines[2],
                        '.');
                    extensionB = extensionB.ToLower();

                    string fileNameB = GetLastSegment(RecordLines[2], '\\');

                    placeholder2.Visible = false;
                    obrazek2.Visible = true;

                    MoveImageToFolder(
                        RecordLines[2],
                        AppFolder,
                        ItemCode + "_" + PageSize.ToString() + "b." +
                        extensionB,
                        fileNameB,
                        string.Empty
                        );

                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode +
                        "_" + PageSize.ToString() + "b." + extensionB;
                }

                if (!string.IsNullOrEmpty(RecordLines[3]))
                {
                    string extensionC = GetLastSegment(RecordLines[3],
                        '.');
                    extensionC = extensionC.ToLower();

                    string fileNameC = GetLastSegment(RecordLines[3], '\\');

                    placeholder3.Visible = false;
                    obrazek3.Visible = true;

                    MoveImageToFolder(
                        RecordLines[3],
                        AppFolder,
                        ItemCode + "_" + PageSize.ToString() + "c." +
                        extensionC,
                        fileNameC,
                        string.Empty
                        );

                    RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode +
                        "_" + PageSize.ToString() + "c." + extensionC;
                }

                if (!string.IsNullOrEmpty(RecordLines[4]))
                {
                    string extensionD = GetLastSegment(RecordLines[4],
                        '.');
                    extensionD = extensionD.ToLower();

                    string fileNameD = GetLastSegment(RecordLines[4],
                        '\\');

                    placeholder4.Visible = false;
                    obrazek4.Visible = true;

                    MoveImageToFolder(
                        RecordLines[4],
                        AppFolder,
                        ItemCode + "_" + PageSize.ToString() + "d." +
                        extensionD,
                        fileNameD,
                        string.Empty
                        );

                    RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode +
                        "_" + PageSize.ToString() + "d." + extensionD;
                }

                // The price file moves only if the old one exists, renamed inside Ceny from the
                // old code and number to the new ones.
                if (!IsFileMissing(AppFolder + "\\Ceny\\" +
                    originalItemCode + "_" + originalNumber.ToString() + ".ptr"))
                {
                    string priceFileName = originalItemCode + "_" +
                        originalNumber.ToString() + ".ptr";
                    string priceFilePath = AppFolder + "\\Ceny\\" +
                        originalItemCode + "_" + originalNumber.ToString() + ".ptr";

                    MoveImageSafely(
                        priceFilePath,
                        AppFolder,
                        ItemCode + "_" + PageSize.ToString() + ".ptr",
                        priceFileName,
                        "Ceny"
                        );
                }

                // Receives both the old and the new code and number, so it can find the old files
                // and name the new ones.
                CopyAllImageFormats(
                    AppFolder,
                    originalItemCode,
                    ItemCode,
                    originalNumber,
                    PageSize
                    );
            }
            else
            {
                // The dialog was cancelled. The original was already saved as deleted, so it is
                // saved again undeleted.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }

        /// <summary>
        /// Opens NoteEditorDialog when a note grows past 265 characters during editing. IsModified
        /// is false during ItemDetailForm2_Load, so text filled by LoadRecord never opens it.
        /// ShowToolTips acts as a one-shot suppressor: after the dialog it is false, so the next
        /// event through this handler, Enter or DoubleClick only sets it back to true. Assigning
        /// the edited text below raises TextChanged when the text differs, and that nested call is
        /// the one absorbed.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            if (this.IsModified)
            {
                if (ShowToolTips)
                {
                    // The check is strictly greater, so typing the 266th character opens the
                    // dialog and 265 characters do not. The same 265 is also passed to the dialog.
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        NoteEditorDialog noteDialog = new NoteEditorDialog(
                            txtPoznamkaDetail,
                            Texts2,
                            ButtonColor,
                            BackgroundColor,
                            TextBoxColor,
                            265,
                            txtPoznamkaDetail.MaxLength,
                            AppFolder,
                            "Poznamka.txt",
                            UseFormattedCodes
                            );
                        noteDialog.ShowDialog();

                        ShowToolTips = false;
                        // The edited text comes back through the dialog's txtNote box, and the
                        // caret is moved to the end.
                        txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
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
        /// Same check on entering the box, so a long note loaded with the record opens the editor
        /// when the user first clicks into it.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (this.IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        NoteEditorDialog noteDialog = new NoteEditorDialog(
                            txtPoznamkaDetail,
                            Texts2,
                            ButtonColor,
                            BackgroundColor,
                            TextBoxColor,
                            265,
                            txtPoznamkaDetail.MaxLength,
                            AppFolder,
                            "Poznamka.txt",
                            UseFormattedCodes
                            );
                        noteDialog.ShowDialog();

                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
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
        /// Opens the editor regardless of length, passing 0 where the other two handlers pass 265;
        /// the same ShowToolTips toggle applies.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog noteDialog = new NoteEditorDialog(
                        txtPoznamkaDetail,
                        Texts2,
                        ButtonColor,
                        BackgroundColor,
                        TextBoxColor,
                        0,
                        txtPoznamkaDetail.MaxLength,
                        AppFolder,
                        "Poznamka.txt",
                        UseFormattedCodes
                        );

                    noteDialog.ShowDialog();

                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    this.ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Needs a saved record, like butCeny. PhotoForm receives the closed and deleted states and
        /// IsExporting in addition to the record identity.
        /// </summary>
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(
                    Texts2.RecordNotSaved,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                    );

                return;
            }

            PhotoForm photoForm = new PhotoForm(
                AppFolder,
                PageSize,
                0,
                Texts2,
                ItemKey,
                Manufacturer,
                Series,
                Variant2,
                BackgroundColor,
                ButtonColor,
                TextBoxColor,
                UseFormattedCodes,
                chkUzavreno.Checked,
                chkSmazano.Checked,
                IsExporting
                );

            photoForm.ShowDialog();
        }

        private void butDokumenty_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Puts a dropped image into slot imageIndex. File drops use the first file only; text
        /// drops, handled only when IsExporting is true, go to LoadPictureFromUrl. Replacing an
        /// existing image needs confirmation, and a new record is saved first to get its number. On
        /// success RecordLines gets AppFolder\folderName\ItemCode_number plus suffix, a dot and the
        /// loader's extension. Any exception shows ImageProcessingError.
        /// </summary>
        private void HandleImageDrop(DragEventArgs e, int imageIndex,
            string folderName, string suffix, PictureBox pictureBox, PictureBox placeholder)
        {
            e.Effect = DragDropEffects.Move;

            try
            {
                string[] files =
                    (string[]) e.Data.GetData(DataFormats.FileDrop);

                string extension = string.Empty;

                // Without file data the drop is ignored unless IsExporting is true, in which case
                // the text branch below runs.
                if (files == null && !IsExporting)
                {
                    return;
                }

                // Cancelling the confirmation keeps the current image; OK continues.
                if (!string.IsNullOrEmpty(RecordLines[imageIndex])
                    && MessageBox.Show(
                    Texts2.ConfirmChangeImage,
                    Texts2.ChangeImage,
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question
                    ) == DialogResult.Cancel)
                {
                    return;
                }

                if (files != null)
                {
                    // An empty file list does nothing and saves nothing.
                    if (files.Length > 0)
                    {
                        if (PageSize < 1)
                        {
                            // Neexistuje ještě v databázi
                            SaveRecord();
                        }

                        if (PageSize < 1)
                        {
                            return;
                        }

                        // Z PC
                        if (LoadPictureFromFile(
                            files[0],
                            pictureBox,
                            placeholder,
                            "\\" + folderName + "\\" + ItemCode + "_" +
                            PageSize.ToString() + suffix,
                            Texts2,
                            out extension))
                        {
                            // The suffix has no dot here, so suffix a with extension png gives
                            // AB12x_3a.png, the same name SelectImage builds with its suffix a.
                            RecordLines[imageIndex] = AppFolder + "\\"
                                + folderName + "\\" + ItemCode + "_" +
                                PageSize.ToString() + suffix + "." +
                                extension;
                        }
                    }
                }
                else
                {
                    // Pres internet HTML
                    string droppedText = e.Data.GetData(
                        DataFormats.Text).ToString();

                    // The text was read before this save. A drop with no text makes GetData return
                    // null, ToString throws, and the catch reports it before anything is saved.
                    if (PageSize < 1)
                    {
                        // Neexistuje ještě v databázi
                        SaveRecord();
                    }

                    if (PageSize < 1)
                    {
                        return;
                    }

                    if (LoadPictureFromUrl(
                        droppedText,
                        pictureBox,
                        placeholder,
                        "\\" + folderName + "\\" + ItemCode + "_" +
                        PageSize.ToString() + suffix,
                        Texts2,
                        out extension))
                    {
                        RecordLines[imageIndex] = AppFolder + "\\"
                            + folderName + "\\" + ItemCode + "_" +
                            PageSize.ToString() + suffix + "." +
                            extension;
                    }
                }
            }
            catch
            {
                MessageBox.Show(
                    Texts2.ImageProcessingError,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                    );
            }
        }

        /// <summary>
        /// Accepts every drag as Move, whatever it carries; the content is checked only on drop.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            // Slot 1: RecordLines[1], folder Obrazky, suffix a. The other three panels differ only
            // in slot number, suffix and boxes.
            HandleImageDrop(
                e,
                1,
                "Obrazky",
                "a",
                obrazek1,
                placeholder1
                );
        }

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(
                e,
                2,
                "Obrazky",
                "b",
                obrazek2,
                placeholder2
                );
        }

        private void panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(
                e,
                3,
                "Obrazky",
                "c",
                obrazek3,
                placeholder3
                );
        }

        private void panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel4_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(
                e,
                4,
                "Obrazky",
                "d",
                obrazek4,
                placeholder4
                );
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 162
#pragma warning restore 1591

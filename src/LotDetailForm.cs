/*
 * Edits one lottery-ticket record, stored as a semicolon-separated line in
 * Katalogy\<ItemCode>.ptr, where ItemCode joins manufacturer, series and variant. The record's
 * note lives in Poznamky, its two images in Obrazky and its prices in Ceny, each file named
 * <ItemCode>_<record number>; the record number is held in PageSize. On load the form applies
 * colours and texts, then either reads the matching line into the controls (number above zero) or
 * starts an empty record. Saving rebuilds the whole line from the controls: it replaces the old
 * line through a Temp copy, or appends a new line with the next number. Images come from a file
 * dialog, drag and drop or context menus, and a new record is saved first so that its number
 * exists before any image file is named. Saving also runs a licence check against
 * Nastaveni\Eula.ptr and machine identifiers read through System.Management; a failed check sets
 * UseFormattedCodes, which blocks copy and move once the catalogues hold more than 49 lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Management;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace Zenrilin
{
    /// <summary>
    /// Builds on CollectionForm, which supplies the shared state and helpers used here, such as
    /// RecordLines, Texts2, ItemCode and the error providers. RecordLines[1] and RecordLines[2]
    /// hold the full paths of the front and back images, or an empty string when a side has none.
    /// </summary>
    public class LotDetailForm : CollectionForm
    {
        /// <summary>
        /// Width of the short single-line boxes (order, series, year, pieces, price).
        /// UpdateFieldErrors also passes it to ShowTextBoxError for txtPoradi.
        /// </summary>
        private const int ShortFieldWidth = 69;
        /// <summary>
        /// Equals the 97-pixel width the designer gives txtEvidCislo and txtKatalogCislo;
        /// UpdateFieldErrors passes it to ShowTextBoxError for those two boxes.
        /// </summary>
        private const int NumberFieldWidth = 97;
        /// <summary>
        /// Set to true only in SaveRecord's catch block and never cleared there, so
        /// butUlozitAZavrit_Click and butPresunout_Click reset it to false before each SaveRecord
        /// call whose outcome they need to judge.
        /// </summary>
        private bool saveFailed;

        /// <summary>
        /// Column indices of a catalogue line after it is split on ';'. The gaps (1–3, 5, 13, 19,
        /// 24–25, 27–29, 31–33, 36–38, 52) are columns that SaveRecord writes but LoadRecord never
        /// reads: identity parts, a constant DigitOne, or empty columns. These values must stay in
        /// step with the order in which SaveRecord concatenates fields.
        /// </summary>
        private enum LotRecordField
        {
            /// <summary>
            /// Compared with ItemKey; together with Cislo it selects the one line LoadRecord fills
            /// the form from.
            /// </summary>
            SberatelId = 0,
            /// <summary>
            /// The record number. It is parsed with Convert.ToInt32 and compared with PageSize, so
            /// a non-numeric value in this column throws and ends the whole read.
            /// </summary>
            Cislo = 4,
            /// <summary>
            /// Receives CurrentItemNumber: the loaded value when a record is updated, or a fresh
            /// Guid string when a record is created.
            /// </summary>
            Sbirka = 6,
            Pporadi = 7,
            PloterieZeme = 8,
            Pstat = 9,
            Pserie = 10,
            Prozmery = 11,
            Pcislo = 12,
            PcenaVKleru = 14,
            Pznaceno = 15,
            Pliteratura = 16,
            PtechnikaTisku = 17,
            Pvydal = 18,
            Prok = 20,
            Pkusu = 21,
            Pvzacnost = 22,
            Ptiskarna = 23,
            Pcena = 26,
            Pulozeni = 30,
            Pkatalog = 34,
            Pevidcislo = 35,
            Paktualni = 39,
            Pprodejni = 40,
            ppMimoSbirku = 41,
            /// <summary>
            /// SaveRecord always writes this column empty and keeps the note in
            /// Poznamky\&lt;ItemCode&gt;_&lt;number&gt;.ptr. LoadRecord falls back to this column
            /// only when reading that file gives an empty text.
            /// </summary>
            Poznamka = 42,
            Plic = 43,
            Prub = 44,
            ppSlosovani = 45,
            ppZiskanoKde = 46,
            ppZiskanoStav = 47,
            ppZiskanoCena = 48,
            /// <summary>
            /// Year, month and day of acquisition are three separate columns, all left empty when
            /// the date picker was unchecked at save time.
            /// </summary>
            ppZiskanoRok = 49,
            ppZiskanoMesic = 50,
            ppZiskanoDen = 51,
            /// <summary>
            /// This column and Smazano hold DigitOne when set and are empty otherwise; either one
            /// makes LoadRecord lock the form.
            /// </summary>
            UzavrenoNazavrano = 53,
            Smazano = 54,
            /// <summary>
            /// Date the record was first written. New records store today here, and updates copy it
            /// back from SourceNotes.
            /// </summary>
            Zapsano = 55,
            /// <summary>
            /// Date of the last update; empty for a record that has only been created.
            /// </summary>
            Zmeneno = 56,
            /// <summary>
            /// The last column LoadRecord reads. Its read sits in its own try block, so a line that
            /// ends before index 57 still loads.
            /// </summary>
            Netisknout = 57
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container; Dispose releases it when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox gbZakladniInfo;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        private TextBox txtRok;
        private Label lblRok;
        private TextBox txtCenaLosu;
        private Label lblCenaLosu;
        private TextBox txtLoterie;
        private Label lblLoterie;
        private TextBox txtTechnikaTisku;
        private Label lblTechnikaTisku;
        private TextBox txtSlosovani;
        private Label lblSlosovani;
        private TextBox txtRub;
        private Label lblRub;
        private TextBox txtLic;
        private Label lblLic;
        private TextBox txtTiskarna;
        private Label lblTiskarna;
        private TextBox txtKatalogCislo;
        private Label lblKatalogCislo;
        private TextBox txtEvidCislo;
        private TextBox txtVzacnost;
        private Label lblEvidCislo;
        private Label lblVzacnost;
        private TextBox txtKusu;
        private TextBox txtPoznamkaDetail;
        private TextBox txtSerie;
        private Label lblPoznamkaDetail;
        private Label lblKusu;
        private Label lblSerie;
        private Label lblMilimetru;
        private Label lblCena;
        private TextBox txtLiteratura;
        private TextBox txtCena;
        private Label lblLiteratura;
        private Label lblVydal;
        private TextBox txtVydal;
        private Label lblPoradi;
        private TextBox txtPoradi;
        private TextBox txtZnaceno;
        private Label lblCislo;
        private Label lblZnaceno;
        private TextBox txtCislo;
        private TextBox txtRozmery;
        private Label lblRozmery;
        private GroupBox gbButtny;
        private Button butDokumenty;
        private Button butFotografie;
        /// <summary>
        /// chkNetisknout, chkMimoSbirku, chkUzavreno and chkSmazano map to columns 57, 41, 53 and
        /// 54, each saved as DigitOne when checked or empty when not.
        /// </summary>
        private CheckBox chkNetisknout;
        private CheckBox chkMimoSbirku;
        private Button butPresunout;
        private Button butCeny;
        private Button butKopirovat;
        private Button butUlozitAZavrit;
        private CheckBox chkUzavreno;
        private CheckBox chkSmazano;
        private Button butUlozit;
        private Button butZavrit;
        private SplitContainer splitContainer1;
        private GroupBox gbBankovkaLic;
        /// <summary>
        /// Each placeholder shares its bounds with the matching obrazek box. SelectPicture,
        /// butKopirovat_Click and butPresunout_Click toggle their Visible flags so that only one
        /// box of each pair shows.
        /// </summary>
        private PictureBox placeholder1;
        private PictureBox obrazek1;
        private GroupBox gbBankovkaRub;
        private PictureBox placeholder2;
        private PictureBox obrazek2;
        private GroupBox gbZiskano;
        private TextBox txtZiskanoStav;
        private TextBox txtProdejniCena;
        private TextBox txtAktualniCena;
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// ShowCheckBox is on. The check state, not the value, decides whether SaveRecord writes an
        /// acquisition date.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblCenaZiskano;
        private TextBox txtZiskanoCena;
        private Label lblStavZiskano;
        private TextBox txtStat;
        private Label lblStat;
        private Panel panel1;
        private Panel panel2;

        /// <summary>
        /// Releases the designer container, if there is one, before the base form's own cleanup.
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
        /// Designer layout. It creates and positions every control, names the keys of the inherited
        /// smallImageList loaded from the form's resources, and wires the click, text-change and
        /// drag handlers defined below. The four boxes wired to RequiredField_TextChanged (order,
        /// lottery, record number and catalogue number) are the ones UpdateFieldErrors marks.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LotDetailForm));
            this.gbZakladniInfo = new GroupBox();
            this.txtStat = new TextBox();
            this.lblStat = new Label();
            this.txtUlozeni = new TextBox();
            this.lblUlozeni = new Label();
            this.txtRok = new TextBox();
            this.lblRok = new Label();
            this.txtCenaLosu = new TextBox();
            this.lblCenaLosu = new Label();
            this.txtLoterie = new TextBox();
            this.lblLoterie = new Label();
            this.txtTechnikaTisku = new TextBox();
            this.lblTechnikaTisku = new Label();
            this.txtSlosovani = new TextBox();
            this.lblSlosovani = new Label();
            this.txtRub = new TextBox();
            this.lblRub = new Label();
            this.txtLic = new TextBox();
            this.lblLic = new Label();
            this.txtTiskarna = new TextBox();
            this.lblTiskarna = new Label();
            this.txtKatalogCislo = new TextBox();
            this.lblKatalogCislo = new Label();
            this.txtEvidCislo = new TextBox();
            this.txtVzacnost = new TextBox();
            this.lblEvidCislo = new Label();
            this.lblVzacnost = new Label();
            this.txtKusu = new TextBox();
            this.txtPoznamkaDetail = new TextBox();
            this.txtSerie = new TextBox();
            this.lblPoznamkaDetail = new Label();
            this.lblKusu = new Label();
            this.lblSerie = new Label();
            this.lblMilimetru = new Label();
            this.lblCena = new Label();
            this.txtLiteratura = new TextBox();
            this.txtCena = new TextBox();
            this.lblLiteratura = new Label();
            this.lblVydal = new Label();
            this.txtVydal = new TextBox();
            this.lblPoradi = new Label();
            this.txtPoradi = new TextBox();
            this.txtZnaceno = new TextBox();
            this.lblCislo = new Label();
            this.lblZnaceno = new Label();
            this.txtCislo = new TextBox();
            this.txtRozmery = new TextBox();
            this.lblRozmery = new Label();
            this.gbButtny = new GroupBox();
            this.butDokumenty = new Button();
            this.butFotografie = new Button();
            this.chkNetisknout = new CheckBox();
            this.chkMimoSbirku = new CheckBox();
            this.butPresunout = new Button();
            this.butCeny = new Button();
            this.butKopirovat = new Button();
            this.butUlozitAZavrit = new Button();
            this.chkUzavreno = new CheckBox();
            this.chkSmazano = new CheckBox();
            this.butUlozit = new Button();
            this.butZavrit = new Button();
            this.splitContainer1 = new SplitContainer();
            this.gbBankovkaLic = new GroupBox();
            this.placeholder1 = new PictureBox();
            this.obrazek1 = new PictureBox();
            this.gbBankovkaRub = new GroupBox();
            this.placeholder2 = new PictureBox();
            this.obrazek2 = new PictureBox();
            this.gbZiskano = new GroupBox();
            this.txtZiskanoStav = new TextBox();
            this.txtProdejniCena = new TextBox();
            this.txtAktualniCena = new TextBox();
            this.layoutPanel = new FlowLayoutPanel();
            this.dateZiskanoKdy = new DateTimePicker();
            this.lblDatumZiskani = new Label();
            this.txtZiskanoKde = new TextBox();
            this.lblKdeZiskano = new Label();
            this.lblCenaZiskano = new Label();
            this.txtZiskanoCena = new TextBox();
            this.lblStavZiskano = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.gbZakladniInfo.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbBankovkaLic.SuspendLayout();
            ((ISupportInitialize)(this.placeholder1)).BeginInit();
            ((ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbBankovkaRub.SuspendLayout();
            ((ISupportInitialize)(this.placeholder2)).BeginInit();
            ((ISupportInitialize)(this.obrazek2)).BeginInit();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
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
            this.gbZakladniInfo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.txtRok);
            this.gbZakladniInfo.Controls.Add(this.lblRok);
            this.gbZakladniInfo.Controls.Add(this.txtCenaLosu);
            this.gbZakladniInfo.Controls.Add(this.lblCenaLosu);
            this.gbZakladniInfo.Controls.Add(this.txtLoterie);
            this.gbZakladniInfo.Controls.Add(this.lblLoterie);
            this.gbZakladniInfo.Controls.Add(this.txtTechnikaTisku);
            this.gbZakladniInfo.Controls.Add(this.lblTechnikaTisku);
            this.gbZakladniInfo.Controls.Add(this.txtSlosovani);
            this.gbZakladniInfo.Controls.Add(this.lblSlosovani);
            this.gbZakladniInfo.Controls.Add(this.txtRub);
            this.gbZakladniInfo.Controls.Add(this.lblRub);
            this.gbZakladniInfo.Controls.Add(this.txtLic);
            this.gbZakladniInfo.Controls.Add(this.lblLic);
            this.gbZakladniInfo.Controls.Add(this.txtTiskarna);
            this.gbZakladniInfo.Controls.Add(this.lblTiskarna);
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
            this.gbZakladniInfo.Controls.Add(this.txtKusu);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtSerie);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblKusu);
            this.gbZakladniInfo.Controls.Add(this.lblSerie);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.lblVydal);
            this.gbZakladniInfo.Controls.Add(this.txtVydal);
            this.gbZakladniInfo.Controls.Add(this.lblPoradi);
            this.gbZakladniInfo.Controls.Add(this.txtPoradi);
            this.gbZakladniInfo.Controls.Add(this.txtZnaceno);
            this.gbZakladniInfo.Controls.Add(this.lblCislo);
            this.gbZakladniInfo.Controls.Add(this.lblZnaceno);
            this.gbZakladniInfo.Controls.Add(this.txtCislo);
            this.gbZakladniInfo.Controls.Add(this.txtRozmery);
            this.gbZakladniInfo.Controls.Add(this.lblRozmery);
            this.gbZakladniInfo.Location = new Point(12, 338);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new Size(670, 303);
            this.gbZakladniInfo.TabIndex = 10;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtStat
            // 
            this.txtStat.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtStat.BackColor = Color.LightCyan;
            this.txtStat.Location = new Point(509, 132);
            this.txtStat.MaxLength = 80;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new Size(148, 20);
            this.txtStat.TabIndex = 15;
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new Point(446, 136);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new Size(26, 13);
            this.lblStat.TabIndex = 218;
            this.lblStat.Text = "Stát";
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.txtUlozeni.BackColor = Color.LightCyan;
            this.txtUlozeni.Location = new Point(560, 224);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new Size(97, 20);
            this.txtUlozeni.TabIndex = 20;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new Point(476, 228);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new Size(44, 13);
            this.lblUlozeni.TabIndex = 217;
            this.lblUlozeni.Text = "Uložení";
            // 
            // txtRok
            // 
            this.txtRok.BackColor = Color.LightCyan;
            this.txtRok.Location = new Point(62, 86);
            this.txtRok.MaxLength = 30;
            this.txtRok.Name = "txtRok";
            this.txtRok.Size = new Size(ShortFieldWidth, 20);
            this.txtRok.TabIndex = 8;
            // 
            // lblRok
            // 
            this.lblRok.AutoSize = true;
            this.lblRok.Location = new Point(3, 90);
            this.lblRok.Name = "lblRok";
            this.lblRok.Size = new Size(27, 13);
            this.lblRok.TabIndex = 215;
            this.lblRok.Text = "Rok";
            // 
            // txtCenaLosu
            // 
            this.txtCenaLosu.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.txtCenaLosu.BackColor = Color.LightCyan;
            this.txtCenaLosu.Location = new Point(509, 40);
            this.txtCenaLosu.MaxLength = 50;
            this.txtCenaLosu.Name = "txtCenaLosu";
            this.txtCenaLosu.Size = new Size(148, 20);
            this.txtCenaLosu.TabIndex = 5;
            // 
            // lblCenaLosu
            // 
            this.lblCenaLosu.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.lblCenaLosu.AutoSize = true;
            this.lblCenaLosu.Location = new Point(446, 43);
            this.lblCenaLosu.Name = "lblCenaLosu";
            this.lblCenaLosu.Size = new Size(54, 13);
            this.lblCenaLosu.TabIndex = 214;
            this.lblCenaLosu.Text = "Cena losu";
            // 
            // txtLoterie
            // 
            this.txtLoterie.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtLoterie.BackColor = Color.LightCyan;
            this.txtLoterie.Location = new Point(201, 17);
            this.txtLoterie.MaxLength = 150;
            this.txtLoterie.Name = "txtLoterie";
            this.txtLoterie.Size = new Size(456, 20);
            this.txtLoterie.TabIndex = 2;
            this.txtLoterie.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblLoterie
            // 
            this.lblLoterie.AutoSize = true;
            this.lblLoterie.Location = new Point(133, 21);
            this.lblLoterie.Name = "lblLoterie";
            this.lblLoterie.Size = new Size(39, 13);
            this.lblLoterie.TabIndex = 212;
            this.lblLoterie.Text = "Loterie";
            // 
            // txtTechnikaTisku
            // 
            this.txtTechnikaTisku.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtTechnikaTisku.BackColor = Color.LightCyan;
            this.txtTechnikaTisku.Location = new Point(201, 86);
            this.txtTechnikaTisku.MaxLength = 150;
            this.txtTechnikaTisku.Name = "txtTechnikaTisku";
            this.txtTechnikaTisku.Size = new Size(456, 20);
            this.txtTechnikaTisku.TabIndex = 9;
            // 
            // lblTechnikaTisku
            // 
            this.lblTechnikaTisku.Location = new Point(133, 85);
            this.lblTechnikaTisku.Name = "lblTechnikaTisku";
            this.lblTechnikaTisku.Size = new Size(62, 26);
            this.lblTechnikaTisku.TabIndex = 211;
            this.lblTechnikaTisku.Text = "Technika tisku";
            // 
            // txtSlosovani
            // 
            this.txtSlosovani.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtSlosovani.BackColor = Color.LightCyan;
            this.txtSlosovani.Location = new Point(62, 224);
            this.txtSlosovani.MaxLength = 150;
            this.txtSlosovani.Name = "txtSlosovani";
            this.txtSlosovani.Size = new Size(410, 20);
            this.txtSlosovani.TabIndex = 19;
            // 
            // lblSlosovani
            // 
            this.lblSlosovani.AutoSize = true;
            this.lblSlosovani.Location = new Point(3, 228);
            this.lblSlosovani.Name = "lblSlosovani";
            this.lblSlosovani.Size = new Size(55, 13);
            this.lblSlosovani.TabIndex = 209;
            this.lblSlosovani.Text = "Slosování";
            // 
            // txtRub
            // 
            this.txtRub.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtRub.BackColor = Color.LightCyan;
            this.txtRub.Location = new Point(62, 201);
            this.txtRub.MaxLength = 150;
            this.txtRub.Name = "txtRub";
            this.txtRub.Size = new Size(595, 20);
            this.txtRub.TabIndex = 18;
            // 
            // lblRub
            // 
            this.lblRub.AutoSize = true;
            this.lblRub.Location = new Point(3, 205);
            this.lblRub.Name = "lblRub";
            this.lblRub.Size = new Size(27, 13);
            this.lblRub.TabIndex = 207;
            this.lblRub.Text = "Rub";
            // 
            // txtLic
            // 
            this.txtLic.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtLic.BackColor = Color.LightCyan;
            this.txtLic.Location = new Point(62, 178);
            this.txtLic.MaxLength = 150;
            this.txtLic.Name = "txtLic";
            this.txtLic.Size = new Size(595, 20);
            this.txtLic.TabIndex = 17;
            // 
            // lblLic
            // 
            this.lblLic.AutoSize = true;
            this.lblLic.Location = new Point(3, 181);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new Size(23, 13);
            this.lblLic.TabIndex = 205;
            this.lblLic.Text = "Líc";
            // 
            // txtTiskarna
            // 
            this.txtTiskarna.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtTiskarna.BackColor = Color.LightCyan;
            this.txtTiskarna.Location = new Point(394, 63);
            this.txtTiskarna.MaxLength = 100;
            this.txtTiskarna.Name = "txtTiskarna";
            this.txtTiskarna.Size = new Size(263, 20);
            this.txtTiskarna.TabIndex = 7;
            // 
            // lblTiskarna
            // 
            this.lblTiskarna.AutoSize = true;
            this.lblTiskarna.Location = new Point(331, 68);
            this.lblTiskarna.Name = "lblTiskarna";
            this.lblTiskarna.Size = new Size(48, 13);
            this.lblTiskarna.TabIndex = 203;
            this.lblTiskarna.Text = "Tiskárna";
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.txtKatalogCislo.BackColor = Color.LightCyan;
            this.txtKatalogCislo.Location = new Point(560, 270);
            this.txtKatalogCislo.MaxLength = 30;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new Size(97, 20);
            this.txtKatalogCislo.TabIndex = 23;
            this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.lblKatalogCislo.AutoSize = true;
            this.lblKatalogCislo.Location = new Point(476, 274);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new Size(72, 13);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.txtEvidCislo.BackColor = Color.LightCyan;
            this.txtEvidCislo.Location = new Point(560, 247);
            this.txtEvidCislo.MaxLength = 30;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new Size(97, 20);
            this.txtEvidCislo.TabIndex = 22;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtVzacnost
            // 
            this.txtVzacnost.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtVzacnost.BackColor = Color.LightCyan;
            this.txtVzacnost.Location = new Point(201, 109);
            this.txtVzacnost.MaxLength = 20;
            this.txtVzacnost.Name = "txtVzacnost";
            this.txtVzacnost.Size = new Size(239, 20);
            this.txtVzacnost.TabIndex = 11;
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new Point(476, 251);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // lblVzacnost
            // 
            this.lblVzacnost.AutoSize = true;
            this.lblVzacnost.Location = new Point(133, 113);
            this.lblVzacnost.Name = "lblVzacnost";
            this.lblVzacnost.Size = new Size(51, 13);
            this.lblVzacnost.TabIndex = 198;
            this.lblVzacnost.Text = "Vzácnost";
            // 
            // txtKusu
            // 
            this.txtKusu.BackColor = Color.LightCyan;
            this.txtKusu.Location = new Point(62, 109);
            this.txtKusu.MaxLength = 30;
            this.txtKusu.Name = "txtKusu";
            this.txtKusu.Size = new Size(ShortFieldWidth, 20);
            this.txtKusu.TabIndex = 10;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = Color.LightCyan;
            this.txtPoznamkaDetail.Location = new Point(62, 247);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new Size(410, 45);
            this.txtPoznamkaDetail.TabIndex = 21;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // txtSerie
            // 
            this.txtSerie.BackColor = Color.LightCyan;
            this.txtSerie.Location = new Point(62, 40);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new Size(ShortFieldWidth, 20);
            this.txtSerie.TabIndex = 3;
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new Point(3, 250);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblKusu
            // 
            this.lblKusu.AutoSize = true;
            this.lblKusu.Location = new Point(3, 113);
            this.lblKusu.Name = "lblKusu";
            this.lblKusu.Size = new Size(31, 13);
            this.lblKusu.TabIndex = 197;
            this.lblKusu.Text = "Kusů";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new Point(3, 43);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new Size(31, 13);
            this.lblSerie.TabIndex = 196;
            this.lblSerie.Text = "Série";
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new Point(634, 113);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new Size(23, 13);
            this.lblMilimetru.TabIndex = 192;
            this.lblMilimetru.Text = "mm";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new Point(3, 136);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new Size(32, 13);
            this.lblCena.TabIndex = 164;
            this.lblCena.Text = "Cena";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtLiteratura.BackColor = Color.LightCyan;
            this.txtLiteratura.Location = new Point(62, 155);
            this.txtLiteratura.MaxLength = 150;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new Size(595, 20);
            this.txtLiteratura.TabIndex = 16;
            // 
            // txtCena
            // 
            this.txtCena.BackColor = Color.LightCyan;
            this.txtCena.Location = new Point(62, 132);
            this.txtCena.MaxLength = 20;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new Size(ShortFieldWidth, 20);
            this.txtCena.TabIndex = 13;
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new Point(3, 158);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // lblVydal
            // 
            this.lblVydal.AutoSize = true;
            this.lblVydal.Location = new Point(3, 68);
            this.lblVydal.Name = "lblVydal";
            this.lblVydal.Size = new Size(33, 13);
            this.lblVydal.TabIndex = 187;
            this.lblVydal.Text = "Vydal";
            // 
            // txtVydal
            // 
            this.txtVydal.BackColor = Color.LightCyan;
            this.txtVydal.Location = new Point(62, 63);
            this.txtVydal.MaxLength = 100;
            this.txtVydal.Name = "txtVydal";
            this.txtVydal.Size = new Size(263, 20);
            this.txtVydal.TabIndex = 6;
            // 
            // lblPoradi
            // 
            this.lblPoradi.AutoSize = true;
            this.lblPoradi.Location = new Point(3, 21);
            this.lblPoradi.Name = "lblPoradi";
            this.lblPoradi.Size = new Size(40, 13);
            this.lblPoradi.TabIndex = 1;
            this.lblPoradi.Text = "Pořadí";
            // 
            // txtPoradi
            // 
            this.txtPoradi.BackColor = Color.LightCyan;
            this.txtPoradi.Location = new Point(62, 17);
            this.txtPoradi.MaxLength = 50;
            this.txtPoradi.Name = "txtPoradi";
            this.txtPoradi.Size = new Size(ShortFieldWidth, 20);
            this.txtPoradi.TabIndex = 1;
            this.txtPoradi.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtZnaceno
            // 
            this.txtZnaceno.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtZnaceno.BackColor = Color.LightCyan;
            this.txtZnaceno.Location = new Point(201, 132);
            this.txtZnaceno.MaxLength = 80;
            this.txtZnaceno.Name = "txtZnaceno";
            this.txtZnaceno.Size = new Size(239, 20);
            this.txtZnaceno.TabIndex = 14;
            // 
            // lblCislo
            // 
            this.lblCislo.AutoSize = true;
            this.lblCislo.Location = new Point(133, 43);
            this.lblCislo.Name = "lblCislo";
            this.lblCislo.Size = new Size(31, 13);
            this.lblCislo.TabIndex = 184;
            this.lblCislo.Text = "Číslo";
            this.lblCislo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblZnaceno
            // 
            this.lblZnaceno.AutoSize = true;
            this.lblZnaceno.Location = new Point(133, 136);
            this.lblZnaceno.Name = "lblZnaceno";
            this.lblZnaceno.Size = new Size(50, 13);
            this.lblZnaceno.TabIndex = 180;
            this.lblZnaceno.Text = "Značeno";
            // 
            // txtCislo
            // 
            this.txtCislo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtCislo.BackColor = Color.LightCyan;
            this.txtCislo.Location = new Point(201, 40);
            this.txtCislo.MaxLength = 80;
            this.txtCislo.Name = "txtCislo";
            this.txtCislo.Size = new Size(239, 20);
            this.txtCislo.TabIndex = 4;
            // 
            // txtRozmery
            // 
            this.txtRozmery.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.txtRozmery.BackColor = Color.LightCyan;
            this.txtRozmery.Location = new Point(509, 109);
            this.txtRozmery.MaxLength = 50;
            this.txtRozmery.Name = "txtRozmery";
            this.txtRozmery.Size = new Size(121, 20);
            this.txtRozmery.TabIndex = 12;
            // 
            // lblRozmery
            // 
            this.lblRozmery.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.lblRozmery.AutoSize = true;
            this.lblRozmery.Location = new Point(446, 113);
            this.lblRozmery.Name = "lblRozmery";
            this.lblRozmery.Size = new Size(48, 13);
            this.lblRozmery.TabIndex = 182;
            this.lblRozmery.Text = "Rozměry";
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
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
            this.gbButtny.Location = new Point(692, 504);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new Size(214, 136);
            this.gbButtny.TabIndex = 12;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new Point(115, 62);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new Size(90, 23);
            this.butDokumenty.TabIndex = 13;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new System.EventHandler(this.butDokumenty_Click);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = Color.Aquamarine;
            this.butFotografie.Location = new Point(9, 62);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.butFotografie_Click);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new Point(11, 10);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new Point(117, 10);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new Size(91, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = Color.Aquamarine;
            this.butPresunout.Location = new Point(115, 39);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.butPresunout_Click);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = Color.Aquamarine;
            this.butCeny.Location = new Point(9, 85);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new System.EventHandler(this.butCeny_Click);
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = Color.Aquamarine;
            this.butKopirovat.Location = new Point(9, 39);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.butKopirovat_Click);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = Color.Aquamarine;
            this.butUlozitAZavrit.Location = new Point(9, 108);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.butUlozitAZavrit_Click);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new Point(11, 24);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new Point(117, 24);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = Color.Aquamarine;
            this.butUlozit.Location = new Point(115, 85);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = Color.Aquamarine;
            this.butZavrit.Location = new Point(115, 108);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.Location = new Point(7, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gbBankovkaLic);
            this.splitContainer1.Panel2.Controls.Add(this.gbBankovkaRub);
            this.splitContainer1.Size = new Size(906, 332);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 16;
            this.splitContainer1.TabStop = false;
            // 
            // gbBankovkaLic
            // 
            this.gbBankovkaLic.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbBankovkaLic.Controls.Add(this.panel1);
            this.gbBankovkaLic.Location = new Point(6, 2);
            this.gbBankovkaLic.Name = "gbBankovkaLic";
            this.gbBankovkaLic.Size = new Size(439, 322);
            this.gbBankovkaLic.TabIndex = 4;
            this.gbBankovkaLic.TabStop = false;
            this.gbBankovkaLic.Text = "Líc";
            // 
            // placeholder1
            // 
            this.placeholder1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.placeholder1.Location = new Point(3, 0);
            this.placeholder1.Name = "placeholder1";
            this.placeholder1.Size = new Size(427, 301);
            this.placeholder1.SizeMode = PictureBoxSizeMode.Zoom;
            this.placeholder1.TabIndex = 3;
            this.placeholder1.TabStop = false;
            this.placeholder1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazek1.Location = new Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new Size(427, 301);
            this.obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbBankovkaRub
            // 
            this.gbBankovkaRub.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbBankovkaRub.Controls.Add(this.panel2);
            this.gbBankovkaRub.Location = new Point(10, 2);
            this.gbBankovkaRub.Name = "gbBankovkaRub";
            this.gbBankovkaRub.Size = new Size(431, 322);
            this.gbBankovkaRub.TabIndex = 5;
            this.gbBankovkaRub.TabStop = false;
            this.gbBankovkaRub.Text = "Rub";
            // 
            // placeholder2
            // 
            this.placeholder2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.placeholder2.Location = new Point(3, 0);
            this.placeholder2.Name = "placeholder2";
            this.placeholder2.Size = new Size(420, 301);
            this.placeholder2.SizeMode = PictureBoxSizeMode.Zoom;
            this.placeholder2.TabIndex = 4;
            this.placeholder2.TabStop = false;
            this.placeholder2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazek2.Location = new Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new Size(420, 301);
            this.obrazek2.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // gbZiskano
            // 
            this.gbZiskano.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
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
            this.gbZiskano.Location = new Point(692, 338);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new Size(212, 163);
            this.gbZiskano.TabIndex = 11;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = Color.LightCyan;
            this.txtZiskanoStav.Location = new Point(50, 91);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new Size(154, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = Color.LightCyan;
            this.txtProdejniCena.Location = new Point(50, 137);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new Size(74, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = Color.LightCyan;
            this.txtAktualniCena.Location = new Point(129, 114);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new Size(75, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = FlowDirection.RightToLeft;
            this.layoutPanel.Location = new Point(50, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new Size(154, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new Point(4, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new Size(147, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new Point(4, 24);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = Color.LightCyan;
            this.txtZiskanoKde.Location = new Point(50, 48);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new Size(154, 40);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new Point(4, 51);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new Point(4, 117);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = Color.LightCyan;
            this.txtZiskanoCena.Location = new Point(50, 114);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new Size(74, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new Point(4, 95);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.placeholder1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(433, 303);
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
            this.panel2.Size = new Size(425, 303);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new DragEventHandler(this.panel2_DragEnter);
            // 
            // LotDetailForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(920, 645);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbZiskano);
            this.Name = "Los";
            this.ShowIcon = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Los";
            this.Load += new System.EventHandler(this.LotDetailForm_Load);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbBankovkaLic.ResumeLayout(false);
            ((ISupportInitialize)(this.placeholder1)).EndInit();
            ((ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbBankovkaRub.ResumeLayout(false);
            ((ISupportInitialize)(this.placeholder2)).EndInit();
            ((ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Stores every argument in inherited state before InitializeComponent runs. itemNumber
        /// becomes PageSize, the record number; zero means a new record that LotDetailForm_Load
        /// does not read from disk. The handlers attached after InitializeComponent need the
        /// controls it creates.
        /// </summary>
        public LotDetailForm(string appFolder, int itemNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor, System.Drawing.Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            AppFolder = appFolder;
            PageSize = itemNumber;
            Texts2 = new LocalizedTexts();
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

            InitializeComponent();

            // Double-clicking either box of a side opens that side's stored image if there is one,
            // and otherwise asks for a file. The result always replaces the side's RecordLines
            // entry.
            obrazek1.DoubleClick += new System.EventHandler((s,ev)=>{RecordLines[1] = SelectPicture(obrazek1, placeholder1, "a.", true);});
            placeholder1.DoubleClick += new System.EventHandler((s, ev) => { RecordLines[1] = SelectPicture(obrazek1, placeholder1, "a.", true); });
            obrazek2.DoubleClick += new System.EventHandler((s, ev) => { RecordLines[2] = SelectPicture(obrazek2, placeholder2, "b.", true); });
            placeholder2.DoubleClick += new System.EventHandler((s, ev) => { RecordLines[2] = SelectPicture(obrazek2, placeholder2, "b.", true); });
            // Each field refreshes its tooltip through UpdateTextBoxTooltip on every text change.
            txtPoradi.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtPoradi); });
            txtLoterie.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtLoterie); });
            txtStat.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtStat); });
            txtSerie.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtSerie); });
            txtRozmery.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtRozmery); });
            txtCislo.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtCislo); });
            txtCenaLosu.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtCenaLosu); });
            txtZnaceno.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtZnaceno); });
            txtLiteratura.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtLiteratura); });
            txtTechnikaTisku.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtTechnikaTisku); });
            txtVydal.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtVydal); });
            txtRok.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtRok); });
            txtKusu.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtKusu); });
            txtVzacnost.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtVzacnost); });
            txtTiskarna.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtTiskarna); });
            txtCena.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtCena); });
            txtUlozeni.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtUlozeni); });
            txtKatalogCislo.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtKatalogCislo); });
            txtEvidCislo.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtEvidCislo); });
            txtLic.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtLic); });
            txtRub.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtRub); });
            txtSlosovani.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtSlosovani); });
            txtZiskanoKde.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtZiskanoKde); });
            txtZiskanoStav.TextChanged += new System.EventHandler((s, ev) => { UpdateTextBoxTooltip(txtZiskanoStav); });
            // The three price boxes use SetLabeledTooltip with a caption from Texts2 instead,
            // because only the single label lblCenaZiskano sits beside them.
            txtZiskanoCena.TextChanged += new System.EventHandler((s, ev) => { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); });
            txtAktualniCena.TextChanged += new System.EventHandler((s, ev) => { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); });
            txtProdejniCena.TextChanged += new System.EventHandler((s, ev) => { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); });
        }

        #region "Udalosti"

        /// <summary>
        /// Context-menu action on the button group. It clears and re-enables the closed and deleted
        /// checkboxes and turns copy and both save buttons back on, so a locked record can be
        /// edited and saved again as open.
        /// </summary>
        private void UnlockRecord_Click(Object sender, EventArgs e)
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
        /// Attaches all context menus. Icons come from smallImageList by index (34, 53, 19, 54), so
        /// reordering that list in the designer changes the icons shown here.
        /// </summary>
        private void SetupContextMenus()
        {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new System.EventHandler(UnlockRecord_Click);
            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;

            ContextMenuStrip frontMenu = new ContextMenuStrip();
            ToolStripMenuItem frontChangeItem = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem frontClearItem = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem frontOpenItem = new ToolStripMenuItem(Texts2.OpenImage);
            frontChangeItem.Image = smallImageList.Images[53];
            frontClearItem.Image = smallImageList.Images[19];
            frontOpenItem.Image = smallImageList.Images[54];
            frontChangeItem.Click += new System.EventHandler(ChangeFrontPicture_Click);
            // Clearing passes the current path to ClearPicture and stores what it returns; opening
            // passes the stored path to OpenFile.
            frontClearItem.Click += new System.EventHandler((s, ev) => { RecordLines[1] = ClearPicture(obrazek1, placeholder1, RecordLines[1]); });
            frontOpenItem.Click += new System.EventHandler((s, ev) => { OpenFile(RecordLines[1]); });
            frontMenu.Items.Add(frontChangeItem);
            frontMenu.Items.Add(frontClearItem);
            frontMenu.Items.Add(frontOpenItem);
            obrazek1.ContextMenuStrip = frontMenu;
            // The same menu object serves both the image box and its placeholder, so the actions
            // are available whether or not an image is showing.
            placeholder1.ContextMenuStrip = frontMenu;

            ContextMenuStrip backMenu = new ContextMenuStrip();
            ToolStripMenuItem backChangeItem = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem backClearItem = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem backOpenItem = new ToolStripMenuItem(Texts2.OpenImage);
            backChangeItem.Image = smallImageList.Images[53];
            backClearItem.Image = smallImageList.Images[19];
            backOpenItem.Image = smallImageList.Images[54];
            backChangeItem.Click += new System.EventHandler(ChangeBackPicture_Click);
            backClearItem.Click += new System.EventHandler((s, ev) => { RecordLines[2] = ClearPicture(obrazek2, placeholder2, RecordLines[2]); });
            backOpenItem.Click += new System.EventHandler((s, ev) => { OpenFile(RecordLines[2]); });
            backMenu.Items.Add(backChangeItem);
            backMenu.Items.Add(backClearItem);
            backMenu.Items.Add(backOpenItem);
            obrazek2.ContextMenuStrip = backMenu;
            placeholder2.ContextMenuStrip = backMenu;

            // The second argument is the field's LotRecordField column, from 7 (Pporadi) through
            // 48 (ppZiskanoCena). The note box gets only copy and paste.
            AddFullContextMenu(txtPoradi, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLoterie, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSerie, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRozmery, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCislo, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaLosu, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZnaceno, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTechnikaTisku, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVydal, 18, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRok, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKusu, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTiskarna, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            //---------------Poznámka----------------------------------
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtLic, 43, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRub, 44, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSlosovani, 45, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }

        /// <summary>
        /// The order of steps matters. ApplyTexts replaces the title with Texts2.LotteryTicket
        /// before the title is saved in BaseTitle and extended. ItemCode must be built before
        /// LoadRecord and the IsFileMissing check use it.
        /// </summary>
        private void LotDetailForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ApplyColorTheme();
            PadRecordLines();
            // ReportFooter must exist before any save, because CheckLicense compares the start of
            // each Eula.ptr line with it.
            BuildReportFooter();
            ApplyTexts();
            BaseTitle = this.Text;
            // The picker starts at today but unchecked, so an untouched picker saves empty date
            // columns. LoadRecord checks the box only when the line has a year.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;
            this.Text = this.Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // Example: manufacturer "AB", series "12" and variant "x" give ItemCode "AB12x". The
            // catalogue is then Katalogy\AB12x.ptr, and record 3's front image path starts with
            // Obrazky\AB12x_3a.
            ItemCode = Manufacturer + Series + Variant2 ;
            SetupContextMenus();
            // A positive number means there is an existing line to load. Otherwise the code only
            // records whether the catalogue file exists yet, because SaveRecord numbers a record
            // in a missing catalogue as 1.
            if (PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                // IsReadOnly is true here when the catalogue file does not exist, and SaveRecord
                // relies on that meaning.
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }
            UpdateFieldErrors();
            ConfigureToolTipTimings();
            // Set last, after LoadRecord has filled the note box; the note handlers act only while
            // IsModified is true.
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Re-marks the four recommended fields whenever one of them changes. The lottery box
        /// stretches with its group, so the width passed for it follows the group's current width:
        /// the designer's 670 minus 213 gives 457.
        /// </summary>
        private void UpdateFieldErrors()
        {
            int lotteryFieldWidth = gbZakladniInfo.Size.Width - 213;
            ShowTextBoxError(txtPoradi, Texts2.RecommendedItem, TextErrorProvider, ShortFieldWidth, null);
            ShowTextBoxError(txtLoterie, Texts2.RecommendedItem, RequiredErrorProvider, lotteryFieldWidth, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, NumberFieldWidth, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, NumberFieldWidth, null);
        }

        private void RequiredField_TextChanged(Object sender, EventArgs e)
        {
            UpdateFieldErrors();
        }

        /// <summary>
        /// Joins six inherited code pieces into the prefix that CheckLicense looks for at the start
        /// of Eula.ptr lines. That prefix is compared with a six-character substring, so only a
        /// six-character result can ever match.
        /// </summary>
        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode ;
        }

        /// <summary>
        /// Counts lines across all catalogue files except Zenrilin.ptr. Empty lines are counted
        /// too.
        /// </summary>
        private int CountCatalogRecords()
        {
            int recordCount = 0;
            DirectoryInfo catalogFolder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            var fileName = String.Empty;
            foreach (var file in catalogFolder.GetFiles("*.ptr"))
            {
                fileName = file.Name;
                // Skipped by an exact, case-sensitive name comparison.
                if (fileName == "Zenrilin.ptr") { continue; }
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
                // Lines are only counted, not parsed, so malformed lines also add to the total
                // that butKopirovat_Click and butPresunout_Click compare with 49.
                while (!reader.EndOfStream)
                {
                    reader.ReadLine();
                    recordCount++;
                }
                reader.Close();
            }
            return recordCount;
        }

        /// <summary>
        /// Loads both images, then fills the controls from the catalogue line whose key and number
        /// match. In every text column SemicolonMarker is turned back into ';', undoing the
        /// escaping SaveRecord applies; the note and the acquisition place also turn EnterMarker
        /// back into line breaks. Any exception stops reading and is shown in full in a message
        /// box: a line too short for an index, a non-numeric number, or an invalid date.
        /// </summary>
        private void LoadRecord()
        {
            // Recomputed here so that IsReadOnly reflects whether the catalogue file exists at the
            // moment of loading.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            // Image paths are passed without an extension. The path LoadImageByExtension returns
            // becomes the side's RecordLines entry, which SelectPicture and the menus use later.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            try
            {
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string line = "";
                string[] fields = null;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // Blank lines are skipped before splitting, so an empty trailing line cannot
                    // throw.
                    if (!String.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');
                        // The loop does not stop at a match. If two lines share key and number,
                        // the later line's values are the ones left in the controls.
                        if (Convert.ToString(fields[(Int32)LotRecordField.SberatelId]) == ItemKey && Convert.ToInt32(fields[(Int32)LotRecordField.Cislo]) == PageSize)
                        {
                            // Kept for SaveRecord, which writes it back unchanged into column 6 on
                            // update.
                            CurrentItemNumber = fields[((Int32)LotRecordField.Sbirka)].ToString();
                            txtPoradi.Text = Convert.ToString(fields[(Int32)LotRecordField.Pporadi]).Replace(SemicolonMarker, ";");
                            txtLoterie.Text = Convert.ToString(fields[(Int32)LotRecordField.PloterieZeme]).Replace(SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(fields[(Int32)LotRecordField.Pstat]).Replace(SemicolonMarker, ";");
                            txtSerie.Text = Convert.ToString(fields[(Int32)LotRecordField.Pserie]).Replace(SemicolonMarker, ";");
                            txtRozmery.Text = Convert.ToString(fields[(Int32)LotRecordField.Prozmery]).Replace(SemicolonMarker, ";");
                            txtCislo.Text = Convert.ToString(fields[(Int32)LotRecordField.Pcislo]).Replace(SemicolonMarker, ";");
                            txtCenaLosu.Text = Convert.ToString(fields[(Int32)LotRecordField.PcenaVKleru]).Replace(SemicolonMarker, ";");
                            txtZnaceno.Text = Convert.ToString(fields[(Int32)LotRecordField.Pznaceno]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(fields[(Int32)LotRecordField.Pliteratura]).Replace(SemicolonMarker, ";");
                            txtTechnikaTisku.Text = Convert.ToString(fields[(Int32)LotRecordField.PtechnikaTisku]).Replace(SemicolonMarker, ";");
                            txtVydal.Text = Convert.ToString(fields[(Int32)LotRecordField.Pvydal]).Replace(SemicolonMarker, ";");
                            txtRok.Text = Convert.ToString(fields[(Int32)LotRecordField.Prok]).Replace(SemicolonMarker, ";");
                            txtKusu.Text = Convert.ToString(fields[(Int32)LotRecordField.Pkusu]).Replace(SemicolonMarker, ";");
                            txtVzacnost.Text = Convert.ToString(fields[(Int32)LotRecordField.Pvzacnost]).Replace(SemicolonMarker, ";");
                            txtTiskarna.Text = Convert.ToString(fields[(Int32)LotRecordField.Ptiskarna]).Replace(SemicolonMarker, ";");
                            txtCena.Text = Convert.ToString(fields[(Int32)LotRecordField.Pcena]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[(Int32)LotRecordField.Pulozeni]).Replace(SemicolonMarker, ";");
                            txtKatalogCislo.Text = Convert.ToString(fields[(Int32)LotRecordField.Pkatalog]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[(Int32)LotRecordField.Pevidcislo]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[(Int32)LotRecordField.Paktualni]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[(Int32)LotRecordField.Pprodejni]).Replace(SemicolonMarker, ";");
                            // The checkboxes are only ever set here, never cleared, so this relies
                            // on a fresh form where they start unchecked.
                            if (Convert.ToString(fields[(Int32)LotRecordField.ppMimoSbirku]) == DigitOne)
                            {
                                chkMimoSbirku.Checked = true;
                            }
                            // The separate note file takes precedence; the inline column is used
                            // only when ReadTextFile returns an empty text.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                            if (String.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                txtPoznamkaDetail.Text = Convert.ToString(fields[(Int32)LotRecordField.Poznamka]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }
                            txtLic.Text = Convert.ToString(fields[(Int32)LotRecordField.Plic]).Replace(SemicolonMarker, ";");
                            txtRub.Text = Convert.ToString(fields[(Int32)LotRecordField.Prub]).Replace(SemicolonMarker, ";");
                            txtSlosovani.Text = Convert.ToString(fields[(Int32)LotRecordField.ppSlosovani]).Replace(SemicolonMarker, ";");
                            txtZiskanoKde.Text = Convert.ToString(fields[(Int32)LotRecordField.ppZiskanoKde]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(fields[(Int32)LotRecordField.ppZiskanoStav]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[(Int32)LotRecordField.ppZiskanoCena]).Replace(SemicolonMarker, ";");
                            // The date is rebuilt only when a year is present. Month and day are
                            // then converted without a check, so an impossible value such as month
                            // 13 throws into the outer catch.
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[(Int32)LotRecordField.ppZiskanoRok])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[(Int32)LotRecordField.ppZiskanoRok]), Convert.ToInt32(fields[(Int32)LotRecordField.ppZiskanoMesic]), Convert.ToInt32(fields[(Int32)LotRecordField.ppZiskanoDen]));
                                dateZiskanoKdy.Checked = true;
                            }
                            if (Convert.ToString(fields[(Int32)LotRecordField.UzavrenoNazavrano]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                // A closed record is shown checked and the form is locked at once.
                                // butUlozit_Click applies the same lock after saving a record
                                // marked closed or deleted.
                                LockFormForReadOnly(this, obrazek1, placeholder1, obrazek2, placeholder2, null, null, null, null, null, null);
                            }
                            if (Convert.ToString(fields[(Int32)LotRecordField.Smazano]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, placeholder1, obrazek2, placeholder2, null, null, null, null, null, null);
                            }
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[(Int32)LotRecordField.Zapsano])))
                            {
                                // Kept in SourceNotes so that an update writes the original entry
                                // date back into column 55.
                                SourceNotes = Convert.ToString(fields[(Int32)LotRecordField.Zapsano]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[(Int32)LotRecordField.Zmeneno])))
                            {
                                // Both dates are appended to the window title, after the
                                // manufacturer, series and variant added on load.
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[(Int32)LotRecordField.Zmeneno]);
                            }
                            try
                            {
                                if (Convert.ToString(fields[(Int32)LotRecordField.Netisknout]) == DigitOne)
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
                reader.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the form back to the catalogue. With a positive number it rewrites the whole
        /// file: every other line goes to Temp\&lt;ItemCode&gt;.ptr, the rebuilt line goes last,
        /// and the temp file then replaces the catalogue. Otherwise it appends a new line numbered
        /// by GetNextRecordNumber, or numbered 1 when the catalogue did not exist. Both paths write
        /// the note to its own file, and any exception sets saveFailed and is shown.
        /// </summary>
        private void SaveRecord()
        {
            // The licence is checked only while UseFormattedCodes is false, and CheckLicense sets
            // it to true on failure. The form then closes with Cancel and nothing is written,
            // which is why callers check PageSize after calling this.
            if (!UseFormattedCodes && CheckLicense() == false)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.sgfuzrfksdfjhfke, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
                return;
            }
            string deleted = String.Empty;
            string closed = String.Empty;
            string outsideCollection = String.Empty;
            string doNotPrint = String.Empty;
            // Each flag becomes DigitOne when checked and empty otherwise, which is what
            // LoadRecord compares against.
            if (chkSmazano.Checked == true) { deleted = DigitOne; }
            if (chkUzavreno.Checked == true) { closed = DigitOne; }
            if (chkMimoSbirku.Checked == true) { outsideCollection = DigitOne; }
            if (chkNetisknout.Checked == true) { doNotPrint = DigitOne; }
            try
            {
                string acquiredYear = String.Empty;
                string acquiredMonth = String.Empty;
                string acquiredDay = String.Empty;
                // With the picker unchecked the three date columns stay empty, and LoadRecord
                // reads that as no date.
                if (dateZiskanoKdy.Checked == true)
                {
                    acquiredYear = dateZiskanoKdy.Value.Year.ToString();
                    acquiredMonth = dateZiskanoKdy.Value.Month.ToString();
                    acquiredDay = dateZiskanoKdy.Value.Day.ToString();
                }

                // Day-month-year with no zero padding. It becomes column 56 (last edited) on
                // update, or column 55 (entered) for a new record.
                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                if (PageSize > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    // ReadRecordsExcludingNumber supplies the catalogue's other lines, and the
                    // edited record is written after them, so it moves to the end of the file on
                    // every save.
                    List<string> otherLines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, Encoding.UTF8))
                    {
                        foreach (String otherLine in otherLines)
                        {
                            // The builder is cleared before each line; AppendLine adds the line
                            // break the catalogue format needs.
                            builder.Remove(0, builder.Length);
                            builder.AppendLine(otherLine);
                            writer.Write(builder.ToString());
                        }
                        builder.Remove(0, builder.Length);
                        // Each FieldSeparator2 closes one column. Counting from 0: ItemKey is 0,
                        // PageSize 4, CurrentItemNumber 6, txtPoradi 7, txtCena 26,
                        // txtKatalogCislo 34, the empty note column 42, the flags 53 and 54,
                        // SourceNotes 55, today 56 and doNotPrint 57, matching LotRecordField.
                        // Every text value has ';' replaced with SemicolonMarker so it cannot
                        // split the line into extra columns.
                        builder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + System.Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + CurrentItemNumber + FieldSeparator2
                            + txtPoradi.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLoterie.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtSerie.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
                            + txtCenaLosu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZnaceno.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTechnikaTisku.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVydal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
                            + txtRok.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTiskarna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideCollection + FieldSeparator2 + FieldSeparator2
                            + txtLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtSlosovani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closed + FieldSeparator2 + deleted + FieldSeparator2 + SourceNotes + FieldSeparator2 + today + FieldSeparator2 + doNotPrint + FieldSeparator2);
                        // Every line break is stripped and a single CRLF is appended, so the
                        // record stays on one line. This covers the break AppendLine added and any
                        // left inside a field; a stray break in txtLic, for instance, would
                        // otherwise split the record across two lines.
                        writer.Write(builder.ToString().Replace("\n","").Replace("\r","") + "\r\n");
                    }
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    // The temp copy is removed only after it has replaced the catalogue.
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // IsReadOnly was set on load from whether the catalogue exists; a missing
                    // catalogue means this is its first record.
                    if (IsReadOnly == true)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }
                    // A fresh Guid fills column 6 for every new record, including copies and moved
                    // records.
                    Guid newId = Guid.NewGuid();
                    CurrentItemNumber = newId.ToString();
                    StringBuilder builder = new StringBuilder();
                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        // Same column layout as the update line, except that column 55 gets today
                        // and column 56 stays empty, because a new record has no edit date yet.
                        builder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + System.Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + CurrentItemNumber + FieldSeparator2
                            + txtPoradi.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLoterie.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtSerie.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
                            + txtCenaLosu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZnaceno.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTechnikaTisku.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVydal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
                            + txtRok.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTiskarna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideCollection + FieldSeparator2 + FieldSeparator2
                            + txtLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtSlosovani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closed + FieldSeparator2 + deleted + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + doNotPrint + FieldSeparator2);
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        // Set only after the line has been written, so butPresunout_Click can read
                        // an empty SourceNotes as a failed append.
                        SourceNotes = today;
                    }
                    // The catalogue now exists, so later new records are numbered by
                    // GetNextRecordNumber instead of getting 1.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                saveFailed = true;
                System.Windows.Forms.MessageBox.Show(ex.ToString(), String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the path to store for one side; the suffix is "a." for the front and "b." for
        /// the back. With openExisting and a stored path, it opens that file in its default program
        /// and returns the path unchanged. Otherwise it asks for an image, saves a new record first
        /// so the number exists, moves the file into Obrazky as
        /// &lt;ItemCode&gt;_&lt;number&gt;&lt;suffix&gt;&lt;extension&gt;, and returns that path.
        /// Cancelling returns the side's current path.
        /// </summary>
        private string SelectPicture(PictureBox pictureBox, PictureBox placeholder, string suffix, bool openExisting)
        {
            // A closed or deleted record yields an empty string, which the callers store in
            // RecordLines.
            if (chkSmazano.Checked == true || chkUzavreno.Checked == true) return String.Empty;
            string picturePath = String.Empty;
            if (openExisting == true)
            {
                // The side is recognised by the control's designer name, not by the suffix.
                if (pictureBox.Name == "obrazek1" && !String.IsNullOrEmpty(RecordLines[1]))
                {
                    Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }
                else
                {
                    if (pictureBox.Name == "obrazek2" && !String.IsNullOrEmpty(RecordLines[2]))
                    {
                        Process.Start(RecordLines[2]);
                        return RecordLines[2];
                    }
                }
            }
            OpenFileDialog openDialog = new OpenFileDialog();
            // One filter entry per format. FilterIndex is one-based, so the .jpg entry is
            // preselected.
            openDialog.Filter = String.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            openDialog.FilterIndex = 1;
            openDialog.Multiselect = false;
            if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                picturePath = openDialog.FileName;
                string safeFileName = openDialog.SafeFileName;
                // The extension comes from GetLastSegment on '.' and is lowercased, so the stored
                // file name always has a lowercase extension.
                string extension = GetLastSegment(safeFileName, '.');
                extension = extension.ToLower();
                // The picture shows the chosen file at once, before it is moved.
                pictureBox.ImageLocation = picturePath;
                pictureBox.Visible = true;
                placeholder.Visible = false;
                // A new record is saved first because the file name needs its number. If the save
                // fails or the licence check closes the form, the number stays below 1 and nothing
                // is moved.
                if (PageSize < 1)
                {
                    SaveRecord();
                }
                if (PageSize < 1)
                {
                    return String.Empty;
                }
                MoveImageToFolder(picturePath, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, safeFileName, String.Empty);
                // Example: ItemCode "AB12x", record 3, suffix "a." and extension "jpg" give
                // Obrazky\AB12x_3a.jpg.
                picturePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            }
            else
            {
                if (suffix == "a.")
                {
                    picturePath = RecordLines[1];
                }
                if (suffix == "b.")
                {
                    picturePath = RecordLines[2];
                }
            }
            return picturePath;
        }

        /// <summary>
        /// Builds a string by replacing each character of candidateId with the token chosen by its
        /// first matching comparison in one fixed table; characters that match nothing add
        /// Texts2.dghferjfkjdhjkfwehe. The mapping is not one-to-one, because several inputs share
        /// an output. The result matches only when it equals expectedKey and AreEqualIfEnabled also
        /// returns true; an empty or null candidate never matches.
        /// </summary>
        private Boolean MatchesPrimaryKey(string candidateId, string expectedKey)
        {
            bool matches = false;
            if (!String.IsNullOrEmpty(candidateId))
            {
                string encoded = String.Empty;
                for (Int32 index = 0; index < candidateId.Length; index++)
                {
                    string character = "";
                    // Characters are compared as one-character strings, so each test is an exact,
                    // case-sensitive string match.
                    character = candidateId.Substring(index, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd)
                    {
                        encoded += Texts2.dghfrzfkdhfjkdhfkj;
                    }
                    else if (character == Texts2.sgfzeaksjdsdkad)
                    {
                        encoded += RArsFormat;
                    }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf)
                    {
                        encoded += Texts2.dgrfuzrjksdhfjkhf;
                    }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg)
                    {
                        encoded += Texts2.fgfksdjfjdfkwe;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded += PatternTokenSgr;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded += Texts2.dgfuzerfgkjsdhjfkhf;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded += PatternTokenCs;
                    }
                    else if (character == Texts2.djshfgrzfksdhfjhf)
                    {
                        encoded += PatternTokenWe21;
                    }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks)
                    {
                        encoded += PatternTokenWe;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded += Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded += Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded += Texts2.dfgerifukhsdfjhsdkhf;
                    }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd)
                    {
                        // Texts2.dfgruifhksdfhjhdfsd and PatternTokenMLetter both add
                        // Texts2.sdhfgrzfksdjhdfs. PatternTokenDash and PatternTokenCLetter share
                        // an output, and so do PatternTokenZero and Texts2.dhfgrzfjsdgfsdhgsd.
                        encoded += Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded += Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded += PatternTokenTO0;
                    }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf)
                    {
                        encoded += PatternTokenWetO;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded += Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd)
                    {
                        encoded += Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded += PatternToken27ap;
                    }
                    else
                    {
                        encoded += Texts2.dghferjfkjdhjkfwehe;
                    }
                }
                // AreEqualIfEnabled receives the same fixed arguments on every call, so its result
                // does not depend on the candidate.
                if (encoded == expectedKey && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew) == true)
                {
                    matches = true;
                }
            }
            return matches;
        }

        /// <summary>
        /// Accepts the key when either identifier passes MatchesPrimaryKey. Otherwise it encodes
        /// machineId with a second table of the same shape but different outputs. It then accepts
        /// only when that result equals expectedKey, AreEqualIfEnabled returns true, and IsKnownKey
        /// finds the result in its list. hardwareId is tried only against the first table.
        /// </summary>
        private bool IsLicenseValid(string machineId, string hardwareId, string expectedKey)
        {
            bool isValid = false;
            if (MatchesPrimaryKey(machineId, expectedKey) == true)
            {
                return true;
            }
            else
            {
                if (MatchesPrimaryKey(hardwareId, expectedKey) == true)
                {
                    return true;
                }
            }

            // An empty machineId skips the second table and the method returns false.
            if (!String.IsNullOrEmpty(machineId))
            {
                string encoded = String.Empty;
                for (Int32 index = 0; index < machineId.Length; index++)
                {
                    string character = "";
                    character = machineId.Substring(index, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd)
                    {
                        encoded += Texts2.dgferzfgkdfjkdfje;
                    }
                    else if (character == Texts2.sgfzeaksjdsdkad)
                    {
                        encoded += ZprFormat;
                    }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf)
                    {
                        encoded += Texts2.dgfgjksdgdfjew;
                    }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg)
                    {
                        encoded += Texts2.hdgfuzfgjdfgwef;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded += PatternTokenF;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded += Texts2.jhfgerfgkjdhfjkehf;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded += PatternTokenA;
                    }
                    else if (character == Texts2.djshfgrzfksdhfjhf)
                    {
                        encoded += PatternTokenRWe;
                    }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks)
                    {
                        encoded += PatternTokenDigits;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded += Texts2.dgfuzerfgjdfjkehwkfj;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded += Texts2.dghfzrfkdfjkhdfew;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded += Texts2.gdferzfkjsdhfjkhjkf;
                    }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd)
                    {
                        encoded += Texts2.hsdfgsdfhgsjkdfhjh;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded += Texts2.dsfheruifskhdfdjkff;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded += PatternTokenO0tR;
                    }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf)
                    {
                        encoded += PatternTokenO0R;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded += PatternTokenO0t;
                    }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd)
                    {
                        encoded += Texts2.fgrzfgsjkdhfjksdf;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded += PatternToken26tw;
                    }
                    else
                    {
                        encoded += Texts2.sdfgrzksdjfhjksdfs;
                    }
                }
                if (encoded == expectedKey && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew) == true)
                {
                    isValid = true;
                }
                // A key that matches the second encoding but is missing from the list is still
                // refused.
                if (isValid == true)
                {
                    isValid = IsKnownKey(encoded);
                }
            }
            return isValid;
        }

        /// <summary>
        /// Splits Texts2.jfherukfgkjhfjkdf on ';' and returns true on the first exact,
        /// case-sensitive match. Nothing is trimmed, so an entry with surrounding spaces never
        /// matches.
        /// </summary>
        private Boolean IsKnownKey(string encodedKey)
        {
            Boolean isKnown = false;
            string[] knownKeys = null;
            knownKeys = Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (String knownKey in knownKeys)
            {
                if (encodedKey == knownKey)
                {
                    return true;
                }
            }
            return isKnown;
        }

        /// <summary>
        /// The menu's change action always asks for a new file, unlike a double-click, which opens
        /// an existing image first.
        /// </summary>
        private void ChangeFrontPicture_Click(Object sender, EventArgs e)
        {
            RecordLines[1] = SelectPicture(obrazek1, placeholder1, "a.", false);
        }

        private void ChangeBackPicture_Click(Object sender, EventArgs e)
        {
            RecordLines[2] = SelectPicture(obrazek2, placeholder2, "b.", false);
        }

        /// <summary>
        /// Replaces the designer captions with Texts2 values; it is internal virtual so a derived
        /// form can change them. Any exception is swallowed, leaving every caption not yet reached
        /// as the designer set it.
        /// </summary>
        internal virtual void ApplyTexts()
        {
            try
            {
                // Sets the base title that LotDetailForm_Load stores in BaseTitle and then extends
                // with manufacturer, series and variant.
                this.Text = Texts2.LotteryTicket;
                gbBankovkaLic.Text = Texts2.Obverse;
                gbBankovkaRub.Text = Texts2.Reverse;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblPoradi.Text = Texts2.Sequence;
                lblLoterie.Text = Texts2.Lottery;
                lblStat.Text = Texts2.State;
                lblCislo.Text = Texts2.Number;
                lblSerie.Text = Texts2.Series;
                lblRozmery.Text = Texts2.Size;
                lblMilimetru.Text = Texts2.Millimeters;
                lblCenaLosu.Text = Texts2.LotteryTicketPrice;
                lblZnaceno.Text = Texts2.Marked;
                lblLiteratura.Text = Texts2.Literature;
                lblTechnikaTisku.Text = Texts2.PrintingTechnique;
                lblVydal.Text = Texts2.PublishingHouse;
                lblRok.Text = Texts2.PhotoYear;
                lblKusu.Text = Texts2.Pieces;
                lblVzacnost.Text = Texts2.Rarity;
                lblTiskarna.Text = Texts2.PrintingHouse;
                lblCena.Text = Texts2.Prices;
                // The record-number label takes one of two captions depending on ShowImages.
                if (ShowImages == true)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }
                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                lblUlozeni.Text = Texts2.Saving;
                lblLic.Text = Texts2.Obverse;
                lblRub.Text = Texts2.Reverse;
                lblSlosovani.Text = Texts2.Draw;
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
                butCeny.Text = Texts2.Prices;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butFotografie.Text = Texts2.Photos;
                butDokumenty.Text = Texts2.Documents;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disables both save buttons during the save so that a second click cannot start another
        /// one. Afterwards a record marked closed or deleted is locked; any other record gets its
        /// buttons back, whether or not the save succeeded.
        /// </summary>
        private void butUlozit_Click(Object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();
            if (chkUzavreno.Checked == true || chkSmazano.Checked == true)
            {
                LockFormForReadOnly(this, obrazek1, placeholder1, obrazek2, placeholder2, null,null,null,null,null,null);
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }

        /// <summary>
        /// Closes with OK only when SaveRecord reported no failure. On failure the buttons come
        /// back and the form stays open with the user's input.
        /// </summary>
        private void butUlozitAZavrit_Click(Object sender, EventArgs e)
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
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// When UseFormattedCodes is set, 50 or more lines across the catalogues block copying with
        /// a message.
        /// </summary>
        private void butKopirovat_Click(Object sender, EventArgs e)
        {
            if (UseFormattedCodes)
            {
                if (CountCatalogRecords() > 49)
                {
                    System.Windows.Forms.MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            // When EditItemDetails returns true, the field values stay in the form but become a
            // new, unsaved record. Number 0 sends the next save down the append path, the images
            // are cleared so the copy does not point at the original's files, and SourceNotes is
            // cleared so the entry date is not carried over.
            if (EditItemDetails(Texts2) == true)
            {
                PageSize = 0;
                placeholder1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = String.Empty;
                placeholder2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = String.Empty;
                SourceNotes = String.Empty;
            }
        }

        /// <summary>
        /// Moves a record in three steps: it saves the original as deleted, saves the same fields
        /// as a new record under the identity EditItemDetails leaves, and carries the images and
        /// the price file across. Each failing step puts the original back as undeleted.
        /// </summary>
        private void butPresunout_Click(Object sender, EventArgs e)
        {
            if (UseFormattedCodes)
            {
                if (CountCatalogRecords() > 49)
                {
                    System.Windows.Forms.MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            // The original line is rewritten with column 54 set before anything else happens.
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            // The old identity is kept both for the rollback and for building the old image and
            // price file names.
            string oldItemCode = ItemCode;
            int oldItemNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2) == true)
            {
                // Number 0 sends SaveRecord down the append path, which gives the moved record a
                // new number and a new Guid.
                PageSize = 0;
                SourceNotes = String.Empty;
                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (String.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldItemCode;
                    PageSize = oldItemNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }
                // Example: a front image stored as Obrazky\AB12x_3a.jpg, moved to a record that
                // became number 1 under ItemCode "CD7", is renamed Obrazky\CD7_1a.jpg, and
                // RecordLines[1] is updated to match.
                if (!String.IsNullOrEmpty(RecordLines[1]))
                {
                    string extension = GetLastSegment(RecordLines[1], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[1], '\\');
                    placeholder1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension, fileName, String.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                }
                if (!String.IsNullOrEmpty(RecordLines[2]))
                {
                    string extension = GetLastSegment(RecordLines[2], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[2], '\\');
                    placeholder2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension, fileName, String.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + extension;
                }
                // The price file is looked up in Ceny under the old code and number, and moved
                // there as <new ItemCode>_<new number>.ptr.
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldItemNumber.ToString() + ".ptr"))
                {
                    string priceFileName = oldItemCode + "_" + oldItemNumber.ToString() + ".ptr";
                    string priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldItemNumber.ToString() + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldItemNumber, PageSize);
                return;
            }
            // EditItemDetails returned false, so the deleted mark is removed and the original is
            // saved again in place.
            chkSmazano.Checked = false;
            SaveRecord();
        }

        private void butZavrit_Click(Object sender, EventArgs e)
        {
            // Closes with Cancel without saving; anything already written by earlier saves stays
            // on disk.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Finds a machine identifier, then reads Nastaveni\Eula.ptr for lines that start with
        /// ReportFooter and checks the rest of each one with IsLicenseValid. The first valid line
        /// clears UseFormattedCodes and returns true. An invalid line sets UseFormattedCodes and
        /// the result to false, and reading continues. A missing file or any read error also ends
        /// with UseFormattedCodes true and false returned.
        /// </summary>
        private Boolean CheckLicense()
        {
            Boolean result = true;
            StreamReader reader = null;
            String machineId = String.Empty;
            try
            {
                machineId = String.Empty;
                try
                {
                    // The first source is Texts2.dsfhhfhdjks indexed by Texts2.dhfhfsdjkfjkdd. A
                    // value made only of spaces counts as empty and triggers the management
                    // queries.
                    machineId = ((String)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd]);
                    string compactId = machineId.Replace(" ", "");
                    if (String.IsNullOrEmpty(compactId))
                    {
                        machineId = String.Empty;
                    }
                    if (String.IsNullOrEmpty(machineId))
                    {
                        try
                        {
                            // When several objects come back, the loop keeps only the last
                            // object's value.
                            ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();
                            String primaryValue = "";
                            foreach (ManagementObject managementObject in primaryObjects)
                            {
                                primaryValue = managementObject[Texts2.dhfhfsdjkfjkdd].ToString();
                            }
                            string compactValue = primaryValue.Replace(" ", "");
                            if (String.IsNullOrEmpty(compactValue))
                            {
                                primaryValue = String.Empty;
                            }
                            // The primary value is used only when it is non-empty and does not
                            // contain Texts2.sdhfkdhgkjhjkhdf; otherwise the secondary query is
                            // tried.
                            if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !String.IsNullOrEmpty(primaryValue))
                            {
                                machineId = primaryValue;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection secondaryObjects = Texts2.dklfjdkjfsjkdf.Get();
                                    String secondaryValue = "";
                                    foreach (ManagementObject managementObject in secondaryObjects)
                                    {
                                        secondaryValue = managementObject[Texts2.djkfhjdkhfjkshd].ToString();
                                    }
                                    machineId = secondaryValue;
                                }
                                catch
                                {
                                    // Each failure point has its own fixed fallback, so machineId
                                    // is always set: Texts2.dkhfkjhjksdfh when only the secondary
                                    // query fails, and Texts2.djsfhhdhfjksdfh when the primary
                                    // query fails.
                                    machineId = Texts2.dkhfkjhjksdfh;
                                }
                            }
                        }
                        catch
                        {
                            machineId = Texts2.djsfhhdhfjksdfh;
                        }
                    }
                }
                catch
                {
                    // The same query chain, repeated for when reading the first source throws
                    // instead of returning a blank value.
                    try
                    {
                        ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();
                        String primaryValue = "";
                        foreach (ManagementObject managementObject in primaryObjects)
                        {
                            primaryValue = managementObject[Texts2.dhfhfsdjkfjkdd].ToString();
                        }
                        string compactValue = primaryValue.Replace(" ", "");
                        if (String.IsNullOrEmpty(compactValue))
                        {
                            primaryValue = String.Empty;
                        }
                        if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !String.IsNullOrEmpty(primaryValue))
                        {
                            machineId = primaryValue;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection secondaryObjects = Texts2.dklfjdkjfsjkdf.Get();
                                String secondaryValue = "";
                                foreach (ManagementObject managementObject in secondaryObjects)
                                {
                                    secondaryValue = managementObject[Texts2.djkfhjdkhfjkshd].ToString();
                                }
                                machineId = secondaryValue;
                            }
                            catch
                            {
                                machineId = Texts2.dkhfkjhjksdfh;
                            }
                        }
                    }
                    catch
                    {
                        machineId = Texts2.djsfhhdhfjksdfh;
                    }
                }
                reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                String line = "";
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // A line must be longer than 9 characters, so that the six-character prefix
                    // can be taken and at least four characters of key remain.
                    if (!String.IsNullOrEmpty(line) && line.Length > 9)
                    {
                        if (line.Substring(0, 6) == ReportFooter)
                        {
                            // The key passed on is everything after the first six characters.
                            if (IsLicenseValid(machineId, GetHardwareId(), line.Substring(6, line.Length - 6)) == false)
                            {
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
            catch
            {
                UseFormattedCodes = true;
                result = false;
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return result;
        }

        /// <summary>
        /// Runs the same primary-then-secondary query as CheckLicense, without the first source. If
        /// the primary query throws, the secondary one is tried directly, and
        /// Texts2.djsfhhdhfjksdfh is returned when that also fails. A secondary failure after the
        /// primary query ran returns Texts2.dkhfkjhjksdfh.
        /// </summary>
        private string GetHardwareId()
        {
            string hardwareId = String.Empty;
            try
            {
                ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();
                String primaryValue = "";
                foreach (ManagementObject managementObject in primaryObjects)
                {
                    primaryValue = managementObject[Texts2.dhfhfsdjkfjkdd].ToString();
                }
                string compactValue = primaryValue.Replace(" ", "");
                if (String.IsNullOrEmpty(compactValue))
                {
                    primaryValue = String.Empty;
                }
                if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !String.IsNullOrEmpty(primaryValue))
                {
                    hardwareId = primaryValue;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection secondaryObjects = Texts2.dklfjdkjfsjkdf.Get();
                        String secondaryValue = "";
                        foreach (ManagementObject managementObject in secondaryObjects)
                        {
                            secondaryValue = managementObject[Texts2.djkfhjdkhfjkshd].ToString();
                        }
                        hardwareId = secondaryValue;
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
                    ManagementObjectCollection secondaryObjects = Texts2.dklfjdkjfsjkdf.Get();
                    String secondaryValue = "";
                    foreach (ManagementObject managementObject in secondaryObjects)
                    {
                        secondaryValue = managementObject[Texts2.djkfhjdkhfjkshd].ToString();
                    }
                    hardwareId = secondaryValue;
                }
                catch
                {
                    hardwareId = Texts2.djsfhhdhfjksdfh;
                }
            }
            return hardwareId;
        }

        /// <summary>
        /// Prices are filed under the record's number, so an unsaved record (number 0) is refused
        /// with a message. The editor gets the same identity and colours as this form.
        /// </summary>
        private void butCeny_Click(Object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }

        /// <summary>
        /// Also needs a saved number. The closed and deleted states are passed on, along with
        /// IsExporting.
        /// </summary>
        private void butFotografie_Click(Object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();
        }

        /// <summary>
        /// ShowToolTips works as a one-shot guard here. After the editor closes it is set to false
        /// before the edited text is written back, so the TextChanged that assignment raises sets
        /// it back to true instead of opening the editor again. A double-click passes 0 where the
        /// other two handlers pass 135.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, System.EventArgs e)
        {
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                    noteEditor.ShowDialog();
                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                    // Puts the caret at the end of the returned text.
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        private void butDokumenty_Click(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the larger note editor automatically once the note exceeds 135 characters, passing
        /// 135 to it; shorter texts are left alone.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(Object sender, EventArgs e)
        {
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {
                    if (txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// Same check on entering the box, so a loaded note longer than 135 characters opens in the
        /// editor as soon as the box gets focus.
        /// </summary>
        private void txtPoznamkaDetail_Enter(Object sender, EventArgs e)
        {
            if (IsModified == true)
            {
                if (ShowToolTips == true)
                {
                    if (txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// Shared by both image panels. A file drop uses only the first file, and a drop without
        /// files is accepted only while IsExporting, when it is read as text for
        /// LoadPictureFromUrl. An existing image is replaced only after the user confirms. A new
        /// record is saved first so that the file can be named after its number.
        /// </summary>
        private void HandlePictureDrop(DragEventArgs e, int pictureIndex, string folderName, string suffix, PictureBox pictureBox, PictureBox placeholder)
        {
            e.Effect = DragDropEffects.Move;
            try
            {
                // GetData returns null when the drop holds no file list.
                string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                string extension = String.Empty;
                if (droppedFiles == null && !IsExporting) { return; }
                if (!String.IsNullOrEmpty(RecordLines[pictureIndex]))
                {
                    if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                if (droppedFiles != null)
                {
                    if (droppedFiles.Length > 0)
                    {
                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }
                        if (PageSize < 1) { return; }
                        // The target is passed without an extension, for example
                        // \Obrazky\AB12x_3a. The extension comes back through the out parameter
                        // and completes the stored path.
                        if (LoadPictureFromFile(droppedFiles[0], pictureBox, placeholder, "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension) == true)
                        {
                            RecordLines[pictureIndex] = AppFolder + "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + '.' + extension;
                        }
                    }
                }
                else
                {
                    // A drop that has no text data makes ToString throw, and the catch then shows
                    // ImageProcessingError.
                    string droppedText = e.Data.GetData(DataFormats.Text).ToString();
                    if (PageSize < 1)
                    {
                        SaveRecord();
                    }
                    if (PageSize < 1) { return; }
                    if (LoadPictureFromUrl(droppedText, pictureBox, placeholder, "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension) == true)
                    {
                        RecordLines[pictureIndex] = AppFolder + "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + '.' + extension;
                    }
                }
            }
            catch
            {
                MessageBox.Show(Texts2.ImageProcessingError, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every drag over the panel is offered as a move; the content is checked only on drop.
        /// </summary>
        private void panel1_DragEnter(Object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel1_DragDrop(Object sender, DragEventArgs e)
        {
            // Front side, RecordLines[1]. The suffix "a" has no dot, unlike SelectPicture's
            // suffixes, because the drop path adds '.' itself.
            HandlePictureDrop(e, 1, "Obrazky", "a",obrazek1, placeholder1);
        }

        private void panel2_DragEnter(Object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel2_DragDrop(Object sender, DragEventArgs e)
        {
            HandlePictureDrop(e, 2, "Obrazky", "b", obrazek2, placeholder2);
        }
        #endregion
    }
}

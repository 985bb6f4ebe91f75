/*
 * Edits one entry of a collection catalogue in a Windows Forms dialog. The text boxes, four image
 * slots, acquisition data and status check boxes are read from, and written back to, a
 * semicolon-separated line in Katalogy\<ItemCode>.ptr; two long notes are kept in separate files
 * under Poznamky and Popisy. The Load handler builds ItemCode from Manufacturer, Series and
 * Variant2. It then either reads the line whose key and record number match, or prepares a new
 * entry that is numbered on first save. SaveRecord rebuilds the whole line from the controls: it
 * replaces the line through a Temp file for an existing record or appends it for a new one, and it
 * saves only if UseFormattedCodes is already set or CheckLicense succeeds. Image selection, drag
 * and drop, copy and move all save a new entry first to get a record number for file names, and
 * they keep each slot's file path in RecordLines[1] to RecordLines[4].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
	/// <summary>
	/// Builds on CollectionForm, which supplies the shared state used here, such as RecordLines,
	/// PageSize, ItemCode, Texts2, SourceNotes and the marker strings. PageSize holds this entry's
	/// record number; 0 means the entry has not been saved yet.
	/// </summary>
	public class CollectionItemForm : CollectionForm
	{
		/// <summary>
		/// Set by SaveRecord's catch when writing fails. SaveRecord returns nothing, so callers
		/// reset this to false before saving and check it afterwards.
		/// </summary>
		private bool saveFailed;
		/// <summary>
		/// Pixel widths of the fields checked by ValidateRequiredFields: 386 matches txtPredmet and
		/// txtNazev, 151 matches txtTypProTisk, 148 txtKatalogCislo and 160 txtEvidCislo.
		/// ValidateRequiredFields passes the same numbers as literals.
		/// </summary>
		private const int SubjectWidth = 386;

		private const int NameWidth = 386;

		private const int ShortFieldWidth = 151;

		private const int CatalogNumberWidth = 148;

		private const int EvidenceNumberWidth = 160;

		/// <summary>
		/// Container for designer components, disposed in Dispose. InitializeComponent never
		/// assigns it, so it stays null here.
		/// </summary>
		private IContainer components = null;

		private GroupBox gbZakladniInfo;

		private TextBox txtTvar;

		private Label lblTvar;

		private TextBox txtTypProTisk;

		private Label lblTypProTisk;

		private TextBox txtPivovar;

		private Label lblPivovar;

		private TextBox txtTypPiva;

		private Label lblTypPiva;

		private TextBox txtDatum;

		private Label lblDatum;

		private TextBox txtKatalog;

		private Label lblKatalog;

		private TextBox txtPopis;

		private Label lblPopis;

		private TextBox txtStat;

		private Label lblStat;

		private TextBox txtKatalogCislo;

		private Label lblKatalogCislo;

		private TextBox txtEvidCislo;

		private Label lblEvidCislo;

		private TextBox txtPoznamkaDetail;

		private TextBox txtZarizeni;

		private Label lblPoznamkaDetail;

		private Label lblZarizeni;

		private Label lblMilimetru;

		private Label lblCena;

		private TextBox txtLiteratura;

		private TextBox txtCena;

		private Label lblLiteratura;

		private Label lblAkce;

		private TextBox txtAkce;

		private Label lblNazev;

		private TextBox txtNazev;

		private TextBox txtHmotnost;

		private Label lblMaterial;

		private Label lblHmotnost;

		private TextBox txtMaterial;

		private TextBox txtRozmery;

		private Label lblRozmery;

		private GroupBox gbButtny;

		private Button butDokumenty;

		private Button butFotografie;

		/// <summary>
		/// The four check boxes map to record fields: chkMimoSbirku to 41, chkUzavreno to 53,
		/// chkSmazano to 54 and chkNetisknout to 57. Each is stored as DigitOne when checked and
		/// left empty otherwise.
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

		private GroupBox gbZiskano;

		private TextBox txtProdejniCena;

		private TextBox txtAktualniCena;

		private Label lblStavZiskano;

		private TextBox txtZiskanoStav;

		private FlowLayoutPanel layoutPanel;

		/// <summary>
		/// The picker shows a check box, and unchecked means no acquisition date. SaveRecord then
		/// leaves fields 49 to 51 empty, and LoadRecord sets the value only when field 49 has text.
		/// </summary>
		private DateTimePicker dateZiskanoKdy;

		private Label lblDatumZiskani;

		private TextBox txtZiskanoKde;

		private Label lblKdeZiskano;

		private Label lblCenaZiskano;

		private TextBox txtZiskanoCena;

		private GroupBox gbDetail2;

		private PictureBox obrazekPrazdny4;

		private PictureBox obrazek4;

		private GroupBox gbDetail1;

		private PictureBox obrazekPrazdny3;

		private PictureBox obrazek3;

		private SplitContainer splitContainer1;

		private GroupBox gbFotografie1;

		/// <summary>
		/// Each image slot stacks two PictureBoxes of the same size and position: obrazek1 shows
		/// the picture and obrazekPrazdny1 stands in when the slot is empty. The code switches
		/// their Visible flags as a pair, and slots 2 to 4 use the same scheme.
		/// </summary>
		private PictureBox obrazekPrazdny1;

		private PictureBox obrazek1;

		private GroupBox gbFotografie2;

		private PictureBox obrazekPrazdny2;

		private PictureBox obrazek2;

		private Label lblGramu;

		private Label lblPredmet;

		private TextBox txtPredmet;

		private Label lblPopis2;

		private TextBox txtPopis2;

		private TextBox txtBarva;

		private Label lblBarva;

		private TextBox txtUlozeni;

		private Label lblUlozeni;

		private Panel panel1;

		private Panel panel2;

		private Panel panel4;

		private Panel panel3;

		/// <summary>
		/// Disposes the designer container only on an explicit Dispose rather than from a
		/// finalizer, then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It creates the controls and loads smallImageList's images from the form
		/// resources; CreateContextMenus later picks icons by index 19, 34, 53 and 54. It also
		/// makes the four image panels drop targets and hooks the five checked fields to
		/// RequiredField_TextChanged. Layout is suspended while properties are set and resumed at
		/// the end, so the controls are arranged once.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CollectionItemForm));
			this.splitContainer1 = new SplitContainer();
			this.gbFotografie1 = new GroupBox();
			this.panel1 = new Panel();
			this.obrazekPrazdny1 = new PictureBox();
			this.obrazek1 = new PictureBox();
			this.gbFotografie2 = new GroupBox();
			this.panel2 = new Panel();
			this.obrazekPrazdny2 = new PictureBox();
			this.obrazek2 = new PictureBox();
			this.gbDetail2 = new GroupBox();
			this.panel4 = new Panel();
			this.obrazekPrazdny4 = new PictureBox();
			this.obrazek4 = new PictureBox();
			this.gbDetail1 = new GroupBox();
			this.panel3 = new Panel();
			this.obrazekPrazdny3 = new PictureBox();
			this.obrazek3 = new PictureBox();
			this.gbZakladniInfo = new GroupBox();
			this.txtEvidCislo = new TextBox();
			this.txtPredmet = new TextBox();
			this.txtPivovar = new TextBox();
			this.txtDatum = new TextBox();
			this.txtKatalog = new TextBox();
			this.txtPopis = new TextBox();
			this.txtLiteratura = new TextBox();
			this.txtAkce = new TextBox();
			this.txtNazev = new TextBox();
			this.txtMaterial = new TextBox();
			this.txtUlozeni = new TextBox();
			this.lblUlozeni = new Label();
			this.txtBarva = new TextBox();
			this.lblBarva = new Label();
			this.txtPopis2 = new TextBox();
			this.lblGramu = new Label();
			this.txtTvar = new TextBox();
			this.lblTvar = new Label();
			this.txtTypProTisk = new TextBox();
			this.lblTypProTisk = new Label();
			this.txtTypPiva = new TextBox();
			this.lblTypPiva = new Label();
			this.txtStat = new TextBox();
			this.lblStat = new Label();
			this.txtKatalogCislo = new TextBox();
			this.lblKatalogCislo = new Label();
			this.txtPoznamkaDetail = new TextBox();
			this.txtZarizeni = new TextBox();
			this.lblPoznamkaDetail = new Label();
			this.lblZarizeni = new Label();
			this.lblMilimetru = new Label();
			this.lblCena = new Label();
			this.txtCena = new TextBox();
			this.txtHmotnost = new TextBox();
			this.lblHmotnost = new Label();
			this.txtRozmery = new TextBox();
			this.lblRozmery = new Label();
			this.lblPopis2 = new Label();
			this.lblPredmet = new Label();
			this.lblPivovar = new Label();
			this.lblDatum = new Label();
			this.lblKatalog = new Label();
			this.lblPopis = new Label();
			this.lblLiteratura = new Label();
			this.lblAkce = new Label();
			this.lblNazev = new Label();
			this.lblMaterial = new Label();
			this.lblEvidCislo = new Label();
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
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gbFotografie1.SuspendLayout();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.obrazekPrazdny1).BeginInit();
			((ISupportInitialize)this.obrazek1).BeginInit();
			this.gbFotografie2.SuspendLayout();
			this.panel2.SuspendLayout();
			((ISupportInitialize)this.obrazekPrazdny2).BeginInit();
			((ISupportInitialize)this.obrazek2).BeginInit();
			this.gbDetail2.SuspendLayout();
			this.panel4.SuspendLayout();
			((ISupportInitialize)this.obrazekPrazdny4).BeginInit();
			((ISupportInitialize)this.obrazek4).BeginInit();
			this.gbDetail1.SuspendLayout();
			this.panel3.SuspendLayout();
			((ISupportInitialize)this.obrazekPrazdny3).BeginInit();
			((ISupportInitialize)this.obrazek3).BeginInit();
			this.gbZakladniInfo.SuspendLayout();
			this.gbButtny.SuspendLayout();
			this.gbZiskano.SuspendLayout();
			this.layoutPanel.SuspendLayout();
			base.SuspendLayout();
			this.smallImageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("smallImageList.ImageStream");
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
			this.splitContainer1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.splitContainer1.Location = new Point(9, 1);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.gbFotografie1);
			this.splitContainer1.Panel2.Controls.Add(this.gbFotografie2);
			this.splitContainer1.Size = new Size(665, 332);
			this.splitContainer1.SplitterDistance = 329;
			this.splitContainer1.TabIndex = 110;
			this.splitContainer1.TabStop = false;
			this.gbFotografie1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.gbFotografie1.Controls.Add(this.panel1);
			this.gbFotografie1.Location = new Point(6, 0);
			this.gbFotografie1.Name = "gbFotografie1";
			this.gbFotografie1.Size = new Size(317, 317);
			this.gbFotografie1.TabIndex = 4;
			this.gbFotografie1.TabStop = false;
			this.gbFotografie1.Text = "Fotografie";
			this.panel1.AllowDrop = true;
			this.panel1.Controls.Add(this.obrazekPrazdny1);
			this.panel1.Controls.Add(this.obrazek1);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(311, 298);
			this.panel1.TabIndex = 4;
			this.panel1.DragDrop += new DragEventHandler(this.panel1_DragDrop);
			this.panel1.DragEnter += new DragEventHandler(this.panel1_DragEnter);
			this.obrazekPrazdny1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.obrazekPrazdny1.Location = new Point(3, 0);
			this.obrazekPrazdny1.Name = "obrazekPrazdny1";
			this.obrazekPrazdny1.Size = new Size(305, 295);
			this.obrazekPrazdny1.SizeMode = PictureBoxSizeMode.Zoom;
			this.obrazekPrazdny1.TabIndex = 3;
			this.obrazekPrazdny1.TabStop = false;
			this.obrazekPrazdny1.Visible = false;
			this.obrazek1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.obrazek1.Location = new Point(3, 0);
			this.obrazek1.Name = "obrazek1";
			this.obrazek1.Size = new Size(305, 295);
			this.obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
			this.obrazek1.TabIndex = 2;
			this.obrazek1.TabStop = false;
			this.gbFotografie2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.gbFotografie2.Controls.Add(this.panel2);
			this.gbFotografie2.Location = new Point(6, 0);
			this.gbFotografie2.Name = "gbFotografie2";
			this.gbFotografie2.Size = new Size(317, 317);
			this.gbFotografie2.TabIndex = 5;
			this.gbFotografie2.TabStop = false;
			this.gbFotografie2.Text = "Fotografie";
			this.panel2.AllowDrop = true;
			this.panel2.Controls.Add(this.obrazekPrazdny2);
			this.panel2.Controls.Add(this.obrazek2);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(3, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(311, 298);
			this.panel2.TabIndex = 5;
			this.panel2.DragDrop += new DragEventHandler(this.panel2_DragDrop);
			this.panel2.DragEnter += new DragEventHandler(this.panel2_DragEnter);
			this.obrazekPrazdny2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.obrazekPrazdny2.Location = new Point(3, 0);
			this.obrazekPrazdny2.Name = "obrazekPrazdny2";
			this.obrazekPrazdny2.Size = new Size(305, 295);
			this.obrazekPrazdny2.SizeMode = PictureBoxSizeMode.Zoom;
			this.obrazekPrazdny2.TabIndex = 4;
			this.obrazekPrazdny2.TabStop = false;
			this.obrazekPrazdny2.Visible = false;
			this.obrazek2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.obrazek2.Location = new Point(3, 0);
			this.obrazek2.Name = "obrazek2";
			this.obrazek2.Size = new Size(305, 295);
			this.obrazek2.SizeMode = PictureBoxSizeMode.Zoom;
			this.obrazek2.TabIndex = 3;
			this.obrazek2.TabStop = false;
			this.gbDetail2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.gbDetail2.Controls.Add(this.panel4);
			this.gbDetail2.Location = new Point(676, 162);
			this.gbDetail2.Name = "gbDetail2";
			this.gbDetail2.Size = new Size(233, 155);
			this.gbDetail2.TabIndex = 109;
			this.gbDetail2.TabStop = false;
			this.gbDetail2.Text = "Detail";
			this.panel4.AllowDrop = true;
			this.panel4.Controls.Add(this.obrazekPrazdny4);
			this.panel4.Controls.Add(this.obrazek4);
			this.panel4.Dock = DockStyle.Fill;
			this.panel4.Location = new Point(3, 16);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(227, 136);
			this.panel4.TabIndex = 5;
			this.panel4.DragDrop += new DragEventHandler(this.panel4_DragDrop);
			this.panel4.DragEnter += new DragEventHandler(this.panel4_DragEnter);
			this.obrazekPrazdny4.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.obrazekPrazdny4.Location = new Point(3, 0);
			this.obrazekPrazdny4.Name = "obrazekPrazdny4";
			this.obrazekPrazdny4.Size = new Size(221, 133);
			this.obrazekPrazdny4.SizeMode = PictureBoxSizeMode.Zoom;
			this.obrazekPrazdny4.TabIndex = 4;
			this.obrazekPrazdny4.TabStop = false;
			this.obrazekPrazdny4.Visible = false;
			this.obrazek4.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.obrazek4.Location = new Point(3, 0);
			this.obrazek4.Name = "obrazek4";
			this.obrazek4.Size = new Size(221, 133);
			this.obrazek4.SizeMode = PictureBoxSizeMode.Zoom;
			this.obrazek4.TabIndex = 3;
			this.obrazek4.TabStop = false;
			this.gbDetail1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.gbDetail1.Controls.Add(this.panel3);
			this.gbDetail1.Location = new Point(676, 1);
			this.gbDetail1.Name = "gbDetail1";
			this.gbDetail1.Size = new Size(233, 155);
			this.gbDetail1.TabIndex = 108;
			this.gbDetail1.TabStop = false;
			this.gbDetail1.Text = "Detail";
			this.panel3.AllowDrop = true;
			this.panel3.Controls.Add(this.obrazekPrazdny3);
			this.panel3.Controls.Add(this.obrazek3);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(3, 16);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(227, 136);
			this.panel3.TabIndex = 5;
			this.panel3.DragDrop += new DragEventHandler(this.panel3_DragDrop);
			this.panel3.DragEnter += new DragEventHandler(this.panel3_DragEnter);
			this.obrazekPrazdny3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.obrazekPrazdny3.Location = new Point(3, 0);
			this.obrazekPrazdny3.Name = "obrazekPrazdny3";
			this.obrazekPrazdny3.Size = new Size(221, 133);
			this.obrazekPrazdny3.SizeMode = PictureBoxSizeMode.Zoom;
			this.obrazekPrazdny3.TabIndex = 4;
			this.obrazekPrazdny3.TabStop = false;
			this.obrazekPrazdny3.Visible = false;
			this.obrazek3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.obrazek3.Location = new Point(3, 0);
			this.obrazek3.Name = "obrazek3";
			this.obrazek3.Size = new Size(221, 133);
			this.obrazek3.SizeMode = PictureBoxSizeMode.Zoom;
			this.obrazek3.TabIndex = 3;
			this.obrazek3.TabStop = false;
			this.gbZakladniInfo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
			this.gbZakladniInfo.Controls.Add(this.txtPredmet);
			this.gbZakladniInfo.Controls.Add(this.txtPivovar);
			this.gbZakladniInfo.Controls.Add(this.txtDatum);
			this.gbZakladniInfo.Controls.Add(this.txtKatalog);
			this.gbZakladniInfo.Controls.Add(this.txtPopis);
			this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
			this.gbZakladniInfo.Controls.Add(this.txtAkce);
			this.gbZakladniInfo.Controls.Add(this.txtNazev);
			this.gbZakladniInfo.Controls.Add(this.txtMaterial);
			this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
			this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
			this.gbZakladniInfo.Controls.Add(this.txtBarva);
			this.gbZakladniInfo.Controls.Add(this.lblBarva);
			this.gbZakladniInfo.Controls.Add(this.txtPopis2);
			this.gbZakladniInfo.Controls.Add(this.lblGramu);
			this.gbZakladniInfo.Controls.Add(this.txtTvar);
			this.gbZakladniInfo.Controls.Add(this.lblTvar);
			this.gbZakladniInfo.Controls.Add(this.txtTypProTisk);
			this.gbZakladniInfo.Controls.Add(this.lblTypProTisk);
			this.gbZakladniInfo.Controls.Add(this.txtTypPiva);
			this.gbZakladniInfo.Controls.Add(this.lblTypPiva);
			this.gbZakladniInfo.Controls.Add(this.txtStat);
			this.gbZakladniInfo.Controls.Add(this.lblStat);
			this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
			this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
			this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
			this.gbZakladniInfo.Controls.Add(this.txtZarizeni);
			this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
			this.gbZakladniInfo.Controls.Add(this.lblZarizeni);
			this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
			this.gbZakladniInfo.Controls.Add(this.lblCena);
			this.gbZakladniInfo.Controls.Add(this.txtCena);
			this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
			this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
			this.gbZakladniInfo.Controls.Add(this.txtRozmery);
			this.gbZakladniInfo.Controls.Add(this.lblRozmery);
			this.gbZakladniInfo.Controls.Add(this.lblPopis2);
			this.gbZakladniInfo.Controls.Add(this.lblPredmet);
			this.gbZakladniInfo.Controls.Add(this.lblPivovar);
			this.gbZakladniInfo.Controls.Add(this.lblDatum);
			this.gbZakladniInfo.Controls.Add(this.lblKatalog);
			this.gbZakladniInfo.Controls.Add(this.lblPopis);
			this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
			this.gbZakladniInfo.Controls.Add(this.lblAkce);
			this.gbZakladniInfo.Controls.Add(this.lblNazev);
			this.gbZakladniInfo.Controls.Add(this.lblMaterial);
			this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
			this.gbZakladniInfo.Location = new Point(13, 333);
			this.gbZakladniInfo.Name = "gbZakladniInfo";
			this.gbZakladniInfo.Size = new Size(676, 303);
			this.gbZakladniInfo.TabIndex = 17;
			this.gbZakladniInfo.TabStop = false;
			this.gbZakladniInfo.Text = "Základní informace";
			this.txtEvidCislo.BackColor = Color.LightCyan;
			this.txtEvidCislo.Location = new Point(66, 224);
			this.txtEvidCislo.MaxLength = 30;
			this.txtEvidCislo.Name = "txtEvidCislo";
			this.txtEvidCislo.Size = new Size(160, 20);
			this.txtEvidCislo.TabIndex = 19;
			this.txtEvidCislo.TextChanged += new EventHandler(this.RequiredField_TextChanged);
			this.txtPredmet.BackColor = Color.LightCyan;
			this.txtPredmet.Location = new Point(66, 17);
			this.txtPredmet.MaxLength = 80;
			this.txtPredmet.Name = "txtPredmet";
			this.txtPredmet.Size = new Size(386, 20);
			this.txtPredmet.TabIndex = 1;
			this.txtPredmet.TextChanged += new EventHandler(this.RequiredField_TextChanged);
			this.txtPivovar.BackColor = Color.LightCyan;
			this.txtPivovar.Location = new Point(66, 63);
			this.txtPivovar.MaxLength = 80;
			this.txtPivovar.Name = "txtPivovar";
			this.txtPivovar.Size = new Size(386, 20);
			this.txtPivovar.TabIndex = 5;
			this.txtDatum.BackColor = Color.LightCyan;
			this.txtDatum.Location = new Point(66, 132);
			this.txtDatum.MaxLength = 50;
			this.txtDatum.Name = "txtDatum";
			this.txtDatum.Size = new Size(160, 20);
			this.txtDatum.TabIndex = 13;
			this.txtKatalog.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtKatalog.BackColor = Color.LightCyan;
			this.txtKatalog.Location = new Point(66, 178);
			this.txtKatalog.MaxLength = 150;
			this.txtKatalog.Name = "txtKatalog";
			this.txtKatalog.Size = new Size(601, 20);
			this.txtKatalog.TabIndex = 17;
			this.txtPopis.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtPopis.BackColor = Color.LightCyan;
			this.txtPopis.Location = new Point(66, 155);
			this.txtPopis.MaxLength = 150;
			this.txtPopis.Name = "txtPopis";
			this.txtPopis.Size = new Size(601, 20);
			this.txtPopis.TabIndex = 16;
			this.txtLiteratura.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtLiteratura.BackColor = Color.LightCyan;
			this.txtLiteratura.Location = new Point(66, 201);
			this.txtLiteratura.MaxLength = 150;
			this.txtLiteratura.Name = "txtLiteratura";
			this.txtLiteratura.Size = new Size(601, 20);
			this.txtLiteratura.TabIndex = 18;
			this.txtAkce.BackColor = Color.LightCyan;
			this.txtAkce.Location = new Point(66, 86);
			this.txtAkce.MaxLength = 80;
			this.txtAkce.Name = "txtAkce";
			this.txtAkce.Size = new Size(160, 20);
			this.txtAkce.TabIndex = 7;
			this.txtNazev.BackColor = Color.LightCyan;
			this.txtNazev.Location = new Point(66, 40);
			this.txtNazev.MaxLength = 80;
			this.txtNazev.Name = "txtNazev";
			this.txtNazev.Size = new Size(386, 20);
			this.txtNazev.TabIndex = 3;
			this.txtNazev.TextChanged += new EventHandler(this.RequiredField_TextChanged);
			this.txtMaterial.BackColor = Color.LightCyan;
			this.txtMaterial.Location = new Point(66, 109);
			this.txtMaterial.MaxLength = 50;
			this.txtMaterial.Name = "txtMaterial";
			this.txtMaterial.Size = new Size(160, 20);
			this.txtMaterial.TabIndex = 10;
			this.txtUlozeni.BackColor = Color.LightCyan;
			this.txtUlozeni.Location = new Point(516, 224);
			this.txtUlozeni.MaxLength = 120;
			this.txtUlozeni.Name = "txtUlozeni";
			this.txtUlozeni.Size = new Size(151, 20);
			this.txtUlozeni.TabIndex = 21;
			this.lblUlozeni.AutoSize = true;
			this.lblUlozeni.Location = new Point(453, 229);
			this.lblUlozeni.Name = "lblUlozeni";
			this.lblUlozeni.Size = new Size(44, 13);
			this.lblUlozeni.TabIndex = 226;
			this.lblUlozeni.Text = "Uložení";
			this.txtBarva.BackColor = Color.LightCyan;
			this.txtBarva.Location = new Point(516, 86);
			this.txtBarva.MaxLength = 50;
			this.txtBarva.Name = "txtBarva";
			this.txtBarva.Size = new Size(151, 20);
			this.txtBarva.TabIndex = 9;
			this.lblBarva.AutoSize = true;
			this.lblBarva.Location = new Point(456, 88);
			this.lblBarva.Name = "lblBarva";
			this.lblBarva.Size = new Size(35, 13);
			this.lblBarva.TabIndex = 224;
			this.lblBarva.Text = "Barva";
			this.txtPopis2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.txtPopis2.BackColor = Color.LightCyan;
			this.txtPopis2.Location = new Point(66, 247);
			this.txtPopis2.MaxLength = 3000;
			this.txtPopis2.Multiline = true;
			this.txtPopis2.Name = "txtPopis2";
			this.txtPopis2.ScrollBars = ScrollBars.Vertical;
			this.txtPopis2.Size = new Size(266, 49);
			this.txtPopis2.TabIndex = 22;
			this.txtPopis2.TextChanged += new EventHandler(this.txtPopis2_TextChanged);
			this.txtPopis2.DoubleClick += new EventHandler(this.txtPopis2_DoubleClick);
			this.txtPopis2.Enter += new EventHandler(this.txtPopis2_Enter);
			this.lblGramu.AutoSize = true;
			this.lblGramu.Location = new Point(653, 137);
			this.lblGramu.Name = "lblGramu";
			this.lblGramu.Size = new Size(13, 13);
			this.lblGramu.TabIndex = 218;
			this.lblGramu.Text = "g";
			this.txtTvar.BackColor = Color.LightCyan;
			this.txtTvar.Location = new Point(292, 109);
			this.txtTvar.MaxLength = 50;
			this.txtTvar.Name = "txtTvar";
			this.txtTvar.Size = new Size(160, 20);
			this.txtTvar.TabIndex = 11;
			this.lblTvar.AutoSize = true;
			this.lblTvar.Location = new Point(230, 113);
			this.lblTvar.Name = "lblTvar";
			this.lblTvar.Size = new Size(29, 13);
			this.lblTvar.TabIndex = 217;
			this.lblTvar.Text = "Tvar";
			this.txtTypProTisk.BackColor = Color.LightCyan;
			this.txtTypProTisk.Location = new Point(516, 17);
			this.txtTypProTisk.MaxLength = 30;
			this.txtTypProTisk.Name = "txtTypProTisk";
			this.txtTypProTisk.Size = new Size(151, 20);
			this.txtTypProTisk.TabIndex = 2;
			this.txtTypProTisk.TextChanged += new EventHandler(this.RequiredField_TextChanged);
			this.lblTypProTisk.AutoSize = true;
			this.lblTypProTisk.Location = new Point(456, 21);
			this.lblTypProTisk.Name = "lblTypProTisk";
			this.lblTypProTisk.Size = new Size(42, 13);
			this.lblTypProTisk.TabIndex = 215;
			this.lblTypProTisk.Text = "Pro tisk";
			this.txtTypPiva.BackColor = Color.LightCyan;
			this.txtTypPiva.Location = new Point(516, 40);
			this.txtTypPiva.MaxLength = 50;
			this.txtTypPiva.Name = "txtTypPiva";
			this.txtTypPiva.Size = new Size(151, 20);
			this.txtTypPiva.TabIndex = 4;
			this.lblTypPiva.AutoSize = true;
			this.lblTypPiva.Location = new Point(456, 44);
			this.lblTypPiva.Name = "lblTypPiva";
			this.lblTypPiva.Size = new Size(48, 13);
			this.lblTypPiva.TabIndex = 212;
			this.lblTypPiva.Text = "Typ piva";
			this.txtStat.BackColor = Color.LightCyan;
			this.txtStat.Location = new Point(292, 86);
			this.txtStat.MaxLength = 50;
			this.txtStat.Name = "txtStat";
			this.txtStat.Size = new Size(160, 20);
			this.txtStat.TabIndex = 8;
			this.lblStat.AutoSize = true;
			this.lblStat.Location = new Point(230, 88);
			this.lblStat.Name = "lblStat";
			this.lblStat.Size = new Size(26, 13);
			this.lblStat.TabIndex = 203;
			this.lblStat.Text = "Stát";
			this.txtKatalogCislo.BackColor = Color.LightCyan;
			this.txtKatalogCislo.Location = new Point(304, 224);
			this.txtKatalogCislo.MaxLength = 30;
			this.txtKatalogCislo.Name = "txtKatalogCislo";
			this.txtKatalogCislo.Size = new Size(148, 20);
			this.txtKatalogCislo.TabIndex = 20;
			this.txtKatalogCislo.TextChanged += new EventHandler(this.RequiredField_TextChanged);
			this.lblKatalogCislo.AutoSize = true;
			this.lblKatalogCislo.Location = new Point(230, 229);
			this.lblKatalogCislo.Name = "lblKatalogCislo";
			this.lblKatalogCislo.Size = new Size(72, 13);
			this.lblKatalogCislo.TabIndex = 200;
			this.lblKatalogCislo.Text = "Katalog. číslo";
			this.txtPoznamkaDetail.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.txtPoznamkaDetail.BackColor = Color.LightCyan;
			this.txtPoznamkaDetail.Location = new Point(401, 247);
			this.txtPoznamkaDetail.MaxLength = 5000;
			this.txtPoznamkaDetail.Multiline = true;
			this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
			this.txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
			this.txtPoznamkaDetail.Size = new Size(266, 49);
			this.txtPoznamkaDetail.TabIndex = 23;
			this.txtPoznamkaDetail.TextChanged += new EventHandler(this.txtPoznamkaDetail_TextChanged);
			this.txtPoznamkaDetail.DoubleClick += new EventHandler(this.txtPoznamkaDetail_DoubleClick);
			this.txtPoznamkaDetail.Enter += new EventHandler(this.txtPoznamkaDetail_Enter);
			this.txtZarizeni.BackColor = Color.LightCyan;
			this.txtZarizeni.Location = new Point(516, 63);
			this.txtZarizeni.MaxLength = 50;
			this.txtZarizeni.Name = "txtZarizeni";
			this.txtZarizeni.Size = new Size(151, 20);
			this.txtZarizeni.TabIndex = 6;
			this.lblPoznamkaDetail.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.lblPoznamkaDetail.AutoSize = true;
			this.lblPoznamkaDetail.Location = new Point(338, 250);
			this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
			this.lblPoznamkaDetail.Size = new Size(57, 13);
			this.lblPoznamkaDetail.TabIndex = 175;
			this.lblPoznamkaDetail.Text = "Poznámka";
			this.lblZarizeni.AutoSize = true;
			this.lblZarizeni.Location = new Point(456, 67);
			this.lblZarizeni.Name = "lblZarizeni";
			this.lblZarizeni.Size = new Size(49, 13);
			this.lblZarizeni.TabIndex = 196;
			this.lblZarizeni.Text = "Zařízení";
			this.lblMilimetru.AutoSize = true;
			this.lblMilimetru.Location = new Point(430, 137);
			this.lblMilimetru.Name = "lblMilimetru";
			this.lblMilimetru.Size = new Size(23, 13);
			this.lblMilimetru.TabIndex = 192;
			this.lblMilimetru.Text = "mm";
			this.lblCena.AutoSize = true;
			this.lblCena.Location = new Point(456, 113);
			this.lblCena.Name = "lblCena";
			this.lblCena.Size = new Size(32, 13);
			this.lblCena.TabIndex = 164;
			this.lblCena.Text = "Cena";
			this.txtCena.BackColor = Color.LightCyan;
			this.txtCena.Location = new Point(516, 109);
			this.txtCena.MaxLength = 20;
			this.txtCena.Name = "txtCena";
			this.txtCena.Size = new Size(151, 20);
			this.txtCena.TabIndex = 12;
			this.txtHmotnost.BackColor = Color.LightCyan;
			this.txtHmotnost.Location = new Point(516, 132);
			this.txtHmotnost.MaxLength = 50;
			this.txtHmotnost.Name = "txtHmotnost";
			this.txtHmotnost.Size = new Size(134, 20);
			this.txtHmotnost.TabIndex = 15;
			this.lblHmotnost.AutoSize = true;
			this.lblHmotnost.Location = new Point(456, 137);
			this.lblHmotnost.Name = "lblHmotnost";
			this.lblHmotnost.Size = new Size(52, 13);
			this.lblHmotnost.TabIndex = 180;
			this.lblHmotnost.Text = "Hmotnost";
			this.txtRozmery.BackColor = Color.LightCyan;
			this.txtRozmery.Location = new Point(292, 132);
			this.txtRozmery.MaxLength = 15;
			this.txtRozmery.Name = "txtRozmery";
			this.txtRozmery.Size = new Size(134, 20);
			this.txtRozmery.TabIndex = 14;
			this.lblRozmery.AutoSize = true;
			this.lblRozmery.Location = new Point(230, 137);
			this.lblRozmery.Name = "lblRozmery";
			this.lblRozmery.Size = new Size(48, 13);
			this.lblRozmery.TabIndex = 182;
			this.lblRozmery.Text = "Rozměry";
			this.lblPopis2.AutoSize = true;
			this.lblPopis2.Location = new Point(3, 250);
			this.lblPopis2.Name = "lblPopis2";
			this.lblPopis2.Size = new Size(33, 13);
			this.lblPopis2.TabIndex = 222;
			this.lblPopis2.Text = "Popis";
			this.lblPredmet.AutoSize = true;
			this.lblPredmet.Location = new Point(3, 21);
			this.lblPredmet.Name = "lblPredmet";
			this.lblPredmet.Size = new Size(47, 13);
			this.lblPredmet.TabIndex = 220;
			this.lblPredmet.Text = "Předmět";
			this.lblPivovar.AutoSize = true;
			this.lblPivovar.Location = new Point(3, 67);
			this.lblPivovar.Name = "lblPivovar";
			this.lblPivovar.Size = new Size(43, 13);
			this.lblPivovar.TabIndex = 214;
			this.lblPivovar.Text = "Pivovar";
			this.lblDatum.AutoSize = true;
			this.lblDatum.Location = new Point(3, 137);
			this.lblDatum.Name = "lblDatum";
			this.lblDatum.Size = new Size(38, 13);
			this.lblDatum.TabIndex = 211;
			this.lblDatum.Text = "Datum";
			this.lblKatalog.AutoSize = true;
			this.lblKatalog.Location = new Point(3, 182);
			this.lblKatalog.Name = "lblKatalog";
			this.lblKatalog.Size = new Size(43, 13);
			this.lblKatalog.TabIndex = 207;
			this.lblKatalog.Text = "Katalog";
			this.lblPopis.AutoSize = true;
			this.lblPopis.Location = new Point(3, 159);
			this.lblPopis.Name = "lblPopis";
			this.lblPopis.Size = new Size(33, 13);
			this.lblPopis.TabIndex = 205;
			this.lblPopis.Text = "Popis";
			this.lblLiteratura.AutoSize = true;
			this.lblLiteratura.Location = new Point(3, 207);
			this.lblLiteratura.Name = "lblLiteratura";
			this.lblLiteratura.Size = new Size(51, 13);
			this.lblLiteratura.TabIndex = 191;
			this.lblLiteratura.Text = "Literatura";
			this.lblAkce.AutoSize = true;
			this.lblAkce.Location = new Point(3, 88);
			this.lblAkce.Name = "lblAkce";
			this.lblAkce.Size = new Size(32, 13);
			this.lblAkce.TabIndex = 187;
			this.lblAkce.Text = "Akce";
			this.lblNazev.AutoSize = true;
			this.lblNazev.Location = new Point(3, 44);
			this.lblNazev.Name = "lblNazev";
			this.lblNazev.Size = new Size(38, 13);
			this.lblNazev.TabIndex = 1;
			this.lblNazev.Text = "Název";
			this.lblMaterial.AutoSize = true;
			this.lblMaterial.Location = new Point(3, 113);
			this.lblMaterial.Name = "lblMaterial";
			this.lblMaterial.Size = new Size(44, 13);
			this.lblMaterial.TabIndex = 184;
			this.lblMaterial.Text = "Materiál";
			this.lblMaterial.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEvidCislo.Location = new Point(3, 221);
			this.lblEvidCislo.Name = "lblEvidCislo";
			this.lblEvidCislo.Size = new Size(60, 26);
			this.lblEvidCislo.TabIndex = 180;
			this.lblEvidCislo.Text = "Evid. číslo";
			this.lblEvidCislo.TextAlign = ContentAlignment.MiddleLeft;
			this.gbButtny.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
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
			this.gbButtny.Location = new Point(695, 501);
			this.gbButtny.Name = "gbButtny";
			this.gbButtny.Size = new Size(214, 137);
			this.gbButtny.TabIndex = 19;
			this.gbButtny.TabStop = false;
			this.butDokumenty.BackColor = Color.Aquamarine;
			this.butDokumenty.Enabled = false;
			this.butDokumenty.Location = new Point(115, 63);
			this.butDokumenty.Name = "butDokumenty";
			this.butDokumenty.Size = new Size(90, 23);
			this.butDokumenty.TabIndex = 8;
			this.butDokumenty.Text = "Dokumenty";
			this.butDokumenty.UseVisualStyleBackColor = false;
			this.butDokumenty.Visible = false;
			this.butDokumenty.Click += new EventHandler(this.butDokumenty_Click);
			this.butFotografie.BackColor = Color.Aquamarine;
			this.butFotografie.Location = new Point(9, 63);
			this.butFotografie.Name = "butFotografie";
			this.butFotografie.Size = new Size(90, 23);
			this.butFotografie.TabIndex = 7;
			this.butFotografie.Text = "Fotografie";
			this.butFotografie.UseVisualStyleBackColor = false;
			this.butFotografie.Click += new EventHandler(this.butFotografie_Click);
			this.chkNetisknout.Location = new Point(11, 10);
			this.chkNetisknout.Name = "chkNetisknout";
			this.chkNetisknout.Size = new Size(99, 15);
			this.chkNetisknout.TabIndex = 1;
			this.chkNetisknout.Text = "Netisknout";
			this.chkNetisknout.UseVisualStyleBackColor = true;
			this.chkMimoSbirku.Location = new Point(117, 10);
			this.chkMimoSbirku.Name = "chkMimoSbirku";
			this.chkMimoSbirku.Size = new Size(90, 15);
			this.chkMimoSbirku.TabIndex = 2;
			this.chkMimoSbirku.Text = "Mimo sbírku";
			this.chkMimoSbirku.UseVisualStyleBackColor = true;
			this.butPresunout.BackColor = Color.Aquamarine;
			this.butPresunout.Location = new Point(115, 40);
			this.butPresunout.Name = "butPresunout";
			this.butPresunout.Size = new Size(90, 23);
			this.butPresunout.TabIndex = 6;
			this.butPresunout.Text = "Přesunout";
			this.butPresunout.UseVisualStyleBackColor = false;
			this.butPresunout.Click += new EventHandler(this.butPresunout_Click);
			this.butCeny.BackColor = Color.Aquamarine;
			this.butCeny.Location = new Point(9, 86);
			this.butCeny.Name = "butCeny";
			this.butCeny.Size = new Size(90, 23);
			this.butCeny.TabIndex = 9;
			this.butCeny.Text = "Ceny";
			this.butCeny.UseVisualStyleBackColor = false;
			this.butCeny.Click += new EventHandler(this.butCeny_Click);
			this.butKopirovat.BackColor = Color.Aquamarine;
			this.butKopirovat.Location = new Point(9, 40);
			this.butKopirovat.Name = "butKopirovat";
			this.butKopirovat.Size = new Size(90, 23);
			this.butKopirovat.TabIndex = 5;
			this.butKopirovat.Text = "Kopírovat";
			this.butKopirovat.UseVisualStyleBackColor = false;
			this.butKopirovat.Click += new EventHandler(this.butKopirovat_Click);
			this.butUlozitAZavrit.BackColor = Color.Aquamarine;
			this.butUlozitAZavrit.Location = new Point(9, 109);
			this.butUlozitAZavrit.Name = "butUlozitAZavrit";
			this.butUlozitAZavrit.Size = new Size(90, 23);
			this.butUlozitAZavrit.TabIndex = 11;
			this.butUlozitAZavrit.Text = "Uložit a zavřít";
			this.butUlozitAZavrit.UseVisualStyleBackColor = false;
			this.butUlozitAZavrit.Click += new EventHandler(this.butUlozitAZavrit_Click);
			this.chkUzavreno.AutoSize = true;
			this.chkUzavreno.Location = new Point(11, 24);
			this.chkUzavreno.Name = "chkUzavreno";
			this.chkUzavreno.Size = new Size(73, 17);
			this.chkUzavreno.TabIndex = 3;
			this.chkUzavreno.Text = "Uzavřeno";
			this.chkUzavreno.UseVisualStyleBackColor = true;
			this.chkSmazano.AutoSize = true;
			this.chkSmazano.Location = new Point(117, 24);
			this.chkSmazano.Name = "chkSmazano";
			this.chkSmazano.Size = new Size(70, 17);
			this.chkSmazano.TabIndex = 4;
			this.chkSmazano.Text = "Smazáno";
			this.chkSmazano.UseVisualStyleBackColor = true;
			this.butUlozit.BackColor = Color.Aquamarine;
			this.butUlozit.Location = new Point(115, 86);
			this.butUlozit.Name = "butUlozit";
			this.butUlozit.Size = new Size(90, 23);
			this.butUlozit.TabIndex = 10;
			this.butUlozit.Text = "Uložit";
			this.butUlozit.UseVisualStyleBackColor = false;
			this.butUlozit.Click += new EventHandler(this.butUlozit_Click);
			this.butZavrit.BackColor = Color.Aquamarine;
			this.butZavrit.Location = new Point(115, 109);
			this.butZavrit.Name = "butZavrit";
			this.butZavrit.Size = new Size(90, 23);
			this.butZavrit.TabIndex = 12;
			this.butZavrit.Text = "Zavřít";
			this.butZavrit.UseVisualStyleBackColor = false;
			this.butZavrit.Click += new EventHandler(this.butZavrit_Click);
			this.gbZiskano.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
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
			this.gbZiskano.Location = new Point(697, 336);
			this.gbZiskano.Name = "gbZiskano";
			this.gbZiskano.Size = new Size(212, 163);
			this.gbZiskano.TabIndex = 18;
			this.gbZiskano.TabStop = false;
			this.gbZiskano.Text = "Získáno";
			this.txtZiskanoStav.BackColor = Color.LightCyan;
			this.txtZiskanoStav.Location = new Point(53, 90);
			this.txtZiskanoStav.MaxLength = 30;
			this.txtZiskanoStav.Name = "txtZiskanoStav";
			this.txtZiskanoStav.Size = new Size(151, 20);
			this.txtZiskanoStav.TabIndex = 3;
			this.txtProdejniCena.BackColor = Color.LightCyan;
			this.txtProdejniCena.Location = new Point(53, 136);
			this.txtProdejniCena.MaxLength = 30;
			this.txtProdejniCena.Name = "txtProdejniCena";
			this.txtProdejniCena.Size = new Size(73, 20);
			this.txtProdejniCena.TabIndex = 6;
			this.txtAktualniCena.BackColor = Color.LightCyan;
			this.txtAktualniCena.Location = new Point(131, 113);
			this.txtAktualniCena.MaxLength = 30;
			this.txtAktualniCena.Name = "txtAktualniCena";
			this.txtAktualniCena.Size = new Size(73, 20);
			this.txtAktualniCena.TabIndex = 5;
			this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
			this.layoutPanel.FlowDirection = FlowDirection.RightToLeft;
			this.layoutPanel.Location = new Point(53, 17);
			this.layoutPanel.Name = "layoutPanel";
			this.layoutPanel.Size = new Size(151, 27);
			this.layoutPanel.TabIndex = 1;
			this.dateZiskanoKdy.Location = new Point(5, 3);
			this.dateZiskanoKdy.Name = "dateZiskanoKdy";
			this.dateZiskanoKdy.ShowCheckBox = true;
			this.dateZiskanoKdy.Size = new Size(143, 20);
			this.dateZiskanoKdy.TabIndex = 1;
			this.lblDatumZiskani.AutoSize = true;
			this.lblDatumZiskani.Location = new Point(3, 24);
			this.lblDatumZiskani.Name = "lblDatumZiskani";
			this.lblDatumZiskani.Size = new Size(38, 13);
			this.lblDatumZiskani.TabIndex = 208;
			this.lblDatumZiskani.Text = "Datum";
			this.txtZiskanoKde.BackColor = Color.LightCyan;
			this.txtZiskanoKde.Location = new Point(53, 47);
			this.txtZiskanoKde.MaxLength = 150;
			this.txtZiskanoKde.Multiline = true;
			this.txtZiskanoKde.Name = "txtZiskanoKde";
			this.txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
			this.txtZiskanoKde.Size = new Size(151, 40);
			this.txtZiskanoKde.TabIndex = 2;
			this.lblKdeZiskano.AutoSize = true;
			this.lblKdeZiskano.Location = new Point(3, 50);
			this.lblKdeZiskano.Name = "lblKdeZiskano";
			this.lblKdeZiskano.Size = new Size(26, 13);
			this.lblKdeZiskano.TabIndex = 207;
			this.lblKdeZiskano.Text = "Kde";
			this.lblCenaZiskano.AutoSize = true;
			this.lblCenaZiskano.Location = new Point(3, 116);
			this.lblCenaZiskano.Name = "lblCenaZiskano";
			this.lblCenaZiskano.Size = new Size(31, 13);
			this.lblCenaZiskano.TabIndex = 204;
			this.lblCenaZiskano.Text = "Ceny";
			this.txtZiskanoCena.BackColor = Color.LightCyan;
			this.txtZiskanoCena.Location = new Point(53, 113);
			this.txtZiskanoCena.MaxLength = 30;
			this.txtZiskanoCena.Name = "txtZiskanoCena";
			this.txtZiskanoCena.Size = new Size(73, 20);
			this.txtZiskanoCena.TabIndex = 4;
			this.lblStavZiskano.AutoSize = true;
			this.lblStavZiskano.Location = new Point(3, 95);
			this.lblStavZiskano.Name = "lblStavZiskano";
			this.lblStavZiskano.Size = new Size(29, 13);
			this.lblStavZiskano.TabIndex = 209;
			this.lblStavZiskano.Text = "Stav";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.MediumAquamarine;
			base.ClientSize = new Size(920, 645);
			base.Controls.Add(this.splitContainer1);
			base.Controls.Add(this.gbDetail2);
			base.Controls.Add(this.gbDetail1);
			base.Controls.Add(this.gbZakladniInfo);
			base.Controls.Add(this.gbButtny);
			base.Controls.Add(this.gbZiskano);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "PivniKuriozita";
			base.ShowIcon = true;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Pivní kuriozita";
			base.Load += new EventHandler(this.CollectionItemForm_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.gbFotografie1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((ISupportInitialize)this.obrazekPrazdny1).EndInit();
			((ISupportInitialize)this.obrazek1).EndInit();
			this.gbFotografie2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((ISupportInitialize)this.obrazekPrazdny2).EndInit();
			((ISupportInitialize)this.obrazek2).EndInit();
			this.gbDetail2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((ISupportInitialize)this.obrazekPrazdny4).EndInit();
			((ISupportInitialize)this.obrazek4).EndInit();
			this.gbDetail1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((ISupportInitialize)this.obrazekPrazdny3).EndInit();
			((ISupportInitialize)this.obrazek3).EndInit();
			this.gbZakladniInfo.ResumeLayout(false);
			this.gbZakladniInfo.PerformLayout();
			this.gbButtny.ResumeLayout(false);
			this.gbButtny.PerformLayout();
			this.gbZiskano.ResumeLayout(false);
			this.gbZiskano.PerformLayout();
			this.layoutPanel.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Stores every argument before InitializeComponent and attaches handlers only after it,
		/// since the controls are null until then. recordNumber becomes PageSize: a positive value
		/// opens that existing record, and 0 opens an empty form for a new one. The colours are
		/// passed on to the child dialogs this form opens.
		/// </summary>
		public CollectionItemForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
		{
			this.AppFolder = appFolder;
			this.PageSize = recordNumber;
			this.Texts2 = new LocalizedTexts();
			this.Texts2 = texts;
			this.ItemKey = itemKey;
			this.Manufacturer = manufacturer;
			this.Series = series;
			this.Variant2 = variant;
			this.BackgroundColor = backgroundColor;
			this.ButtonColor = buttonColor;
			this.TextBoxColor = textBoxColor;
			this.UseFormattedCodes = useFormattedCodes;
			this.ShowImages = showImages;
			this.IsExporting = isExporting;
			// Must precede every handler attachment below, because the lambdas subscribe to
			// controls created here.
			this.InitializeComponent();
			// Double-clicking either the picture or its placeholder calls SelectImage with
			// openExisting true. An occupied slot then opens its file, an empty one asks for a new
			// image, and the returned path replaces the slot's entry in RecordLines. Slot letters
			// a to d match RecordLines indexes 1 to 4.
			this.obrazek1.DoubleClick += delegate(object s, EventArgs ev)
			{
				this.RecordLines[1] = this.SelectImage(this.obrazek1, this.obrazekPrazdny1, "a.", true);
			};
			this.obrazekPrazdny1.DoubleClick += delegate(object s, EventArgs ev)
			{
				this.RecordLines[1] = this.SelectImage(this.obrazek1, this.obrazekPrazdny1, "a.", true);
			};
			this.obrazek2.DoubleClick += delegate(object s, EventArgs ev)
			{
				this.RecordLines[2] = this.SelectImage(this.obrazek2, this.obrazekPrazdny2, "b.", true);
			};
			this.obrazekPrazdny2.DoubleClick += delegate(object s, EventArgs ev)
			{
				this.RecordLines[2] = this.SelectImage(this.obrazek2, this.obrazekPrazdny2, "b.", true);
			};
			this.obrazek3.DoubleClick += delegate(object s, EventArgs ev)
			{
				this.RecordLines[3] = this.SelectImage(this.obrazek3, this.obrazekPrazdny3, "c.", true);
			};
			this.obrazekPrazdny3.DoubleClick += delegate(object s, EventArgs ev)
			{
				this.RecordLines[3] = this.SelectImage(this.obrazek3, this.obrazekPrazdny3, "c.", true);
			};
			this.obrazek4.DoubleClick += delegate(object s, EventArgs ev)
			{
				this.RecordLines[4] = this.SelectImage(this.obrazek4, this.obrazekPrazdny4, "d.", true);
			};
			this.obrazekPrazdny4.DoubleClick += delegate(object s, EventArgs ev)
			{
				this.RecordLines[4] = this.SelectImage(this.obrazek4, this.obrazekPrazdny4, "d.", true);
			};
			// Each plain text field refreshes its tooltip on every change through
			// UpdateTextBoxTooltip.
			this.txtPredmet.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtPredmet);
			};
			this.txtNazev.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtNazev);
			};
			this.txtStat.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtStat);
			};
			this.txtMaterial.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtMaterial);
			};
			this.txtRozmery.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtRozmery);
			};
			this.txtBarva.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtBarva);
			};
			this.txtHmotnost.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtHmotnost);
			};
			this.txtTvar.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtTvar);
			};
			this.txtZarizeni.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtZarizeni);
			};
			this.txtLiteratura.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtLiteratura);
			};
			this.txtTypPiva.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtTypPiva);
			};
			this.txtAkce.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtAkce);
			};
			this.txtTypProTisk.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtTypProTisk);
			};
			this.txtDatum.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtDatum);
			};
			this.txtPivovar.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtPivovar);
			};
			this.txtCena.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtCena);
			};
			this.txtKatalog.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtKatalog);
			};
			this.txtPopis.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtPopis);
			};
			this.txtEvidCislo.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtEvidCislo);
			};
			this.txtKatalogCislo.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtKatalogCislo);
			};
			this.txtUlozeni.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtUlozeni);
			};
			this.txtZiskanoKde.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtZiskanoKde);
			};
			this.txtZiskanoStav.TextChanged += delegate(object s, EventArgs ev)
			{
				this.UpdateTextBoxTooltip(this.txtZiskanoStav);
			};
			// The three price boxes use SetLabeledTooltip instead, which also receives a localized
			// caption.
			this.txtZiskanoCena.TextChanged += delegate(object s, EventArgs ev)
			{
				this.SetLabeledTooltip(this.txtZiskanoCena, this.Texts2.PurchasePrice);
			};
			this.txtAktualniCena.TextChanged += delegate(object s, EventArgs ev)
			{
				this.SetLabeledTooltip(this.txtAktualniCena, this.Texts2.CurrentPrice);
			};
			this.txtProdejniCena.TextChanged += delegate(object s, EventArgs ev)
			{
				this.SetLabeledTooltip(this.txtProdejniCena, this.Texts2.SellingPrice);
			};
		}

		/// <summary>
		/// Context-menu action on the button group. It clears the Smazano and Uzavreno check boxes
		/// and re-enables copy and both save buttons. It writes nothing, so the record keeps its
		/// flags on disk until the next save.
		/// </summary>
		private void UnlockRecord_Click(object sender, EventArgs e)
		{
			this.chkSmazano.Enabled = true;
			this.chkSmazano.Checked = false;
			this.chkUzavreno.Enabled = true;
			this.chkUzavreno.Checked = false;
			this.butKopirovat.Enabled = true;
			this.butUlozit.Enabled = true;
			this.butUlozitAZavrit.Enabled = true;
		}

		/// <summary>
		/// Builds all right-click menus: one on the button group, one per image slot shared by the
		/// picture and its placeholder, and field menus for the text boxes. Captions come from
		/// Texts2 and icons from smallImageList, which InitializeComponent fills, so this runs from
		/// the Load handler.
		/// </summary>
		private void CreateContextMenus()
		{
			ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
			ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(this.Texts2.RefreshItems);
			// Index 34 of smallImageList. The image menus below use 53 for insert, 19 for remove
			// and 54 for open.
			toolStripMenuItem.Image = this.smallImageList.Images[34];
			toolStripMenuItem.Click += new EventHandler(this.UnlockRecord_Click);
			contextMenuStrip.Items.Add(toolStripMenuItem);
			// Right-clicking the button group offers only the unlock item.
			this.gbButtny.ContextMenuStrip = contextMenuStrip;
			ContextMenuStrip contextMenuStrip2 = new ContextMenuStrip();
			ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem(this.Texts2.InsertImage);
			ToolStripMenuItem toolStripMenuItem3 = new ToolStripMenuItem(this.Texts2.RemoveImage);
			ToolStripMenuItem toolStripMenuItem4 = new ToolStripMenuItem(this.Texts2.OpenImage);
			toolStripMenuItem2.Image = this.smallImageList.Images[53];
			toolStripMenuItem3.Image = this.smallImageList.Images[19];
			toolStripMenuItem4.Image = this.smallImageList.Images[54];
			toolStripMenuItem2.Click += new EventHandler(this.LoadImage1_Click);
			// ClearPicture receives the slot's current path, and its return value is stored back
			// into RecordLines[1].
			toolStripMenuItem3.Click += delegate(object s, EventArgs ev)
			{
				this.RecordLines[1] = this.ClearPicture(this.obrazek1, this.obrazekPrazdny1, this.RecordLines[1]);
			};
			// Opens whatever path the slot currently holds; for an empty slot that value is empty.
			toolStripMenuItem4.Click += delegate(object s, EventArgs ev)
			{
				this.OpenFile(this.RecordLines[1]);
			};
			contextMenuStrip2.Items.Add(toolStripMenuItem2);
			contextMenuStrip2.Items.Add(toolStripMenuItem3);
			contextMenuStrip2.Items.Add(toolStripMenuItem4);
			// The same menu instance serves both boxes of the slot, so it works whichever of the
			// two is visible.
			this.obrazek1.ContextMenuStrip = contextMenuStrip2;
			this.obrazekPrazdny1.ContextMenuStrip = contextMenuStrip2;
			ContextMenuStrip contextMenuStrip3 = new ContextMenuStrip();
			ToolStripMenuItem toolStripMenuItem5 = new ToolStripMenuItem(this.Texts2.InsertImage);
			ToolStripMenuItem toolStripMenuItem6 = new ToolStripMenuItem(this.Texts2.RemoveImage);
			ToolStripMenuItem toolStripMenuItem7 = new ToolStripMenuItem(this.Texts2.OpenImage);
			toolStripMenuItem5.Image = this.smallImageList.Images[53];
			toolStripMenuItem6.Image = this.smallImageList.Images[19];
			toolStripMenuItem7.Image = this.smallImageList.Images[54];
			toolStripMenuItem5.Click += new EventHandler(this.LoadImage2_Click);
			toolStripMenuItem6.Click += delegate(object s, EventArgs ev)
			{
				this.RecordLines[2] = this.ClearPicture(this.obrazek2, this.obrazekPrazdny2, this.RecordLines[2]);
			};
			toolStripMenuItem7.Click += delegate(object s, EventArgs ev)
			{
				this.OpenFile(this.RecordLines[2]);
			};
			contextMenuStrip3.Items.Add(toolStripMenuItem5);
			contextMenuStrip3.Items.Add(toolStripMenuItem6);
			contextMenuStrip3.Items.Add(toolStripMenuItem7);
			this.obrazek2.ContextMenuStrip = contextMenuStrip3;
			this.obrazekPrazdny2.ContextMenuStrip = contextMenuStrip3;
			ContextMenuStrip contextMenuStrip4 = new ContextMenuStrip();
			ToolStripMenuItem toolStripMenuItem8 = new ToolStripMenuItem(this.Texts2.InsertImage);
			ToolStripMenuItem toolStripMenuItem9 = new ToolStripMenuItem(this.Texts2.RemoveImage);
			ToolStripMenuItem toolStripMenuItem10 = new ToolStripMenuItem(this.Texts2.OpenImage);
			toolStripMenuItem8.Image = this.smallImageList.Images[53];
			toolStripMenuItem9.Image = this.smallImageList.Images[19];
			toolStripMenuItem10.Image = this.smallImageList.Images[54];
			toolStripMenuItem8.Click += new EventHandler(this.LoadImage3_Click);
			toolStripMenuItem9.Click += delegate(object s, EventArgs ev)
			{
				this.RecordLines[3] = this.ClearPicture(this.obrazek3, this.obrazekPrazdny3, this.RecordLines[3]);
			};
			toolStripMenuItem10.Click += delegate(object s, EventArgs ev)
			{
				this.OpenFile(this.RecordLines[3]);
			};
			contextMenuStrip4.Items.Add(toolStripMenuItem8);
			contextMenuStrip4.Items.Add(toolStripMenuItem9);
			contextMenuStrip4.Items.Add(toolStripMenuItem10);
			this.obrazek3.ContextMenuStrip = contextMenuStrip4;
			this.obrazekPrazdny3.ContextMenuStrip = contextMenuStrip4;
			ContextMenuStrip contextMenuStrip5 = new ContextMenuStrip();
			ToolStripMenuItem toolStripMenuItem11 = new ToolStripMenuItem(this.Texts2.InsertImage);
			ToolStripMenuItem toolStripMenuItem12 = new ToolStripMenuItem(this.Texts2.RemoveImage);
			ToolStripMenuItem toolStripMenuItem13 = new ToolStripMenuItem(this.Texts2.OpenImage);
			toolStripMenuItem11.Image = this.smallImageList.Images[53];
			toolStripMenuItem12.Image = this.smallImageList.Images[19];
			toolStripMenuItem13.Image = this.smallImageList.Images[54];
			toolStripMenuItem11.Click += new EventHandler(this.LoadImage4_Click);
			toolStripMenuItem12.Click += delegate(object s, EventArgs ev)
			{
				this.RecordLines[4] = this.ClearPicture(this.obrazek4, this.obrazekPrazdny4, this.RecordLines[4]);
			};
			toolStripMenuItem13.Click += delegate(object s, EventArgs ev)
			{
				this.OpenFile(this.RecordLines[4]);
			};
			contextMenuStrip5.Items.Add(toolStripMenuItem11);
			contextMenuStrip5.Items.Add(toolStripMenuItem12);
			contextMenuStrip5.Items.Add(toolStripMenuItem13);
			this.obrazek4.ContextMenuStrip = contextMenuStrip5;
			this.obrazekPrazdny4.ContextMenuStrip = contextMenuStrip5;
			// The number passed with each box equals that field's position in the
			// semicolon-separated record line, the same index LoadRecord reads and SaveRecord
			// writes (7 for txtPredmet, 35 for txtEvidCislo, 48 for txtZiskanoCena).
			this.AddFullContextMenu(this.txtPredmet, 7, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtNazev, 8, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtStat, 9, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtMaterial, 10, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtRozmery, 11, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtHmotnost, 12, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtBarva, 13, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtTvar, 14, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtZarizeni, 15, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtLiteratura, 16, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtTypPiva, 17, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtAkce, 18, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtTypProTisk, 19, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtDatum, 20, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtPivovar, 23, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtCena, 26, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtKatalog, 28, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtUlozeni, 30, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtKatalogCislo, 34, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtEvidCislo, 35, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtAktualniCena, 39, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtProdejniCena, 40, this.Texts2, this.UseFormattedCodes);
			// The two multi-line note boxes keep their text in separate files and get only copy
			// and paste items.
			this.AddCopyPasteContextMenu(this.txtPoznamkaDetail, this.Texts2.CopyText, this.Texts2.PasteText);
			this.AddFullContextMenu(this.txtPopis, 43, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtZiskanoKde, 46, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtZiskanoCena, 48, this.Texts2, this.UseFormattedCodes);
			this.AddFullContextMenu(this.txtZiskanoStav, 47, this.Texts2, this.UseFormattedCodes);
			this.AddCopyPasteContextMenu(this.txtPopis2, this.Texts2.CopyText, this.Texts2.PasteText);
		}

		/// <summary>
		/// Prepares the form in a fixed order. ApplyTexts sets the localized caption before
		/// BaseTitle records it. BuildReportFooter runs before any save can happen, because
		/// CheckLicense compares Eula lines against ReportFooter. ItemCode is built before loading,
		/// since every file path uses it.
		/// </summary>
		private void CollectionItemForm_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			this.ApplyColorTheme();
			this.PadRecordLines();
			this.BuildReportFooter();
			this.ApplyTexts();
			this.BaseTitle = base.Text;
			// A new entry shows today's date in the picker but leaves it unchecked, so no
			// acquisition date is stored unless the user ticks it.
			this.dateZiskanoKdy.Value = DateTime.Now;
			this.dateZiskanoKdy.Checked = false;
			string title = base.Text;
			// With Manufacturer "A", Series "B" and Variant2 "C" the suffix is " - A - B - C".
			// BaseCatalogNumber keeps it so LoadRecord can rebuild the caption around it.
			string suffix = " - " + this.Manufacturer + " - " + this.Series + " - " + this.Variant2;
			this.BaseCatalogNumber = suffix;
			base.Text = title + suffix;
			// The same three parts with no separator give "ABC" in that example. That names the
			// catalogue file Katalogy\ABC.ptr and prefixes the image and note files of this entry.
			this.ItemCode = this.Manufacturer + this.Series + this.Variant2;
			this.CreateContextMenus();
			// A positive PageSize loads the existing line. Otherwise IsReadOnly records whether
			// the catalogue file is still missing, which SaveRecord uses to number the first entry
			// 1.
			if (this.PageSize > 0)
			{
				this.LoadRecord();
			}
			else
			{
				this.IsReadOnly = this.IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
			}
			// Runs after loading, so the error markers reflect the loaded text rather than the
			// empty designer values.
			this.ValidateRequiredFields();
			this.ConfigureToolTipTimings();
			// Set only after all loading. From here on, the note boxes' handlers, which act only
			// while IsModified is true, may open NoteEditorDialog.
			this.IsModified = true;
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Marks the five checked fields through ShowTextBoxError and passes each box's width. Each
		/// field has its own error provider, so their markers appear independently.
		/// </summary>
		private void ValidateRequiredFields()
		{
			this.ShowTextBoxError(this.txtPredmet, this.Texts2.RecommendedItem, TextErrorProvider, 386, null);
			this.ShowTextBoxError(this.txtNazev, this.Texts2.RecommendedItem, RequiredErrorProvider, 386, null);
			this.ShowTextBoxError(this.txtTypProTisk, this.Texts2.RecommendedItem, DateErrorProvider, 151, null);
			this.ShowTextBoxError(this.txtEvidCislo, this.Texts2.RecommendedItem, ComboErrorProvider, 160, null);
			this.ShowTextBoxError(this.txtKatalogCislo, this.Texts2.RecommendedItem, GeneralErrorProvider, 148, null);
		}

		/// <summary>
		/// The designer hooks this to the TextChanged of exactly those five boxes, so every
		/// keystroke in one of them re-checks all five.
		/// </summary>
		private void RequiredField_TextChanged(object sender, EventArgs e)
		{
			this.ValidateRequiredFields();
		}

		/// <summary>
		/// ReportFooter is the prefix CheckLicense looks for: only Eula lines whose first six
		/// characters equal it are tested as license keys.
		/// </summary>
		private void BuildReportFooter()
		{
			this.ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + this.Texts2.dghfrezfgksdjjfkdfh + RarityCode;
		}

		/// <summary>
		/// Counts lines across all catalogue files except Zenrilin.ptr. Copy and move are refused
		/// in demo mode once this exceeds 49, so the demo stops at 50 lines. Empty lines count too.
		/// </summary>
		private int CountCatalogRecords()
		{
			// For example, two catalogues of 30 and 20 lines give 50, which passes the "> 49" test
			// in the copy and move handlers.
			int num = 0;
			DirectoryInfo directoryInfo = new DirectoryInfo(this.AppFolder + "\\Katalogy\\");
			FileInfo[] files = directoryInfo.GetFiles("*.ptr");
			for (int i = 0; i < files.Length; i++)
			{
				FileInfo fileInfo = files[i];
				string name = fileInfo.Name;
				// The comparison is exact and case-sensitive; every other .ptr file in Katalogy
				// counts.
				if (!(name == "Zenrilin.ptr"))
				{
					StreamReader streamReader = new StreamReader(this.AppFolder + "\\Katalogy\\" + name);
					while (!streamReader.EndOfStream)
					{
						streamReader.ReadLine();
						num++;
					}
					streamReader.Close();
				}
			}
			return num;
		}

		/// <summary>
		/// Fills the form for the existing entry whose field 0 equals ItemKey and whose field 4
		/// equals PageSize. Images are loaded first and do not depend on the catalogue line, so a
		/// slot shows its file even if no matching line is found. Any read or parse error, such as
		/// a missing file, a non-numeric field 4 or a line with too few fields, ends in the catch
		/// and is shown as a message; fields set before the error keep their values.
		/// </summary>
		private void LoadRecord()
		{
			this.IsReadOnly = this.IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
			// LoadImageByExtension gets the path without an extension, e.g.
			// AppFolder\Obrazky\ABC_7a for record 7. Its return value becomes the slot's path in
			// RecordLines, and letters a to d select slots 1 to 4.
			this.RecordLines[1] = this.LoadImageByExtension(this.obrazek1, string.Concat(new string[]
			{
				this.AppFolder,
				"\\Obrazky\\",
				this.ItemCode,
				"_",
				this.PageSize.ToString(),
				"a"
			}), false);
			this.RecordLines[2] = this.LoadImageByExtension(this.obrazek2, string.Concat(new string[]
			{
				this.AppFolder,
				"\\Obrazky\\",
				this.ItemCode,
				"_",
				this.PageSize.ToString(),
				"b"
			}), false);
			this.RecordLines[3] = this.LoadImageByExtension(this.obrazek3, string.Concat(new string[]
			{
				this.AppFolder,
				"\\Obrazky\\",
				this.ItemCode,
				"_",
				this.PageSize.ToString(),
				"c"
			}), false);
			this.RecordLines[4] = this.LoadImageByExtension(this.obrazek4, string.Concat(new string[]
			{
				this.AppFolder,
				"\\Obrazky\\",
				this.ItemCode,
				"_",
				this.PageSize.ToString(),
				"d"
			}), false);
			try
			{
				StreamReader streamReader = new StreamReader(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
				string[] array = null;
				string text = "";
				while (!streamReader.EndOfStream)
				{
					text = streamReader.ReadLine();
					// Empty lines are skipped. Every other line is split on ';', so fields are
					// addressed by position.
					if (!string.IsNullOrEmpty(text))
					{
						array = text.Split(new char[]
						{
							';'
						});
						// If several lines match, each one is applied in turn and the last one
						// wins.
						if (Convert.ToString(array[0]) == this.ItemKey && Convert.ToInt32(array[4]) == this.PageSize)
						{
							// Semicolons inside values are stored as SemicolonMarker so they
							// cannot break the split; they are turned back into ';' here.
							this.txtPredmet.Text = Convert.ToString(array[7]).Replace(SemicolonMarker, ";");
							this.txtNazev.Text = Convert.ToString(array[8]).Replace(SemicolonMarker, ";");
							this.txtStat.Text = Convert.ToString(array[9]).Replace(SemicolonMarker, ";");
							this.txtMaterial.Text = Convert.ToString(array[10]).Replace(SemicolonMarker, ";");
							this.txtRozmery.Text = Convert.ToString(array[11]).Replace(SemicolonMarker, ";");
							this.txtHmotnost.Text = Convert.ToString(array[12]).Replace(SemicolonMarker, ";");
							this.txtBarva.Text = Convert.ToString(array[13]).Replace(SemicolonMarker, ";");
							this.txtTvar.Text = Convert.ToString(array[14]).Replace(SemicolonMarker, ";");
							this.txtZarizeni.Text = Convert.ToString(array[15]).Replace(SemicolonMarker, ";");
							this.txtLiteratura.Text = Convert.ToString(array[16]).Replace(SemicolonMarker, ";");
							this.txtTypPiva.Text = Convert.ToString(array[17]).Replace(SemicolonMarker, ";");
							this.txtAkce.Text = Convert.ToString(array[18]).Replace(SemicolonMarker, ";");
							this.txtTypProTisk.Text = Convert.ToString(array[19]).Replace(SemicolonMarker, ";");
							this.txtDatum.Text = Convert.ToString(array[20]).Replace(SemicolonMarker, ";");
							this.txtPivovar.Text = Convert.ToString(array[23]).Replace(SemicolonMarker, ";");
							this.txtCena.Text = Convert.ToString(array[26]).Replace(SemicolonMarker, ";");
							this.txtKatalog.Text = Convert.ToString(array[28]).Replace(SemicolonMarker, ";");
							this.txtUlozeni.Text = Convert.ToString(array[30]).Replace(SemicolonMarker, ";");
							this.txtKatalogCislo.Text = Convert.ToString(array[34]).Replace(SemicolonMarker, ";");
							this.txtEvidCislo.Text = Convert.ToString(array[35]).Replace(SemicolonMarker, ";");
							this.txtAktualniCena.Text = Convert.ToString(array[39]).Replace(SemicolonMarker, ";");
							this.txtProdejniCena.Text = Convert.ToString(array[40]).Replace(SemicolonMarker, ";");
							// Flags are DigitOne when set. Any other value, including empty,
							// leaves the box unchecked.
							if (Convert.ToString(array[41]) == this.DigitOne)
							{
								this.chkMimoSbirku.Checked = true;
							}
							// The note and the long description come from their own files,
							// Poznamky\ABC_7.ptr and Popisy\ABC_7.ptr in the example, rather than
							// from the line.
							this.txtPoznamkaDetail.Text = this.ReadTextFile(string.Concat(new string[]
							{
								this.AppFolder,
								"\\Poznamky\\",
								this.ItemCode,
								"_",
								this.PageSize.ToString(),
								".ptr"
							}));
							this.txtPopis2.Text = this.ReadTextFile(string.Concat(new string[]
							{
								this.AppFolder,
								"\\Popisy\\",
								this.ItemCode,
								"_",
								this.PageSize.ToString(),
								".ptr"
							}));
							// Field 42 serves as the note only when the Poznamky file gives
							// nothing. SaveRecord always writes field 42 empty.
							if (string.IsNullOrEmpty(this.txtPoznamkaDetail.Text))
							{
								this.txtPoznamkaDetail.Text = Convert.ToString(array[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
							}
							this.txtPopis.Text = Convert.ToString(array[43]).Replace(SemicolonMarker, ";");
							// EnterMarker stands for a line break in this multi-line box, because
							// the record must stay on one line. Here it becomes "\r\n" again.
							this.txtZiskanoKde.Text = Convert.ToString(array[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
							this.txtZiskanoStav.Text = Convert.ToString(array[47]).Replace(SemicolonMarker, ";");
							this.txtZiskanoCena.Text = Convert.ToString(array[48]).Replace(SemicolonMarker, ";");
							// Fields 49, 50 and 51 hold year, month and day. An empty year means
							// no date; otherwise all three must parse, or the outer catch fires.
							if (!string.IsNullOrEmpty(Convert.ToString(array[49])))
							{
								this.dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(array[49]), Convert.ToInt32(array[50]), Convert.ToInt32(array[51]));
								this.dateZiskanoKdy.Checked = true;
							}
							// A closed or deleted entry is loaded first and then locked through
							// LockFormForReadOnly, which receives the form and the image boxes.
							if (Convert.ToString(array[53]) == this.DigitOne)
							{
								this.chkUzavreno.Checked = true;
								this.LockFormForReadOnly(this, this.obrazek1, this.obrazekPrazdny1, this.obrazek2, this.obrazekPrazdny2, this.obrazek3, this.obrazekPrazdny3, this.obrazek3, this.obrazekPrazdny3, this.obrazek4, this.obrazekPrazdny4);
							}
							if (Convert.ToString(array[54]) == this.DigitOne)
							{
								this.chkSmazano.Checked = true;
								this.LockFormForReadOnly(this, this.obrazek1, this.obrazekPrazdny1, this.obrazek2, this.obrazekPrazdny2, this.obrazek3, this.obrazekPrazdny3, this.obrazek3, this.obrazekPrazdny3, this.obrazek4, this.obrazekPrazdny4);
							}
							// When the print type is filled, the caption becomes Card, then the
							// print type, then the " - A - B - C" suffix, replacing the localized
							// base title.
							if (!string.IsNullOrEmpty(this.txtTypProTisk.Text))
							{
								this.Text = this.Texts2.Card + " " + this.txtTypProTisk.Text + " " + this.BaseCatalogNumber;
							}
							// Field 55 holds the date written when the entry was first saved. It
							// is kept in SourceNotes, so each later save writes it back unchanged.
							if (!string.IsNullOrEmpty(Convert.ToString(array[55])))
							{
								this.SourceNotes = Convert.ToString(array[55]);
								base.Text = base.Text + this.Texts2.EntryInsertedSuffix + this.SourceNotes;
							}
							// Field 56 holds the date of the last edit, which is appended to the
							// caption after the creation date.
							if (!string.IsNullOrEmpty(Convert.ToString(array[56])))
							{
								base.Text = string.Concat(new string[]
								{
									base.Text,
									this.Texts2.EntryLastEditedSuffix,
									Convert.ToString(array[56])
								});
							}
							// Field 57 is read inside its own try because a line with fewer than
							// 58 fields would throw here. That error is ignored and the box stays
							// unchecked.
							try
							{
								if (Convert.ToString(array[57]) == this.DigitOne)
								{
									this.chkNetisknout.Checked = true;
								}
							}
							catch
							{
							}
						}
					}
				}
				streamReader.Close();
			}
			catch (Exception ex)
			{
				// Shows the full exception text; the form stays open with whatever was loaded.
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Writes the form back as one semicolon-separated line. An existing entry (PageSize &gt;
		/// 0) is rewritten: the other lines and the new one go into a Temp file, which is then
		/// copied over the catalogue. A new entry gets a record number and is appended. The note
		/// files are written afterwards. Errors set saveFailed and show the message; a failed
		/// license check instead closes the form with Cancel.
		/// </summary>
		private void SaveRecord()
		{
			// Saving requires a valid license unless UseFormattedCodes is already set. When
			// CheckLicense fails, it also sets UseFormattedCodes to true itself.
			if (!this.UseFormattedCodes && !this.CheckLicense())
			{
				MessageBox.Show(this.Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				base.DialogResult = DialogResult.Cancel;
				base.Close();
				return;
			}
			// Flag fields hold DigitOne when checked and stay empty otherwise, matching how
			// LoadRecord tests them.
			string text = string.Empty;
			string text2 = string.Empty;
			string text3 = string.Empty;
			string text4 = string.Empty;
			if (this.chkSmazano.Checked)
			{
				text = this.DigitOne;
			}
			if (this.chkUzavreno.Checked)
			{
				text2 = this.DigitOne;
			}
			if (this.chkMimoSbirku.Checked)
			{
				text3 = this.DigitOne;
			}
			if (this.chkNetisknout.Checked)
			{
				text4 = this.DigitOne;
			}
			try
			{
				string text5 = string.Empty;
				string text6 = string.Empty;
				string text7 = string.Empty;
				// Date parts are written without padding, so a date in March stores month "3". An
				// unchecked picker leaves all three parts empty.
				if (this.dateZiskanoKdy.Checked)
				{
					text7 = this.dateZiskanoKdy.Value.Year.ToString();
					text6 = this.dateZiskanoKdy.Value.Month.ToString();
					text5 = this.dateZiskanoKdy.Value.Day.ToString();
				}
				// Today's date as day-month-year without zero padding; e.g. day 5 of month 3 gives
				// "5-3-" followed by the year. For an existing entry it lands in field 56 as the
				// last-edit date; for a new one, in field 55 as the creation date.
				string text8 = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
				if (this.PageSize > 0)
				{
					StringBuilder stringBuilder = new StringBuilder();
					// The lines returned here are written back one by one before this entry's
					// rebuilt line, so the edited entry ends up as the last line of the file.
					List<string> list = this.ReadRecordsExcludingNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr", this.PageSize, false);
					// Passing false overwrites any earlier Temp file for the same ItemCode; the
					// text is written as UTF-8.
					StreamWriter streamWriter = new StreamWriter(this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr", false, Encoding.UTF8);
					try
					{
						foreach (string current in list)
						{
							// The builder is cleared and reused for each line, and AppendLine adds
							// the line break.
							stringBuilder.Remove(0, stringBuilder.Length);
							stringBuilder.AppendLine(current);
							streamWriter.Write(stringBuilder.ToString());
						}
						stringBuilder.Remove(0, stringBuilder.Length);
						// Positions match LoadRecord: 0 key; 1 to 3 Manufacturer, Series,
						// Variant2; 4 record number; 5 DigitOne; 6 DigitZero; 7 to 20 the text
						// fields; 23 Pivovar; 26 Cena; 28 Katalog; 30 Ulozeni; 34 and 35 the
						// catalogue and evidence numbers; 39 to 41 the two prices and MimoSbirku;
						// 43 Popis; 46 to 48 acquisition data; 49 to 51 the date; 53 Uzavreno; 54
						// Smazano; 55 SourceNotes; 56 today; 57 Netisknout. The runs of bare
						// separators keep the unused positions empty.
						stringBuilder.AppendLine(string.Concat(new string[]
						{
							this.ItemKey,
							FieldSeparator2,
							this.Manufacturer,
							FieldSeparator2,
							this.Series,
							FieldSeparator2,
							this.Variant2,
							FieldSeparator2,
							Convert.ToString(this.PageSize),
							FieldSeparator2,
							this.DigitOne,
							FieldSeparator2,
							this.DigitZero,
							FieldSeparator2,
							this.txtPredmet.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtNazev.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtStat.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtMaterial.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtRozmery.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtHmotnost.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtBarva.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtTvar.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtZarizeni.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtLiteratura.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtTypPiva.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtAkce.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtTypProTisk.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtDatum.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtPivovar.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtCena.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							this.txtKatalog.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							this.txtUlozeni.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtKatalogCislo.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtEvidCislo.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtAktualniCena.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtProdejniCena.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							text3,
							FieldSeparator2,
							FieldSeparator2,
							this.txtPopis.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker),
							FieldSeparator2,
							this.txtZiskanoStav.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtZiskanoCena.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							text7,
							FieldSeparator2,
							text6,
							FieldSeparator2,
							text5,
							FieldSeparator2,
							FieldSeparator2,
							text2,
							FieldSeparator2,
							text,
							FieldSeparator2,
							this.SourceNotes,
							FieldSeparator2,
							text8,
							FieldSeparator2,
							text4,
							FieldSeparator2
						}));
						// All CR and LF characters are stripped, including the one AppendLine
						// added, and a single "\r\n" is appended. A line break pasted into a
						// single-line box therefore cannot split the record over two lines.
						streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
						streamWriter.Close();
					}
					finally
					{
						// The finally frees the file handle even if Write throws, before the outer
						// catch reports the error.
						if (streamWriter != null)
						{
							streamWriter.Dispose();
						}
					}
					// The Temp file is copied over the catalogue file only after it has been fully
					// written and closed, so a failed write leaves the catalogue as it was.
					// A catalogue that cannot be replaced (locked) ends in the catch below, so the
					// save counts as failed.
					File.Copy(this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr", this.AppFolder + "\\\\Katalogy\\\\" + this.ItemCode + ".ptr", true);
					// Removes the Temp copy once the catalogue has been replaced.
					this.DeleteFile(this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr");
					// The note files are written only after the line. If writing the line throws,
					// these files keep their previous content.
					this.WriteTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
					this.WriteTextFile(this.AppFolder + "\\Popisy\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPopis2.Text);
				}
				else
				{
					// A missing catalogue file means this is the first entry, numbered 1;
					// otherwise GetNextRecordNumber picks the number from the existing file.
					// PageSize is assigned before writing, so the line and the note file names use
					// it.
					if (this.IsReadOnly)
					{
						this.PageSize = 1;
					}
					else
					{
						this.PageSize = this.GetNextRecordNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
					}
					StringBuilder stringBuilder2 = new StringBuilder();
					// Append mode creates the file when it does not exist.
					StreamWriter streamWriter2 = new StreamWriter(this.AppFolder + "\\\\Katalogy\\\\" + this.ItemCode + ".ptr", true, Encoding.UTF8);
					try
					{
						// Same layout as above except the tail: field 55 gets today's date as the
						// creation date, and field 56 stays empty because the entry has not been
						// edited yet.
						stringBuilder2.AppendLine(string.Concat(new string[]
						{
							this.ItemKey,
							FieldSeparator2,
							this.Manufacturer,
							FieldSeparator2,
							this.Series,
							FieldSeparator2,
							this.Variant2,
							FieldSeparator2,
							Convert.ToString(this.PageSize),
							FieldSeparator2,
							this.DigitOne,
							FieldSeparator2,
							this.DigitZero,
							FieldSeparator2,
							this.txtPredmet.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtNazev.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtStat.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtMaterial.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtRozmery.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtHmotnost.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtBarva.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtTvar.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtZarizeni.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtLiteratura.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtTypPiva.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtAkce.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtTypProTisk.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtDatum.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtPivovar.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtCena.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							this.txtKatalog.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							this.txtUlozeni.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtKatalogCislo.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtEvidCislo.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtAktualniCena.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtProdejniCena.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							text3,
							FieldSeparator2,
							FieldSeparator2,
							this.txtPopis.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							FieldSeparator2,
							FieldSeparator2,
							this.txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker),
							FieldSeparator2,
							this.txtZiskanoStav.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							this.txtZiskanoCena.Text.Replace(";", SemicolonMarker),
							FieldSeparator2,
							text7,
							FieldSeparator2,
							text6,
							FieldSeparator2,
							text5,
							FieldSeparator2,
							FieldSeparator2,
							text2,
							FieldSeparator2,
							text,
							FieldSeparator2,
							text8,
							FieldSeparator2,
							FieldSeparator2,
							text4,
							FieldSeparator2
						}));
						streamWriter2.Write(stringBuilder2.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
						streamWriter2.Close();
						// SourceNotes now holds the creation date, so a later save from this form
						// keeps it in field 55. butPresunout_Click also takes a non-empty
						// SourceNotes as proof that the append succeeded.
						this.SourceNotes = text8;
					}
					finally
					{
						// Frees the handle on every path, including a failed write.
						if (streamWriter2 != null)
						{
							streamWriter2.Dispose();
						}
					}
					// The file now exists, so a later new entry from this form, e.g. after
					// Kopirovat, is numbered by GetNextRecordNumber instead of 1.
					this.IsReadOnly = false;
					this.WriteTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
					this.WriteTextFile(this.AppFolder + "\\Popisy\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPopis2.Text);
				}
			}
			catch (Exception ex)
			{
				// Any exception from either branch lands here; the flag lets the save-and-close
				// and move handlers stop.
				this.saveFailed = true;
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Lets the user pick an image for one slot and returns the path to store in RecordLines
		/// for it. With openExisting true, an occupied slot is opened in its associated program
		/// instead. Otherwise an OpenFileDialog offers common image types, and the chosen file is
		/// moved into Obrazky as &lt;ItemCode&gt;_&lt;record&gt;&lt;suffix&gt;&lt;ext&gt;. That
		/// name needs a record number, so a new entry is saved first. Cancelling keeps the slot's
		/// current path.
		/// </summary>
		private string SelectImage(PictureBox pictureBox, PictureBox placeholder, string suffix, bool openExisting)
		{
			string result;
			// Closed or deleted entries accept no images, and an empty string is returned to the
			// caller.
			if (this.chkSmazano.Checked || this.chkUzavreno.Checked)
			{
				result = string.Empty;
			}
			else
			{
				string text = string.Empty;
				if (openExisting)
				{
					// The slot is recognised by the PictureBox's designer name. Process.Start
					// hands the stored path to the shell, which opens it with the associated
					// viewer.
					if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(this.RecordLines[1]))
					{
						Process.Start(this.RecordLines[1]);
						result = this.RecordLines[1];
					}
					else if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(this.RecordLines[2]))
					{
						Process.Start(this.RecordLines[2]);
						result = this.RecordLines[2];
					}
					else if (pictureBox.Name == "obrazek3" && !string.IsNullOrEmpty(this.RecordLines[3]))
					{
						Process.Start(this.RecordLines[3]);
						result = this.RecordLines[3];
					}
					else if (pictureBox.Name == "obrazek4" && !string.IsNullOrEmpty(this.RecordLines[4]))
					{
						Process.Start(this.RecordLines[4]);
						result = this.RecordLines[4];
					}
					else
					{
						OpenFileDialog openFileDialog = new OpenFileDialog();
						// Five filter entries, each captioned with the localized Images text;
						// FilterIndex 1 preselects .jpg.
						openFileDialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", this.Texts2.Images);
						openFileDialog.FilterIndex = 1;
						openFileDialog.Multiselect = false;
						if (openFileDialog.ShowDialog() == DialogResult.OK)
						{
							text = openFileDialog.FileName;
							string safeFileName = openFileDialog.SafeFileName;
							// The extension is the text after the last '.', lower-cased:
							// "Beer.JPG" gives "jpg", so the target name is e.g. ABC_7a.jpg.
							string text2 = this.GetLastSegment(safeFileName, '.');
							text2 = text2.ToLower();
							// The preview points at the chosen source file before that file is
							// moved.
							pictureBox.ImageLocation = text;
							pictureBox.Visible = true;
							placeholder.Visible = false;
							// A new entry has no number yet, and saving gives it one. If PageSize
							// is still below 1 afterwards, the save produced no record and nothing
							// is moved.
							if (this.PageSize < 1)
							{
								this.SaveRecord();
							}
							if (this.PageSize < 1)
							{
								return string.Empty;
							}
							this.MoveImageToFolder(text, this.AppFolder, string.Concat(new string[]
							{
								this.ItemCode,
								"_",
								this.PageSize.ToString(),
								suffix,
								text2
							}), safeFileName, string.Empty);
							// The returned path assumes the file now sits under AppFolder\Obrazky
							// with the name given to MoveImageToFolder.
							text = string.Concat(new string[]
							{
								this.AppFolder,
								"\\Obrazky\\",
								this.ItemCode,
								"_",
								this.PageSize.ToString(),
								suffix,
								text2
							});
						}
						else
						{
							// The dialog was cancelled, so the suffix picks which slot's current
							// path to return and the caller stores back what it had.
							if (suffix == "a.")
							{
								text = this.RecordLines[1];
							}
							if (suffix == "b.")
							{
								text = this.RecordLines[2];
							}
							if (suffix == "c.")
							{
								text = this.RecordLines[3];
							}
							if (suffix == "d.")
							{
								text = this.RecordLines[4];
							}
						}
						result = text;
					}
				}
				else
				{
					// Insert from the context menu always shows the dialog, even for an occupied
					// slot, and otherwise follows the same steps as above.
					OpenFileDialog openFileDialog2 = new OpenFileDialog();
					openFileDialog2.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", this.Texts2.Images);
					openFileDialog2.FilterIndex = 1;
					openFileDialog2.Multiselect = false;
					if (openFileDialog2.ShowDialog() == DialogResult.OK)
					{
						text = openFileDialog2.FileName;
						string safeFileName2 = openFileDialog2.SafeFileName;
						string text3 = this.GetLastSegment(safeFileName2, '.');
						text3 = text3.ToLower();
						pictureBox.ImageLocation = text;
						pictureBox.Visible = true;
						placeholder.Visible = false;
						if (this.PageSize < 1)
						{
							this.SaveRecord();
						}
						if (this.PageSize < 1)
						{
							return string.Empty;
						}
						this.MoveImageToFolder(text, this.AppFolder, string.Concat(new string[]
						{
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							suffix,
							text3
						}), safeFileName2, string.Empty);
						text = string.Concat(new string[]
						{
							this.AppFolder,
							"\\Obrazky\\",
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							suffix,
							text3
						});
					}
					else
					{
						if (suffix == "a.")
						{
							text = this.RecordLines[1];
						}
						if (suffix == "b.")
						{
							text = this.RecordLines[2];
						}
						if (suffix == "c.")
						{
							text = this.RecordLines[3];
						}
						if (suffix == "d.")
						{
							text = this.RecordLines[4];
						}
					}
					result = text;
				}
			}
			return result;
		}

		/// <summary>
		/// Checks a license key against a hardware identifier. Each character of hardwareId is
		/// looked up in a fixed chain of single-character comparisons and replaced by the token
		/// paired with it; characters matched by no branch get a common default token. The key is
		/// valid only if the built string equals licenseKey exactly and AreEqualIfEnabled also
		/// returns true. An empty identifier is never valid.
		/// </summary>
		private bool MatchesLicenseKey(string hardwareId, string licenseKey)
		{
			bool result;
			if (string.IsNullOrEmpty(hardwareId))
			{
				result = false;
			}
			else
			{
				string text = string.Empty;
				// Characters are taken one at a time from the left, and their tokens are appended
				// in that order.
				for (int i = 0; i < hardwareId.Length; i++)
				{
					string text2 = "";
					text2 = hardwareId.Substring(i, 1);
					if (text2 == this.Texts2.dfguzuskdhfsdjkfd)
					{
						text += this.Texts2.dghfrzfkdhfjkdhfkj;
					}
					else if (text2 == this.Texts2.sgfzeaksjdsdkad)
					{
						text += RArsFormat;
					}
					else if (text2 == this.Texts2.sdjfhjkhfkjshdfjsf)
					{
						text += this.Texts2.dgrfuzrjksdhfjkhf;
					}
					else if (text2 == this.Texts2.dsfgzrfksjdhfsdfsdg)
					{
						text += this.Texts2.fgfksdjfjdfkwe;
					}
					else if (text2 == PatternTokenFive)
					{
						text += PatternTokenSgr;
					}
					else if (text2 == PatternTokenSix)
					{
						text += this.Texts2.dgfuzerfgkjsdhjfkhf;
					}
					else if (text2 == PatternTokenSeven)
					{
						text += PatternTokenCs;
					}
					else if (text2 == this.Texts2.djshfgrzfksdhfjhf)
					{
						text += PatternTokenWe21;
					}
					else if (text2 == this.Texts2.dsghfrzfksjdfjhdfjks)
					{
						text += PatternTokenWe;
					}
					else if (text2 == PatternTokenZero)
					{
						text += this.Texts2.fgduergfgdsfjghfew;
					}
					else if (text2 == PatternTokenDash)
					{
						text += this.Texts2.dgfuzkjsdfjkfkjwe;
					}
					else if (text2 == PatternTokenOLetter)
					{
						text += this.Texts2.dfgerifukhsdfjhsdkhf;
					}
					else if (text2 == this.Texts2.dfgruifhksdfhjhdfsd)
					{
						text += this.Texts2.sdhfgrzfksdjhdfs;
					}
					else if (text2 == PatternTokenMLetter)
					{
						text += this.Texts2.sdhfgrzfksdjhdfs;
					}
					else if (text2 == PatternTokenALetter)
					{
						text += PatternTokenTO0;
					}
					else if (text2 == this.Texts2.dfgrzfsjkdfhdjsdf)
					{
						text += PatternTokenWetO;
					}
					else if (text2 == PatternTokenCLetter)
					{
						text += this.Texts2.dgfuzkjsdfjkfkjwe;
					}
					else if (text2 == this.Texts2.dhfgrzfjsdgfsdhgsd)
					{
						text += this.Texts2.fgduergfgdsfjghfew;
					}
					else if (text2 == PatternTokenFLetter)
					{
						text += PatternToken27ap;
					}
					else
					{
						text += this.Texts2.dghferjfkjdhjkfwehe;
					}
				}
				// The comparison is exact and case-sensitive.
				if (text == licenseKey && this.AreEqualIfEnabled(false, PatternTokenWxP, this.Texts2.sdhkfdjjksfhreeew))
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Accepts the key if MatchesLicenseKey succeeds for either identifier. If both fail, it
		/// builds a second candidate from hardwareId alone, using a different token table. That
		/// candidate must equal licenseKey, pass AreEqualIfEnabled, and also appear in the list
		/// checked by IsKnownKey.
		/// </summary>
		private bool IsLicenseValid(string hardwareId, string alternateHardwareId, string licenseKey)
		{
			bool result;
			if (this.MatchesLicenseKey(hardwareId, licenseKey))
			{
				result = true;
			}
			else if (this.MatchesLicenseKey(alternateHardwareId, licenseKey))
			{
				result = true;
			}
			else if (string.IsNullOrEmpty(hardwareId))
			{
				result = false;
			}
			else
			{
				bool flag = false;
				string text = string.Empty;
				for (int i = 0; i < hardwareId.Length; i++)
				{
					string text2 = "";
					text2 = hardwareId.Substring(i, 1);
					if (text2 == this.Texts2.dfguzuskdhfsdjkfd)
					{
						text += this.Texts2.dgferzfgkdfjkdfje;
					}
					else if (text2 == this.Texts2.sgfzeaksjdsdkad)
					{
						text += ZprFormat;
					}
					else if (text2 == this.Texts2.sdjfhjkhfkjshdfjsf)
					{
						text += this.Texts2.dgfgjksdgdfjew;
					}
					else if (text2 == this.Texts2.dsfgzrfksjdhfsdfsdg)
					{
						text += this.Texts2.hdgfuzfgjdfgwef;
					}
					else if (text2 == PatternTokenFive)
					{
						text += PatternTokenF;
					}
					else if (text2 == PatternTokenSix)
					{
						text += this.Texts2.jhfgerfgkjdhfjkehf;
					}
					else if (text2 == PatternTokenSeven)
					{
						text += PatternTokenA;
					}
					else if (text2 == this.Texts2.djshfgrzfksdhfjhf)
					{
						text += PatternTokenRWe;
					}
					else if (text2 == this.Texts2.dsghfrzfksjdfjhdfjks)
					{
						text += PatternTokenDigits;
					}
					else if (text2 == PatternTokenZero)
					{
						text += this.Texts2.dgfuzerfgjdfjkehwkfj;
					}
					else if (text2 == PatternTokenDash)
					{
						text += this.Texts2.dghfzrfkdfjkhdfew;
					}
					else if (text2 == PatternTokenOLetter)
					{
						text += this.Texts2.gdferzfkjsdhfjkhjkf;
					}
					else if (text2 == this.Texts2.dfgruifhksdfhjhdfsd)
					{
						text += this.Texts2.hsdfgsdfhgsjkdfhjh;
					}
					else if (text2 == PatternTokenMLetter)
					{
						text += this.Texts2.dsfheruifskhdfdjkff;
					}
					else if (text2 == PatternTokenALetter)
					{
						text += PatternTokenO0tR;
					}
					else if (text2 == this.Texts2.dfgrzfsjkdfhdjsdf)
					{
						text += PatternTokenO0R;
					}
					else if (text2 == PatternTokenCLetter)
					{
						text += PatternTokenO0t;
					}
					else if (text2 == this.Texts2.dhfgrzfjsdgfsdhgsd)
					{
						text += this.Texts2.fgrzfgsjkdhfjksdf;
					}
					else if (text2 == PatternTokenFLetter)
					{
						text += PatternToken26tw;
					}
					else
					{
						text += this.Texts2.sdfgrzksdjfhjksdfs;
					}
				}
				if (text == licenseKey && this.AreEqualIfEnabled(false, PatternTokenWxP, this.Texts2.sdhkfdjjksfhreeew))
				{
					flag = true;
				}
				// Only a candidate that already matched is looked up.
				if (flag)
				{
					flag = this.IsKnownKey(text);
				}
				result = flag;
			}
			return result;
		}

		/// <summary>
		/// Splits a ';'-separated list from Texts2 and returns true on the first exact match with
		/// key; no match returns false.
		/// </summary>
		private bool IsKnownKey(string key)
		{
			bool result = false;
			string[] array = null;
			array = this.Texts2.jfherukfgkjhfjkdf.Split(new char[]
			{
				';'
			});
			foreach (string value in array)
			{
				if (key == value)
				{
					return true;
				}
			}
			return result;
		}

		/// <summary>
		/// Handlers for the Insert item of the four image menus. openExisting is false, so the file
		/// dialog always appears, and the result replaces the slot's path.
		/// </summary>
		private void LoadImage1_Click(object sender, EventArgs e)
		{
			this.RecordLines[1] = this.SelectImage(this.obrazek1, this.obrazekPrazdny1, "a.", false);
		}

		private void LoadImage2_Click(object sender, EventArgs e)
		{
			this.RecordLines[2] = this.SelectImage(this.obrazek2, this.obrazekPrazdny2, "b.", false);
		}

		private void LoadImage3_Click(object sender, EventArgs e)
		{
			this.RecordLines[3] = this.SelectImage(this.obrazek3, this.obrazekPrazdny3, "c.", false);
		}

		private void LoadImage4_Click(object sender, EventArgs e)
		{
			this.RecordLines[4] = this.SelectImage(this.obrazek4, this.obrazekPrazdny4, "d.", false);
		}

		/// <summary>
		/// Replaces the designer's captions with texts from Texts2. Any exception silently stops
		/// the remaining assignments, so the rest keep their designer text. The Load handler reads
		/// base.Text as BaseTitle right after this call.
		/// </summary>
		private void ApplyTexts()
		{
			try
			{
				base.Text = this.Texts2.BeerCuriosity;
				this.gbFotografie1.Text = this.Texts2.Image;
				this.gbFotografie2.Text = this.Texts2.Image;
				this.gbDetail1.Text = this.Texts2.Detail;
				this.gbDetail2.Text = this.Texts2.Detail;
				this.gbZakladniInfo.Text = this.Texts2.BasicInformation;
				this.lblPredmet.Text = this.Texts2.Subject;
				this.lblNazev.Text = this.Texts2.Name;
				this.lblStat.Text = this.Texts2.State;
				this.lblMaterial.Text = this.Texts2.Material;
				this.lblRozmery.Text = this.Texts2.Size;
				this.lblBarva.Text = this.Texts2.Color;
				this.lblMilimetru.Text = this.Texts2.Millimeters;
				this.lblHmotnost.Text = this.Texts2.Weight;
				this.lblGramu.Text = this.Texts2.Grams;
				this.lblTvar.Text = this.Texts2.Shape;
				this.lblZarizeni.Text = this.Texts2.Equipment;
				this.lblLiteratura.Text = this.Texts2.Literature;
				this.lblTypPiva.Text = this.Texts2.BeerType;
				this.lblAkce.Text = this.Texts2.Campaign;
				this.lblTypProTisk.Text = this.Texts2.ForPrint;
				this.lblDatum.Text = this.Texts2.Date;
				this.lblPivovar.Text = this.Texts2.Brewery;
				this.lblCena.Text = this.Texts2.Price;
				this.lblKatalog.Text = this.Texts2.Catalog;
				this.lblPopis.Text = this.Texts2.Description;
				this.lblPopis2.Text = this.Texts2.Description;
				// With ShowImages set, the evidence-number label uses the increment-number
				// caption; otherwise it uses the record-number caption.
				if (this.ShowImages)
				{
					this.lblEvidCislo.Text = this.Texts2.IncrementNumberShort;
				}
				else
				{
					this.lblEvidCislo.Text = this.Texts2.RecordNumberShort;
				}
				this.lblKatalogCislo.Text = this.Texts2.CatalogNumberShort;
				this.lblUlozeni.Text = this.Texts2.Saving;
				this.lblPoznamkaDetail.Text = this.Texts2.Note;
				this.gbZiskano.Text = this.Texts2.Acquired;
				this.lblDatumZiskani.Text = this.Texts2.Date;
				this.lblKdeZiskano.Text = this.Texts2.Where;
				this.lblStavZiskano.Text = this.Texts2.Quality;
				this.lblCenaZiskano.Text = this.Texts2.Prices;
				this.chkMimoSbirku.Text = this.Texts2.NotInCollection;
				this.chkNetisknout.Text = this.Texts2.DoNotPrint;
				this.chkUzavreno.Text = this.Texts2.Closed;
				this.chkSmazano.Text = this.Texts2.Deleted;
				this.butCeny.Text = this.Texts2.Prices;
				this.butKopirovat.Text = this.Texts2.Copy;
				this.butUlozit.Text = this.Texts2.Save;
				this.butUlozitAZavrit.Text = this.Texts2.SaveAndClose;
				this.butZavrit.Text = this.Texts2.Close;
				this.butPresunout.Text = this.Texts2.Move;
				this.butFotografie.Text = this.Texts2.Photos;
				this.butDokumenty.Text = this.Texts2.Documents;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Both save buttons are disabled during the save so a second click cannot start another.
		/// Afterwards, a closed or deleted entry locks the form and the buttons stay disabled;
		/// otherwise they are re-enabled. saveFailed is not checked in this handler.
		/// </summary>
		private void butUlozit_Click(object sender, EventArgs e)
		{
			this.butUlozit.Enabled = false;
			this.butUlozitAZavrit.Enabled = false;
			this.SaveRecord();
			if (this.chkUzavreno.Checked || this.chkSmazano.Checked)
			{
				this.LockFormForReadOnly(this, this.obrazek1, this.obrazekPrazdny1, this.obrazek2, this.obrazekPrazdny2, this.obrazek3, this.obrazekPrazdny3, this.obrazek3, this.obrazekPrazdny3, this.obrazek4, this.obrazekPrazdny4);
			}
			else
			{
				this.butUlozit.Enabled = true;
				this.butUlozitAZavrit.Enabled = true;
			}
		}

		/// <summary>
		/// Clears saveFailed first so an earlier failure does not count. The form closes with OK
		/// only when this save did not fail; on failure the buttons are re-enabled and the form
		/// stays open.
		/// </summary>
		private void butUlozitAZavrit_Click(object sender, EventArgs e)
		{
			this.butUlozit.Enabled = false;
			this.butUlozitAZavrit.Enabled = false;
			this.saveFailed = false;
			this.SaveRecord();
			if (this.saveFailed)
			{
				this.butUlozit.Enabled = true;
				this.butUlozitAZavrit.Enabled = true;
				return;
			}
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		/// <summary>
		/// Turns the open entry into a new unsaved copy. After the limit check, if EditItemDetails
		/// returns true, PageSize becomes 0 so the next save appends a new line. Text fields are
		/// kept, while image paths and SourceNotes are cleared, so the copy starts without pictures
		/// and gets its own creation date.
		/// </summary>
		private void butKopirovat_Click(object sender, EventArgs e)
		{
			if (this.UseFormattedCodes && this.CountCatalogRecords() > 49)
			{
				MessageBox.Show(this.Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (this.EditItemDetails(this.Texts2))
			{
				this.PageSize = 0;
				this.obrazekPrazdny1.Visible = true;
				this.obrazek1.Visible = false;
				this.RecordLines[1] = string.Empty;
				this.obrazekPrazdny2.Visible = true;
				this.obrazek2.Visible = false;
				this.RecordLines[2] = string.Empty;
				this.obrazekPrazdny3.Visible = true;
				this.obrazek3.Visible = false;
				this.RecordLines[3] = string.Empty;
				this.obrazekPrazdny4.Visible = true;
				this.obrazek4.Visible = false;
				this.RecordLines[4] = string.Empty;
				this.SourceNotes = string.Empty;
			}
		}

		/// <summary>
		/// Closes without saving; DialogResult Cancel tells the caller this button stored nothing.
		/// </summary>
		private void butZavrit_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Decides whether the installation is licensed. It first finds an identifier: a value from
		/// a Texts2 lookup or, when that is blank, a WMI query result. It falls back to a second
		/// query when the first is empty or contains a certain text, and to texts from Texts2 when
		/// a query throws. It then scans Nastaveni\Eula.ptr for lines that start with ReportFooter,
		/// and tests the rest of each such line with IsLicenseValid, using GetHardwareId as the
		/// alternate identifier.
		/// </summary>
		private bool CheckLicense()
		{
			bool result = true;
			StreamReader streamReader = null;
			try
			{
				string text = string.Empty;
				try
				{
					// The lookup result is cast to string. Spaces are removed only for the blank
					// test; the kept value retains them.
					text = (string)this.Texts2.dsfhhfhdjks[this.Texts2.dhfhfsdjkfjkdd];
					string text2 = text.Replace(" ", "");
					if (string.IsNullOrEmpty(text2))
					{
						text = string.Empty;
					}
					if (string.IsNullOrEmpty(text))
					{
						try
						{
							// When the query returns several objects, the loop keeps the property
							// of the last one.
							ManagementObjectCollection managementObjectCollection = this.Texts2.dhfhjkrfgjkshfkj.Get();
							string text3 = "";
							foreach (ManagementObject managementObject in managementObjectCollection)
							{
								text3 = managementObject[this.Texts2.dhfhfsdjkfjkdd].ToString();
							}
							string text4 = text3.Replace(" ", "");
							if (string.IsNullOrEmpty(text4))
							{
								text3 = string.Empty;
							}
							// The first query's value is used only when it is non-empty and does
							// not contain the sdhfkdhgkjhjkhdf text; otherwise the second query's
							// property is taken.
							if (text3.IndexOf(this.Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(text3))
							{
								text = text3;
							}
							else
							{
								try
								{
									ManagementObjectCollection managementObjectCollection2 = this.Texts2.dklfjdkjfsjkdf.Get();
									string text5 = "";
									foreach (ManagementObject managementObject2 in managementObjectCollection2)
									{
										text5 = managementObject2[this.Texts2.djkfhjdkhfjkshd].ToString();
									}
									text = text5;
								}
								catch
								{
									text = this.Texts2.dkhfkjhjksdfh;
								}
							}
						}
						catch
						{
							text = this.Texts2.djsfhhdhfjksdfh;
						}
					}
				}
				catch
				{
					// If the first lookup throws, for example at the cast, the same query sequence
					// runs as in the blank case.
					try
					{
						ManagementObjectCollection managementObjectCollection3 = this.Texts2.dhfhjkrfgjkshfkj.Get();
						string text3 = "";
						foreach (ManagementObject managementObject in managementObjectCollection3)
						{
							text3 = managementObject[this.Texts2.dhfhfsdjkfjkdd].ToString();
						}
						string text4 = text3.Replace(" ", "");
						if (string.IsNullOrEmpty(text4))
						{
							text3 = string.Empty;
						}
						if (text3.IndexOf(this.Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(text3))
						{
							text = text3;
						}
						else
						{
							try
							{
								ManagementObjectCollection managementObjectCollection4 = this.Texts2.dklfjdkjfsjkdf.Get();
								string text5 = "";
								foreach (ManagementObject managementObject2 in managementObjectCollection4)
								{
									text5 = managementObject2[this.Texts2.djkfhjdkhfjkshd].ToString();
								}
								text = text5;
							}
							catch
							{
								text = this.Texts2.dkhfkjhjksdfh;
							}
						}
					}
					catch
					{
						text = this.Texts2.djsfhhdhfjksdfh;
					}
				}
				// Opened only after the identifier is known. A missing or unreadable file ends in
				// the outer catch, which reports unlicensed.
				streamReader = new StreamReader(this.AppFolder + "\\Nastaveni\\Eula.ptr");
				string text6 = "";
				while (!streamReader.EndOfStream)
				{
					text6 = streamReader.ReadLine();
					// A length above 9 guarantees that both Substring calls have enough
					// characters; the key is everything after the six-character prefix.
					if (!string.IsNullOrEmpty(text6) && text6.Length > 9 && text6.Substring(0, 6) == this.ReportFooter)
					{
						// A failing line sets UseFormattedCodes, but the scan continues, so a
						// later valid line can still succeed.
						if (!this.IsLicenseValid(text, this.GetHardwareId(), text6.Substring(6, text6.Length - 6)))
						{
							this.UseFormattedCodes = true;
							result = false;
						}
						else
						{
							// The first valid line wins, and later lines are not read.
							this.UseFormattedCodes = false;
							result = true;
							break;
						}
					}
				}
			}
			catch
			{
				// Any exception outside the inner lookups, including one while reading Eula.ptr,
				// reports unlicensed.
				this.UseFormattedCodes = true;
				result = false;
			}
			finally
			{
				// Closes the reader on every path, including the early break and exceptions.
				if (streamReader != null)
				{
					streamReader.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the alternate identifier for IsLicenseValid. It uses the same two WMI queries
		/// and fallbacks as CheckLicense, without the Texts2 lookup first. If the first query
		/// throws, it goes straight to the second, and only a failure there returns djsfhhdhfjksdfh
		/// from Texts2.
		/// </summary>
		private string GetHardwareId()
		{
			string result = string.Empty;
			try
			{
				ManagementObjectCollection managementObjectCollection = this.Texts2.dhfhjkrfgjkshfkj.Get();
				string text = "";
				foreach (ManagementObject managementObject in managementObjectCollection)
				{
					text = managementObject[this.Texts2.dhfhfsdjkfjkdd].ToString();
				}
				string text2 = text.Replace(" ", "");
				if (string.IsNullOrEmpty(text2))
				{
					text = string.Empty;
				}
				if (text.IndexOf(this.Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(text))
				{
					result = text;
				}
				else
				{
					try
					{
						ManagementObjectCollection managementObjectCollection2 = this.Texts2.dklfjdkjfsjkdf.Get();
						string text3 = "";
						foreach (ManagementObject managementObject2 in managementObjectCollection2)
						{
							text3 = managementObject2[this.Texts2.djkfhjdkhfjkshd].ToString();
						}
						result = text3;
					}
					catch
					{
						result = this.Texts2.dkhfkjhjksdfh;
					}
				}
			}
			catch
			{
				try
				{
					ManagementObjectCollection managementObjectCollection3 = this.Texts2.dklfjdkjfsjkdf.Get();
					string text4 = "";
					foreach (ManagementObject managementObject3 in managementObjectCollection3)
					{
						text4 = managementObject3[this.Texts2.djkfhjdkhfjkshd].ToString();
					}
					result = text4;
				}
				catch
				{
					result = this.Texts2.djsfhhdhfjksdfh;
				}
			}
			return result;
		}

		/// <summary>
		/// Prices belong to a saved record number, so an unsaved entry (PageSize 0) only gets a
		/// message. Otherwise PriceEditorForm opens modally for this record.
		/// </summary>
		private void butCeny_Click(object sender, EventArgs e)
		{
			if (this.PageSize == 0)
			{
				MessageBox.Show(this.Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				PriceEditorForm priceEditorForm = new PriceEditorForm(this.AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes);
				priceEditorForm.ShowDialog();
			}
		}

		/// <summary>
		/// Moves the entry to another item. The original line is saved as deleted, then the details
		/// as they stand after EditItemDetails are saved as a new entry, and the images, the price
		/// file and the other image formats follow it to the new names. Nothing moves when the
		/// first save fails, and when EditItemDetails returns false the original is saved back
		/// undeleted.
		/// </summary>
		private void butPresunout_Click(object sender, EventArgs e)
		{
			if (this.UseFormattedCodes && this.CountCatalogRecords() > 49)
			{
				MessageBox.Show(this.Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// Marking the entry deleted before saving makes the original line carry the
				// deleted flag at its old place.
				this.chkSmazano.Checked = true;
				this.saveFailed = false;
				this.SaveRecord();
				// If the original could not be saved as deleted, nothing is moved.
				if (this.saveFailed)
				{
					this.chkSmazano.Checked = false;
					return;
				}
				// The old identity is kept so files can be found under the old names, and so the
				// entry can be restored if the new save fails.
				string text = this.ItemCode;
				int num = this.PageSize;
				string oldManufacturer = this.Manufacturer;
				string oldSeries = this.Series;
				string oldVariant = this.Variant2;
				string oldSourceNotes = this.SourceNotes;
				if (this.EditItemDetails(this.Texts2))
				{
					// PageSize 0 and an empty SourceNotes make SaveRecord append a fresh line,
					// with its own number and creation date, under the current ItemCode.
					this.PageSize = 0;
					this.SourceNotes = string.Empty;
					this.chkSmazano.Checked = false;
					this.SaveRecord();
					// SaveRecord sets SourceNotes only once the new line is written. If it was not,
					// the record is saved back in place undeleted and nothing is moved.
					if (string.IsNullOrEmpty(this.SourceNotes))
					{
						this.Manufacturer = oldManufacturer;
						this.Series = oldSeries;
						this.Variant2 = oldVariant;
						this.ItemCode = text;
						this.PageSize = num;
						this.SourceNotes = oldSourceNotes;
						this.SaveRecord();
						return;
					}
					// Each occupied slot is moved from its stored path to <new ItemCode>_<new
					// number> with the same letter and extension, e.g. ABC_7a.jpg to XYZ_3a.jpg.
					// The slot path is then updated to the Obrazky location.
					if (!string.IsNullOrEmpty(this.RecordLines[1]))
					{
						string text2 = this.GetLastSegment(this.RecordLines[1], '.');
						text2 = text2.ToLower();
						// GetLastSegment on '\\' gives the file-name part of the stored path.
						string text3 = this.GetLastSegment(this.RecordLines[1], '\\');
						this.obrazekPrazdny1.Visible = false;
						this.obrazek1.Visible = true;
						this.MoveImageToFolder(this.RecordLines[1], this.AppFolder, string.Concat(new string[]
						{
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							"a.",
							text2
						}), text3, string.Empty);
						this.RecordLines[1] = string.Concat(new string[]
						{
							this.AppFolder,
							"\\Obrazky\\",
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							"a.",
							text2
						});
					}
					if (!string.IsNullOrEmpty(this.RecordLines[2]))
					{
						string text4 = this.GetLastSegment(this.RecordLines[2], '.');
						text4 = text4.ToLower();
						string text5 = this.GetLastSegment(this.RecordLines[2], '\\');
						this.obrazekPrazdny2.Visible = false;
						this.obrazek2.Visible = true;
						this.MoveImageToFolder(this.RecordLines[2], this.AppFolder, string.Concat(new string[]
						{
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							"b.",
							text4
						}), text5, string.Empty);
						this.RecordLines[2] = string.Concat(new string[]
						{
							this.AppFolder,
							"\\Obrazky\\",
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							"b.",
							text4
						});
					}
					if (!string.IsNullOrEmpty(this.RecordLines[3]))
					{
						string text6 = this.GetLastSegment(this.RecordLines[3], '.');
						text6 = text6.ToLower();
						string text7 = this.GetLastSegment(this.RecordLines[3], '\\');
						this.obrazekPrazdny3.Visible = false;
						this.obrazek3.Visible = true;
						this.MoveImageToFolder(this.RecordLines[3], this.AppFolder, string.Concat(new string[]
						{
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							"c.",
							text6
						}), text7, string.Empty);
						this.RecordLines[3] = string.Concat(new string[]
						{
							this.AppFolder,
							"\\Obrazky\\",
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							"c.",
							text6
						});
					}
					if (!string.IsNullOrEmpty(this.RecordLines[4]))
					{
						string text8 = this.GetLastSegment(this.RecordLines[4], '.');
						text8 = text8.ToLower();
						string text9 = this.GetLastSegment(this.RecordLines[4], '\\');
						this.obrazekPrazdny4.Visible = false;
						this.obrazek4.Visible = true;
						this.MoveImageToFolder(this.RecordLines[4], this.AppFolder, string.Concat(new string[]
						{
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							"d.",
							text8
						}), text9, string.Empty);
						this.RecordLines[4] = string.Concat(new string[]
						{
							this.AppFolder,
							"\\Obrazky\\",
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							"d.",
							text8
						});
					}
					// The price file Ceny\<old ItemCode>_<old number>.ptr is moved only if it
					// exists, and is renamed inside Ceny to the new ItemCode and number.
					if (!this.IsFileMissing(this.AppFolder + "\\Ceny\\" + text + "_" + num.ToString() + ".ptr"))
					{
						string text10 = text + "_" + num.ToString() + ".ptr";
						string fileName = this.AppFolder + "\\Ceny\\" + text + "_" + num.ToString() + ".ptr";
						this.MoveImageSafely(fileName, this.AppFolder, string.Concat(new string[]
						{
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							".ptr"
						}), text10, "Ceny");
					}
					// Receives both the old and the new code and number pairs for the image files
					// handled here.
					this.CopyAllImageFormats(this.AppFolder, text, this.ItemCode, num, this.PageSize);
				}
				else
				{
					// EditItemDetails returned false, so the deleted mark is removed and the
					// original is saved back in place.
					this.chkSmazano.Checked = false;
					this.SaveRecord();
				}
			}
		}

		/// <summary>
		/// Opens NoteEditorDialog when the description grows past 115 characters. UseDefaultColors
		/// acts as a one-shot guard: it is set to false before the dialog's text is written back.
		/// The TextChanged raised by that write then only sets the guard true again instead of
		/// reopening the editor.
		/// </summary>
		private void txtPopis2_TextChanged(object sender, EventArgs e)
		{
			if (this.IsModified)
			{
				if (this.UseDefaultColors)
				{
					if (this.txtPopis2.Text.Length > 115)
					{
						NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPopis2, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 135, this.txtPopis2.MaxLength, this.AppFolder, "txtPopis2.txt", this.UseFormattedCodes);
						noteEditor.ShowDialog();
						this.UseDefaultColors = false;
						this.txtPopis2.Text = noteEditor.txtNote.Text;
						this.txtPopis2.Select(this.txtPopis2.TextLength, 0);
					}
				}
				else
				{
					this.UseDefaultColors = true;
				}
			}
		}

		/// <summary>
		/// Entering a description longer than 115 characters opens the editor, with the same guard.
		/// If the guard is false, it is reset and the editor is skipped this time.
		/// </summary>
		private void txtPopis2_Enter(object sender, EventArgs e)
		{
			if (this.IsModified)
			{
				if (this.UseDefaultColors)
				{
					if (this.txtPopis2.Text.Length > 115)
					{
						NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPopis2, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 115, this.txtPopis2.MaxLength, this.AppFolder, "txtPopis2.txt", this.UseFormattedCodes);
						noteEditor.ShowDialog();
						this.UseDefaultColors = false;
						this.txtPopis2.Text = noteEditor.txtNote.Text;
						this.txtPopis2.Select(this.txtPopis2.TextLength, 0);
					}
				}
				else
				{
					this.UseDefaultColors = true;
				}
			}
		}

		/// <summary>
		/// A double-click opens the editor whatever the length, and passes 0 as the length
		/// argument.
		/// </summary>
		private void txtPopis2_DoubleClick(object sender, EventArgs e)
		{
			if (this.IsModified)
			{
				if (this.UseDefaultColors)
				{
					NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPopis2, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 0, this.txtPopis2.MaxLength, this.AppFolder, "txtPopis2.txt", this.UseFormattedCodes);
					noteEditor.ShowDialog();
					this.UseDefaultColors = false;
					this.txtPopis2.Text = noteEditor.txtNote.Text;
					this.txtPopis2.Select(this.txtPopis2.TextLength, 0);
				}
				else
				{
					this.UseDefaultColors = true;
				}
			}
		}

		/// <summary>
		/// Same pattern for the note box, using ShowToolTips as its guard and Poznamka.txt as the
		/// dialog's file name.
		/// </summary>
		private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
		{
			if (this.IsModified)
			{
				if (this.ShowToolTips)
				{
					if (this.txtPoznamkaDetail.Text.Length > 115)
					{
						NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 115, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
						noteEditor.ShowDialog();
						this.ShowToolTips = false;
						this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
						this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
					}
				}
				else
				{
					this.ShowToolTips = true;
				}
			}
		}

		/// <summary>
		/// Entering the note box with more than 115 characters opens the editor, guarded as above.
		/// </summary>
		private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
		{
			if (this.IsModified)
			{
				if (this.ShowToolTips)
				{
					if (this.txtPoznamkaDetail.Text.Length > 115)
					{
						NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 115, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
						noteEditor.ShowDialog();
						this.ShowToolTips = false;
						this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
						this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
					}
				}
				else
				{
					this.ShowToolTips = true;
				}
			}
		}

		/// <summary>
		/// A double-click opens the note editor regardless of the text's length.
		/// </summary>
		private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
		{
			if (this.IsModified)
			{
				if (this.ShowToolTips)
				{
					NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 0, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
					noteEditor.ShowDialog();
					this.ShowToolTips = false;
					this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
					this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
				}
				else
				{
					this.ShowToolTips = true;
				}
			}
		}

		/// <summary>
		/// Photos belong to a saved record number, so an unsaved entry gets a message. Otherwise
		/// PhotoForm opens modally and receives the current closed and deleted states.
		/// </summary>
		private void butFotografie_Click(object sender, EventArgs e)
		{
			if (this.PageSize == 0)
			{
				MessageBox.Show(this.Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				PhotoForm photoForm = new PhotoForm(this.AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.chkUzavreno.Checked, this.chkSmazano.Checked, this.IsExporting);
				photoForm.ShowDialog();
			}
		}

		/// <summary>
		/// The Dokumenty button is created hidden and disabled in InitializeComponent.
		/// </summary>
		private void butDokumenty_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Handles a drop onto image slot index. A file drop uses the first file through
		/// LoadPictureFromFile. Other data is read as text and, only when IsExporting is set,
		/// passed to LoadPictureFromUrl. The loader reports the extension, and the stored path is
		/// AppFolder\&lt;folder&gt;\&lt;ItemCode&gt;_&lt;record&gt;&lt;suffix&gt;.&lt;ext&gt;, e.g.
		/// AppFolder\Obrazky\ABC_7a.png. Any exception shows ImageProcessingError.
		/// </summary>
		private void DropImage(DragEventArgs e, int index, string folder, string suffix, PictureBox pictureBox, PictureBox placeholder)
		{
			e.Effect = DragDropEffects.Move;
			try
			{
				string[] array = (string[])e.Data.GetData(DataFormats.FileDrop);
				string text = string.Empty;
				// Without file data, only IsExporting allows the drop to continue to the text
				// branch.
				if (array == null && !this.IsExporting)
				{
					return;
				}
				// An occupied slot asks before replacing its image; Cancel leaves it unchanged.
				if (!string.IsNullOrEmpty(this.RecordLines[index]) && MessageBox.Show(this.Texts2.ConfirmChangeImage, this.Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					return;
				}
				if (array != null)
				{
					if (array.Length > 0)
					{
						// As in SelectImage, a new entry is saved first to get a record number; if
						// that fails, nothing is stored.
						if (this.PageSize < 1)
						{
							this.SaveRecord();
						}
						if (this.PageSize < 1)
						{
							return;
						}
						// The slot path is updated only when the loader returns true, so a failed
						// load keeps the old path.
						if (this.LoadPictureFromFile(array[0], pictureBox, placeholder, string.Concat(new string[]
						{
							"\\",
							folder,
							"\\",
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							suffix
						}), this.Texts2, out text))
						{
							this.RecordLines[index] = string.Concat(new string[]
							{
								this.AppFolder,
								"\\",
								folder,
								"\\",
								this.ItemCode,
								"_",
								this.PageSize.ToString(),
								suffix,
								".",
								text
							});
						}
					}
				}
				else
				{
					// The dropped text is used as the source address. If GetData returns null
					// here, the call throws and ends in the catch.
					string text2 = e.Data.GetData(DataFormats.Text).ToString();
					if (this.PageSize < 1)
					{
						this.SaveRecord();
					}
					if (this.PageSize < 1)
					{
						return;
					}
					if (this.LoadPictureFromUrl(text2, pictureBox, placeholder, string.Concat(new string[]
					{
						"\\",
						folder,
						"\\",
						this.ItemCode,
						"_",
						this.PageSize.ToString(),
						suffix
					}), this.Texts2, out text))
					{
						this.RecordLines[index] = string.Concat(new string[]
						{
							this.AppFolder,
							"\\",
							folder,
							"\\",
							this.ItemCode,
							"_",
							this.PageSize.ToString(),
							suffix,
							".",
							text
						});
					}
				}
			}
			catch
			{
				MessageBox.Show(this.Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Every drag over a slot is accepted as Move; DropImage decides what the dropped data
		/// allows.
		/// </summary>
		private void panel1_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		/// <summary>
		/// Slot 1 uses suffix "a" in Obrazky; the handlers for panels 2 to 4 below use b, c and d.
		/// </summary>
		private void panel1_DragDrop(object sender, DragEventArgs e)
		{
			this.DropImage(e, 1, "Obrazky", "a", this.obrazek1, this.obrazekPrazdny1);
		}

		private void panel2_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void panel2_DragDrop(object sender, DragEventArgs e)
		{
			this.DropImage(e, 2, "Obrazky", "b", this.obrazek2, this.obrazekPrazdny2);
		}

		private void panel3_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void panel3_DragDrop(object sender, DragEventArgs e)
		{
			this.DropImage(e, 3, "Obrazky", "c", this.obrazek3, this.obrazekPrazdny3);
		}

		private void panel4_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void panel4_DragDrop(object sender, DragEventArgs e)
		{
			this.DropImage(e, 4, "Obrazky", "d", this.obrazek4, this.obrazekPrazdny4);
		}
	}
}

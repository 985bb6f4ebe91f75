/*
 * Shows and edits one medieval coin record. The designer layout builds the text fields, five image
 * slots (obverse, reverse, edge and two details) and the action buttons. The Load handler either
 * reads the coin's line from the catalogue file Katalogy\<ItemCode>.ptr or prepares a new coin
 * with no number yet. PageSize holds the coin's number within that catalogue; a value below 1
 * means the coin is unsaved, so image loading, drag-and-drop and moving call SaveCoin first to get
 * a number. SaveCoin rewrites the catalogue through a temp file for an existing coin, or appends a
 * line for a new one, and keeps the long note in a separate file under Poznamky. RecordLines[1] to
 * RecordLines[5] hold the current image path of each slot and are kept in step by the picture,
 * copy and move handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Management;

namespace Zenrilin
{
///
/// Předchůdce třídy musí být CollectionForm (detail)
/// Tato třída zprostředkovává existující data pro novou editaci středověké mince
/// RecordLines[1] - líc
/// RecordLines[2] - rub
/// RecordLines[3] - hrana
/// RecordLines[4] - detail 1
/// RecordLines[5] - detail 2
///
public class MedievalCoinForm : CollectionForm
{
/// <summary>
/// Only the catch block in SaveCoin sets this to true. The save-and-close and move handlers reset
/// it to false before calling SaveCoin and read it afterwards to tell whether the write went
/// through.
/// </summary>
private bool saveFailed;
/// <summary>
/// Limit that CheckTextLengths passes to ShowTextBoxError for txtVydavatel.
/// </summary>
private const int IssuerLimit = 244;
/// <summary>
/// Limit that CheckTextLengths passes to ShowTextBoxError for txtZeme.
/// </summary>
private const int CountryLimit = 244;
/// <summary>
/// Limit that CheckTextLengths passes to ShowTextBoxError for txtNominal.
/// </summary>
private const int NominalLimit = 85;
/// <summary>
/// Serves twice: as the pixel width of txtKatalogCislo, txtTyp and txtKov in the designer code, and
/// as the limit passed to ShowTextBoxError for txtKatalogCislo. Changing it affects both.
/// </summary>
private const int ShortFieldWidth = 82;
/// <summary>
/// Limit that CheckTextLengths passes to ShowTextBoxError for txtEvidCislo.
/// </summary>
private const int EvidNumberLimit = 85;

/// <summary>
/// Container for designer components. Dispose only releases it when it is not null.
/// </summary>
private IContainer components;
private GroupBox gbZiskano;
private TextBox txtProdejniCena;
private TextBox txtAktualniCena;
private Label lblStavZiskano;
private TextBox txtZiskanoStav;
private FlowLayoutPanel layoutPanel;
private DateTimePicker dateZiskanoKdy;
private Label lblDatumZiskani;
private TextBox txtZiskanoKde;
private Label lblKdeZiskano;
private Label lblCenaZiskano;
private TextBox txtZiskanoCena;
private GroupBox gbButtny;
private Button butDokumenty;
private Button butFotografie;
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
private GroupBox gbMinceLic;
private PictureBox prazdnyObrazek1;
private PictureBox obrazek1;
private GroupBox gbMinceRub;
private PictureBox prazdnyObrazek2;
private PictureBox obrazek2;
private GroupBox gbDetail2;
private PictureBox prazdnyObrazek5;
private PictureBox obrazek5;
private GroupBox gbDetail1;
private PictureBox prazdnyObrazek4;
private PictureBox obrazek4;
private GroupBox gbZakladniInfo;
private Label lblVydavatel;
private TextBox txtVydavatel;
private TextBox txtUlozeni;
private Label lblUlozeni;
private TextBox txtNapisHrana;
private Label lblNapisHrana;
private TextBox txtOpisRub;
private Label lblOpisRub;
private TextBox txtOpisLic;
private Label lblOpisLic;
private TextBox txtCitace3;
private Label lblCitace3;
private TextBox txtKatalogCislo;
private Label lblKatalogCislo;
private TextBox txtEvidCislo;
private TextBox txtCitace2;
private Label lblEvidCislo;
private Label lblCitace2;
private TextBox txtMincovna;
private TextBox txtPoznamkaDetail;
private TextBox txtRokRazby;
private Label lblPoznamkaDetail;
private Label lblMincovna;
private Label lblRokRazby;
private Label lblMilimetru;
private Label lblCena;
private TextBox txtVardajn;
private TextBox txtCena;
private Label lblTyp;
private Label lblVardajn;
private TextBox txtTyp;
private Label lblMincmistr;
private Label lblDobaVlady;
private TextBox txtMincmistr;
private TextBox txtDobaVlady;
private Label lblNominal;
private TextBox txtNominal;
private Label lblGramu;
private TextBox txtKov;
private Label lblHmotnost;
private Label lblKov;
private TextBox txtHmotnost;
private TextBox txtPrumer;
private Label lblPrumer;
private GroupBox gbHrana;
private PictureBox prazdnyObrazek3;
private PictureBox obrazek3;
private TextBox txtZeme;
private Label lblZeme;
private Panel panel1;
private Panel panel2;
private Panel panel3;
private Panel panel5;
private Panel panel4;

protected override void Dispose(bool disposing)
{
// The container is released only on an explicit dispose, not when the form is finalized; the base
// class then releases its own resources.
if (disposing && components != null)
{
components.Dispose();
}
base.Dispose(disposing);
}

/// <summary>
/// Builds the layout in one pass, with layout suspended while children are added. Each image slot
/// is a docked panel that accepts drops and holds two picture boxes with the same bounds: an empty
/// placeholder, hidden at first, and the real image box. Handlers switch between them by toggling
/// Visible. TextChanged on txtVydavatel, txtKatalogCislo, txtEvidCislo, txtRokRazby and txtNominal
/// is wired to txtDelka_TextChanged, and Load is wired to MinceStredovek_Load.
/// </summary>
private void InitializeComponent()
{
ComponentResourceManager resources = new ComponentResourceManager(typeof(MedievalCoinForm));
gbZiskano = new GroupBox();
txtProdejniCena = new TextBox();
txtAktualniCena = new TextBox();
lblStavZiskano = new Label();
txtZiskanoStav = new TextBox();
layoutPanel = new FlowLayoutPanel();
dateZiskanoKdy = new DateTimePicker();
lblDatumZiskani = new Label();
txtZiskanoKde = new TextBox();
lblKdeZiskano = new Label();
lblCenaZiskano = new Label();
txtZiskanoCena = new TextBox();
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
prazdnyObrazek1 = new PictureBox();
obrazek1 = new PictureBox();
gbMinceRub = new GroupBox();
prazdnyObrazek2 = new PictureBox();
obrazek2 = new PictureBox();
gbDetail2 = new GroupBox();
prazdnyObrazek5 = new PictureBox();
obrazek5 = new PictureBox();
gbDetail1 = new GroupBox();
prazdnyObrazek4 = new PictureBox();
obrazek4 = new PictureBox();
gbZakladniInfo = new GroupBox();
txtZeme = new TextBox();
lblZeme = new Label();
lblVydavatel = new Label();
txtVydavatel = new TextBox();
txtUlozeni = new TextBox();
lblUlozeni = new Label();
txtNapisHrana = new TextBox();
lblNapisHrana = new Label();
txtOpisRub = new TextBox();
lblOpisRub = new Label();
txtOpisLic = new TextBox();
lblOpisLic = new Label();
txtCitace3 = new TextBox();
lblCitace3 = new Label();
txtKatalogCislo = new TextBox();
lblKatalogCislo = new Label();
txtEvidCislo = new TextBox();
txtCitace2 = new TextBox();
lblEvidCislo = new Label();
lblCitace2 = new Label();
txtMincovna = new TextBox();
txtPoznamkaDetail = new TextBox();
txtRokRazby = new TextBox();
lblPoznamkaDetail = new Label();
lblMincovna = new Label();
lblRokRazby = new Label();
lblMilimetru = new Label();
lblCena = new Label();
txtVardajn = new TextBox();
txtCena = new TextBox();
lblTyp = new Label();
lblVardajn = new Label();
txtTyp = new TextBox();
lblMincmistr = new Label();
lblDobaVlady = new Label();
txtMincmistr = new TextBox();
txtDobaVlady = new TextBox();
lblNominal = new Label();
txtNominal = new TextBox();
lblGramu = new Label();
txtKov = new TextBox();
lblHmotnost = new Label();
lblKov = new Label();
txtHmotnost = new TextBox();
txtPrumer = new TextBox();
lblPrumer = new Label();
gbHrana = new GroupBox();
prazdnyObrazek3 = new PictureBox();
obrazek3 = new PictureBox();
panel1 = new Panel();
panel2 = new Panel();
panel3 = new Panel();
panel4 = new Panel();
panel5 = new Panel();
gbZiskano.SuspendLayout();
layoutPanel.SuspendLayout();
gbButtny.SuspendLayout();
splitContainer1.Panel1.SuspendLayout();
splitContainer1.Panel2.SuspendLayout();
splitContainer1.SuspendLayout();
gbMinceLic.SuspendLayout();
((ISupportInitialize)prazdnyObrazek1).BeginInit();
((ISupportInitialize)obrazek1).BeginInit();
gbMinceRub.SuspendLayout();
((ISupportInitialize)prazdnyObrazek2).BeginInit();
((ISupportInitialize)obrazek2).BeginInit();
gbDetail2.SuspendLayout();
((ISupportInitialize)prazdnyObrazek5).BeginInit();
((ISupportInitialize)obrazek5).BeginInit();
gbDetail1.SuspendLayout();
((ISupportInitialize)prazdnyObrazek4).BeginInit();
((ISupportInitialize)obrazek4).BeginInit();
gbZakladniInfo.SuspendLayout();
gbHrana.SuspendLayout();
((ISupportInitialize)prazdnyObrazek3).BeginInit();
((ISupportInitialize)obrazek3).BeginInit();
panel1.SuspendLayout();
panel2.SuspendLayout();
panel3.SuspendLayout();
panel4.SuspendLayout();
panel5.SuspendLayout();
this.SuspendLayout();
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
// gbZiskano
//
gbZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
gbZiskano.Controls.Add(txtProdejniCena);
gbZiskano.Controls.Add(txtAktualniCena);
gbZiskano.Controls.Add(lblStavZiskano);
gbZiskano.Controls.Add(txtZiskanoStav);
gbZiskano.Controls.Add(layoutPanel);
gbZiskano.Controls.Add(lblDatumZiskani);
gbZiskano.Controls.Add(txtZiskanoKde);
gbZiskano.Controls.Add(lblKdeZiskano);
gbZiskano.Controls.Add(lblCenaZiskano);
gbZiskano.Controls.Add(txtZiskanoCena);
gbZiskano.Location = new Point(682, 336);
gbZiskano.Name = "gbZiskano";
gbZiskano.Size = new Size(225, 161);
gbZiskano.TabIndex = 122;
gbZiskano.TabStop = false;
gbZiskano.Text = "Získáno";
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
// txtAktualniCena
//
txtAktualniCena.BackColor = Color.LightCyan;
txtAktualniCena.Location = new Point(137, 110);
txtAktualniCena.MaxLength = 30;
txtAktualniCena.Name = "txtAktualniCena";
txtAktualniCena.Size = new Size(80, 20);
txtAktualniCena.TabIndex = 5;
//
// lblStavZiskano
//
lblStavZiskano.AutoSize = true;
lblStavZiskano.Location = new Point(6, 89);
lblStavZiskano.Name = "lblStavZiskano";
lblStavZiskano.Size = new Size(29, 13);
lblStavZiskano.TabIndex = 209;
lblStavZiskano.Text = "Stav";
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
// lblDatumZiskani
//
lblDatumZiskani.AutoSize = true;
lblDatumZiskani.Location = new Point(6, 22);
lblDatumZiskani.Name = "lblDatumZiskani";
lblDatumZiskani.Size = new Size(38, 13);
lblDatumZiskani.TabIndex = 208;
lblDatumZiskani.Text = "Datum";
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
// lblKdeZiskano
//
lblKdeZiskano.AutoSize = true;
lblKdeZiskano.Location = new Point(6, 49);
lblKdeZiskano.Name = "lblKdeZiskano";
lblKdeZiskano.Size = new Size(26, 13);
lblKdeZiskano.TabIndex = 207;
lblKdeZiskano.Text = "Kde";
//
// lblCenaZiskano
//
lblCenaZiskano.AutoSize = true;
lblCenaZiskano.Location = new Point(6, 113);
lblCenaZiskano.Name = "lblCenaZiskano";
lblCenaZiskano.Size = new Size(31, 13);
lblCenaZiskano.TabIndex = 204;
lblCenaZiskano.Text = "Ceny";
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
gbButtny.Location = new Point(682, 499);
gbButtny.Name = "gbButtny";
gbButtny.Size = new Size(225, 139);
gbButtny.TabIndex = 117;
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
splitContainer1.Location = new Point(13, 5);
splitContainer1.Name = "splitContainer1";
splitContainer1.Panel1.Controls.Add(gbMinceLic);
splitContainer1.Panel2.Controls.Add(gbMinceRub);
splitContainer1.Size = new Size(660, 332);
splitContainer1.SplitterDistance = 329;
splitContainer1.TabIndex = 121;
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
// prazdnyObrazek1
//
prazdnyObrazek1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
prazdnyObrazek1.Location = new Point(3, 0);
prazdnyObrazek1.Name = "prazdnyObrazek1";
prazdnyObrazek1.Size = new Size(305, 295);
prazdnyObrazek1.SizeMode = PictureBoxSizeMode.Zoom;
prazdnyObrazek1.TabIndex = 3;
prazdnyObrazek1.TabStop = false;
prazdnyObrazek1.Visible = false;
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
// prazdnyObrazek2
//
prazdnyObrazek2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
prazdnyObrazek2.Location = new Point(3, 0);
prazdnyObrazek2.Name = "prazdnyObrazek2";
prazdnyObrazek2.Size = new Size(305, 295);
prazdnyObrazek2.SizeMode = PictureBoxSizeMode.Zoom;
prazdnyObrazek2.TabIndex = 4;
prazdnyObrazek2.TabStop = false;
prazdnyObrazek2.Visible = false;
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
gbDetail2.Location = new Point(757, 168);
gbDetail2.Name = "gbDetail2";
gbDetail2.Size = new Size(150, 155);
gbDetail2.TabIndex = 120;
gbDetail2.TabStop = false;
gbDetail2.Text = "Detail";
//
// prazdnyObrazek5
//
prazdnyObrazek5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
prazdnyObrazek5.Location = new Point(3, 0);
prazdnyObrazek5.Name = "prazdnyObrazek5";
prazdnyObrazek5.Size = new Size(138, 133);
prazdnyObrazek5.SizeMode = PictureBoxSizeMode.Zoom;
prazdnyObrazek5.TabIndex = 4;
prazdnyObrazek5.TabStop = false;
prazdnyObrazek5.Visible = false;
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
gbDetail1.Location = new Point(757, 7);
gbDetail1.Name = "gbDetail1";
gbDetail1.Size = new Size(150, 155);
gbDetail1.TabIndex = 119;
gbDetail1.TabStop = false;
gbDetail1.Text = "Detail";
//
// prazdnyObrazek4
//
prazdnyObrazek4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
prazdnyObrazek4.Location = new Point(3, 0);
prazdnyObrazek4.Name = "prazdnyObrazek4";
prazdnyObrazek4.Size = new Size(138, 133);
prazdnyObrazek4.SizeMode = PictureBoxSizeMode.Zoom;
prazdnyObrazek4.TabIndex = 4;
prazdnyObrazek4.TabStop = false;
prazdnyObrazek4.Visible = false;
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
gbZakladniInfo.Controls.Add(txtZeme);
gbZakladniInfo.Controls.Add(lblZeme);
gbZakladniInfo.Controls.Add(lblVydavatel);
gbZakladniInfo.Controls.Add(txtVydavatel);
gbZakladniInfo.Controls.Add(txtUlozeni);
gbZakladniInfo.Controls.Add(lblUlozeni);
gbZakladniInfo.Controls.Add(txtNapisHrana);
gbZakladniInfo.Controls.Add(lblNapisHrana);
gbZakladniInfo.Controls.Add(txtOpisRub);
gbZakladniInfo.Controls.Add(lblOpisRub);
gbZakladniInfo.Controls.Add(txtOpisLic);
gbZakladniInfo.Controls.Add(lblOpisLic);
gbZakladniInfo.Controls.Add(txtCitace3);
gbZakladniInfo.Controls.Add(lblCitace3);
gbZakladniInfo.Controls.Add(txtKatalogCislo);
gbZakladniInfo.Controls.Add(lblKatalogCislo);
gbZakladniInfo.Controls.Add(txtEvidCislo);
gbZakladniInfo.Controls.Add(txtCitace2);
gbZakladniInfo.Controls.Add(lblEvidCislo);
gbZakladniInfo.Controls.Add(lblCitace2);
gbZakladniInfo.Controls.Add(txtMincovna);
gbZakladniInfo.Controls.Add(txtPoznamkaDetail);
gbZakladniInfo.Controls.Add(txtRokRazby);
gbZakladniInfo.Controls.Add(lblPoznamkaDetail);
gbZakladniInfo.Controls.Add(lblMincovna);
gbZakladniInfo.Controls.Add(lblRokRazby);
gbZakladniInfo.Controls.Add(lblMilimetru);
gbZakladniInfo.Controls.Add(lblCena);
gbZakladniInfo.Controls.Add(txtVardajn);
gbZakladniInfo.Controls.Add(txtCena);
gbZakladniInfo.Controls.Add(lblTyp);
gbZakladniInfo.Controls.Add(lblVardajn);
gbZakladniInfo.Controls.Add(txtTyp);
gbZakladniInfo.Controls.Add(lblMincmistr);
gbZakladniInfo.Controls.Add(lblDobaVlady);
gbZakladniInfo.Controls.Add(txtMincmistr);
gbZakladniInfo.Controls.Add(txtDobaVlady);
gbZakladniInfo.Controls.Add(lblNominal);
gbZakladniInfo.Controls.Add(txtNominal);
gbZakladniInfo.Controls.Add(lblGramu);
gbZakladniInfo.Controls.Add(txtKov);
gbZakladniInfo.Controls.Add(lblHmotnost);
gbZakladniInfo.Controls.Add(lblKov);
gbZakladniInfo.Controls.Add(txtHmotnost);
gbZakladniInfo.Controls.Add(txtPrumer);
gbZakladniInfo.Controls.Add(lblPrumer);
gbZakladniInfo.Location = new Point(19, 336);
gbZakladniInfo.Name = "gbZakladniInfo";
gbZakladniInfo.Size = new Size(644, 303);
gbZakladniInfo.TabIndex = 116;
gbZakladniInfo.TabStop = false;
gbZakladniInfo.Text = "Základní informace";
//
// txtZeme
//
txtZeme.BackColor = Color.LightCyan;
txtZeme.Location = new Point(70, 41);
txtZeme.MaxLength = 100;
txtZeme.Name = "txtZeme";
txtZeme.Size = new Size(244, 20);
txtZeme.TabIndex = 3;
//
// lblZeme
//
lblZeme.AutoSize = true;
lblZeme.Location = new Point(7, 45);
lblZeme.Name = "lblZeme";
lblZeme.Size = new Size(34, 13);
lblZeme.TabIndex = 218;
lblZeme.Text = "Země";
//
// lblVydavatel
//
lblVydavatel.AutoSize = true;
lblVydavatel.Location = new Point(7, 20);
lblVydavatel.Name = "lblVydavatel";
lblVydavatel.Size = new Size(54, 13);
lblVydavatel.TabIndex = 216;
lblVydavatel.Text = "Vydavatel";
//
// txtVydavatel
//
txtVydavatel.BackColor = Color.LightCyan;
txtVydavatel.Location = new Point(70, 16);
txtVydavatel.MaxLength = 250;
txtVydavatel.Name = "txtVydavatel";
txtVydavatel.Size = new Size(244, 20);
txtVydavatel.TabIndex = 1;
txtVydavatel.TextChanged += new EventHandler(txtDelka_TextChanged);
//
// txtUlozeni
//
txtUlozeni.BackColor = Color.LightCyan;
txtUlozeni.Location = new Point(393, 144);
txtUlozeni.MaxLength = 120;
txtUlozeni.Name = "txtUlozeni";
txtUlozeni.Size = new Size(236, 20);
txtUlozeni.TabIndex = 18;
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
// txtNapisHrana
//
txtNapisHrana.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
txtNapisHrana.BackColor = Color.LightCyan;
txtNapisHrana.Location = new Point(70, 223);
txtNapisHrana.MaxLength = 150;
txtNapisHrana.Name = "txtNapisHrana";
txtNapisHrana.Size = new Size(559, 20);
txtNapisHrana.TabIndex = 21;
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
txtOpisRub.TabIndex = 20;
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
txtOpisLic.TabIndex = 19;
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
// txtCitace3
//
txtCitace3.BackColor = Color.LightCyan;
txtCitace3.Location = new Point(544, 118);
txtCitace3.MaxLength = 100;
txtCitace3.Name = "txtCitace3";
txtCitace3.Size = new Size(85, 20);
txtCitace3.TabIndex = 15;
//
// lblCitace3
//
lblCitace3.AutoSize = true;
lblCitace3.Location = new Point(484, 122);
lblCitace3.Name = "lblCitace3";
lblCitace3.Size = new Size(46, 13);
lblCitace3.TabIndex = 203;
lblCitace3.Text = "Citace 3";
//
// txtKatalogCislo
//
txtKatalogCislo.BackColor = Color.LightCyan;
txtKatalogCislo.Location = new Point(232, 118);
txtKatalogCislo.MaxLength = 50;
txtKatalogCislo.Name = "txtKatalogCislo";
txtKatalogCislo.Size = new Size(ShortFieldWidth, 20);
txtKatalogCislo.TabIndex = 13;
txtKatalogCislo.TextChanged += new EventHandler(txtDelka_TextChanged);
//
// lblKatalogCislo
//
lblKatalogCislo.AutoSize = true;
lblKatalogCislo.Location = new Point(156, 122);
lblKatalogCislo.Name = "lblKatalogCislo";
lblKatalogCislo.Size = new Size(46, 13);
lblKatalogCislo.TabIndex = 200;
lblKatalogCislo.Text = "Citace 1";
lblKatalogCislo.TextAlign = ContentAlignment.MiddleLeft;
//
// txtEvidCislo
//
txtEvidCislo.BackColor = Color.LightCyan;
txtEvidCislo.Location = new Point(70, 118);
txtEvidCislo.MaxLength = 50;
txtEvidCislo.Name = "txtEvidCislo";
txtEvidCislo.Size = new Size(85, 20);
txtEvidCislo.TabIndex = 12;
txtEvidCislo.TextChanged += new EventHandler(txtDelka_TextChanged);
//
// txtCitace2
//
txtCitace2.BackColor = Color.LightCyan;
txtCitace2.Location = new Point(393, 118);
txtCitace2.MaxLength = 100;
txtCitace2.Name = "txtCitace2";
txtCitace2.Size = new Size(85, 20);
txtCitace2.TabIndex = 14;
//
// lblEvidCislo
//
lblEvidCislo.Location = new Point(7, 115);
lblEvidCislo.Name = "lblEvidCislo";
lblEvidCislo.Size = new Size(57, 26);
lblEvidCislo.TabIndex = 180;
lblEvidCislo.Text = "Evid. číslo";
lblEvidCislo.TextAlign = ContentAlignment.MiddleLeft;
//
// lblCitace2
//
lblCitace2.AutoSize = true;
lblCitace2.Location = new Point(317, 122);
lblCitace2.Name = "lblCitace2";
lblCitace2.Size = new Size(46, 13);
lblCitace2.TabIndex = 198;
lblCitace2.Text = "Citace 2";
//
// txtMincovna
//
txtMincovna.BackColor = Color.LightCyan;
txtMincovna.Location = new Point(70, 93);
txtMincovna.MaxLength = 50;
txtMincovna.Name = "txtMincovna";
txtMincovna.Size = new Size(85, 20);
txtMincovna.TabIndex = 8;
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
txtPoznamkaDetail.TabIndex = 22;
txtPoznamkaDetail.TextChanged += new EventHandler(txtPoznamkaDetail_TextChanged);
txtPoznamkaDetail.DoubleClick += new EventHandler(txtPoznamkaDetail_DoubleClick);
txtPoznamkaDetail.Enter += new EventHandler(txtPoznamkaDetail_Enter);
//
// txtRokRazby
//
txtRokRazby.BackColor = Color.LightCyan;
txtRokRazby.Location = new Point(544, 41);
txtRokRazby.MaxLength = 20;
txtRokRazby.Name = "txtRokRazby";
txtRokRazby.Size = new Size(85, 20);
txtRokRazby.TabIndex = 5;
txtRokRazby.TextChanged += new EventHandler(txtDelka_TextChanged);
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
// lblMincovna
//
lblMincovna.AutoSize = true;
lblMincovna.Location = new Point(7, 97);
lblMincovna.Name = "lblMincovna";
lblMincovna.Size = new Size(54, 13);
lblMincovna.TabIndex = 197;
lblMincovna.Text = "Mincovna";
//
// lblRokRazby
//
lblRokRazby.AutoSize = true;
lblRokRazby.Location = new Point(485, 45);
lblRokRazby.Name = "lblRokRazby";
lblRokRazby.Size = new Size(55, 13);
lblRokRazby.TabIndex = 196;
lblRokRazby.Text = "Rok ražby";
//
// lblMilimetru
//
lblMilimetru.AutoSize = true;
lblMilimetru.Location = new Point(459, 97);
lblMilimetru.Name = "lblMilimetru";
lblMilimetru.Size = new Size(23, 13);
lblMilimetru.TabIndex = 192;
lblMilimetru.Text = "mm";
//
// lblCena
//
lblCena.AutoSize = true;
lblCena.Location = new Point(7, 147);
lblCena.Name = "lblCena";
lblCena.Size = new Size(32, 13);
lblCena.TabIndex = 164;
lblCena.Text = "Cena";
//
// txtVardajn
//
txtVardajn.BackColor = Color.LightCyan;
txtVardajn.Location = new Point(393, 67);
txtVardajn.MaxLength = 150;
txtVardajn.Name = "txtVardajn";
txtVardajn.Size = new Size(236, 20);
txtVardajn.TabIndex = 7;
//
// txtCena
//
txtCena.BackColor = Color.LightCyan;
txtCena.Location = new Point(70, 144);
txtCena.MaxLength = 20;
txtCena.Name = "txtCena";
txtCena.Size = new Size(85, 20);
txtCena.TabIndex = 16;
//
// lblTyp
//
lblTyp.AutoSize = true;
lblTyp.Location = new Point(156, 147);
lblTyp.Name = "lblTyp";
lblTyp.Size = new Size(25, 13);
lblTyp.TabIndex = 167;
lblTyp.Text = "Typ";
lblTyp.TextAlign = ContentAlignment.TopRight;
//
// lblVardajn
//
lblVardajn.AutoSize = true;
lblVardajn.Location = new Point(317, 70);
lblVardajn.Name = "lblVardajn";
lblVardajn.Size = new Size(43, 13);
lblVardajn.TabIndex = 191;
lblVardajn.Text = "Vardajn";
//
// txtTyp
//
txtTyp.BackColor = Color.LightCyan;
txtTyp.Location = new Point(232, 144);
txtTyp.MaxLength = 20;
txtTyp.Name = "txtTyp";
txtTyp.Size = new Size(ShortFieldWidth, 20);
txtTyp.TabIndex = 17;
//
// lblMincmistr
//
lblMincmistr.AutoSize = true;
lblMincmistr.Location = new Point(7, 70);
lblMincmistr.Name = "lblMincmistr";
lblMincmistr.Size = new Size(51, 13);
lblMincmistr.TabIndex = 187;
lblMincmistr.Text = "Mincmistr";
//
// lblDobaVlady
//
lblDobaVlady.AutoSize = true;
lblDobaVlady.Location = new Point(317, 20);
lblDobaVlady.Name = "lblDobaVlady";
lblDobaVlady.Size = new Size(61, 13);
lblDobaVlady.TabIndex = 169;
lblDobaVlady.Text = "Doba vlády";
lblDobaVlady.TextAlign = ContentAlignment.TopRight;
//
// txtMincmistr
//
txtMincmistr.BackColor = Color.LightCyan;
txtMincmistr.Location = new Point(70, 67);
txtMincmistr.MaxLength = 150;
txtMincmistr.Name = "txtMincmistr";
txtMincmistr.Size = new Size(244, 20);
txtMincmistr.TabIndex = 6;
//
// txtDobaVlady
//
txtDobaVlady.BackColor = Color.LightCyan;
txtDobaVlady.Location = new Point(393, 16);
txtDobaVlady.MaxLength = 80;
txtDobaVlady.Name = "txtDobaVlady";
txtDobaVlady.Size = new Size(236, 20);
txtDobaVlady.TabIndex = 2;
//
// lblNominal
//
lblNominal.AutoSize = true;
lblNominal.Location = new Point(317, 45);
lblNominal.Name = "lblNominal";
lblNominal.Size = new Size(45, 13);
lblNominal.TabIndex = 178;
lblNominal.Text = "Nominál";
//
// txtNominal
//
txtNominal.BackColor = Color.LightCyan;
txtNominal.Location = new Point(393, 41);
txtNominal.MaxLength = 30;
txtNominal.Name = "txtNominal";
txtNominal.Size = new Size(85, 20);
txtNominal.TabIndex = 4;
txtNominal.TextChanged += new EventHandler(txtDelka_TextChanged);
//
// lblGramu
//
lblGramu.AutoSize = true;
lblGramu.Location = new Point(620, 97);
lblGramu.Name = "lblGramu";
lblGramu.Size = new Size(13, 13);
lblGramu.TabIndex = 185;
lblGramu.Text = "g";
//
// txtKov
//
txtKov.BackColor = Color.LightCyan;
txtKov.Location = new Point(232, 93);
txtKov.MaxLength = 30;
txtKov.Name = "txtKov";
txtKov.Size = new Size(ShortFieldWidth, 20);
txtKov.TabIndex = 9;
//
// lblHmotnost
//
lblHmotnost.AutoSize = true;
lblHmotnost.Location = new Point(484, 97);
lblHmotnost.Name = "lblHmotnost";
lblHmotnost.Size = new Size(52, 13);
lblHmotnost.TabIndex = 184;
lblHmotnost.Text = "Hmotnost";
//
// lblKov
//
lblKov.AutoSize = true;
lblKov.Location = new Point(157, 97);
lblKov.Name = "lblKov";
lblKov.Size = new Size(26, 13);
lblKov.TabIndex = 180;
lblKov.Text = "Kov";
//
// txtHmotnost
//
txtHmotnost.BackColor = Color.LightCyan;
txtHmotnost.Location = new Point(544, 93);
txtHmotnost.MaxLength = 15;
txtHmotnost.Name = "txtHmotnost";
txtHmotnost.Size = new Size(72, 20);
txtHmotnost.TabIndex = 11;
//
// txtPrumer
//
txtPrumer.BackColor = Color.LightCyan;
txtPrumer.Location = new Point(393, 93);
txtPrumer.MaxLength = 15;
txtPrumer.Name = "txtPrumer";
txtPrumer.Size = new Size(63, 20);
txtPrumer.TabIndex = 10;
//
// lblPrumer
//
lblPrumer.AutoSize = true;
lblPrumer.Location = new Point(317, 97);
lblPrumer.Name = "lblPrumer";
lblPrumer.Size = new Size(40, 13);
lblPrumer.TabIndex = 182;
lblPrumer.Text = "Průměr";
//
// gbHrana
//
gbHrana.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
gbHrana.Controls.Add(panel3);
gbHrana.Location = new Point(687, 7);
gbHrana.Name = "gbHrana";
gbHrana.Size = new Size(53, 317);
gbHrana.TabIndex = 118;
gbHrana.TabStop = false;
gbHrana.Text = "Hrana";
//
// prazdnyObrazek3
//
prazdnyObrazek3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
prazdnyObrazek3.Location = new Point(3, 0);
prazdnyObrazek3.Name = "prazdnyObrazek3";
prazdnyObrazek3.Size = new Size(41, 295);
prazdnyObrazek3.SizeMode = PictureBoxSizeMode.Zoom;
prazdnyObrazek3.TabIndex = 4;
prazdnyObrazek3.TabStop = false;
prazdnyObrazek3.Visible = false;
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
// panel1
//
panel1.AllowDrop = true;
panel1.Controls.Add(prazdnyObrazek1);
panel1.Controls.Add(obrazek1);
panel1.Dock = DockStyle.Fill;
panel1.Location = new Point(3, 16);
panel1.Name = "panel1";
panel1.Size = new Size(311, 298);
panel1.TabIndex = 4;
panel1.DragDrop += new DragEventHandler(panel1_DragDrop);
panel1.DragEnter += new DragEventHandler(panel1_DragEnter);
//
// panel2
//
panel2.AllowDrop = true;
panel2.Controls.Add(prazdnyObrazek2);
panel2.Controls.Add(obrazek2);
panel2.Dock = DockStyle.Fill;
panel2.Location = new Point(3, 16);
panel2.Name = "panel2";
panel2.Size = new Size(311, 298);
panel2.TabIndex = 5;
panel2.DragDrop += new DragEventHandler(panel2_DragDrop);
panel2.DragEnter += new DragEventHandler(panel2_DragEnter);
//
// panel3
//
panel3.AllowDrop = true;
panel3.Controls.Add(prazdnyObrazek3);
panel3.Controls.Add(obrazek3);
panel3.Dock = DockStyle.Fill;
panel3.Location = new Point(3, 16);
panel3.Name = "panel3";
panel3.Size = new Size(47, 298);
panel3.TabIndex = 5;
panel3.DragDrop += new DragEventHandler(panel3_DragDrop);
panel3.DragEnter += new DragEventHandler(panel3_DragEnter);
//
// panel4
//
panel4.AllowDrop = true;
panel4.Controls.Add(prazdnyObrazek4);
panel4.Controls.Add(obrazek4);
panel4.Dock = DockStyle.Fill;
panel4.Location = new Point(3, 16);
panel4.Name = "panel4";
panel4.Size = new Size(144, 136);
panel4.TabIndex = 5;
panel4.DragDrop += new DragEventHandler(panel4_DragDrop);
panel4.DragEnter += new DragEventHandler(panel4_DragEnter);
//
// panel5
//
panel5.AllowDrop = true;
panel5.Controls.Add(prazdnyObrazek5);
panel5.Controls.Add(obrazek5);
panel5.Dock = DockStyle.Fill;
panel5.Location = new Point(3, 16);
panel5.Name = "panel5";
panel5.Size = new Size(144, 136);
panel5.TabIndex = 5;
panel5.DragDrop += new DragEventHandler(panel5_DragDrop);
panel5.DragEnter += new DragEventHandler(panel5_DragEnter);
//
// MinceStredovek
//
this.AutoScaleDimensions = new SizeF(6F, 13F);
this.AutoScaleMode = AutoScaleMode.Font;
this.ClientSize = new Size(920, 645);
this.Controls.Add(gbZiskano);
this.Controls.Add(gbButtny);
this.Controls.Add(splitContainer1);
this.Controls.Add(gbDetail2);
this.Controls.Add(gbDetail1);
this.Controls.Add(gbZakladniInfo);
this.Controls.Add(gbHrana);
this.Name = "MinceStredovek";
this.ShowIcon = true;
this.StartPosition = FormStartPosition.CenterParent;
this.Text = "Středověká mince";
this.Load += new EventHandler(MinceStredovek_Load);
gbZiskano.ResumeLayout(false);
gbZiskano.PerformLayout();
layoutPanel.ResumeLayout(false);
gbButtny.ResumeLayout(false);
gbButtny.PerformLayout();
splitContainer1.Panel1.ResumeLayout(false);
splitContainer1.Panel2.ResumeLayout(false);
splitContainer1.ResumeLayout(false);
gbMinceLic.ResumeLayout(false);
((ISupportInitialize)prazdnyObrazek1).EndInit();
((ISupportInitialize)obrazek1).EndInit();
gbMinceRub.ResumeLayout(false);
((ISupportInitialize)prazdnyObrazek2).EndInit();
((ISupportInitialize)obrazek2).EndInit();
gbDetail2.ResumeLayout(false);
((ISupportInitialize)prazdnyObrazek5).EndInit();
((ISupportInitialize)obrazek5).EndInit();
gbDetail1.ResumeLayout(false);
((ISupportInitialize)prazdnyObrazek4).EndInit();
((ISupportInitialize)obrazek4).EndInit();
gbZakladniInfo.ResumeLayout(false);
gbZakladniInfo.PerformLayout();
gbHrana.ResumeLayout(false);
((ISupportInitialize)prazdnyObrazek3).EndInit();
((ISupportInitialize)obrazek3).EndInit();
panel1.ResumeLayout(false);
panel2.ResumeLayout(false);
panel3.ResumeLayout(false);
panel4.ResumeLayout(false);
panel5.ResumeLayout(false);
this.ResumeLayout(false);
}

public MedievalCoinForm(string appFolder, int coinId, LocalizedTexts texts, string itemKey,
string manufacturer, string series, string variant, System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor,
System.Drawing.Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
{
AppFolder = appFolder;
// The coin number is kept in PageSize; 0 means the form opens for a new coin, and LoadCoin runs
// only when it is above 0.
PageSize = coinId;
Texts2 = new LocalizedTexts();
Texts2 = texts;
// ItemKey must equal the first field of a catalogue line for LoadCoin to pick that line; SaveCoin
// writes it back unchanged as the first field.
ItemKey = itemKey;
Manufacturer = manufacturer;
Series = series;
// Manufacturer, Series and Variant2 are joined into ItemCode in the Load handler, which names
// every file this form reads or writes.
Variant2 = variant;
BackgroundColor = backgroundColor;
ButtonColor = buttonColor;
TextBoxColor = textBoxColor;
UseFormattedCodes = useFormattedCodes;
ShowImages = showImages;
IsExporting = isExporting;


// The controls only exist after this call, so every handler below must be attached after it.
InitializeComponent();
// Double-click passes true, so a slot that already has a stored path opens that file instead of
// showing the file dialog. The result replaces the slot's stored path.
obrazek1.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[1] = LoadCoinImage(obrazek1, prazdnyObrazek1, "a.", true);
});
// The hidden placeholder reacts the same way, so an empty slot can also be double-clicked to pick
// an image.
prazdnyObrazek1.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[1] = LoadCoinImage(obrazek1, prazdnyObrazek1, "a.", true);
});

obrazek2.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[2] = LoadCoinImage(obrazek2, prazdnyObrazek2, "b.", true);
});
prazdnyObrazek2.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[2] = LoadCoinImage(obrazek2, prazdnyObrazek2, "b.", true);
});

obrazek3.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[3] = LoadCoinImage(obrazek3, prazdnyObrazek3, "c.", true);
});
prazdnyObrazek3.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[3] = LoadCoinImage(obrazek3, prazdnyObrazek3, "c.", true);
});

obrazek4.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[4] = LoadCoinImage(obrazek4, prazdnyObrazek4, "d.", true);
});
prazdnyObrazek4.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[4] = LoadCoinImage(obrazek4, prazdnyObrazek4, "d.", true);
});

obrazek5.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[5] = LoadCoinImage(obrazek5, prazdnyObrazek5, "e.", true);
});
prazdnyObrazek5.DoubleClick += new EventHandler((s, ev) =>
{
RecordLines[5] = LoadCoinImage(obrazek5, prazdnyObrazek5, "e.", true);
});

//textBoxy
txtNominal.TextChanged += new EventHandler((s, ev) =>
{
// Each text box refreshes its tooltip on every change, so long values can be read in full on
// hover.
UpdateTextBoxTooltip(txtNominal);
});
txtDobaVlady.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtDobaVlady);
});
txtZeme.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtZeme);
});
txtKov.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtKov);
});
txtPrumer.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtPrumer);
});
txtHmotnost.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtHmotnost);
});
txtVydavatel.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtVydavatel);
});
txtTyp.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtTyp);
});
txtCitace2.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtCitace2);
});
txtCitace3.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtCitace3);
});
txtRokRazby.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtRokRazby);
});
txtMincovna.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtMincovna);
});
txtCena.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtCena);
});
txtMincmistr.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtMincmistr);
});
txtVardajn.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtVardajn);
});
txtUlozeni.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtUlozeni);
});
txtEvidCislo.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtEvidCislo);
});
txtKatalogCislo.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtKatalogCislo);
});
txtOpisLic.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtOpisLic);
});
txtOpisRub.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtOpisRub);
});
txtNapisHrana.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtNapisHrana);
});
txtZiskanoKde.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtZiskanoKde);
});
txtZiskanoStav.TextChanged += new EventHandler((s, ev) =>
{
UpdateTextBoxTooltip(txtZiskanoStav);
});
txtZiskanoCena.TextChanged += new EventHandler((s, ev) =>
{
// The three price boxes share one label, so their tooltip is prefixed with a text that says which
// price the box holds.
SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
});
txtAktualniCena.TextChanged += new EventHandler((s, ev) =>
{
SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
});
txtProdejniCena.TextChanged += new EventHandler((s, ev) =>
{
SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
});
}

/// <summary>
/// Makes a closed or deleted record editable again: both flags are cleared and the save and copy
/// buttons re-enabled. Nothing is written until the user saves.
/// </summary>
private void tsmiOdemknout_Click(object sender, EventArgs e)
{
//Metoda odemkne položku pro další editaci.
chkSmazano.Enabled = true;
// Clearing the flag matters because SaveCoin writes the checkbox state into the record, and the
// save buttons relock the form when either box is still checked.
chkSmazano.Checked = false;
chkUzavreno.Enabled = true;
chkUzavreno.Checked = false;
butKopirovat.Enabled = true;
butUlozit.Enabled = true;
butUlozitAZavrit.Enabled = true;
}

/// <summary>
/// Builds every context menu from the localized Texts2 strings, which is why it runs from the Load
/// handler and not from the constructor's designer code.
/// </summary>
private void CreateContextMenus()
{
//Vložit kontextové menu - odemknutí položky. tuto metodu je potřeba spustit po InitializeComponent();
ContextMenuStrip cmsOdemknout = new ContextMenuStrip();
ToolStripMenuItem tmiOdemknout = new ToolStripMenuItem(Texts2.RefreshItems);
tmiOdemknout.Image = smallImageList.Images[34];
tmiOdemknout.Click += new EventHandler(tsmiOdemknout_Click);
cmsOdemknout.Items.Add(tmiOdemknout);
// The unlock menu sits on the button group box, so it opens when the user right-clicks free space
// around the buttons.
gbButtny.ContextMenuStrip = cmsOdemknout;
//kontexní menu pro obrázky
//líc
ContextMenuStrip obrazekMenu = new ContextMenuStrip();
ToolStripMenuItem tsmiNahrat = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem tsmiSmazat = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem tsmiOtevrit = new ToolStripMenuItem(Texts2.OpenImage);
tsmiNahrat.Image = smallImageList.Images[53];
tsmiSmazat.Image = smallImageList.Images[19];
tsmiOtevrit.Image = smallImageList.Images[54];
tsmiNahrat.Click += new EventHandler(tsmiNahrat_Click);
// The lambda reads RecordLines[1] when clicked, so it always acts on the current path, even after
// a copy or move has changed it.
tsmiSmazat.Click += new EventHandler((s, ev) =>
{
RecordLines[1] = ClearPicture(obrazek1, prazdnyObrazek1, RecordLines[1]);
});
tsmiOtevrit.Click += new EventHandler((s, ev) =>
{
// Opens whatever path the slot holds at click time; for an empty slot the empty string is passed
// on.
OpenFile(RecordLines[1]);
});
obrazekMenu.Items.Add(tsmiNahrat);
obrazekMenu.Items.Add(tsmiSmazat);
obrazekMenu.Items.Add(tsmiOtevrit);
obrazek1.ContextMenuStrip = obrazekMenu;
// The image box and its placeholder share one menu, so the menu is reachable whether or not an
// image is shown.
prazdnyObrazek1.ContextMenuStrip = obrazekMenu;
//rub
ContextMenuStrip obrazek2Menu = new ContextMenuStrip();
ToolStripMenuItem tsmiNahrat2 = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem tsmiSmazat2 = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem tsmiOtevrit2 = new ToolStripMenuItem(Texts2.OpenImage);
tsmiNahrat2.Image = smallImageList.Images[53];
tsmiSmazat2.Image = smallImageList.Images[19];
tsmiOtevrit2.Image = smallImageList.Images[54];
tsmiNahrat2.Click += new EventHandler(tsmiNahrat2_Click);
tsmiSmazat2.Click += new EventHandler((s, ev) =>
{
RecordLines[2] = ClearPicture(obrazek2, prazdnyObrazek2, RecordLines[2]);
});
tsmiOtevrit2.Click += new EventHandler((s, ev) =>
{
OpenFile(RecordLines[2]);
});
obrazek2Menu.Items.Add(tsmiNahrat2);
obrazek2Menu.Items.Add(tsmiSmazat2);
obrazek2Menu.Items.Add(tsmiOtevrit2);
obrazek2.ContextMenuStrip = obrazek2Menu;
prazdnyObrazek2.ContextMenuStrip = obrazek2Menu;
//hrana
ContextMenuStrip obrazek3Menu = new ContextMenuStrip();
ToolStripMenuItem tsmiNahrat3 = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem tsmiSmazat3 = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem tsmiOtevrit3 = new ToolStripMenuItem(Texts2.OpenImage);
tsmiNahrat3.Image = smallImageList.Images[53];
tsmiSmazat3.Image = smallImageList.Images[19];
tsmiOtevrit3.Image = smallImageList.Images[54];
tsmiNahrat3.Click += new EventHandler(tsmiNahrat3_Click);
tsmiSmazat3.Click += new EventHandler((s, ev) =>
{
RecordLines[3] = ClearPicture(obrazek3, prazdnyObrazek3, RecordLines[3]);
});
tsmiOtevrit3.Click += new EventHandler((s, ev) =>
{
OpenFile(RecordLines[3]);
});
obrazek3Menu.Items.Add(tsmiNahrat3);
obrazek3Menu.Items.Add(tsmiSmazat3);
obrazek3Menu.Items.Add(tsmiOtevrit3);
obrazek3.ContextMenuStrip = obrazek3Menu;
prazdnyObrazek3.ContextMenuStrip = obrazek3Menu;
//detail 1
ContextMenuStrip obrazek4Menu = new ContextMenuStrip();
ToolStripMenuItem tsmiNahrat4 = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem tsmiSmazat4 = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem tsmiOtevrit4 = new ToolStripMenuItem(Texts2.OpenImage);
tsmiNahrat4.Image = smallImageList.Images[53];
tsmiSmazat4.Image = smallImageList.Images[19];
tsmiOtevrit4.Image = smallImageList.Images[54];
tsmiNahrat4.Click += new EventHandler(tsmiNahrat4_Click);
tsmiSmazat4.Click += new EventHandler((s, ev) =>
{
RecordLines[4] = ClearPicture(obrazek4, prazdnyObrazek4, RecordLines[4]);
});
tsmiOtevrit4.Click += new EventHandler((s, ev) =>
{
OpenFile(RecordLines[4]);
});
obrazek4Menu.Items.Add(tsmiNahrat4);
obrazek4Menu.Items.Add(tsmiSmazat4);
obrazek4Menu.Items.Add(tsmiOtevrit4);
obrazek4.ContextMenuStrip = obrazek4Menu;
prazdnyObrazek4.ContextMenuStrip = obrazek4Menu;
//detail 2
ContextMenuStrip obrazek5Menu = new ContextMenuStrip();
ToolStripMenuItem tsmiNahrat5 = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem tsmiSmazat5 = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem tsmiOtevrit5 = new ToolStripMenuItem(Texts2.OpenImage);
tsmiNahrat5.Image = smallImageList.Images[53];
tsmiSmazat5.Image = smallImageList.Images[19];
tsmiOtevrit5.Image = smallImageList.Images[54];
tsmiNahrat5.Click += new EventHandler(tsmiNahrat5_Click);
tsmiSmazat5.Click += new EventHandler((s, ev) =>
{
RecordLines[5] = ClearPicture(obrazek5, prazdnyObrazek5, RecordLines[5]);
});
tsmiOtevrit5.Click += new EventHandler((s, ev) =>
{
OpenFile(RecordLines[5]);
});
obrazek5Menu.Items.Add(tsmiNahrat5);
obrazek5Menu.Items.Add(tsmiSmazat5);
obrazek5Menu.Items.Add(tsmiOtevrit5);
obrazek5.ContextMenuStrip = obrazek5Menu;
prazdnyObrazek5.ContextMenuStrip = obrazek5Menu;
//kontextová menu pro textBoxy
AddFullContextMenu(txtNominal, 7, Texts2, UseFormattedCodes);
AddFullContextMenu(txtDobaVlady, 8, Texts2, UseFormattedCodes);
AddFullContextMenu(txtZeme, 9, Texts2, UseFormattedCodes);
AddFullContextMenu(txtKov, 10, Texts2, UseFormattedCodes);
AddFullContextMenu(txtPrumer, 11, Texts2, UseFormattedCodes);
AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
AddFullContextMenu(txtVydavatel, 14, Texts2, UseFormattedCodes);
AddFullContextMenu(txtTyp, 15, Texts2, UseFormattedCodes);
AddFullContextMenu(txtCitace2, 16, Texts2, UseFormattedCodes);
AddFullContextMenu(txtCitace3, 17, Texts2, UseFormattedCodes);
AddFullContextMenu(txtRokRazby, 20, Texts2, UseFormattedCodes);
AddFullContextMenu(txtMincovna, 23, Texts2, UseFormattedCodes);
AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
AddFullContextMenu(txtMincmistr, 30, Texts2, UseFormattedCodes);
AddFullContextMenu(txtVardajn, 31, Texts2, UseFormattedCodes);
AddFullContextMenu(txtUlozeni, 33, Texts2, UseFormattedCodes);
AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);

// The note box only gets copy and paste, and no column index, because its text is kept in a
// separate file rather than in the record.
AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
AddFullContextMenu(txtOpisLic, 43, Texts2, UseFormattedCodes);
AddFullContextMenu(txtOpisRub, 44, Texts2, UseFormattedCodes);
AddFullContextMenu(txtNapisHrana, 45, Texts2, UseFormattedCodes);
AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
}

/// <summary>
/// Metoda pro inicializaci
/// </summary>
/// <param name="sender"></param>
/// <param name="e"></param>
private void MinceStredovek_Load(object sender, EventArgs e)
{
// The wait cursor stays until the end of this method, covering the catalogue read in LoadCoin.
Cursor.Current = Cursors.WaitCursor;
ApplyColorTheme();
// Runs before LoadCoin and the image handlers write RecordLines[1] to RecordLines[5].
PadRecordLines();
// Must run before any save, because CheckLicense compares the first six characters of license
// lines with ReportFooter.
BuildReportFooter();
// ApplyTexts replaces the window title, so BaseTitle is captured only after it.
ApplyTexts();
BaseTitle = this.Text;
// The acquisition date starts unchecked; SaveCoin writes empty year, month and day fields unless
// the user checks it or LoadCoin finds a stored date.
dateZiskanoKdy.Value = DateTime.Now;
dateZiskanoKdy.Checked = false;
this.Text = this.Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
// The three parts are joined with no separator; for example "A", "B" and "C" give "ABC", so the
// catalogue is Katalogy\ABC.ptr and the images are named like Obrazky\ABC_12a.jpg.
ItemCode = Manufacturer + Series + Variant2;
//Vložím kontextová menu. tuto metodu je potřeba spustit po InitializeComponent();
CreateContextMenus();
// IsReadOnly is set in both branches from whether the catalogue file is missing. SaveCoin reads it
// to decide whether a new coin becomes number 1.
if (PageSize > 0)
{
//editace existující mince
LoadCoin();
}
else
{
//jedná se o novou minci
IsReadOnly =
IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
}
// Runs once after loading so values longer than the recommended lengths show their marks straight
// away.
CheckTextLengths();
ConfigureToolTipTimings();
//formulář je načten - povolím události
IsModified = true;
// Up to this point the note box handlers ignore events, so LoadCoin filling a long note does not
// pop up the note editor.
Cursor.Current = Cursors.Default;
}

/// <summary>
/// Metoda kontroluje počet znaků v textBoxech
/// </summary>
private void CheckTextLengths()
{
// Each field has its own error provider instance, and the last argument is always null here.
ShowTextBoxError(txtVydavatel, Texts2.RecommendedItem, TextErrorProvider, IssuerLimit, null);
ShowTextBoxError(txtNominal, Texts2.RecommendedItem, RequiredErrorProvider, NominalLimit, null);
ShowTextBoxError(txtZeme, Texts2.RecommendedItem, NumberErrorProvider, CountryLimit, null);
ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, EvidNumberLimit, null);
ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, ShortFieldWidth, null);
}


/// <summary>
/// Shared TextChanged handler for the boxes wired in the designer code; it rechecks all five
/// lengths, not just the sender.
/// </summary>
private void txtDelka_TextChanged(object sender, System.EventArgs e)
{
CheckTextLengths();
}

private void BuildReportFooter()
{
// The footer is built from codes and a localized string, and CheckLicense uses it as the
// six-character prefix that selects lines in Eula.ptr.
ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
}

/// <summary>
/// Fills the form from the catalogue line whose first field equals ItemKey and whose fifth field
/// equals PageSize. Image paths are resolved first, so the slots show even if the catalogue read
/// fails.
/// </summary>
private void LoadCoin()
{

//spouští se pokud je PageSize > 0
IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
// Only a base path without extension is passed, such as Obrazky\ABC_12a for coin 12's obverse; the
// returned path is what the slot stores.
RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);
RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e", false);

try
{
// The file is read to the end even after a match, so if two lines share the key and number, the
// later one wins.
StreamReader ctenar = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
string radek = "";
string[] hodnoty = null;
while (!ctenar.EndOfStream)
{
radek = ctenar.ReadLine();
if (!string.IsNullOrEmpty(radek))
{
// The reader splits only on ';', so every ';' inside a value must be stored as SemicolonMarker;
// the lines below reverse that.
hodnoty = radek.Split(';');
//načtení dat do formuláře - záznam musí odpovídat klíči a identifikačnímu číslu
if ((Convert.ToString(hodnoty[0]) == ItemKey) && (Convert.ToInt32(hodnoty[4]) == PageSize))
{
txtNominal.Text = Convert.ToString(hodnoty[7]).Replace(SemicolonMarker, ";");
txtDobaVlady.Text = Convert.ToString(hodnoty[8]).Replace(SemicolonMarker, ";");
txtZeme.Text = Convert.ToString(hodnoty[9]).Replace(SemicolonMarker, ";");
txtKov.Text = Convert.ToString(hodnoty[10]).Replace(SemicolonMarker, ";");
txtPrumer.Text = Convert.ToString(hodnoty[11]).Replace(SemicolonMarker, ";");
txtHmotnost.Text = Convert.ToString(hodnoty[12]).Replace(SemicolonMarker, ";");
txtVydavatel.Text = Convert.ToString(hodnoty[14]).Replace(SemicolonMarker, ";");
txtTyp.Text = Convert.ToString(hodnoty[15]).Replace(SemicolonMarker, ";");
txtCitace2.Text = Convert.ToString(hodnoty[16]).Replace(SemicolonMarker, ";");
txtCitace3.Text = Convert.ToString(hodnoty[17]).Replace(SemicolonMarker, ";");
txtRokRazby.Text = Convert.ToString(hodnoty[20]).Replace(SemicolonMarker, ";");
txtMincovna.Text = Convert.ToString(hodnoty[23]).Replace(SemicolonMarker, ";");
// Column 25 has no text box; it is kept in SearchText so SaveCoin can write it back unchanged.
SearchText = Convert.ToString(hodnoty[25]).Replace(SemicolonMarker, ";");
txtCena.Text = Convert.ToString(hodnoty[26]).Replace(SemicolonMarker, ";");
txtMincmistr.Text = Convert.ToString(hodnoty[30]).Replace(SemicolonMarker, ";");
txtVardajn.Text = Convert.ToString(hodnoty[31]).Replace(SemicolonMarker, ";");
txtUlozeni.Text = Convert.ToString(hodnoty[33]).Replace(SemicolonMarker, ";");
txtKatalogCislo.Text = Convert.ToString(hodnoty[34]).Replace(SemicolonMarker, ";");
txtEvidCislo.Text = Convert.ToString(hodnoty[35]).Replace(SemicolonMarker, ";");
txtAktualniCena.Text = Convert.ToString(hodnoty[39]).Replace(SemicolonMarker, ";");
txtProdejniCena.Text = Convert.ToString(hodnoty[40]).Replace(SemicolonMarker, ";");
// Flags are stored as DigitOne when set and as an empty string when clear; any other value leaves
// the box unchecked.
if (Convert.ToString(hodnoty[41]) == DigitOne)
{
chkMimoSbirku.Checked = true;
}
//poznámka se čte nejprve ze samostatného souboru
txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
{
// Line breaks are stored as EnterMarker so the record stays on one line; this restores them as
// CRLF.
txtPoznamkaDetail.Text = Convert.ToString(hodnoty[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
}
txtOpisLic.Text = Convert.ToString(hodnoty[43]).Replace(SemicolonMarker, ";");
txtOpisRub.Text = Convert.ToString(hodnoty[44]).Replace(SemicolonMarker, ";");
txtNapisHrana.Text = Convert.ToString(hodnoty[45]).Replace(SemicolonMarker, ";");
txtZiskanoKde.Text = Convert.ToString(hodnoty[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
txtZiskanoStav.Text = Convert.ToString(hodnoty[47]).Replace(SemicolonMarker, ";");
txtZiskanoCena.Text = Convert.ToString(hodnoty[48]).Replace(SemicolonMarker, ";");
//získáno kdy
if (!string.IsNullOrEmpty(Convert.ToString(hodnoty[49])))
{
// Columns 49 to 51 hold year, month and day as plain numbers; the date is only applied when the
// year column is not empty.
dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(hodnoty[49]), Convert.ToInt32(hodnoty[50]), Convert.ToInt32(hodnoty[51]));
dateZiskanoKdy.Checked = true;
}
// A closed record locks the form at once, with all ten picture boxes passed in so their handlers
// are disabled too.
if (Convert.ToString(hodnoty[53]) == DigitOne)
{
chkUzavreno.Checked = true;
LockFormForReadOnly(this, obrazek1, prazdnyObrazek1, obrazek2, prazdnyObrazek2, obrazek3, prazdnyObrazek3,
obrazek4, prazdnyObrazek4, obrazek5, prazdnyObrazek5);
}
if (Convert.ToString(hodnoty[54]) == DigitOne)
{
chkSmazano.Checked = true;
LockFormForReadOnly(this, obrazek1, prazdnyObrazek1, obrazek2, prazdnyObrazek2, obrazek3, prazdnyObrazek3,
obrazek4, prazdnyObrazek4, obrazek5, prazdnyObrazek5);
}
if (!string.IsNullOrEmpty(Convert.ToString(hodnoty[55])))
{
// Column 55 holds the creation date written when the coin was first saved. SourceNotes carries it
// into every later rewrite, and it is also added to the title.
SourceNotes = Convert.ToString(hodnoty[55]);
this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
}
if (!string.IsNullOrEmpty(Convert.ToString(hodnoty[56])))
{
// Column 56 holds the date of the last rewrite, which SaveCoin stamps on each edit.
this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(hodnoty[56]);
}
try
{
// A line with fewer than 58 fields makes this index throw. The empty catch keeps the rest of the
// load and leaves the box unchecked.
if (Convert.ToString(hodnoty[57]) == DigitOne)
{
chkNetisknout.Checked = true;
}
}
catch { }
}
}
}
ctenar.Close();
}
catch (Exception Msg)
{
MessageBox.Show(Msg.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}

/// <summary>
/// Metoda uložit - neuzavírá formulář
/// </summary>
private void SaveCoin()
{

// The license check only runs while UseFormattedCodes is false. On failure the form closes with
// Cancel and nothing is written, and saveFailed is not set on this path.
if (!UseFormattedCodes && !CheckLicense())
{
MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
DialogResult = DialogResult.Cancel;
this.Close();
return;
}
// Each flag becomes DigitOne when checked and stays empty otherwise, matching what LoadCoin tests
// for.
string chkSmazanoString = string.Empty;
string chkUzavrenoString = string.Empty;
string chkMimoSbirkuString = string.Empty;
string chkNetisknoutString = string.Empty;
if (chkSmazano.Checked)
{
chkSmazanoString = DigitOne;
}
if (chkUzavreno.Checked)
{
chkUzavrenoString = DigitOne;
}
if (chkMimoSbirku.Checked)
{
chkMimoSbirkuString = DigitOne;
}
if (chkNetisknout.Checked)
{
chkNetisknoutString = DigitOne;
}
try
{
string rok = string.Empty;
string mesic = string.Empty;
string den = string.Empty;
//výpočet data
if (dateZiskanoKdy.Checked)
{
rok = dateZiskanoKdy.Value.Year.ToString();
mesic = dateZiskanoKdy.Value.Month.ToString();
den = dateZiskanoKdy.Value.Day.ToString();
}
// Day, month and year are joined with hyphens and not zero-padded, so month 3 is written as "3",
// not "03".
string datumUlozeni = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
// A coin number above 0 means the line already exists and the whole catalogue is rewritten;
// otherwise a new line is appended with a fresh number.
if (PageSize > 0)
{
//přepíšu existující záznam - ostatní záznamy zkopíruji do dočasného souboru
StringBuilder sbVypocetRZaznamu = new StringBuilder();
// Lines returned for the other numbers are copied first to the temp file, so the edited coin ends
// up last in the rewritten catalogue.
List<string> zaznamy = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
StreamWriter zapis = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8);
try
{
foreach (string zaznam in zaznamy)
{
// The builder is cleared for each record so only one line is written per pass.
sbVypocetRZaznamu.Remove(0, sbVypocetRZaznamu.Length);
sbVypocetRZaznamu.AppendLine(zaznam);
zapis.Write(sbVypocetRZaznamu.ToString());
}
//zapíši editovanou minci
sbVypocetRZaznamu.Remove(0, sbVypocetRZaznamu.Length);
// Field order must match the indices LoadCoin reads, from ItemKey at 0 to the print flag at 57.
// Empty fields such as 13, 18 and 19 keep the positions. Column 55 keeps the creation date from
// SourceNotes, and column 56 gets today's date as the last edit.
sbVypocetRZaznamu.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize)
+ FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDobaVlady.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtZeme.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKov.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrumer.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtVydavatel.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCitace2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCitace3.Text.Replace(";", SemicolonMarker) + FieldSeparator2
+ FieldSeparator2 + FieldSeparator2 + txtRokRazby.Text.Replace(";", SemicolonMarker) + FieldSeparator2
+ FieldSeparator2 + FieldSeparator2 + txtMincovna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
+ SearchText.Replace(";", SemicolonMarker) + FieldSeparator2
+ txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
+ FieldSeparator2 + FieldSeparator2 + txtMincmistr.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtVardajn.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + FieldSeparator2
+ FieldSeparator2 + FieldSeparator2
+ txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
+ chkMimoSbirkuString
+ FieldSeparator2
+ FieldSeparator2
+ txtOpisLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtOpisRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2
+ txtNapisHrana.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
+ txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + rok + FieldSeparator2
+ mesic + FieldSeparator2 + den + FieldSeparator2 + FieldSeparator2 + chkUzavrenoString + FieldSeparator2 + chkSmazanoString + FieldSeparator2
+ SourceNotes + FieldSeparator2 + datumUlozeni + FieldSeparator2 + chkNetisknoutString + FieldSeparator2);
// AppendLine and any line breaks typed into the fields are stripped, then one CRLF is added, so a
// record can never span two lines. Only the acquisition place keeps breaks, as EnterMarker.
zapis.Write(sbVypocetRZaznamu.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
zapis.Close();
}
finally
{
if (zapis != null) zapis.Dispose();
}
//zkopíruji temp do katalogu
// A catalogue that cannot be replaced (locked) ends in the catch below, so the
// save counts as failed.
File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
//smažu temp
DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
//uložím poznámku
WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
}
else
{
//zapíšu nový řádek s dalším identifikačním číslem
if (IsReadOnly)
{
//katalog zatím neexistuje
PageSize = 1;
}
else
{
// Otherwise the next free number comes from the existing catalogue, and this assignment is what
// later tells the image and drop handlers that the coin now exists.
PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
}
StringBuilder sbVypocetRZaznamu = new StringBuilder();
// Opened in append mode, so existing lines are never touched when a new coin is added.
StreamWriter zapis = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8);
try
{
// Same layout as the edit branch, except the creation date goes into column 55 and column 56 is
// left empty because there has been no edit yet.
sbVypocetRZaznamu.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize)
+ FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDobaVlady.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtZeme.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKov.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrumer.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtVydavatel.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCitace2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCitace3.Text.Replace(";", SemicolonMarker) + FieldSeparator2
+ FieldSeparator2 + FieldSeparator2 + txtRokRazby.Text.Replace(";", SemicolonMarker) + FieldSeparator2
+ FieldSeparator2 + FieldSeparator2 + txtMincovna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
+ SearchText.Replace(";", SemicolonMarker) + FieldSeparator2
+ txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2
+ FieldSeparator2 + FieldSeparator2 + txtMincmistr.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtVardajn.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker)
+ FieldSeparator2 + FieldSeparator2
+ FieldSeparator2 + FieldSeparator2
+ txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
+ chkMimoSbirkuString
+ FieldSeparator2
+ FieldSeparator2
+ txtOpisLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtOpisRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2
+ txtNapisHrana.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
+ txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + rok + FieldSeparator2
+ mesic + FieldSeparator2 + den + FieldSeparator2 + FieldSeparator2 + chkUzavrenoString + FieldSeparator2 + chkSmazanoString + FieldSeparator2
//datum vytvoření
+ datumUlozeni
+ FieldSeparator2
+ FieldSeparator2 + chkNetisknoutString + FieldSeparator2);
zapis.Write(sbVypocetRZaznamu.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
zapis.Close();
// Assigned only after the line is written. The move handler relies on SourceNotes being non-empty
// to know the new copy was saved, and later edits keep this value in column 55.
SourceNotes = datumUlozeni;
}
finally
{
if (zapis != null) zapis.Dispose();
}
// The catalogue now exists, so a second new coin from this form asks for the next number instead
// of reusing 1.
IsReadOnly = false;
WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
}
}
catch (Exception Msg)
{
// Any exception from either branch lands here. The form stays open and the caller sees saveFailed.
saveFailed = true;
MessageBox.Show(Msg.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}


/// <summary>
/// Metoda načte a uloží fotografii středověké mince
/// </summary>
/// <returns>cesta k fotografii</returns>
private string LoadCoinImage(System.Windows.Forms.PictureBox obrazek, System.Windows.Forms.PictureBox prazdnyObrazek, string pripona, bool otevritExistujici)
{
// Returns an empty string without touching the picture when the record is closed or deleted.
if (chkSmazano.Checked || chkUzavreno.Checked) return string.Empty;
string spathOpenFolder = string.Empty;
// Open mode is chosen by the picture box's Name. A slot with a stored path is opened in the
// associated program, and that path is returned unchanged.
if (otevritExistujici)
{
//otevřít existující fotografii
if (obrazek.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1])) {
Process.Start(RecordLines[1]);
return RecordLines[1];
}
if (obrazek.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2])) {
Process.Start(RecordLines[2]);
return RecordLines[2];
}
if (obrazek.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3])) {
Process.Start(RecordLines[3]);
return RecordLines[3];
}
if (obrazek.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4])) {
Process.Start(RecordLines[4]);
return RecordLines[4];
}
if (obrazek.Name == "obrazek5" && !string.IsNullOrEmpty(RecordLines[5])) {
Process.Start(RecordLines[5]);
return RecordLines[5];
}
}
OpenFileDialog dialog = new OpenFileDialog();
// The localized Images text labels all five filters; the first entry, JPG, is preselected.
dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
dialog.FilterIndex = 1;
dialog.Multiselect = false;
if (dialog.ShowDialog() == DialogResult.OK)
{
spathOpenFolder = dialog.FileName;
string nazevSouboru = dialog.SafeFileName;
// The extension is taken after the last dot and lowercased, so "Coin.JPG" becomes "jpg".
string koncovka = GetLastSegment(nazevSouboru, '.');
koncovka = koncovka.ToLower();
// The chosen file is shown at once from its original location, before it is copied into the
// application folder.
obrazek.ImageLocation = spathOpenFolder;
obrazek.Visible = true;
prazdnyObrazek.Visible = false;
//nová mince nemá identifikační číslo - nejprve ji uložím
if (PageSize < 1)
{
// A new coin has no number for the file name, so it is saved first to get one.
SaveCoin();
}
// If the save did not produce a number, an empty path is returned and the slot is left without a
// stored file.
if (PageSize < 1)
{
return string.Empty;
}
MoveImageToFolder(spathOpenFolder, AppFolder, ItemCode + "_" + PageSize.ToString() + pripona + koncovka, nazevSouboru, string.Empty);
// The stored path follows the copy's name, for example Obrazky\ABC_12a.jpg for coin 12's obverse
// picked as "Coin.JPG".
spathOpenFolder = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + pripona + koncovka;
}
else
{
//ponechám původní fotografii
if (pripona == "a.")
{
spathOpenFolder = RecordLines[1];
}
if (pripona == "b.")
{
spathOpenFolder = RecordLines[2];
}
if (pripona == "c.")
{
spathOpenFolder = RecordLines[3];
}
if (pripona == "d.")
{
spathOpenFolder = RecordLines[4];
}
if (pripona == "e.")
{
spathOpenFolder = RecordLines[5];
}
}
return spathOpenFolder;
}


private void tsmiNahrat_Click(object sender, EventArgs e)
{
// False skips the open-existing branch, so the menu item always shows the file dialog, even when
// the slot already has an image.
RecordLines[1] = LoadCoinImage(obrazek1, prazdnyObrazek1, "a.", false);
}


private void tsmiNahrat2_Click(object sender, EventArgs e)
{
RecordLines[2] = LoadCoinImage(obrazek2, prazdnyObrazek2, "b.", false);
}


private void tsmiNahrat3_Click(object sender, EventArgs e)
{
RecordLines[3] = LoadCoinImage(obrazek3, prazdnyObrazek3, "c.", false);
}


private void tsmiNahrat4_Click(object sender, EventArgs e)
{
RecordLines[4] = LoadCoinImage(obrazek4, prazdnyObrazek4, "d.", false);
}


private void tsmiNahrat5_Click(object sender, EventArgs e)
{
RecordLines[5] = LoadCoinImage(obrazek5, prazdnyObrazek5, "e.", false);
}



/// <summary>
/// Metoda převede identifikační kód a porovná ho s licenčním klíčem
/// </summary>
private bool MatchesLicenseKey(string kod, string klic)
{
// Returns false for a null or empty code without comparing anything.
bool nvlOut = false;
if (!string.IsNullOrEmpty(kod))
{
string prevod = string.Empty;
// Each character of the code is replaced by the token its branch selects and the tokens are joined
// in order; a character that matches no branch gets the token in the final else.
for (int i = 0; i < kod.Length; i++)
{
string znak = "";
znak = kod.Substring(i, 1);
if (znak == Texts2.dfguzuskdhfsdjkfd)
{
prevod += Texts2.dghfrzfkdhfjkdhfkj;
}
else if (znak == Texts2.sgfzeaksjdsdkad)
{
prevod += RArsFormat;
}
else if (znak == Texts2.sdjfhjkhfkjshdfjsf)
{
prevod += Texts2.dgrfuzrjksdhfjkhf;
}
else if (znak == Texts2.dsfgzrfksjdhfsdfsdg)
{
prevod += Texts2.fgfksdjfjdfkwe;
}
else if (znak == PatternTokenFive)
{
prevod += PatternTokenSgr;
}
else if (znak == PatternTokenSix)
{
prevod += Texts2.dgfuzerfgkjsdhjfkhf;
}
else if (znak == PatternTokenSeven)
{
prevod += PatternTokenCs;
}
else if (znak == Texts2.djshfgrzfksdhfjhf)
{
prevod += PatternTokenWe21;
}
else if (znak == Texts2.dsghfrzfksjdfjhdfjks)
{
prevod += PatternTokenWe;
}
else if (znak == PatternTokenZero)
{
prevod += Texts2.fgduergfgdsfjghfew;
}
else if (znak == PatternTokenDash)
{
prevod += Texts2.dgfuzkjsdfjkfkjwe;
}
else if (znak == PatternTokenOLetter)
{
prevod += Texts2.dfgerifukhsdfjhsdkhf;
}
else if (znak == Texts2.dfgruifhksdfhjhdfsd)
{
prevod += Texts2.sdhfgrzfksdjhdfs;
}
else if (znak == PatternTokenMLetter)
{
prevod += Texts2.sdhfgrzfksdjhdfs;
}
else if (znak == PatternTokenALetter)
{
prevod += PatternTokenTO0;
}
else if (znak == Texts2.dfgrzfsjkdfhdjsdf)
{
prevod += PatternTokenWetO;
}
else if (znak == PatternTokenCLetter)
{
prevod += Texts2.dgfuzkjsdfjkfkjwe;
}
else if (znak == Texts2.dhfgrzfjsdgfsdhgsd)
{
prevod += Texts2.fgduergfgdsfjghfew;
}
else if (znak == PatternTokenFLetter)
{
prevod += PatternToken27ap;
}
else
{
prevod += Texts2.dghferjfkjdhjkfwehe;
}
}
// Besides the transformed text equalling klic, AreEqualIfEnabled must also hold, with false as its
// first argument here.
if (prevod == klic && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
{
nvlOut = true;
}
}
return nvlOut;
}

/// <summary>
/// Metoda ověří licenci pro identifikační kódy počítače
/// </summary>
private bool IsLicenseValid(string kod, string kodDesky, string klic)
{
// The key is accepted if MatchesLicenseKey succeeds for either the primary code or the board code;
// only then is the second character table tried, and only on the primary code.
bool nvlOut = false;
if (MatchesLicenseKey(kod, klic))
{
return true;
}
if (MatchesLicenseKey(kodDesky, klic))
{
return true;
}
if (!string.IsNullOrEmpty(kod))
{
string prevod = string.Empty;
// Same per-character scheme as MatchesLicenseKey but with a different token table.
for (int i = 0; i < kod.Length; i++)
{
string znak = "";
znak = kod.Substring(i, 1);
if (znak == Texts2.dfguzuskdhfsdjkfd)
{
prevod += Texts2.dgferzfgkdfjkdfje;
}
else if (znak == Texts2.sgfzeaksjdsdkad)
{
prevod += ZprFormat;
}
else if (znak == Texts2.sdjfhjkhfkjshdfjsf)
{
prevod += Texts2.dgfgjksdgdfjew;
}
else if (znak == Texts2.dsfgzrfksjdhfsdfsdg)
{
prevod += Texts2.hdgfuzfgjdfgwef;
}
else if (znak == PatternTokenFive)
{
prevod += PatternTokenF;
}
else if (znak == PatternTokenSix)
{
prevod += Texts2.jhfgerfgkjdhfjkehf;
}
else if (znak == PatternTokenSeven)
{
prevod += PatternTokenA;
}
else if (znak == Texts2.djshfgrzfksdhfjhf)
{
prevod += PatternTokenRWe;
}
else if (znak == Texts2.dsghfrzfksjdfjhdfjks)
{
prevod += PatternTokenDigits;
}
else if (znak == PatternTokenZero)
{
prevod += Texts2.dgfuzerfgjdfjkehwkfj;
}
else if (znak == PatternTokenDash)
{
prevod += Texts2.dghfzrfkdfjkhdfew;
}
else if (znak == PatternTokenOLetter)
{
prevod += Texts2.gdferzfkjsdhfjkhjkf;
}
else if (znak == Texts2.dfgruifhksdfhjhdfsd)
{
prevod += Texts2.hsdfgsdfhgsjkdfhjh;
}
else if (znak == PatternTokenMLetter)
{
prevod += Texts2.dsfheruifskhdfdjkff;
}
else if (znak == PatternTokenALetter)
{
prevod += PatternTokenO0tR;
}
else if (znak == Texts2.dfgrzfsjkdfhdjsdf)
{
prevod += PatternTokenO0R;
}
else if (znak == PatternTokenCLetter)
{
prevod += PatternTokenO0t;
}
else if (znak == Texts2.dhfgrzfjsdgfsdhgsd)
{
prevod += Texts2.fgrzfgsjkdhfjksdf;
}
else if (znak == PatternTokenFLetter)
{
prevod += PatternToken26tw;
}
else
{
prevod += Texts2.sdfgrzksdjfhjksdfs;
}
}
// Here AreEqualIfEnabled gets true as its first argument, unlike in MatchesLicenseKey.
if ((prevod == klic) && AreEqualIfEnabled(true, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
{
nvlOut = true;
}
// A match from the second table is only accepted when the transformed code is one of the group
// entries.
if (nvlOut == true)
{
//kód musí patřit do skupiny firem
nvlOut = IsInCompanyGroup(prevod);
}
}
return nvlOut;
}

///Metoda zjistí zda kód patří do některé ze skupin firem
private bool IsInCompanyGroup(string kod)
{
//skupiny firem
bool nvlOut = false;
// The group list is a single localized string split on ';', and each entry must equal the code
// exactly, case included. An empty list entry can only match an empty code.
string[] strSupiny = null;
strSupiny = Texts2.jfherukfgkjhfjkdf.Split(';');
foreach (string spozn in strSupiny)
{
if (kod == spozn)
{
return true;
}
}
return nvlOut;
}

/// <summary>
/// Metoda nastaví lokalizované texty
/// </summary>
private void ApplyTexts()
{
// Any exception while setting labels shows its text and leaves the remaining labels as the
// designer set them.
try
{
this.Text = Texts2.MedievalCoin;
gbMinceLic.Text = Texts2.Obverse;
gbMinceRub.Text = Texts2.Reverse;
gbHrana.Text = Texts2.Edge;
gbDetail1.Text = Texts2.Detail;
gbDetail2.Text = Texts2.Detail;
gbZakladniInfo.Text = Texts2.BasicInformation;
lblNominal.Text = Texts2.Denomination;
lblDobaVlady.Text = Texts2.Reign;
lblZeme.Text = Texts2.Country;
lblKov.Text = Texts2.Metal;
lblPrumer.Text = Texts2.DiameterShort;
lblMilimetru.Text = Texts2.Millimeters;
lblHmotnost.Text = Texts2.Weight;
lblGramu.Text = Texts2.Grams;
lblVydavatel.Text = Texts2.Monarch;
lblTyp.Text = Texts2.Type;
lblCitace2.Text = Texts2.Citation2;
lblCitace3.Text = Texts2.Citation3;
lblRokRazby.Text = Texts2.YearOfIssue;
lblMincovna.Text = Texts2.Mint;
lblCena.Text = Texts2.Price;
lblMincmistr.Text = Texts2.Mintmaster;
lblVardajn.Text = Texts2.Warden;
lblUlozeni.Text = Texts2.Saving;
// ShowImages only switches the caption of the record-number label between two localized texts.
if (ShowImages)
{
lblEvidCislo.Text = Texts2.IncrementNumberShort;
}
else
{
lblEvidCislo.Text = Texts2.RecordNumberShort;
}
lblKatalogCislo.Text = Texts2.Citation1;
lblOpisLic.Text = Texts2.Obverse;
lblOpisRub.Text = Texts2.Reverse;
lblNapisHrana.Text = Texts2.EdgeDescription;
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
butFotografie.Text = Texts2.Photos;
butDokumenty.Text = Texts2.Documents;
butCeny.Text = Texts2.Prices;
}
catch (Exception Msg)
{
MessageBox.Show(Msg.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}

private void butUlozit_Click(object sender, EventArgs e)
{
// Both save buttons are disabled during the save so a second click cannot start another write.
butUlozit.Enabled = false;
butUlozitAZavrit.Enabled = false;
SaveCoin();
// A record saved as closed or deleted is locked right away; otherwise the buttons come back. This
// handler does not reset or read saveFailed.
if (chkUzavreno.Checked == true || chkSmazano.Checked == true)
{
LockFormForReadOnly(this, obrazek1, prazdnyObrazek1, obrazek2, prazdnyObrazek2, obrazek3, prazdnyObrazek3, obrazek4,
prazdnyObrazek4, obrazek5, prazdnyObrazek5);
}
else
{
butUlozit.Enabled = true;
butUlozitAZavrit.Enabled = true;
}
}

private void butUlozitAZavrit_Click(object sender, EventArgs e)
{
butUlozit.Enabled = false;
butUlozitAZavrit.Enabled = false;
// Reset first so that only a failure in this save keeps the form open.
saveFailed = false;
SaveCoin();
if (saveFailed)
{
butUlozit.Enabled = true;
butUlozitAZavrit.Enabled = true;
return;
}
// The form closes with OK only after a write that did not fail.
this.DialogResult = DialogResult.OK;
this.Close();
}


private void butKopirovat_Click(object sender, EventArgs e)
{
// With UseFormattedCodes set, copying stops once all catalogues together hold 50 or more lines.
if (UseFormattedCodes && CountCatalogRecords() > 49)
{
MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
return;
}
// On a confirmed edit the form turns into a new coin: field values stay, the number returns to 0
// and all five slots are emptied, so the next save appends a line without images.
if (EditItemDetails(Texts2))
{
//kopie bude uložena jako nová mince bez fotografií
PageSize = 0;
prazdnyObrazek1.Visible = true;
obrazek1.Visible = false;
RecordLines[1] = string.Empty;
prazdnyObrazek2.Visible = true;
obrazek2.Visible = false;
RecordLines[2] = string.Empty;
prazdnyObrazek3.Visible = true;
obrazek3.Visible = false;
RecordLines[3] = string.Empty;
prazdnyObrazek4.Visible = true;
obrazek4.Visible = false;
RecordLines[4] = string.Empty;
prazdnyObrazek5.Visible = true;
obrazek5.Visible = false;
RecordLines[5] = string.Empty;
// Clearing SourceNotes means the copy gets its own creation date in column 55 when it is first
// saved.
SourceNotes = string.Empty;
}
}


private void butZavrit_Click(object sender, EventArgs e)
{
// Closing does not save; any unsaved changes are dropped.
DialogResult = DialogResult.Cancel;
Close();
}

/// <summary>
/// Metoda spočítá záznamy ve všech katalozích
/// </summary>
/// <returns></returns>
private int CountCatalogRecords()
{
// Counts every line, empty ones included, in each .ptr file in Katalogy except Zenrilin.ptr. The
// move and copy buttons compare the total with 49.
int nvlOut = 0;
DirectoryInfo slozka = new DirectoryInfo(AppFolder + "\\Katalogy\\");
foreach (FileInfo fiSoubor in slozka.GetFiles("*.ptr"))
{
string nazev = fiSoubor.Name;
//kolekce
if (nazev != "Zenrilin.ptr")
{
// Each file is opened by name inside the loop and closed after its last line is counted.
StreamReader ctenar = new StreamReader(AppFolder + "\\Katalogy\\" + nazev);
while (!ctenar.EndOfStream)
{
ctenar.ReadLine();
nvlOut = nvlOut + 1;
}
ctenar.Close();
}
}
return nvlOut;
}

/// <summary>
/// Metoda zjistí identifikační kód počítače a porovná ho s licencí
/// </summary>
/// <returns></returns>
private bool CheckLicense()
{
// Starts as true and is only set to false by a non-matching license line or by an exception.
bool nvlOut = true;
StreamReader ctenar = null;
try
{
string strGetSerialWindow = string.Empty;
try
{
// The first code comes from a localized lookup. A value that is empty once spaces are removed
// sends the code through the management queries instead.
strGetSerialWindow = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];
string bezMezer = strGetSerialWindow.Replace(" ", "");
if (string.IsNullOrEmpty(bezMezer))
{
strGetSerialWindow = string.Empty;
}
if (string.IsNullOrEmpty(strGetSerialWindow))
{
try
{
ManagementObjectCollection desky = Texts2.dhfhjkrfgjkshfkj.Get();
string Motherboardid = "";
// When the query returns several objects, the last one's property is kept.
foreach (ManagementObject deska in desky)
{
Motherboardid = deska[Texts2.dhfhfsdjkfjkdd].ToString();
}
string zxZX = Motherboardid.Replace(" ", "");
if (string.IsNullOrEmpty(zxZX))
{
Motherboardid = string.Empty;
}
// The first query's result is used only when it is not empty and does not contain the rejected
// text; otherwise the second query is tried.
if ((Motherboardid.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !(string.IsNullOrEmpty(Motherboardid))))
{
strGetSerialWindow = Motherboardid;
}
else
{
try
{
ManagementObjectCollection desky2 = Texts2.dklfjdkjfsjkdf.Get();
string Motherboardid2 = "";
foreach (ManagementObject deska2 in desky2)
{
Motherboardid2 = deska2[Texts2.djkfhjdkhfjkshd].ToString();
}
strGetSerialWindow = Motherboardid2;
}
catch
{
// Fixed fallback values are used when a query throws, so the comparison below always has a code.
strGetSerialWindow = Texts2.dkhfkjhjksdfh;
}
}
}
catch
{
strGetSerialWindow = Texts2.djsfhhdhfjksdfh;
}
}
}
catch
{
// If the first lookup itself throws, the same query chain runs here as a fallback.
try
{
ManagementObjectCollection desky = Texts2.dhfhjkrfgjkshfkj.Get();
string Motherboardid = "";
foreach (ManagementObject deska in desky)
{
Motherboardid = deska[Texts2.dhfhfsdjkfjkdd].ToString();
}
string zxZX = Motherboardid.Replace(" ", "");
if (string.IsNullOrEmpty(zxZX))
{
Motherboardid = string.Empty;
}
if ((Motherboardid.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !(string.IsNullOrEmpty(Motherboardid))))
{
strGetSerialWindow = Motherboardid;
}
else
{
try
{
ManagementObjectCollection desky2 = Texts2.dklfjdkjfsjkdf.Get();
string Motherboardid2 = "";
foreach (ManagementObject deska2 in desky2)
{
Motherboardid2 = deska2[Texts2.djkfhjdkhfjkshd].ToString();
}
strGetSerialWindow = Motherboardid2;
}
catch
{
strGetSerialWindow = Texts2.dkhfkjhjksdfh;
}
}
}
catch
{
strGetSerialWindow = Texts2.djsfhhdhfjksdfh;
}
}
//porovnání s licenčním souborem
ctenar = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
string radek = "";
while (!ctenar.EndOfStream)
{
radek = ctenar.ReadLine();
if (!string.IsNullOrEmpty(radek) && radek.Length > 9 && radek.Substring(0, 6) == ReportFooter)
{
// The key is the rest of the line after those six characters. A mismatch records failure but keeps
// scanning, so any later matching line still succeeds.
if (!IsLicenseValid(strGetSerialWindow, GetBoardSerial(), radek.Substring(6, radek.Length - 6)))
{
UseFormattedCodes = true;
nvlOut = false;
}
else
{
// A match clears UseFormattedCodes and returns at once; the finally block still closes the reader.
UseFormattedCodes = false;
return true;
}
}
}
}
catch
{
// Any exception, including a missing Eula.ptr, sets UseFormattedCodes and returns false.
UseFormattedCodes = true;
nvlOut = false;
}
finally
{
if (ctenar != null) ctenar.Close();
}
return nvlOut;
}

/// <summary>
/// Metoda vrací sériové číslo základní desky, případně náhradní identifikační kód
/// </summary>
/// <returns></returns>
private string GetBoardSerial()
{
// Uses the same query order as CheckLicense, but when the first query throws, the second query is
// tried directly before the last fixed fallback.
string nvlOut = string.Empty;
try
{
ManagementObjectCollection desky = Texts2.dhfhjkrfgjkshfkj.Get();
string Motherboardid = "";
foreach (ManagementObject deska in desky)
{
Motherboardid = deska[Texts2.dhfhfsdjkfjkdd].ToString();
}
string bezMezer = Motherboardid.Replace(" ", "");
if (string.IsNullOrEmpty(bezMezer))
{
Motherboardid = string.Empty;
}
// The first query's value is kept only when it has non-space characters and does not contain the
// rejected text.
if ((Motherboardid.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !(string.IsNullOrEmpty(Motherboardid))))
{
nvlOut = Motherboardid;
}
else
{
try
{
ManagementObjectCollection desky2 = Texts2.dklfjdkjfsjkdf.Get();

string Motherboardid2 = "";
foreach (ManagementObject deska2 in desky2)
{
Motherboardid2 = deska2[Texts2.djkfhjdkhfjkshd].ToString();
}
nvlOut = Motherboardid2;
}
catch
{
nvlOut = Texts2.dkhfkjhjksdfh;
}
}
}
catch
{
try
{
ManagementObjectCollection desky = Texts2.dklfjdkjfsjkdf.Get();

string Motherboardid = "";
foreach (ManagementObject deska in desky)
{
Motherboardid = deska[Texts2.djkfhjdkhfjkshd].ToString();
}
nvlOut = Motherboardid;
}
catch
{
nvlOut = Texts2.djsfhhdhfjksdfh;
}
}
return nvlOut;
}

/// <summary>
/// Metoda otevře okno pro editaci cen
/// </summary>
/// <returns></returns>
private void butCeny_Click(object sender, EventArgs e)
{
// Prices are stored per coin number, so an unsaved coin with number 0 cannot open the editor.
if (PageSize == 0)
{
MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
return;
}
else
{
// The price editor is modal and gets the same identity and colours as this form.
PriceEditorForm ceny = new PriceEditorForm(AppFolder, PageSize, 0, Texts2,
ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor,
UseFormattedCodes);
ceny.ShowDialog();
}
}


/// <summary>
/// Metoda přesune minci - původní záznam označí jako smazaný a uloží novou minci včetně fotografií a cen
/// </summary>
private void butPresunout_Click(object sender, EventArgs e)
{
// Moving adds a new line, so it obeys the same 50-line limit as copying.
if (UseFormattedCodes && CountCatalogRecords() > 49)
{
MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
return;
}
// Step one: the original is saved as deleted before anything else changes.
chkSmazano.Checked = true;
saveFailed = false;
SaveCoin();
// If the original could not be saved as deleted, nothing is moved.
if (saveFailed)
{
chkSmazano.Checked = false;
return;
}
//původní kód a číslo mince
string puvodniKod = ItemCode;
// The old code, number and identity parts are kept to rename files afterwards, or to restore the
// record if the new copy is not written.
int puvodniCislo = PageSize;
string oldManufacturer = Manufacturer;
string oldSeries = Series;
string oldVariant = Variant2;
string oldSourceNotes = SourceNotes;
if (EditItemDetails(Texts2))
{
//uložím jako novou minci
PageSize = 0;
SourceNotes = string.Empty;
chkSmazano.Checked = false;
SaveCoin();
// SaveCoin sets SourceNotes only once the new line is written. If it was not,
// the record is saved back in place undeleted and nothing is moved.
if (string.IsNullOrEmpty(SourceNotes))
{
Manufacturer = oldManufacturer;
Series = oldSeries;
Variant2 = oldVariant;
ItemCode = puvodniKod;
PageSize = puvodniCislo;
SourceNotes = oldSourceNotes;
// This save goes back to the original line with the deleted flag cleared.
SaveCoin();
return;
}
//přesun existujících obrázků
if (!string.IsNullOrEmpty(RecordLines[1]))
{
// Each stored image is copied under the new code and number, for example ABC_12a.jpg to
// XYZ_3a.jpg, keeping its lowercased extension, and the slot is switched to the new path.
string ext1 = GetLastSegment(RecordLines[1], '.');
ext1 = ext1.ToLower();
string filnam1 = GetLastSegment(RecordLines[1], '\\');
prazdnyObrazek1.Visible = false;
obrazek1.Visible = true;
MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + ext1, filnam1, string.Empty);
RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + ext1;
}
if (!string.IsNullOrEmpty(RecordLines[2]))
{
string ext2 = GetLastSegment(RecordLines[2], '.');
ext2 = ext2.ToLower();
string filnam2 = GetLastSegment(RecordLines[2], '\\');
prazdnyObrazek2.Visible = false;
obrazek2.Visible = true;
MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + ext2, filnam2, string.Empty);
RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + ext2;
}
if (!string.IsNullOrEmpty(RecordLines[3]))
{
string ext3 = GetLastSegment(RecordLines[3], '.');
ext3 = ext3.ToLower();
string filnam3 = GetLastSegment(RecordLines[3], '\\');
prazdnyObrazek3.Visible = false;
obrazek3.Visible = true;
MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + ext3, filnam3, string.Empty);
RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c." + ext3;
}
if (!string.IsNullOrEmpty(RecordLines[4]))
{
string ext4 = GetLastSegment(RecordLines[4], '.');
ext4 = ext4.ToLower();
string filnam4 = GetLastSegment(RecordLines[4], '\\');
prazdnyObrazek4.Visible = false;
obrazek4.Visible = true;
MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + ext4, filnam4, string.Empty);
RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d." + ext4;
}
if (!string.IsNullOrEmpty(RecordLines[5]))
{
string ext5 = GetLastSegment(RecordLines[5], '.');
ext5 = ext5.ToLower();
string filnam5 = GetLastSegment(RecordLines[5], '\\');
prazdnyObrazek5.Visible = false;
obrazek5.Visible = true;
MoveImageToFolder(RecordLines[5], AppFolder, ItemCode + "_" + PageSize.ToString() + "e." + ext5, filnam5, string.Empty);
RecordLines[5] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e." + ext5;
}
//přesun ceníku
if (!(IsFileMissing(AppFolder + "\\Ceny\\" + puvodniKod + "_" + puvodniCislo.ToString() + ".ptr")))
{
string spath1 = puvodniKod + "_" + puvodniCislo.ToString() + ".ptr";
string spath2 = AppFolder + "\\Ceny\\" + puvodniKod + "_" + puvodniCislo.ToString() + ".ptr";
MoveImageSafely(spath2, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", spath1, "Ceny");

}
//fotografie mince
CopyAllImageFormats(AppFolder, puvodniKod, ItemCode, puvodniCislo, PageSize);
return;
}
else
{
// A cancelled identity edit undoes step one: the flag is cleared and the original line is
// rewritten undeleted.
chkSmazano.Checked = false;
SaveCoin();
}
}

/// <summary>
/// metoda obsluhuje TextChanged event pro TextBox poznamky
/// </summary>
///

private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
{
//Event jen pokud jsem pohled již donačetl
if (IsModified)
{
// ShowToolTips toggles here rather than showing tooltips. Opening the editor sets it false, so the
// Text assignment below, which fires TextChanged again, only flips it back to true instead of
// reopening the dialog.
if (ShowToolTips)
{
// Only notes longer than 265 characters open the larger editor; the same 265 is passed to the
// dialog.
if (txtPoznamkaDetail.Text.Length > 265)
{
NoteEditorDialog poznamka = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength,
AppFolder, "Poznamka.txt", UseFormattedCodes);
poznamka.ShowDialog();
ShowToolTips = false;
txtPoznamkaDetail.Text = poznamka.txtNote.Text;
// The caret is put at the end so further typing continues after the text the dialog returned.
txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
return;
}
}
else
{
ShowToolTips = true;
}
}
}

/// <summary>
/// metoda obsluhuje Enter event pro TextBox poznamky
/// </summary>
///

private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
{
//Event jen pokud jsem pohled již donačetl
if (IsModified)
{
if (ShowToolTips)
{
// Entering the box with a long note opens the editor right away, using the same toggle as the
// TextChanged handler.
if (txtPoznamkaDetail.Text.Length > 265)
{
NoteEditorDialog poznamka = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength,
AppFolder, "Poznamka.txt", UseFormattedCodes);
poznamka.ShowDialog();
ShowToolTips = false;
txtPoznamkaDetail.Text = poznamka.txtNote.Text;
txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
return;
}
}
else
{
ShowToolTips = true;
}
}
}

/// <summary>
/// metoda dvojkliku otevře formulář pro editaci poznámky
/// </summary>
private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
{
//Event jen pokud jsem pohled již donačetl
if (IsModified)
{
// Double-click opens the editor whatever the length, passing 0 instead of 265. When the toggle is
// false, the double-click only resets it.
if (ShowToolTips)
{
NoteEditorDialog poznamka = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength,
AppFolder, "Poznamka.txt", UseFormattedCodes);
poznamka.ShowDialog();
ShowToolTips = false;
txtPoznamkaDetail.Text = poznamka.txtNote.Text;
txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
return;
}
else
{
ShowToolTips = true;
}
}
}

/// <summary>
/// Metoda otevře okno s fotografiemi mince
/// </summary>
private void butFotografie_Click(object sender, EventArgs e)
{
// Photos are stored per coin number, so an unsaved coin cannot open the photo window.
if (PageSize == 0)
{
MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
return;
}
else
{
// The closed and deleted flags are passed so the photo window can match this form's locked state.
PhotoForm fotografie = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series,
Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
fotografie.ShowDialog();
}
}

private void butDokumenty_Click(object sender, EventArgs e)
{
}

/// <summary>
/// Metoda Drag Drop nahrávání obrázků - ze souboru nebo z adresy
/// </summary>
/// <param name="e">argumenty události DragDrop</param>
/// <param name="index">index obrázku v RecordLines</param>
private void DropImage(DragEventArgs e, int index, string slozka, string pripona, PictureBox obrazek, PictureBox prazdnyObrazek)
{
// The effect is set to Move before the data is checked.
e.Effect = DragDropEffects.Move;
try
{
// The cast yields null when no file list was dropped; text data is then used only when IsExporting
// is set.
string[] DropData = (string[])e.Data.GetData(DataFormats.FileDrop);

string chelperdd = string.Empty;
if (DropData == null && !IsExporting)
{
return;
}
//existující obrázek se přepíše jen po potvrzení
if (!string.IsNullOrEmpty(RecordLines[index]))
{
if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
{
return;
}
}
if (DropData != null)
{
if (DropData.Length > 0)
{
// A new coin is saved first to get a number for the file name; if none results, nothing is stored.
if (PageSize < 1)
{
SaveCoin();//nová mince musí být nejprve uložena
}
if (PageSize < 1) return;
// Only the first dropped file is used. The helper returns the extension it stored, so the path
// becomes, for example, AppFolder\Obrazky\ABC_12a.jpg, with the dot added here because pripona has
// none.
if (LoadPictureFromFile(DropData[0], obrazek, prazdnyObrazek, "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + pripona, Texts2, out chelperdd))
{
RecordLines[index] = AppFolder + "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + pripona + "." + chelperdd;
}
}
}
else
{
// The dropped text is treated as an address; the image it names is loaded and stored under the
// same name pattern as a file drop.
string sUrl = e.Data.GetData(DataFormats.Text).ToString();
if (PageSize < 1)
{
SaveCoin();//nová mince musí být nejprve uložena
}
if (PageSize < 1) return;
if (LoadPictureFromUrl(sUrl, obrazek, prazdnyObrazek, "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + pripona, Texts2, out chelperdd))
{
RecordLines[index] = AppFolder + "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + pripona + "." + chelperdd;
}
}
}
catch
{
// Any failure while reading the drop or storing the image ends here with one localized message,
// and the slot keeps its previous path.
MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}

/// <summary>
/// Metoda Drag Drop nahrávání pro obrázky - obrazek 1
/// </summary>
private void panel1_DragEnter(object sender, DragEventArgs e)
{
// Every drag is accepted on entry; DropImage decides afterwards whether the data can be used.
e.Effect = DragDropEffects.Move;
}

private void panel1_DragDrop(object sender, DragEventArgs e)
{
// Slot 1 is the obverse: files go to Obrazky and take the suffix "a", matching the "a." that
// LoadCoinImage uses.
DropImage(e, 1, "Obrazky", "a", obrazek1, prazdnyObrazek1);
}

/// <summary>
/// Metoda Drag Drop nahrávání pro obrázky - obrazek 2
/// </summary>
private void panel2_DragEnter(object sender, DragEventArgs e)
{
e.Effect = DragDropEffects.Move;
}

private void panel2_DragDrop(object sender, DragEventArgs e)
{
// Slot 2 is the reverse, stored with suffix "b".
DropImage(e, 2, "Obrazky", "b", obrazek2, prazdnyObrazek2);
}

/// <summary>
/// Metoda Drag Drop nahrávání pro obrázky - obrazek 3
/// </summary>
private void panel3_DragEnter(object sender, DragEventArgs e)
{
e.Effect = DragDropEffects.Move;
}

private void panel3_DragDrop(object sender, DragEventArgs e)
{
// Slot 3 is the edge, stored with suffix "c".
DropImage(e, 3, "Obrazky", "c", obrazek3, prazdnyObrazek3);
}

/// <summary>
/// Metoda Drag Drop nahrávání pro obrázky - obrazek 4
/// </summary>
private void panel4_DragEnter(object sender, DragEventArgs e)
{
e.Effect = DragDropEffects.Move;
}

private void panel4_DragDrop(object sender, DragEventArgs e)
{
// Slot 4 is the first detail image, stored with suffix "d".
DropImage(e, 4, "Obrazky", "d", obrazek4, prazdnyObrazek4);
}

/// <summary>
/// Metoda Drag Drop nahrávání pro obrázky - obrazek 5
/// </summary>
private void panel5_DragEnter(object sender, DragEventArgs e)
{
e.Effect = DragDropEffects.Move;
}

private void panel5_DragDrop(object sender, DragEventArgs e)
{
// Slot 5 is the second detail image, stored with suffix "e".
DropImage(e, 5, "Obrazky", "e", obrazek5, prazdnyObrazek5);
}
}
}

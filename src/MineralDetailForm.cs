/*
 * Shows, edits and saves one catalogue record of a mineral or meteorite. The record is kept as one
 * semicolon-separated line in a per-item .ptr file under Katalogy, with up to five pictures in
 * Obrazky and a note in Poznamky. Load applies colours and texts, builds the title, ItemCode and
 * context menus, then loads the line whose key and record number match, or starts a new record
 * when PageSize is 0. SaveRecord rewrites the catalogue through a temp file for an existing
 * record, or appends a line with a new number. PageSize above 0 marks a saved record, and picture,
 * copy and move actions save first to get one. RecordLines slots 1 to 5 hold the picture paths
 * that the menus, drag and drop, copy and move all share.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Management;


namespace Zenrilin
{
public class MineralDetailForm : CollectionForm
{
/// <summary>
/// Set only in SaveRecord's catch. SaveAndClose_Click and Move_Click clear it before calling
/// SaveRecord and read it afterwards to decide whether to go on.
/// </summary>
private bool saveFailed;
/// <summary>
/// All four offsets are 118 and are passed to ShowTextBoxError for the four recommended fields, so
/// every error marker sits at the same horizontal offset.
/// </summary>
private const int NameErrorOffset = 118;
private const int CompositionErrorOffset = 118;
private const int PatternErrorOffset = 118;
private const int CatalogNumberErrorOffset = 118;
private IContainer components;
private GroupBox gbZakladniInfo;
private Label lblGramu;
private TextBox txtHmotnost;
private Label lblHmotnost;
private TextBox txtEvidoval;
private Label lblEvidoval;
private TextBox txtNalezl;
private Label lblNalezl;
private TextBox txtUrcil;
private Label lblUrcil;
private TextBox txtChemVzorec;
private Label lblChemVzorec;
private TextBox txtBarva;
private Label lblBarva;
private TextBox txtTyp;
private Label lblTyp;
private TextBox txtZajimavosti;
private Label lblZajimavosti;
private TextBox txtRokNalezu;
private Label lblRokNalezu;
private TextBox txtPopis;
private Label lblPopis;
private TextBox txtRegion;
private Label lblRegion;
private TextBox txtVzor;
private Label lblVzor;
private TextBox txtEvidCislo;
private Label lblEvidCislo;
private TextBox txtLokalita;
private TextBox txtPoznamkaDetail;
private TextBox txtSlozeni;
private Label lblPoznamkaDetail;
private Label lblLokalita;
private Label lblSlozeni;
private Label lblMilimetru;
private Label lblStat;
private TextBox txtLiteratura;
private TextBox txtStat;
private Label lblMisto;
private Label lblLiteratura;
private TextBox txtMisto;
private Label lblGPS;
private TextBox txtGPS;
private Label lblNazev;
private TextBox txtNazev;
private Label lblCena;
private TextBox txtCena;
private TextBox txtRozmery;
private Label lblRozmery;
private GroupBox gbDetail3;
private PictureBox noImage5;
private PictureBox obrazek5;
private GroupBox gbDetail2;
private PictureBox noImage4;
private PictureBox obrazek4;
private GroupBox gbDetail1;
private PictureBox noImage3;
private PictureBox obrazek3;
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
private GroupBox gbFotografie1;
private PictureBox noImage1;
private PictureBox obrazek1;
private GroupBox gbFotografie2;
private PictureBox noImage2;
private PictureBox obrazek2;
private GroupBox gbZiskano;
private CheckBox chkVlastni;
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
private TextBox txtVzacnost;
private Label lblVzacnost;
private TextBox txtVyuziti;
private Label lblVyuziti;
private Label lblTvar;
private TextBox txtTvar;
private TextBox txtUlozeni;
private Label lblUlozeni;
private Panel panel1;
private Panel panel2;
private Panel panel5;
private Panel panel4;
private Panel panel3;

/// <summary>
/// recordNumber goes into PageSize and is the record's number in the catalogue; 0 means a record
/// that has not been saved yet. Every value is stored before InitializeComponent, and the handlers
/// are attached after it because the controls exist only from that point.
/// </summary>
public MineralDetailForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
{
AppFolder = appFolder;
PageSize = recordNumber;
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
// A double-click on either the picture or its placeholder calls PickPicture with openExisting
// true. A slot that already has a path opens that file; an empty slot asks for a new one. Either
// way the returned path replaces RecordLines[1].
obrazek1.DoubleClick += (object s, EventArgs ev) => { RecordLines[1] = PickPicture(obrazek1, noImage1, "a.", true); };
noImage1.DoubleClick += (object s, EventArgs ev) => { RecordLines[1] = PickPicture(obrazek1, noImage1, "a.", true); };
obrazek2.DoubleClick += (object s, EventArgs ev) => { RecordLines[2] = PickPicture(obrazek2, noImage2, "b.", true); };
noImage2.DoubleClick += (object s, EventArgs ev) => { RecordLines[2] = PickPicture(obrazek2, noImage2, "b.", true); };
obrazek3.DoubleClick += (object s, EventArgs ev) => { RecordLines[3] = PickPicture(obrazek3, noImage3, "c.", true); };
noImage3.DoubleClick += (object s, EventArgs ev) => { RecordLines[3] = PickPicture(obrazek3, noImage3, "c.", true); };
obrazek4.DoubleClick += (object s, EventArgs ev) => { RecordLines[4] = PickPicture(obrazek4, noImage4, "d.", true); };
noImage4.DoubleClick += (object s, EventArgs ev) => { RecordLines[4] = PickPicture(obrazek4, noImage4, "d.", true); };
obrazek5.DoubleClick += (object s, EventArgs ev) => { RecordLines[5] = PickPicture(obrazek5, noImage5, "e.", true); };
noImage5.DoubleClick += (object s, EventArgs ev) => { RecordLines[5] = PickPicture(obrazek5, noImage5, "e.", true); };
// Each TextChanged refreshes that box's tooltip through UpdateTextBoxTooltip, so the tooltip
// follows the current text, including text set by LoadRecord.
txtNazev.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtNazev); };
txtSlozeni.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtSlozeni); };
txtChemVzorec.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtChemVzorec); };
txtTyp.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtTyp); };
txtTvar.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtTvar); };
txtBarva.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtBarva); };
txtLokalita.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtLokalita); };
txtMisto.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtMisto); };
txtRegion.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtRegion); };
txtStat.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtStat); };
txtGPS.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtGPS); };
txtVyuziti.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtVyuziti); };
txtVzacnost.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtVzacnost); };
txtZajimavosti.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZajimavosti); };
txtRokNalezu.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtRokNalezu); };
txtNalezl.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtNalezl); };
txtUrcil.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtUrcil); };
txtEvidoval.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtEvidoval); };
txtRozmery.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtRozmery); };
txtHmotnost.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtHmotnost); };
txtCena.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtCena); };
txtPopis.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPopis); };
txtLiteratura.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtLiteratura); };
txtUlozeni.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtUlozeni); };
txtEvidCislo.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtEvidCislo); };
txtVzor.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtVzor); };
txtZiskanoKde.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZiskanoKde); };
txtZiskanoStav.TextChanged += (object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZiskanoStav); };
// The three price boxes use SetLabeledTooltip with a localized caption instead, so their tooltip
// also names which price the value is.
txtZiskanoCena.TextChanged += (object s, EventArgs ev) => { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); };
txtAktualniCena.TextChanged += (object s, EventArgs ev) => { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); };
txtProdejniCena.TextChanged += (object s, EventArgs ev) => { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); };
}

/// <summary>
/// Handler for the single item of the menu on the button group. It clears the closed and deleted
/// flags and re-enables the copy and save buttons, so a locked record can be edited and saved
/// again.
/// </summary>
private void UnlockRecord_Click(object sender, EventArgs e)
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
/// Runs from Load after InitializeComponent has filled smallImageList, whose indices 34, 53, 19 and
/// 54 supply the menu icons. Each picture slot gets its own three-item menu, shared by the picture
/// and its placeholder so it works whichever one is visible.
/// </summary>
private void CreateContextMenus()
{
ContextMenuStrip unlockMenu = new ContextMenuStrip();
ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
unlockItem.Image = smallImageList.Images[34];
unlockItem.Click += new EventHandler(UnlockRecord_Click);
unlockMenu.Items.Add(unlockItem);
gbButtny.ContextMenuStrip = unlockMenu;
ContextMenuStrip pictureMenu1 = new ContextMenuStrip();
ToolStripMenuItem changeItem1 = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem clearItem1 = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);
changeItem1.Image = smallImageList.Images[53];
clearItem1.Image = smallImageList.Images[19];
openItem1.Image = smallImageList.Images[54];
changeItem1.Click += new EventHandler(ChangePicture1_Click);
// ClearPicture receives the slot's current path and returns the new slot value, which is written
// back to RecordLines.
clearItem1.Click += (object s, EventArgs ev) => { RecordLines[1] = ClearPicture(obrazek1, noImage1, RecordLines[1]); };
// An empty slot hands an empty string to OpenFile.
openItem1.Click += (object s, EventArgs ev) => { OpenFile(RecordLines[1]); };
pictureMenu1.Items.Add(changeItem1);
pictureMenu1.Items.Add(clearItem1);
pictureMenu1.Items.Add(openItem1);
obrazek1.ContextMenuStrip = pictureMenu1;
noImage1.ContextMenuStrip = pictureMenu1;
ContextMenuStrip pictureMenu2 = new ContextMenuStrip();
ToolStripMenuItem changeItem2 = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem clearItem2 = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);
changeItem2.Image = smallImageList.Images[53];
clearItem2.Image = smallImageList.Images[19];
openItem2.Image = smallImageList.Images[54];
changeItem2.Click += new EventHandler(ChangePicture2_Click);
clearItem2.Click += (object s, EventArgs ev) => { RecordLines[2] = ClearPicture(obrazek2, noImage2, RecordLines[2]); };
openItem2.Click += (object s, EventArgs ev) => { OpenFile(RecordLines[2]); };
pictureMenu2.Items.Add(changeItem2);
pictureMenu2.Items.Add(clearItem2);
pictureMenu2.Items.Add(openItem2);
obrazek2.ContextMenuStrip = pictureMenu2;
noImage2.ContextMenuStrip = pictureMenu2;
ContextMenuStrip pictureMenu3 = new ContextMenuStrip();
ToolStripMenuItem changeItem3 = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem clearItem3 = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);
changeItem3.Image = smallImageList.Images[53];
clearItem3.Image = smallImageList.Images[19];
openItem3.Image = smallImageList.Images[54];
changeItem3.Click += new EventHandler(ChangePicture3_Click);
clearItem3.Click += (object s, EventArgs ev) => { RecordLines[3] = ClearPicture(obrazek3, noImage3, RecordLines[3]); };
openItem3.Click += (object s, EventArgs ev) => { OpenFile(RecordLines[3]); };
pictureMenu3.Items.Add(changeItem3);
pictureMenu3.Items.Add(clearItem3);
pictureMenu3.Items.Add(openItem3);
obrazek3.ContextMenuStrip = pictureMenu3;
noImage3.ContextMenuStrip = pictureMenu3;
ContextMenuStrip pictureMenu4 = new ContextMenuStrip();
ToolStripMenuItem changeItem4 = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem clearItem4 = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);
changeItem4.Image = smallImageList.Images[53];
clearItem4.Image = smallImageList.Images[19];
openItem4.Image = smallImageList.Images[54];
changeItem4.Click += new EventHandler(ChangePicture4_Click);
clearItem4.Click += (object s, EventArgs ev) => { RecordLines[4] = ClearPicture(obrazek4, noImage4, RecordLines[4]); };
openItem4.Click += (object s, EventArgs ev) => { OpenFile(RecordLines[4]); };
pictureMenu4.Items.Add(changeItem4);
pictureMenu4.Items.Add(clearItem4);
pictureMenu4.Items.Add(openItem4);
obrazek4.ContextMenuStrip = pictureMenu4;
noImage4.ContextMenuStrip = pictureMenu4;
ContextMenuStrip pictureMenu5 = new ContextMenuStrip();
ToolStripMenuItem changeItem5 = new ToolStripMenuItem(Texts2.InsertImage);
ToolStripMenuItem clearItem5 = new ToolStripMenuItem(Texts2.RemoveImage);
ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage);
changeItem5.Image = smallImageList.Images[53];
clearItem5.Image = smallImageList.Images[19];
openItem5.Image = smallImageList.Images[54];
changeItem5.Click += new EventHandler(ChangePicture5_Click);
clearItem5.Click += (object s, EventArgs ev) => { RecordLines[5] = ClearPicture(obrazek5, noImage5, RecordLines[5]); };
openItem5.Click += (object s, EventArgs ev) => { OpenFile(RecordLines[5]); };
pictureMenu5.Items.Add(changeItem5);
pictureMenu5.Items.Add(clearItem5);
pictureMenu5.Items.Add(openItem5);
obrazek5.ContextMenuStrip = pictureMenu5;
noImage5.ContextMenuStrip = pictureMenu5;
// The number passed to each AddFullContextMenu equals that field's column index in the catalogue
// line, for example 7 for the name and 43 for the description, matching the indices LoadRecord
// reads and SaveRecord writes. The note box gets copy and paste only.
AddFullContextMenu(txtNazev, 7, Texts2, UseFormattedCodes);
AddFullContextMenu(txtRegion, 8, Texts2, UseFormattedCodes);
AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
AddFullContextMenu(txtSlozeni, 10, Texts2, UseFormattedCodes);
AddFullContextMenu(txtRozmery, 11, Texts2, UseFormattedCodes);
AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
AddFullContextMenu(txtChemVzorec, 13, Texts2, UseFormattedCodes);
AddFullContextMenu(txtTyp, 14, Texts2, UseFormattedCodes);
AddFullContextMenu(txtTvar, 15, Texts2, UseFormattedCodes);
AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
AddFullContextMenu(txtLokalita, 17, Texts2, UseFormattedCodes);
AddFullContextMenu(txtMisto, 18, Texts2, UseFormattedCodes);
AddFullContextMenu(txtRokNalezu, 20, Texts2, UseFormattedCodes);
AddFullContextMenu(txtGPS, 21, Texts2, UseFormattedCodes);
AddFullContextMenu(txtBarva, 22, Texts2, UseFormattedCodes);
AddFullContextMenu(txtVyuziti, 23, Texts2, UseFormattedCodes);
AddFullContextMenu(txtVzacnost, 24, Texts2, UseFormattedCodes);
AddFullContextMenu(txtZajimavosti, 25, Texts2, UseFormattedCodes);
AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
AddFullContextMenu(txtNalezl, 29, Texts2, UseFormattedCodes);
AddFullContextMenu(txtUrcil, 30, Texts2, UseFormattedCodes);
AddFullContextMenu(txtEvidoval, 31, Texts2, UseFormattedCodes);
AddFullContextMenu(txtUlozeni, 33, Texts2, UseFormattedCodes);
AddFullContextMenu(txtVzor, 34, Texts2, UseFormattedCodes);
AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
AddFullContextMenu(txtPopis, 43, Texts2, UseFormattedCodes);
AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
}
/// <summary>
/// The order matters. BuildReportFooter must run before any save, because CheckLicense compares
/// license lines against ReportFooter. ApplyTexts sets the window caption before BaseTitle captures
/// it, and the suffix is appended afterwards. With Manufacturer "A", Series "B" and Variant2 "C",
/// the title gains " - A - B - C" and ItemCode becomes "ABC". That gives the catalogue
/// Katalogy\ABC.ptr and picture names such as ABC_12a.
/// </summary>
private void MineralDetailForm_Load(object sender, EventArgs e)
{
Cursor.Current = Cursors.WaitCursor;
ApplyColorTheme();
PadRecordLines();
BuildReportFooter();
ApplyTexts();
BaseTitle = this.Text;
// The picker defaults to today but unchecked. An untouched date therefore saves empty year, month
// and day fields.
dateZiskanoKdy.Value = DateTime.Now;
dateZiskanoKdy.Checked = false;
string titleSuffix = " - " + Manufacturer + " - " + Series + " - " + Variant2;
BaseCatalogNumber = titleSuffix;
this.Text = this.Text + titleSuffix;
ItemCode = Manufacturer + Series + Variant2;
CreateContextMenus();
// For a new record, IsReadOnly records whether the catalogue file is still missing; SaveRecord
// then numbers the first record 1 instead of asking GetNextRecordNumber.
if(PageSize > 0)
{
LoadRecord();
}
else
{
IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
}
// Runs after loading so the error markers reflect the loaded text, not the empty designer boxes.
ValidateRequiredFields();
ConfigureToolTipTimings();
// Set last because the note handlers do nothing while IsModified is false, so filling the note
// during load never opens the note editor.
IsModified = true;
Cursor.Current = Cursors.Default;
}

/// <summary>
/// Each of the four recommended fields uses its own error provider, so the markers can be shown or
/// cleared independently. InitializeComponent also wires RequiredField_TextChanged to these four
/// boxes, which re-runs this check on every edit.
/// </summary>
private void ValidateRequiredFields()
{
ShowTextBoxError(txtNazev, Texts2.RecommendedItem,TextErrorProvider, NameErrorOffset);
ShowTextBoxError(txtSlozeni, Texts2.RecommendedItem,RequiredErrorProvider, CompositionErrorOffset);
ShowTextBoxError(txtVzor, Texts2.RecommendedItem,NumberErrorProvider, PatternErrorOffset);
ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem,ComboErrorProvider, CatalogNumberErrorOffset);
}
private void RequiredField_TextChanged(object sender, EventArgs e)
{
ValidateRequiredFields();
}
private void BuildReportFooter()
{
// CheckLicense compares the first six characters of each license line with this value, so only a
// six-character result can ever match a line.
ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
}
/// <summary>
/// Counts lines, blank ones included, in every .ptr file except Zenrilin.ptr.
/// </summary>
private int CountCatalogRecords()
{
// Used by Copy_Click and Move_Click to refuse the action when UseFormattedCodes is set and the
// count exceeds 49. Two catalogues of 30 and 20 lines give 50, which blocks it.
int count = 0;
DirectoryInfo catalogFolder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
foreach (FileInfo catalogFile in catalogFolder.GetFiles("*.ptr"))
{
string fileName = catalogFile.Name;
if (fileName != "Zenrilin.ptr")
{
StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
while(!reader.EndOfStream)
{
 reader.ReadLine();
count++;
}
reader.Close();
}
}
return count;
}
/// <summary>
/// Pictures are probed first, whatever happens with the catalogue. Each base path is
/// Obrazky\ITEMCODE_N plus the slot letter, for example Obrazky\ABC_12a for slot 1 of record 12.
/// LoadImageByExtension supplies the extension and returns the path kept in RecordLines.
/// </summary>
private void LoadRecord ()
{
IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);
RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e", false);
try
{
StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
string line = "";
string[] fields = null;
// Every line is scanned. Each matching line overwrites the text fields, so the last match wins,
// while the checkboxes are only ever set to checked and never cleared here.
while (!reader.EndOfStream)
{
line = reader.ReadLine();
if (!string.IsNullOrEmpty(line))
{
// Lines are split on ';', so the fields SaveRecord joins with FieldSeparator2 only line up when
// that separator is a semicolon. Semicolons inside values survive because they are stored as
// SemicolonMarker.
fields = line.Split(';');
// A non-numeric field 4, or a line with too few fields, throws. That jumps to the catch below,
// which shows the exception and leaves the remaining fields unset. Fields 1 to 3, 5, 6, 19, 27, 28
// and 36 to 38 are not read.
if ((Convert.ToString(fields[0]) == ItemKey) && (Convert.ToInt32(fields[4]) == PageSize))
{
// Turns SemicolonMarker back into ";", undoing the replacement SaveRecord makes before joining the
// fields.
txtNazev.Text = (Convert.ToString(fields[7])).Replace(SemicolonMarker, ";");
txtRegion.Text = (Convert.ToString(fields[8])).Replace(SemicolonMarker, ";");
txtStat.Text = (Convert.ToString(fields[9])).Replace(SemicolonMarker, ";");
txtSlozeni.Text = (Convert.ToString(fields[10])).Replace(SemicolonMarker, ";");
txtRozmery.Text = (Convert.ToString(fields[11])).Replace(SemicolonMarker, ";");
txtHmotnost.Text = (Convert.ToString(fields[12])).Replace(SemicolonMarker, ";");
txtChemVzorec.Text = (Convert.ToString(fields[13])).Replace(SemicolonMarker, ";");
txtTyp.Text = (Convert.ToString(fields[14])).Replace(SemicolonMarker, ";");
txtTvar.Text = (Convert.ToString(fields[15])).Replace(SemicolonMarker, ";");
txtLiteratura.Text = (Convert.ToString(fields[16])).Replace(SemicolonMarker, ";");
txtLokalita.Text = (Convert.ToString(fields[17])).Replace(SemicolonMarker, ";");
txtMisto.Text = (Convert.ToString(fields[18])).Replace(SemicolonMarker, ";");
txtRokNalezu.Text = (Convert.ToString(fields[20])).Replace(SemicolonMarker, ";");
txtGPS.Text = (Convert.ToString(fields[21])).Replace(SemicolonMarker, ";");
txtBarva.Text = (Convert.ToString(fields[22])).Replace(SemicolonMarker, ";");
txtVyuziti.Text = (Convert.ToString(fields[23])).Replace(SemicolonMarker, ";");
txtVzacnost.Text = (Convert.ToString(fields[24])).Replace(SemicolonMarker, ";");
txtZajimavosti.Text = (Convert.ToString(fields[25])).Replace(SemicolonMarker, ";");
txtCena.Text = (Convert.ToString(fields[26])).Replace(SemicolonMarker, ";");
txtNalezl.Text = (Convert.ToString(fields[29])).Replace(SemicolonMarker, ";");
txtUrcil.Text = (Convert.ToString(fields[30])).Replace(SemicolonMarker, ";");
txtEvidoval.Text = (Convert.ToString(fields[31])).Replace(SemicolonMarker, ";");
// Only DigitOne counts as checked. The empty string and DigitZero written by SaveRecord both leave
// the box unchecked.
if(Convert.ToString(fields[32]) == DigitOne)
{
chkVlastni.Checked = true;
}
txtUlozeni.Text = (Convert.ToString(fields[33])).Replace(SemicolonMarker, ";");
txtVzor.Text = (Convert.ToString(fields[34])).Replace(SemicolonMarker, ";");
txtEvidCislo.Text = (Convert.ToString(fields[35])).Replace(SemicolonMarker, ";");
txtAktualniCena.Text = (Convert.ToString(fields[39])).Replace(SemicolonMarker, ";");
txtProdejniCena.Text = (Convert.ToString(fields[40])).Replace(SemicolonMarker, ";");
if (Convert.ToString(fields[41]) == DigitOne)
{
chkMimoSbirku.Checked = true;
}
// The note normally comes from its own file, Poznamky\ITEMCODE_N.ptr. Field 42 is used only when
// that file yields empty text, and SaveRecord always writes field 42 empty.
txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
if(string.IsNullOrEmpty(txtPoznamkaDetail.Text))
{
// EnterMarker stands in for line breaks, because a record must stay on one line of the catalogue.
txtPoznamkaDetail.Text = (Convert.ToString(fields[42])).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
}
txtPopis.Text = (Convert.ToString(fields[43])).Replace(SemicolonMarker, ";");
txtZiskanoKde.Text = (Convert.ToString(fields[46])).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
txtZiskanoStav.Text = (Convert.ToString(fields[47])).Replace(SemicolonMarker, ";");
txtZiskanoCena.Text = (Convert.ToString(fields[48])).Replace(SemicolonMarker, ";");
// The date is restored only when the year field is present. The month and day fields must then be
// integers forming a valid date, or the catch reports the exception.
if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
{
dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]),Convert.ToInt32(fields[50]),Convert.ToInt32(fields[51]));
dateZiskanoKdy.Checked = true;
}
// A closed or deleted record is locked through LockFormForReadOnly right after loading.
// UnlockRecord_Click is the way back.
if (Convert.ToString(fields[53]) == DigitOne)
{
chkUzavreno.Checked = true;
LockFormForReadOnly(this, obrazek1, noImage1, obrazek2, noImage2, obrazek3, noImage3, obrazek4, noImage4, obrazek5, noImage5);
}
if (Convert.ToString(fields[54]) == DigitOne)
{
chkSmazano.Checked = true;
LockFormForReadOnly(this, obrazek1, noImage1, obrazek2, noImage2, obrazek3, noImage3, obrazek4, noImage4, obrazek5, noImage5);
}
// Field 55 holds the date the record was inserted. It is kept in SourceNotes, and SaveRecord
// writes it back unchanged on every later save.
if(!string.IsNullOrEmpty(Convert.ToString(fields[55])))
{
SourceNotes = Convert.ToString(fields[55]);
this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
}
// Field 56 holds the date of the last save of an existing record.
if(!string.IsNullOrEmpty(Convert.ToString(fields[56])))
{
this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
}
// Field 57 is read in its own try, so a line with only 57 fields still loads, with the
// do-not-print box left unchecked.
try
{
if (Convert.ToString(fields[57]) == DigitOne)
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
MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
}
}
/// <summary>
/// Builds the full catalogue line from the form. Both branches write the same field order, 58
/// fields plus a trailing separator, and differ only at fields 55 and 56. An existing record writes
/// SourceNotes and today into them; a new record writes today and an empty field.
/// </summary>
private void SaveRecord()
{

// In this mode every save first runs CheckLicense, which may itself switch UseFormattedCodes. A
// refused check closes the form with Cancel before anything is written.
if (!UseFormattedCodes && !CheckLicense())
{
MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
this.DialogResult = DialogResult.Cancel;
this.Close();
return;
}
// The four status flags are DigitOne or empty, while ownFlag below is DigitOne or DigitZero.
// LoadRecord compares only with DigitOne, so both encodings read back the same.
string deletedFlag = string.Empty;
string closedFlag = string.Empty;
string outsideCollectionFlag = string.Empty;
string noPrintFlag = string.Empty;
if (chkSmazano.Checked)
{
deletedFlag = DigitOne;
}
else
{
deletedFlag = string.Empty;
}
if (chkUzavreno.Checked)
{
closedFlag = DigitOne;
}
else
{
closedFlag = string.Empty;
}
if (chkMimoSbirku.Checked)
{
outsideCollectionFlag = DigitOne;
}
else
{
outsideCollectionFlag = string.Empty;
}
if (chkNetisknout.Checked)
{
noPrintFlag = DigitOne;
}
else
{
noPrintFlag = string.Empty;
}
try
{

string yearText = string.Empty;
string monthText = string.Empty;
string dayText = string.Empty;

// An unchecked picker leaves fields 49 to 51 empty, which LoadRecord treats as no date.
if (dateZiskanoKdy.Checked)
{
yearText = dateZiskanoKdy.Value.Year.ToString();
monthText = dateZiskanoKdy.Value.Month.ToString();
dayText = dateZiskanoKdy.Value.Day.ToString();
}

string ownFlag = DigitZero;
if (chkVlastni.Checked)
{
ownFlag = DigitOne;
}

// Day-month-year with no zero padding, so the fifth of March gives "5-3-" followed by the year.
string todayText = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

if (PageSize > 0)
{
StringBuilder lineBuilder = new StringBuilder();
// The temp file is opened for overwriting, so anything a previous save left in it is
// discarded.
List<string> otherRecords = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" +
ItemCode + ".ptr", PageSize, false);
// The lines kept from the catalogue are copied first and the edited record is appended after them,
// so the saved record always ends up as the file's last line.
using (StreamWriter tempWriter = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr",
false, Encoding.UTF8))
{
foreach (string otherRecord in otherRecords)
{
// The builder is reused, so it is emptied before each line. AppendLine adds a line break that the
// final write strips again.
lineBuilder.Remove(0, lineBuilder.Length);
lineBuilder.AppendLine(otherRecord);
tempWriter.Write(lineBuilder.ToString());
}
lineBuilder.Remove(0, lineBuilder.Length);
lineBuilder.AppendLine
(ItemKey + FieldSeparator2 +
 Manufacturer + FieldSeparator2 +
 Series + FieldSeparator2 +
 Variant2 + FieldSeparator2 +
 Convert.ToString(PageSize) + FieldSeparator2 +
 DigitOne + FieldSeparator2 +
 DigitZero + FieldSeparator2 +
 txtNazev.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtRegion.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtSlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtChemVzorec.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtTvar.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtLokalita.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtMisto.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 FieldSeparator2 +
 txtRokNalezu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtGPS.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtVyuziti.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtZajimavosti.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 FieldSeparator2 + FieldSeparator2 +
 txtNalezl.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtUrcil.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtEvidoval.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 ownFlag + FieldSeparator2 +
 txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtVzor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
 txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 outsideCollectionFlag + FieldSeparator2 + FieldSeparator2 +
 txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 FieldSeparator2 + FieldSeparator2 +
 txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n",EnterMarker) + FieldSeparator2 +
 txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 yearText + FieldSeparator2 +
 monthText + FieldSeparator2 +
 dayText + FieldSeparator2 +
 FieldSeparator2 +
 closedFlag + FieldSeparator2 +
 deletedFlag + FieldSeparator2 +
 SourceNotes + FieldSeparator2 +
 todayText + FieldSeparator2 +
 noPrintFlag + FieldSeparator2);
// Every CR and LF left anywhere in the composed line is removed and exactly one CRLF is added, so
// the record can never span two lines.
tempWriter.Write(lineBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
tempWriter.Close();
}
// The catalogue is replaced only after the temp file has been fully written and closed.
// A catalogue that cannot be replaced (locked) ends in the catch below, so the
// save counts as failed.
File.Copy(
AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr",
AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
DeleteFile(
AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
// The note is written to its own file after the catalogue is replaced; field 42 of the line stays
// empty.
WriteTextFile
(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
}
else
{
// IsReadOnly here means the catalogue file was missing when the form loaded, so the first record
// of a new catalogue is numbered 1.
if (IsReadOnly)
{
PageSize = 1;
}
else
{
PageSize =
GetNextRecordNumber(
AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
}
StringBuilder newLineBuilder = new StringBuilder();
// Opened in append mode, which creates the catalogue file when it does not exist yet.
using (StreamWriter catalogWriter =
new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr",
true, Encoding.UTF8))
{
 newLineBuilder.AppendLine
(ItemKey + FieldSeparator2 +
 Manufacturer + FieldSeparator2 +
 Series + FieldSeparator2 +
 Variant2 + FieldSeparator2 +
 Convert.ToString(PageSize) + FieldSeparator2 +
 DigitOne + FieldSeparator2 +
 DigitZero + FieldSeparator2 +
 txtNazev.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtRegion.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtSlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtChemVzorec.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtTvar.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtLokalita.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtMisto.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 FieldSeparator2 +
 txtRokNalezu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtGPS.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtVyuziti.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtZajimavosti.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 FieldSeparator2 + FieldSeparator2 +
 txtNalezl.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtUrcil.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtEvidoval.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 ownFlag + FieldSeparator2 +
 txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtVzor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
 txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 outsideCollectionFlag + FieldSeparator2 + FieldSeparator2 +
 txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 FieldSeparator2 + FieldSeparator2 +
 txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
 txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
 yearText + FieldSeparator2 +
 monthText + FieldSeparator2 +
 dayText + FieldSeparator2 +
 FieldSeparator2 +
 closedFlag + FieldSeparator2 +
 deletedFlag + FieldSeparator2 +
 todayText + FieldSeparator2 +
 FieldSeparator2 + noPrintFlag + FieldSeparator2);
catalogWriter.Write(newLineBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
catalogWriter.Close();
// Set only after the new line has been written. Move_Click tests SourceNotes to learn whether the
// new record really exists.
SourceNotes = todayText;
}
// Cleared so that a later new record from this form, for example after Copy, is numbered by
// GetNextRecordNumber instead of being given 1 again.
IsReadOnly = false;
WriteTextFile
(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
}
}
catch (Exception ex)
{
// Only this catch marks the save as failed. The license refusal above returns without setting the
// flag.
saveFailed = true;
MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
}
}
/// <summary>
/// Returns the new value for the slot that suffix names; every caller stores it in RecordLines. A
/// closed or deleted record returns an empty string without touching the picture.
/// </summary>
private string PickPicture(PictureBox pictureBox, PictureBox placeholder,
string suffix, bool openExisting)
{

if (chkSmazano.Checked || chkUzavreno.Checked)
{
return string.Empty;
}
string fileName = string.Empty;
// With openExisting, the slot is found by comparing pictureBox.Name with the designer names
// "obrazek1" to "obrazek5". A stored path is handed to Process.Start and returned unchanged, so
// renaming those controls would break this lookup.
if (openExisting)
{
if ((pictureBox.Name == "obrazek1") && (!string.IsNullOrEmpty(RecordLines[1])))
{
Process.Start(RecordLines[1]);
return RecordLines[1];
}
if ((pictureBox.Name == "obrazek2") && (!string.IsNullOrEmpty(RecordLines[2])))
{
Process.Start(RecordLines[2]);
return RecordLines[2];
}
if ((pictureBox.Name == "obrazek3") && (!string.IsNullOrEmpty(RecordLines[3])))
{
Process.Start(RecordLines[3]);
return RecordLines[3];
}
if ((pictureBox.Name == "obrazek4") && (!string.IsNullOrEmpty(RecordLines[4])))
{
Process.Start(RecordLines[4]);
return RecordLines[4];
}
if ((pictureBox.Name == "obrazek5") && (!string.IsNullOrEmpty(RecordLines[5])))
{
Process.Start(RecordLines[5]);
return RecordLines[5];
}
}
OpenFileDialog dialog = new OpenFileDialog();
// One filter entry per extension, all with the same localized caption; FilterIndex 1 selects the
// .jpg entry first.
dialog.Filter =
string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif",
Texts2.Images);
dialog.FilterIndex = 1;
dialog.Multiselect = false;
if (dialog.ShowDialog() == DialogResult.OK)
{
fileName = dialog.FileName;
string safeFileName = dialog.SafeFileName;
// The extension is the text after the last dot, lowercased. "Photo.JPG" gives "jpg", and with
// suffix "a." the target name ends in "a.jpg".
string extension = GetLastSegment(safeFileName, '.');
extension = extension.ToLower();
// The picture is shown straight from the chosen location before it is copied, so the user sees it
// even when the copy is skipped below.
pictureBox.ImageLocation = fileName;
pictureBox.Visible = true;
placeholder.Visible = false;
// A record number is needed for the file name, so an unsaved record is saved first. If it still
// has none, because the save failed or was refused, nothing is copied and the slot stays empty.
if(PageSize < 1)
{
SaveRecord();
}
if(PageSize < 1)
{
return string.Empty;
}
// With ItemCode "ABC", record 12, suffix "a." and extension "jpg", the file lands as
// Obrazky\ABC_12a.jpg. That is the same name LoadRecord probes when the form is opened again.
MoveImageToFolder(fileName, AppFolder,
ItemCode + "_" + PageSize.ToString() + suffix + extension, safeFileName, string.Empty);
fileName = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() +
suffix + extension;
}
else
{
// On Cancel the slot keeps its current path, chosen by the suffix letter.
if(suffix == "a.")
{
fileName = RecordLines[1];
}
if (suffix == "b.")
{
fileName = RecordLines[2];
}
if (suffix == "c.")
{
fileName = RecordLines[3];
}
if (suffix == "d.")
{
fileName = RecordLines[4];
}
if (suffix == "e.")
{
fileName = RecordLines[5];
}
}
return fileName;
}
/// <summary>
/// Maps each character of value through a fixed table, taking the first branch whose text equals
/// it, with a default token for any other character. Some branches append the same token, so
/// different inputs can produce the same result. It returns true only when the mapped string equals
/// code and AreEqualIfEnabled accepts its arguments; a null or empty value gives false.
/// </summary>
private bool MatchesCode
(string value, string code)
{
bool result = false;
if (string.IsNullOrEmpty(value) == false)
{
string encoded = string.Empty;
for (int i = 0; i < value.Length; i++)
{
string character = "";
character = value.Substring(i, 1);
if (character == Texts2.dfguzuskdhfsdjkfd)
{
encoded = encoded + Texts2.dghfrzfkdhfjkdhfkj;
}
 else if (character == Texts2.sgfzeaksjdsdkad)
{
encoded = encoded + RArsFormat;
}
 else if (character == Texts2.sdjfhjkhfkjshdfjsf)
{
encoded = encoded + Texts2.dgrfuzrjksdhfjkhf;
}
 else if (character == Texts2.dsfgzrfksjdhfsdfsdg)
{
encoded = encoded + Texts2.fgfksdjfjdfkwe;
}
 else if (character == PatternTokenFive)
{
encoded = encoded + PatternTokenSgr;
}
 else if (character == PatternTokenSix)
{
encoded = encoded + Texts2.dgfuzerfgkjsdhjfkhf;
}
 else if (character == PatternTokenSeven)
{
encoded = encoded + PatternTokenCs;
}
 else if (character == Texts2.djshfgrzfksdhfjhf)
{
encoded = encoded + PatternTokenWe21;
}
 else if (character == Texts2.dsghfrzfksjdfjhdfjks)
{
encoded = encoded + PatternTokenWe;
}
 else if (character == PatternTokenZero)
{
encoded = encoded + Texts2.fgduergfgdsfjghfew;
}
 else if (character == PatternTokenDash)
{
encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe;
}
 else if (character == PatternTokenOLetter)
{
encoded = encoded + Texts2.dfgerifukhsdfjhsdkhf;
}
 else if (character == Texts2.dfgruifhksdfhjhdfsd)
{
encoded = encoded + Texts2.sdhfgrzfksdjhdfs;
}
 else if (character == PatternTokenMLetter)
{
encoded = encoded + Texts2.sdhfgrzfksdjhdfs;
}
 else if (character == PatternTokenALetter)
{
encoded = encoded + PatternTokenTO0;
}
 else if (character == Texts2.dfgrzfsjkdfhdjsdf)
{
encoded = encoded + PatternTokenWetO;
}
 else if (character == PatternTokenCLetter)
{
encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe;
}
 else if (character == Texts2.dhfgrzfjsdgfsdhgsd)
{
encoded = encoded + Texts2.fgduergfgdsfjghfew;
}
 else if (character == PatternTokenFLetter)
{
encoded = encoded + PatternToken27ap;
}
 else
{
encoded = encoded + Texts2.dghferjfkjdhjkfwehe;
}
}
if (encoded ==
code && AreEqualIfEnabled(false, PatternTokenWxP,Texts2.sdhkfdjjksfhreeew))
{
result = true;
}
}
return result;
}
/// <summary>
/// Tries hardwareId, then machineId, through MatchesCode. It then applies a second table to
/// hardwareId alone. That path also requires the mapped string to be one of the codes IsAllowedCode
/// accepts.
/// </summary>
private bool MatchesLicense
(string hardwareId, string machineId, string code)
{
bool result = false;
if (MatchesCode(hardwareId, code))
{
return true;
}
if (MatchesCode(machineId, code))
{
return true;
}
 if (string.IsNullOrEmpty(hardwareId)==false)
{
string encoded = string.Empty;
for (int i = 0; i < hardwareId.Length; i++)
{
string character = "";
character = hardwareId.Substring(i, 1);
if (character == Texts2.dfguzuskdhfsdjkfd)
{
encoded = encoded + Texts2.dgferzfgkdfjkdfje;
}
 else if (character == Texts2.sgfzeaksjdsdkad)
{
encoded = encoded + ZprFormat;
}
 else if (character == Texts2.sdjfhjkhfkjshdfjsf)
{
encoded = encoded + Texts2.dgfgjksdgdfjew;
}
 else if (character == Texts2.dsfgzrfksjdhfsdfsdg)
{
encoded = encoded + Texts2.hdgfuzfgjdfgwef;
}
 else if (character == PatternTokenFive)
{
encoded = encoded + PatternTokenF;
}
 else if (character == PatternTokenSix)
{
encoded = encoded + Texts2.jhfgerfgkjdhfjkehf;
}
 else if (character == PatternTokenSeven)
{
encoded = encoded + PatternTokenA;
}
 else if (character == Texts2.djshfgrzfksdhfjhf)
{
encoded = encoded + PatternTokenRWe;
}
 else if (character == Texts2.dsghfrzfksjdfjhdfjks)
{
encoded = encoded + PatternTokenDigits;
}
 else if (character == PatternTokenZero)
{
encoded = encoded + Texts2.dgfuzerfgjdfjkehwkfj;
}
 else if (character == PatternTokenDash)
{
encoded = encoded + Texts2.dghfzrfkdfjkhdfew;
}
 else if (character == PatternTokenOLetter)
{
encoded = encoded + Texts2.gdferzfkjsdhfjkhjkf;
}
 else if (character == Texts2.dfgruifhksdfhjhdfsd)
{
encoded = encoded + Texts2.hsdfgsdfhgsjkdfhjh;
}
 else if (character == PatternTokenMLetter)
{
encoded = encoded + Texts2.dsfheruifskhdfdjkff;
}
 else if (character == PatternTokenALetter)
{
encoded = encoded + PatternTokenO0tR;
}
 else if (character == Texts2.dfgrzfsjkdfhdjsdf)
{
encoded = encoded + PatternTokenO0R;
}
 else if (character == PatternTokenCLetter)
{
encoded = encoded + PatternTokenO0t;
}
 else if (character == Texts2.dhfgrzfjsdgfsdhgsd)
{
encoded = encoded + Texts2.fgrzfgsjkdhfjksdf;
}
 else if (character == PatternTokenFLetter)
{
encoded = encoded + PatternToken26tw;
}
 else
{
encoded = encoded + Texts2.sdfgrzksdjfhjksdfs;
}
}
if (encoded == code && AreEqualIfEnabled(false,PatternTokenWxP,Texts2.sdhkfdjjksfhreeew))
{
result = true;
}
if (result)
{
result = IsAllowedCode(encoded);
}
}
return result;
}

/// <summary>
/// Splits one localized text on ';' and accepts only an exact, case-sensitive match with one of its
/// entries.
/// </summary>
private bool IsAllowedCode(string code)
{
bool result = false;
string[] allowedCodes = null;
allowedCodes = Texts2.jfherukfgkjhfjkdf.Split(';');
foreach (string allowedCode in allowedCodes)
{
if (code == allowedCode)
{
return true;
}
}
return result;
}
/// <summary>
/// Menu variant of the picture picker. It passes openExisting false, so the file dialog opens even
/// when the slot already has a picture.
/// </summary>
private void ChangePicture1_Click(object sender, EventArgs e)
{
RecordLines[1] = PickPicture(obrazek1, noImage1, "a.", false);
}
private void ChangePicture2_Click(object sender, EventArgs e)
{
RecordLines[2] = PickPicture(obrazek2, noImage2, "b.", false);
}
private void ChangePicture3_Click(object sender, EventArgs e)
{
RecordLines[3] = PickPicture(obrazek3, noImage3, "c.", false);
}
private void ChangePicture4_Click(object sender, EventArgs e)
{
RecordLines[4] = PickPicture(obrazek4, noImage4, "d.", false);
}
private void ChangePicture5_Click(object sender, EventArgs e)
{
RecordLines[5] = PickPicture(obrazek5, noImage5, "e.", false);
}
/// <summary>
/// A record whose ItemKey equals MineralsCategory gets mineral captions. Any other key gets
/// meteorite captions for the window title and five labels, which LoadRecord and SaveRecord still
/// map to the same fields. An exception ends the method silently, leaving the remaining controls
/// with their designer captions.
/// </summary>
private void ApplyTexts()
{
try
{
if (ItemKey == MineralsCategory)
{
this.Text = Texts2.Mineral;
lblChemVzorec.Text = Texts2.ChemicalFormula;
lblLokalita.Text = Texts2.Locality;
lblMisto.Text = Texts2.Place;
lblVyuziti.Text = Texts2.Utilization;
lblVzor.Text = Texts2.Specimen;
}
else
{
this.Text = Texts2.Meteorite;
lblChemVzorec.Text = Texts2.ChemicalGroup;
lblLokalita.Text = Texts2.Fall;
lblMisto.Text = Texts2.ImpactDate;
lblVyuziti.Text = Texts2.Age;
lblVzor.Text = Texts2.References;
}
gbFotografie1.Text = Texts2.Photo;
gbFotografie2.Text = Texts2.Photo;
gbDetail1.Text = Texts2.Detail;
gbDetail2.Text = Texts2.Detail;
gbDetail3.Text = Texts2.Detail;
gbZakladniInfo.Text = Texts2.BasicInformation;
lblNazev.Text = Texts2.Name;
lblSlozeni.Text = Texts2.MineralComposition;
lblTyp.Text = Texts2.Type;
lblTvar.Text = Texts2.Shape;
lblBarva.Text = Texts2.Color;
lblRegion.Text = Texts2.Region;
lblStat.Text = Texts2.State;
lblGPS.Text = Texts2.Gps;
lblVzacnost.Text = Texts2.Rarity;
lblZajimavosti.Text = Texts2.Interests;
lblRokNalezu.Text = Texts2.FoundYear;
lblNalezl.Text = Texts2.Found;
lblUrcil.Text = Texts2.Named;
lblEvidoval.Text = Texts2.Submitted;
lblRozmery.Text = Texts2.Size;
lblMilimetru.Text = Texts2.Millimeters;
lblHmotnost.Text = Texts2.Weight;
lblGramu.Text = Texts2.Grams;
lblCena.Text = Texts2.Price;
lblPopis.Text = Texts2.Description;
lblLiteratura.Text = Texts2.Literature;
// ShowImages decides which of two short captions the catalogue-number label shows.
if(ShowImages)
{
lblEvidCislo.Text = Texts2.IncrementNumberShort;
}
else
{
lblEvidCislo.Text = Texts2.RecordNumberShort;
}
lblUlozeni.Text = Texts2.Saving;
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
chkVlastni.Text = Texts2.Custom;
}
catch
{
}
}
/// <summary>
/// The save buttons are disabled while saving. Afterwards a closed or deleted record is locked;
/// otherwise the buttons come back, whether or not the save succeeded.
/// </summary>
private void Save_Click(object sender, EventArgs e)
{
butUlozit.Enabled = false;
butUlozitAZavrit.Enabled = false;
SaveRecord();
if (chkUzavreno.Checked || chkSmazano.Checked)
{
LockFormForReadOnly(this, obrazek1, noImage1, obrazek2, noImage2, obrazek3, noImage3, obrazek4, noImage4, obrazek5, noImage5);
}
else
{
butUlozit.Enabled = true;
butUlozitAZavrit.Enabled = true;
}
}
/// <summary>
/// saveFailed is reset first so that only a failure from this save keeps the form open. Success
/// closes the form with OK.
/// </summary>
private void SaveAndClose_Click(object sender, EventArgs e)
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
this.DialogResult = DialogResult.OK;
this.Close();
}
private void Copy_Click(object sender, EventArgs e)
{
// More than 49 counted catalogue lines, blank ones included, block the copy while
// UseFormattedCodes is set.
if (UseFormattedCodes == true && CountCatalogRecords() > 49)
{
MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
return;
}
else
{
// When EditItemDetails returns true, the record number, the picture slots and SourceNotes are
// reset but the text fields are kept. The next save therefore appends them as a new record instead
// of overwriting the original.
if (EditItemDetails(Texts2))
{
PageSize = 0;
noImage1.Visible = true;
obrazek1.Visible = false;
RecordLines[1] = string.Empty;
noImage2.Visible = true;
obrazek2.Visible = false;
RecordLines[2] = string.Empty;
noImage3.Visible = true;
obrazek3.Visible = false;
RecordLines[3] = string.Empty;
noImage4.Visible = true;
obrazek4.Visible = false;
RecordLines[4] = string.Empty;
noImage5.Visible = true;
obrazek5.Visible = false;
RecordLines[5] = string.Empty;
SourceNotes = string.Empty;
}
}
}
private void Close_Click(object sender, EventArgs e)
{
this.DialogResult = DialogResult.Cancel;
this.Close();
}
/// <summary>
/// Finds a machine identifier, then looks for a license line in Nastaveni\Eula.ptr that
/// MatchesLicense accepts for it. The outcome also sets UseFormattedCodes. Any exception, including
/// a missing license file, ends in the outer catch: UseFormattedCodes is set to true and the method
/// returns false.
/// </summary>
private bool CheckLicense()
{
bool result = true;
StreamReader licenseReader = null;
try
{
string hardwareId = string.Empty;
try
{
// A lookup value is tried first; one that is empty or only spaces counts as missing. A failed cast
// or lookup jumps to the catch at the end of this block, which runs the same management queries.
hardwareId = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];
string trimmedId = hardwareId.Replace(" ", "");
if (string.IsNullOrEmpty(trimmedId))
{
hardwareId = string.Empty;
}
if (string.IsNullOrEmpty(hardwareId))
{
try
{
ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();
string primaryValue = "";
// When the query returns several objects, the value of the last one is kept.
foreach (ManagementObject primaryObject in primaryObjects)
{
primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString();
}
string trimmedPrimary = primaryValue.Replace(" ", "");
if (string.IsNullOrEmpty(trimmedPrimary))
{
primaryValue = string.Empty;
}
// The primary value is used only when it is non-empty and does not contain a particular text.
// Otherwise the fallback query supplies the identifier, with fixed texts substituted when a query
// throws.
if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1
&& !string.IsNullOrEmpty(primaryValue))
{
hardwareId = primaryValue;
}
else
{
try
{
ManagementObjectCollection fallbackObjects = Texts2.dklfjdkjfsjkdf.Get();
string fallbackValue = "";
foreach (ManagementObject fallbackObject in fallbackObjects)
{
fallbackValue = fallbackObject[Texts2.djkfhjdkhfjkshd].ToString();
}
hardwareId = fallbackValue;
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
}
catch
{
try
{
ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();
string primaryValue = "";
foreach (ManagementObject primaryObject in primaryObjects)
{
primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString();
}
string trimmedPrimary = primaryValue.Replace(" ", "");
if (string.IsNullOrEmpty(trimmedPrimary))
{
primaryValue = string.Empty;
}
if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1
&& !string.IsNullOrEmpty(primaryValue))
{
hardwareId = primaryValue;
}
else
{
try
{
ManagementObjectCollection fallbackObjects = Texts2.dklfjdkjfsjkdf.Get();
string fallbackValue = "";
foreach (ManagementObject fallbackObject in fallbackObjects)
{
fallbackValue = fallbackObject[Texts2.djkfhjdkhfjkshd].ToString();
}
hardwareId = fallbackValue;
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
licenseReader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
string line = "";
while (!licenseReader.EndOfStream)
{
line = licenseReader.ReadLine();
if (!string.IsNullOrEmpty(line))
{
// Only lines longer than nine characters whose first six characters equal ReportFooter are
// checked. Everything after those six characters is the code passed to MatchesLicense.
if(line.Length > 9 && line.Substring(0, 6) == ReportFooter)
{
// A line that does not match sets UseFormattedCodes and keeps scanning. The first matching line
// clears it and returns true at once.
if(MatchesLicense(hardwareId,GetHardwareId(), line.Substring(6, line.Length -6)) == false)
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
// Runs on every path, including the early return, so the license file is closed.
if (licenseReader != null)
{
licenseReader.Close();
}
}
return result;
}
/// <summary>
/// Supplies the second identifier MatchesLicense tries. It uses the same primary query, the same
/// rejection test and the same fallback as CheckLicense. When the primary query throws, it still
/// tries the fallback query, and returns a fixed text only if that also throws.
/// </summary>
private string GetHardwareId()
{
string hardwareId = string.Empty;
try
{
ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();
string primaryValue = "";
foreach (ManagementObject primaryObject in primaryObjects)
{
primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString();
}
string trimmedPrimary = primaryValue.Replace(" ", "");
if (string.IsNullOrEmpty(trimmedPrimary))
{
primaryValue = string.Empty;
}
if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1
&& !string.IsNullOrEmpty(primaryValue))
{
hardwareId = primaryValue;
}
else
{
try
{
ManagementObjectCollection fallbackObjects = Texts2.dklfjdkjfsjkdf.Get();
string fallbackValue = "";
foreach (ManagementObject fallbackObject in fallbackObjects)
{
fallbackValue = fallbackObject[Texts2.djkfhjdkhfjkshd].ToString();
}
hardwareId = fallbackValue;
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
ManagementObjectCollection fallbackObjects = Texts2.dklfjdkjfsjkdf.Get();
string fallbackValue = "";
foreach (ManagementObject fallbackObject in fallbackObjects)
{
fallbackValue = fallbackObject[Texts2.djkfhjdkhfjkshd].ToString();
}
hardwareId = fallbackValue;
}
catch
{
hardwareId = Texts2.djsfhhdhfjksdfh;
}
}
return hardwareId;
}
private void Prices_Click(object sender, EventArgs e)
{
// Prices are stored per record number, so an unsaved record, with PageSize 0, only gets a message.
if (PageSize == 0)
{
MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
return;
}
else
{
PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize,
0, Texts2, ItemKey, Manufacturer, Series, Variant2,
 BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
priceForm.ShowDialog();
}
}
private void Photos_Click(object sender, EventArgs e)
{
if (PageSize == 0)
{
MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
return;
}
else
{
// The closed and deleted states are passed on so the photo form can respect the record's lock.
PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0,
Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor,
TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
photoForm.ShowDialog();
}
}
/// <summary>
/// Moves the record to another item by saving the original as deleted, saving a copy under the new
/// identity, and then renaming its pictures and price file to the new ItemCode and number. It is
/// subject to the same 49-line limit as Copy.
/// </summary>
private void Move_Click(object sender, EventArgs e)
{
if (UseFormattedCodes == true && CountCatalogRecords() > 49)
{
MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
return;
}
else
{
// The original is marked deleted and saved in place first. If that save fails, the checkbox is
// restored and nothing else happens.
chkSmazano.Checked = true;
saveFailed = false;
SaveRecord();
// If the original could not be saved as deleted, nothing is moved.
if (saveFailed)
{
chkSmazano.Checked = false;
return;
}
// The old identity is kept because EditItemDetails may change Manufacturer, Series, Variant2 and
// ItemCode. Both the rollback and the price-file rename below need the old values.
string oldItemCode = ItemCode;
int oldNumber = PageSize;
string oldManufacturer = Manufacturer;
string oldSeries = Series;
string oldVariant = Variant2;
string oldSourceNotes = SourceNotes;
if (EditItemDetails(Texts2))
{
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
ItemCode = oldItemCode;
PageSize = oldNumber;
SourceNotes = oldSourceNotes;
SaveRecord();
return;
}
if (!string.IsNullOrEmpty(RecordLines[1]))
{
// The extension is the text after the last dot and the file name the part after the last
// backslash. With "jpg", item "XYZ" and new number 1, the picture becomes Obrazky\XYZ_1a.jpg.
string extension1 = GetLastSegment(RecordLines[1], '.');
extension1 = extension1.ToLower();
string fileName1 = GetLastSegment(RecordLines[1], '\\');
noImage1.Visible = false;
obrazek1.Visible = true;
MoveImageToFolder(
RecordLines[1], AppFolder,
ItemCode + "_" + PageSize.ToString() + "a." + extension1, fileName1, string.Empty);
RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_"
+ PageSize.ToString() + "a." + extension1;
}
if (!string.IsNullOrEmpty(RecordLines[2]))
{
string extension2 = GetLastSegment(RecordLines[2], '.');
extension2 = extension2.ToLower();
string fileName2 = GetLastSegment(RecordLines[2], '\\');
noImage2.Visible = false;
obrazek2.Visible = true;
MoveImageToFolder(
RecordLines[2], AppFolder,
ItemCode + "_" + PageSize.ToString() + "b." + extension2, fileName2, string.Empty);
RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_"
+ PageSize.ToString() + "b." + extension2;
}
if (!string.IsNullOrEmpty(RecordLines[3]))
{
string extension3 = GetLastSegment(RecordLines[3], '.');
extension3 = extension3.ToLower();
string fileName3 = GetLastSegment(RecordLines[3], '\\');
noImage3.Visible = false;
obrazek3.Visible = true;
MoveImageToFolder(
RecordLines[3], AppFolder,
ItemCode + "_" + PageSize.ToString() + "c." + extension3, fileName3, string.Empty);
RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_"
+ PageSize.ToString() + "c." + extension3;
}
if (!string.IsNullOrEmpty(RecordLines[4]))
{
string extension4 = GetLastSegment(RecordLines[4], '.');
extension4 = extension4.ToLower();
string fileName4 = GetLastSegment(RecordLines[4], '\\');
noImage4.Visible = false;
obrazek4.Visible = true;
MoveImageToFolder(
RecordLines[4], AppFolder,
ItemCode + "_" + PageSize.ToString() + "d." + extension4, fileName4, string.Empty);
RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_"
+ PageSize.ToString() + "d." + extension4;
}
if (!string.IsNullOrEmpty(RecordLines[5]))
{
string extension5 = GetLastSegment(RecordLines[5], '.');
extension5 = extension5.ToLower();
string fileName5 = GetLastSegment(RecordLines[5], '\\');
noImage5.Visible = false;
obrazek5.Visible = true;
MoveImageToFolder(
RecordLines[5], AppFolder,
ItemCode + "_" + PageSize.ToString() + "e." + extension5, fileName5, string.Empty);
RecordLines[5] = AppFolder + "\\Obrazky\\" + ItemCode + "_"
+ PageSize.ToString() + "e." + extension5;
}
// A price file exists only when prices were entered. It is moved under the new name into the Ceny
// folder, for example from ABC_12.ptr to XYZ_1.ptr.
if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode +
"_" + oldNumber.ToString() + ".ptr"))
{
string priceFileName = oldItemCode + "_" + oldNumber.ToString() + ".ptr";
string priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber.ToString() + ".ptr";
MoveImageSafely(priceFilePath,AppFolder,ItemCode + "_" + PageSize.ToString() + ".ptr",priceFileName, "Ceny");
}
// Copies the remaining images from the old item code and number to the new ones.
CopyAllImageFormats(AppFolder, oldItemCode,ItemCode, oldNumber, PageSize);
}
else
{
// When the move is cancelled, the deleted mark set above is removed and the original is saved back
// as it was.
chkSmazano.Checked = false;
SaveRecord();
}
}
}
/// <summary>
/// While IsModified is set, a note longer than 135 characters opens NoteEditorDialog. ShowToolTips
/// is cleared before the edited text is assigned, so the TextChanged that assignment raises only
/// sets it back to true instead of opening the editor again. If the text comes back unchanged, no
/// TextChanged fires and the next event just resets the flag.
/// </summary>
private void Note_TextChanged(object sender, EventArgs e)
{
if (IsModified)
{
if (ShowToolTips)
{
if (txtPoznamkaDetail.Text.Length > 135)
{
NoteEditorDialog noteDialog = new NoteEditorDialog
(txtPoznamkaDetail, Texts2, ButtonColor,
BackgroundColor, TextBoxColor, 135, txtPoznamkaDetail.MaxLength,
AppFolder, "Poznamka.txt", UseFormattedCodes);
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
/// Same rule as Note_TextChanged, applied when the note box gains focus, so entering a long note
/// opens the editor.
/// </summary>
private void Note_Enter(object sender, EventArgs e)
{
if (IsModified)
{
if (ShowToolTips)
{
if (txtPoznamkaDetail.Text.Length > 135)
{
NoteEditorDialog noteDialog = new NoteEditorDialog
(txtPoznamkaDetail, Texts2, ButtonColor,
BackgroundColor, TextBoxColor, 135, txtPoznamkaDetail.MaxLength,
AppFolder, "Poznamka.txt", UseFormattedCodes);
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
/// Passes 0 instead of 135 as the length threshold, so a double-click opens the editor whatever the
/// note's length. It uses the same ShowToolTips toggle to skip the event raised by the assignment.
/// </summary>
private void Note_DoubleClick(object sender, EventArgs e)
{
if (IsModified)
{
if (ShowToolTips)
{
NoteEditorDialog noteDialog = new NoteEditorDialog
(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor,
TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
noteDialog.ShowDialog();
ShowToolTips = false;
txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
}
else
{
ShowToolTips = true;
}
}
}
/// <summary>
/// Only the first dropped file is used. Without a file list, the drop is ignored unless IsExporting
/// is set, in which case the dropped text goes to LoadPictureFromUrl. A slot that already holds a
/// picture asks for confirmation first. The record is saved when it has no number yet, and
/// RecordLines changes only when loading succeeds. Any exception, including a drop without text,
/// ends in an error message.
/// </summary>
private void HandleImageDrop(DragEventArgs dragArgs, int index,
string folder, string suffix, PictureBox pictureBox,
PictureBox placeholder)
{
dragArgs.Effect = DragDropEffects.Move;
try
{
string[] droppedFiles = (string[])dragArgs.Data.GetData(DataFormats.FileDrop);
string extension = string.Empty;
if (droppedFiles == null && IsExporting == false)
{
return;
}
if (string.IsNullOrEmpty(RecordLines[index]) == false
 && MessageBox.Show(Texts2.ConfirmChangeImage,
Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
{
return;
}
if (droppedFiles != null)
{
if (droppedFiles.Length > 0)
{
if (PageSize < 1)
{
SaveRecord();
}
if(PageSize < 1)
{
return;
}
// Here the suffix has no dot. "a" with item "ABC", record 12 and extension "png" stores
// AppFolder\Obrazky\ABC_12a.png, the same name PickPicture builds with "a." plus the extension.
if (LoadPictureFromFile(droppedFiles[0], pictureBox, placeholder,
"\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix,
Texts2, out extension))
{
RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode +
"_" + PageSize.ToString() + suffix + "." + extension;
}
}
}
else
{
string droppedText =
dragArgs.Data.GetData(DataFormats.Text).ToString();
if (PageSize < 1)
{
SaveRecord();
}
if (PageSize < 1)
{
return;
}
if (LoadPictureFromUrl(droppedText, pictureBox, placeholder,
"\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix,
Texts2, out extension))
{
RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode +
"_" + PageSize.ToString() + suffix + "." + extension;
}
}
}

catch
{
MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
}
}
/// <summary>
/// Accepts every drag as a move so that DragDrop is raised, whatever the data. HandleImageDrop
/// decides what to do with it.
/// </summary>
private void Panel1_DragEnter(object sender, DragEventArgs e)
{
e.Effect = DragDropEffects.Move;
}
private void Panel1_DragDrop(object sender, DragEventArgs e)
{
HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, noImage1);
}
private void Panel2_DragEnter(object sender, DragEventArgs e)
{
e.Effect = DragDropEffects.Move;
}
private void Panel2_DragDrop(object sender, DragEventArgs e)
{
HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, noImage2);
}
private void Panel3_DragEnter(object sender, DragEventArgs e)
{
e.Effect = DragDropEffects.Move;
}
private void Panel3_DragDrop(object sender, DragEventArgs e)
{
HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, noImage3);
}
private void Panel4_DragEnter(object sender, DragEventArgs e)
{
e.Effect = DragDropEffects.Move;
}
private void Panel4_DragDrop(object sender, DragEventArgs e)
{
HandleImageDrop(e, 4, "Obrazky", "d", obrazek4, noImage4);
}
private void Panel5_DragEnter(object sender, DragEventArgs e)
{
e.Effect = DragDropEffects.Move;
}
private void Panel5_DragDrop(object sender, DragEventArgs e)
{
HandleImageDrop(e, 5, "Obrazky", "e", obrazek5, noImage5);
}

/// <summary>
/// Disposes the component container before the base form releases its own resources.
/// </summary>
protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}
/// <summary>
/// Creates and lays out the controls and fills smallImageList from the form's resources;
/// CreateContextMenus picks its icons by index from that list. It also wires the recommended-field,
/// note, drag-and-drop, button and Load handlers. Only the five picture panels allow drops, and
/// every placeholder starts hidden, so each slot shows its picture box until the picture helpers
/// switch them. The MaxLength values bound each field; the note's 5000 is also passed to
/// NoteEditorDialog.
/// </summary>
private void InitializeComponent()
{
ComponentResourceManager resources = new ComponentResourceManager(typeof(MineralDetailForm));
gbZakladniInfo = new GroupBox();
txtVyuziti = new TextBox();
txtUrcil = new TextBox();
txtZajimavosti = new TextBox();
txtLokalita = new TextBox();
txtSlozeni = new TextBox();
txtStat = new TextBox();
txtTvar = new TextBox();
txtPoznamkaDetail = new TextBox();
txtLiteratura = new TextBox();
txtUlozeni = new TextBox();
txtVzacnost = new TextBox();
lblGramu = new Label();
txtHmotnost = new TextBox();
lblHmotnost = new Label();
txtEvidoval = new TextBox();
txtNalezl = new TextBox();
lblUrcil = new Label();
txtChemVzorec = new TextBox();
txtBarva = new TextBox();
txtTyp = new TextBox();
txtRokNalezu = new TextBox();
txtPopis = new TextBox();
txtRegion = new TextBox();
txtVzor = new TextBox();
txtEvidCislo = new TextBox();
lblSlozeni = new Label();
lblMilimetru = new Label();
lblStat = new Label();
txtMisto = new TextBox();
lblTvar = new Label();
txtGPS = new TextBox();
txtNazev = new TextBox();
txtCena = new TextBox();
txtRozmery = new TextBox();
lblVzor = new Label();
lblEvidCislo = new Label();
lblVzacnost = new Label();
lblEvidoval = new Label();
lblChemVzorec = new Label();
lblBarva = new Label();
lblRokNalezu = new Label();
lblMisto = new Label();
lblGPS = new Label();
lblCena = new Label();
lblUlozeni = new Label();
lblVyuziti = new Label();
lblNalezl = new Label();
lblTyp = new Label();
lblZajimavosti = new Label();
lblPopis = new Label();
lblRegion = new Label();
lblPoznamkaDetail = new Label();
lblLokalita = new Label();
lblLiteratura = new Label();
lblNazev = new Label();
lblRozmery = new Label();
gbDetail3 = new GroupBox();
panel5 = new Panel();
noImage5 = new PictureBox();
obrazek5 = new PictureBox();
gbDetail2 = new GroupBox();
panel4 = new Panel();
noImage4 = new PictureBox();
obrazek4 = new PictureBox();
gbDetail1 = new GroupBox();
panel3 = new Panel();
noImage3 = new PictureBox();
obrazek3 = new PictureBox();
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
gbFotografie1 = new GroupBox();
panel1 = new Panel();
noImage1 = new PictureBox();
obrazek1 = new PictureBox();
gbFotografie2 = new GroupBox();
panel2 = new Panel();
noImage2 = new PictureBox();
obrazek2 = new PictureBox();
gbZiskano = new GroupBox();
txtZiskanoStav = new TextBox();
chkVlastni = new CheckBox();
txtProdejniCena = new TextBox();
txtAktualniCena = new TextBox();
layoutPanel = new FlowLayoutPanel();
dateZiskanoKdy = new DateTimePicker();
lblDatumZiskani = new Label();
txtZiskanoKde = new TextBox();
lblKdeZiskano = new Label();
lblCenaZiskano = new Label();
txtZiskanoCena = new TextBox();
lblStavZiskano = new Label();
gbZakladniInfo.SuspendLayout();
gbDetail3.SuspendLayout();
((ISupportInitialize)noImage5).BeginInit();
((ISupportInitialize)obrazek5).BeginInit();
gbDetail2.SuspendLayout();
((ISupportInitialize)noImage4).BeginInit();
((ISupportInitialize)obrazek4).BeginInit();
gbDetail1.SuspendLayout();
((ISupportInitialize)noImage3).BeginInit();
((ISupportInitialize)obrazek3).BeginInit();
gbButtny.SuspendLayout();
splitContainer1.Panel1.SuspendLayout();
splitContainer1.Panel2.SuspendLayout();
splitContainer1.SuspendLayout();
gbFotografie1.SuspendLayout();
panel1.SuspendLayout();
((ISupportInitialize)noImage1).BeginInit();
((ISupportInitialize)obrazek1).BeginInit();
gbFotografie2.SuspendLayout();
panel2.SuspendLayout();
((ISupportInitialize)noImage2).BeginInit();
((ISupportInitialize)obrazek2).BeginInit();
gbZiskano.SuspendLayout();
layoutPanel.SuspendLayout();
panel3.SuspendLayout();
panel4.SuspendLayout();
panel5.SuspendLayout();
SuspendLayout();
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
gbZakladniInfo.Anchor =
((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
| AnchorStyles.Right)));
gbZakladniInfo.Controls.Add(txtVyuziti);
gbZakladniInfo.Controls.Add(txtUrcil);
gbZakladniInfo.Controls.Add(txtZajimavosti);
gbZakladniInfo.Controls.Add(txtLokalita);
gbZakladniInfo.Controls.Add(txtSlozeni);
gbZakladniInfo.Controls.Add(txtStat);
gbZakladniInfo.Controls.Add(txtTvar);
gbZakladniInfo.Controls.Add(txtPoznamkaDetail);
gbZakladniInfo.Controls.Add(txtLiteratura);
gbZakladniInfo.Controls.Add(txtUlozeni);
gbZakladniInfo.Controls.Add(txtVzacnost);
gbZakladniInfo.Controls.Add(lblGramu);
gbZakladniInfo.Controls.Add(txtHmotnost);
gbZakladniInfo.Controls.Add(lblHmotnost);
gbZakladniInfo.Controls.Add(txtEvidoval);
gbZakladniInfo.Controls.Add(txtNalezl);
gbZakladniInfo.Controls.Add(lblUrcil);
gbZakladniInfo.Controls.Add(txtChemVzorec);
gbZakladniInfo.Controls.Add(txtBarva);
gbZakladniInfo.Controls.Add(txtTyp);
gbZakladniInfo.Controls.Add(txtRokNalezu);
gbZakladniInfo.Controls.Add(txtPopis);
gbZakladniInfo.Controls.Add(txtRegion);
gbZakladniInfo.Controls.Add(txtVzor);
gbZakladniInfo.Controls.Add(txtEvidCislo);
gbZakladniInfo.Controls.Add(lblSlozeni);
gbZakladniInfo.Controls.Add(lblMilimetru);
gbZakladniInfo.Controls.Add(lblStat);
gbZakladniInfo.Controls.Add(txtMisto);
gbZakladniInfo.Controls.Add(lblTvar);
gbZakladniInfo.Controls.Add(txtGPS);
gbZakladniInfo.Controls.Add(txtNazev);
gbZakladniInfo.Controls.Add(txtCena);
gbZakladniInfo.Controls.Add(txtRozmery);
gbZakladniInfo.Controls.Add(lblVzor);
gbZakladniInfo.Controls.Add(lblEvidCislo);
gbZakladniInfo.Controls.Add(lblVzacnost);
gbZakladniInfo.Controls.Add(lblEvidoval);
gbZakladniInfo.Controls.Add(lblChemVzorec);
gbZakladniInfo.Controls.Add(lblBarva);
gbZakladniInfo.Controls.Add(lblRokNalezu);
gbZakladniInfo.Controls.Add(lblMisto);
gbZakladniInfo.Controls.Add(lblGPS);
gbZakladniInfo.Controls.Add(lblCena);
gbZakladniInfo.Controls.Add(lblUlozeni);
gbZakladniInfo.Controls.Add(lblVyuziti);
gbZakladniInfo.Controls.Add(lblNalezl);
gbZakladniInfo.Controls.Add(lblTyp);
gbZakladniInfo.Controls.Add(lblZajimavosti);
gbZakladniInfo.Controls.Add(lblPopis);
gbZakladniInfo.Controls.Add(lblRegion);
gbZakladniInfo.Controls.Add(lblPoznamkaDetail);
gbZakladniInfo.Controls.Add(lblLokalita);
gbZakladniInfo.Controls.Add(lblLiteratura);
gbZakladniInfo.Controls.Add(lblNazev);
gbZakladniInfo.Controls.Add(lblRozmery);
gbZakladniInfo.Location = new Point(12, 337);
gbZakladniInfo.Name = "gbZakladniInfo";
gbZakladniInfo.Size = new Size(565, 303);
gbZakladniInfo.TabIndex = 17;
gbZakladniInfo.TabStop = false;
gbZakladniInfo.Text = "Základní informace";
txtVyuziti.BackColor = System.Drawing.Color.LightCyan;
txtVyuziti.Location = new Point(66, 111);
txtVyuziti.MaxLength = 50;
txtVyuziti.Name = "txtVyuziti";
txtVyuziti.Size = new Size(305, 20);
txtVyuziti.TabIndex = 12;
txtUrcil.BackColor = System.Drawing.Color.LightCyan;
txtUrcil.Location = new Point(253, 157);
txtUrcil.MaxLength = 150;
txtUrcil.Name = "txtUrcil";
txtUrcil.Size = new Size(118, 20);
txtUrcil.TabIndex = 17;
txtZajimavosti.BackColor = System.Drawing.Color.LightCyan;
txtZajimavosti.Location = new Point(66, 134);
txtZajimavosti.MaxLength = 150;
txtZajimavosti.Name = "txtZajimavosti";
txtZajimavosti.Size = new Size(305, 20);
txtZajimavosti.TabIndex = 14;
txtLokalita.BackColor = System.Drawing.Color.LightCyan;
txtLokalita.Location = new Point(66, 65);
txtLokalita.MaxLength = 20;
txtLokalita.Name = "txtLokalita";
txtLokalita.Size = new Size(305, 20);
txtLokalita.TabIndex = 7;
txtSlozeni.BackColor = System.Drawing.Color.LightCyan;
txtSlozeni.Location = new Point(253, 19);
txtSlozeni.MaxLength = 50;
txtSlozeni.Name = "txtSlozeni";
txtSlozeni.Size = new Size(118, 20);
txtSlozeni.TabIndex = 2;
txtSlozeni.TextChanged+=new System.EventHandler(RequiredField_TextChanged);
txtStat.BackColor = System.Drawing.Color.LightCyan;
txtStat.Location = new Point(253, 88);
txtStat.MaxLength = 20;
txtStat.Name = "txtStat";
txtStat.Size = new Size(118, 20);
txtStat.TabIndex = 10;
txtTvar.BackColor = System.Drawing.Color.LightCyan;
txtTvar.Location = new Point(253, 42);
txtTvar.MaxLength = 50;
txtTvar.Name = "txtTvar";
txtTvar.Size = new Size(118, 20);
txtTvar.TabIndex = 5;
txtPoznamkaDetail.Anchor =
AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
txtPoznamkaDetail.Location = new Point(66, 249);
txtPoznamkaDetail.MaxLength = 5000;
txtPoznamkaDetail.Multiline = true;
txtPoznamkaDetail.Name = "txtPoznamkaDetail";
txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
txtPoznamkaDetail.Size = new Size(305, 45);
txtPoznamkaDetail.TabIndex = 25;
txtPoznamkaDetail.TextChanged+=new System.EventHandler(Note_TextChanged);
txtPoznamkaDetail.DoubleClick+=new System.EventHandler(Note_DoubleClick);
txtPoznamkaDetail.Enter+=new System.EventHandler(Note_Enter);
txtLiteratura.Anchor =
((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
| AnchorStyles.Right)));
txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
txtLiteratura.Location = new Point(66, 226);
txtLiteratura.MaxLength = 150;
txtLiteratura.Name = "txtLiteratura";
txtLiteratura.Size = new Size(305, 20);
txtLiteratura.TabIndex = 23;
txtUlozeni.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
txtUlozeni.Location = new Point(438, 226);
txtUlozeni.MaxLength = 120;
txtUlozeni.Name = "txtUlozeni";
txtUlozeni.Size = new Size(118, 20);
txtUlozeni.TabIndex = 24;
txtVzacnost.BackColor = System.Drawing.Color.LightCyan;
txtVzacnost.Location = new Point(438, 111);
txtVzacnost.MaxLength = 20;
txtVzacnost.Name = "txtVzacnost";
txtVzacnost.Size = new Size(118, 20);
txtVzacnost.TabIndex = 13;
lblGramu.AutoSize = true;
lblGramu.Location = new Point(354, 184);
lblGramu.Name = "lblGramu";
lblGramu.Size = new Size(13, 13);
lblGramu.TabIndex = 224;
lblGramu.Text = "g";
txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
txtHmotnost.Location = new Point(253, 180);
txtHmotnost.MaxLength = 150;
txtHmotnost.Name = "txtHmotnost";
txtHmotnost.Size = new Size(93, 20);
txtHmotnost.TabIndex = 20;
lblHmotnost.AutoSize = true;
lblHmotnost.Location = new Point(188, 184);
lblHmotnost.Name = "lblHmotnost";
lblHmotnost.Size = new Size(52, 13);
lblHmotnost.TabIndex = 223;
lblHmotnost.Text = "Hmotnost";
txtEvidoval.BackColor = System.Drawing.Color.LightCyan;
txtEvidoval.Location = new Point(438, 157);
txtEvidoval.MaxLength = 150;
txtEvidoval.Name = "txtEvidoval";
txtEvidoval.Size = new Size(118, 20);
txtEvidoval.TabIndex = 18;
txtNalezl.BackColor = System.Drawing.Color.LightCyan;
txtNalezl.Location = new Point(66, 157);
txtNalezl.MaxLength = 150;
txtNalezl.Name = "txtNalezl";
txtNalezl.Size = new Size(118, 20);
txtNalezl.TabIndex = 16;
lblUrcil.AutoSize = true;
lblUrcil.Location = new Point(188, 160);
lblUrcil.Name = "lblUrcil";
lblUrcil.Size = new Size(28, 13);
lblUrcil.TabIndex = 217;
lblUrcil.Text = "Určil";
txtChemVzorec.BackColor = System.Drawing.Color.LightCyan;
txtChemVzorec.Location = new Point(438, 19);
txtChemVzorec.MaxLength = 30;
txtChemVzorec.Name = "txtChemVzorec";
txtChemVzorec.Size = new Size(118, 20);
txtChemVzorec.TabIndex = 3;
txtBarva.BackColor = System.Drawing.Color.LightCyan;
txtBarva.Location = new Point(438, 42);
txtBarva.MaxLength = 50;
txtBarva.Name = "txtBarva";
txtBarva.Size = new Size(118, 20);
txtBarva.TabIndex = 6;
txtTyp.BackColor = System.Drawing.Color.LightCyan;
txtTyp.Location = new Point(66, 42);
txtTyp.MaxLength = 50;
txtTyp.Name = "txtTyp";
txtTyp.Size = new Size(118, 20);
txtTyp.TabIndex = 4;
txtRokNalezu.BackColor = System.Drawing.Color.LightCyan;
txtRokNalezu.Location = new Point(438, 134);
txtRokNalezu.MaxLength = 150;
txtRokNalezu.Name = "txtRokNalezu";
txtRokNalezu.Size = new Size(118, 20);
txtRokNalezu.TabIndex = 15;
txtPopis.Anchor =
((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
| AnchorStyles.Right)));
txtPopis.BackColor = System.Drawing.Color.LightCyan;
txtPopis.Location = new Point(66, 203);
txtPopis.MaxLength = 150;
txtPopis.Name = "txtPopis";
txtPopis.Size = new Size(490, 20);
txtPopis.TabIndex = 22;
txtRegion.BackColor = System.Drawing.Color.LightCyan;
txtRegion.Location = new Point(66, 88);
txtRegion.MaxLength = 50;
txtRegion.Name = "txtRegion";
txtRegion.Size = new Size(118, 20);
txtRegion.TabIndex = 9;
txtVzor.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
txtVzor.BackColor = System.Drawing.Color.LightCyan;
txtVzor.Location = new Point(438, 273);
txtVzor.MaxLength = 30;
txtVzor.Name = "txtVzor";
txtVzor.Size = new Size(118, 20);
txtVzor.TabIndex = 27;
txtVzor.TextChanged+=new System.EventHandler(RequiredField_TextChanged);
txtEvidCislo.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
txtEvidCislo.Location = new Point(438, 249);
txtEvidCislo.MaxLength = 30;
txtEvidCislo.Name = "txtEvidCislo";
txtEvidCislo.Size = new Size(118, 20);
txtEvidCislo.TabIndex = 26;
txtEvidCislo.TextChanged+=new System.EventHandler(RequiredField_TextChanged);
lblSlozeni.AutoSize = true;
lblSlozeni.Location = new Point(188, 23);
lblSlozeni.Name = "lblSlozeni";
lblSlozeni.Size = new Size(43, 13);
lblSlozeni.TabIndex = 196;
lblSlozeni.Text = "Složení";
lblMilimetru.AutoSize = true;
lblMilimetru.Location = new Point(160, 184);
lblMilimetru.Name = "lblMilimetru";
lblMilimetru.Size = new Size(23, 13);
lblMilimetru.TabIndex = 192;
lblMilimetru.Text = "mm";
lblStat.AutoSize = true;
lblStat.Location = new Point(188, 91);
lblStat.Name = "lblStat";
lblStat.Size = new Size(26, 13);
lblStat.TabIndex = 164;
lblStat.Text = "Stát";
txtMisto.BackColor = System.Drawing.Color.LightCyan;
txtMisto.Location = new Point(438, 65);
txtMisto.MaxLength = 20;
txtMisto.Name = "txtMisto";
txtMisto.Size = new Size(118, 20);
txtMisto.TabIndex = 8;
lblTvar.AutoSize = true;
lblTvar.Location = new Point(188, 46);
lblTvar.Name = "lblTvar";
lblTvar.Size = new Size(29, 13);
lblTvar.TabIndex = 187;
lblTvar.Text = "Tvar";
txtGPS.BackColor = System.Drawing.Color.LightCyan;
txtGPS.Location = new Point(438, 88);
txtGPS.MaxLength = 20;
txtGPS.Name = "txtGPS";
txtGPS.Size = new Size(118, 20);
txtGPS.TabIndex = 11;
txtNazev.BackColor = System.Drawing.Color.LightCyan;
txtNazev.Location = new Point(66, 19);
txtNazev.MaxLength = 50;
txtNazev.Name = "txtNazev";
txtNazev.Size = new Size(118, 20);
txtNazev.TabIndex = 1;
txtNazev.TextChanged+=new System.EventHandler(RequiredField_TextChanged);
txtCena.BackColor = System.Drawing.Color.LightCyan;
txtCena.Location = new Point(438, 180);
txtCena.MaxLength = 50;
txtCena.Name = "txtCena";
txtCena.Size = new Size(118, 20);
txtCena.TabIndex = 21;
txtRozmery.BackColor = System.Drawing.Color.LightCyan;
txtRozmery.Location = new Point(66, 180);
txtRozmery.MaxLength = 15;
txtRozmery.Name = "txtRozmery";
txtRozmery.Size = new Size(93, 20);
txtRozmery.TabIndex = 19;
lblVzor.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
lblVzor.AutoSize = true;
lblVzor.Location = new Point(371, 277);
lblVzor.Name = "lblVzor";
lblVzor.Size = new Size(28, 13);
lblVzor.TabIndex = 200;
lblVzor.Text = "Vzor";
lblEvidCislo.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
lblEvidCislo.AutoSize = true;
lblEvidCislo.Location = new Point(371, 253);
lblEvidCislo.Name = "lblEvidCislo";
lblEvidCislo.Size = new Size(57, 13);
lblEvidCislo.TabIndex = 180;
lblEvidCislo.Text = "Evid. číslo";
lblVzacnost.AutoSize = true;
lblVzacnost.Location = new Point(371, 115);
lblVzacnost.Name = "lblVzacnost";
lblVzacnost.Size = new Size(51, 13);
lblVzacnost.TabIndex = 229;
lblVzacnost.Text = "Vzácnost";
lblEvidoval.AutoSize = true;
lblEvidoval.Location = new Point(371, 160);
lblEvidoval.Name = "lblEvidoval";
lblEvidoval.Size = new Size(48, 13);
lblEvidoval.TabIndex = 221;
lblEvidoval.Text = "Evidoval";
lblChemVzorec.Location = new Point(371, 16);
lblChemVzorec.Name = "lblChemVzorec";
lblChemVzorec.Size = new Size(59, 26);
lblChemVzorec.TabIndex = 215;
lblChemVzorec.Text = "Chem. vzorec";
lblChemVzorec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
lblBarva.AutoSize = true;
lblBarva.Location = new Point(371, 46);
lblBarva.Name = "lblBarva";
lblBarva.Size = new Size(35, 13);
lblBarva.TabIndex = 214;
lblBarva.Text = "Barva";
lblBarva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
lblRokNalezu.AutoSize = true;
lblRokNalezu.Location = new Point(371, 138);
lblRokNalezu.Name = "lblRokNalezu";
lblRokNalezu.Size = new Size(61, 13);
lblRokNalezu.TabIndex = 207;
lblRokNalezu.Text = "Rok nálezu";
lblMisto.Location = new Point(371, 62);
lblMisto.Name = "lblMisto";
lblMisto.Size = new Size(60, 26);
lblMisto.TabIndex = 167;
lblMisto.Text = "Místo";
lblMisto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
lblGPS.AutoSize = true;
lblGPS.Location = new Point(371, 91);
lblGPS.Name = "lblGPS";
lblGPS.Size = new Size(29, 13);
lblGPS.TabIndex = 169;
lblGPS.Text = "GPS";
lblCena.AutoSize = true;
lblCena.Location = new Point(371, 184);
lblCena.Name = "lblCena";
lblCena.Size = new Size(32, 13);
lblCena.TabIndex = 184;
lblCena.Text = "Cena";
lblCena.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
lblUlozeni.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
lblUlozeni.AutoSize = true;
lblUlozeni.Location = new Point(371, 229);
lblUlozeni.Name = "lblUlozeni";
lblUlozeni.Size = new Size(44, 13);
lblUlozeni.TabIndex = 231;
lblUlozeni.Text = "Uložení";
lblVyuziti.AutoSize = true;
lblVyuziti.Location = new Point(2, 115);
lblVyuziti.Name = "lblVyuziti";
lblVyuziti.Size = new Size(39, 13);
lblVyuziti.TabIndex = 228;
lblVyuziti.Text = "Využití";
lblNalezl.AutoSize = true;
lblNalezl.Location = new Point(2, 160);
lblNalezl.Name = "lblNalezl";
lblNalezl.Size = new Size(36, 13);
lblNalezl.TabIndex = 219;
lblNalezl.Text = "Nalezl";
lblTyp.AutoSize = true;
lblTyp.Location = new Point(2, 46);
lblTyp.Name = "lblTyp";
lblTyp.Size = new Size(25, 13);
lblTyp.TabIndex = 212;
lblTyp.Text = "Typ";
lblZajimavosti.AutoSize = true;
lblZajimavosti.Location = new Point(2, 138);
lblZajimavosti.Name = "lblZajimavosti";
lblZajimavosti.Size = new Size(62, 13);
lblZajimavosti.TabIndex = 209;
lblZajimavosti.Text = "Zajímavosti";
lblPopis.AutoSize = true;
lblPopis.Location = new Point(2, 206);
lblPopis.Name = "lblPopis";
lblPopis.Size = new Size(33, 13);
lblPopis.TabIndex = 205;
lblPopis.Text = "Popis";
lblRegion.AutoSize = true;
lblRegion.Location = new Point(2, 91);
lblRegion.Name = "lblRegion";
lblRegion.Size = new Size(41, 13);
lblRegion.TabIndex = 203;
lblRegion.Text = "Region";
lblPoznamkaDetail.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
lblPoznamkaDetail.AutoSize = true;
lblPoznamkaDetail.Location = new Point(2, 253);
lblPoznamkaDetail.Name = "lblPoznamkaDetail";
lblPoznamkaDetail.Size = new Size(57, 13);
lblPoznamkaDetail.TabIndex = 175;
lblPoznamkaDetail.Text = "Poznámka";
lblLokalita.AutoSize = true;
lblLokalita.Location = new Point(2, 69);
lblLokalita.Name = "lblLokalita";
lblLokalita.Size = new Size(44, 13);
lblLokalita.TabIndex = 197;
lblLokalita.Text = "Lokalita";
lblLiteratura.AutoSize = true;
lblLiteratura.Location = new Point(2, 229);
lblLiteratura.Name = "lblLiteratura";
lblLiteratura.Size = new Size(51, 13);
lblLiteratura.TabIndex = 191;
lblLiteratura.Text = "Literatura";
lblNazev.AutoSize = true;
lblNazev.Location = new Point(2, 23);
lblNazev.Name = "lblNazev";
lblNazev.Size = new Size(38, 13);
lblNazev.TabIndex = 1;
lblNazev.Text = "Název";
lblRozmery.AutoSize = true;
lblRozmery.Location = new Point(2, 184);
lblRozmery.Name = "lblRozmery";
lblRozmery.Size = new Size(48, 13);
lblRozmery.TabIndex = 182;
lblRozmery.Text = "Rozměry";
gbDetail3.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
gbDetail3.Controls.Add(panel5);
gbDetail3.Location = new Point(809, 540);
gbDetail3.Name = "gbDetail3";
gbDetail3.Size = new Size(94, 99);
gbDetail3.TabIndex = 22;
gbDetail3.TabStop = false;
gbDetail3.Text = "Detail";
panel5.AllowDrop = true;
panel5.Controls.Add(noImage5);
panel5.Controls.Add(obrazek5);
panel5.Dock = DockStyle.Fill;
panel5.Location = new Point(3, 16);
panel5.Name = "panel5";
panel5.Size = new Size(88, 80);
panel5.TabIndex = 5;
panel5.DragDrop+=new System.Windows.Forms.DragEventHandler(Panel5_DragDrop);
panel5.DragEnter+=new System.Windows.Forms.DragEventHandler(Panel5_DragEnter);
noImage5.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
noImage5.Location = new Point(3, 0);
noImage5.Name = "noImage5";
noImage5.Size = new Size(82, 77);
noImage5.SizeMode = PictureBoxSizeMode.Zoom;
noImage5.TabIndex = 4;
noImage5.TabStop = false;
noImage5.Visible = false;
obrazek5.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
obrazek5.Location = new Point(3, 0);
obrazek5.Name = "obrazek5";
obrazek5.Size = new Size(82, 77);
obrazek5.SizeMode = PictureBoxSizeMode.Zoom;
obrazek5.TabIndex = 3;
obrazek5.TabStop = false;
gbDetail2.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
gbDetail2.Controls.Add(panel4);
gbDetail2.Location = new Point(809, 438);
gbDetail2.Name = "gbDetail2";
gbDetail2.Size = new Size(94, 99);
gbDetail2.TabIndex = 21;
gbDetail2.TabStop = false;
gbDetail2.Text = "Detail";
panel4.AllowDrop = true;
panel4.Controls.Add(noImage4);
panel4.Controls.Add(obrazek4);
panel4.Dock = DockStyle.Fill;
panel4.Location = new Point(3, 16);
panel4.Name = "panel4";
panel4.Size = new Size(88, 80);
panel4.TabIndex = 5;
panel4.DragDrop+=new System.Windows.Forms.DragEventHandler(Panel4_DragDrop);
panel4.DragEnter+=new System.Windows.Forms.DragEventHandler(Panel4_DragEnter);
noImage4.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
noImage4.Location = new Point(3, 0);
noImage4.Name = "noImage4";
noImage4.Size = new Size(82, 77);
noImage4.SizeMode = PictureBoxSizeMode.Zoom;
noImage4.TabIndex = 4;
noImage4.TabStop = false;
noImage4.Visible = false;
obrazek4.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
obrazek4.Location = new Point(3, 0);
obrazek4.Name = "obrazek4";
obrazek4.Size = new Size(82, 77);
obrazek4.SizeMode = PictureBoxSizeMode.Zoom;
obrazek4.TabIndex = 3;
obrazek4.TabStop = false;
gbDetail1.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
gbDetail1.Controls.Add(panel3);
gbDetail1.Location = new Point(809, 336);
gbDetail1.Name = "gbDetail1";
gbDetail1.Size = new Size(94, 99);
gbDetail1.TabIndex = 20;
gbDetail1.TabStop = false;
gbDetail1.Text = "Detail";
panel3.AllowDrop = true;
panel3.Controls.Add(noImage3);
panel3.Controls.Add(obrazek3);
panel3.Dock = DockStyle.Fill;
panel3.Location = new Point(3, 16);
panel3.Name = "panel3";
panel3.Size = new Size(88, 80);
panel3.TabIndex = 5;
panel3.DragDrop+=new System.Windows.Forms.DragEventHandler(Panel3_DragDrop);
panel3.DragEnter+=new System.Windows.Forms.DragEventHandler(Panel3_DragEnter);
noImage3.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
noImage3.Location = new Point(3, 0);
noImage3.Name = "noImage3";
noImage3.Size = new Size(82, 77);
noImage3.SizeMode = PictureBoxSizeMode.Zoom;
noImage3.TabIndex = 4;
noImage3.TabStop = false;
noImage3.Visible = false;
obrazek3.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
obrazek3.Location = new Point(3, 0);
obrazek3.Name = "obrazek3";
obrazek3.Size = new Size(82, 77);
obrazek3.SizeMode = PictureBoxSizeMode.Zoom;
obrazek3.TabIndex = 3;
obrazek3.TabStop = false;
gbButtny.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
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
gbButtny.Location = new Point(587, 503);
gbButtny.Name = "gbButtny";
gbButtny.Size = new Size(214, 136);
gbButtny.TabIndex = 19;
gbButtny.TabStop = false;
butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
butDokumenty.Enabled = false;
butDokumenty.Location = new Point(115, 62);
butDokumenty.Name = "butDokumenty";
butDokumenty.Size = new Size(90, 23);
butDokumenty.TabIndex = 13;
butDokumenty.Text = "Dokumenty";
butDokumenty.UseVisualStyleBackColor = false;
butDokumenty.Visible = false;
butFotografie.BackColor = System.Drawing.Color.Aquamarine;
butFotografie.Location = new Point(9, 62);
butFotografie.Name = "butFotografie";
butFotografie.Size = new Size(90, 23);
butFotografie.TabIndex = 7;
butFotografie.Text = "Fotografie";
butFotografie.UseVisualStyleBackColor = false;
butFotografie.Click+=new System.EventHandler(Photos_Click);
chkNetisknout.Location = new Point(11, 10);
chkNetisknout.Name = "chkNetisknout";
chkNetisknout.Size = new Size(99, 15);
chkNetisknout.TabIndex = 1;
chkNetisknout.Text = "Netisknout";
chkNetisknout.UseVisualStyleBackColor = true;
chkMimoSbirku.Location = new Point(117, 10);
chkMimoSbirku.Name = "chkMimoSbirku";
chkMimoSbirku.Size = new Size(91, 15);
chkMimoSbirku.TabIndex = 2;
chkMimoSbirku.Text = "Mimo sbírku";
chkMimoSbirku.UseVisualStyleBackColor = true;
butPresunout.BackColor = System.Drawing.Color.Aquamarine;
butPresunout.Location = new Point(115, 39);
butPresunout.Name = "butPresunout";
butPresunout.Size = new Size(90, 23);
butPresunout.TabIndex = 6;
butPresunout.Text = "Přesunout";
butPresunout.UseVisualStyleBackColor = false;
butPresunout.Click+=new System.EventHandler(Move_Click);
butCeny.BackColor = System.Drawing.Color.Aquamarine;
butCeny.Location = new Point(9, 85);
butCeny.Name = "butCeny";
butCeny.Size = new Size(90, 23);
butCeny.TabIndex = 9;
butCeny.Text = "Ceny";
butCeny.UseVisualStyleBackColor = false;
butCeny.Click+=new System.EventHandler(Prices_Click);
butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
butKopirovat.Location = new Point(9, 39);
butKopirovat.Name = "butKopirovat";
butKopirovat.Size = new Size(90, 23);
butKopirovat.TabIndex = 5;
butKopirovat.Text = "Kopírovat";
butKopirovat.UseVisualStyleBackColor = false;
butKopirovat.Click+=new System.EventHandler(Copy_Click);
butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
butUlozitAZavrit.Location = new Point(9, 108);
butUlozitAZavrit.Name = "butUlozitAZavrit";
butUlozitAZavrit.Size = new Size(90, 23);
butUlozitAZavrit.TabIndex = 11;
butUlozitAZavrit.Text = "Uložit a zavřít";
butUlozitAZavrit.UseVisualStyleBackColor = false;
butUlozitAZavrit.Click+=new System.EventHandler(SaveAndClose_Click);
chkUzavreno.AutoSize = true;
chkUzavreno.Location = new Point(11, 24);
chkUzavreno.Name = "chkUzavreno";
chkUzavreno.Size = new Size(73, 17);
chkUzavreno.TabIndex = 3;
chkUzavreno.Text = "Uzavřeno";
chkUzavreno.UseVisualStyleBackColor = true;
chkSmazano.AutoSize = true;
chkSmazano.Location = new Point(117, 24);
chkSmazano.Name = "chkSmazano";
chkSmazano.Size = new Size(70, 17);
chkSmazano.TabIndex = 4;
chkSmazano.Text = "Smazáno";
chkSmazano.UseVisualStyleBackColor = true;
butUlozit.BackColor = System.Drawing.Color.Aquamarine;
butUlozit.Location = new Point(115, 85);
butUlozit.Name = "butUlozit";
butUlozit.Size = new Size(90, 23);
butUlozit.TabIndex = 10;
butUlozit.Text = "Uložit";
butUlozit.UseVisualStyleBackColor = false;
butUlozit.Click+=new System.EventHandler(Save_Click);
butZavrit.BackColor = System.Drawing.Color.Aquamarine;
butZavrit.Location = new Point(115, 108);
butZavrit.Name = "butZavrit";
butZavrit.Size = new Size(90, 23);
butZavrit.TabIndex = 12;
butZavrit.Text = "Zavřít";
butZavrit.UseVisualStyleBackColor = false;
butZavrit.Click+=new System.EventHandler(Close_Click);
splitContainer1.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
splitContainer1.Location = new Point(7, 3);
splitContainer1.Name = "splitContainer1";
splitContainer1.Panel1.Controls.Add(gbFotografie1);
splitContainer1.Panel2.Controls.Add(gbFotografie2);
splitContainer1.Size = new Size(906, 332);
splitContainer1.SplitterDistance = 451;
splitContainer1.TabIndex = 23;
splitContainer1.TabStop = false;
gbFotografie1.Anchor =
AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
gbFotografie1.Controls.Add(panel1);
gbFotografie1.Location = new Point(6, 1);
gbFotografie1.Name = "gbFotografie1";
gbFotografie1.Size = new Size(439, 322);
gbFotografie1.TabIndex = 4;
gbFotografie1.TabStop = false;
gbFotografie1.Text = "Fotografie";
panel1.AllowDrop = true;
panel1.Controls.Add(noImage1);
panel1.Controls.Add(obrazek1);
panel1.Dock = DockStyle.Fill;
panel1.Location = new Point(3, 16);
panel1.Name = "panel1";
panel1.Size = new Size(433, 303);
panel1.TabIndex = 4;
panel1.DragDrop+=new System.Windows.Forms.DragEventHandler(Panel1_DragDrop);
panel1.DragEnter+=new System.Windows.Forms.DragEventHandler(Panel1_DragEnter);
noImage1.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
noImage1.Location = new Point(3, 0);
noImage1.Name = "noImage1";
noImage1.Size = new Size(427, 300);
noImage1.SizeMode = PictureBoxSizeMode.Zoom;
noImage1.TabIndex = 3;
noImage1.TabStop = false;
noImage1.Visible = false;
obrazek1.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
obrazek1.Location = new Point(3, 0);
obrazek1.Name = "obrazek1";
obrazek1.Size = new Size(427, 300);
obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
obrazek1.TabIndex = 2;
obrazek1.TabStop = false;
gbFotografie2.Anchor =
AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
gbFotografie2.Controls.Add(panel2);
gbFotografie2.Location = new Point(4, 1);
gbFotografie2.Name = "gbFotografie2";
gbFotografie2.Size = new Size(437, 322);
gbFotografie2.TabIndex = 5;
gbFotografie2.TabStop = false;
gbFotografie2.Text = "Fotografie";
panel2.AllowDrop = true;
panel2.Controls.Add(noImage2);
panel2.Controls.Add(obrazek2);
panel2.Dock = DockStyle.Fill;
panel2.Location = new Point(3, 16);
panel2.Name = "panel2";
panel2.Size = new Size(431, 303);
panel2.TabIndex = 5;
panel2.DragDrop+=new System.Windows.Forms.DragEventHandler(Panel2_DragDrop);
panel2.DragEnter+=new System.Windows.Forms.DragEventHandler(Panel2_DragEnter);
noImage2.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
noImage2.Location = new Point(3, 0);
noImage2.Name = "noImage2";
noImage2.Size = new Size(425, 300);
noImage2.SizeMode = PictureBoxSizeMode.Zoom;
noImage2.TabIndex = 4;
noImage2.TabStop = false;
noImage2.Visible = false;
obrazek2.Anchor =
((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
| AnchorStyles.Left)
| AnchorStyles.Right)));
obrazek2.Location = new Point(3, 0);
obrazek2.Name = "obrazek2";
obrazek2.Size = new Size(425, 300);
obrazek2.SizeMode = PictureBoxSizeMode.Zoom;
obrazek2.TabIndex = 3;
obrazek2.TabStop = false;
gbZiskano.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
gbZiskano.Controls.Add(txtZiskanoStav);
gbZiskano.Controls.Add(chkVlastni);
gbZiskano.Controls.Add(txtProdejniCena);
gbZiskano.Controls.Add(txtAktualniCena);
gbZiskano.Controls.Add(layoutPanel);
gbZiskano.Controls.Add(lblDatumZiskani);
gbZiskano.Controls.Add(txtZiskanoKde);
gbZiskano.Controls.Add(lblKdeZiskano);
gbZiskano.Controls.Add(lblCenaZiskano);
gbZiskano.Controls.Add(txtZiskanoCena);
gbZiskano.Controls.Add(lblStavZiskano);
gbZiskano.Location = new Point(587, 337);
gbZiskano.Name = "gbZiskano";
gbZiskano.Size = new Size(212, 163);
gbZiskano.TabIndex = 18;
gbZiskano.TabStop = false;
gbZiskano.Text = "Získáno";
txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
txtZiskanoStav.Location = new Point(53, 91);
txtZiskanoStav.MaxLength = 30;
txtZiskanoStav.Name = "txtZiskanoStav";
txtZiskanoStav.Size = new Size(151, 20);
txtZiskanoStav.TabIndex = 3;
chkVlastni.AutoSize = true;
chkVlastni.Location = new Point(132, 139);
chkVlastni.Name = "chkVlastni";
chkVlastni.Size = new Size(59, 17);
chkVlastni.TabIndex = 7;
chkVlastni.Text = "Vlastní";
chkVlastni.UseVisualStyleBackColor = true;
txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
txtProdejniCena.Location = new Point(53, 137);
txtProdejniCena.MaxLength = 30;
txtProdejniCena.Name = "txtProdejniCena";
txtProdejniCena.Size = new Size(73, 20);
txtProdejniCena.TabIndex = 6;
txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
txtAktualniCena.Location = new Point(131, 114);
txtAktualniCena.MaxLength = 30;
txtAktualniCena.Name = "txtAktualniCena";
txtAktualniCena.Size = new Size(73, 20);
txtAktualniCena.TabIndex = 5;
layoutPanel.Controls.Add(dateZiskanoKdy);
layoutPanel.FlowDirection = FlowDirection.RightToLeft;
layoutPanel.Location = new Point(53, 17);
layoutPanel.Name = "layoutPanel";
layoutPanel.Size = new Size(151, 27);
layoutPanel.TabIndex = 1;
dateZiskanoKdy.Location = new Point(5, 3);
dateZiskanoKdy.Name = "dateZiskanoKdy";
dateZiskanoKdy.ShowCheckBox = true;
dateZiskanoKdy.Size = new Size(143, 20);
dateZiskanoKdy.TabIndex = 1;
lblDatumZiskani.AutoSize = true;
lblDatumZiskani.Location = new Point(3, 24);
lblDatumZiskani.Name = "lblDatumZiskani";
lblDatumZiskani.Size = new Size(38, 13);
lblDatumZiskani.TabIndex = 208;
lblDatumZiskani.Text = "Datum";
txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
txtZiskanoKde.Location = new Point(53, 48);
txtZiskanoKde.MaxLength = 150;
txtZiskanoKde.Multiline = true;
txtZiskanoKde.Name = "txtZiskanoKde";
txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
txtZiskanoKde.Size = new Size(151, 40);
txtZiskanoKde.TabIndex = 2;
lblKdeZiskano.AutoSize = true;
lblKdeZiskano.Location = new Point(3, 51);
lblKdeZiskano.Name = "lblKdeZiskano";
lblKdeZiskano.Size = new Size(26, 13);
lblKdeZiskano.TabIndex = 207;
lblKdeZiskano.Text = "Kde";
lblCenaZiskano.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
lblCenaZiskano.AutoSize = true;
lblCenaZiskano.Location = new Point(3, 113);
lblCenaZiskano.Name = "lblCenaZiskano";
lblCenaZiskano.Size = new Size(31, 13);
lblCenaZiskano.TabIndex = 204;
lblCenaZiskano.Text = "Ceny";
txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
txtZiskanoCena.Location = new Point(53, 114);
txtZiskanoCena.MaxLength = 30;
txtZiskanoCena.Name = "txtZiskanoCena";
txtZiskanoCena.Size = new Size(73, 20);
txtZiskanoCena.TabIndex = 4;
lblStavZiskano.Anchor =
((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
lblStavZiskano.AutoSize = true;
lblStavZiskano.Location = new Point(3, 95);
lblStavZiskano.Name = "lblStavZiskano";
lblStavZiskano.Size = new Size(29, 13);
lblStavZiskano.TabIndex = 209;
lblStavZiskano.Text = "Stav";
AutoScaleDimensions = new SizeF(6f, 13f);
AutoScaleMode = AutoScaleMode.Font;
BackColor = System.Drawing.Color.MediumAquamarine;
ClientSize = new Size(920, 645);
Controls.Add(gbZakladniInfo);
Controls.Add(gbDetail3);
Controls.Add(gbDetail2);
Controls.Add(gbDetail1);
Controls.Add(gbButtny);
Controls.Add(splitContainer1);
Controls.Add(gbZiskano);
Icon = ((Icon)(resources.GetObject("$this.Icon")));
Name = "Mineral";
ShowIcon = true;
StartPosition = FormStartPosition.CenterParent;
Text = "Minerál";
Load+=new System.EventHandler(MineralDetailForm_Load);
gbZakladniInfo.ResumeLayout(false);
gbZakladniInfo.PerformLayout();
gbDetail3.ResumeLayout(false);
((ISupportInitialize)noImage5).EndInit();
((ISupportInitialize)obrazek5).EndInit();
gbDetail2.ResumeLayout(false);
((ISupportInitialize)noImage4).EndInit();
((ISupportInitialize)obrazek4).EndInit();
gbDetail1.ResumeLayout(false);
((ISupportInitialize)noImage3).EndInit();
((ISupportInitialize)obrazek3).EndInit();
gbButtny.ResumeLayout(false);
gbButtny.PerformLayout();
splitContainer1.Panel1.ResumeLayout(false);
splitContainer1.Panel2.ResumeLayout(false);
splitContainer1.ResumeLayout(false);
gbFotografie1.ResumeLayout(false);
panel1.ResumeLayout(false);
((ISupportInitialize)noImage1).EndInit();
((ISupportInitialize)obrazek1).EndInit();
gbFotografie2.ResumeLayout(false);
panel2.ResumeLayout(false);
((ISupportInitialize)noImage2).EndInit();
((ISupportInitialize)obrazek2).EndInit();
gbZiskano.ResumeLayout(false);
gbZiskano.PerformLayout();
layoutPanel.ResumeLayout(false);
panel3.ResumeLayout(false);
panel4.ResumeLayout(false);
panel5.ResumeLayout(false);
ResumeLayout(false);
}
}

}

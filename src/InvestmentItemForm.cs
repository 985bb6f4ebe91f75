/*
 * Edits one catalogue record, stored as a semicolon-separated line in a per-catalogue .ptr file
 * under the application folder, along with up to four image files, a note file and a price file
 * named from the catalogue code and the record number. On load the form builds its menus and, when
 * the record number is positive, fills its boxes from the matching line. A save either rebuilds
 * the catalogue through a Temp copy or appends a new line under the next number. Images come from
 * a file dialog, a context menu or a drop on a panel, and an unsaved record is saved first so its
 * files can be named by number. Copy and move reuse the same save path by setting the number back
 * to zero. PageSize, RecordLines[1..4], SourceNotes, ItemCode and UseFormattedCodes are shared
 * across all of these, and when UseFormattedCodes is false every save first checks Eula.ptr.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Management;
using System.Text;
namespace Zenrilin
{
	/// <summary>
	/// Editor for one catalogue record. The record is one semicolon-separated line in
	/// Katalogy\&lt;ItemCode&gt;.ptr, matched by ItemKey and its record number (PageSize), with up
	/// to four images in Obrazky and a note file in Poznamky.
	/// </summary>
	public class InvestmentItemForm : CollectionForm
	{
		/// <summary>
		/// Disposed together with the form in Dispose, but only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Only the exception handler in SaveItem sets this to true. Callers that need the result
		/// clear it before calling SaveItem and read it afterwards. The licence-refusal path
		/// returns without touching it.
		/// </summary>
		private bool saveFailed;
		
		/// <summary>
		/// gbDetail2 holds image slot c (panel3, obrazek3), and gbDetail1 holds slot d (panel4,
		/// obrazek4). Both sit in the right-hand column above the acquisition group.
		/// </summary>
		private GroupBox gbDetail2;
		/// <summary>
		/// Each slot pairs a placeholder picture box with an image picture box at the same
		/// position. Visibility is toggled between the two, and the layout starts with every
		/// placeholder hidden.
		/// </summary>
		private PictureBox prazdnyObrazek3;
		private PictureBox obrazek3;
		private GroupBox gbDetail1;
		private PictureBox prazdnyObrazek4;
		private PictureBox obrazek4;
		/// <summary>
		/// Holds slots a and b, one in each half of the splitter.
		/// </summary>
		private SplitContainer splitContainer1;
		private GroupBox gbLicPredmet;
		private PictureBox prazdnyObrazek1;
		private PictureBox obrazek1;
		private GroupBox gbRubPredmet;
		private PictureBox prazdnyObrazek2;
		private PictureBox obrazek2;
		private GroupBox gbButtny;
		/// <summary>
		/// Written as field 53 (closed) and field 54 (deleted). Each is DigitOne when checked and
		/// empty otherwise.
		/// </summary>
		private CheckBox chkUzavreno;
		private CheckBox chkSmazano;
		private Button butKopirovat;
		private Button butUlozit;
		private Button butUlozitAZavrit;
		private Button butZavrit;
		private GroupBox gbZakladniInfo;
		private Label lblPopis;
		private TextBox txtPopis;
		private TextBox txtVyrobce;
		private Label lblVyrobce;
		private TextBox txtEvidCislo;
		private Label lblEvidCislo;
		private TextBox txtPoznamkaDetail;
		private Label lblPoznamkaDetail;
		private Label lblMilimetru;
		private Label lblCena;
		private TextBox txtCena;
		private TextBox txtCislovano;
		private Label lblPredmet;
		private TextBox txtPredmet;
		private Label lblGramu;
		private TextBox txtMaterial;
		private Label lblHmotnost;
		private Label lblMaterial;
		private TextBox txtHmotnost;
		private TextBox txtRozmery;
		private Label lblRozmery;
		private TextBox txtVlastnenoKusu;
		private Label lblVlastnenoKusu;
		/// <summary>
		/// Field 18 holds this flag, written as DigitOne or DigitZero. Field 19 holds txtCislovano.
		/// </summary>
		private CheckBox chkCislovano;
		private Button butCeny;
		private Button butPresunout;
		private GroupBox gbZiskano;
		private TextBox txtProdejniCena;
		private TextBox txtAktualniCena;
		private Label lblStavZiskano;
		private TextBox txtZiskanoStav;
		/// <summary>
		/// The only control this right-to-left flow panel hosts is the acquisition date picker.
		/// </summary>
		private FlowLayoutPanel layoutPanel;
		private DateTimePicker dateZiskanoKdy;
		private Label lblDatumZiskani;
		private TextBox txtZiskanoKde;
		private Label lblKdeZiskano;
		private Label lblCenaZiskano;
		private TextBox txtZiskanoCena;
		/// <summary>
		/// chkMimoSbirku is written as field 41 and chkNetisknout as field 57.
		/// </summary>
		private CheckBox chkMimoSbirku;
		private CheckBox chkNetisknout;
		/// <summary>
		/// The layout adds this button hidden and disabled.
		/// </summary>
		private Button butDokumenty;
		private Button butFotografie;
		private TextBox txtUlozeni;
		private Label lblUlozeni;
		/// <summary>
		/// All four panels have AllowDrop set, and their DragDrop handlers map panels 1 to 4 onto
		/// slots a to d.
		/// </summary>
		private Panel panel1;
		private Panel panel3;
		private Panel panel4;
		private Panel panel2;
		
		/// <summary>
		/// itemNumber is the record number. Zero or less means a new record, which is only numbered
		/// on its first save.
		/// </summary>
		public InvestmentItemForm(string appFolder, int itemNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
		{
			// PageSize holds the record number for the whole life of the form. Zero or less means
			// the record has not been saved yet.
			AppFolder = appFolder;
			PageSize = itemNumber;
			// The LocalizedTexts object passed in replaces the new instance created here straight
			// away.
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
			// The controls are created here, so every subscription below has to come after this
			// call.
			InitializeComponent();
			// Each image slot is wired to both its picture box and its placeholder, because only
			// one of the two is visible at a time. RecordLines[1..4] hold the current image path
			// for slots a to d.
			obrazek1.DoubleClick += delegate(object s, EventArgs ev)
			{
				// Passing true means a double-click on a slot that already has an image opens that
				// file instead of the file dialog.
				RecordLines[1] = PickImage(obrazek1, prazdnyObrazek1, "a.", true);
			};
			prazdnyObrazek1.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[1] = PickImage(obrazek1, prazdnyObrazek1, "a.", true);
			};
			obrazek2.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[2] = PickImage(obrazek2, prazdnyObrazek2, "b.", true);
			};
			prazdnyObrazek2.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[2] = PickImage(obrazek2, prazdnyObrazek2, "b.", true);
			};
			obrazek3.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[3] = PickImage(obrazek3, prazdnyObrazek3, "c.", true);
			};
			prazdnyObrazek3.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[3] = PickImage(obrazek3, prazdnyObrazek3, "c.", true);
			};
			obrazek4.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[4] = PickImage(obrazek4, prazdnyObrazek4, "d.", true);
			};
			prazdnyObrazek4.DoubleClick += delegate(object s, EventArgs ev)
			{
				RecordLines[4] = PickImage(obrazek4, prazdnyObrazek4, "d.", true);
			};
			// Each of these handlers passes only the box that changed to UpdateTextBoxTooltip.
			txtPredmet.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtPredmet);
			};
			txtPopis.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtPopis);
			};
			txtMaterial.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtMaterial);
			};
			txtRozmery.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtRozmery);
			};
			txtHmotnost.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtHmotnost);
			};
			txtCislovano.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtCislovano);
			};
			txtVlastnenoKusu.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtVlastnenoKusu);
			};
			txtVyrobce.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtVyrobce);
			};
			txtCena.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtCena);
			};
			txtEvidCislo.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtEvidCislo);
			};
			txtUlozeni.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtUlozeni);
			};
			txtZiskanoKde.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtZiskanoKde);
			};
			txtZiskanoStav.TextChanged += delegate(object s, EventArgs ev)
			{
				UpdateTextBoxTooltip(txtZiskanoStav);
			};
			// The three price boxes get a fixed hint in their tooltip instead of their own text.
			txtZiskanoCena.TextChanged += delegate(object s, EventArgs ev)
			{
				SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
			};
			txtAktualniCena.TextChanged += delegate(object s, EventArgs ev)
			{
				SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
			};
			txtProdejniCena.TextChanged += delegate(object s, EventArgs ev)
			{
				SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
			};
		}
		
		/// <summary>
		/// Reached from the context menu of the button group. It clears the closed and deleted
		/// flags and re-enables what LockFormForReadOnly turned off. Nothing is written until the
		/// next save.
		/// </summary>
		private void RestoreEditing_Click(object sender, EventArgs e)
		{
			// With both flags unchecked, the next save writes fields 53 and 54 empty, so the
			// record is stored as neither closed nor deleted.
			this.chkSmazano.Enabled = true;
			this.chkSmazano.Checked = false;
			this.chkUzavreno.Enabled = true;
			this.chkUzavreno.Checked = false;
			this.butKopirovat.Enabled = true;
			this.butUlozit.Enabled = true;
			this.butUlozitAZavrit.Enabled = true;
		}
		
		/// <summary>
		/// Builds the context menus. All four image menus follow the same pattern, so a change to
		/// one slot has to be repeated for the others.
		/// </summary>
		private void CreateContextMenus()
		{
			// The button group has a single-item menu whose only action is RestoreEditing_Click.
			ContextMenuStrip contextMenuStripStav = new ContextMenuStrip();
			ToolStripMenuItem xyZpetVraceni = new ToolStripMenuItem(Texts2.RefreshItems);
			xyZpetVraceni.Image = this.smallImageList.Images[34];
			xyZpetVraceni.Click += new System.EventHandler(this.RestoreEditing_Click);
			contextMenuStripStav.Items.Add(xyZpetVraceni);
			this.gbButtny.ContextMenuStrip = contextMenuStripStav;
			// Each image menu has three items: choose a file through the dialog, clear the slot,
			// and open the current file.
			ContextMenuStrip contextMenuStripObrazek1 = new ContextMenuStrip();
			ToolStripMenuItem xyNahledObrazkuPrvni = new ToolStripMenuItem(Texts2.InsertImage);
			ToolStripMenuItem xySmazatObrazkuPrvni = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem xyPridatObrazekPrvni = new ToolStripMenuItem(Texts2.OpenImage);
			xyNahledObrazkuPrvni.Image = this.smallImageList.Images[53];
			xySmazatObrazkuPrvni.Image = this.smallImageList.Images[19];
			xyPridatObrazekPrvni.Image = this.smallImageList.Images[54];
			xyNahledObrazkuPrvni.Click += new System.EventHandler(this.ChangeImage1_Click);
			xySmazatObrazkuPrvni.Click += delegate(object s, EventArgs ev)
			{
				// ClearPicture returns the new path for the slot, so the slot's entry in
				// RecordLines has to be reassigned here.
				RecordLines[1] = ClearPicture(obrazek1, this.prazdnyObrazek1, RecordLines[1]);
			};
			xyPridatObrazekPrvni.Click += delegate(object s, EventArgs ev)
			{
				// The current path for slot a is passed as it is, and it is empty when the slot
				// has no image.
				OpenFile(RecordLines[1]);
			};
			contextMenuStripObrazek1.Items.Add(xyNahledObrazkuPrvni);
			contextMenuStripObrazek1.Items.Add(xySmazatObrazkuPrvni);
			contextMenuStripObrazek1.Items.Add(xyPridatObrazekPrvni);
			// The same menu is attached to both boxes of the slot, so it works whichever box is
			// visible.
			obrazek1.ContextMenuStrip = contextMenuStripObrazek1;
			prazdnyObrazek1.ContextMenuStrip = contextMenuStripObrazek1;
			// Slot b repeats the pattern of slot a with index 2 and the b controls.
			ContextMenuStrip contextMenuStripObrazek2 = new ContextMenuStrip();
			ToolStripMenuItem xyNahledObrazkuDruhy = new ToolStripMenuItem(Texts2.InsertImage);
			ToolStripMenuItem xySmazatObrazkuDruhy = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem xyPridatObrazekDruhy = new ToolStripMenuItem(Texts2.OpenImage);
			xyNahledObrazkuDruhy.Image = this.smallImageList.Images[53];
			xySmazatObrazkuDruhy.Image = this.smallImageList.Images[19];
			xyPridatObrazekDruhy.Image = this.smallImageList.Images[54];
			xyNahledObrazkuDruhy.Click += new System.EventHandler(this.ChangeImage2_Click);
			xySmazatObrazkuDruhy.Click += delegate(object s, EventArgs ev)
			{
				RecordLines[2] = ClearPicture(obrazek2, prazdnyObrazek2, RecordLines[2]);
			};
			xyPridatObrazekDruhy.Click += delegate(object s, EventArgs ev)
			{
				OpenFile(RecordLines[2]);
			};
			contextMenuStripObrazek2.Items.Add(xyNahledObrazkuDruhy);
			contextMenuStripObrazek2.Items.Add(xySmazatObrazkuDruhy);
			contextMenuStripObrazek2.Items.Add(xyPridatObrazekDruhy);
			obrazek2.ContextMenuStrip = contextMenuStripObrazek2;
			prazdnyObrazek2.ContextMenuStrip = contextMenuStripObrazek2;
			// Slot c repeats the same pattern with index 3.
			ContextMenuStrip contextMenuStripObrazek3 = new ContextMenuStrip();
			ToolStripMenuItem xyNahledObrazkuTreti = new ToolStripMenuItem(Texts2.InsertImage);
			ToolStripMenuItem xySmazatObrazkuTreti = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem xyPridatObrazekTreti = new ToolStripMenuItem(Texts2.OpenImage);
			xyNahledObrazkuTreti.Image = this.smallImageList.Images[53];
			xySmazatObrazkuTreti.Image = this.smallImageList.Images[19];
			xyPridatObrazekTreti.Image = this.smallImageList.Images[54];
			xyNahledObrazkuTreti.Click += new System.EventHandler(this.ChangeImage3_Click);
			xySmazatObrazkuTreti.Click += delegate(object s, EventArgs ev)
			{
				RecordLines[3] = ClearPicture(obrazek3, prazdnyObrazek3, RecordLines[3]);
			};
			xyPridatObrazekTreti.Click += delegate(object s, EventArgs ev)
			{
				OpenFile(RecordLines[3]);
			};
			contextMenuStripObrazek3.Items.Add(xyNahledObrazkuTreti);
			contextMenuStripObrazek3.Items.Add(xySmazatObrazkuTreti);
			contextMenuStripObrazek3.Items.Add(xyPridatObrazekTreti);
			obrazek3.ContextMenuStrip = contextMenuStripObrazek3;
			prazdnyObrazek3.ContextMenuStrip = contextMenuStripObrazek3;
			// Slot d repeats the same pattern with index 4.
			ContextMenuStrip contextMenuStripObrazek4 = new ContextMenuStrip();
			ToolStripMenuItem xyNahledObrazkuCtvrty = new ToolStripMenuItem(Texts2.InsertImage);
			ToolStripMenuItem xySmazatObrazkuCtvrty = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem xyPridatObrazekCtvrty = new ToolStripMenuItem(Texts2.OpenImage);
			xyNahledObrazkuCtvrty.Image = this.smallImageList.Images[53];
			xySmazatObrazkuCtvrty.Image = this.smallImageList.Images[19];
			xyPridatObrazekCtvrty.Image = this.smallImageList.Images[54];
			xyNahledObrazkuCtvrty.Click += new System.EventHandler(this.ChangeImage4_Click);
			xySmazatObrazkuCtvrty.Click += delegate(object s, EventArgs ev)
			{
				RecordLines[4] = ClearPicture(obrazek4, prazdnyObrazek4, RecordLines[4]);
			};
			xyPridatObrazekCtvrty.Click += delegate(object s, EventArgs ev)
			{
				OpenFile(RecordLines[4]);
			};
			contextMenuStripObrazek4.Items.Add(xyNahledObrazkuCtvrty);
			contextMenuStripObrazek4.Items.Add(xySmazatObrazkuCtvrty);
			contextMenuStripObrazek4.Items.Add(xyPridatObrazekCtvrty);
			obrazek4.ContextMenuStrip = contextMenuStripObrazek4;
			prazdnyObrazek4.ContextMenuStrip = contextMenuStripObrazek4;
			// The number passed for each box is the field index that box uses in the record line
			// (txtPredmet is field 7, txtZiskanoStav is field 47). Keep these in step with
			// LoadItem and SaveItem.
			AddFullContextMenu(txtPredmet, 7, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtPopis, 8, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtRozmery, 11, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtCislovano, 19, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtVlastnenoKusu, 21, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtVyrobce, 23, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtCena, 28, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
			// The note is not stored in a record field, so it only gets copy and paste.
			AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
			// txtZiskanoCena (48) is registered before txtZiskanoStav (47). Only the field index
			// matters, not the order of the calls.
			AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
		}
		
		/// <summary>
		/// The order matters here. The footer has to exist before CheckLicense compares against it,
		/// and ItemCode has to be set before any file path is built.
		/// </summary>
		private void InvestmentItemForm_Load(object sender, EventArgs e)
		{
			// The wait cursor stays until the last step of the handler resets it.
			Cursor.Current = Cursors.WaitCursor;
			ApplyColorTheme();
			// This runs before any code reads RecordLines[1..4] or writes to them.
			PadRecordLines();
			BuildReportFooter();
			ApplyTexts();
			// BaseTitle keeps the localized title without the suffix that is appended next.
			BaseTitle = this.Text;
			// For example, manufacturer "A", series "B" and variant "C" give the title "<title> -
			// A - B - C".
			this.Text = this.Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
			// The three parts are joined with no separator. For example, "AB", "1" and "X" give
			// ItemCode "AB1X" and the file Katalogy\AB1X.ptr.
			ItemCode = Manufacturer + Series + Variant2;
			CreateContextMenus();
			// The date picker starts unchecked, which means no acquisition date. SaveItem then
			// writes empty year, month and day fields.
			this.dateZiskanoKdy.Value = DateTime.Now;
			this.dateZiskanoKdy.Checked = false;
			// Only an existing record, with a positive number, is read from disk.
			if (PageSize > 0)
			{
				LoadItem();
			}
			else
			{
				// A new item whose catalogue file does not exist yet is marked read-only. SaveItem
				// then numbers it 1 instead of scanning the file.
				IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
			}
			// This runs after LoadItem, so the marks reflect the loaded text rather than the empty
			// boxes.
			ValidateRequiredFields();
			ConfigureToolTipTimings();
			// This is set last so the note handlers cannot open the editor dialog while LoadItem
			// is filling the note box.
			IsModified = true;
			Cursor.Current = Cursors.Default;
		}
		
		/// <summary>
		/// The length limits track the group box width. The shown layout is 649 wide, so 649 - 87 =
		/// 562, the width of the three full-row boxes, and 649 - 430 = 219, the width of
		/// txtEvidCislo.
		/// </summary>
		private void ValidateRequiredFields()
		{
			int widthTxtPredmet;
			int widthTxtPopis;
			int widthTxtMaterial;
			int widthTxtEvidCislo;
			widthTxtPredmet = this.gbZakladniInfo.Size.Width - 87;
			widthTxtPopis = this.gbZakladniInfo.Size.Width - 87;
			widthTxtMaterial = this.gbZakladniInfo.Size.Width - 87;
			widthTxtEvidCislo = this.gbZakladniInfo.Size.Width - 430;
			// The four boxes use different error providers from the base form, and all of them
			// show the RecommendedItem text. The width argument is the width of the box at load
			// time.
			ShowTextBoxError(this.txtPredmet, Texts2.RecommendedItem, TextErrorProvider, widthTxtPredmet, null);
			ShowTextBoxError(this.txtPopis, Texts2.RecommendedItem, RequiredErrorProvider, widthTxtPopis, null);
			ShowTextBoxError(this.txtMaterial, Texts2.RecommendedItem, NumberErrorProvider, widthTxtMaterial, null);
			ShowTextBoxError(this.txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, widthTxtEvidCislo, null);
		}
		
		/// <summary>
		/// The layout wires this handler to txtPredmet, txtPopis, txtMaterial and txtEvidCislo. A
		/// change in any one of them rechecks all four.
		/// </summary>
		private void RequiredField_TextChanged(object sender, EventArgs e)
		{
			ValidateRequiredFields();
		}
		
		private void butDokumenty_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// CheckLicense compares ReportFooter with the first six characters of a Eula.ptr line, so
		/// a line can only match when the built footer is exactly six characters long.
		/// </summary>
		private void BuildReportFooter()
		{
			// The first six characters of a licence line in Eula.ptr have to equal this footer
			// (see CheckLicense).
			ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.FooterSeparator + RarityCode;
		}
		
		/// <summary>
		/// Loads the record with a matching key and number. Images are looked up by base name, e.g.
		/// &lt;ItemCode&gt;_12a, and whatever extension is found.
		/// </summary>
		private void LoadItem()
		{
			// When the catalogue file is missing, IsReadOnly becomes true and the StreamReader
			// below throws, so the catch shows the exception text.
			IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
			// Each slot's path is taken from the base name plus whatever extension
			// LoadImageByExtension finds. For ItemCode AB1X and number 12, slot a is looked up as
			// Obrazky\AB1X_12a.
			this.RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
			this.RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
			this.RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
			this.RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);
			try
			{
				StreamReader sr = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
				string zaznam = "";
				string[] polozky = null;
				while (!sr.EndOfStream)
				{
					zaznam = sr.ReadLine();
					// Blank lines are skipped, so they never reach Split.
					if (!string.IsNullOrEmpty(zaznam))
					{
						// Fields up to index 56 are read without a length check. A matching line
						// with fewer than 57 fields throws into the outer catch, after the earlier
						// boxes have been filled. Because && short-circuits, only lines with a
						// matching key have field 4 parsed, and a non-numeric number there aborts
						// the whole load.
						polozky = zaznam.Split(';');
						// Both the key and the number have to match. If several lines match, the
						// last one read fills the form.
						if (Convert.ToString(polozky[0]) == ItemKey && Convert.ToInt32(polozky[4]) == PageSize)
						{
							// SemicolonMarker stands in for ';' inside text, so Split(';') keeps
							// every field at its fixed index.
							this.txtPredmet.Text = Convert.ToString(polozky[7]).Replace(SemicolonMarker, ";");
							this.txtPopis.Text = Convert.ToString(polozky[8]).Replace(SemicolonMarker, ";");
							this.txtMaterial.Text = Convert.ToString(polozky[10]).Replace(SemicolonMarker, ";");
							this.txtRozmery.Text = Convert.ToString(polozky[11]).Replace(SemicolonMarker, ";");
							this.txtHmotnost.Text = Convert.ToString(polozky[12]).Replace(SemicolonMarker, ";");
							// The check box is only ever set here and never cleared, so a flag
							// that is not DigitOne leaves the unchecked default in place.
							if (Convert.ToString(polozky[18]) == DigitOne)
							{
								chkCislovano.Checked = true;
							}
							this.txtCislovano.Text = Convert.ToString(polozky[19]).Replace(SemicolonMarker, ";");
							this.txtVlastnenoKusu.Text = Convert.ToString(polozky[21]).Replace(SemicolonMarker, ";");
							this.txtVyrobce.Text = Convert.ToString(polozky[23]).Replace(SemicolonMarker, ";");
							this.txtCena.Text = Convert.ToString(polozky[28]).Replace(SemicolonMarker, ";");
							this.txtUlozeni.Text = Convert.ToString(polozky[30]).Replace(SemicolonMarker, ";");
							this.txtEvidCislo.Text = Convert.ToString(polozky[35]).Replace(SemicolonMarker, ";");
							this.txtAktualniCena.Text = Convert.ToString(polozky[39]).Replace(SemicolonMarker, ";");
							this.txtProdejniCena.Text = Convert.ToString(polozky[40]).Replace(SemicolonMarker, ";");
							if (Convert.ToString(polozky[41]) == DigitOne)
							{
								chkMimoSbirku.Checked = true;
							}
							// A separate note file takes precedence. Field 42 is only read when
							// that file is empty, and SaveItem always writes field 42 empty.
							this.txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
							if (string.IsNullOrEmpty(this.txtPoznamkaDetail.Text))
							{
								// The fallback also turns EnterMarker back into CRLF, the reverse
								// of the encoding SaveItem applies to multi-line text.
								this.txtPoznamkaDetail.Text = Convert.ToString(polozky[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
							}
							// txtZiskanoKde is multi-line, so its stored EnterMarker tokens become
							// line breaks again, matching what SaveItem writes.
							this.txtZiskanoKde.Text = Convert.ToString(polozky[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
							this.txtZiskanoStav.Text = Convert.ToString(polozky[47]).Replace(SemicolonMarker, ";");
							this.txtZiskanoCena.Text = Convert.ToString(polozky[48]).Replace(SemicolonMarker, ";");
							// Fields 49, 50 and 51 are year, month and day. Only the year is
							// tested, so a record with a year must also have a valid month and
							// day, or the DateTime constructor throws into the outer catch.
							if (!string.IsNullOrEmpty(Convert.ToString(polozky[49])))
							{
								// For example, the fields "2019", "7" and "14" give 14 July 2019,
								// and the picker is then checked so that a save writes the date
								// back.
								this.dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(polozky[49]), Convert.ToInt32(polozky[50]), Convert.ToInt32(polozky[51]));
								this.dateZiskanoKdy.Checked = true;
							}
							// Closed (field 53) and deleted (field 54) both lock the form. They
							// are checked separately, so a record with both flags set locks twice.
							if (Convert.ToString(polozky[53]) == DigitOne)
							{
								this.chkUzavreno.Checked = true;
								LockFormForReadOnly(this, obrazek1, prazdnyObrazek1, obrazek2, prazdnyObrazek2, obrazek3, prazdnyObrazek3, obrazek4, prazdnyObrazek4, null, null);
							}
							if (Convert.ToString(polozky[54]) == DigitOne)
							{
								this.chkSmazano.Checked = true;
								LockFormForReadOnly(this, obrazek1, prazdnyObrazek1, obrazek2, prazdnyObrazek2, obrazek3, prazdnyObrazek3, obrazek4, prazdnyObrazek4, null, null);
							}
							// Field 55 is the creation date. It is kept in SourceNotes so an edit
							// can write it back unchanged.
							if (!string.IsNullOrEmpty(Convert.ToString(polozky[55])))
							{
								SourceNotes = Convert.ToString(polozky[55]);
								this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
							}
							if (!string.IsNullOrEmpty(Convert.ToString(polozky[56])))
							{
								// Field 56 is only shown in the title. The next save of an
								// existing record writes a fresh change date in its place.
								this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(polozky[56]);
							}
							// Field 57 may be absent from shorter record lines. The index
							// exception is swallowed so the flag just stays unchecked.
							try
							{
								if (Convert.ToString(polozky[57]) == DigitOne)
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
				sr.Close();
			}
			catch (Exception ex)
			{
				// Any parse or IO failure shows the whole exception text. Fields set before the
				// failure stay filled in.
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Returns true as soon as one Eula.ptr line with the right footer holds a code that is
		/// valid for this machine. Only lines longer than 9 characters are checked. As a side
		/// effect it sets UseFormattedCodes: true means unlicensed, which turns on the record limit
		/// elsewhere.
		/// </summary>
		private bool CheckLicense()
		{
			bool returnValue = true;
			StreamReader sr = null;
			try
			{
				// The id chosen here is only used as the serial-number argument of
				// IsLicenseCodeValid. GetHardwareId works out the second argument on its own.
				string seriovecCislo = string.Empty;
				try
				{
					// A stored serial number made up only of spaces counts as none, and the
					// hardware is queried instead.
					seriovecCislo = (string)Texts2.LicenseSettings[Texts2.SerialNumberKey];
					string testSeriovecCislo = seriovecCislo.Replace(" ", "");
					if (string.IsNullOrEmpty(testSeriovecCislo))
					{
						seriovecCislo = string.Empty;
					}
					if (string.IsNullOrEmpty(seriovecCislo))
					{
						try
						{
							// WMI queries are made through System.Management. Calling ToString on
							// a missing property value throws, which lands in the catch that uses
							// DiskFallbackId.
							ManagementObjectCollection moc1 = Texts2.DiskSearcher.Get();
							string valueSer = "";
							// If the query returns several objects, the last one's value is kept.
							foreach (ManagementObject mo1 in moc1)
							{
								valueSer = mo1[Texts2.SerialNumberKey].ToString();
							}
							string testValueSer = valueSer.Replace(" ", "");
							if (string.IsNullOrEmpty(testValueSer))
							{
								valueSer = string.Empty;
							}
							// A disk serial is only used if it is non-empty and does not contain
							// InvalidSerialMarker. Otherwise the board serial is used, and if that
							// query fails, a fixed fallback id.
							if (valueSer.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(valueSer))
							{
								seriovecCislo = valueSer;
							}
							else
							{
								try
								{
									ManagementObjectCollection moc2 = Texts2.BoardSearcher.Get();
									string idMatBoard = "";
									foreach (ManagementObject mo2 in moc2)
									{
										idMatBoard = mo2[Texts2.BoardSerialKey].ToString();
									}
									seriovecCislo = idMatBoard;
								}
								catch
								{
									seriovecCislo = Texts2.BoardFallbackId;
								}
							}
						}
						catch
						{
							seriovecCislo = Texts2.DiskFallbackId;
						}
					}
				}
				catch
				{
					// If reading the stored settings throws, the same disk, board and fallback
					// chain is used.
					try
					{
						ManagementObjectCollection moc1 = Texts2.DiskSearcher.Get();
						string valueSer = "";
						foreach (ManagementObject mo1 in moc1)
						{
							valueSer = mo1[Texts2.SerialNumberKey].ToString();
						}
						string testValueSer = valueSer.Replace(" ", "");
						if (string.IsNullOrEmpty(testValueSer))
						{
							valueSer = string.Empty;
						}
						if (valueSer.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(valueSer))
						{
							seriovecCislo = valueSer;
						}
						else
						{
							try
							{
								ManagementObjectCollection moc2 = Texts2.BoardSearcher.Get();
								string idMatBoard = "";
								foreach (ManagementObject mo2 in moc2)
								{
									idMatBoard = mo2[Texts2.BoardSerialKey].ToString();
								}
								seriovecCislo = idMatBoard;
							}
							catch
							{
								seriovecCislo = Texts2.BoardFallbackId;
							}
						}
					}
					catch
					{
						seriovecCislo = Texts2.DiskFallbackId;
					}
				}
				// The licence file is read from the Nastaveni folder. A missing file throws into
				// the catch below.
				sr = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
				string zaznam = "";
				while (!sr.EndOfStream)
				{
					zaznam = sr.ReadLine();
					// For example, a 16-character line whose first six characters equal
					// ReportFooter yields a 10-character code for IsLicenseCodeValid.
					if (!string.IsNullOrEmpty(zaznam) && zaznam.Length > 9 && zaznam.Substring(0, 6) == ReportFooter)
					{
						// Everything after the six-character footer is the licence code. A
						// non-matching line only records failure, and later lines are still tried.
						if (!IsLicenseCodeValid(seriovecCislo, GetHardwareId(), zaznam.Substring(6, zaznam.Length - 6)))
						{
							UseFormattedCodes = true;
							returnValue = false;
						}
						else
						{
							UseFormattedCodes = false;
							return true;
						}
						
					}
				}
			}
			catch
			{
				// Any failure, including a missing Eula.ptr, counts as unlicensed.
				UseFormattedCodes = true;
				returnValue = false;
			}
			finally
			{
				// The reader is closed on every path, including the early return after a valid
				// code.
				if (sr != null) sr.Close();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Same id chain as in CheckLicense, except that when the disk query throws, the board
		/// serial is tried before DiskFallbackId.
		/// </summary>
		private string GetHardwareId()
		{
			string returnValue = string.Empty;
			try
			{
				// This follows the same disk query and blank-serial handling as CheckLicense.
				ManagementObjectCollection moc1 = Texts2.DiskSearcher.Get();
				string valueSer = "";
				foreach (ManagementObject mo1 in moc1)
				{
					valueSer = mo1[Texts2.SerialNumberKey].ToString();
				}
				string testValueSer = valueSer.Replace(" ", "");
				if (string.IsNullOrEmpty(testValueSer))
				{
					valueSer = string.Empty;
				}
				if (valueSer.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(valueSer))
				{
					returnValue = valueSer;
				}
				else
				{
					try
					{
						ManagementObjectCollection moc2 = Texts2.BoardSearcher.Get();
						string idMatBoard = "";
						foreach (ManagementObject mo2 in moc2)
						{
							idMatBoard = mo2[Texts2.BoardSerialKey].ToString();
						}
						returnValue = idMatBoard;
					}
					catch
					{
						returnValue = Texts2.BoardFallbackId;
					}
				}
			}
			catch
			{
				// When the disk query throws, the board serial is tried next. DiskFallbackId is
				// used only if that query also throws.
				try
				{
					ManagementObjectCollection moc2 = Texts2.BoardSearcher.Get();
					string idMatBoard = "";
					foreach (ManagementObject mo2 in moc2)
					{
						idMatBoard = mo2[Texts2.BoardSerialKey].ToString();
					}
					returnValue = idMatBoard;
				}
				catch
				{
					returnValue = Texts2.DiskFallbackId;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Writes the form back as one record line. An existing record (PageSize &gt; 0) replaces
		/// its line. A new one gets a number and is appended.
		/// </summary>
		private void SaveItem()
		{
			// The licence is only checked when running as licensed. On failure the form closes
			// with Cancel and nothing is written.
			if (!UseFormattedCodes)
			{
				if (!CheckLicense())
				{
					MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					DialogResult = DialogResult.Cancel;
					Close();
					return;
				}
			}
			// An unchecked flag is written as an empty field, not as DigitZero. LoadItem only
			// tests for DigitOne, so both forms read back as unchecked.
			string soucasneOznaceneSmazano = string.Empty;
			string soucasneOznaceneUzavreteno = string.Empty;
			string soucasneOznaceneMimoSbirku = string.Empty;
			string soucasneOznaceneNetisknout = string.Empty;
			if (chkSmazano.Checked)
			{
				soucasneOznaceneSmazano = DigitOne;
			}
			if (chkUzavreno.Checked)
			{
				soucasneOznaceneUzavreteno = DigitOne;
			}
			if (chkMimoSbirku.Checked)
			{
				soucasneOznaceneMimoSbirku = DigitOne;
			}
			if (chkNetisknout.Checked)
			{
				soucasneOznaceneNetisknout = DigitOne;
			}
			try
			{
				string zDatumuKoupeRok = string.Empty;
				string zDatumuKoupeMesic = string.Empty;
				string zDatumuKoupeDen = string.Empty;
				if (this.dateZiskanoKdy.Checked)
				{
					// The parts are written without zero padding. For example, 5 March 2024
					// becomes "2024", "3" and "5".
					zDatumuKoupeRok = this.dateZiskanoKdy.Value.Year.ToString();
					zDatumuKoupeMesic = this.dateZiskanoKdy.Value.Month.ToString();
					zDatumuKoupeDen = this.dateZiskanoKdy.Value.Day.ToString();
				}
				// Unlike the four flags above, the numbered flag is always written, either as
				// DigitZero or as DigitOne.
				string queryCislovano = DigitZero;
				if (chkCislovano.Checked)
				{
					queryCislovano = DigitOne;
				}
				// The change date is written as day-month-year with no zero padding, e.g.
				// 5-3-2024.
				string zaznamZmena = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
				// A positive number means the record already has a line to replace. Zero or less
				// takes the append path and numbers the record first.
				if (this.PageSize > 0)
				{
					StringBuilder builder = new StringBuilder();
					// The file is rebuilt in Temp from every other record, and then this record is
					// appended. An edited record therefore moves to the end of the file.
					List<string> temporaryStorageList = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", this.PageSize, false);
					StreamWriter wrMainStorage = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8);
					try
					{
						foreach (string tempString in temporaryStorageList)
						{
							// The builder is cleared for each kept line, and AppendLine ends each
							// one with the platform line break.
							builder.Remove(0, builder.Length);
							builder.AppendLine(tempString);
							wrMainStorage.Write(builder.ToString());
						}
						builder.Remove(0, builder.Length);
						// The field order here has to match the indices LoadItem reads, with empty
						// fields kept as placeholders. In this path field 55 is SourceNotes and
						// field 56 is the change date.
						builder.AppendLine(ItemKey + FieldSeparator2 + this.Manufacturer + FieldSeparator2 + this.Series + FieldSeparator2 + this.Variant2 + FieldSeparator2 + Convert.ToString(this.PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + FieldSeparator2 + this.txtPredmet.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + this.txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + queryCislovano + FieldSeparator2 + this.txtCislovano.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + this.txtVlastnenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + this.txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + this.txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + soucasneOznaceneMimoSbirku + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + this.txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + zDatumuKoupeRok + FieldSeparator2 + zDatumuKoupeMesic + FieldSeparator2 + zDatumuKoupeDen + FieldSeparator2 + FieldSeparator2 + soucasneOznaceneUzavreteno + FieldSeparator2 + soucasneOznaceneSmazano + FieldSeparator2 + SourceNotes + FieldSeparator2 + zaznamZmena + FieldSeparator2 + soucasneOznaceneNetisknout + FieldSeparator2);
						// AppendLine's own line break and any breaks in the text are stripped, so
						// the record stays on one line. txtZiskanoKde keeps its breaks as
						// EnterMarker.
						wrMainStorage.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
						wrMainStorage.Close();
					}
					finally
					{
						if (wrMainStorage != null) wrMainStorage.Dispose();
					}
					// The catalogue is overwritten from the temp copy only after the writer is
					// closed.
					// A catalogue that cannot be replaced (locked) ends in the catch below, so the
					// save counts as failed.
					File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
					DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
					// The note file is written after the catalogue has already been replaced. If
					// this write throws, the catalogue change stays in place and saveFailed is
					// still set.
					WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
				}
				else
				{
					// In a read-only state the catalogue file does not exist, so the first record
					// is number 1.
					if (IsReadOnly)
					{
						PageSize = 1;
					}
					else
					{
						// An existing catalogue file is passed to GetNextRecordNumber, and its
						// return value becomes this record's number.
						PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
					}
					StringBuilder builder = new StringBuilder();
					// In append mode StreamWriter creates the file if it does not exist, which
					// covers the first record of a new catalogue.
					StreamWriter wrMainStorage = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8);
					try
					{
						// In a new record the change date goes into field 55 (creation) and field
						// 56 stays empty.
						builder.AppendLine(ItemKey + FieldSeparator2 + this.Manufacturer + FieldSeparator2 + this.Series + FieldSeparator2 + this.Variant2 + FieldSeparator2 + Convert.ToString(this.PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + FieldSeparator2 + this.txtPredmet.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + this.txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + queryCislovano + FieldSeparator2 + this.txtCislovano.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + this.txtVlastnenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + this.txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + this.txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + soucasneOznaceneMimoSbirku + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + this.txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + this.txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + this.txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + zDatumuKoupeRok + FieldSeparator2 + zDatumuKoupeMesic + FieldSeparator2 + zDatumuKoupeDen + FieldSeparator2 + FieldSeparator2 + soucasneOznaceneUzavreteno + FieldSeparator2 + soucasneOznaceneSmazano + FieldSeparator2 + zaznamZmena + FieldSeparator2 + FieldSeparator2 + soucasneOznaceneNetisknout + FieldSeparator2);
						wrMainStorage.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
						wrMainStorage.Close();
						// Later saves from this form write this creation date back unchanged.
						SourceNotes = zaznamZmena;
					}
					finally
					{
						if (wrMainStorage != null) wrMainStorage.Dispose();
					}
					// The catalogue file exists now, so later logic treats the record as a normal
					// one.
					IsReadOnly = false;
					// The note is stored under the number that was just assigned. For example,
					// AB1X number 3 uses Poznamky\AB1X_3.ptr.
					WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
				}
			}
			catch (Exception ex)
			{
				// Both save paths end here on any IO or format failure. The full exception text is
				// shown, and callers decide whether to re-enable their buttons.
				saveFailed = true;
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Labels come from the localized texts. Any missing text is swallowed and the designer
		/// text stays.
		/// </summary>
		private void ApplyTexts()
		{
			try
			{
				// Any exception stops the block at that point. Every assignment after the one that
				// failed keeps its layout text, not only the failing one.
				this.Text = Texts2.Investment;
				gbLicPredmet.Text = Texts2.Obverse;
				gbRubPredmet.Text = Texts2.Reverse;
				gbDetail1.Text = Texts2.Detail;
				gbDetail2.Text = Texts2.Detail;
				gbZakladniInfo.Text = Texts2.BasicInformation;
				lblPredmet.Text = Texts2.Subject;
				lblPopis.Text = Texts2.Description;
				lblRozmery.Text = Texts2.Size;
				lblMilimetru.Text = Texts2.Millimeters;
				lblHmotnost.Text = Texts2.Weight;
				lblGramu.Text = Texts2.Grams;
				lblMaterial.Text = Texts2.Material;
				lblVlastnenoKusu.Text = Texts2.OwnedPieces;
				chkCislovano.Text = Texts2.Numbered;
				lblVyrobce.Text = Texts2.Manufacturer;
				lblCena.Text = Texts2.Price;
				// The registry-number box gets one of two captions, depending on ShowImages.
				if (ShowImages)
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
				butKopirovat.Text = Texts2.Copy;
				butUlozit.Text = Texts2.Save;
				butUlozitAZavrit.Text = Texts2.SaveAndClose;
				butZavrit.Text = Texts2.Close;
				butPresunout.Text = Texts2.Move;
				butFotografie.Text = Texts2.Photos;
				butDokumenty.Text = Texts2.Documents;
				butCeny.Text = Texts2.Prices;
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Returns the new path for the slot. It returns empty for a closed or deleted record,
		/// which also clears that slot's path in the caller. When openExisting is set and the slot
		/// already has an image, that file is opened in its associated program instead of a file
		/// dialog.
		/// </summary>
		private string PickImage(PictureBox pictureBox, PictureBox placeholder, string suffix, bool openExisting)
		{
			// A closed or deleted record ignores picks. The caller then stores the empty string as
			// that slot's path.
			if (chkSmazano.Checked || chkUzavreno.Checked)
			{
				return string.Empty;
			}
			string cestaObrazek = string.Empty;
			if (openExisting)
			{
				// The slot is identified by the control's Name, so renaming obrazek1 to obrazek4
				// in the layout would stop this branch from matching.
				if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1]))
				{
					// Process.Start on a file path opens it in the program the shell associates
					// with that file type.
					System.Diagnostics.Process.Start(RecordLines[1]);
					return RecordLines[1];
				}
				else if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2]))
				{
					System.Diagnostics.Process.Start(RecordLines[2]);
					return RecordLines[2];
				}
				else if (pictureBox.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3]))
				{
					System.Diagnostics.Process.Start(RecordLines[3]);
					return RecordLines[3];
				}
				else if (pictureBox.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4]))
				{
					System.Diagnostics.Process.Start(RecordLines[4]);
					return RecordLines[4];
				}
			}
			OpenFileDialog ofd = new OpenFileDialog();
			// The filter lists five single-type entries, and FilterIndex 1 selects the first one,
			// jpg.
			ofd.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
			ofd.FilterIndex = 1;
			ofd.Multiselect = false;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				cestaObrazek = ofd.FileName;
				string pouzeJmeno = ofd.SafeFileName;
				// The extension is the last dot-separated part, lower-cased. For example,
				// "Photo.JPG" gives "jpg", and slot a of AB1X number 12 becomes AB1X_12a.jpg.
				string pouzeKoncovka = GetLastSegment(pouzeJmeno, '.');
				pouzeKoncovka = pouzeKoncovka.ToLower();
				// The preview loads from the chosen file's original location, before the file is
				// moved into Obrazky.
				pictureBox.ImageLocation = cestaObrazek;
				pictureBox.Visible = true;
				placeholder.Visible = false;
				// An unsaved item has no number yet, so it is saved first to give the image file
				// its <ItemCode>_<number><slot>.<ext> name.
				if (this.PageSize < 1)
				{
					this.SaveItem();
				}
				// This is checked again because SaveItem can return without assigning a number,
				// for example after a licence refusal.
				if (this.PageSize < 1)
				{
					return string.Empty;
				}
				// The file is moved under its final name, and the path returned below points to
				// that new location.
				MoveImageToFolder(cestaObrazek, AppFolder, ItemCode + "_" + this.PageSize.ToString() + suffix + pouzeKoncovka, pouzeJmeno, string.Empty);
				cestaObrazek = AppFolder + "\\Obrazky\\" + ItemCode + "_" + this.PageSize.ToString() + suffix + pouzeKoncovka;
			}
			else
			{
				// When the dialog is cancelled, the slot's current path is returned, so the
				// caller's assignment leaves the slot unchanged.
				if (suffix == "a.")
				{
					cestaObrazek = RecordLines[1];
				}
				if (suffix == "b.")
				{
					cestaObrazek = RecordLines[2];
				}
				if (suffix == "c.")
				{
					cestaObrazek = RecordLines[3];
				}
				if (suffix == "d.")
				{
					cestaObrazek = RecordLines[4];
				}
			}
			return cestaObrazek;
		}
		
		/// <summary>
		/// Counts every line in every catalogue file except Zenrilin.ptr, blank lines included.
		/// </summary>
		private int CountCatalogRecords()
		{
			// The count includes blank lines, so it can be higher than the number of records.
			int value = 0;
			DirectoryInfo di = new DirectoryInfo(AppFolder + "\\Katalogy\\");
			foreach (FileInfo fi in di.GetFiles("*.ptr"))
			{
				string fileName = fi.Name;
				// The name is compared case-sensitively, so only a file named exactly Zenrilin.ptr
				// is skipped.
				if (fileName != "Zenrilin.ptr")
				{
					StreamReader sr = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
					while (!sr.EndOfStream)
					{
						sr.ReadLine();
						value += 1;
					}
					sr.Close();
				}
			}
			return value;
		}
		
		/// <summary>
		/// The menu route passes false, so the file dialog opens even when the slot already holds
		/// an image.
		/// </summary>
		private void ChangeImage1_Click(object sender, EventArgs e)
		{
			this.RecordLines[1] = PickImage(obrazek1, prazdnyObrazek1, "a.", false);
		}
		
		private void ChangeImage2_Click(object sender, EventArgs e)
		{
			this.RecordLines[2] = PickImage(obrazek2, prazdnyObrazek2, "b.", false);
		}
		
		private void ChangeImage3_Click(object sender, EventArgs e)
		{
			this.RecordLines[3] = PickImage(obrazek3, prazdnyObrazek3, "c.", false);
		}
		
		private void ChangeImage4_Click(object sender, EventArgs e)
		{
			this.RecordLines[4] = PickImage(obrazek4, prazdnyObrazek4, "d.", false);
		}
		
		/// <summary>
		/// Turns the open form into a new unsaved copy. PageSize 0 makes the next save append a new
		/// record, and the images are not carried over.
		/// </summary>
		private void butKopirovat_Click(object sender, EventArgs e)
		{
			if (UseFormattedCodes)
			{
				// More than 49 means 50 or more counted lines, and unlicensed copies then stop
				// here.
				if (CountCatalogRecords() > 49)
				{
					MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			// The form changes only when EditItemDetails returns true. The text boxes keep their
			// contents, so the next save writes them as a new record.
			if (EditItemDetails(Texts2))
			{
				this.PageSize = 0;
				this.prazdnyObrazek1.Visible = true;
				this.obrazek1.Visible = false;
				RecordLines[1] = string.Empty;
				this.prazdnyObrazek2.Visible = true;
				this.obrazek2.Visible = false;
				RecordLines[2] = string.Empty;
				this.prazdnyObrazek3.Visible = true;
				this.obrazek3.Visible = false;
				RecordLines[3] = string.Empty;
				this.prazdnyObrazek4.Visible = true;
				this.obrazek4.Visible = false;
				RecordLines[4] = string.Empty;
				// SourceNotes is cleared so the copy does not carry the source's creation date.
				// The new-record path writes its own date and then stores it here.
				SourceNotes = string.Empty;
			}
		}
		
		private void butUlozitAZavrit_Click(object sender, EventArgs e)
		{
			// Both save buttons are disabled while saving so a second click cannot start another
			// write.
			this.butUlozit.Enabled = false;
			this.butUlozitAZavrit.Enabled = false;
			// This is reset before the call, so only a failure during this save can keep the form
			// open.
			saveFailed = false;
			this.SaveItem();
			if (saveFailed)
			{
				this.butUlozit.Enabled = true;
				this.butUlozitAZavrit.Enabled = true;
				return;
			}
			// The form closes with OK once the save has not failed.
			DialogResult = DialogResult.OK;
			Close();
		}
		
		private void butUlozit_Click(object sender, EventArgs e)
		{
			this.butUlozit.Enabled = false;
			this.butUlozitAZavrit.Enabled = false;
			// saveFailed is not checked here. Whether the buttons come back depends only on the
			// closed and deleted flags.
			this.SaveItem();
			// After a save that closes or deletes the record, the form stays locked. Otherwise the
			// buttons come back.
			if (this.chkUzavreno.Checked || this.chkSmazano.Checked)
			{
				LockFormForReadOnly(this, obrazek1, prazdnyObrazek1, obrazek2, prazdnyObrazek2, obrazek3, prazdnyObrazek3, obrazek4, prazdnyObrazek4, null, null);
			}
			else
			{
				this.butUlozit.Enabled = true;
				this.butUlozitAZavrit.Enabled = true;
			}
		}
		
		private void butZavrit_Click(object sender, EventArgs e)
		{
			// Closing with Cancel writes nothing, so any edits since the last save are dropped.
			DialogResult = DialogResult.Cancel;
			Close();
		}
		
		/// <summary>
		/// Encodes source one character at a time through the legacy token table and compares the
		/// result with expected. An empty source never matches.
		/// </summary>
		private bool MatchesLegacyCode(string source, string expected)
		{
			bool returnValue = false;
			if (!string.IsNullOrEmpty(source))
			{
				string zakodovano = string.Empty;
				// Characters are taken one at a time. The first comparison that matches decides
				// the token, and a character that matches none adds LegacyTokenDefault.
				for (int i = 0; i < source.Length; i++)
				{
					string znak = "";
					znak = source.Substring(i, 1);
					if (znak == Texts2.KeyChar1)
					{
						zakodovano += Texts2.LegacyToken1;
					}
					else if (znak == Texts2.KeyChar2)
					{
						zakodovano += RArsFormat;
					}
					else if (znak == Texts2.KeyChar3)
					{
						zakodovano += Texts2.LegacyToken2;
					}
					else if (znak == Texts2.KeyChar4)
					{
						zakodovano += Texts2.LegacyToken3;
					}
					else if (znak == PatternTokenFive)
					{
						zakodovano += PatternTokenSgr;
					}
					else if (znak == PatternTokenSix)
					{
						zakodovano += Texts2.LegacyToken4;
					}
					else if (znak == PatternTokenSeven)
					{
						zakodovano += PatternTokenCs;
					}
					else if (znak == Texts2.KeyChar5)
					{
						zakodovano += PatternTokenWe21;
					}
					else if (znak == Texts2.KeyChar6)
					{
						zakodovano += PatternTokenWe;
					}
					else if (znak == PatternTokenZero)
					{
						zakodovano += Texts2.LegacyToken5;
					}
					else if (znak == PatternTokenDash)
					{
						zakodovano += Texts2.LegacyToken6;
					}
					else if (znak == PatternTokenOLetter)
					{
						zakodovano += Texts2.LegacyToken7;
					}
					else if (znak == Texts2.KeyChar7)
					{
						zakodovano += Texts2.LegacyToken8;
					}
					else if (znak == PatternTokenMLetter)
					{
						zakodovano += Texts2.LegacyToken8;
					}
					else if (znak == PatternTokenALetter)
					{
						zakodovano += PatternTokenTO0;
					}
					else if (znak == Texts2.KeyChar8)
					{
						zakodovano += PatternTokenWetO;
					}
					else if (znak == PatternTokenCLetter)
					{
						zakodovano += Texts2.LegacyToken6;
					}
					else if (znak == Texts2.KeyChar9)
					{
						zakodovano += Texts2.LegacyToken5;
					}
					else if (znak == PatternTokenFLetter)
					{
						zakodovano += PatternToken27ap;
					}
					else
					{
						zakodovano += Texts2.LegacyTokenDefault;
					}
				}
				if (zakodovano == expected)
				{
					// Even when the encoded text equals the expected code, the result is also
					// gated by AreEqualIfEnabled with these fixed arguments.
					if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.LicensePattern))
					{
						returnValue = true;
					}
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Tries the legacy encoding against both the serial number and the hardware id. The
		/// current encoding is tried only against the serial number, and its result must also
		/// appear in ValidLicenseCodes.
		/// </summary>
		private bool IsLicenseCodeValid(string serialNumber, string hardwareId, string licenseCode)
		{
			bool returnValue = false;
			// The legacy encoding is tried on the serial number first, then on the hardware id,
			// and the first match returns at once.
			if (MatchesLegacyCode(serialNumber, licenseCode))
			{
				return true;
			}
			if (MatchesLegacyCode(hardwareId, licenseCode))
			{
				return true;
			}
			if (!string.IsNullOrEmpty(serialNumber))
			{
				string zakodovano = string.Empty;
				// The same per-character scheme is used here, with its own set of tokens.
				for (int i = 0; i < serialNumber.Length; i++)
				{
					string znak = "";
					znak = serialNumber.Substring(i, 1);
					if (znak == Texts2.KeyChar1)
					{
						zakodovano += Texts2.CodeToken1;
					}
					else if (znak == Texts2.KeyChar2)
					{
						zakodovano += ZprFormat;
					}
					else if (znak == Texts2.KeyChar3)
					{
						zakodovano += Texts2.CodeToken2;
					}
					else if (znak == Texts2.KeyChar4)
					{
						zakodovano += Texts2.CodeToken3;
					}
					else if (znak == PatternTokenFive)
					{
						zakodovano += PatternTokenF;
					}
					else if (znak == PatternTokenSix)
					{
						zakodovano += Texts2.CodeToken4;
					}
					else if (znak == PatternTokenSeven)
					{
						zakodovano += PatternTokenA;
					}
					else if (znak == Texts2.KeyChar5)
					{
						zakodovano += PatternTokenRWe;
					}
					else if (znak == Texts2.KeyChar6)
					{
						zakodovano += PatternTokenDigits;
					}
					else if (znak == PatternTokenZero)
					{
						zakodovano += Texts2.CodeToken5;
					}
					else if (znak == PatternTokenDash)
					{
						zakodovano += Texts2.CodeToken6;
					}
					else if (znak == PatternTokenOLetter)
					{
						zakodovano += Texts2.CodeToken7;
					}
					else if (znak == Texts2.KeyChar7)
					{
						zakodovano += Texts2.CodeToken8;
					}
					else if (znak == PatternTokenMLetter)
					{
						zakodovano += Texts2.CodeToken9;
					}
					else if (znak == PatternTokenALetter)
					{
						zakodovano += PatternTokenO0tR;
					}
					else if (znak == Texts2.KeyChar8)
					{
						zakodovano += PatternTokenO0R;
					}
					else if (znak == PatternTokenCLetter)
					{
						zakodovano += PatternTokenO0t;
					}
					else if (znak == Texts2.KeyChar9)
					{
						zakodovano += Texts2.CodeToken10;
					}
					else if (znak == PatternTokenFLetter)
					{
						zakodovano += PatternToken26tw;
					}
					else
					{
						zakodovano += Texts2.CodeTokenDefault;
					}
				}
				if (zakodovano == licenseCode)
				{
					if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.LicensePattern))
					{
						returnValue = true;
					}
				}
				// A code that passes both comparisons must also be listed in ValidLicenseCodes
				// before the method returns true.
				if (returnValue)
				{
					returnValue = IsKnownLicenseCode(zakodovano);
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// ValidLicenseCodes is a ';'-separated list, and the match is exact and case-sensitive.
		/// </summary>
		private bool IsKnownLicenseCode(string code)
		{
			bool returnValue = false;
			string[] polemizovani = null;
			// Split keeps the empty entries produced by adjacent or trailing separators, and each
			// entry is compared as it is.
			polemizovani = Texts2.ValidLicenseCodes.Split(';');
			foreach (string hledano in polemizovani)
			{
				if (code == hledano)
				{
					return true;
				}
			}
			return returnValue;
		}
		
		private void butCeny_Click(object sender, EventArgs e)
		{
			// Prices are stored per record number, so an unsaved item cannot have any.
			if (this.PageSize == 0)
			{
				MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The price editor gets the record number and catalogue details. Its third argument is
			// fixed at 0.
			PriceEditorForm ceny = new PriceEditorForm(AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes);
			ceny.ShowDialog();
		}
		
		/// <summary>
		/// Moves the record to another catalogue. The old record is saved as deleted, a new record
		/// is saved under the details chosen in EditItemDetails, and the images and price file are
		/// moved to names built from the new number.
		/// </summary>
		private void butPresunout_Click(object sender, EventArgs e)
		{
			if (UseFormattedCodes)
			{
				// This is the same 50-line limit as for copying, and it applies only while
				// UseFormattedCodes is true.
				if (CountCatalogRecords() > 49)
				{
					MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			// The old record is marked deleted before the dialog opens. If the dialog is
			// cancelled, the flag is cleared and the record saved again.
			this.chkSmazano.Checked = true;
			saveFailed = false;
			SaveItem();
			// If the original could not be saved as deleted, nothing is moved.
			if (saveFailed)
			{
				chkSmazano.Checked = false;
				return;
			}
			// The rollback below reassigns these values, and the price-file move uses them as its
			// source names.
			string puvodniKatalog = this.ItemCode;
			int puvodniCislo = this.PageSize;
			string puvodniSoubor = this.Manufacturer;
			string puvodniSerie = this.Series;
			string puvodniKapitola = this.Variant2;
			string puvodniZapsano = SourceNotes;
			if (EditItemDetails(Texts2))
			{
				// Zero makes SaveItem append the moved copy with a fresh number and a fresh
				// creation date.
				this.PageSize = 0;
				SourceNotes = string.Empty;
				this.chkSmazano.Checked = false;
				// Because PageSize is zero, this append writes the record into the catalogue
				// chosen in EditItemDetails under a new number.
				SaveItem();
				// SaveItem sets SourceNotes only once the new line is written. If it was not, the
				// record is saved back in place undeleted and nothing is moved.
				if (string.IsNullOrEmpty(SourceNotes))
				{
					this.Manufacturer = puvodniSoubor;
					this.Series = puvodniSerie;
					this.Variant2 = puvodniKapitola;
					this.ItemCode = puvodniKatalog;
					this.PageSize = puvodniCislo;
					SourceNotes = puvodniZapsano;
					SaveItem();
					return;
				}
				if (!string.IsNullOrEmpty(RecordLines[1]))
				{
					// The extension is taken from the current path and lower-cased. For example,
					// "...\AB1X_12a.JPG" moved to CD2Y number 3 becomes Obrazky\CD2Y_3a.jpg.
					string pridatRozsireni = GetLastSegment(this.RecordLines[1], '.');
					pridatRozsireni = pridatRozsireni.ToLower();
					// The file-name part after the last backslash is passed as the source name for
					// the move.
					string pridatOznaceni = GetLastSegment(this.RecordLines[1], '\\');
					this.prazdnyObrazek1.Visible = false;
					this.obrazek1.Visible = true;
					MoveImageToFolder(this.RecordLines[1], AppFolder, ItemCode + "_" + this.PageSize.ToString() + "a." + pridatRozsireni, pridatOznaceni, string.Empty);
					this.RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + this.PageSize.ToString() + "a." + pridatRozsireni;
				}
				if (!string.IsNullOrEmpty(this.RecordLines[2]))
				{
					string pridatRozsireni = GetLastSegment(this.RecordLines[2], '.');
					pridatRozsireni = pridatRozsireni.ToLower();
					string pridatOznaceni = GetLastSegment(this.RecordLines[2], '\\');
					this.prazdnyObrazek2.Visible = false;
					this.obrazek2.Visible = true;
					MoveImageToFolder(this.RecordLines[2], AppFolder, ItemCode + "_" + this.PageSize.ToString() + "b." + pridatRozsireni, pridatOznaceni, string.Empty);
					this.RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + this.PageSize.ToString() + "b." + pridatRozsireni;
				}
				if (!string.IsNullOrEmpty(this.RecordLines[3]))
				{
					string pridatRozsireni = GetLastSegment(this.RecordLines[3], '.');
					pridatRozsireni = pridatRozsireni.ToLower();
					string pridatOznaceni = GetLastSegment(this.RecordLines[3], '\\');
					this.prazdnyObrazek3.Visible = false;
					this.obrazek3.Visible = true;
					MoveImageToFolder(this.RecordLines[3], AppFolder, ItemCode + "_" + this.PageSize.ToString() + "c." + pridatRozsireni, pridatOznaceni, string.Empty);
					this.RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + this.PageSize.ToString() + "c." + pridatRozsireni;
				}
				if (!string.IsNullOrEmpty(this.RecordLines[4]))
				{
					string pridatRozsireni = GetLastSegment(this.RecordLines[4], '.');
					pridatRozsireni = pridatRozsireni.ToLower();
					string pridatOznaceni = GetLastSegment(this.RecordLines[4], '\\');
					this.prazdnyObrazek4.Visible = false;
					this.obrazek4.Visible = true;
					MoveImageToFolder(this.RecordLines[4], AppFolder, ItemCode + "_" + this.PageSize.ToString() + "d." + pridatRozsireni, pridatOznaceni, string.Empty);
					this.RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + this.PageSize.ToString() + "d." + pridatRozsireni;
				}
				// The price file is moved from the old catalogue and number to the new ones, and
				// only if it exists.
				if (!IsFileMissing(AppFolder + "\\Ceny\\" + puvodniKatalog + "_" + puvodniCislo.ToString() + ".ptr"))
				{
					string nazevPuvodni = puvodniKatalog + "_" + puvodniCislo.ToString() + ".ptr";
					string umisteniPuvodni = AppFolder + "\\Ceny\\" + puvodniKatalog + "_" + puvodniCislo.ToString() + ".ptr";
					
					MoveImageSafely(umisteniPuvodni, AppFolder, ItemCode + "_" + this.PageSize.ToString() + ".ptr", nazevPuvodni, "Ceny");
				}
				// The old and new catalogue codes and numbers are passed so CopyAllImageFormats
				// can work with both sets of names.
				CopyAllImageFormats(AppFolder, puvodniKatalog, this.ItemCode, puvodniCislo, this.PageSize);
			}
			else
			{
				// Undoing the deleted flag takes another save, which rewrites the record and moves
				// its line to the end of the file again.
				this.chkSmazano.Checked = false;
				SaveItem();
			}
		}
		
		/// <summary>
		/// Text over 265 characters opens the larger note editor. Assigning the result fires this
		/// handler again, and the ShowToolTips flag makes that re-entry reset the flag instead of
		/// opening the dialog a second time.
		/// </summary>
		private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
		{
			// IsModified is false until loading ends, so filling the box from the note file or
			// field 42 never opens the dialog.
			if (IsModified)
			{
				if (ShowToolTips)
				{
					// The dialog opens only above 265 characters. The box's own limit, 5000, is
					// passed to the dialog as its maximum.
					if (this.txtPoznamkaDetail.Text.Length > 265)
					{
						NoteEditorDialog rozsirit = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
						rozsirit.ShowDialog();
						// The flag is cleared before the text is assigned, so the TextChanged
						// event raised by that assignment takes the else branch and sets the flag
						// back to true.
						ShowToolTips = false;
						this.txtPoznamkaDetail.Text = rozsirit.txtNote.Text;
						this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
					}
				}
				else
				{
					ShowToolTips = true;
				}
			}
		}
		
		private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
		{
			// Entering a box that holds more than 265 characters opens the dialog with the same
			// flag handling as TextChanged.
			if (IsModified)
			{
				if (ShowToolTips)
				{
					if (this.txtPoznamkaDetail.Text.Length > 265)
					{
						NoteEditorDialog rozsirit = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
						rozsirit.ShowDialog();
						ShowToolTips = false;
						this.txtPoznamkaDetail.Text = rozsirit.txtNote.Text;
						this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
					}
				}
				else
				{
					ShowToolTips = true;
				}
			}
		}
		
		/// <summary>
		/// A double-click always opens the editor, whatever the text length.
		/// </summary>
		private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
		{
			if (IsModified)
			{
				if (ShowToolTips)
				{
					// Passing 0 as the threshold here, rather than 265, is how a double-click
					// differs from the other two handlers.
					NoteEditorDialog rozsirit = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
					rozsirit.ShowDialog();
					ShowToolTips = false;
					this.txtPoznamkaDetail.Text = rozsirit.txtNote.Text;
					this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
				}
				else
				{
					ShowToolTips = true;
				}
			}
		}
		
		private void butFotografie_Click(object sender, EventArgs e)
		{
			if (this.PageSize == 0)
			{
				MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The closed and deleted states and IsExporting are passed on along with the record
			// number and catalogue details.
			PhotoForm fotografie = new PhotoForm(AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.chkUzavreno.Checked, this.chkSmazano.Checked, this.IsExporting);
			fotografie.ShowDialog();
		}
		
		/// <summary>
		/// Handles a drop on an image slot. A file list is loaded from the first file. Any other
		/// data, accepted only while exporting, is read as text and loaded as a URL. Suffix here
		/// has no dot, and the dot is added before the extension.
		/// </summary>
		private void DropImage(DragEventArgs e, int index, string folder, string suffix, PictureBox pictureBox, PictureBox placeholder)
		{
			// The drop effect is set before the data is checked, whatever the data turns out to
			// be.
			e.Effect = DragDropEffects.Move;
			try
			{
				// GetData returns null when the drop carries no file list, and casting null to
				// string[] does not throw.
				string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
				string pripona = string.Empty;
				if (files == null)
				{
					if (!IsExporting)
					{
						return;
					}
				}
				// An existing image is only replaced after the user confirms.
				if (!string.IsNullOrEmpty(this.RecordLines[index]))
				{
					if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
					{
						return;
					}
				}
				if (files != null)
				{
					if (files.Length > 0)
					{
						// A new item is saved first so the image can be named by its number. If
						// the number is still below 1 (the save was refused and the form closed),
						// nothing is loaded.
						if (this.PageSize < 1)
						{
							this.SaveItem();
						}
						if (this.PageSize < 1)
						{
							return;
						}
						// The target is given relative to the application folder without an
						// extension. For example, slot a of AB1X number 12 is \Obrazky\AB1X_12a,
						// and an extension of "png" gives the stored path ending AB1X_12a.png.
						if (LoadPictureFromFile(files[0], pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + this.PageSize.ToString() + suffix, this.Texts2, out pripona))
						{
							this.RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + this.PageSize.ToString() + suffix + "." + pripona;
						}
					}
				}
				else
				{
					// When there is no text data, ToString on the null result throws, and the
					// catch shows ImageProcessingError.
					string stringData = e.Data.GetData(DataFormats.Text).ToString();
					if (this.PageSize < 1)
					{
						this.SaveItem();
					}
					if (this.PageSize < 1)
					{
						return;
					}
					if (LoadPictureFromUrl(stringData, pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + this.PageSize.ToString() + suffix, this.Texts2, out pripona))
					{
						this.RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + this.PageSize.ToString() + suffix + "." + pripona;
					}
				}
			}
			catch
			{
				MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		private void panel1_DragEnter(object sender, DragEventArgs e)
		{
			// Every DragEnter accepts any data. The choice between a file list and text is made
			// only in DropImage.
			e.Effect = DragDropEffects.Move;
		}
		
		private void panel1_DragDrop(object sender, DragEventArgs e)
		{
			DropImage(e, 1, "Obrazky", "a", obrazek1, prazdnyObrazek1);
		}
		
		private void panel2_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}
		
		private void panel2_DragDrop(object sender, DragEventArgs e)
		{
			DropImage(e, 2, "Obrazky", "b", obrazek2, prazdnyObrazek2);
		}
		
		private void panel3_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}
		
		private void panel3_DragDrop(object sender, DragEventArgs e)
		{
			DropImage(e, 3, "Obrazky", "c", obrazek3, prazdnyObrazek3);
		}
		
		private void panel4_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}
		
		private void panel4_DragDrop(object sender, DragEventArgs e)
		{
			DropImage(e, 4, "Obrazky", "d", obrazek4, prazdnyObrazek4);
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Forms Designer generated code
		/// <summary>
		/// Builds the layout: slots a and b in the split container, slots c and d in the right
		/// column, the basic-information and acquisition groups, and the button group. It wires the
		/// drop, click, note and required-field handlers, starts every placeholder hidden and sets
		/// gbZakladniInfo to 649 pixels wide.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvestmentItemForm));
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
			this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
			this.txtPopis = new System.Windows.Forms.TextBox();
			this.txtUlozeni = new System.Windows.Forms.TextBox();
			this.lblUlozeni = new System.Windows.Forms.Label();
			this.chkCislovano = new System.Windows.Forms.CheckBox();
			this.txtVlastnenoKusu = new System.Windows.Forms.TextBox();
			this.lblVlastnenoKusu = new System.Windows.Forms.Label();
			this.txtVyrobce = new System.Windows.Forms.TextBox();
			this.lblVyrobce = new System.Windows.Forms.Label();
			this.txtEvidCislo = new System.Windows.Forms.TextBox();
			this.lblEvidCislo = new System.Windows.Forms.Label();
			this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
			this.lblPoznamkaDetail = new System.Windows.Forms.Label();
			this.lblMilimetru = new System.Windows.Forms.Label();
			this.lblCena = new System.Windows.Forms.Label();
			this.txtCena = new System.Windows.Forms.TextBox();
			this.txtCislovano = new System.Windows.Forms.TextBox();
			this.lblPredmet = new System.Windows.Forms.Label();
			this.txtPredmet = new System.Windows.Forms.TextBox();
			this.lblGramu = new System.Windows.Forms.Label();
			this.txtMaterial = new System.Windows.Forms.TextBox();
			this.lblHmotnost = new System.Windows.Forms.Label();
			this.lblMaterial = new System.Windows.Forms.Label();
			this.txtHmotnost = new System.Windows.Forms.TextBox();
			this.txtRozmery = new System.Windows.Forms.TextBox();
			this.lblRozmery = new System.Windows.Forms.Label();
			this.lblPopis = new System.Windows.Forms.Label();
			this.gbButtny = new System.Windows.Forms.GroupBox();
			this.butDokumenty = new System.Windows.Forms.Button();
			this.butFotografie = new System.Windows.Forms.Button();
			this.chkNetisknout = new System.Windows.Forms.CheckBox();
			this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
			this.butPresunout = new System.Windows.Forms.Button();
			this.butCeny = new System.Windows.Forms.Button();
			this.chkUzavreno = new System.Windows.Forms.CheckBox();
			this.chkSmazano = new System.Windows.Forms.CheckBox();
			this.butKopirovat = new System.Windows.Forms.Button();
			this.butUlozit = new System.Windows.Forms.Button();
			this.butUlozitAZavrit = new System.Windows.Forms.Button();
			this.butZavrit = new System.Windows.Forms.Button();
			this.gbDetail2 = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.prazdnyObrazek3 = new System.Windows.Forms.PictureBox();
			this.obrazek3 = new System.Windows.Forms.PictureBox();
			this.gbDetail1 = new System.Windows.Forms.GroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.prazdnyObrazek4 = new System.Windows.Forms.PictureBox();
			this.obrazek4 = new System.Windows.Forms.PictureBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.gbLicPredmet = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.prazdnyObrazek1 = new System.Windows.Forms.PictureBox();
			this.obrazek1 = new System.Windows.Forms.PictureBox();
			this.gbRubPredmet = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.prazdnyObrazek2 = new System.Windows.Forms.PictureBox();
			this.obrazek2 = new System.Windows.Forms.PictureBox();
			this.gbZiskano.SuspendLayout();
			this.layoutPanel.SuspendLayout();
			this.gbZakladniInfo.SuspendLayout();
			this.gbButtny.SuspendLayout();
			this.gbDetail2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
			this.gbDetail1.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gbLicPredmet.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
			this.gbRubPredmet.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek2)).BeginInit();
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
			this.gbZiskano.Location = new System.Drawing.Point(681, 334);
			this.gbZiskano.Name = "gbZiskano";
			this.gbZiskano.Size = new System.Drawing.Size(226, 158);
			this.gbZiskano.TabIndex = 216;
			this.gbZiskano.TabStop = false;
			this.gbZiskano.Text = "Získáno";
			// 
			// txtProdejniCena
			// 
			this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtProdejniCena.Location = new System.Drawing.Point(59, 132);
			this.txtProdejniCena.MaxLength = 30;
			this.txtProdejniCena.Name = "txtProdejniCena";
			this.txtProdejniCena.Size = new System.Drawing.Size(76, 20);
			this.txtProdejniCena.TabIndex = 6;
			// 
			// txtAktualniCena
			// 
			this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtAktualniCena.Location = new System.Drawing.Point(140, 109);
			this.txtAktualniCena.MaxLength = 30;
			this.txtAktualniCena.Name = "txtAktualniCena";
			this.txtAktualniCena.Size = new System.Drawing.Size(76, 20);
			this.txtAktualniCena.TabIndex = 5;
			// 
			// txtZiskanoStav
			// 
			this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoStav.Location = new System.Drawing.Point(59, 86);
			this.txtZiskanoStav.MaxLength = 30;
			this.txtZiskanoStav.Name = "txtZiskanoStav";
			this.txtZiskanoStav.Size = new System.Drawing.Size(157, 20);
			this.txtZiskanoStav.TabIndex = 3;
			// 
			// layoutPanel
			// 
			this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
			this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel.Location = new System.Drawing.Point(59, 17);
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
			// txtZiskanoKde
			// 
			this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoKde.Location = new System.Drawing.Point(59, 48);
			this.txtZiskanoKde.MaxLength = 150;
			this.txtZiskanoKde.Multiline = true;
			this.txtZiskanoKde.Name = "txtZiskanoKde";
			this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtZiskanoKde.Size = new System.Drawing.Size(157, 35);
			this.txtZiskanoKde.TabIndex = 2;
			// 
			// txtZiskanoCena
			// 
			this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoCena.Location = new System.Drawing.Point(59, 109);
			this.txtZiskanoCena.MaxLength = 30;
			this.txtZiskanoCena.Name = "txtZiskanoCena";
			this.txtZiskanoCena.Size = new System.Drawing.Size(76, 20);
			this.txtZiskanoCena.TabIndex = 4;
			// 
			// lblStavZiskano
			// 
			this.lblStavZiskano.AutoSize = true;
			this.lblStavZiskano.Location = new System.Drawing.Point(5, 89);
			this.lblStavZiskano.Name = "lblStavZiskano";
			this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
			this.lblStavZiskano.TabIndex = 209;
			this.lblStavZiskano.Text = "Stav";
			// 
			// lblDatumZiskani
			// 
			this.lblDatumZiskani.AutoSize = true;
			this.lblDatumZiskani.Location = new System.Drawing.Point(5, 24);
			this.lblDatumZiskani.Name = "lblDatumZiskani";
			this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
			this.lblDatumZiskani.TabIndex = 208;
			this.lblDatumZiskani.Text = "Datum";
			// 
			// lblKdeZiskano
			// 
			this.lblKdeZiskano.AutoSize = true;
			this.lblKdeZiskano.Location = new System.Drawing.Point(5, 53);
			this.lblKdeZiskano.Name = "lblKdeZiskano";
			this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
			this.lblKdeZiskano.TabIndex = 207;
			this.lblKdeZiskano.Text = "Kde";
			// 
			// lblCenaZiskano
			// 
			this.lblCenaZiskano.AutoSize = true;
			this.lblCenaZiskano.Location = new System.Drawing.Point(5, 112);
			this.lblCenaZiskano.Name = "lblCenaZiskano";
			this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
			this.lblCenaZiskano.TabIndex = 204;
			this.lblCenaZiskano.Text = "Ceny";
			// 
			// gbZakladniInfo
			// 
			this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbZakladniInfo.Controls.Add(this.txtPopis);
			this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
			this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
			this.gbZakladniInfo.Controls.Add(this.chkCislovano);
			this.gbZakladniInfo.Controls.Add(this.txtVlastnenoKusu);
			this.gbZakladniInfo.Controls.Add(this.lblVlastnenoKusu);
			this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
			this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
			this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
			this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
			this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
			this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
			this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
			this.gbZakladniInfo.Controls.Add(this.lblCena);
			this.gbZakladniInfo.Controls.Add(this.txtCena);
			this.gbZakladniInfo.Controls.Add(this.txtCislovano);
			this.gbZakladniInfo.Controls.Add(this.lblPredmet);
			this.gbZakladniInfo.Controls.Add(this.txtPredmet);
			this.gbZakladniInfo.Controls.Add(this.lblGramu);
			this.gbZakladniInfo.Controls.Add(this.txtMaterial);
			this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
			this.gbZakladniInfo.Controls.Add(this.lblMaterial);
			this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
			this.gbZakladniInfo.Controls.Add(this.txtRozmery);
			this.gbZakladniInfo.Controls.Add(this.lblRozmery);
			this.gbZakladniInfo.Controls.Add(this.lblPopis);
			this.gbZakladniInfo.Location = new System.Drawing.Point(19, 334);
			this.gbZakladniInfo.Name = "gbZakladniInfo";
			this.gbZakladniInfo.Size = new System.Drawing.Size(649, 299);
			this.gbZakladniInfo.TabIndex = 1;
			this.gbZakladniInfo.TabStop = false;
			this.gbZakladniInfo.Text = "Základní informace";
			// 
			// txtPopis
			// 
			this.txtPopis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPopis.BackColor = System.Drawing.Color.LightCyan;
			this.txtPopis.Location = new System.Drawing.Point(72, 44);
			this.txtPopis.MaxLength = 150;
			this.txtPopis.Name = "txtPopis";
			this.txtPopis.Size = new System.Drawing.Size(562, 20);
			this.txtPopis.TabIndex = 2;
			this.txtPopis.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
			// 
			// txtUlozeni
			// 
			this.txtUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
			this.txtUlozeni.Location = new System.Drawing.Point(397, 212);
			this.txtUlozeni.MaxLength = 120;
			this.txtUlozeni.Name = "txtUlozeni";
			this.txtUlozeni.Size = new System.Drawing.Size(237, 20);
			this.txtUlozeni.TabIndex = 12;
			// 
			// lblUlozeni
			// 
			this.lblUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblUlozeni.AutoSize = true;
			this.lblUlozeni.Location = new System.Drawing.Point(296, 216);
			this.lblUlozeni.Name = "lblUlozeni";
			this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
			this.lblUlozeni.TabIndex = 219;
			this.lblUlozeni.Text = "Uložení";
			// 
			// chkCislovano
			// 
			this.chkCislovano.AutoSize = true;
			this.chkCislovano.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkCislovano.Location = new System.Drawing.Point(3, 131);
			this.chkCislovano.Name = "chkCislovano";
			this.chkCislovano.Size = new System.Drawing.Size(74, 17);
			this.chkCislovano.TabIndex = 6;
			this.chkCislovano.Text = "Číslováno";
			this.chkCislovano.UseVisualStyleBackColor = true;
			// 
			// txtVlastnenoKusu
			// 
			this.txtVlastnenoKusu.BackColor = System.Drawing.Color.LightCyan;
			this.txtVlastnenoKusu.Location = new System.Drawing.Point(397, 156);
			this.txtVlastnenoKusu.MaxLength = 50;
			this.txtVlastnenoKusu.Name = "txtVlastnenoKusu";
			this.txtVlastnenoKusu.Size = new System.Drawing.Size(237, 20);
			this.txtVlastnenoKusu.TabIndex = 9;
			// 
			// lblVlastnenoKusu
			// 
			this.lblVlastnenoKusu.AutoSize = true;
			this.lblVlastnenoKusu.Location = new System.Drawing.Point(296, 160);
			this.lblVlastnenoKusu.Name = "lblVlastnenoKusu";
			this.lblVlastnenoKusu.Size = new System.Drawing.Size(80, 13);
			this.lblVlastnenoKusu.TabIndex = 215;
			this.lblVlastnenoKusu.Text = "Vlastněno kusů";
			// 
			// txtVyrobce
			// 
			this.txtVyrobce.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtVyrobce.BackColor = System.Drawing.Color.LightCyan;
			this.txtVyrobce.Location = new System.Drawing.Point(72, 184);
			this.txtVyrobce.MaxLength = 150;
			this.txtVyrobce.Name = "txtVyrobce";
			this.txtVyrobce.Size = new System.Drawing.Size(562, 20);
			this.txtVyrobce.TabIndex = 10;
			// 
			// lblVyrobce
			// 
			this.lblVyrobce.AutoSize = true;
			this.lblVyrobce.Location = new System.Drawing.Point(3, 188);
			this.lblVyrobce.Name = "lblVyrobce";
			this.lblVyrobce.Size = new System.Drawing.Size(46, 13);
			this.lblVyrobce.TabIndex = 203;
			this.lblVyrobce.Text = "Výrobce";
			// 
			// txtEvidCislo
			// 
			this.txtEvidCislo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
			this.txtEvidCislo.Location = new System.Drawing.Point(72, 212);
			this.txtEvidCislo.MaxLength = 150;
			this.txtEvidCislo.Name = "txtEvidCislo";
			this.txtEvidCislo.Size = new System.Drawing.Size(219, 20);
			this.txtEvidCislo.TabIndex = 11;
			this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
			// 
			// lblEvidCislo
			// 
			this.lblEvidCislo.AutoSize = true;
			this.lblEvidCislo.Location = new System.Drawing.Point(3, 216);
			this.lblEvidCislo.Name = "lblEvidCislo";
			this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
			this.lblEvidCislo.TabIndex = 180;
			this.lblEvidCislo.Text = "Evid. číslo";
			// 
			// txtPoznamkaDetail
			// 
			this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
			this.txtPoznamkaDetail.Location = new System.Drawing.Point(72, 241);
			this.txtPoznamkaDetail.MaxLength = 5000;
			this.txtPoznamkaDetail.Multiline = true;
			this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
			this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtPoznamkaDetail.Size = new System.Drawing.Size(562, 47);
			this.txtPoznamkaDetail.TabIndex = 13;
			this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
			this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
			this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
			// 
			// lblPoznamkaDetail
			// 
			this.lblPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblPoznamkaDetail.AutoSize = true;
			this.lblPoznamkaDetail.Location = new System.Drawing.Point(3, 244);
			this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
			this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
			this.lblPoznamkaDetail.TabIndex = 175;
			this.lblPoznamkaDetail.Text = "Poznámka";
			// 
			// lblMilimetru
			// 
			this.lblMilimetru.AutoSize = true;
			this.lblMilimetru.Location = new System.Drawing.Point(296, 105);
			this.lblMilimetru.Name = "lblMilimetru";
			this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
			this.lblMilimetru.TabIndex = 192;
			this.lblMilimetru.Text = "mm";
			// 
			// lblCena
			// 
			this.lblCena.AutoSize = true;
			this.lblCena.Location = new System.Drawing.Point(3, 160);
			this.lblCena.Name = "lblCena";
			this.lblCena.Size = new System.Drawing.Size(32, 13);
			this.lblCena.TabIndex = 164;
			this.lblCena.Text = "Cena";
			// 
			// txtCena
			// 
			this.txtCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena.Location = new System.Drawing.Point(72, 156);
			this.txtCena.MaxLength = 50;
			this.txtCena.Name = "txtCena";
			this.txtCena.Size = new System.Drawing.Size(219, 20);
			this.txtCena.TabIndex = 8;
			// 
			// txtCislovano
			// 
			this.txtCislovano.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCislovano.BackColor = System.Drawing.Color.LightCyan;
			this.txtCislovano.Location = new System.Drawing.Point(98, 128);
			this.txtCislovano.MaxLength = 150;
			this.txtCislovano.Name = "txtCislovano";
			this.txtCislovano.Size = new System.Drawing.Size(536, 20);
			this.txtCislovano.TabIndex = 7;
			// 
			// lblPredmet
			// 
			this.lblPredmet.AutoSize = true;
			this.lblPredmet.Location = new System.Drawing.Point(3, 21);
			this.lblPredmet.Name = "lblPredmet";
			this.lblPredmet.Size = new System.Drawing.Size(47, 13);
			this.lblPredmet.TabIndex = 178;
			this.lblPredmet.Text = "Předmět";
			// 
			// txtPredmet
			// 
			this.txtPredmet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPredmet.BackColor = System.Drawing.Color.LightCyan;
			this.txtPredmet.Location = new System.Drawing.Point(72, 16);
			this.txtPredmet.MaxLength = 150;
			this.txtPredmet.Name = "txtPredmet";
			this.txtPredmet.Size = new System.Drawing.Size(562, 20);
			this.txtPredmet.TabIndex = 1;
			this.txtPredmet.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
			// 
			// lblGramu
			// 
			this.lblGramu.AutoSize = true;
			this.lblGramu.Location = new System.Drawing.Point(624, 105);
			this.lblGramu.Name = "lblGramu";
			this.lblGramu.Size = new System.Drawing.Size(13, 13);
			this.lblGramu.TabIndex = 185;
			this.lblGramu.Text = "g";
			// 
			// txtMaterial
			// 
			this.txtMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
			this.txtMaterial.Location = new System.Drawing.Point(72, 73);
			this.txtMaterial.MaxLength = 150;
			this.txtMaterial.Name = "txtMaterial";
			this.txtMaterial.Size = new System.Drawing.Size(562, 20);
			this.txtMaterial.TabIndex = 3;
			this.txtMaterial.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
			// 
			// lblHmotnost
			// 
			this.lblHmotnost.AutoSize = true;
			this.lblHmotnost.Location = new System.Drawing.Point(338, 105);
			this.lblHmotnost.Name = "lblHmotnost";
			this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
			this.lblHmotnost.TabIndex = 184;
			this.lblHmotnost.Text = "Hmotnost";
			// 
			// lblMaterial
			// 
			this.lblMaterial.AutoSize = true;
			this.lblMaterial.Location = new System.Drawing.Point(3, 77);
			this.lblMaterial.Name = "lblMaterial";
			this.lblMaterial.Size = new System.Drawing.Size(44, 13);
			this.lblMaterial.TabIndex = 180;
			this.lblMaterial.Text = "Materiál";
			// 
			// txtHmotnost
			// 
			this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
			this.txtHmotnost.Location = new System.Drawing.Point(397, 101);
			this.txtHmotnost.MaxLength = 50;
			this.txtHmotnost.Name = "txtHmotnost";
			this.txtHmotnost.Size = new System.Drawing.Size(219, 20);
			this.txtHmotnost.TabIndex = 5;
			// 
			// txtRozmery
			// 
			this.txtRozmery.BackColor = System.Drawing.Color.LightCyan;
			this.txtRozmery.Location = new System.Drawing.Point(72, 101);
			this.txtRozmery.MaxLength = 50;
			this.txtRozmery.Name = "txtRozmery";
			this.txtRozmery.Size = new System.Drawing.Size(219, 20);
			this.txtRozmery.TabIndex = 4;
			// 
			// lblRozmery
			// 
			this.lblRozmery.AutoSize = true;
			this.lblRozmery.Location = new System.Drawing.Point(3, 105);
			this.lblRozmery.Name = "lblRozmery";
			this.lblRozmery.Size = new System.Drawing.Size(48, 13);
			this.lblRozmery.TabIndex = 182;
			this.lblRozmery.Text = "Rozměry";
			// 
			// lblPopis
			// 
			this.lblPopis.AutoSize = true;
			this.lblPopis.Location = new System.Drawing.Point(3, 47);
			this.lblPopis.Name = "lblPopis";
			this.lblPopis.Size = new System.Drawing.Size(33, 13);
			this.lblPopis.TabIndex = 213;
			this.lblPopis.Text = "Popis";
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
			this.gbButtny.Controls.Add(this.chkUzavreno);
			this.gbButtny.Controls.Add(this.chkSmazano);
			this.gbButtny.Controls.Add(this.butKopirovat);
			this.gbButtny.Controls.Add(this.butUlozit);
			this.gbButtny.Controls.Add(this.butUlozitAZavrit);
			this.gbButtny.Controls.Add(this.butZavrit);
			this.gbButtny.Location = new System.Drawing.Point(681, 494);
			this.gbButtny.Name = "gbButtny";
			this.gbButtny.Size = new System.Drawing.Size(226, 139);
			this.gbButtny.TabIndex = 3;
			this.gbButtny.TabStop = false;
			// 
			// butDokumenty
			// 
			this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
			this.butDokumenty.Enabled = false;
			this.butDokumenty.Location = new System.Drawing.Point(118, 66);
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
			this.butFotografie.Location = new System.Drawing.Point(18, 66);
			this.butFotografie.Name = "butFotografie";
			this.butFotografie.Size = new System.Drawing.Size(90, 23);
			this.butFotografie.TabIndex = 7;
			this.butFotografie.Text = "Fotografie";
			this.butFotografie.UseVisualStyleBackColor = false;
			this.butFotografie.Click += new System.EventHandler(this.butFotografie_Click);
			// 
			// chkNetisknout
			// 
			this.chkNetisknout.Location = new System.Drawing.Point(19, 10);
			this.chkNetisknout.Name = "chkNetisknout";
			this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
			this.chkNetisknout.TabIndex = 1;
			this.chkNetisknout.Text = "Netisknout";
			this.chkNetisknout.UseVisualStyleBackColor = true;
			// 
			// chkMimoSbirku
			// 
			this.chkMimoSbirku.Location = new System.Drawing.Point(119, 10);
			this.chkMimoSbirku.Name = "chkMimoSbirku";
			this.chkMimoSbirku.Size = new System.Drawing.Size(99, 15);
			this.chkMimoSbirku.TabIndex = 2;
			this.chkMimoSbirku.Text = "Mimo sbírku";
			this.chkMimoSbirku.UseVisualStyleBackColor = true;
			// 
			// butPresunout
			// 
			this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
			this.butPresunout.Location = new System.Drawing.Point(118, 43);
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
			this.butCeny.Location = new System.Drawing.Point(18, 89);
			this.butCeny.Name = "butCeny";
			this.butCeny.Size = new System.Drawing.Size(90, 23);
			this.butCeny.TabIndex = 9;
			this.butCeny.Text = "Ceny";
			this.butCeny.UseVisualStyleBackColor = false;
			this.butCeny.Click += new System.EventHandler(this.butCeny_Click);
			// 
			// chkUzavreno
			// 
			this.chkUzavreno.AutoSize = true;
			this.chkUzavreno.Location = new System.Drawing.Point(19, 26);
			this.chkUzavreno.Name = "chkUzavreno";
			this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
			this.chkUzavreno.TabIndex = 3;
			this.chkUzavreno.Text = "Uzavřeno";
			this.chkUzavreno.UseVisualStyleBackColor = true;
			// 
			// chkSmazano
			// 
			this.chkSmazano.AutoSize = true;
			this.chkSmazano.Location = new System.Drawing.Point(119, 26);
			this.chkSmazano.Name = "chkSmazano";
			this.chkSmazano.Size = new System.Drawing.Size(70, 17);
			this.chkSmazano.TabIndex = 4;
			this.chkSmazano.Text = "Smazáno";
			this.chkSmazano.UseVisualStyleBackColor = true;
			// 
			// butKopirovat
			// 
			this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
			this.butKopirovat.Location = new System.Drawing.Point(18, 43);
			this.butKopirovat.Name = "butKopirovat";
			this.butKopirovat.Size = new System.Drawing.Size(90, 23);
			this.butKopirovat.TabIndex = 5;
			this.butKopirovat.Text = "Kopírovat";
			this.butKopirovat.UseVisualStyleBackColor = false;
			this.butKopirovat.Click += new System.EventHandler(this.butKopirovat_Click);
			// 
			// butUlozit
			// 
			this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
			this.butUlozit.Location = new System.Drawing.Point(118, 89);
			this.butUlozit.Name = "butUlozit";
			this.butUlozit.Size = new System.Drawing.Size(90, 23);
			this.butUlozit.TabIndex = 10;
			this.butUlozit.Text = "Uložit";
			this.butUlozit.UseVisualStyleBackColor = false;
			this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
			// 
			// butUlozitAZavrit
			// 
			this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butUlozitAZavrit.Location = new System.Drawing.Point(18, 112);
			this.butUlozitAZavrit.Name = "butUlozitAZavrit";
			this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
			this.butUlozitAZavrit.TabIndex = 11;
			this.butUlozitAZavrit.Text = "Uložit a zavřít";
			this.butUlozitAZavrit.UseVisualStyleBackColor = false;
			this.butUlozitAZavrit.Click += new System.EventHandler(this.butUlozitAZavrit_Click);
			// 
			// butZavrit
			// 
			this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butZavrit.Location = new System.Drawing.Point(118, 112);
			this.butZavrit.Name = "butZavrit";
			this.butZavrit.Size = new System.Drawing.Size(90, 23);
			this.butZavrit.TabIndex = 12;
			this.butZavrit.Text = "Zavřít";
			this.butZavrit.UseVisualStyleBackColor = false;
			this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
			// 
			// gbDetail2
			// 
			this.gbDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetail2.Controls.Add(this.panel3);
			this.gbDetail2.Location = new System.Drawing.Point(681, 3);
			this.gbDetail2.Name = "gbDetail2";
			this.gbDetail2.Size = new System.Drawing.Size(226, 155);
			this.gbDetail2.TabIndex = 6;
			this.gbDetail2.TabStop = false;
			this.gbDetail2.Text = "Detail";
			// 
			// panel3
			// 
			this.panel3.AllowDrop = true;
			this.panel3.Controls.Add(this.prazdnyObrazek3);
			this.panel3.Controls.Add(this.obrazek3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 16);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(220, 136);
			this.panel3.TabIndex = 5;
			this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel3_DragDrop);
			this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel3_DragEnter);
			// 
			// prazdnyObrazek3
			// 
			this.prazdnyObrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.prazdnyObrazek3.Location = new System.Drawing.Point(3, 1);
			this.prazdnyObrazek3.Name = "prazdnyObrazek3";
			this.prazdnyObrazek3.Size = new System.Drawing.Size(214, 132);
			this.prazdnyObrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.prazdnyObrazek3.TabIndex = 4;
			this.prazdnyObrazek3.TabStop = false;
			this.prazdnyObrazek3.Visible = false;
			// 
			// obrazek3
			// 
			this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek3.Location = new System.Drawing.Point(3, 1);
			this.obrazek3.Name = "obrazek3";
			this.obrazek3.Size = new System.Drawing.Size(214, 132);
			this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek3.TabIndex = 3;
			this.obrazek3.TabStop = false;
			// 
			// gbDetail1
			// 
			this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetail1.Controls.Add(this.panel4);
			this.gbDetail1.Location = new System.Drawing.Point(681, 163);
			this.gbDetail1.Name = "gbDetail1";
			this.gbDetail1.Size = new System.Drawing.Size(226, 155);
			this.gbDetail1.TabIndex = 7;
			this.gbDetail1.TabStop = false;
			this.gbDetail1.Text = "Detail";
			// 
			// panel4
			// 
			this.panel4.AllowDrop = true;
			this.panel4.Controls.Add(this.prazdnyObrazek4);
			this.panel4.Controls.Add(this.obrazek4);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 16);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(220, 136);
			this.panel4.TabIndex = 5;
			this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel4_DragDrop);
			this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel4_DragEnter);
			// 
			// prazdnyObrazek4
			// 
			this.prazdnyObrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.prazdnyObrazek4.Location = new System.Drawing.Point(3, 1);
			this.prazdnyObrazek4.Name = "prazdnyObrazek4";
			this.prazdnyObrazek4.Size = new System.Drawing.Size(214, 132);
			this.prazdnyObrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.prazdnyObrazek4.TabIndex = 4;
			this.prazdnyObrazek4.TabStop = false;
			this.prazdnyObrazek4.Visible = false;
			// 
			// obrazek4
			// 
			this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek4.Location = new System.Drawing.Point(3, 1);
			this.obrazek4.Name = "obrazek4";
			this.obrazek4.Size = new System.Drawing.Size(214, 132);
			this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek4.TabIndex = 3;
			this.obrazek4.TabStop = false;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(13, 3);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.gbLicPredmet);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gbRubPredmet);
			this.splitContainer1.Size = new System.Drawing.Size(660, 332);
			this.splitContainer1.SplitterDistance = 330;
			this.splitContainer1.TabIndex = 110;
			this.splitContainer1.TabStop = false;
			// 
			// gbLicPredmet
			// 
			this.gbLicPredmet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbLicPredmet.Controls.Add(this.panel1);
			this.gbLicPredmet.Location = new System.Drawing.Point(6, -1);
			this.gbLicPredmet.Name = "gbLicPredmet";
			this.gbLicPredmet.Size = new System.Drawing.Size(318, 317);
			this.gbLicPredmet.TabIndex = 4;
			this.gbLicPredmet.TabStop = false;
			this.gbLicPredmet.Text = "Líc";
			// 
			// panel1
			// 
			this.panel1.AllowDrop = true;
			this.panel1.Controls.Add(this.prazdnyObrazek1);
			this.panel1.Controls.Add(this.obrazek1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(312, 298);
			this.panel1.TabIndex = 4;
			this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
			this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
			// 
			// prazdnyObrazek1
			// 
			this.prazdnyObrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.prazdnyObrazek1.Location = new System.Drawing.Point(3, 1);
			this.prazdnyObrazek1.Name = "prazdnyObrazek1";
			this.prazdnyObrazek1.Size = new System.Drawing.Size(306, 295);
			this.prazdnyObrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.prazdnyObrazek1.TabIndex = 3;
			this.prazdnyObrazek1.TabStop = false;
			this.prazdnyObrazek1.Visible = false;
			// 
			// obrazek1
			// 
			this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek1.Location = new System.Drawing.Point(3, 1);
			this.obrazek1.Name = "obrazek1";
			this.obrazek1.Size = new System.Drawing.Size(306, 295);
			this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek1.TabIndex = 2;
			this.obrazek1.TabStop = false;
			// 
			// gbRubPredmet
			// 
			this.gbRubPredmet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbRubPredmet.Controls.Add(this.panel2);
			this.gbRubPredmet.Location = new System.Drawing.Point(3, -1);
			this.gbRubPredmet.Name = "gbRubPredmet";
			this.gbRubPredmet.Size = new System.Drawing.Size(318, 317);
			this.gbRubPredmet.TabIndex = 5;
			this.gbRubPredmet.TabStop = false;
			this.gbRubPredmet.Text = "Rub";
			// 
			// panel2
			// 
			this.panel2.AllowDrop = true;
			this.panel2.Controls.Add(this.prazdnyObrazek2);
			this.panel2.Controls.Add(this.obrazek2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(312, 298);
			this.panel2.TabIndex = 5;
			this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
			this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
			// 
			// prazdnyObrazek2
			// 
			this.prazdnyObrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.prazdnyObrazek2.Location = new System.Drawing.Point(2, 1);
			this.prazdnyObrazek2.Name = "prazdnyObrazek2";
			this.prazdnyObrazek2.Size = new System.Drawing.Size(308, 295);
			this.prazdnyObrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.prazdnyObrazek2.TabIndex = 4;
			this.prazdnyObrazek2.TabStop = false;
			this.prazdnyObrazek2.Visible = false;
			// 
			// obrazek2
			// 
			this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek2.Location = new System.Drawing.Point(2, 1);
			this.obrazek2.Name = "obrazek2";
			this.obrazek2.Size = new System.Drawing.Size(308, 295);
			this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek2.TabIndex = 3;
			this.obrazek2.TabStop = false;
			// 
			// InvestmentItemForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.MediumAquamarine;
			this.ClientSize = new System.Drawing.Size(920, 645);
			this.Controls.Add(this.gbZiskano);
			this.Controls.Add(this.gbZakladniInfo);
			this.Controls.Add(this.gbButtny);
			this.Controls.Add(this.gbDetail2);
			this.Controls.Add(this.gbDetail1);
			this.Controls.Add(this.splitContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "InvesticniPredmet";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Investiční předmět";
			this.Load += new System.EventHandler(this.InvestmentItemForm_Load);
			this.gbZiskano.ResumeLayout(false);
			this.gbZiskano.PerformLayout();
			this.layoutPanel.ResumeLayout(false);
			this.gbZakladniInfo.ResumeLayout(false);
			this.gbZakladniInfo.PerformLayout();
			this.gbButtny.ResumeLayout(false);
			this.gbButtny.PerformLayout();
			this.gbDetail2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
			this.gbDetail1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.gbLicPredmet.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
			this.gbRubPredmet.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.prazdnyObrazek2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
	}
}

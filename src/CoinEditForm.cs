/*
 * Edits one coin record and its files: the record is one separator-joined line in
 * Katalogy\<ItemCode>.ptr, its note a text file in Poznamky, up to five images in Obrazky, and its
 * prices a file in Ceny. The constructor stores its settings and wires the image and text box
 * events. CoinEditForm_Load builds ItemCode from Manufacturer, Series and Variant2, then either
 * fills the fields from record number PageSize or leaves them blank for a new record. SaveRecord
 * rewrites the catalogue through a Temp copy, or appends a new line when PageSize is 0.
 * RecordLines[1] to RecordLines[5] hold the image paths that the pickers, drops, menus, copy and
 * move all read and write, and saveFailed carries a save error back to the callers that reset it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Text;
using System.Diagnostics;
using System.Resources;
using System.Security.Cryptography;

namespace Zenrilin
{
	/// <summary>
	/// The form only holds the controls and the record-specific logic; AppFolder, PageSize,
	/// ItemCode, RecordLines, the error providers, the tooltip helpers and the marker constants are
	/// inherited from CollectionForm. PageSize holds the record number passed to the constructor,
	/// and a value of 0 means the record has no catalogue line yet.
	/// </summary>
	public class CoinEditForm : CollectionForm
	{
		/// <summary>
		/// Set to true only in the catch block of SaveRecord and never cleared there, so a caller
		/// that needs to know whether its own save worked must set it to false first, as
		/// SaveAndCloseButton_Click and MoveButton_Click do.
		/// </summary>
		private bool saveFailed;
		#region Promenne a konstanty FORMU	
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox gbZiskano;
		private System.Windows.Forms.TextBox txtProdejniCena;
		private System.Windows.Forms.TextBox txtAktualniCena;
		private System.Windows.Forms.Label lblStavZiskano;
		private System.Windows.Forms.TextBox txtZiskanoStav;
		private System.Windows.Forms.FlowLayoutPanel layoutPanel;
		/// <summary>
		/// Shown with a check box (ShowCheckBox in InitializeComponent); its Checked state decides
		/// whether SaveRecord writes year, month and day into columns 49 to 51 or leaves them
		/// empty.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dateZiskanoKdy;
		private System.Windows.Forms.Label lblDatumZiskani;
		private System.Windows.Forms.TextBox txtZiskanoKde;
		private System.Windows.Forms.Label lblKdeZiskano;
		private System.Windows.Forms.Label lblCenaZiskano;
		private System.Windows.Forms.TextBox txtZiskanoCena;
		private System.Windows.Forms.GroupBox gbButtny;
		private System.Windows.Forms.Button butDokumenty;
		private System.Windows.Forms.Button butFotografie;
		/// <summary>
		/// Stored as column 57; LoadRecord reads that column inside its own try, so catalogue lines
		/// without it leave the box unchecked.
		/// </summary>
		private System.Windows.Forms.CheckBox chkNetisknout;
		/// <summary>
		/// Stored as column 41 of the catalogue line, written as DigitOne when checked and as an
		/// empty field otherwise.
		/// </summary>
		private System.Windows.Forms.CheckBox chkMimoSbirku;
		private System.Windows.Forms.Button butPresunout;
		private System.Windows.Forms.Button butCeny;
		private System.Windows.Forms.Button butKopirovat;
		private System.Windows.Forms.Button butUlozitAZavrit;
		/// <summary>
		/// Stored as column 53; when checked after a load or a save the whole form is locked
		/// through LockFormForReadOnly, and PickImage refuses new images.
		/// </summary>
		private System.Windows.Forms.CheckBox chkUzavreno;
		/// <summary>
		/// Stored as column 54; MoveButton_Click sets it to save the original line as deleted
		/// before the copy is written.
		/// </summary>
		private System.Windows.Forms.CheckBox chkSmazano;
		private System.Windows.Forms.Button butUlozit;
		private System.Windows.Forms.Button butZavrit;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.GroupBox gbMinceLic;
		/// <summary>
		/// Each image slot n pairs obrazekN with placeholderN at the same bounds inside panelN; the
		/// code shows one and hides the other, and RecordLines[n] holds the path of the image file
		/// for that slot.
		/// </summary>
		private System.Windows.Forms.PictureBox placeholder1;
		private System.Windows.Forms.PictureBox obrazek1;
		private System.Windows.Forms.GroupBox gbMinceRub;
		private System.Windows.Forms.PictureBox placeholder2;
		private System.Windows.Forms.PictureBox obrazek2;
		private System.Windows.Forms.GroupBox gbDetail2;
		private System.Windows.Forms.PictureBox placeholder5;
		private System.Windows.Forms.PictureBox obrazek5;
		private System.Windows.Forms.GroupBox gbDetail1;
		private System.Windows.Forms.PictureBox placeholder4;
		private System.Windows.Forms.PictureBox obrazek4;
		private System.Windows.Forms.GroupBox gbZakladniInfo;
		private System.Windows.Forms.TextBox txtUlozeni;
		private System.Windows.Forms.Label lblUlozeni;
		private System.Windows.Forms.TextBox txtNapisHrana;
		private System.Windows.Forms.Label lblNapisHrana;
		private System.Windows.Forms.TextBox txtOpisRub;
		private System.Windows.Forms.Label lblOpisRub;
		private System.Windows.Forms.TextBox txtOpisLic;
		private System.Windows.Forms.Label lblOpisLic;
		private System.Windows.Forms.TextBox txtMincovna;
		private System.Windows.Forms.Label lblMincovna;
		private System.Windows.Forms.Label lblCenaPP;
		private System.Windows.Forms.TextBox txtCenaPP;
		private System.Windows.Forms.TextBox txtKatalogCislo;
		private System.Windows.Forms.Label lblKatalogCislo;
		private System.Windows.Forms.TextBox txtEvidCislo;
		private System.Windows.Forms.TextBox txtVzacnost;
		private System.Windows.Forms.Label lblEvidCislo;
		private System.Windows.Forms.Label lblVzacnost;
		private System.Windows.Forms.TextBox txtRazeno;
		/// <summary>
		/// The note is written to its own file in Poznamky rather than into the catalogue line, so
		/// its line breaks need no marker; MaxLength 5000 from InitializeComponent is also handed
		/// to NoteEditorDialog.
		/// </summary>
		private System.Windows.Forms.TextBox txtPoznamkaDetail;
		private System.Windows.Forms.TextBox txtRocnik;
		private System.Windows.Forms.Label lblPoznamkaDetail;
		private System.Windows.Forms.Label lblRazenoKusu;
		private System.Windows.Forms.Label lblRocnik;
		private System.Windows.Forms.Label lblCena2;
		private System.Windows.Forms.Label lblMilimetru;
		private System.Windows.Forms.Label lblCeny;
		private System.Windows.Forms.TextBox txtLiteratura;
		private System.Windows.Forms.TextBox txtCena2;
		private System.Windows.Forms.Label lblCena1;
		private System.Windows.Forms.Label lblLiteratura;
		private System.Windows.Forms.TextBox txtCena1;
		private System.Windows.Forms.Label lblAutor;
		private System.Windows.Forms.Label lblCena0;
		private System.Windows.Forms.TextBox txtAutor;
		private System.Windows.Forms.TextBox txtCena0;
		private System.Windows.Forms.Label lblNominal;
		private System.Windows.Forms.TextBox txtNominal;
		private System.Windows.Forms.Label lblGramu;
		private System.Windows.Forms.TextBox txtMaterial;
		private System.Windows.Forms.Label lblHmotnost;
		private System.Windows.Forms.Label lblMaterial;
		private System.Windows.Forms.TextBox txtHmotnost;
		private System.Windows.Forms.TextBox txtPrumer;
		private System.Windows.Forms.Label lblPrumer;
		private System.Windows.Forms.GroupBox gbHrana;
		private System.Windows.Forms.PictureBox placeholder3;
		private System.Windows.Forms.PictureBox obrazek3;
		private System.Windows.Forms.Label lblPrilezitost;
		private System.Windows.Forms.TextBox txtPrilezitost;
		/// <summary>
		/// The five panels are the drop targets: each has AllowDrop set and routes DragDrop to
		/// HandleImageDrop with its slot number and suffix letter.
		/// </summary>
		private Panel panel1;
		private Panel panel2;
		private Panel panel5;
		private Panel panel4;
		private Panel panel3;
		#endregion

        #region Promenne a konstanty
        
        /// <summary>
        /// Offset handed to ShowTextBoxError for the text boxes that are 85 pixels wide
        /// (txtNominal, txtRocnik, txtEvidCislo), so the passed value equals the box width.
        /// </summary>
        private const int FieldOffset = 85;
        private const int SecondFieldOffset = 85;
        /// <summary>
        /// Used only for txtKatalogCislo, whose designer width is 82 pixels, three less than the
        /// other validated boxes.
        /// </summary>
        private const int NarrowFieldOffset = 82;
        private const int ThirdFieldOffset = 85;
        
        #endregion // Promenne a konstanty

		#region Konstruktor
		/// <summary>
		/// Copies every argument into an inherited property and attaches handlers; nothing is read
		/// from disk here, because the record is loaded in CoinEditForm_Load. PageSize receives
		/// recordNumber, so a caller that passes 0 opens an empty form that gets its record number
		/// on the first save.
		/// </summary>
		public CoinEditForm(string appFolder, int recordNumber, LocalizedTexts texts,
            string itemKey, string manufacturer, string series, string variant, 
            Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, 
            bool showPrices, bool showImages, bool isExporting)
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
			ShowPrices = showPrices;
			ShowImages = showImages;
			IsExporting = isExporting;
			
			// Has to run before the event wiring below, since the picture boxes and text boxes the
			// lambdas attach to are created inside it.
			InitializeComponent();

			// Double-clicking either half of a slot goes through PickImage with openExisting true:
			// if the slot already has a path the file is opened with its associated program,
			// otherwise the file dialog appears. The returned path replaces RecordLines[1]; the
			// same pattern repeats for slots 2 to 5 with suffixes b to e.
			obrazek1.DoubleClick += (s, ev) => { RecordLines[1] = PickImage(obrazek1, placeholder1,"a.", true); };
			placeholder1.DoubleClick += (s, ev) => { RecordLines[1] = PickImage(obrazek1, placeholder1,"a.", true); };
			obrazek2.DoubleClick += (s, ev) => { RecordLines[2] = PickImage(obrazek2, placeholder2,"b.", true); };
			placeholder2.DoubleClick += (s, ev) => { RecordLines[2] = PickImage(obrazek2, placeholder2,"b.", true); };
			obrazek3.DoubleClick += (s, ev) => { RecordLines[3] = PickImage(obrazek3, placeholder3,"c.", true); };
			placeholder3.DoubleClick += (s, ev) => { RecordLines[3] = PickImage(obrazek3, placeholder3,"c.", true); };
			obrazek4.DoubleClick += (s, ev) => { RecordLines[4] = PickImage(obrazek4, placeholder4,"d.", true); };
			placeholder4.DoubleClick += (s, ev) => { RecordLines[4] = PickImage(obrazek4, placeholder4,"d.", true); };
			obrazek5.DoubleClick += (s, ev) => { RecordLines[5] = PickImage(obrazek5, placeholder5,"e.", true); };
			placeholder5.DoubleClick += (s, ev) => { RecordLines[5] = PickImage(obrazek5, placeholder5, "e.", true); };

			/////////////////////// udalosti Textboxu
			txtNominal.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtNominal); };
			// Each of these boxes, like txtNominal above, calls UpdateTextBoxTooltip on every
			// change, which includes the changes LoadRecord makes while filling the form.
			txtMaterial.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtMaterial); };
			txtPrumer.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtPrumer); };
			txtHmotnost.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtHmotnost); };

			txtAutor.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtAutor); };
			txtLiteratura.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtLiteratura); };

			txtRocnik.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtRocnik); };
			txtRazeno.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtRazeno); };
			txtVzacnost.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtVzacnost); };
			txtMincovna.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtMincovna); };

			txtPrilezitost.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtPrilezitost); };

			txtCena2.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtCena2); };
			txtCena1.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtCena1); };
			txtCena0.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtCena0); };
			txtCenaPP.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtCenaPP); };

			txtUlozeni.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtUlozeni); };

			txtEvidCislo.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtEvidCislo); };
			txtKatalogCislo.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtKatalogCislo); };

			txtOpisLic.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtOpisLic); };
			txtOpisRub.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtOpisRub); };
			txtNapisHrana.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtNapisHrana); };

			txtZiskanoKde.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtZiskanoKde); };
			txtZiskanoStav.TextChanged +=(s, ev) => { UpdateTextBoxTooltip(txtZiskanoStav); };

			// The three acquisition price boxes use SetLabeledTooltip instead and pass it the
			// matching localized caption from Texts2.
			txtZiskanoCena.TextChanged +=(s, ev) => { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); };//cena
			txtAktualniCena.TextChanged +=(s, ev) => { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); };//cena
			txtProdejniCena.TextChanged +=(s, ev) => { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); };//cena
		}
		#endregion

        #region Metody FORMU
		/// <summary>
		/// Reached from the single context menu item on the button group. It unchecks and
		/// re-enables the closed and deleted boxes and re-enables copy and both save buttons. The
		/// catalogue line keeps its flags until the next save writes empty fields into columns 53
		/// and 54.
		/// </summary>
		private void UnlockRecord_Click(object sender, System.EventArgs e)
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
		/// Builds every context menu of the form. Each image slot gets one menu, shared by its
		/// picture box and its placeholder, with insert, remove and open items. The text boxes get
		/// the inherited full menu, except the note box, which gets copy and paste only. Called
		/// once from CoinEditForm_Load, after ApplyLocalizedTexts, because the item captions come
		/// from Texts2.
		/// </summary>
		private void SetupContextMenus()
		{
			ContextMenuStrip nastaveniMenu = new ContextMenuStrip();
			ToolStripMenuItem odemknouceny = new ToolStripMenuItem(Texts2.RefreshItems);
			// Icon indices point into smallImageList, which InitializeComponent fills with 66
			// images (indices 0 to 65); index 34 here and 53, 19 and 54 below must stay inside
			// that range.
			odemknouceny.Image = smallImageList.Images[34];
			odemknouceny.Click += new System.EventHandler(this.UnlockRecord_Click);
			nastaveniMenu.Items.Add(odemknouceny);
			gbButtny.ContextMenuStrip = nastaveniMenu;

			////////////// menu pro obrazek1
			ContextMenuStrip obrazek1Menu = new ContextMenuStrip();
			ToolStripMenuItem fotoobrazek1 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem fotoobrazek2 = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem fotoobrazek3 = new ToolStripMenuItem(Texts2.OpenImage);
			fotoobrazek1.Image = smallImageList.Images[53];
			fotoobrazek2.Image = smallImageList.Images[19];
			fotoobrazek3.Image = smallImageList.Images[54];
			fotoobrazek1.Click += new System.EventHandler(this.ChooseImage1_Click);
			// Remove hands ClearPicture the current path and stores whatever it returns as the
			// slot's new path.
			fotoobrazek2.Click += (s, ev) => { RecordLines[1] = ClearPicture(obrazek1, placeholder1,RecordLines[1]); };
			// Open passes the stored path of slot 1 to OpenFile; the slot is not changed.
			fotoobrazek3.Click += (s, ev) => { OpenFile(RecordLines[1]); };
			obrazek1Menu.Items.Add(fotoobrazek1);
			obrazek1Menu.Items.Add(fotoobrazek2);
			obrazek1Menu.Items.Add(fotoobrazek3);
			obrazek1.ContextMenuStrip = obrazek1Menu;
            placeholder1.ContextMenuStrip = obrazek1Menu;

			ContextMenuStrip obrazek2Menu = new ContextMenuStrip();
			ToolStripMenuItem fotoobrazek21 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem fotoobrazek22 = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem fotoobrazek23 = new ToolStripMenuItem(Texts2.OpenImage);
			fotoobrazek21.Image = smallImageList.Images[53];
			fotoobrazek22.Image = smallImageList.Images[19];
			fotoobrazek23.Image = smallImageList.Images[54];
			fotoobrazek21.Click += new System.EventHandler(this.ChooseImage2_Click);
			fotoobrazek22.Click += (s, ev) => { RecordLines[2] = ClearPicture(obrazek2, placeholder2,RecordLines[2]); };
			fotoobrazek23.Click += (s, ev) => { OpenFile(RecordLines[2]); };
			obrazek2Menu.Items.Add(fotoobrazek21);
			obrazek2Menu.Items.Add(fotoobrazek22);
			obrazek2Menu.Items.Add(fotoobrazek23);
			obrazek2.ContextMenuStrip = obrazek2Menu;
            placeholder2.ContextMenuStrip = obrazek2Menu;

			ContextMenuStrip obrazek3Menu = new ContextMenuStrip();
			ToolStripMenuItem fotoobrazek31 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem fotoobrazek32 = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem fotoobrazek33 = new ToolStripMenuItem(Texts2.OpenImage);
			fotoobrazek31.Image = smallImageList.Images[53];
			fotoobrazek32.Image = smallImageList.Images[19];
			fotoobrazek33.Image = smallImageList.Images[54];
			fotoobrazek31.Click += new System.EventHandler(this.ChooseImage3_Click);
			fotoobrazek32.Click += (s, ev) => { RecordLines[3] = ClearPicture(obrazek3, placeholder3,RecordLines[3]); };
			fotoobrazek33.Click += (s, ev) => { OpenFile(RecordLines[3]); };
			obrazek3Menu.Items.Add(fotoobrazek31);
			obrazek3Menu.Items.Add(fotoobrazek32);
			obrazek3Menu.Items.Add(fotoobrazek33);
			obrazek3.ContextMenuStrip = obrazek3Menu;
            placeholder3.ContextMenuStrip = obrazek3Menu;

			ContextMenuStrip obrazek4Menu = new ContextMenuStrip();
			ToolStripMenuItem fotoobrazek41 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem fotoobrazek42 = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem fotoobrazek43 = new ToolStripMenuItem(Texts2.OpenImage);
			fotoobrazek41.Image = smallImageList.Images[53];
			fotoobrazek42.Image = smallImageList.Images[19];
			fotoobrazek43.Image = smallImageList.Images[54];
			fotoobrazek41.Click += new System.EventHandler(this.ChooseImage4_Click);
			fotoobrazek42.Click += (s, ev) => { RecordLines[4] = ClearPicture(obrazek4, placeholder4,RecordLines[4]); };
			fotoobrazek43.Click += (s, ev) => { OpenFile(RecordLines[4]); };
			obrazek4Menu.Items.Add(fotoobrazek41);
			obrazek4Menu.Items.Add(fotoobrazek42);
			obrazek4Menu.Items.Add(fotoobrazek43);
			obrazek4.ContextMenuStrip = obrazek4Menu;
            placeholder4.ContextMenuStrip = obrazek4Menu;

			ContextMenuStrip obrazek5Menu = new ContextMenuStrip();
			ToolStripMenuItem fotoobrazek51 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem fotoobrazek52 = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem fotoobrazek53 = new ToolStripMenuItem(Texts2.OpenImage);
			fotoobrazek51.Image = smallImageList.Images[53];
			fotoobrazek52.Image = smallImageList.Images[19];
			fotoobrazek53.Image = smallImageList.Images[54];
			fotoobrazek51.Click += new System.EventHandler(this.ChooseImage5_Click);
			fotoobrazek52.Click += (s, ev) => { RecordLines[5] = ClearPicture(obrazek5, placeholder5,RecordLines[5]); };
			fotoobrazek53.Click += (s, ev) => { OpenFile(RecordLines[5]); };
			obrazek5Menu.Items.Add(fotoobrazek51);
			obrazek5Menu.Items.Add(fotoobrazek52);
			obrazek5Menu.Items.Add(fotoobrazek53);
			obrazek5.ContextMenuStrip = obrazek5Menu;
            placeholder5.ContextMenuStrip = obrazek5Menu;
		
			//////////////////priprav textboxy 
			AddFullContextMenu(txtNominal, 7, Texts2, UseFormattedCodes);
			// Each number is the column position of that field in the catalogue line, the same
			// index LoadRecord reads and SaveRecord writes, e.g. txtNominal is 7, txtMaterial 10
			// and txtZiskanoCena 48, so the order of the last two calls follows the boxes, not the
			// columns.
			AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtPrumer, 11, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);

			AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);

			AddFullContextMenu(txtRocnik, 20, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtRazeno, 21, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtMincovna, 23, Texts2, UseFormattedCodes);

			AddFullContextMenu(txtCena2, 26, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtCena1, 27, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtCena0, 28, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtCenaPP, 29, Texts2, UseFormattedCodes);

			AddFullContextMenu(txtPrilezitost, 30, Texts2, UseFormattedCodes);

			AddFullContextMenu(txtUlozeni, 33, Texts2, UseFormattedCodes);

			AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);

			AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);

			// The note has no catalogue column of its own (column 42 is written empty and only
			// read as a fallback), so it gets copy and paste only.
			AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);

			AddFullContextMenu(txtOpisLic, 43, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtOpisRub, 44, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtNapisHrana, 45, Texts2, UseFormattedCodes);

			AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
		}

		/// <summary>
		/// Runs once when the form opens. The order of calls matters: ApplyLocalizedTexts sets
		/// this.Text to the localized caption before BaseTitle captures it, ItemCode has to exist
		/// before SetupContextMenus and LoadRecord build paths from it, and LoadRecord has to
		/// finish before ShowValidationErrors checks the filled boxes. The wait cursor covers the
		/// file reads.
		/// </summary>
		private void CoinEditForm_Load(object sender, System.EventArgs e)
		{
            #region Inicializacni obrazovka - ptr + obrazky
            
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			ApplyColorTheme();

			// Runs before anything below reads or writes RecordLines[1] to RecordLines[5].
			PadRecordLines();
			// Must run before any save, since CheckLicense compares Eula.ptr lines against the
			// ReportFooter built here.
			BuildLicensePrefix();
			ApplyLocalizedTexts();
			
			// Captures the localized caption before the manufacturer, series and variant are
			// appended, and before LoadRecord adds the inserted and edited suffixes.
			BaseTitle = this.Text;
			// A new record starts with today's date shown but unchecked, so nothing goes into the
			// date columns unless the user ticks the box.
			dateZiskanoKdy.Value = DateTime.Now;
			dateZiskanoKdy.Checked = false;

			this.Text = this.Text + " - " +
				Manufacturer + " - " +
                Series + " - " +
                Variant2;
			
			// ItemCode is the three parts joined with no separator, e.g. Manufacturer "X", Series
			// "Y" and Variant2 "Z" give "XYZ", so the catalogue is Katalogy\XYZ.ptr and record 3's
			// obverse image is based on Obrazky\XYZ_3a.
			ItemCode = Manufacturer + Series + Variant2;
						
			SetupContextMenus(); // kontextova menu obrazku a textboxu
			
			// A positive record number means an existing line to load; 0 means a new record, for
			// which only the presence of the catalogue file is checked.
			if (PageSize > 0)
			{
				LoadRecord(); // pokud je pozice vetsi nez 0 zacni s nacitanim
			}
			else
			{
				// IsReadOnly holds whether the catalogue file is missing; SaveRecord uses it to
				// number the first record 1 instead of asking GetNextRecordNumber.
				IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
			}			

			// Called after loading so the error icons reflect the loaded values; it runs again on
			// every change of the five validated boxes.
			ShowValidationErrors();
			ConfigureToolTipTimings();
			
			// The note handlers do nothing while IsModified is false; it is set here, after
			// LoadRecord has filled txtPoznamkaDetail.
			IsModified = true;
			
			Cursor.Current = System.Windows.Forms.Cursors.Default;
            
            #endregion//Inicializacni obrazovka - ptr + obrazky
		}

		/// <summary>
		/// Shows the recommendation marker on the five boxes whose TextChanged is wired to
		/// ValidatedField_TextChanged in InitializeComponent, each with its own error provider. The
		/// offset for txtPrilezitost is derived from the group width: at the designer size 644 - 85
		/// = 559, which equals that box's width of 559.
		/// </summary>
		private void ShowValidationErrors()
		{
			int occasionOffset = this.gbZakladniInfo.Size.Width - FieldOffset;

			ShowTextBoxError(txtPrilezitost, Texts2.RecommendedItem, TextErrorProvider, occasionOffset, null);
			ShowTextBoxError(txtNominal, Texts2.RecommendedItem, RequiredErrorProvider, FieldOffset, null);
			ShowTextBoxError(txtRocnik, Texts2.RecommendedItem, NumberErrorProvider, FieldOffset, null);
			ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, FieldOffset, null);
			ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, NarrowFieldOffset, null);
		}

		private void ValidatedField_TextChanged(object sender, System.EventArgs e)
		{
			ShowValidationErrors();
		}

		/// <summary>
		/// ReportFooter is the concatenation of inherited code strings around a localized infix.
		/// CheckLicense compares it with the first six characters of each Eula.ptr line, so a match
		/// is only possible while this concatenation is exactly six characters long.
		/// </summary>
		private void BuildLicensePrefix()
		{
			ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.LicenseInfix + RarityCode;
		}

		/// <summary>
		/// Fills the form from record PageSize of the catalogue named by ItemCode. The images are
		/// looked up first, one base path per slot, then the catalogue is scanned line by line for
		/// the line whose column 0 equals ItemKey and whose column 4 equals PageSize. Any exception
		/// (a non-numeric column 4, a short line, an invalid date) stops the scan and is shown in a
		/// message box, leaving the fields filled so far.
		/// </summary>
		private void LoadRecord()
		{
			// Recomputed here as well, so a record that is loaded and then copied (PageSize reset
			// to 0) still numbers its new line against the current state of the catalogue file.
			// The images that follow get base paths such as AppFolder\Obrazky\XYZ_3a, and each
			// LoadImageByExtension result becomes that slot's path in RecordLines.
			IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

            #region nacteni obrazku
            
            // a. - lic
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a",false); 
			// b. - rub
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
			// c. - hrana
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
			// d. - detail
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);
			// e. - detail
            RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e", false);
            
            #endregion//nacteni obrazku

            // A failure anywhere in the read, including a missing catalogue file, ends in the
            // catch below; the reader is closed only on the normal path.
            try
            {
                #region Nacitani atributu

                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string line = "";
                string[] fields = null;
                //ptr
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!String.IsNullOrEmpty(line))
                    {
                        // The line is split on ';' without limit, so any ';' inside a value has to
                        // be stored as SemicolonMarker, which SaveRecord does and the Replace
                        // calls below undo.
                        fields = line.Split(';');
                        // Every line with the same ItemKey and record number is applied in turn,
                        // so a later duplicate line overwrites the fields set by an earlier one.
                        if (Convert.ToString(fields[0]) == ItemKey
                            && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            // Each value is read from the same column SaveRecord writes it to; the
                            // indices skip the columns (8, 9, 13, 14 and so on) that this form
                            // always writes empty.
                            txtNominal.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtMaterial.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtPrumer.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtHmotnost.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            txtAutor.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            txtRocnik.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtRazeno.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtVzacnost.Text = Convert.ToString(fields[22]).Replace(SemicolonMarker, ";");
                            txtMincovna.Text = Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");
                            // Column 25 is not shown on the form; it is kept in SearchText and
                            // written back unchanged on save.
                            SearchText = Convert.ToString(fields[25]).Replace(SemicolonMarker, ";");
                            txtCena2.Text = Convert.ToString(fields[26]).Replace(SemicolonMarker, ";");
                            txtCena1.Text = Convert.ToString(fields[27]).Replace(SemicolonMarker, ";");
                            txtCena0.Text = Convert.ToString(fields[28]).Replace(SemicolonMarker, ";");
                            txtCenaPP.Text = Convert.ToString(fields[29]).Replace(SemicolonMarker, ";");
                            txtPrilezitost.Text = Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[33]).Replace(SemicolonMarker, ";");
                            txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");
                           
                            // Only a field equal to DigitOne checks the box; an empty or other
                            // value leaves it as it is.
                            if (Convert.ToString(fields[41]) == DigitOne) { chkMimoSbirku.Checked = true; }
                            // The note file in Poznamky takes precedence; column 42 is used only
                            // when that file yields empty text, and there EnterMarker is turned
                            // back into CRLF.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }                            
                            
                            txtOpisLic.Text = Convert.ToString(fields[43]).Replace(SemicolonMarker, ";");
                            txtOpisRub.Text = Convert.ToString(fields[44]).Replace(SemicolonMarker, ";");
                            txtNapisHrana.Text = Convert.ToString(fields[45]).Replace(SemicolonMarker, ";");
                            // txtZiskanoKde is multiline, so its line breaks are stored as
                            // EnterMarker and restored here.
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");

                            // An empty year column means no acquisition date, and the picker stays
                            // unchecked; otherwise columns 49 to 51 are read as year, month and
                            // day, and an impossible date such as month 13 throws into the outer
                            // catch.
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }

                            // A closed or deleted line locks the form at once; both checks run, so
                            // a line with both flags calls LockFormForReadOnly twice.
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
                                    placeholder4,
                                    obrazek5,
                                    placeholder5);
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
                                    placeholder4,
                                    obrazek5,
                                    placeholder5);
                            }
                            // Column 55 is kept in SourceNotes so an edit writes it back
                            // unchanged, and it is appended to the title after the inserted
                            // suffix.
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                SourceNotes = Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }

                            // Column 56 holds the date of the last edit written by SaveRecord and
                            // is only shown in the title.
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }

                            // Column 57 is read separately because lines without it would throw
                            // IndexOutOfRangeException; that exception is swallowed and the box
                            // stays unchecked.
                            try
                            {
                                if (Convert.ToString(fields[57]) == DigitOne) { chkNetisknout.Checked = true; }
                            }
                            catch
                            {

                            }
                        }//CatNum                        
                    }//!string.IsNullOrEmpty()                    
                } // while (!reader.EndOfStream)

                reader.Close();
                #endregion// nacitani atributu
            }
            catch (Exception ex)
            {
                // The full exception text is shown; the form stays open with whatever fields were
                // set before the failure.
                MessageBox.Show(ex.ToString(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }     
		}

		/// <summary>
		/// Writes the form back to disk in one of two ways. With PageSize above 0 it writes every
		/// other record line plus the rebuilt line to Temp, then copies that file over the
		/// catalogue. With PageSize 0 it picks a new record number and appends one line to the
		/// catalogue. The note then goes to its own file in both cases. Errors after the license
		/// check set saveFailed and are shown to the user.
		/// </summary>
		private void SaveRecord()
		{
            #region Kontrola vlozeni udaje Titul
			// The license check runs only when UseFormattedCodes is false, and CheckLicense itself
			// changes UseFormattedCodes. A failed check shows a warning, cancels the dialog and
			// closes the form without writing anything.
			if (UseFormattedCodes == false && CheckLicense() == false)
			{
				MessageBox.Show(Texts2.sgfuzrfksdfjhfke, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				DialogResult = DialogResult.Cancel;
				Close();
				return;
			}
                                                
			// Each flag is DigitOne when its box is checked and an empty field otherwise, matching
			// what LoadRecord tests for.
			string deletedFlag = String.Empty;
			string closedFlag = String.Empty;
            string outsideFlag = String.Empty;
			string noPrintFlag = String.Empty;
			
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
				outsideFlag = DigitOne;
			}
			if (chkNetisknout.Checked)
			{
				noPrintFlag = DigitOne;
			}
            #endregion

            try
            {
                #region datum
                string year = String.Empty;
                string month = String.Empty;
                string day = String.Empty;

                // Year, month and day are written without zero padding, so LoadRecord reads them
                // back with Convert.ToInt32; an unchecked picker leaves all three empty.
                if (dateZiskanoKdy.Checked)
                {
                    year = dateZiskanoKdy.Value.Year.ToString();
                    month = dateZiskanoKdy.Value.Month.ToString();
                    day = dateZiskanoKdy.Value.Day.ToString();
                }

                // The save date is day, month and year joined by hyphens without zero padding; it
                // becomes column 56 on an edit and column 55 on a new record.
                string savedDate = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                #endregion//datum
                
                #region editace

                // A positive record number rewrites that record in place; 0 creates a new record
                // in the else branch below.
                if (PageSize > 0)
                {
                    
                    StringBuilder lineBuilder = new StringBuilder();
                   
                    // These lines are written back unchanged ahead of the rebuilt record, so the
                    // edited record moves to the end of the catalogue file.
                    List<string> otherLines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    
                    // The whole catalogue is first written to the Temp folder, so the real
                    // catalogue is never left half written by this writer.
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\" + "Temp" + "\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8);
                    try
                    {
                        foreach (string line in otherLines)
                        {
                            // The builder is cleared and reused for each line; AppendLine adds the
                            // line break that lines from the list do not carry.
                            lineBuilder.Remove(0, lineBuilder.Length);
                            lineBuilder.AppendLine(line);
                            writer.Write(lineBuilder.ToString());
                        }

                        lineBuilder.Remove(0, lineBuilder.Length);
                        // Column layout, counting separators: 0 ItemKey, 1 to 3 Manufacturer,
                        // Series and Variant2, 4 record number, 5 and 6 DigitOne and DigitZero, 7
                        // denomination, 10 to 12 material, diameter and weight, 15 and 16 author
                        // and literature, 20 to 23 year, mintage, rarity and mint, 25 SearchText,
                        // 26 to 29 prices, 30 occasion, 33 to 35 storage and numbers, 39 and 40
                        // current and selling price, 41 outside flag, 43 to 48 legends and
                        // acquisition, 49 to 51 date, 53 and 54 closed and deleted, 55
                        // SourceNotes, 56 save date, 57 no-print flag. A trailing separator
                        // follows column 57.
                        lineBuilder.AppendLine(
                            ItemKey + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            DigitZero + FieldSeparator2 +
                            txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtRocnik.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRazeno.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtMincovna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            SearchText.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCena2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCena1.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCena0.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCenaPP.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPrilezitost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            outsideFlag + FieldSeparator2 +
                            FieldSeparator2 +
                            txtOpisLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtOpisRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtNapisHrana.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                            txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            year + FieldSeparator2 +
                            month + FieldSeparator2 +
                            day + FieldSeparator2 +
                            FieldSeparator2 +
                            closedFlag + FieldSeparator2 +
                            deletedFlag + FieldSeparator2 +
                            SourceNotes + FieldSeparator2 +
                            savedDate + FieldSeparator2 +
                            noPrintFlag + FieldSeparator2);

                        // Every CR and LF is stripped before one CRLF is added, so a line break
                        // that reaches any value cannot split the record across two physical
                        // lines; the only intended multiline value, txtZiskanoKde, has already
                        // been turned into EnterMarker.
                        writer.Write(lineBuilder.ToString().Replace("\n", String.Empty).Replace("\r", String.Empty) + "\r\n");
                        writer.Close();
                    }
                    finally
                    {
                        if (writer != null) writer.Dispose();
                    }
                    
                    // The catalogue is replaced only after the writer is closed, so the copy sees
                    // the complete Temp file. A catalogue that cannot be replaced (locked) ends in
                    // the catch below, so the save counts as failed.
                    File.Copy(AppFolder + "\\\\" + "Temp" + "\\\\" + ItemCode + ".ptr", AppFolder + "\\\\" + "Katalogy" + "\\\\" + ItemCode + ".ptr", true);
                    // The Temp copy is removed only after File.Copy has succeeded; if the copy
                    // throws, the Temp file stays and the catch below reports the error.
                    DeleteFile(AppFolder + "\\\\" + "Temp" + "\\\\" + ItemCode + ".ptr");
                    // zapis poznamek
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);

                }//if (PageSize > 0)
                #endregion// editace

                #region vytvoreni katalogu
                else
                {
                    // IsReadOnly is true when CoinEditForm_Load or LoadRecord found no catalogue
                    // file, so the first record of a new catalogue gets number 1; otherwise
                    // GetNextRecordNumber reads the existing file.
                    if (IsReadOnly)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }
                    StringBuilder lineBuilder = new StringBuilder();
                    
                    // Opened in append mode, which also creates the catalogue file when it does
                    // not exist yet.
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\" + "Katalogy" + "\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8);
                    try
                    {
                        // Same layout as the edit branch except at the end: the save date goes
                        // into column 55, which later loads show as the inserted date, and column
                        // 56 is left empty until the first edit.
                        lineBuilder.AppendLine(
                            ItemKey + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            DigitZero + FieldSeparator2 +
                            txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtRocnik.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRazeno.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtMincovna.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            SearchText.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCena2.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCena1.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCena0.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtCenaPP.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPrilezitost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            outsideFlag + FieldSeparator2 +
                            FieldSeparator2 +
                            txtOpisLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtOpisRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtNapisHrana.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                            txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            year + FieldSeparator2 +
                            month + FieldSeparator2 +
                            day + FieldSeparator2 +
                            FieldSeparator2 +
                            closedFlag + FieldSeparator2 +
                            deletedFlag + FieldSeparator2 +
                            savedDate + FieldSeparator2 +
                            FieldSeparator2 +
                            noPrintFlag + FieldSeparator2);

                        writer.Write(lineBuilder.ToString().Replace("\n", String.Empty).Replace("\r", String.Empty) + "\r\n");
                        writer.Close();
                        // Set only after the line is written; MoveButton_Click tests SourceNotes
                        // to see whether this append happened.
                        SourceNotes = savedDate;
                    }
                    finally
                    {
                        if (writer != null) writer.Dispose();
                    }

                    // The catalogue exists now, so a later save on a copied record asks
                    // GetNextRecordNumber instead of reusing 1.
                    IsReadOnly = false;
                    // zapis poznamek
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                    
                } // if (PageSize == 0)
                #endregion// vytvoreni katalogu
            }
            catch (Exception ex)
            {
                // Marks the failure for the callers that reset saveFailed before calling; the
                // message shows the full exception text.
                saveFailed = true;
                MessageBox.Show(ex.ToString(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}
		
		/// <summary>
		/// Returns the path to store in the RecordLines slot of the given picture box. With
		/// openExisting true and a path already in that slot, the file is opened in its associated
		/// program and the same path is returned. Otherwise a file dialog is shown: on OK the image
		/// is shown, the record is saved first if it has no number yet, and the file is moved into
		/// Obrazky under the record's name; on Cancel the slot's current path is returned, so the
		/// caller's assignment leaves it unchanged.
		/// </summary>
		private String PickImage(System.Windows.Forms.PictureBox pictureBox, System.Windows.Forms.PictureBox placeholder, string suffix, bool openExisting)
		{
			// Closed or deleted records accept no images; the empty string is what the callers
			// store.
			if (chkSmazano.Checked || chkUzavreno.Checked) { return String.Empty; }
			
			string imagePath = String.Empty;

			if (openExisting)
			{
				if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1])) {  System.Diagnostics.Process.Start(RecordLines[1]); return RecordLines[1]; }
				if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2])) {  System.Diagnostics.Process.Start(RecordLines[2]); return RecordLines[2]; }
				if (pictureBox.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3])) {  System.Diagnostics.Process.Start(RecordLines[3]); return RecordLines[3]; }
				if (pictureBox.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4])) {  System.Diagnostics.Process.Start(RecordLines[4]); return RecordLines[4]; }
				if (pictureBox.Name == "obrazek5" && !string.IsNullOrEmpty(RecordLines[5])) {  System.Diagnostics.Process.Start(RecordLines[5]); return RecordLines[5]; }
			}
			
			OpenFileDialog dialog = new OpenFileDialog();

			// Five filters share one localized caption; FilterIndex 1 preselects the first (JPEG)
			// filter.
			dialog.Filter = String.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
			dialog.FilterIndex = 1;
			dialog.Multiselect = false;
			
			if(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				imagePath = dialog.FileName;
				string safeFileName = dialog.SafeFileName;
				// The extension is the text after the last dot of the chosen file name,
				// lowercased, e.g. "Coin.JPG" gives "jpg".
				string extension = GetLastSegment(safeFileName, '.');
				extension = extension.ToLower();

				// The picture box shows the file at its original location before anything is
				// moved, and the placeholder is hidden.
				pictureBox.ImageLocation = imagePath;
				pictureBox.Visible = true;
				placeholder.Visible = false;
				// An image needs a record number for its file name, so an unsaved record is saved
				// first; if PageSize is still below 1 afterwards (failed save or failed license
				// check) the method returns an empty path and no file is moved.
				if (PageSize < 1) { SaveRecord(); }
				if (PageSize < 1) { return string.Empty; }
				// The suffix already ends in a dot, so record 3 of "XYZ" with suffix "a." and
				// extension "jpg" is stored as XYZ_3a.jpg in Obrazky.
				MoveImageToFolder(imagePath, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, safeFileName,String.Empty);
				imagePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
			}
			else
			{
				// Cancel keeps the slot's current path by returning it for the caller to store
				// back.
				if (suffix == "a.") { imagePath = RecordLines[1]; }
				if (suffix == "b.") { imagePath = RecordLines[2]; }
				if (suffix == "c.") { imagePath = RecordLines[3]; }
				if (suffix == "d.") { imagePath = RecordLines[4]; }
				if (suffix == "e.") { imagePath = RecordLines[5]; }
			}//obrazky
			
			return imagePath;
		}

		/// <summary>
		/// The Insert menu item passes openExisting false, so the file dialog appears even when the
		/// slot already holds an image; the same applies to the four handlers below.
		/// </summary>
		private void ChooseImage1_Click(object sender, System.EventArgs e)
		{
			RecordLines[1] = PickImage(obrazek1, placeholder1, "a.", false);
		}

		private void ChooseImage2_Click(object sender, System.EventArgs e)
		{
			RecordLines[2] = PickImage(obrazek2, placeholder2, "b.", false);
		}

		private void ChooseImage3_Click(object sender, System.EventArgs e)
		{
			RecordLines[3] = PickImage(obrazek3, placeholder3, "c.", false);
		}

		private void ChooseImage4_Click(object sender, System.EventArgs e)
		{
			RecordLines[4] = PickImage(obrazek4, placeholder4, "d.", false);
		}
		
		private void ChooseImage5_Click(object sender, System.EventArgs e)
		{
			RecordLines[5] = PickImage(obrazek5, placeholder5, "e.", false);
		}

		/// <summary>
		/// Turns code into a token string character by character and accepts it when that string
		/// equals expected and AreEqualIfEnabled(false, ...) also holds. Each character is checked
		/// against the key characters in the order written, the first match appends its token, and
		/// a character that matches none appends TrialTokenDefault, so a code of n characters
		/// always yields n tokens. A null or empty code returns false without building anything.
		/// </summary>
		private bool VerifyTrialCode(string code, string expected)
		{
			bool result = false;
			
			if(!String.IsNullOrEmpty(code))
			{
				string encoded = String.Empty;

				for (int i = 0; i < code.Length; i++)
				{
					string character = "";
					character = code.Substring(i, 1);

					if (character == Texts2.KeyChar1) { encoded = encoded + Texts2.TrialToken1;}
					else if (character == Texts2.KeyChar2) { encoded = encoded + RArsFormat;}
					else if (character == Texts2.KeyChar3) { encoded = encoded + Texts2.TrialToken2;}
					else if (character == Texts2.KeyChar4) { encoded = encoded + Texts2.TrialToken3;}
					else if (character == PatternTokenFive) { encoded = encoded + PatternTokenSgr;}
					else if (character == PatternTokenSix) { encoded = encoded + Texts2.TrialToken4;}
					else if (character == PatternTokenSeven) { encoded = encoded + PatternTokenCs;}
					else if (character == Texts2.KeyChar5) { encoded = encoded + PatternTokenWe21;}
					else if (character == Texts2.KeyChar6) { encoded = encoded + PatternTokenWe;}
					else if (character == PatternTokenZero) { encoded = encoded + Texts2.TrialToken5;}
					else if (character == PatternTokenDash) { encoded = encoded + Texts2.TrialToken6;}
					else if (character == PatternTokenOLetter) { encoded = encoded + Texts2.TrialToken7;}
					else if (character == Texts2.KeyChar7) { encoded = encoded + Texts2.TrialToken8;}
					else if (character == PatternTokenMLetter) { encoded = encoded + Texts2.TrialToken8;}
					else if (character == PatternTokenALetter) { encoded = encoded + PatternTokenTO0;}
					else if (character == Texts2.KeyChar8) { encoded = encoded + PatternTokenWetO;}
					else if (character == PatternTokenCLetter) { encoded = encoded + Texts2.TrialToken6;}
					else if (character == Texts2.KeyChar9) { encoded = encoded + Texts2.TrialToken5;}
					else if (character == PatternTokenFLetter) { encoded = encoded + PatternToken27ap;}
					else { encoded = encoded + Texts2.TrialTokenDefault;}
				}//for
				
				// pokud se shoduji vrat true
				if (encoded == expected && AreEqualIfEnabled(false, PatternTokenWxP,Texts2.LicenseCheckToken)) { result = true; }
			}

			return result;
		}

		/// <summary>
		/// Accepts the license when VerifyTrialCode accepts the serial or the hardware serial;
		/// otherwise it encodes the serial with a second token table, requires the result to equal
		/// expected and AreEqualIfEnabled(true, ...) to hold, and finally requires IsKnownLicense
		/// to list the encoded string. Only serial goes through the second table; hardwareSerial
		/// takes part in the trial check alone.
		/// </summary>
		private bool VerifyLicenseCode(string serial, string hardwareSerial, string expected)
		{
			bool result = false;
			
			if (VerifyTrialCode(serial, expected))
			{
				return true;
			}
			
			if (VerifyTrialCode(hardwareSerial, expected))
			{
				return true;
			}
			
			if(!String.IsNullOrEmpty(serial))
			{
				string encoded = String.Empty;

				for (int i = 0; i < serial.Length; i++)
				{
					string character = "";
					character = serial.Substring(i, 1);

					if (character == Texts2.KeyChar1) { encoded = encoded + Texts2.LicenseToken1; }
					else if (character == Texts2.KeyChar2) { encoded = encoded + ZprFormat; }
					else if (character == Texts2.KeyChar3) { encoded = encoded + Texts2.LicenseToken2; }
					else if (character == Texts2.KeyChar4) { encoded = encoded + Texts2.LicenseToken3; }
					else if (character == PatternTokenFive) { encoded = encoded + PatternTokenF; }
					else if (character == PatternTokenSix) { encoded = encoded + Texts2.LicenseToken4; }
					else if (character == PatternTokenSeven) { encoded = encoded + PatternTokenA; }
					else if (character == Texts2.KeyChar5) { encoded = encoded + PatternTokenRWe; }
					else if (character == Texts2.KeyChar6) { encoded = encoded + PatternTokenDigits; }
					else if (character == PatternTokenZero) { encoded = encoded + Texts2.LicenseToken5; }
					else if (character == PatternTokenDash) { encoded = encoded + Texts2.LicenseToken6; }
					else if (character == PatternTokenOLetter) { encoded = encoded + Texts2.LicenseToken7; }
					else if (character == Texts2.KeyChar7) { encoded = encoded + Texts2.LicenseToken8; }
					else if (character == PatternTokenMLetter) { encoded = encoded + Texts2.LicenseToken9; }
					else if (character == PatternTokenALetter) { encoded = encoded + PatternTokenO0tR; }
					else if (character == Texts2.KeyChar8) { encoded = encoded + PatternTokenO0R; }
					else if (character == PatternTokenCLetter) { encoded = encoded + PatternTokenO0t; }
					else if (character == Texts2.KeyChar9) { encoded = encoded + Texts2.LicenseToken10; }
					else if (character == PatternTokenFLetter) { encoded = encoded + PatternToken26tw; }
					else { encoded = encoded + Texts2.LicenseTokenDefault; }
				}//for
				
				// pokud se shoduji vrat true
				if (encoded == expected && AreEqualIfEnabled(true, PatternTokenWxP,Texts2.LicenseCheckToken)) { result = true; }

				// At this point encoded equals expected, so this checks whether the expected code
				// from Eula.ptr appears in the known list.
				if (result)
				{
					result = IsKnownLicense(encoded);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Returns true when code equals one of the entries of KnownLicenseList split on ';'; the
		/// comparison is exact and case-sensitive.
		/// </summary>
		private bool IsKnownLicense(string code)
		{
			bool result = false;
			
			string[] knownCodes = null;
			knownCodes = Texts2.KnownLicenseList.Split(';');
			foreach (string known in knownCodes) { if (code == known) { return true; } }
			return result;
		}

		/// <summary>
		/// Replaces every designer caption with its Texts2 value; any exception, such as a missing
		/// text, is shown in a message box and leaves the remaining captions as set in the
		/// designer.
		/// </summary>
		private void ApplyLocalizedTexts()
		{
			try
			{
				// This caption becomes BaseTitle in CoinEditForm_Load, which appends the
				// manufacturer, series and variant to it.
				this.Text = Texts2.CommemorativeCoin;
				gbMinceLic.Text = Texts2.Obverse;
				gbMinceRub.Text = Texts2.Reverse;
				gbHrana.Text = Texts2.Edge;
				gbDetail1.Text = Texts2.Detail;
				gbDetail2.Text = Texts2.Detail;
				gbZakladniInfo.Text = Texts2.BasicInformation;
				lblPrilezitost.Text = Texts2.Occasion;
				lblNominal.Text = Texts2.Denomination;
				lblMaterial.Text = Texts2.Material;
				lblPrumer.Text = Texts2.DiameterShort;
				lblMilimetru.Text = Texts2.Millimeters;
				lblHmotnost.Text = Texts2.Weight;
				lblGramu.Text = Texts2.Grams;
				lblAutor.Text = Texts2.Author;
				lblLiteratura.Text = Texts2.Literature;
				lblRocnik.Text = Texts2.Year;
				lblRazenoKusu.Text = Texts2.Mintage;
				lblVzacnost.Text = Texts2.Rarity;
				lblMincovna.Text = Texts2.Mint;
				lblCeny.Text = Texts2.Prices;
				
				// With ShowPrices true the three grade labels show fixed codes instead of the
				// localized grade texts.
				if (ShowPrices)
				{
					lblCena2.Text = "VF";
					lblCena1.Text = "XF";
					lblCena0.Text = "UNC";
				}
				else
				{
					lblCena2.Text = Texts2.GradeSS;
					lblCena1.Text = Texts2.GradeVZGL;
					lblCena0.Text = Texts2.GradeSTGL;
				}
				
				lblCenaPP.Text = Texts2.QualityPP;
				lblUlozeni.Text = Texts2.Saving;
				// ShowImages only chooses between two captions for the same number box; the stored
				// value in column 35 is the same either way.
				if (ShowImages)
				{
					lblEvidCislo.Text = Texts2.IncrementNumberShort;
				}
				else
				{
					lblEvidCislo.Text = Texts2.RecordNumberShort;
				}
				
				lblKatalogCislo.Text = Texts2.CatalogNumberShort;
				lblOpisLic.Text = Texts2.Obverse;
				lblOpisRub.Text = Texts2.Reverse;
				lblNapisHrana.Text = Texts2.EdgeDescription;
				lblPoznamkaDetail.Text = Texts2.Note;
				gbZiskano.Text = Texts2.Acquired;
				lblDatumZiskani.Text = Texts2.Date;
				lblKdeZiskano.Text = Texts2.Where;
				lblStavZiskano.Text = Texts2.Quality; ;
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
			} // try
			catch (Exception ex)
			{
                MessageBox.Show(ex.ToString(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}


		/// <summary>
		/// Both save buttons are disabled while SaveRecord runs, so a second click cannot start an
		/// overlapping save. Afterwards a closed or deleted record locks the form and the buttons
		/// stay disabled; otherwise they are enabled again whether or not the save succeeded.
		/// </summary>
		private void SaveButton_Click(object sender, System.EventArgs e)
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
					placeholder4,
					obrazek5,
					placeholder5);
			}
			else
			{
				butUlozit.Enabled = true;
				butUlozitAZavrit.Enabled = true;
			}
		}
		
		/// <summary>
		/// saveFailed is cleared before the save so a failure left over from an earlier save does
		/// not keep the form open. On failure the buttons are re-enabled and the form stays open
		/// with the user's input; otherwise the dialog ends with OK.
		/// </summary>
		private void SaveAndCloseButton_Click(object sender, System.EventArgs e)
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
		/// Turns the form into a new unsaved record with the same field values. With
		/// UseFormattedCodes set, 50 or more catalogue lines (CountCatalogRecords above 49) stop
		/// the copy with a message; 49 lines still allow it. When EditItemDetails returns true,
		/// PageSize 0 makes the next save append a new line, and the image slots and SourceNotes
		/// are cleared on the form only, so the original record keeps its image files.
		/// </summary>
		private void CopyButton_Click(object sender, System.EventArgs e)
		{
			if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (EditItemDetails(Texts2))
			{
				PageSize = 0;
				
				placeholder1.Visible = true;
				obrazek1.Visible = false;
				RecordLines[1] = String.Empty;
				placeholder2.Visible = true;
				obrazek2.Visible = false;
				RecordLines[2] = String.Empty;
				placeholder3.Visible = true;
				obrazek3.Visible = false;
				RecordLines[3] = String.Empty;
				placeholder4.Visible = true;
				obrazek4.Visible = false;
				RecordLines[4] = String.Empty;
				placeholder5.Visible = true;
				obrazek5.Visible = false;
				RecordLines[5] = String.Empty;
				SourceNotes = String.Empty;
			}
		}
		
		/// <summary>
		/// Ends the dialog with Cancel; nothing is saved.
		/// </summary>
		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Counts every line, empty ones included, in all *.ptr files of Katalogy except
		/// Zenrilin.ptr. This is the number the trial limit compares against.
		/// </summary>
		private int CountCatalogRecords()
		{
			int count = 0;
			DirectoryInfo folder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
			foreach (FileInfo file in folder.GetFiles("*.ptr"))
			{
				string fileName = file.Name;
				
				if (fileName != "Zenrilin.ptr")
				{
					StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
					
					while (!reader.EndOfStream)
					{
						reader.ReadLine();
						count = count + 1;
					} // while(!reader.EndOfStream)
					
					reader.Close();
				}
			}
			return count;
		}

		/// <summary>
		/// Returns whether the license accepts this machine and sets UseFormattedCodes to match.
		/// The serial comes from HardwareInfo first; a value of spaces only counts as empty, and an
		/// empty one is replaced by the last disk serial, or by the last processor id when the disk
		/// serial is empty or contains InvalidSerialMarker, with FallbackSerial and ErrorSerial
		/// used when those lookups throw. Eula.ptr is then scanned for lines longer than nine
		/// characters whose first six characters equal ReportFooter; the rest of such a line is the
		/// expected code.
		/// </summary>
		private bool CheckLicense()
		{
			bool result = true;
			StreamReader reader = null;
			try
			{
				string serial = String.Empty;
				try
				{
					// If this lookup or the Replace on its result throws, the catch below performs
					// the same disk and processor fallback.
					serial = (string)Texts2.HardwareInfo[Texts2.SerialNumberKey];
					string trimmed = serial.Replace(" ", "");
					if (string.IsNullOrEmpty(trimmed))
					{
						serial = String.Empty;
					}
					if (string.IsNullOrEmpty(serial))
					{
						try
						{
							ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
							String diskSerial = "";
							// The loop keeps overwriting diskSerial, so with several disks the
							// last one returned by the searcher wins.
							foreach (ManagementObject disk in disks)
							{
								diskSerial = disk[Texts2.SerialNumberKey].ToString();
							}
							string trimmedDiskSerial = diskSerial.Replace(" ", "");
							if (string.IsNullOrEmpty(trimmedDiskSerial))
							{
								diskSerial = String.Empty;
							}
							if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !String.IsNullOrEmpty(diskSerial))
							{
								serial = diskSerial;
							}
							else
							{
								try
								{
									ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
									String processorId = "";
									foreach (ManagementObject processor in processors)
									{
										processorId = processor[Texts2.ProcessorIdKey].ToString();
									}
									serial = processorId;
								}
								catch
								{
									serial = Texts2.FallbackSerial;
								}
							}
						}
						catch
						{
							serial = Texts2.ErrorSerial;
						}
					}
				}
				catch
				{
					//if error
					try
					{
						ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
						String diskSerial = "";
						foreach (ManagementObject disk in disks)
						{
							diskSerial = disk[Texts2.SerialNumberKey].ToString();
						}
						string trimmedDiskSerial = diskSerial.Replace(" ", "");
						if (string.IsNullOrEmpty(trimmedDiskSerial))
						{
							diskSerial = String.Empty;
						}

						if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !String.IsNullOrEmpty(diskSerial))
						{
							serial = diskSerial;
						}
						else
						{
							try
							{
								ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
								String processorId = "";
								foreach (ManagementObject processor in processors)
								{
									processorId = processor[Texts2.ProcessorIdKey].ToString();
								}
								serial = processorId;
							}
							catch
							{
								serial = Texts2.FallbackSerial;
							}
						}
					}
					catch
					{
						serial = Texts2.ErrorSerial;
					}
				}			
				// A missing or unreadable Eula.ptr ends in the outer catch, which returns false
				// and sets UseFormattedCodes to true.
				reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
				string line = "";
				while (!reader.EndOfStream)
				{
					line = reader.ReadLine();
					if (!String.IsNullOrEmpty(line))
					{
						// For a ten-character line the first six characters must equal
						// ReportFooter and the last four are passed to VerifyLicenseCode as the
						// expected code.
						if (line.Length > 9
							&& line.Substring(0, 6) == ReportFooter)
						{
							// A prefixed line that fails verification sets result to false, but
							// the loop goes on; the first prefixed line that passes returns true
							// at once and clears UseFormattedCodes.
							if (VerifyLicenseCode(serial, GetHardwareSerial(), line.Substring(6, line.Length - 6)) == false)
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
					}//!string.IsNullOrEmpty()
				} // while (!reader.EndOfStream)
			}
			catch
			{
				UseFormattedCodes = true;
				result = false;
			}
			finally
			{
				// Closes the reader on every path, including the early return from inside the
				// loop.
				if (reader != null) reader.Close();
			}
			return result;
		}

		/// <summary>
		/// Returns the last disk serial, or the last processor id when that serial is empty, only
		/// spaces or contains InvalidSerialMarker. A failed processor lookup inside the disk branch
		/// yields FallbackSerial; if the disk lookup itself throws, the processor is tried directly
		/// and its failure yields ErrorSerial.
		/// </summary>
		private string GetHardwareSerial()
		{
			string result = String.Empty;
			
			try
			{
				//take Serial Number of Disk
				ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
				String diskSerial = "";
				foreach (ManagementObject disk in disks)
				{
					diskSerial = disk[Texts2.SerialNumberKey].ToString();
				}
				string trimmedDiskSerial = diskSerial.Replace(" ", "");
				if (string.IsNullOrEmpty(trimmedDiskSerial))
				{
					diskSerial = String.Empty;
				}
				
				if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !String.IsNullOrEmpty(diskSerial))
				{
					result = diskSerial;
				}
				else
				{
					try
					{
						ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
						String processorId = "";
						foreach (ManagementObject processor in processors)
						{
							processorId = processor[Texts2.ProcessorIdKey].ToString();
						}
						result = processorId;
					}
					catch
					{
						result = Texts2.FallbackSerial;
					}
				}
			}
			catch
			{
				//if error
				try
				{
					ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
					String processorId = "";
					foreach (ManagementObject processor in processors)
					{
						processorId = processor[Texts2.ProcessorIdKey].ToString();
					}
					result = processorId;
				}
				catch
				{
					result = Texts2.ErrorSerial;
				}
			}
            
			return result;
		}
		
		/// <summary>
		/// Prices are stored per record number, so an unsaved record (PageSize 0) is refused with a
		/// warning. The editor is modal and gets the current record number along with the colors
		/// and the UseFormattedCodes setting.
		/// </summary>
		private void PricesButton_Click(object sender, System.EventArgs e)
		{
			if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			PriceEditorForm priceForm = new PriceEditorForm(
				AppFolder, PageSize, 0,
				Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor,
				ButtonColor, TextBoxColor, UseFormattedCodes);
			priceForm.ShowDialog();
		}
		
		/// <summary>
		/// Moves the record to a new identity chosen in EditItemDetails. The original line is saved
		/// as deleted first. The new line is then appended with PageSize 0, and the images, the
		/// price file and the other image formats follow it to the new ItemCode and record number.
		/// The same 50-line limit as CopyButton_Click applies when UseFormattedCodes is set.
		/// </summary>
		private void MoveButton_Click(object sender, System.EventArgs e)
		{
			if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return; //maximalni pocet katalogu
			}
			
			chkSmazano.Checked = true;
			saveFailed = false;
			SaveRecord();
			// If the original could not be saved as deleted, nothing is moved.
			if (saveFailed)
			{
				chkSmazano.Checked = false;
				return;
			}
			
            // ulozeni a kotrola spravnosti
			string porovnaniK = ItemCode;
			int porovnaniP = PageSize;
			string oldManufacturer = Manufacturer;
			string oldSeries = Series;
			string oldVariant = Variant2;
			string oldSourceNotes = SourceNotes;
			
			if (EditItemDetails(Texts2))
			{
				PageSize = 0;
				SourceNotes = String.Empty;
				chkSmazano.Checked = false; //oznaceni pri ukladani a smazano_zpetne(v tehle funkci) musi jit do puvodniho stavu, aby zbyly v _Smazane             
				SaveRecord();                
				// SaveRecord sets SourceNotes only once the new line is written. If it was not,
				// the record is saved back in place undeleted and nothing is moved.
				if (string.IsNullOrEmpty(SourceNotes))
				{
					Manufacturer = oldManufacturer;
					Series = oldSeries;
					Variant2 = oldVariant;
					ItemCode = porovnaniK;
					PageSize = porovnaniP;
					SourceNotes = oldSourceNotes;
					SaveRecord();
					return;
				}
				
				// Each stored image is moved to the new record's name with the same slot letter
				// and a lowercased extension, e.g. Obrazky\XYZ_3a.JPG becomes <new ItemCode>_<new
				// number>a.jpg, and the slot path is updated to match.
				if (!string.IsNullOrEmpty(RecordLines[1]))
				{
					string extension = GetLastSegment(RecordLines[1], '.');
					extension = extension.ToLower();
					string fileName = GetLastSegment(RecordLines[1], '\\');
					placeholder1.Visible = false;
					obrazek1.Visible = true;
					MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension, fileName,String.Empty);
					
					RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_"+ PageSize.ToString() + "a" + "." + extension;
				}
				if (!string.IsNullOrEmpty(RecordLines[2]))
				{
					string extension = GetLastSegment(RecordLines[2], '.');
					extension = extension.ToLower();
					string fileName = GetLastSegment(RecordLines[2], '\\');
					placeholder2.Visible = false;
					obrazek2.Visible = true;
					MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension, fileName,String.Empty);
					
					RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b" + "." + extension;
				}
				if (!string.IsNullOrEmpty(RecordLines[3]))
				{
					string extension = GetLastSegment(RecordLines[3], '.');
					extension = extension.ToLower();
					string fileName = GetLastSegment(RecordLines[3], '\\');
					placeholder3.Visible = false;
					obrazek3.Visible = true;
					MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + extension, fileName,String.Empty);
					
					RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c" + "." + extension;
				}
				if (!string.IsNullOrEmpty(RecordLines[4]))
				{
					string extension = GetLastSegment(RecordLines[4], '.');
					extension = extension.ToLower();
					string fileName = GetLastSegment(RecordLines[4], '\\');
					placeholder4.Visible = false;
					obrazek4.Visible = true;
					MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + extension, fileName,String.Empty);
					
					RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d" + "." + extension;
				}
				if (!string.IsNullOrEmpty(RecordLines[5]))
				{
					string extension = GetLastSegment(RecordLines[5], '.');
					extension = extension.ToLower();
					string fileName = GetLastSegment(RecordLines[5], '\\');
					placeholder5.Visible = false;
					obrazek5.Visible = true;
					MoveImageToFolder(RecordLines[5], AppFolder, ItemCode + "_" + PageSize.ToString() + "e." + extension, fileName,String.Empty);
					
					RecordLines[5] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e" + "." + extension;
				}
				// priprav ceny
				if (!IsFileMissing(AppFolder + "\\Ceny\\" + porovnaniK + "_" + porovnaniP.ToString() + ".ptr"))
				{
					string priceFileName = porovnaniK + "_" + porovnaniP.ToString() + ".ptr";
					string priceFilePath = AppFolder + "\\Ceny\\" + porovnaniK + "_" + porovnaniP.ToString() + ".ptr";
					MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
				}
				// Receives both the old and new code and number, as the images above do.
				CopyAllImageFormats(AppFolder,porovnaniK,ItemCode,porovnaniP,PageSize);
				return;
			}
			chkSmazano.Checked = false; //oznaceni pri ukladani a smazano_zpetne (v tehle funkci) musi jit do puvodniho stavu, aby zbyly v _Smazane
			SaveRecord();
		}
		
		/// <summary>
		/// Opens the large note editor once the note grows past 265 characters, but only while
		/// IsModified and ShowToolTips are both true. After the dialog closes, ShowToolTips is set
		/// to false and the edited text is copied back. That assignment raises this handler again,
		/// which now only sets ShowToolTips back to true instead of reopening the dialog. If the
		/// text did not change no event fires, ShowToolTips stays false, and the next keystroke
		/// only resets it.
		/// </summary>
		private void Note_TextChanged(object sender, System.EventArgs e)
		{
			if (IsModified)
			{
				if (ShowToolTips)
				{
					if (txtPoznamkaDetail.Text.Length > 265)
					{
						// 265 is the same threshold as the test above, and the box's MaxLength
						// (5000 from InitializeComponent) is handed over as the dialog's limit.
						NoteEditorDialog noteEditor = new NoteEditorDialog(
							txtPoznamkaDetail,
							Texts2,
							ButtonColor,
							BackgroundColor,
							TextBoxColor,
							265,
							txtPoznamkaDetail.MaxLength,
							AppFolder,
							"Poznamka.txt",
							UseFormattedCodes);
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
		/// Same check as Note_TextChanged, run when the note box gets focus, so a long note loaded
		/// from disk opens the editor on the first entry into the box.
		/// </summary>
		private void Note_Enter(object sender, System.EventArgs e)
		{
			if (IsModified)
			{
				if (ShowToolTips)
				{
					if (txtPoznamkaDetail.Text.Length > 265)
					{
						NoteEditorDialog noteEditor = new NoteEditorDialog(
							txtPoznamkaDetail,
							Texts2,
							ButtonColor,
							BackgroundColor,
							TextBoxColor,
							265,
							txtPoznamkaDetail.MaxLength,
							AppFolder,
							"Poznamka.txt",
							UseFormattedCodes);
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
		/// Opens the editor on double-click whatever the note length, passing 0 instead of 265; the
		/// ShowToolTips toggle works as in Note_TextChanged.
		/// </summary>
		private void Note_DoubleClick(object sender, System.EventArgs e)
		{
			if (IsModified)
			{
				if (ShowToolTips)
				{
					NoteEditorDialog noteEditor = new NoteEditorDialog(
							txtPoznamkaDetail,
							Texts2,
							ButtonColor,
							BackgroundColor,
							TextBoxColor,
							0,
							txtPoznamkaDetail.MaxLength,
							AppFolder,
							"Poznamka.txt",
							UseFormattedCodes);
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
		/// Like the price editor, the photo form is keyed by record number, so an unsaved record is
		/// refused. It also receives the closed and deleted states and IsExporting.
		/// </summary>
		private void PhotosButton_Click(object sender, System.EventArgs e)
		{
			if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			PhotoForm photoForm = new PhotoForm(
				AppFolder, PageSize,0,
				Texts2, ItemKey , Manufacturer , Series , Variant2 ,BackgroundColor ,
				ButtonColor , TextBoxColor,UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
			photoForm.ShowDialog();
		}
		
		/// <summary>
		/// Attached to butDokumenty, which InitializeComponent creates disabled and hidden.
		/// </summary>
		private void DocumentsButton_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Handles a drop onto image slot index. A file list uses its first file only; with no file
		/// list the handler goes on only when IsExporting is true, and then treats the dropped text
		/// as a location for LoadPictureFromUrl. A filled slot asks for confirmation first, and an
		/// unsaved record is saved to get a number. On success the slot path becomes
		/// AppFolder\Obrazky\&lt;ItemCode&gt;_&lt;number&gt;&lt;letter&gt;.&lt;extension&gt;, e.g.
		/// XYZ_3b.png for slot 2.
		/// </summary>
		private void HandleImageDrop(System.Windows.Forms.DragEventArgs e, int index, string folder, string suffix, System.Windows.Forms.PictureBox pictureBox, System.Windows.Forms.PictureBox placeholder)
		{
			// The effect is set before any check, so the drop is accepted as a move even when
			// nothing is loaded afterwards.
			e.Effect = DragDropEffects.Move;

			try
            {
				string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
				string extension = String.Empty;
				if (files == null && !IsExporting)
				{
					return;
				}

				// Replacing an existing image needs confirmation; Cancel leaves the slot and its
				// file untouched.
				if (!String.IsNullOrEmpty(RecordLines[index]))
				{
                    if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) { return; }
				}

				if (files != null)
				{
					if (files.Length > 0)
					{
						// The image file name needs a record number, so an unsaved record is saved
						// first; a record still without a number after that ends the drop without
						// loading anything.
						if (PageSize < 1) { SaveRecord(); }
						//neni a chci vlozit novy k existujicimu
						if (PageSize < 1) { return; }
						// The suffix here is a bare letter, unlike PickImage's "a.", so the dot is
						// added when the slot path is built below.
						if (LoadPictureFromFile(files[0], pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
						{
							RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
						}
					}
				}
				else 
				{					
					// Without text data GetData returns null, and the ToString call throws into
					// the catch below, which shows the image error message.
					string testData = e.Data.GetData(DataFormats.Text).ToString();
					if (PageSize < 1) { SaveRecord(); }
					//neni a chci vlozit novy k existujicimu
					if (PageSize < 1) { return; }
					if (LoadPictureFromUrl(testData, pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
					{
						RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
					}
				}
			}
			catch
			{
                MessageBox.Show(Texts2.ImageProcessingError, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Every drag over slot 1 is offered as a move; the content is only examined in
		/// Panel1_DragDrop. The same holds for the four DragEnter handlers below.
		/// </summary>
		private void Panel1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect =System.Windows.Forms.DragDropEffects.Move;
		}
		
		/// <summary>
		/// Slot 1 takes the obverse images with suffix "a"; the other drop handlers below use slots
		/// 2 to 5 with suffixes b to e.
		/// </summary>
		private void Panel1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, placeholder1);
		}

		private void Panel2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}
		
		private void Panel2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, placeholder2);
		}

		private void Panel3_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}
		
		private void Panel3_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, placeholder3);
		}

		private void Panel4_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}
		
		private void Panel4_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			HandleImageDrop(e, 4, "Obrazky", "d", obrazek4, placeholder4);
		}

		private void Panel5_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}
		
		private void Panel5_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			HandleImageDrop(e, 5, "Obrazky", "e", obrazek5, placeholder5);
		}
		#endregion

        #region Components Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer components; the base class then disposes
			// the form itself.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Creates and lays out every control. It fills the inherited smallImageList from resources
		/// and hooks up Load, the button clicks, the validated text boxes, the note events and the
		/// five drop panels. The placeholder of each slot starts hidden behind its image box. It
		/// has to run before any other code touches a control, which is why the constructor calls
		/// it before attaching its own handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CoinEditForm));
			this.gbZiskano = new System.Windows.Forms.GroupBox();
			this.txtProdejniCena = new System.Windows.Forms.TextBox();
			this.txtAktualniCena = new System.Windows.Forms.TextBox();
			this.lblStavZiskano = new System.Windows.Forms.Label();
			this.txtZiskanoStav = new System.Windows.Forms.TextBox();
			this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
			this.lblDatumZiskani = new System.Windows.Forms.Label();
			this.txtZiskanoKde = new System.Windows.Forms.TextBox();
			this.lblKdeZiskano = new System.Windows.Forms.Label();
			this.lblCenaZiskano = new System.Windows.Forms.Label();
			this.txtZiskanoCena = new System.Windows.Forms.TextBox();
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
			this.gbMinceLic = new System.Windows.Forms.GroupBox();
			this.placeholder1 = new System.Windows.Forms.PictureBox();
			this.obrazek1 = new System.Windows.Forms.PictureBox();
			this.gbMinceRub = new System.Windows.Forms.GroupBox();
			this.placeholder2 = new System.Windows.Forms.PictureBox();
			this.obrazek2 = new System.Windows.Forms.PictureBox();
			this.gbDetail2 = new System.Windows.Forms.GroupBox();
			this.placeholder5 = new System.Windows.Forms.PictureBox();
			this.obrazek5 = new System.Windows.Forms.PictureBox();
			this.gbDetail1 = new System.Windows.Forms.GroupBox();
			this.placeholder4 = new System.Windows.Forms.PictureBox();
			this.obrazek4 = new System.Windows.Forms.PictureBox();
			this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
			this.lblPrilezitost = new System.Windows.Forms.Label();
			this.txtPrilezitost = new System.Windows.Forms.TextBox();
			this.txtUlozeni = new System.Windows.Forms.TextBox();
			this.lblUlozeni = new System.Windows.Forms.Label();
			this.txtNapisHrana = new System.Windows.Forms.TextBox();
			this.lblNapisHrana = new System.Windows.Forms.Label();
			this.txtOpisRub = new System.Windows.Forms.TextBox();
			this.lblOpisRub = new System.Windows.Forms.Label();
			this.txtOpisLic = new System.Windows.Forms.TextBox();
			this.lblOpisLic = new System.Windows.Forms.Label();
			this.txtMincovna = new System.Windows.Forms.TextBox();
			this.lblMincovna = new System.Windows.Forms.Label();
			this.lblCenaPP = new System.Windows.Forms.Label();
			this.txtCenaPP = new System.Windows.Forms.TextBox();
			this.txtKatalogCislo = new System.Windows.Forms.TextBox();
			this.lblKatalogCislo = new System.Windows.Forms.Label();
			this.txtEvidCislo = new System.Windows.Forms.TextBox();
			this.txtVzacnost = new System.Windows.Forms.TextBox();
			this.lblEvidCislo = new System.Windows.Forms.Label();
			this.lblVzacnost = new System.Windows.Forms.Label();
			this.txtRazeno = new System.Windows.Forms.TextBox();
			this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
			this.txtRocnik = new System.Windows.Forms.TextBox();
			this.lblPoznamkaDetail = new System.Windows.Forms.Label();
			this.lblRazenoKusu = new System.Windows.Forms.Label();
			this.lblRocnik = new System.Windows.Forms.Label();
			this.lblCena2 = new System.Windows.Forms.Label();
			this.lblMilimetru = new System.Windows.Forms.Label();
			this.lblCeny = new System.Windows.Forms.Label();
			this.txtLiteratura = new System.Windows.Forms.TextBox();
			this.txtCena2 = new System.Windows.Forms.TextBox();
			this.lblCena1 = new System.Windows.Forms.Label();
			this.lblLiteratura = new System.Windows.Forms.Label();
			this.txtCena1 = new System.Windows.Forms.TextBox();
			this.lblAutor = new System.Windows.Forms.Label();
			this.lblCena0 = new System.Windows.Forms.Label();
			this.txtAutor = new System.Windows.Forms.TextBox();
			this.txtCena0 = new System.Windows.Forms.TextBox();
			this.lblNominal = new System.Windows.Forms.Label();
			this.txtNominal = new System.Windows.Forms.TextBox();
			this.lblGramu = new System.Windows.Forms.Label();
			this.txtMaterial = new System.Windows.Forms.TextBox();
			this.lblHmotnost = new System.Windows.Forms.Label();
			this.lblMaterial = new System.Windows.Forms.Label();
			this.txtHmotnost = new System.Windows.Forms.TextBox();
			this.txtPrumer = new System.Windows.Forms.TextBox();
			this.lblPrumer = new System.Windows.Forms.Label();
			this.gbHrana = new System.Windows.Forms.GroupBox();
			this.placeholder3 = new System.Windows.Forms.PictureBox();
			this.obrazek3 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.gbZiskano.SuspendLayout();
			this.layoutPanel.SuspendLayout();
			this.gbButtny.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gbMinceLic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
			this.gbMinceRub.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
			this.gbDetail2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek5)).BeginInit();
			this.gbDetail1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
			this.gbZakladniInfo.SuspendLayout();
			this.gbHrana.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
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
			this.gbZiskano.Controls.Add(this.lblStavZiskano);
			this.gbZiskano.Controls.Add(this.txtZiskanoStav);
			this.gbZiskano.Controls.Add(this.layoutPanel);
			this.gbZiskano.Controls.Add(this.lblDatumZiskani);
			this.gbZiskano.Controls.Add(this.txtZiskanoKde);
			this.gbZiskano.Controls.Add(this.lblKdeZiskano);
			this.gbZiskano.Controls.Add(this.lblCenaZiskano);
			this.gbZiskano.Controls.Add(this.txtZiskanoCena);
			this.gbZiskano.Location = new System.Drawing.Point(682, 336);
			this.gbZiskano.Name = "gbZiskano";
			this.gbZiskano.Size = new System.Drawing.Size(225, 161);
			this.gbZiskano.TabIndex = 115;
			this.gbZiskano.TabStop = false;
			this.gbZiskano.Text = "Získáno";
			// 
			// txtProdejniCena
			// 
			this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtProdejniCena.Location = new System.Drawing.Point(53, 134);
			this.txtProdejniCena.MaxLength = 30;
			this.txtProdejniCena.Name = "txtProdejniCena";
			this.txtProdejniCena.Size = new System.Drawing.Size(80, 20);
			this.txtProdejniCena.TabIndex = 6;
			// 
			// txtAktualniCena
			// 
			this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtAktualniCena.Location = new System.Drawing.Point(137, 110);
			this.txtAktualniCena.MaxLength = 30;
			this.txtAktualniCena.Name = "txtAktualniCena";
			this.txtAktualniCena.Size = new System.Drawing.Size(80, 20);
			this.txtAktualniCena.TabIndex = 5;
			// 
			// lblStavZiskano
			// 
			this.lblStavZiskano.AutoSize = true;
			this.lblStavZiskano.Location = new System.Drawing.Point(6, 89);
			this.lblStavZiskano.Name = "lblStavZiskano";
			this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
			this.lblStavZiskano.TabIndex = 209;
			this.lblStavZiskano.Text = "Stav";
			// 
			// txtZiskanoStav
			// 
			this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoStav.Location = new System.Drawing.Point(53, 86);
			this.txtZiskanoStav.MaxLength = 30;
			this.txtZiskanoStav.Name = "txtZiskanoStav";
			this.txtZiskanoStav.Size = new System.Drawing.Size(164, 20);
			this.txtZiskanoStav.TabIndex = 3;
			// 
			// layoutPanel
			// 
			this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
			this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel.Location = new System.Drawing.Point(53, 15);
			this.layoutPanel.Name = "layoutPanel";
			this.layoutPanel.Size = new System.Drawing.Size(164, 27);
			this.layoutPanel.TabIndex = 1;
			// 
			// dateZiskanoKdy
			// 
			this.dateZiskanoKdy.Location = new System.Drawing.Point(3, 3);
			this.dateZiskanoKdy.Name = "dateZiskanoKdy";
			this.dateZiskanoKdy.ShowCheckBox = true;
			this.dateZiskanoKdy.Size = new System.Drawing.Size(158, 20);
			this.dateZiskanoKdy.TabIndex = 1;
			// 
			// lblDatumZiskani
			// 
			this.lblDatumZiskani.AutoSize = true;
			this.lblDatumZiskani.Location = new System.Drawing.Point(6, 22);
			this.lblDatumZiskani.Name = "lblDatumZiskani";
			this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
			this.lblDatumZiskani.TabIndex = 208;
			this.lblDatumZiskani.Text = "Datum";
			// 
			// txtZiskanoKde
			// 
			this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoKde.Location = new System.Drawing.Point(53, 46);
			this.txtZiskanoKde.MaxLength = 150;
			this.txtZiskanoKde.Multiline = true;
			this.txtZiskanoKde.Name = "txtZiskanoKde";
			this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtZiskanoKde.Size = new System.Drawing.Size(164, 36);
			this.txtZiskanoKde.TabIndex = 2;
			// 
			// lblKdeZiskano
			// 
			this.lblKdeZiskano.AutoSize = true;
			this.lblKdeZiskano.Location = new System.Drawing.Point(6, 49);
			this.lblKdeZiskano.Name = "lblKdeZiskano";
			this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
			this.lblKdeZiskano.TabIndex = 207;
			this.lblKdeZiskano.Text = "Kde";
			// 
			// lblCenaZiskano
			// 
			this.lblCenaZiskano.AutoSize = true;
			this.lblCenaZiskano.Location = new System.Drawing.Point(6, 113);
			this.lblCenaZiskano.Name = "lblCenaZiskano";
			this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
			this.lblCenaZiskano.TabIndex = 204;
			this.lblCenaZiskano.Text = "Ceny";
			// 
			// txtZiskanoCena
			// 
			this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
			this.txtZiskanoCena.Location = new System.Drawing.Point(53, 110);
			this.txtZiskanoCena.MaxLength = 30;
			this.txtZiskanoCena.Name = "txtZiskanoCena";
			this.txtZiskanoCena.Size = new System.Drawing.Size(80, 20);
			this.txtZiskanoCena.TabIndex = 4;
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
			this.gbButtny.Location = new System.Drawing.Point(682, 499);
			this.gbButtny.Name = "gbButtny";
			this.gbButtny.Size = new System.Drawing.Size(225, 139);
			this.gbButtny.TabIndex = 110;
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
			this.butDokumenty.Click += new System.EventHandler(this.DocumentsButton_Click);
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
			this.butFotografie.Click += new System.EventHandler(this.PhotosButton_Click);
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
			this.chkMimoSbirku.Size = new System.Drawing.Size(89, 15);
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
			this.butPresunout.Click += new System.EventHandler(this.MoveButton_Click);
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
			this.butCeny.Click += new System.EventHandler(this.PricesButton_Click);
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
			this.butKopirovat.Click += new System.EventHandler(this.CopyButton_Click);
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
			this.butUlozitAZavrit.Click += new System.EventHandler(this.SaveAndCloseButton_Click);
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
			this.butUlozit.Click += new System.EventHandler(this.SaveButton_Click);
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
			this.butZavrit.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(13, 5);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.gbMinceLic);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gbMinceRub);
			this.splitContainer1.Size = new System.Drawing.Size(660, 332);
			this.splitContainer1.SplitterDistance = 329;
			this.splitContainer1.TabIndex = 114;
			this.splitContainer1.TabStop = false;
			// 
			// gbMinceLic
			// 
			this.gbMinceLic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbMinceLic.Controls.Add(this.panel1);
			this.gbMinceLic.Location = new System.Drawing.Point(6, 0);
			this.gbMinceLic.Name = "gbMinceLic";
			this.gbMinceLic.Size = new System.Drawing.Size(317, 317);
			this.gbMinceLic.TabIndex = 4;
			this.gbMinceLic.TabStop = false;
			this.gbMinceLic.Text = "Líc";
			// 
			// placeholder1
			// 
			this.placeholder1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder1.Location = new System.Drawing.Point(3, 0);
			this.placeholder1.Name = "placeholder1";
			this.placeholder1.Size = new System.Drawing.Size(305, 295);
			this.placeholder1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder1.TabIndex = 3;
			this.placeholder1.TabStop = false;
			this.placeholder1.Visible = false;
			// 
			// obrazek1
			// 
			this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek1.Location = new System.Drawing.Point(3, 0);
			this.obrazek1.Name = "obrazek1";
			this.obrazek1.Size = new System.Drawing.Size(305, 295);
			this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek1.TabIndex = 2;
			this.obrazek1.TabStop = false;
			// 
			// gbMinceRub
			// 
			this.gbMinceRub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbMinceRub.Controls.Add(this.panel2);
			this.gbMinceRub.Location = new System.Drawing.Point(4, 0);
			this.gbMinceRub.Name = "gbMinceRub";
			this.gbMinceRub.Size = new System.Drawing.Size(317, 317);
			this.gbMinceRub.TabIndex = 5;
			this.gbMinceRub.TabStop = false;
			this.gbMinceRub.Text = "Rub";
			// 
			// placeholder2
			// 
			this.placeholder2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder2.Location = new System.Drawing.Point(3, 0);
			this.placeholder2.Name = "placeholder2";
			this.placeholder2.Size = new System.Drawing.Size(305, 295);
			this.placeholder2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder2.TabIndex = 4;
			this.placeholder2.TabStop = false;
			this.placeholder2.Visible = false;
			// 
			// obrazek2
			// 
			this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek2.Location = new System.Drawing.Point(3, 0);
			this.obrazek2.Name = "obrazek2";
			this.obrazek2.Size = new System.Drawing.Size(305, 295);
			this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek2.TabIndex = 3;
			this.obrazek2.TabStop = false;
			// 
			// gbDetail2
			// 
			this.gbDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetail2.Controls.Add(this.panel5);
			this.gbDetail2.Location = new System.Drawing.Point(757, 168);
			this.gbDetail2.Name = "gbDetail2";
			this.gbDetail2.Size = new System.Drawing.Size(150, 155);
			this.gbDetail2.TabIndex = 113;
			this.gbDetail2.TabStop = false;
			this.gbDetail2.Text = "Detail";
			// 
			// placeholder5
			// 
			this.placeholder5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder5.Location = new System.Drawing.Point(3, 0);
			this.placeholder5.Name = "placeholder5";
			this.placeholder5.Size = new System.Drawing.Size(138, 133);
			this.placeholder5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder5.TabIndex = 4;
			this.placeholder5.TabStop = false;
			this.placeholder5.Visible = false;
			// 
			// obrazek5
			// 
			this.obrazek5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek5.Location = new System.Drawing.Point(3, 0);
			this.obrazek5.Name = "obrazek5";
			this.obrazek5.Size = new System.Drawing.Size(138, 133);
			this.obrazek5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek5.TabIndex = 3;
			this.obrazek5.TabStop = false;
			// 
			// gbDetail1
			// 
			this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetail1.Controls.Add(this.panel4);
			this.gbDetail1.Location = new System.Drawing.Point(757, 7);
			this.gbDetail1.Name = "gbDetail1";
			this.gbDetail1.Size = new System.Drawing.Size(150, 155);
			this.gbDetail1.TabIndex = 112;
			this.gbDetail1.TabStop = false;
			this.gbDetail1.Text = "Detail";
			// 
			// placeholder4
			// 
			this.placeholder4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder4.Location = new System.Drawing.Point(3, 0);
			this.placeholder4.Name = "placeholder4";
			this.placeholder4.Size = new System.Drawing.Size(138, 133);
			this.placeholder4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder4.TabIndex = 4;
			this.placeholder4.TabStop = false;
			this.placeholder4.Visible = false;
			// 
			// obrazek4
			// 
			this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek4.Location = new System.Drawing.Point(3, 0);
			this.obrazek4.Name = "obrazek4";
			this.obrazek4.Size = new System.Drawing.Size(138, 133);
			this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek4.TabIndex = 3;
			this.obrazek4.TabStop = false;
			// 
			// gbZakladniInfo
			// 
			this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbZakladniInfo.Controls.Add(this.lblPrilezitost);
			this.gbZakladniInfo.Controls.Add(this.txtPrilezitost);
			this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
			this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
			this.gbZakladniInfo.Controls.Add(this.txtNapisHrana);
			this.gbZakladniInfo.Controls.Add(this.lblNapisHrana);
			this.gbZakladniInfo.Controls.Add(this.txtOpisRub);
			this.gbZakladniInfo.Controls.Add(this.lblOpisRub);
			this.gbZakladniInfo.Controls.Add(this.txtOpisLic);
			this.gbZakladniInfo.Controls.Add(this.lblOpisLic);
			this.gbZakladniInfo.Controls.Add(this.txtMincovna);
			this.gbZakladniInfo.Controls.Add(this.lblMincovna);
			this.gbZakladniInfo.Controls.Add(this.lblCenaPP);
			this.gbZakladniInfo.Controls.Add(this.txtCenaPP);
			this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
			this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
			this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
			this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
			this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
			this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
			this.gbZakladniInfo.Controls.Add(this.txtRazeno);
			this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
			this.gbZakladniInfo.Controls.Add(this.txtRocnik);
			this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
			this.gbZakladniInfo.Controls.Add(this.lblRazenoKusu);
			this.gbZakladniInfo.Controls.Add(this.lblRocnik);
			this.gbZakladniInfo.Controls.Add(this.lblCena2);
			this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
			this.gbZakladniInfo.Controls.Add(this.lblCeny);
			this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
			this.gbZakladniInfo.Controls.Add(this.txtCena2);
			this.gbZakladniInfo.Controls.Add(this.lblCena1);
			this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
			this.gbZakladniInfo.Controls.Add(this.txtCena1);
			this.gbZakladniInfo.Controls.Add(this.lblAutor);
			this.gbZakladniInfo.Controls.Add(this.lblCena0);
			this.gbZakladniInfo.Controls.Add(this.txtAutor);
			this.gbZakladniInfo.Controls.Add(this.txtCena0);
			this.gbZakladniInfo.Controls.Add(this.lblNominal);
			this.gbZakladniInfo.Controls.Add(this.txtNominal);
			this.gbZakladniInfo.Controls.Add(this.lblGramu);
			this.gbZakladniInfo.Controls.Add(this.txtMaterial);
			this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
			this.gbZakladniInfo.Controls.Add(this.lblMaterial);
			this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
			this.gbZakladniInfo.Controls.Add(this.txtPrumer);
			this.gbZakladniInfo.Controls.Add(this.lblPrumer);
			this.gbZakladniInfo.Location = new System.Drawing.Point(19, 336);
			this.gbZakladniInfo.Name = "gbZakladniInfo";
			this.gbZakladniInfo.Size = new System.Drawing.Size(644, 303);
			this.gbZakladniInfo.TabIndex = 109;
			this.gbZakladniInfo.TabStop = false;
			this.gbZakladniInfo.Text = "Základní informace";
			// 
			// lblPrilezitost
			// 
			this.lblPrilezitost.AutoSize = true;
			this.lblPrilezitost.Location = new System.Drawing.Point(7, 20);
			this.lblPrilezitost.Name = "lblPrilezitost";
			this.lblPrilezitost.Size = new System.Drawing.Size(54, 13);
			this.lblPrilezitost.TabIndex = 216;
			this.lblPrilezitost.Text = "Příležitost";
			// 
			// txtPrilezitost
			// 
			this.txtPrilezitost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrilezitost.BackColor = System.Drawing.Color.LightCyan;
			this.txtPrilezitost.Location = new System.Drawing.Point(70, 16);
			this.txtPrilezitost.MaxLength = 250;
			this.txtPrilezitost.Name = "txtPrilezitost";
			this.txtPrilezitost.Size = new System.Drawing.Size(559, 20);
			this.txtPrilezitost.TabIndex = 1;
			this.txtPrilezitost.TextChanged += new System.EventHandler(this.ValidatedField_TextChanged);
			// 
			// txtUlozeni
			// 
			this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
			this.txtUlozeni.Location = new System.Drawing.Point(393, 144);
			this.txtUlozeni.MaxLength = 120;
			this.txtUlozeni.Name = "txtUlozeni";
			this.txtUlozeni.Size = new System.Drawing.Size(236, 20);
			this.txtUlozeni.TabIndex = 18;
			// 
			// lblUlozeni
			// 
			this.lblUlozeni.AutoSize = true;
			this.lblUlozeni.Location = new System.Drawing.Point(317, 147);
			this.lblUlozeni.Name = "lblUlozeni";
			this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
			this.lblUlozeni.TabIndex = 214;
			this.lblUlozeni.Text = "Uložení";
			// 
			// txtNapisHrana
			// 
			this.txtNapisHrana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNapisHrana.BackColor = System.Drawing.Color.LightCyan;
			this.txtNapisHrana.Location = new System.Drawing.Point(70, 223);
			this.txtNapisHrana.MaxLength = 150;
			this.txtNapisHrana.Name = "txtNapisHrana";
			this.txtNapisHrana.Size = new System.Drawing.Size(559, 20);
			this.txtNapisHrana.TabIndex = 21;
			// 
			// lblNapisHrana
			// 
			this.lblNapisHrana.Location = new System.Drawing.Point(7, 220);
			this.lblNapisHrana.Name = "lblNapisHrana";
			this.lblNapisHrana.Size = new System.Drawing.Size(59, 26);
			this.lblNapisHrana.TabIndex = 209;
			this.lblNapisHrana.Text = "Opis hrana";
			this.lblNapisHrana.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtOpisRub
			// 
			this.txtOpisRub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOpisRub.BackColor = System.Drawing.Color.LightCyan;
			this.txtOpisRub.Location = new System.Drawing.Point(70, 196);
			this.txtOpisRub.MaxLength = 150;
			this.txtOpisRub.Name = "txtOpisRub";
			this.txtOpisRub.Size = new System.Drawing.Size(559, 20);
			this.txtOpisRub.TabIndex = 20;
			// 
			// lblOpisRub
			// 
			this.lblOpisRub.AutoSize = true;
			this.lblOpisRub.Location = new System.Drawing.Point(7, 200);
			this.lblOpisRub.Name = "lblOpisRub";
			this.lblOpisRub.Size = new System.Drawing.Size(27, 13);
			this.lblOpisRub.TabIndex = 207;
			this.lblOpisRub.Text = "Rub";
			// 
			// txtOpisLic
			// 
			this.txtOpisLic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOpisLic.BackColor = System.Drawing.Color.LightCyan;
			this.txtOpisLic.Location = new System.Drawing.Point(70, 170);
			this.txtOpisLic.MaxLength = 150;
			this.txtOpisLic.Name = "txtOpisLic";
			this.txtOpisLic.Size = new System.Drawing.Size(559, 20);
			this.txtOpisLic.TabIndex = 19;
			// 
			// lblOpisLic
			// 
			this.lblOpisLic.AutoSize = true;
			this.lblOpisLic.Location = new System.Drawing.Point(7, 173);
			this.lblOpisLic.Name = "lblOpisLic";
			this.lblOpisLic.Size = new System.Drawing.Size(23, 13);
			this.lblOpisLic.TabIndex = 205;
			this.lblOpisLic.Text = "Líc";
			// 
			// txtMincovna
			// 
			this.txtMincovna.BackColor = System.Drawing.Color.LightCyan;
			this.txtMincovna.Location = new System.Drawing.Point(544, 93);
			this.txtMincovna.MaxLength = 50;
			this.txtMincovna.Name = "txtMincovna";
			this.txtMincovna.Size = new System.Drawing.Size(85, 20);
			this.txtMincovna.TabIndex = 11;
			// 
			// lblMincovna
			// 
			this.lblMincovna.AutoSize = true;
			this.lblMincovna.Location = new System.Drawing.Point(484, 97);
			this.lblMincovna.Name = "lblMincovna";
			this.lblMincovna.Size = new System.Drawing.Size(54, 13);
			this.lblMincovna.TabIndex = 203;
			this.lblMincovna.Text = "Mincovna";
			// 
			// lblCenaPP
			// 
			this.lblCenaPP.AutoSize = true;
			this.lblCenaPP.Location = new System.Drawing.Point(516, 122);
			this.lblCenaPP.Name = "lblCenaPP";
			this.lblCenaPP.Size = new System.Drawing.Size(21, 13);
			this.lblCenaPP.TabIndex = 171;
			this.lblCenaPP.Text = "PP";
			this.lblCenaPP.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCenaPP
			// 
			this.txtCenaPP.BackColor = System.Drawing.Color.LightCyan;
			this.txtCenaPP.Location = new System.Drawing.Point(544, 118);
			this.txtCenaPP.MaxLength = 20;
			this.txtCenaPP.Name = "txtCenaPP";
			this.txtCenaPP.Size = new System.Drawing.Size(85, 20);
			this.txtCenaPP.TabIndex = 15;
			// 
			// txtKatalogCislo
			// 
			this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
			this.txtKatalogCislo.Location = new System.Drawing.Point(232, 144);
			this.txtKatalogCislo.MaxLength = 50;
			this.txtKatalogCislo.Name = "txtKatalogCislo";
			this.txtKatalogCislo.Size = new System.Drawing.Size(82, 20);
			this.txtKatalogCislo.TabIndex = 17;
			this.txtKatalogCislo.TextChanged += new System.EventHandler(this.ValidatedField_TextChanged);
			// 
			// lblKatalogCislo
			// 
			this.lblKatalogCislo.Location = new System.Drawing.Point(156, 141);
			this.lblKatalogCislo.Name = "lblKatalogCislo";
			this.lblKatalogCislo.Size = new System.Drawing.Size(72, 26);
			this.lblKatalogCislo.TabIndex = 200;
			this.lblKatalogCislo.Text = "Katalog. číslo";
			this.lblKatalogCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtEvidCislo
			// 
			this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
			this.txtEvidCislo.Location = new System.Drawing.Point(70, 144);
			this.txtEvidCislo.MaxLength = 50;
			this.txtEvidCislo.Name = "txtEvidCislo";
			this.txtEvidCislo.Size = new System.Drawing.Size(85, 20);
			this.txtEvidCislo.TabIndex = 16;
			this.txtEvidCislo.TextChanged += new System.EventHandler(this.ValidatedField_TextChanged);
			// 
			// txtVzacnost
			// 
			this.txtVzacnost.BackColor = System.Drawing.Color.LightCyan;
			this.txtVzacnost.Location = new System.Drawing.Point(393, 93);
			this.txtVzacnost.MaxLength = 20;
			this.txtVzacnost.Name = "txtVzacnost";
			this.txtVzacnost.Size = new System.Drawing.Size(85, 20);
			this.txtVzacnost.TabIndex = 10;
			// 
			// lblEvidCislo
			// 
			this.lblEvidCislo.Location = new System.Drawing.Point(7, 141);
			this.lblEvidCislo.Name = "lblEvidCislo";
			this.lblEvidCislo.Size = new System.Drawing.Size(57, 26);
			this.lblEvidCislo.TabIndex = 180;
			this.lblEvidCislo.Text = "Evid. číslo";
			this.lblEvidCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVzacnost
			// 
			this.lblVzacnost.AutoSize = true;
			this.lblVzacnost.Location = new System.Drawing.Point(317, 97);
			this.lblVzacnost.Name = "lblVzacnost";
			this.lblVzacnost.Size = new System.Drawing.Size(51, 13);
			this.lblVzacnost.TabIndex = 198;
			this.lblVzacnost.Text = "Vzácnost";
			// 
			// txtRazeno
			// 
			this.txtRazeno.BackColor = System.Drawing.Color.LightCyan;
			this.txtRazeno.Location = new System.Drawing.Point(232, 93);
			this.txtRazeno.MaxLength = 20;
			this.txtRazeno.Name = "txtRazeno";
			this.txtRazeno.Size = new System.Drawing.Size(82, 20);
			this.txtRazeno.TabIndex = 9;
			// 
			// txtPoznamkaDetail
			// 
			this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
			this.txtPoznamkaDetail.Location = new System.Drawing.Point(70, 251);
			this.txtPoznamkaDetail.MaxLength = 5000;
			this.txtPoznamkaDetail.Multiline = true;
			this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
			this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtPoznamkaDetail.Size = new System.Drawing.Size(559, 45);
			this.txtPoznamkaDetail.TabIndex = 22;
			this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.Note_TextChanged);
			this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.Note_DoubleClick);
			this.txtPoznamkaDetail.Enter += new System.EventHandler(this.Note_Enter);
			// 
			// txtRocnik
			// 
			this.txtRocnik.BackColor = System.Drawing.Color.LightCyan;
			this.txtRocnik.Location = new System.Drawing.Point(70, 93);
			this.txtRocnik.MaxLength = 20;
			this.txtRocnik.Name = "txtRocnik";
			this.txtRocnik.Size = new System.Drawing.Size(85, 20);
			this.txtRocnik.TabIndex = 8;
			this.txtRocnik.TextChanged += new System.EventHandler(this.ValidatedField_TextChanged);
			// 
			// lblPoznamkaDetail
			// 
			this.lblPoznamkaDetail.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblPoznamkaDetail.AutoSize = true;
			this.lblPoznamkaDetail.Location = new System.Drawing.Point(7, 253);
			this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
			this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
			this.lblPoznamkaDetail.TabIndex = 175;
			this.lblPoznamkaDetail.Text = "Poznámka";
			// 
			// lblRazenoKusu
			// 
			this.lblRazenoKusu.AutoSize = true;
			this.lblRazenoKusu.Location = new System.Drawing.Point(156, 97);
			this.lblRazenoKusu.Name = "lblRazenoKusu";
			this.lblRazenoKusu.Size = new System.Drawing.Size(70, 13);
			this.lblRazenoKusu.TabIndex = 197;
			this.lblRazenoKusu.Text = "Raženo kusů";
			// 
			// lblRocnik
			// 
			this.lblRocnik.AutoSize = true;
			this.lblRocnik.Location = new System.Drawing.Point(7, 97);
			this.lblRocnik.Name = "lblRocnik";
			this.lblRocnik.Size = new System.Drawing.Size(43, 13);
			this.lblRocnik.TabIndex = 196;
			this.lblRocnik.Text = "Ročník";
			// 
			// lblCena2
			// 
			this.lblCena2.AutoSize = true;
			this.lblCena2.Location = new System.Drawing.Point(41, 122);
			this.lblCena2.Name = "lblCena2";
			this.lblCena2.Size = new System.Drawing.Size(24, 13);
			this.lblCena2.TabIndex = 165;
			this.lblCena2.Text = "2/2";
			this.lblCena2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMilimetru
			// 
			this.lblMilimetru.AutoSize = true;
			this.lblMilimetru.Location = new System.Drawing.Point(459, 46);
			this.lblMilimetru.Name = "lblMilimetru";
			this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
			this.lblMilimetru.TabIndex = 192;
			this.lblMilimetru.Text = "mm";
			// 
			// lblCeny
			// 
			this.lblCeny.AutoSize = true;
			this.lblCeny.Location = new System.Drawing.Point(7, 122);
			this.lblCeny.Name = "lblCeny";
			this.lblCeny.Size = new System.Drawing.Size(31, 13);
			this.lblCeny.TabIndex = 164;
			this.lblCeny.Text = "Ceny";
			// 
			// txtLiteratura
			// 
			this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
			this.txtLiteratura.Location = new System.Drawing.Point(393, 67);
			this.txtLiteratura.MaxLength = 100;
			this.txtLiteratura.Name = "txtLiteratura";
			this.txtLiteratura.Size = new System.Drawing.Size(236, 20);
			this.txtLiteratura.TabIndex = 7;
			// 
			// txtCena2
			// 
			this.txtCena2.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena2.Location = new System.Drawing.Point(70, 118);
			this.txtCena2.MaxLength = 20;
			this.txtCena2.Name = "txtCena2";
			this.txtCena2.Size = new System.Drawing.Size(85, 20);
			this.txtCena2.TabIndex = 12;
			// 
			// lblCena1
			// 
			this.lblCena1.AutoSize = true;
			this.lblCena1.Location = new System.Drawing.Point(196, 122);
			this.lblCena1.Name = "lblCena1";
			this.lblCena1.Size = new System.Drawing.Size(24, 13);
			this.lblCena1.TabIndex = 167;
			this.lblCena1.Text = "1/1";
			this.lblCena1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblLiteratura
			// 
			this.lblLiteratura.AutoSize = true;
			this.lblLiteratura.Location = new System.Drawing.Point(317, 70);
			this.lblLiteratura.Name = "lblLiteratura";
			this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
			this.lblLiteratura.TabIndex = 191;
			this.lblLiteratura.Text = "Literatura";
			// 
			// txtCena1
			// 
			this.txtCena1.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena1.Location = new System.Drawing.Point(232, 118);
			this.txtCena1.MaxLength = 20;
			this.txtCena1.Name = "txtCena1";
			this.txtCena1.Size = new System.Drawing.Size(82, 20);
			this.txtCena1.TabIndex = 13;
			// 
			// lblAutor
			// 
			this.lblAutor.AutoSize = true;
			this.lblAutor.Location = new System.Drawing.Point(7, 70);
			this.lblAutor.Name = "lblAutor";
			this.lblAutor.Size = new System.Drawing.Size(32, 13);
			this.lblAutor.TabIndex = 187;
			this.lblAutor.Text = "Autor";
			// 
			// lblCena0
			// 
			this.lblCena0.AutoSize = true;
			this.lblCena0.Location = new System.Drawing.Point(357, 122);
			this.lblCena0.Name = "lblCena0";
			this.lblCena0.Size = new System.Drawing.Size(24, 13);
			this.lblCena0.TabIndex = 169;
			this.lblCena0.Text = "0/0";
			this.lblCena0.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtAutor
			// 
			this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
			this.txtAutor.Location = new System.Drawing.Point(70, 67);
			this.txtAutor.MaxLength = 100;
			this.txtAutor.Name = "txtAutor";
			this.txtAutor.Size = new System.Drawing.Size(244, 20);
			this.txtAutor.TabIndex = 6;
			// 
			// txtCena0
			// 
			this.txtCena0.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena0.Location = new System.Drawing.Point(393, 118);
			this.txtCena0.MaxLength = 20;
			this.txtCena0.Name = "txtCena0";
			this.txtCena0.Size = new System.Drawing.Size(85, 20);
			this.txtCena0.TabIndex = 14;
			// 
			// lblNominal
			// 
			this.lblNominal.AutoSize = true;
			this.lblNominal.Location = new System.Drawing.Point(7, 46);
			this.lblNominal.Name = "lblNominal";
			this.lblNominal.Size = new System.Drawing.Size(45, 13);
			this.lblNominal.TabIndex = 178;
			this.lblNominal.Text = "Nominál";
			// 
			// txtNominal
			// 
			this.txtNominal.BackColor = System.Drawing.Color.LightCyan;
			this.txtNominal.Location = new System.Drawing.Point(70, 42);
			this.txtNominal.MaxLength = 30;
			this.txtNominal.Name = "txtNominal";
			this.txtNominal.Size = new System.Drawing.Size(85, 20);
			this.txtNominal.TabIndex = 2;
			this.txtNominal.TextChanged += new System.EventHandler(this.ValidatedField_TextChanged);
			// 
			// lblGramu
			// 
			this.lblGramu.AutoSize = true;
			this.lblGramu.Location = new System.Drawing.Point(620, 46);
			this.lblGramu.Name = "lblGramu";
			this.lblGramu.Size = new System.Drawing.Size(13, 13);
			this.lblGramu.TabIndex = 185;
			this.lblGramu.Text = "g";
			// 
			// txtMaterial
			// 
			this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
			this.txtMaterial.Location = new System.Drawing.Point(232, 42);
			this.txtMaterial.MaxLength = 30;
			this.txtMaterial.Name = "txtMaterial";
			this.txtMaterial.Size = new System.Drawing.Size(82, 20);
			this.txtMaterial.TabIndex = 3;
			// 
			// lblHmotnost
			// 
			this.lblHmotnost.AutoSize = true;
			this.lblHmotnost.Location = new System.Drawing.Point(484, 46);
			this.lblHmotnost.Name = "lblHmotnost";
			this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
			this.lblHmotnost.TabIndex = 184;
			this.lblHmotnost.Text = "Hmotnost";
			// 
			// lblMaterial
			// 
			this.lblMaterial.AutoSize = true;
			this.lblMaterial.Location = new System.Drawing.Point(156, 46);
			this.lblMaterial.Name = "lblMaterial";
			this.lblMaterial.Size = new System.Drawing.Size(44, 13);
			this.lblMaterial.TabIndex = 180;
			this.lblMaterial.Text = "Materiál";
			// 
			// txtHmotnost
			// 
			this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
			this.txtHmotnost.Location = new System.Drawing.Point(544, 42);
			this.txtHmotnost.MaxLength = 15;
			this.txtHmotnost.Name = "txtHmotnost";
			this.txtHmotnost.Size = new System.Drawing.Size(72, 20);
			this.txtHmotnost.TabIndex = 5;
			// 
			// txtPrumer
			// 
			this.txtPrumer.BackColor = System.Drawing.Color.LightCyan;
			this.txtPrumer.Location = new System.Drawing.Point(393, 42);
			this.txtPrumer.MaxLength = 15;
			this.txtPrumer.Name = "txtPrumer";
			this.txtPrumer.Size = new System.Drawing.Size(63, 20);
			this.txtPrumer.TabIndex = 4;
			// 
			// lblPrumer
			// 
			this.lblPrumer.AutoSize = true;
			this.lblPrumer.Location = new System.Drawing.Point(317, 46);
			this.lblPrumer.Name = "lblPrumer";
			this.lblPrumer.Size = new System.Drawing.Size(40, 13);
			this.lblPrumer.TabIndex = 182;
			this.lblPrumer.Text = "Průměr";
			// 
			// gbHrana
			// 
			this.gbHrana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbHrana.Controls.Add(this.panel3);
			this.gbHrana.Location = new System.Drawing.Point(687, 7);
			this.gbHrana.Name = "gbHrana";
			this.gbHrana.Size = new System.Drawing.Size(53, 317);
			this.gbHrana.TabIndex = 111;
			this.gbHrana.TabStop = false;
			this.gbHrana.Text = "Hrana";
			// 
			// placeholder3
			// 
			this.placeholder3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder3.Location = new System.Drawing.Point(3, 0);
			this.placeholder3.Name = "placeholder3";
			this.placeholder3.Size = new System.Drawing.Size(41, 295);
			this.placeholder3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder3.TabIndex = 4;
			this.placeholder3.TabStop = false;
			this.placeholder3.Visible = false;
			// 
			// obrazek3
			// 
			this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek3.Location = new System.Drawing.Point(3, 0);
			this.obrazek3.Name = "obrazek3";
			this.obrazek3.Size = new System.Drawing.Size(41, 295);
			this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek3.TabIndex = 3;
			this.obrazek3.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.AllowDrop = true;
			this.panel1.Controls.Add(this.placeholder1);
			this.panel1.Controls.Add(this.obrazek1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(311, 298);
			this.panel1.TabIndex = 4;
			this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel1_DragDrop);
			this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel1_DragEnter);
			// 
			// panel2
			// 
			this.panel2.AllowDrop = true;
			this.panel2.Controls.Add(this.placeholder2);
			this.panel2.Controls.Add(this.obrazek2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(311, 298);
			this.panel2.TabIndex = 5;
			this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel2_DragDrop);
			this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel2_DragEnter);
			// 
			// panel3
			// 
			this.panel3.AllowDrop = true;
			this.panel3.Controls.Add(this.placeholder3);
			this.panel3.Controls.Add(this.obrazek3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 16);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(47, 298);
			this.panel3.TabIndex = 5;
			this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel3_DragDrop);
			this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel3_DragEnter);
			// 
			// panel4
			// 
			this.panel4.AllowDrop = true;
			this.panel4.Controls.Add(this.placeholder4);
			this.panel4.Controls.Add(this.obrazek4);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 16);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(144, 136);
			this.panel4.TabIndex = 5;
			this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel4_DragDrop);
			this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel4_DragEnter);
			// 
			// panel5
			// 
			this.panel5.AllowDrop = true;
			this.panel5.Controls.Add(this.placeholder5);
			this.panel5.Controls.Add(this.obrazek5);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(3, 16);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(144, 136);
			this.panel5.TabIndex = 5;
			this.panel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel5_DragDrop);
			this.panel5.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel5_DragEnter);
			// 
			// CoinEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.MediumAquamarine;
			this.ClientSize = new System.Drawing.Size(920, 645);
			this.Controls.Add(this.gbZiskano);
			this.Controls.Add(this.gbButtny);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.gbDetail2);
			this.Controls.Add(this.gbDetail1);
			this.Controls.Add(this.gbZakladniInfo);
			this.Controls.Add(this.gbHrana);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MincePametni";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Paměrní mince";
			this.Load += new System.EventHandler(this.CoinEditForm_Load);
			this.gbZiskano.ResumeLayout(false);
			this.gbZiskano.PerformLayout();
			this.layoutPanel.ResumeLayout(false);
			this.gbButtny.ResumeLayout(false);
			this.gbButtny.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.gbMinceLic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
			this.gbMinceRub.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
			this.gbDetail2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek5)).EndInit();
			this.gbDetail1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
			this.gbZakladniInfo.ResumeLayout(false);
			this.gbZakladniInfo.PerformLayout();
			this.gbHrana.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}

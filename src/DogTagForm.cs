/*
 * Edits one record of a catalogue kept as semicolon-separated lines in
 * AppFolder\Katalogy\<ItemCode>.ptr, where ItemCode joins Manufacturer, Series and Variant2.
 * DogTagForm_Load fills the form through LoadRecord when PageSize, the record number, is above
 * zero. SaveRecord either rewrites the catalogue through a Temp copy with the edited line placed
 * last, or appends a new line under a fresh number. Four picture slots keep their file paths in
 * RecordLines[1] to RecordLines[4], matching image files named ItemCode_number plus a letter a to
 * d, and selecting, dropping, clearing and moving images keep those paths in step. When
 * UseFormattedCodes is false, a save first runs a license check against Nastaveni\Eula.ptr using
 * identifiers read through WMI; a failed check sets UseFormattedCodes, and with it set Copy and
 * Move stop at 50 catalogue lines.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Zenrilin
{
    /// <summary>
    /// Derives from CollectionForm, from which it inherits the shared state used throughout:
    /// AppFolder, PageSize, RecordLines, ItemCode, Texts2, the error providers and the file helper
    /// methods.
    /// </summary>
    public class DogTagForm : CollectionForm
    {
        /// <summary>
        /// Set to true by the catch block of SaveRecord, which returns nothing. SaveAndClose_Click
        /// and Move_Click clear it before calling SaveRecord and read it afterwards to decide
        /// whether to close the form or roll back.
        /// </summary>
        private bool saveFailed;
        /// <summary>
        /// Fourth argument of ShowTextBoxError for the four fields marked in
        /// ShowRequiredFieldErrors. The txtMesto and txtLetopocet markers use 235, and the
        /// txtEvidCislo and txtKatalogCislo markers declared below use 124.
        /// </summary>
        private const int MestoErrorOffset = 235;
        private const int LetopocetErrorOffset = 235;
        private const int EvidCisloErrorOffset = 124;
        private const int KatalogCisloErrorOffset = 124;

        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private GroupBox gbZakladniInfo;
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
        private TextBox txtPoznamkaDetail;
        private TextBox txtLetopocet;
        private Label lblPoznamkaDetail;
        private Label lblVyrobenoKusu;
        private Label lblLetopocet;
        private Label lblMilimetruVyska;
        private Label lblCena;
        private TextBox txtLiteratura;
        private TextBox txtCena;
        private Label lblCislo;
        private Label lblLiteratura;
        private TextBox txtCislo;
        private Label lblAutor;
        private Label lblStat;
        private TextBox txtAutor;
        private TextBox txtStat;
        private Label lblMesto;
        private TextBox txtMesto;
        private Label lblGramu;
        private TextBox txtMaterial;
        private Label lblHmotnost;
        private Label lblMaterial;
        private TextBox txtHmotnost;
        private TextBox txtVyska;
        private Label lblVyska;
        private GroupBox gbDetail2;
        /// <summary>
        /// Each image slot has a pair of picture boxes at the same place in one panel: obrazekN
        /// shows the loaded file and obrazekPrazdnyN is the empty placeholder. The code switches
        /// their Visible flags so that one of the two is seen.
        /// </summary>
        private PictureBox obrazekPrazdny3;
        private PictureBox obrazek3;
        private GroupBox gbDetail1;
        private PictureBox obrazekPrazdny4;
        private PictureBox obrazek4;
        private SplitContainer splitContainer1;
        private GroupBox gbPsiZnamkaLic;
        private PictureBox obrazekPrazdny1;
        private PictureBox obrazek1;
        private GroupBox gbPsiZnamkaRub;
        private PictureBox obrazekPrazdny2;
        private PictureBox obrazek2;
        private GroupBox gbButtny;
        private CheckBox chkUzavreno;
        private CheckBox chkSmazano;
        private Button butKopirovat;
        private Button butUlozit;
        private Button butUlozitAZavrit;
        private Button butZavrit;
        private TextBox txtRub;
        private Label lblRub;
        private Label lblLic;
        private TextBox txtLic;
        private Button butPresunout;
        private Button butCeny;
        private GroupBox gbZiskano;
        private TextBox txtProdejniCena;
        private TextBox txtAktualniCena;
        private Label lblStavZiskano;
        private TextBox txtZiskanoStav;
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// Shows a check box (ShowCheckBox is set in InitializeComponent). Its Checked state
        /// decides whether SaveRecord writes an acquisition year, month and day or three empty
        /// fields.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblCenaZiskano;
        private TextBox txtZiskanoCena;
        /// <summary>
        /// Stored as DigitOne or an empty string at field 41 of the catalogue line, and only a
        /// DigitOne value ticks it on load.
        /// </summary>
        private CheckBox chkMimoSbirku;
        /// <summary>
        /// Stored at field 57. LoadRecord reads that field inside its own try, so lines too short
        /// to contain it still load.
        /// </summary>
        private CheckBox chkNetisknout;
        /// <summary>
        /// InitializeComponent hides and disables this button, and its Click handler
        /// Documents_Click is empty.
        /// </summary>
        private Button butDokumenty;
        private Button butFotografie;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        /// <summary>
        /// The four panels accept drops (AllowDrop). Each forwards DragDrop to DropImage with its
        /// own slot number and letter.
        /// </summary>
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private Panel panel2;

        /// <summary>
        /// Konstruktor formuláře DogTagForm
        /// </summary>
        public DogTagForm(string appFolder, int recordNumber, LocalizedTexts texts, string typdialogu, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            // Stores the caller's settings in base-class properties before the controls exist.
            // DogTagForm_Load runs later and builds the title, ItemCode and menus from them.
            AppFolder = appFolder;
            // PageSize holds the record number. Zero marks a record not yet in the catalogue: Load
            // then skips LoadRecord, and the first SaveRecord appends a new line and assigns the
            // number.
            PageSize = recordNumber;
            // The fresh instance is replaced on the next line, so every later lookup goes to the
            // texts object passed in by the caller.
            Texts2 = new LocalizedTexts();
            this.Texts2 = texts;
            // LoadRecord matches ItemKey against field 0 of each catalogue line, and SaveRecord
            // writes it back as field 0.
            ItemKey = typdialogu;
            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            UseFormattedCodes = useFormattedCodes;
            ShowImages = showImages;
            IsExporting = isExporting;
            // Must come before the handler hookups below, because it creates the picture boxes and
            // text boxes they attach to.
            InitializeComponent();

            // A double-click on either box of slot 1 calls SelectImage with otevritExistujici
            // true. If RecordLines[1] already holds a path, that file is opened through the shell;
            // otherwise a file dialog is shown. The returned path replaces RecordLines[1], and the
            // letter a. becomes part of the stored file name, as in ABC_3a.jpg.
            obrazek1.DoubleClick += delegate(object s, EventArgs ev)
            {
                RecordLines[1] = SelectImage(obrazek1, obrazekPrazdny1, "a.", true);
            };
            obrazekPrazdny1.DoubleClick += delegate(object s, EventArgs ev)
            {
                RecordLines[1] = SelectImage(obrazek1, obrazekPrazdny1, "a.", true);
            };

            // Slot 2 works the same way with the letter b., storing its path in RecordLines[2].
            obrazek2.DoubleClick += delegate(object s, EventArgs ev)
            {
                RecordLines[2] = SelectImage(obrazek2, obrazekPrazdny2, "b.", true);
            };
            obrazekPrazdny2.DoubleClick +=
                delegate(object s, EventArgs ev)
                {
                    RecordLines[2] = SelectImage(obrazek2, obrazekPrazdny2, "b.", true);
                };

            // Slot 3 follows the same pattern with the letter c. and RecordLines[3]. The
            // placeholder gets the same handler, so an empty slot can also be filled by
            // double-click.
            obrazek3.DoubleClick += delegate(object s, EventArgs ev)
            {
                RecordLines[3] = SelectImage(obrazek3, obrazekPrazdny3, "c.", true);
            };
            obrazekPrazdny3.DoubleClick +=
                delegate(object s, EventArgs ev)
                {
                    RecordLines[3] = SelectImage(obrazek3, obrazekPrazdny3, "c.", true);
                };

            // Slot 4 uses the letter d. and RecordLines[4].
            obrazek4.DoubleClick += delegate(object s, EventArgs ev)
            {
                RecordLines[4] = SelectImage(obrazek4, obrazekPrazdny4, "d.", true);
            };
            obrazekPrazdny4.DoubleClick +=
                delegate(object s, EventArgs ev)
                {
                    RecordLines[4] = SelectImage(obrazek4, obrazekPrazdny4, "d.", true);
                };


            // Every edit of one of these boxes re-runs UpdateTextBoxTooltip for that box.
            // txtPoznamkaDetail is not in this list; the note handlers further down take care of
            // it.
            txtMesto.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtMesto); };
            txtRegion.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtRegion); };
            txtStat.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtStat); };
            txtMaterial.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtMaterial); };
            txtVyska.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtVyska); };
            txtSirka.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtSirka); };
            txtHmotnost.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtHmotnost); };
            txtTvar.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtTvar); };
            txtLic.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtLic); };
            txtRub.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtRub); };
            txtCislo.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtCislo); };
            txtLetopocet.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtLetopocet); };
            txtAutor.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtAutor); };
            txtLiteratura.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtLiteratura); };
            txtVyrobce.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtVyrobce); };
            txtVyrobenoKusu.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtVyrobenoKusu); };
            txtCena.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena); };
            txtVzacnost.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtVzacnost); };
            txtUlozeni.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtUlozeni); };
            txtEvidCislo.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtEvidCislo); };
            txtKatalogCislo.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtKatalogCislo); };
            txtZiskanoKde.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoKde); };
            txtZiskanoStav.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoStav); };
            // The three price boxes call SetLabeledTooltip instead, passing the box together with
            // a caption from Texts2.
            txtZiskanoCena.TextChanged += delegate(object s, EventArgs ev) { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); };
            txtAktualniCena.TextChanged += delegate(object s, EventArgs ev) { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); };
            txtProdejniCena.TextChanged += delegate(object s, EventArgs ev) { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); };
        }

        /// <summary>
        /// Context-menu action on the button group. It re-enables and unticks chkSmazano and
        /// chkUzavreno and re-enables Copy and both save buttons, so the next save writes empty
        /// closed and deleted fields.
        /// </summary>
        private void UnlockEditing_Click(object sender, EventArgs e)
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
        /// Builds all context menus and is called once from DogTagForm_Load, after
        /// InitializeComponent has filled smallImageList. Icons are picked by their position in
        /// that list: 34 for the unlock item, and 53, 19 and 54 for the three image actions.
        /// </summary>
        private void CreateContextMenus()
        {
            ContextMenuStrip editMenu = new ContextMenuStrip();
            // The item captioned Texts2.RefreshItems runs UnlockEditing_Click. It is attached to
            // gbButtny, so it opens on a right-click over the button group.
            ToolStripMenuItem itemSetValueToEditable = new ToolStripMenuItem(Texts2.RefreshItems);
            itemSetValueToEditable.Image = smallImageList.Images[34];
            itemSetValueToEditable.Click += new EventHandler(UnlockEditing_Click);

            editMenu.Items.Add(itemSetValueToEditable);
            gbButtny.ContextMenuStrip = editMenu;


            ContextMenuStrip zmenitObrazek1MenuPlocha = new ContextMenuStrip();
            // Slot 1 menu, described by caption: InsertImage opens the file dialog, RemoveImage
            // clears the picture, and OpenImage opens the stored file.
            ToolStripMenuItem itemObrokOdFirmy1 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem itemUpravitObrok1 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem itemDelObrok1 = new ToolStripMenuItem(Texts2.OpenImage);

            itemObrokOdFirmy1.Image = smallImageList.Images[53];
            itemUpravitObrok1.Image = smallImageList.Images[19];
            itemDelObrok1.Image = smallImageList.Images[54];

            // SelectImage1_Click passes otevritExistujici false, so this item shows the file
            // dialog even when an image is already stored.
            itemObrokOdFirmy1.Click += new EventHandler(SelectImage1_Click);
            itemUpravitObrok1.Click += new EventHandler((object s, EventArgs ev) =>
            {
                // ClearPicture receives the current path, and its return value becomes the slot's
                // new path.
                RecordLines[1] = ClearPicture(obrazek1, obrazekPrazdny1, RecordLines[1]);
            });
            itemDelObrok1.Click += new EventHandler((object s, EventArgs ev) =>
            {
                // Opens whatever RecordLines[1] holds at click time, which is an empty string when
                // the slot has no image.
                OpenFile(RecordLines[1]);
            });


            zmenitObrazek1MenuPlocha.Items.Add(itemObrokOdFirmy1);
            zmenitObrazek1MenuPlocha.Items.Add(itemUpravitObrok1);
            zmenitObrazek1MenuPlocha.Items.Add(itemDelObrok1);

            // The same menu goes on both boxes, so it can be reached whether the image or the
            // placeholder is visible.
            obrazek1.ContextMenuStrip = zmenitObrazek1MenuPlocha;
            obrazekPrazdny1.ContextMenuStrip = zmenitObrazek1MenuPlocha;


            // Slot 2 menu, built like slot 1 but bound to SelectImage2_Click, obrazek2 and
            // RecordLines[2].
            ContextMenuStrip zmenitObrazek2MenuPlocha = new ContextMenuStrip();
            ToolStripMenuItem itemObrokOdFirmy2 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem itemUpravitObrok2 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem itemDelObrok2 = new ToolStripMenuItem(Texts2.OpenImage);

            itemObrokOdFirmy2.Image = smallImageList.Images[53];
            itemUpravitObrok2.Image = smallImageList.Images[19];
            itemDelObrok2.Image = smallImageList.Images[54];

            itemObrokOdFirmy2.Click += new EventHandler(SelectImage2_Click);
            itemUpravitObrok2.Click += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[2] = ClearPicture(obrazek2, obrazekPrazdny2, RecordLines[2]);
            });
            itemDelObrok2.Click += new EventHandler((object s, EventArgs ev) =>
            {
                OpenFile(RecordLines[2]);
            });


            zmenitObrazek2MenuPlocha.Items.Add(itemObrokOdFirmy2);
            zmenitObrazek2MenuPlocha.Items.Add(itemUpravitObrok2);
            zmenitObrazek2MenuPlocha.Items.Add(itemDelObrok2);

            obrazek2.ContextMenuStrip = zmenitObrazek2MenuPlocha;
            obrazekPrazdny2.ContextMenuStrip = zmenitObrazek2MenuPlocha;



            // Slot 3 menu, bound to SelectImage3_Click, obrazek3 and RecordLines[3].
            ContextMenuStrip zmenitObrazek3MenuPlocha = new ContextMenuStrip();
            ToolStripMenuItem itemObrokOdFirmy3 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem itemUpravitObrok3 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem itemDelObrok3 = new ToolStripMenuItem(Texts2.OpenImage);

            itemObrokOdFirmy3.Image = smallImageList.Images[53];
            itemUpravitObrok3.Image = smallImageList.Images[19];
            itemDelObrok3.Image = smallImageList.Images[54];

            itemObrokOdFirmy3.Click += new EventHandler(SelectImage3_Click);
            itemUpravitObrok3.Click += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[3] = ClearPicture(obrazek3, obrazekPrazdny3, RecordLines[3]);
            });
            itemDelObrok3.Click += new EventHandler((object s, EventArgs ev) =>
            {
                OpenFile(RecordLines[3]);
            });


            zmenitObrazek3MenuPlocha.Items.Add(itemObrokOdFirmy3);
            zmenitObrazek3MenuPlocha.Items.Add(itemUpravitObrok3);
            zmenitObrazek3MenuPlocha.Items.Add(itemDelObrok3);

            obrazek3.ContextMenuStrip = zmenitObrazek3MenuPlocha;
            obrazekPrazdny3.ContextMenuStrip = zmenitObrazek3MenuPlocha;



            // Slot 4 menu, bound to SelectImage4_Click, obrazek4 and RecordLines[4].
            ContextMenuStrip zmenitObrazek4MenuPlocha = new ContextMenuStrip();
            ToolStripMenuItem itemObrokOdFirmy4 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem itemUpravitObrok4 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem itemDelObrok4 = new ToolStripMenuItem(Texts2.OpenImage);

            itemObrokOdFirmy4.Image = smallImageList.Images[53];
            itemUpravitObrok4.Image = smallImageList.Images[19];
            itemDelObrok4.Image = smallImageList.Images[54];

            itemObrokOdFirmy4.Click += new EventHandler(SelectImage4_Click);
            itemUpravitObrok4.Click += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[4] = ClearPicture(obrazek4, obrazekPrazdny4, RecordLines[4]);
            });
            itemDelObrok4.Click += new EventHandler((object s, EventArgs ev) =>
            {
                OpenFile(RecordLines[4]);
            });


            zmenitObrazek4MenuPlocha.Items.Add(itemObrokOdFirmy4);
            zmenitObrazek4MenuPlocha.Items.Add(itemUpravitObrok4);
            zmenitObrazek4MenuPlocha.Items.Add(itemDelObrok4);

            obrazek4.ContextMenuStrip = zmenitObrazek4MenuPlocha;
            obrazekPrazdny4.ContextMenuStrip = zmenitObrazek4MenuPlocha;



            // The number passed with each box equals the field position LoadRecord reads it from
            // after splitting a catalogue line on ';': txtMesto 7, txtRegion 8, and so on up to
            // txtZiskanoCena 48. When a field moves, keep these numbers in step with LoadRecord
            // and with both line builders in SaveRecord.
            AddFullContextMenu(txtMesto, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRegion, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyska, 11, Texts2, UseFormattedCodes);
            // txtSirka gets 13 and txtHmotnost 12 even though they are listed in the other order,
            // which matches pole[13] and pole[12] in LoadRecord.
            AddFullContextMenu(txtSirka, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTvar, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCislo, 18, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLetopocet, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobenoKusu, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobce, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLic, 24, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRub, 25, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // The note box gets only copy and paste and no field number, because SaveRecord writes
            // its text to a separate Poznamky file.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }



        /// <summary>
        /// Metoda pro načítání hodnot v daném okně
        /// </summary>
        private void DogTagForm_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the whole load, because LoadRecord reads the catalogue and
            // several image files.
            Cursor.Current = Cursors.WaitCursor;

            // The order matters. BuildEulaPrefix sets ReportFooter, which CheckLicense compares
            // with each Eula line. ApplyLanguage replaces Text with Texts2.DogTag, which the two
            // lines below then extend.
            ApplyColorTheme();
            PadRecordLines();
            BuildEulaPrefix();
            ApplyLanguage();

            // BaseTitle keeps the title without the suffix. For example, with title T and codes A,
            // B and C, the window reads "T - A - B - C" and ItemCode becomes ABC.
            BaseTitle = Text;
            Text += " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // ItemCode joins the three parts with no separator. For record 3 it names the
            // catalogue Katalogy\ABC.ptr, the images Obrazky\ABC_3a.jpg and so on, and the note
            // file Poznamky\ABC_3.ptr.
            ItemCode = Manufacturer + Series + Variant2;

            CreateContextMenus();

            // Today is preselected but left unticked, so a new record saves empty acquisition date
            // fields unless the user ticks the box. LoadRecord ticks it when a stored year exists.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;

            // A PageSize above zero means an existing record to load.
            if (PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                // For a new record only the catalogue file's existence is checked. IsReadOnly
                // takes the result, and SaveRecord numbers the first record 1 when it is true
                // instead of calling GetNextRecordNumber.
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }

            // The markers are drawn once here, after loading, and again by
            // RequiredField_TextChanged on each edit of the four fields.
            ShowRequiredFieldErrors();
            ConfigureToolTipTimings();

            // Set last, after LoadRecord has filled txtPoznamkaDetail. The three note handlers act
            // only while IsModified is true, so from here on edits of the note can open the note
            // editor.
            this.IsModified = true;

            Cursor.Current = Cursors.Default;
        }



        /// <summary>
        /// Refreshes the four field markers with the Texts2.RecommendedItem message, each through a
        /// different error provider from the base class. The last argument is passed as null.
        /// </summary>
        private void ShowRequiredFieldErrors()
        {
            ShowTextBoxError(txtMesto, Texts2.RecommendedItem, TextErrorProvider, MestoErrorOffset, default(int?));
            ShowTextBoxError(txtLetopocet, Texts2.RecommendedItem, RequiredErrorProvider, LetopocetErrorOffset, default(int?));
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, EvidCisloErrorOffset, default(int?));
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, KatalogCisloErrorOffset, default(int?));
        }



        /// <summary>
        /// Změna textu v povinném poli
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            // InitializeComponent attaches this handler to the TextChanged events of txtMesto,
            // txtLetopocet, txtEvidCislo and txtKatalogCislo. It redraws all four markers
            // whichever box changed.
            ShowRequiredFieldErrors();
        }



        private void BuildEulaPrefix()
        {
            // Joins four base-class codes, a Texts2 value and RarityCode into ReportFooter.
            // CheckLicense compares this with the first six characters of each Eula line, so a
            // match is possible only when the result is exactly six characters long.
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }


        /// <summary>
        /// Metoda pro kontrolu licence
        /// </summary>
        private bool CheckLicense()
        {
            bool vysledek = true;
            StreamReader reader = null;

            try
            {
                // The identifier is resolved in this order. First comes a stored value read from
                // Texts2. If that is blank, the first WMI query is used. If its result is blank or
                // contains Texts2.sdhfkdhgkjhjkhdf, the second WMI query is used. A fixed Texts2
                // fallback replaces any query that throws.
                string hardwareId = string.Empty;

                try
                {
                    // Looked up by key in Texts2.dsfhhfhdjks. If the lookup or cast throws, or
                    // yields null so that Replace on the next line throws, control goes to the
                    // outer catch, which runs the same WMI sequence.
                    hardwareId = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];

                    // A value made only of spaces counts as empty: "   " becomes "" after Replace,
                    // and hardwareId is reset.
                    string bezMezer = hardwareId.Replace(" ", "");
                    if (string.IsNullOrEmpty(bezMezer))
                    {
                        hardwareId = string.Empty;
                    }

                    if (string.IsNullOrEmpty(hardwareId))
                    {
                        try
                        {
                            ManagementObjectCollection managementObjectCollection = Texts2.dhfhjkrfgjkshfkj.Get();
                            string diskId = "";
                            // Each returned object overwrites diskId, so the property of the last
                            // object is used. With no objects, diskId stays empty and the second
                            // query is tried.
                            foreach (ManagementObject mo in managementObjectCollection)
                            {
                                diskId = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                            }

                            string qwertz = diskId.Replace(" ", "");
                            if (string.IsNullOrEmpty(qwertz))
                            {
                                diskId = string.Empty;
                            }

                            // The first query's value is accepted only when it is non-empty and
                            // does not contain the Texts2.sdhfkdhgkjhjkhdf text. Otherwise the
                            // second query decides.
                            if (diskId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(diskId))
                            {
                                hardwareId = diskId;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection cpuCollection = Texts2.dklfjdkjfsjkdf.Get();
                                    string strCPUId = "";
                                    // The same last-object rule applies, but here an empty result
                                    // is not rejected and is used as it is.
                                    foreach (ManagementObject mo in cpuCollection)
                                    {
                                        strCPUId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                                    }

                                    hardwareId = strCPUId;
                                }
                                catch
                                {
                                    // Fallback used when the second query throws.
                                    hardwareId = Texts2.dkhfkjhjksdfh;
                                }
                            }
                        }
                        catch
                        {
                            // Fallback used when the first query throws; the second query is not
                            // tried in this branch.
                            hardwareId = Texts2.djsfhhdhfjksdfh;
                        }
                    }
                }
                catch
                {
                    // Reached when reading the stored value fails. It repeats the WMI steps of the
                    // inner branch unchanged.
                    try
                    {
                        ManagementObjectCollection managementObjectCollection = Texts2.dhfhjkrfgjkshfkj.Get();
                        string diskId = "";
                        foreach (ManagementObject mo in managementObjectCollection)
                        {
                            diskId = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                        }

                        string qwertz = diskId.Replace(" ", "");
                        if (string.IsNullOrEmpty(qwertz))
                        {
                            diskId = string.Empty;
                        }

                        if (diskId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(diskId))
                        {
                            hardwareId = diskId;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection cpuCollection = Texts2.dklfjdkjfsjkdf.Get();
                                string strCPUId = "";
                                foreach (ManagementObject managementObject in cpuCollection)
                                {
                                    strCPUId = managementObject[Texts2.djkfhjdkhfjkshd].ToString();
                                }

                                hardwareId = strCPUId;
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

                // A missing or unreadable Nastaveni\Eula.ptr throws and lands in the outer catch,
                // which sets UseFormattedCodes and returns false.
                reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                string radek = "";
                while (!reader.EndOfStream)
                {
                    radek = reader.ReadLine();

                    // A candidate line must be longer than nine characters and start with
                    // ReportFooter. The text after the first six characters is the key, so a
                    // 20-character line gives a 14-character key.
                    if (!string.IsNullOrEmpty(radek) && radek.Length > 9 && radek.Substring(0, 6) == ReportFooter)
                        if (!IsLicenseKeyValid(hardwareId, GetHardwareId(), radek.Substring(6, radek.Length - 6)))
                        {
                            UseFormattedCodes = true;
                            vysledek = false;
                        }
                        else
                        {
                            UseFormattedCodes = false;
                            return true;
                        }

                }
            }
            catch
            {
                UseFormattedCodes = true;
                vysledek = false;
            }
            finally
            {
                // Also runs on the early return, so once the file is open it is closed on every
                // path.
                if (reader != null) reader.Close();
            }
            return vysledek;
        }


        private string GetHardwareId()
        {
            // Computes the identifier from WMI alone, without the stored Texts2 value. It uses the
            // same first-then-second query rule as CheckLicense, with one difference: if the first
            // query throws, it still tries the second. Only when that also throws does it return
            // Texts2.djsfhhdhfjksdfh. A throw from the second query inside the try returns
            // Texts2.dkhfkjhjksdfh.
            String hardwareId = string.Empty;

            try
            {
                ManagementObjectCollection managementObjectCollection = Texts2.dhfhjkrfgjkshfkj.Get();
                string diskId = "";
                foreach (ManagementObject mo in managementObjectCollection)
                {
                    diskId = mo[Texts2.dhfhfsdjkfjkdd].ToString();
                }

                // A result made only of spaces counts as empty, as in CheckLicense.
                string pvw = diskId.Replace(" ", "");
                if (string.IsNullOrEmpty(pvw))
                {
                    diskId = string.Empty;
                }

                if (diskId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(diskId))
                {
                    hardwareId = diskId;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection cpuCollection = Texts2.dklfjdkjfsjkdf.Get();
                        string strCPUId = "";
                        foreach (ManagementObject mo in cpuCollection)
                        {
                            strCPUId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                        }

                        hardwareId = strCPUId;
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
                    // The first query failed, so the second query is tried directly.
                    ManagementObjectCollection managementObjectCollection = Texts2.dklfjdkjfsjkdf.Get();
                    string strCPUId = "";
                    foreach (ManagementObject mo in managementObjectCollection)
                    {
                        strCPUId = mo[Texts2.djkfhjdkhfjkshd].ToString();
                    }

                    hardwareId = strCPUId;
                }
                catch
                {
                    hardwareId = Texts2.djsfhhdhfjksdfh;
                }
            }

            return hardwareId;
        }



        private void LoadRecord()
        {
            // Recomputed here so that an opened record reflects whether the catalogue file is
            // present.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

            // Image paths are built without an extension. For ItemCode ABC and record 3, slot 1
            // looks for Obrazky\ABC_3a with whatever extension LoadImageByExtension finds, and its
            // return value becomes the slot path.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);

            try
            {
                // Any exception in this block, such as a missing catalogue, a line with too few
                // fields or a non-numeric field 4, stops reading and shows the exception text.
                // Fields already filled keep their values.
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string radek = "";
                string[] pole = null;
                while (!reader.EndOfStream)
                {
                    radek = reader.ReadLine();
                    // Blank lines are skipped, and every other line is split even when it belongs
                    // to another record.
                    if (!string.IsNullOrEmpty(radek))
                    {
                        // User text is never stored with a raw ';'. SaveRecord replaces it with
                        // SemicolonMarker, and each field read below turns the marker back into
                        // ';'.
                        pole = radek.Split(';');

                        // Every line is examined and reading does not stop at a match. When two
                        // lines carry the same key and number, the later one fills the form last.
                        if (Convert.ToString(pole[0]) == ItemKey &&
                            Convert.ToInt32(pole[4]) == PageSize)
                        {
                            txtMesto.Text = Convert.ToString(pole[7]).Replace(SemicolonMarker, ";");
                            txtRegion.Text = Convert.ToString(pole[8]).Replace(SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(pole[9]).Replace(SemicolonMarker, ";");
                            txtMaterial.Text = Convert.ToString(pole[10]).Replace(SemicolonMarker, ";");
                            txtVyska.Text = Convert.ToString(pole[11]).Replace(SemicolonMarker, ";");
                            txtHmotnost.Text = Convert.ToString(pole[12]).Replace(SemicolonMarker, ";");
                            txtSirka.Text = Convert.ToString(pole[13]).Replace(SemicolonMarker, ";");
                            txtTvar.Text = Convert.ToString(pole[14]).Replace(SemicolonMarker, ";");
                            txtAutor.Text = Convert.ToString(pole[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(pole[16]).Replace(SemicolonMarker, ";");

                            // Fields 17 and 19 are skipped here, and SaveRecord writes them empty.
                            txtCislo.Text = Convert.ToString(pole[18]).Replace(SemicolonMarker, ";");
                            txtLetopocet.Text = Convert.ToString(pole[20]).Replace(SemicolonMarker, ";");
                            txtVyrobenoKusu.Text = Convert.ToString(pole[21]).Replace(SemicolonMarker, ";");
                            txtVzacnost.Text = Convert.ToString(pole[22]).Replace(SemicolonMarker, ";");
                            txtVyrobce.Text = Convert.ToString(pole[23]).Replace(SemicolonMarker, ";");
                            txtLic.Text = Convert.ToString(pole[24]).Replace(SemicolonMarker, ";");
                            txtRub.Text = Convert.ToString(pole[25]).Replace(SemicolonMarker, ";");
                            txtCena.Text = Convert.ToString(pole[26]).Replace(SemicolonMarker, ";");

                            // Fields 27 to 29 and 31 to 33 are not used by this form.
                            txtUlozeni.Text = Convert.ToString(pole[30]).Replace(SemicolonMarker, ";");

                            txtKatalogCislo.Text = Convert.ToString(pole[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(pole[35]).Replace(SemicolonMarker, ";");

                            // Fields 36 to 38 are skipped as well.
                            txtAktualniCena.Text = Convert.ToString(pole[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(pole[40]).Replace(SemicolonMarker, ";");

                            // Flags are stored as DigitOne or empty; any other value leaves the
                            // box unticked.
                            if (Convert.ToString(pole[41]) == DigitOne)
                            {
                                chkMimoSbirku.Checked = true;
                            }

                            // The note is read first from Poznamky\ItemCode_number.ptr, the file
                            // SaveRecord writes on each successful save.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");



                            // Field 42 is read only when that file gives an empty text. SaveRecord
                            // writes field 42 empty, so this fallback serves only lines that still
                            // carry a note inside the catalogue.
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                // SaveRecord replaces line breaks with EnterMarker so that a
                                // record stays on one line; here the markers are turned back into
                                // CRLF.
                                txtPoznamkaDetail.Text = Convert.ToString(pole[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }

                            txtZiskanoKde.Text = Convert.ToString(pole[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(pole[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(pole[48]).Replace(SemicolonMarker, ";");

                            // A date is restored only when field 49 holds a year. Fields 50 and 51
                            // must then form a valid month and day, or the DateTime constructor
                            // throws and loading stops at the catch below.
                            if (!string.IsNullOrEmpty(Convert.ToString(pole[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(pole[49]), Convert.ToInt32(pole[50]), Convert.ToInt32(pole[51]));
                                dateZiskanoKdy.Checked = true;
                            }

                            // A closed or deleted record is locked for editing through
                            // LockFormForReadOnly, which receives all four slot pairs.
                            if (Convert.ToString(pole[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, obrazek3, obrazekPrazdny3, obrazek4, obrazekPrazdny4, null, null);
                            }

                            if (Convert.ToString(pole[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, obrazek3, obrazekPrazdny3, obrazek4, obrazekPrazdny4, null, null);
                            }


                            // Field 55 holds the date the record was first written (see
                            // SaveRecord). It is kept in SourceNotes so a later rewrite preserves
                            // it, and it is also shown in the title.
                            if (!string.IsNullOrEmpty(Convert.ToString(pole[55])))
                            {
                                SourceNotes = Convert.ToString(pole[55]);
                                Text += Texts2.EntryInsertedSuffix + SourceNotes;
                            }

                            // Field 56 holds the date of the last rewrite and is only displayed.
                            if (!string.IsNullOrEmpty(Convert.ToString(pole[56])))
                            {
                                Text += Texts2.EntryLastEditedSuffix + Convert.ToString(pole[56]);
                            }

                            // Lines with fewer than 58 fields throw here. The empty catch lets
                            // them load with chkNetisknout left unticked.
                            try
                            {
                                if (Convert.ToString(pole[57]) == DigitOne)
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Metoda pro zápis do csv souboru
        /// </summary>
        private void SaveRecord()
        {
            // The license check runs only when UseFormattedCodes is false. On failure the form
            // closes with Cancel and nothing is written; saveFailed is not set on this path.
            if (!UseFormattedCodes && !CheckLicense())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // Each check box becomes either DigitOne or an empty field.
            string smazano = "";
            string uzavreno = "";
            string mimoSbirku = "";
            string netisknout = "";

            if (chkSmazano.Checked)
            {
                smazano = DigitOne;
            }

            if (chkUzavreno.Checked)
            {
                uzavreno = DigitOne;
            }

            if (chkMimoSbirku.Checked)
            {
                mimoSbirku = DigitOne;
            }

            if (chkNetisknout.Checked)
            {
                netisknout = DigitOne;
            }

            try
            {
                // The date parts stay empty unless the picker is ticked. They are written without
                // zero padding, so month 3 is saved as 3.
                string ziskanoRok = string.Empty;
                string ziskanoMesic = string.Empty;
                string ziskanoDen = string.Empty;

                if (dateZiskanoKdy.Checked)
                {
                    ziskanoRok = dateZiskanoKdy.Value.Year.ToString();
                    ziskanoMesic = dateZiskanoKdy.Value.Month.ToString();
                    ziskanoDen = dateZiskanoKdy.Value.Day.ToString();
                }

                // The date of this save as day-month-year without padding; day 5 of month 3 gives
                // 5-3- followed by the year. It goes to field 56 on a rewrite and to field 55 on a
                // first save.
                string datumZmeny = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                // Existing record: every other line is copied to a Temp file, this record's new
                // line is written last, and the Temp file then replaces the catalogue. The edited
                // record therefore moves to the end of the file.
                if (PageSize > 0)
                {
                    StringBuilder radek = new StringBuilder();
                    // The remaining lines are collected before the writer opens, so the catalogue
                    // is only read here and is not touched until the copy below.
                    List<string> ostatniRadky = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);

                    // The writer overwrites (second argument false), so a Temp file of the same
                    // name that survived an earlier run is discarded. It is deleted only after a
                    // successful copy.
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\" + "Temp" + "\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8);

                    try
                    {
                        foreach (string line in ostatniRadky)
                        {
                            // The builder is cleared for every line, and AppendLine adds the line
                            // break that separates records.
                            radek.Remove(0, radek.Length);

                            radek.AppendLine(line);
                            writer.Write(radek.ToString());
                        }

                        radek.Remove(0, radek.Length);

                        // Field layout as LoadRecord counts it after splitting on ';': 0 ItemKey;
                        // 1 to 3 Manufacturer, Series, Variant2; 4 record number; 5 DigitOne; 6
                        // empty; 7 to 16 text fields; 18 txtCislo; 20 to 26; 30 txtUlozeni; 34 and
                        // 35; 39 to 41; 46 to 51; 53 closed; 54 deleted; 55 SourceNotes; 56 this
                        // save's date; 57 chkNetisknout. Separators standing alone fill the gaps
                        // LoadRecord skips.
                        radek.AppendLine(ItemKey + FieldSeparator2
                                         + Manufacturer + FieldSeparator2
                                         + Series + FieldSeparator2
                                         + Variant2 + FieldSeparator2
                                         + Convert.ToString(PageSize) + FieldSeparator2
                                         + DigitOne + FieldSeparator2

                                         + FieldSeparator2

                                         + txtMesto.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtRegion.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtSirka.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtTvar.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2

                                         + txtCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2

                                         + txtLetopocet.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtVyrobenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + txtLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2 + FieldSeparator2 + FieldSeparator2

                                         + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2 + FieldSeparator2 + FieldSeparator2

                                         + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2 + FieldSeparator2 + FieldSeparator2

                                         + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + mimoSbirku + FieldSeparator2

                                         + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2

                                         + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
                                         + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + ziskanoRok + FieldSeparator2
                                         + ziskanoMesic + FieldSeparator2
                                         + ziskanoDen + FieldSeparator2

                                         + FieldSeparator2

                                         + uzavreno + FieldSeparator2
                                         + smazano + FieldSeparator2
                                         + SourceNotes + FieldSeparator2
                                         + datumZmeny + FieldSeparator2
                                         + netisknout + FieldSeparator2);

                        // Every CR and LF is stripped, including the one AppendLine added and any
                        // left in the text boxes, and a single CRLF then ends the record. One
                        // record is therefore exactly one line.
                        writer.Write(radek.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    }
                    finally
                    {
                        // Dispose runs even when a Write throws, which releases the Temp file
                        // before the catch below reports the error.
                        if (writer != null) writer.Dispose();
                    }

                    // The catalogue is replaced only after the Temp file has been fully written
                    // and closed. A failure while writing leaves the old catalogue untouched.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\" + "Temp" + "\\\\" + ItemCode + ".ptr", AppFolder + "\\\\" + "Katalogy" + "\\\\" + ItemCode + ".ptr", true);
                    // The Temp file is removed only after the copy has succeeded.
                    DeleteFile(AppFolder + "\\\\" + "Temp" + "\\\\" + ItemCode + ".ptr");
                    // The note goes to its own file on each successful save, overwriting the
                    // previous text.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // New record: choose its number. IsReadOnly was set in DogTagForm_Load from
                    // the catalogue check, and when it is true numbering starts at 1.
                    if (IsReadOnly)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        // Otherwise the next number comes from the existing catalogue.
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }

                    StringBuilder radek = new StringBuilder();
                    // Opened for appending, which creates the file if it does not exist and leaves
                    // the existing lines as they are.
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\" + "Katalogy" + "\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8);
                    try
                    {
                        // Same layout as the rewrite above except at the end. Field 55 receives
                        // this save's date and field 56 stays empty, so the first save date
                        // becomes the insertion date that LoadRecord shows.
                        radek.AppendLine(ItemKey + FieldSeparator2
                                         + Manufacturer + FieldSeparator2
                                         + Series + FieldSeparator2
                                         + Variant2 + FieldSeparator2
                                         + Convert.ToString(PageSize) + FieldSeparator2
                                         + DigitOne + FieldSeparator2

                                         + FieldSeparator2

                                         + txtMesto.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtRegion.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtSirka.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtTvar.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2

                                         + txtCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2

                                         + txtLetopocet.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtVyrobenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + txtLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2 + FieldSeparator2 + FieldSeparator2

                                         + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2 + FieldSeparator2 + FieldSeparator2

                                         + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2

                                         + FieldSeparator2 + FieldSeparator2 + FieldSeparator2

                                         + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + mimoSbirku + FieldSeparator2

                                         + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2

                                         + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
                                         + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                                         + ziskanoRok + FieldSeparator2
                                         + ziskanoMesic + FieldSeparator2
                                         + ziskanoDen + FieldSeparator2

                                         + FieldSeparator2

                                         + uzavreno + FieldSeparator2
                                         + smazano + FieldSeparator2
                                         + datumZmeny + FieldSeparator2
                                         + FieldSeparator2
                                         + netisknout + FieldSeparator2);

                        writer.Write(radek.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();

                        // Set only after the line has been written and the writer closed.
                        // Move_Click reads an empty SourceNotes after this call as a failed
                        // append.
                        SourceNotes = datumZmeny;
                    }
                    finally
                    {
                        if (writer != null) writer.Dispose();
                    }

                    // From now on, further new records in this form, such as one made with Copy,
                    // get their number from GetNextRecordNumber.
                    IsReadOnly = false;

                    // The note file uses the number just assigned, for example Poznamky\ABC_4.ptr.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                // Signals failure to the callers that cleared saveFailed beforehand. The message
                // shows the full exception text.
                saveFailed = true;
                MessageBox.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Metoda pro změnu jazyka formuláře
        /// </summary>
        private void ApplyLanguage()
        {
            try
            {
                // Replaces the designer title. DogTagForm_Load then copies it into BaseTitle and
                // appends the item codes.
                Text = Texts2.DogTag;
                gbPsiZnamkaLic.Text = Texts2.Obverse;
                gbPsiZnamkaRub.Text = Texts2.Reverse;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblMesto.Text = Texts2.City;
                lblRegion.Text = Texts2.Region;
                lblStat.Text = Texts2.State;
                lblMaterial.Text = Texts2.Material;
                lblVyska.Text = Texts2.Height;
                lblMilimetruVyska.Text = Texts2.Millimeters;
                lblSirka.Text = Texts2.Width;
                lblMilimetruSirka.Text = Texts2.Millimeters;
                lblHmotnost.Text = Texts2.Weight;
                lblGramu.Text = Texts2.Grams;
                lblTvar.Text = Texts2.Shape;
                lblLic.Text = Texts2.Obverse;
                lblRub.Text = Texts2.Reverse;
                lblCislo.Text = Texts2.Number;
                lblLetopocet.Text = Texts2.YearNumber;
                lblVzacnost.Text = Texts2.Rarity;
                lblAutor.Text = Texts2.Author;
                lblLiteratura.Text = Texts2.Literature;
                lblVyrobce.Text = Texts2.Manufacturer;
                lblVyrobenoKusu.Text = Texts2.ProducedPieces;
                lblCena.Text = Texts2.Price;
                lblUlozeni.Text = Texts2.Saving;
                // lblEvidCislo takes one of two short captions, depending on ShowImages.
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
            catch { }
        }


        /// <summary>
        /// Metoda pro vytvoření dialogu pro ukládání/výběr obrázku
        /// </summary>
        private string SelectImage(PictureBox obrazek, PictureBox obrazekPrazdny, string pismeno, bool otevritExistujici)
        {
            // A closed or deleted record gets no dialog and no shell open, and the caller receives
            // an empty string.
            if (chkSmazano.Checked || chkUzavreno.Checked)
            {
                return string.Empty;
            }

            string vysledek = string.Empty;

            // Slots are told apart by control Name, so the Names set in InitializeComponent must
            // stay obrazek1 to obrazek4. An existing file is opened through the shell and its path
            // is returned unchanged.
            if (otevritExistujici)
            {
                if (obrazek.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1]))
                {
                    System.Diagnostics.Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }

                if (obrazek.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2]))
                {
                    System.Diagnostics.Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }

                if (obrazek.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3]))
                {
                    System.Diagnostics.Process.Start(RecordLines[3]);
                    return RecordLines[3];
                }

                if (obrazek.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4]))
                {
                    System.Diagnostics.Process.Start(RecordLines[4]);
                    return RecordLines[4];
                }
            }


            OpenFileDialog dialog = new OpenFileDialog();
            // Five filters, one per extension, each captioned with Texts2.Images; FilterIndex 1
            // selects .jpg first.
            dialog.Filter = String.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                vysledek = dialog.FileName;
                string nazevSouboru = dialog.SafeFileName;
                // The extension after the last '.' is lower-cased. Photo.JPG gives jpg, and with
                // pismeno "a." record 3 of ABC is stored as ABC_3a.jpg.
                string pripona = GetLastSegment(nazevSouboru, '.').ToLower();

                // The picture box shows the chosen original at once, before the file is moved.
                obrazek.ImageLocation = vysledek;
                obrazek.Visible = true;
                obrazekPrazdny.Visible = false;


                // An unsaved record is saved first to obtain a number for the file name. If
                // PageSize is still below 1 afterwards, no number was assigned and no file is
                // moved.
                if (PageSize < 1)
                {
                    SaveRecord();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }


                // MoveImageToFolder receives the target name and the original name. The path
                // returned to the caller is rebuilt under Obrazky with the same target name.
                MoveImageToFolder(vysledek, AppFolder, ItemCode + "_" + PageSize.ToString() + pismeno + pripona, nazevSouboru, string.Empty);
                vysledek = AppFolder + "\\" + "Obrazky" + "\\" + ItemCode + "_" + PageSize.ToString() + pismeno + pripona;
            }
            else
            {
                // The dialog was cancelled, so the slot keeps its current path.
                if (pismeno == "a.") { vysledek = RecordLines[1]; }
                if (pismeno == "b.") { vysledek = RecordLines[2]; }
                if (pismeno == "c.") { vysledek = RecordLines[3]; }
                if (pismeno == "d.") { vysledek = RecordLines[4]; }
            }

            return vysledek;
        }

        /// <summary>
        /// Metoda pro tlačítko pro obrázek 1
        /// </summary>
        private void SelectImage1_Click(object sender, EventArgs e)
        {
            // Used by the InsertImage menu item; false forces the dialog even when the slot
            // already has an image.
            RecordLines[1] = SelectImage(obrazek1, obrazekPrazdny1, "a.", false);
        }

        /// <summary>
        /// Metoda pro tlačítko pro obrázek 2
        /// </summary>
        private void SelectImage2_Click(object sender, EventArgs e)
        {
            // Same as slot 1, with the letter b. and RecordLines[2].
            RecordLines[2] = SelectImage(obrazek2, obrazekPrazdny2, "b.", false);
        }

        /// <summary>
        /// Metoda pro tlačítko pro obrázek 3
        /// </summary>
        private void SelectImage3_Click(object sender, EventArgs e)
        {
            // Same as slot 1, with the letter c. and RecordLines[3].
            RecordLines[3] = SelectImage(obrazek3, obrazekPrazdny3, "c.", false);
        }

        /// <summary>
        /// Metoda pro tlačítko pro obrázek 4
        /// </summary>
        private void SelectImage4_Click(object sender, EventArgs e)
        {
            // Same as slot 1, with the letter d. and RecordLines[4].
            RecordLines[4] = SelectImage(obrazek4, obrazekPrazdny4, "d.", false);
        }


        private bool MatchesAlternateKey(string zdroj, string klic)
        {
            // Converts zdroj one character at a time. Each character goes through a fixed chain of
            // comparisons against Texts2 and base-class tokens, and the matching replacement is
            // appended; any character not in the chain gets a default replacement. Returns true
            // when the converted text equals klic and AreEqualIfEnabled also returns true. A null
            // or empty zdroj gives false.
            bool vysledek = false;
            if (!String.IsNullOrEmpty(zdroj))
            {
                string prevedeno = string.Empty;
                for (int i = 0; i < zdroj.Length; i++)
                {
                    string znak = "";
                    znak = zdroj.Substring(i, 1);

                    // The first matching comparison wins. Some replacements repeat, for example
                    // Texts2.sdhfgrzfksdjhdfs for two inputs, so different characters can convert
                    // to the same text.
                    if (znak == Texts2.dfguzuskdhfsdjkfd)
                        prevedeno += Texts2.dghfrzfkdhfjkdhfkj;
                    else if (znak == Texts2.sgfzeaksjdsdkad)
                        prevedeno += RArsFormat;
                    else if (znak == Texts2.sdjfhjkhfkjshdfjsf)
                        prevedeno += Texts2.dgrfuzrjksdhfjkhf;
                    else if (znak == Texts2.dsfgzrfksjdhfsdfsdg)
                        prevedeno += Texts2.fgfksdjfjdfkwe;
                    else if (znak == PatternTokenFive)
                        prevedeno += PatternTokenSgr;
                    else if (znak == PatternTokenSix)
                        prevedeno += Texts2.dgfuzerfgkjsdhjfkhf;
                    else if (znak == PatternTokenSeven)
                        prevedeno += PatternTokenCs;
                    else if (znak == Texts2.djshfgrzfksdhfjhf)
                        prevedeno += PatternTokenWe21;
                    else if (znak == Texts2.dsghfrzfksjdfjhdfjks)
                        prevedeno += PatternTokenWe;
                    else if (znak == PatternTokenZero)
                        prevedeno += Texts2.fgduergfgdsfjghfew;
                    else if (znak == PatternTokenDash)
                        prevedeno += Texts2.dgfuzkjsdfjkfkjwe;
                    else if (znak == PatternTokenOLetter)
                        prevedeno += Texts2.dfgerifukhsdfjhsdkhf;
                    else if (znak == Texts2.dfgruifhksdfhjhdfsd)
                        prevedeno += Texts2.sdhfgrzfksdjhdfs;
                    else if (znak == PatternTokenMLetter)
                        prevedeno += Texts2.sdhfgrzfksdjhdfs;
                    else if (znak == PatternTokenALetter)
                        prevedeno += PatternTokenTO0;
                    else if (znak == Texts2.dfgrzfsjkdfhdjsdf)
                        prevedeno += PatternTokenWetO;
                    else if (znak == PatternTokenCLetter)
                        prevedeno += Texts2.dgfuzkjsdfjkfkjwe;
                    else if (znak == Texts2.dhfgrzfjsdgfsdhgsd)
                        prevedeno += Texts2.fgduergfgdsfjghfew;
                    else if (znak == PatternTokenFLetter)
                        prevedeno += PatternToken27ap;
                    else
                        prevedeno += Texts2.dghferjfkjdhjkfwehe;
                }

                // A three-character source yields its three replacements in order, and the whole
                // string must equal klic exactly.
                if (prevedeno == klic)
                {
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                    {
                        vysledek = true;
                    }
                }
            }
            return vysledek;
        }


        private bool IsLicenseKeyValid(string hardwareId, string aktualniHardwareId, string klic)
        {
            // Accepts klic when either identifier converts to it under MatchesAlternateKey.
            // Otherwise only hardwareId is converted with a second replacement table, and a match
            // there must also pass AreEqualIfEnabled and IsKeyListed.
            bool vysledek = false;

            if (MatchesAlternateKey(hardwareId, klic))
            {
                return true;
            }

            if (MatchesAlternateKey(aktualniHardwareId, klic))
            {
                return true;
            }

            // aktualniHardwareId is not tried with this second table.
            if (!string.IsNullOrEmpty(hardwareId))
            {
                string prevedeno = string.Empty;
                for (int i = 0; i < hardwareId.Length; i++)
                {
                    string znak = "";
                    znak = hardwareId.Substring(i, 1);

                    // Same comparison chain as MatchesAlternateKey, with different replacements.
                    if (znak == Texts2.dfguzuskdhfsdjkfd)
                        prevedeno += Texts2.dgferzfgkdfjkdfje;
                    else if (znak == Texts2.sgfzeaksjdsdkad)
                        prevedeno += ZprFormat;
                    else if (znak == Texts2.sdjfhjkhfkjshdfjsf)
                        prevedeno += Texts2.dgfgjksdgdfjew;
                    else if (znak == Texts2.dsfgzrfksjdhfsdfsdg)
                        prevedeno += Texts2.hdgfuzfgjdfgwef;
                    else if (znak == PatternTokenFive)
                        prevedeno += PatternTokenF;
                    else if (znak == PatternTokenSix)
                        prevedeno += Texts2.jhfgerfgkjdhfjkehf;
                    else if (znak == PatternTokenSeven)
                        prevedeno += PatternTokenA;
                    else if (znak == Texts2.djshfgrzfksdhfjhf)
                        prevedeno += PatternTokenRWe;
                    else if (znak == Texts2.dsghfrzfksjdfjhdfjks)
                        prevedeno += PatternTokenDigits;
                    else if (znak == PatternTokenZero)
                        prevedeno += Texts2.dgfuzerfgjdfjkehwkfj;
                    else if (znak == PatternTokenDash)
                        prevedeno += Texts2.dghfzrfkdfjkhdfew;
                    else if (znak == PatternTokenOLetter)
                        prevedeno += Texts2.gdferzfkjsdhfjkhjkf;
                    else if (znak == Texts2.dfgruifhksdfhjhdfsd)
                        prevedeno += Texts2.hsdfgsdfhgsjkdfhjh;
                    else if (znak == PatternTokenMLetter)
                        prevedeno += Texts2.dsfheruifskhdfdjkff;
                    else if (znak == PatternTokenALetter)
                        prevedeno += PatternTokenO0tR;
                    else if (znak == Texts2.dfgrzfsjkdfhdjsdf)
                        prevedeno += PatternTokenO0R;
                    else if (znak == PatternTokenCLetter)
                        prevedeno += PatternTokenO0t;
                    else if (znak == Texts2.dhfgrzfjsdgfsdhgsd)
                        prevedeno += Texts2.fgrzfgsjkdhfjksdf;
                    else if (znak == PatternTokenFLetter)
                        prevedeno += PatternToken26tw;
                    else
                        prevedeno += Texts2.sdfgrzksdjfhjksdfs;
                }

                if (prevedeno == klic)
                {
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                    {
                        vysledek = true;
                    }
                }

                // At this point prevedeno equals klic, so this checks that the key itself appears
                // in the Texts2 list.
                if (vysledek == true)
                {
                    vysledek = IsKeyListed(prevedeno);
                }
            }
            return vysledek;
        }


        /// <summary>
        /// Metoda pro zjišťování stavu řetězce/klíče CPU
        /// </summary>
        private bool IsKeyListed(string klic)
        {
            bool vysledek = false;
            string[] seznam = null;

            // Splits the Texts2 list on ';' and returns true on the first entry equal to klic. The
            // comparison is exact and case-sensitive.
            seznam = Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (string polozka in seznam)
            {
                if (klic == polozka) return true;
            }

            return vysledek;
        }



        /// <summary>
        /// Kopírování záznamu jako nové psí známky
        /// </summary>
        private void Copy_Click(object sender, EventArgs e)
        {
            // With UseFormattedCodes set, the copy is refused once the catalogues hold 50 lines or
            // more: a CountRecords of 49 passes and 50 is rejected.
            if (UseFormattedCodes)
            {
                if (CountRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // When EditItemDetails returns true, the field values stay but the record becomes
            // unsaved. PageSize 0 makes the next save append a new line.
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                // The images are detached, not copied, so the new record starts without picture
                // files while the originals stay with the source record.
                obrazekPrazdny1.Visible = true; obrazek1.Visible = false; RecordLines[1] = string.Empty;
                obrazekPrazdny2.Visible = true; obrazek2.Visible = false; RecordLines[2] = string.Empty;
                obrazekPrazdny3.Visible = true; obrazek3.Visible = false; RecordLines[3] = string.Empty;
                obrazekPrazdny4.Visible = true; obrazek4.Visible = false; RecordLines[4] = string.Empty;
                SourceNotes = string.Empty;
            }
        }

        /// <summary>
        /// Uložit a zavřít dialog
        /// </summary>
        private void SaveAndClose_Click(object sender, EventArgs e)
        {
            // Both save buttons are disabled during the save so that a second click cannot start
            // another write.
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            // Cleared first, because SaveRecord only ever sets it.
            saveFailed = false;
            SaveRecord();
            // On failure the buttons come back and the form stays open with the user's input.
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
        /// Uložit změny bez zavření dialogu
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            // saveFailed is not consulted here. The buttons are re-enabled or the form is locked
            // based only on the two check boxes.
            SaveRecord();

            // After saving a closed or deleted record the form is locked, and the save buttons
            // stay disabled.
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
        /// Zavření dialogu bez uložení změn
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            // Cancel only sets the dialog result. Lines, notes and image files already written by
            // earlier saves or image selections remain.
            DialogResult = DialogResult.Cancel;
            Close();
        }



        /// <summary>
        /// Metoda pro zjištění počtu záznamů v databázi
        /// </summary>
        private int CountRecords()
        {
            // Counts every line, blank ones included, in all .ptr files of Katalogy except
            // Zenrilin.ptr, reading each file to the end.
            int pocet = 0;
            DirectoryInfo adresar = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            foreach (FileInfo fi in adresar.GetFiles("*.ptr"))
            {
                string nazev = fi.Name;
                if (nazev == "Zenrilin.ptr")
                {
                    continue;
                }

                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + nazev);
                while (!reader.EndOfStream)
                {
                    reader.ReadLine();
                    pocet += 1;
                }
                reader.Close();
            }

            return pocet;
        }



        /// <summary>
        /// Zobrazení dialogu s cenami
        /// </summary>
        private void Prices_Click(object sender, EventArgs e)
        {
            // The price editor needs a record number, so an unsaved record with PageSize 0 only
            // gets a warning.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The price window receives the record identity, 0 as its third argument, and the
            // current colours and UseFormattedCodes, and runs modally.
            PriceEditorForm okno = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            okno.ShowDialog();
        }



        /// <summary>
        /// Přesunutí psí známky do jiného katalogu nebo do koše
        /// </summary>
        private void Move_Click(object sender, EventArgs e)
        {
            // Move is refused with UseFormattedCodes set at 50 or more catalogue lines, as in
            // Copy_Click.
            if (UseFormattedCodes)
            {
                if (CountRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // Step one marks the original deleted and saves it in place, so it stays in its
            // catalogue as a deleted line.
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }

            // Snapshot of the original identity, used both to roll back and to rename the moved
            // files.
            string puvodniKod = ItemCode;
            int puvodniCislo = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;

            // EditItemDetails lets the user choose the target. When it returns false, the branch
            // below saves the original again undeleted.
            if (EditItemDetails(Texts2))
            {
                // The record becomes new, so SaveRecord appends it under a fresh number.
                PageSize = 0;
                SourceNotes = string.Empty;


                // The record in its new place is saved undeleted.
                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    // All six values are restored together, because SaveRecord builds the
                    // catalogue name from ItemCode and finds the line by PageSize.
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = puvodniKod;
                    PageSize = puvodniCislo;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }

                // Each stored image is moved to the new name. For example, RecordLines[1] ending
                // in Obrazky\ABC_3a.jpg, with new ItemCode XYZ and number 7, gives extension jpg,
                // source name ABC_3a.jpg and target XYZ_7a.jpg.
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    string pripona = GetLastSegment(RecordLines[1], '.').ToLower();
                    string nazevSouboru = GetLastSegment(RecordLines[1], '\\');

                    // The image box is shown because the slot holds a file.
                    obrazekPrazdny1.Visible = false; obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + pripona, nazevSouboru, string.Empty);
                    RecordLines[1] = AppFolder + "\\" + "Obrazky" + "\\" + ItemCode + "_" + PageSize.ToString() + "a." + pripona;
                }

                // Slot 2 is moved the same way with the letter b.
                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string pripona = GetLastSegment(RecordLines[2], '.').ToLower();
                    string nazevSouboru = GetLastSegment(RecordLines[2], '\\');

                    obrazekPrazdny2.Visible = false; obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + pripona, nazevSouboru, string.Empty);
                    RecordLines[2] = AppFolder + "\\" + "Obrazky" + "\\" + ItemCode + "_" + PageSize.ToString() + "b." + pripona;
                }

                // Slot 3 is moved the same way with the letter c.
                if (!string.IsNullOrEmpty(RecordLines[3]))
                {
                    string pripona = GetLastSegment(RecordLines[3], '.').ToLower();
                    string nazevSouboru = GetLastSegment(RecordLines[3], '\\');

                    obrazekPrazdny3.Visible = false; obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + pripona, nazevSouboru, string.Empty);
                    RecordLines[3] = AppFolder + "\\" + "Obrazky" + "\\" + ItemCode + "_" + PageSize.ToString() + "c." + pripona;
                }

                // Slot 4 is moved the same way with the letter d.
                if (!string.IsNullOrEmpty(RecordLines[4]))
                {
                    string pripona = GetLastSegment(RecordLines[4], '.').ToLower();
                    string nazevSouboru = GetLastSegment(RecordLines[4], '\\');

                    obrazekPrazdny4.Visible = false; obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + pripona, nazevSouboru, string.Empty);
                    RecordLines[4] = AppFolder + "\\" + "Obrazky" + "\\" + ItemCode + "_" + PageSize.ToString() + "d." + pripona;
                }


                // The price file, when present, moves from Ceny\ABC_3.ptr to Ceny\XYZ_7.ptr
                // through MoveImageSafely with the folder Ceny.
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + puvodniKod + "_" + puvodniCislo.ToString() + ".ptr"))
                {
                    string nazevCen = puvodniKod + "_" + puvodniCislo.ToString() + ".ptr";
                    string cestaCen = AppFolder + "\\Ceny\\" + puvodniKod + "_" + puvodniCislo.ToString() + ".ptr";

                    MoveImageSafely(cestaCen, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", nazevCen, "Ceny");
                }

                // Called with both the old and the new code and number, after the four slot images
                // have been moved.
                CopyAllImageFormats(AppFolder, puvodniKod, ItemCode, puvodniCislo, PageSize);
            }
            else
            {
                // The user cancelled the target choice, so the original is saved again undeleted,
                // which undoes step one.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }


        /// <summary>
        /// Změna textu v poli poznámky
        /// </summary>
        private void Note_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of the note, and ShowToolTips works as a one-shot switch. When
            // it is set and the text exceeds 265 characters, NoteEditorDialog opens. The switch is
            // cleared before the dialog's text is copied back, so the TextChanged raised by that
            // assignment takes the else branch, sets the switch again and does not reopen the
            // dialog.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    // The value 265 is also passed to the dialog. A note of 265 characters stays
                    // inline, and one of 266 opens the editor.
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        NoteEditorDialog okno = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        okno.ShowDialog();

                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = okno.txtNote.Text;
                        // The caret moves to the end so typing continues after the returned text.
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
        /// Vstup do pole poznámky
        /// </summary>
        private void Note_Enter(object sender, EventArgs e)
        {
            // The same rule applies on entering the box, so a long note opens the editor as soon
            // as the box gets focus.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        NoteEditorDialog okno = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        okno.ShowDialog();

                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = okno.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    // If the switch was cleared, entering the box only sets it again.
                    ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Psaní poznámky v samostatném okně (dvojklik myší)
        /// </summary>
        private void Note_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    // A double-click opens the editor whatever the length; 0 is passed where the
                    // other handlers pass 265.
                    NoteEditorDialog okno = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                    okno.ShowDialog();

                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = okno.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    // The first double-click after a dialog only sets the switch again.
                    ShowToolTips = true;
                }
            }
        }


        /// <summary>
        /// Metoda pro zobrazení dialogu s fotografiemi
        /// </summary>
        private void Photos_Click(object sender, EventArgs e)
        {
            // The photo window needs a record number, so an unsaved record only gets a warning.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Passes the record identity together with the current closed and deleted states and
            // IsExporting.
            PhotoForm okno = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            okno.ShowDialog();
        }

        /// <summary>
        /// Metoda pro nezobrazené tlačítko pro dokumenty
        /// </summary>
        private void Documents_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Drag and Drop (nový zvolený obrázek)
        /// </summary>
        private void DropImage(DragEventArgs args, int index, string slozka, string pismeno, PictureBox obrazek, PictureBox obrazekPrazdny)
        {
            // Declares a move effect for the drop.
            args.Effect = DragDropEffects.Move;

            try
            {
                // A file drop yields the list of paths; any other data gives null here.
                string[] soubory = (string[])args.Data.GetData(DataFormats.FileDrop);
                string pripona = string.Empty;

                // Without a file list, the drop is handled only when IsExporting is set, and the
                // dropped text is then taken as an address.
                if (soubory == null && !IsExporting)
                {
                    return;
                }

                // Replacing an existing slot image needs confirmation, and Cancel leaves the slot
                // untouched.
                if (!string.IsNullOrEmpty(RecordLines[index]))
                    if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        return;
                    }

                if (soubory != null)
                {
                    // Only the first dropped file is used.
                    if (soubory.Length > 0)
                    {
                        // As in SelectImage, an unsaved record is saved first to get a number, and
                        // nothing is stored if it still has none.
                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }

                        if (PageSize < 1)
                        {
                            return;
                        }

                        // The target is built without an extension, as in \Obrazky\ABC_3a.
                        // LoadPictureFromFile reports the extension it used through pripona, and
                        // the slot path becomes ...\Obrazky\ABC_3a.jpg, with the dot added here.
                        if (LoadPictureFromFile(soubory[0], obrazek, obrazekPrazdny, "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + pismeno, Texts2, out pripona))
                        {
                            RecordLines[index] = AppFolder + "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + pismeno + "." + pripona;
                        }
                    }
                }
                else
                {
                    // The text data becomes the source address. If there is none, ToString throws
                    // and the catch shows ImageProcessingError.
                    string adresa = args.Data.GetData(DataFormats.Text).ToString();

                    if (PageSize < 1)
                    {
                        SaveRecord();
                    }

                    if (PageSize < 1)
                    {
                        return;
                    }

                    if (LoadPictureFromUrl(adresa, obrazek, obrazekPrazdny, "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + pismeno, Texts2, out pripona))
                    {
                        RecordLines[index] = AppFolder + "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + pismeno + "." + pripona;
                    }
                }
            }
            catch
            {
                // Any exception while reading the drop or loading the picture ends here with one
                // general message.
                MessageBox.Show(Texts2.ImageProcessingError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Přetažení nad obrázek 1
        /// </summary>
        private void Panel1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any dragged data with a move effect; DropImage then works out what was
            // dropped.
            e.Effect = DragDropEffects.Move;
        }


        /// <summary>
        /// Drag and Drop (nový zvolený obrázek 1)
        /// </summary>
        private void Panel1_DragDrop(object sender, DragEventArgs e)
        {
            // Slot 1, folder Obrazky, letter a without a dot, which DropImage adds when it builds
            // the path.
            DropImage(e, 1, "Obrazky", "a", obrazek1, obrazekPrazdny1);
        }

        /// <summary>
        /// Přetažení nad obrázek 2
        /// </summary>
        private void Panel2_DragEnter(object sender, DragEventArgs e)
        {
            // Same drag acceptance for slot 2.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Drag and Drop (nový zvolený obrázek 2)
        /// </summary>
        private void Panel2_DragDrop(object sender, DragEventArgs e)
        {
            // Slot 2 with the letter b.
            DropImage(e, 2, "Obrazky", "b", obrazek2, obrazekPrazdny2);
        }

        /// <summary>
        /// Přetažení nad obrázek 3
        /// </summary>
        private void Panel3_DragEnter(object sender, DragEventArgs e)
        {
            // Same drag acceptance for slot 3.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        ///  Drag and Drop (nový zvolený obrázek 3)
        /// </summary>
        private void Panel3_DragDrop(object sender, DragEventArgs e)
        {
            // Slot 3 with the letter c.
            DropImage(e, 3, "Obrazky", "c", obrazek3, obrazekPrazdny3);
        }

        /// <summary>
        /// Přetažení nad obrázek 4
        /// </summary>
        private void Panel4_DragEnter(object sender, DragEventArgs e)
        {
            // Same drag acceptance for slot 4.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Drag and Drop (nový zvolený obrázek 4)
        /// </summary>
        private void Panel4_DragDrop(object sender, DragEventArgs e)
        {
            // Slot 4 with the letter d.
            DropImage(e, 4, "Obrazky", "d", obrazek4, obrazekPrazdny4);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components first, then lets the base form dispose its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates and positions all controls, fills smallImageList from the
        /// form resources so the context menus can pick icons by index, and sets text-box MaxLength
        /// limits such as 5000 for the note. It also wires the required-field, note, button, drop
        /// and Load handlers. SelectImage compares the control Names set here, such as obrazek1, so
        /// renaming them changes behaviour.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DogTagForm));
            this.gbZakladniInfo = new GroupBox();
            this.txtUlozeni = new TextBox();
            this.lblUlozeni = new Label();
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
            this.txtEvidCislo = new TextBox();
            this.txtVzacnost = new TextBox();
            this.lblEvidCislo = new Label();
            this.lblVzacnost = new Label();
            this.txtVyrobenoKusu = new TextBox();
            this.txtPoznamkaDetail = new TextBox();
            this.txtLetopocet = new TextBox();
            this.lblPoznamkaDetail = new Label();
            this.lblVyrobenoKusu = new Label();
            this.lblLetopocet = new Label();
            this.lblMilimetruVyska = new Label();
            this.lblCena = new Label();
            this.txtLiteratura = new TextBox();
            this.txtCena = new TextBox();
            this.lblCislo = new Label();
            this.lblLiteratura = new Label();
            this.txtCislo = new TextBox();
            this.lblAutor = new Label();
            this.lblStat = new Label();
            this.txtAutor = new TextBox();
            this.txtStat = new TextBox();
            this.lblMesto = new Label();
            this.txtMesto = new TextBox();
            this.lblGramu = new Label();
            this.txtMaterial = new TextBox();
            this.lblHmotnost = new Label();
            this.lblMaterial = new Label();
            this.txtHmotnost = new TextBox();
            this.txtVyska = new TextBox();
            this.lblVyska = new Label();
            this.gbDetail2 = new GroupBox();
            this.obrazekPrazdny3 = new PictureBox();
            this.obrazek3 = new PictureBox();
            this.gbDetail1 = new GroupBox();
            this.obrazekPrazdny4 = new PictureBox();
            this.obrazek4 = new PictureBox();
            this.splitContainer1 = new SplitContainer();
            this.gbPsiZnamkaLic = new GroupBox();
            this.obrazekPrazdny1 = new PictureBox();
            this.obrazek1 = new PictureBox();
            this.gbPsiZnamkaRub = new GroupBox();
            this.obrazekPrazdny2 = new PictureBox();
            this.obrazek2 = new PictureBox();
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
            this.gbZiskano = new GroupBox();
            this.txtProdejniCena = new TextBox();
            this.txtAktualniCena = new TextBox();
            this.lblStavZiskano = new Label();
            this.txtZiskanoStav = new TextBox();
            this.layoutPanel = new FlowLayoutPanel();
            this.dateZiskanoKdy = new DateTimePicker();
            this.lblDatumZiskani = new Label();
            this.txtZiskanoKde = new TextBox();
            this.lblKdeZiskano = new Label();
            this.lblCenaZiskano = new Label();
            this.txtZiskanoCena = new TextBox();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.gbZakladniInfo.SuspendLayout();
            this.gbDetail2.SuspendLayout();
            ((ISupportInitialize)(this.obrazekPrazdny3)).BeginInit();
            ((ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbDetail1.SuspendLayout();
            ((ISupportInitialize)(this.obrazekPrazdny4)).BeginInit();
            ((ISupportInitialize)(this.obrazek4)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbPsiZnamkaLic.SuspendLayout();
            ((ISupportInitialize)(this.obrazekPrazdny1)).BeginInit();
            ((ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbPsiZnamkaRub.SuspendLayout();
            ((ISupportInitialize)(this.obrazekPrazdny2)).BeginInit();
            ((ISupportInitialize)(this.obrazek2)).BeginInit();
            this.gbButtny.SuspendLayout();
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
            this.gbZakladniInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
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
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobenoKusu);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtLetopocet);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobenoKusu);
            this.gbZakladniInfo.Controls.Add(this.lblLetopocet);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetruVyska);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.lblCislo);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCislo);
            this.gbZakladniInfo.Controls.Add(this.lblAutor);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtAutor);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblMesto);
            this.gbZakladniInfo.Controls.Add(this.txtMesto);
            this.gbZakladniInfo.Controls.Add(this.lblGramu);
            this.gbZakladniInfo.Controls.Add(this.txtMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
            this.gbZakladniInfo.Controls.Add(this.lblMaterial);
            this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtVyska);
            this.gbZakladniInfo.Controls.Add(this.lblVyska);
            this.gbZakladniInfo.Location = new Point(17, 337);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new Size(649, 299);
            this.gbZakladniInfo.TabIndex = 102;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.BackColor = Color.LightCyan;
            this.txtUlozeni.Location = new Point(496, 224);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new Size(138, 20);
            this.txtUlozeni.TabIndex = 21;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new Point(423, 228);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new Size(44, 13);
            this.lblUlozeni.TabIndex = 219;
            this.lblUlozeni.Text = "Uložení";
            // 
            // txtRub
            // 
            this.txtRub.BackColor = Color.LightCyan;
            this.txtRub.Location = new Point(399, 105);
            this.txtRub.MaxLength = 100;
            this.txtRub.Name = "txtRub";
            this.txtRub.Size = new Size(235, 20);
            this.txtRub.TabIndex = 10;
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
            this.lblLic.Location = new Point(6, 108);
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
            this.txtLic.TabIndex = 9;
            // 
            // lblTvar
            // 
            this.lblTvar.AutoSize = true;
            this.lblTvar.Location = new Point(6, 86);
            this.lblTvar.Name = "lblTvar";
            this.lblTvar.Size = new Size(29, 13);
            this.lblTvar.TabIndex = 210;
            this.lblTvar.Text = "Tvar";
            // 
            // txtTvar
            // 
            this.txtTvar.BackColor = Color.LightCyan;
            this.txtTvar.Location = new Point(72, 82);
            this.txtTvar.MaxLength = 150;
            this.txtTvar.Name = "txtTvar";
            this.txtTvar.Size = new Size(562, 20);
            this.txtTvar.TabIndex = 8;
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
            this.lblSirka.Location = new Point(225, 63);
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
            this.txtVyrobce.Location = new Point(72, 176);
            this.txtVyrobce.MaxLength = 100;
            this.txtVyrobce.Name = "txtVyrobce";
            this.txtVyrobce.Size = new Size(235, 20);
            this.txtVyrobce.TabIndex = 15;
            // 
            // lblVyrobce
            // 
            this.lblVyrobce.AutoSize = true;
            this.lblVyrobce.Location = new Point(6, 180);
            this.lblVyrobce.Name = "lblVyrobce";
            this.lblVyrobce.Size = new Size(46, 13);
            this.lblVyrobce.TabIndex = 203;
            this.lblVyrobce.Text = "Výrobce";
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.BackColor = Color.LightCyan;
            this.txtKatalogCislo.Location = new Point(280, 224);
            this.txtKatalogCislo.MaxLength = 50;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new Size(124, 20);
            this.txtKatalogCislo.TabIndex = 20;
            this.txtKatalogCislo.TextChanged += new EventHandler(this.RequiredField_TextChanged);
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.AutoSize = true;
            this.lblKatalogCislo.Location = new Point(196, 228);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new Size(72, 13);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = Color.LightCyan;
            this.txtEvidCislo.Location = new Point(72, 224);
            this.txtEvidCislo.MaxLength = 50;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new Size(124, 20);
            this.txtEvidCislo.TabIndex = 19;
            this.txtEvidCislo.TextChanged += new EventHandler(this.RequiredField_TextChanged);
            // 
            // txtVzacnost
            // 
            this.txtVzacnost.BackColor = Color.LightCyan;
            this.txtVzacnost.Location = new Point(399, 200);
            this.txtVzacnost.MaxLength = 50;
            this.txtVzacnost.Name = "txtVzacnost";
            this.txtVzacnost.Size = new Size(235, 20);
            this.txtVzacnost.TabIndex = 18;
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new Point(6, 228);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // lblVzacnost
            // 
            this.lblVzacnost.AutoSize = true;
            this.lblVzacnost.Location = new Point(310, 205);
            this.lblVzacnost.Name = "lblVzacnost";
            this.lblVzacnost.Size = new Size(51, 13);
            this.lblVzacnost.TabIndex = 198;
            this.lblVzacnost.Text = "Vzácnost";
            // 
            // txtVyrobenoKusu
            // 
            this.txtVyrobenoKusu.BackColor = Color.LightCyan;
            this.txtVyrobenoKusu.Location = new Point(399, 176);
            this.txtVyrobenoKusu.MaxLength = 50;
            this.txtVyrobenoKusu.Name = "txtVyrobenoKusu";
            this.txtVyrobenoKusu.Size = new Size(235, 20);
            this.txtVyrobenoKusu.TabIndex = 16;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = Color.LightCyan;
            this.txtPoznamkaDetail.Location = new Point(72, 247);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new Size(562, 45);
            this.txtPoznamkaDetail.TabIndex = 22;
            this.txtPoznamkaDetail.TextChanged += new EventHandler(this.Note_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new EventHandler(this.Note_DoubleClick);
            this.txtPoznamkaDetail.Enter += new EventHandler(this.Note_Enter);
            // 
            // txtLetopocet
            // 
            this.txtLetopocet.BackColor = Color.LightCyan;
            this.txtLetopocet.Location = new Point(399, 128);
            this.txtLetopocet.MaxLength = 15;
            this.txtLetopocet.Name = "txtLetopocet";
            this.txtLetopocet.Size = new Size(235, 20);
            this.txtLetopocet.TabIndex = 12;
            this.txtLetopocet.TextChanged += new EventHandler(this.RequiredField_TextChanged);
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = AnchorStyles.None;
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new Point(6, 250);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblVyrobenoKusu
            // 
            this.lblVyrobenoKusu.Location = new Point(310, 173);
            this.lblVyrobenoKusu.Name = "lblVyrobenoKusu";
            this.lblVyrobenoKusu.Size = new Size(78, 26);
            this.lblVyrobenoKusu.TabIndex = 197;
            this.lblVyrobenoKusu.Text = "Vyrobeno kusů";
            this.lblVyrobenoKusu.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLetopocet
            // 
            this.lblLetopocet.AutoSize = true;
            this.lblLetopocet.Location = new Point(310, 131);
            this.lblLetopocet.Name = "lblLetopocet";
            this.lblLetopocet.Size = new Size(55, 13);
            this.lblLetopocet.TabIndex = 196;
            this.lblLetopocet.Text = "Letopočet";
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
            this.lblCena.Location = new Point(6, 205);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new Size(32, 13);
            this.lblCena.TabIndex = 164;
            this.lblCena.Text = "Cena";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.BackColor = Color.LightCyan;
            this.txtLiteratura.Location = new Point(399, 152);
            this.txtLiteratura.MaxLength = 100;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new Size(235, 20);
            this.txtLiteratura.TabIndex = 14;
            // 
            // txtCena
            // 
            this.txtCena.BackColor = Color.LightCyan;
            this.txtCena.Location = new Point(72, 200);
            this.txtCena.MaxLength = 50;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new Size(235, 20);
            this.txtCena.TabIndex = 17;
            // 
            // lblCislo
            // 
            this.lblCislo.AutoSize = true;
            this.lblCislo.Location = new Point(6, 131);
            this.lblCislo.Name = "lblCislo";
            this.lblCislo.Size = new Size(31, 13);
            this.lblCislo.TabIndex = 167;
            this.lblCislo.Text = "Číslo";
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new Point(310, 155);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // txtCislo
            // 
            this.txtCislo.BackColor = Color.LightCyan;
            this.txtCislo.Location = new Point(72, 128);
            this.txtCislo.MaxLength = 50;
            this.txtCislo.Name = "txtCislo";
            this.txtCislo.Size = new Size(235, 20);
            this.txtCislo.TabIndex = 11;
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new Point(6, 155);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new Size(32, 13);
            this.lblAutor.TabIndex = 187;
            this.lblAutor.Text = "Autor";
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new Point(6, 41);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new Size(26, 13);
            this.lblStat.TabIndex = 169;
            this.lblStat.Text = "Stát";
            // 
            // txtAutor
            // 
            this.txtAutor.BackColor = Color.LightCyan;
            this.txtAutor.Location = new Point(72, 152);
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
            // lblMesto
            // 
            this.lblMesto.AutoSize = true;
            this.lblMesto.Location = new Point(6, 18);
            this.lblMesto.Name = "lblMesto";
            this.lblMesto.Size = new Size(36, 13);
            this.lblMesto.TabIndex = 178;
            this.lblMesto.Text = "Město";
            // 
            // txtMesto
            // 
            this.txtMesto.BackColor = Color.LightCyan;
            this.txtMesto.Location = new Point(72, 13);
            this.txtMesto.MaxLength = 50;
            this.txtMesto.Name = "txtMesto";
            this.txtMesto.Size = new Size(235, 20);
            this.txtMesto.TabIndex = 1;
            this.txtMesto.TextChanged += new EventHandler(this.RequiredField_TextChanged);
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
            this.txtMaterial.Location = new Point(399, 36);
            this.txtMaterial.MaxLength = 50;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new Size(235, 20);
            this.txtMaterial.TabIndex = 4;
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
            this.lblMaterial.Location = new Point(310, 41);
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
            this.lblVyska.Location = new Point(6, 63);
            this.lblVyska.Name = "lblVyska";
            this.lblVyska.Size = new Size(36, 13);
            this.lblVyska.TabIndex = 182;
            this.lblVyska.Text = "Výška";
            // 
            // gbDetail2
            // 
            this.gbDetail2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.gbDetail2.Controls.Add(this.panel3);
            this.gbDetail2.Location = new Point(681, 2);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new Size(226, 155);
            this.gbDetail2.TabIndex = 105;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // obrazekPrazdny3
            // 
            this.obrazekPrazdny3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazekPrazdny3.Location = new Point(3, 0);
            this.obrazekPrazdny3.Name = "obrazekPrazdny3";
            this.obrazekPrazdny3.Size = new Size(214, 133);
            this.obrazekPrazdny3.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny3.TabIndex = 4;
            this.obrazekPrazdny3.TabStop = false;
            this.obrazekPrazdny3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazek3.Location = new Point(3, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new Size(214, 133);
            this.obrazek3.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 3;
            this.obrazek3.TabStop = false;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.gbDetail1.Controls.Add(this.panel4);
            this.gbDetail1.Location = new Point(681, 162);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new Size(226, 155);
            this.gbDetail1.TabIndex = 106;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // obrazekPrazdny4
            // 
            this.obrazekPrazdny4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazekPrazdny4.Location = new Point(3, 0);
            this.obrazekPrazdny4.Name = "obrazekPrazdny4";
            this.obrazekPrazdny4.Size = new Size(214, 133);
            this.obrazekPrazdny4.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny4.TabIndex = 4;
            this.obrazekPrazdny4.TabStop = false;
            this.obrazekPrazdny4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazek4.Location = new Point(3, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new Size(214, 133);
            this.obrazek4.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.Location = new Point(13, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gbPsiZnamkaLic);
            this.splitContainer1.Panel2.Controls.Add(this.gbPsiZnamkaRub);
            this.splitContainer1.Size = new Size(660, 332);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 107;
            this.splitContainer1.TabStop = false;
            // 
            // gbPsiZnamkaLic
            // 
            this.gbPsiZnamkaLic.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbPsiZnamkaLic.Controls.Add(this.panel1);
            this.gbPsiZnamkaLic.Location = new Point(6, -1);
            this.gbPsiZnamkaLic.Name = "gbPsiZnamkaLic";
            this.gbPsiZnamkaLic.Size = new Size(318, 317);
            this.gbPsiZnamkaLic.TabIndex = 4;
            this.gbPsiZnamkaLic.TabStop = false;
            this.gbPsiZnamkaLic.Text = "Líc";
            // 
            // obrazekPrazdny1
            // 
            this.obrazekPrazdny1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazekPrazdny1.Location = new Point(3, 0);
            this.obrazekPrazdny1.Name = "obrazekPrazdny1";
            this.obrazekPrazdny1.Size = new Size(306, 295);
            this.obrazekPrazdny1.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny1.TabIndex = 3;
            this.obrazekPrazdny1.TabStop = false;
            this.obrazekPrazdny1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazek1.Location = new Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new Size(306, 295);
            this.obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbPsiZnamkaRub
            // 
            this.gbPsiZnamkaRub.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbPsiZnamkaRub.Controls.Add(this.panel2);
            this.gbPsiZnamkaRub.Location = new Point(3, -1);
            this.gbPsiZnamkaRub.Name = "gbPsiZnamkaRub";
            this.gbPsiZnamkaRub.Size = new Size(315, 317);
            this.gbPsiZnamkaRub.TabIndex = 5;
            this.gbPsiZnamkaRub.TabStop = false;
            this.gbPsiZnamkaRub.Text = "Rub";
            // 
            // obrazekPrazdny2
            // 
            this.obrazekPrazdny2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazekPrazdny2.Location = new Point(3, 0);
            this.obrazekPrazdny2.Name = "obrazekPrazdny2";
            this.obrazekPrazdny2.Size = new Size(303, 295);
            this.obrazekPrazdny2.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny2.TabIndex = 4;
            this.obrazekPrazdny2.TabStop = false;
            this.obrazekPrazdny2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obrazek2.Location = new Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new Size(303, 295);
            this.obrazek2.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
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
            this.gbButtny.Location = new Point(681, 498);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new Size(226, 138);
            this.gbButtny.TabIndex = 104;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new Point(118, 65);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new Size(90, 23);
            this.butDokumenty.TabIndex = 8;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new EventHandler(this.Documents_Click);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = Color.Aquamarine;
            this.butFotografie.Location = new Point(18, 65);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new EventHandler(this.Photos_Click);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new Point(20, 11);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new Point(118, 11);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new Size(99, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = Color.Aquamarine;
            this.butPresunout.Location = new Point(118, 42);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new EventHandler(this.Move_Click);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = Color.Aquamarine;
            this.butCeny.Location = new Point(18, 88);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new EventHandler(this.Prices_Click);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new Point(20, 26);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new Point(118, 26);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = Color.Aquamarine;
            this.butKopirovat.Location = new Point(18, 42);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new EventHandler(this.Copy_Click);
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = Color.Aquamarine;
            this.butUlozit.Location = new Point(118, 88);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new EventHandler(this.Save_Click);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = Color.Aquamarine;
            this.butUlozitAZavrit.Location = new Point(18, 111);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new EventHandler(this.SaveAndClose_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = Color.Aquamarine;
            this.butZavrit.Location = new Point(118, 111);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new EventHandler(this.Close_Click);
            // 
            // gbZiskano
            // 
            this.gbZiskano.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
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
            this.gbZiskano.Location = new Point(681, 337);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new Size(226, 160);
            this.gbZiskano.TabIndex = 108;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = Color.LightCyan;
            this.txtProdejniCena.Location = new Point(57, 133);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new Size(77, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = Color.LightCyan;
            this.txtAktualniCena.Location = new Point(139, 110);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new Size(79, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new Point(5, 90);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = Color.LightCyan;
            this.txtZiskanoStav.Location = new Point(57, 87);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new Size(161, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = FlowDirection.RightToLeft;
            this.layoutPanel.Location = new Point(57, 16);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new Size(161, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new Point(4, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new Size(154, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new Point(5, 23);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = Color.LightCyan;
            this.txtZiskanoKde.Location = new Point(57, 47);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new Size(161, 37);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new Point(5, 51);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new Point(5, 113);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = Color.LightCyan;
            this.txtZiskanoCena.Location = new Point(57, 110);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new Size(77, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.obrazekPrazdny1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(312, 298);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new DragEventHandler(this.Panel1_DragDrop);
            this.panel1.DragEnter += new DragEventHandler(this.Panel1_DragEnter);
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.obrazekPrazdny2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(309, 298);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new DragEventHandler(this.Panel2_DragDrop);
            this.panel2.DragEnter += new DragEventHandler(this.Panel2_DragEnter);
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.obrazekPrazdny3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(220, 136);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new DragEventHandler(this.Panel3_DragDrop);
            this.panel3.DragEnter += new DragEventHandler(this.Panel3_DragEnter);
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.obrazekPrazdny4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(220, 136);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new DragEventHandler(this.Panel4_DragDrop);
            this.panel4.DragEnter += new DragEventHandler(this.Panel4_DragEnter);
            // 
            // DogTagForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MediumAquamarine;
            this.ClientSize = new Size(920, 645);
            this.Controls.Add(this.gbZiskano);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbDetail2);
            this.Controls.Add(this.gbDetail1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbButtny);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PsiZnamka";
            this.ShowIcon = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Psí známka";
            this.Load += new EventHandler(this.DogTagForm_Load);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbDetail2.ResumeLayout(false);
            ((ISupportInitialize)(this.obrazekPrazdny3)).EndInit();
            ((ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbDetail1.ResumeLayout(false);
            ((ISupportInitialize)(this.obrazekPrazdny4)).EndInit();
            ((ISupportInitialize)(this.obrazek4)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbPsiZnamkaLic.ResumeLayout(false);
            ((ISupportInitialize)(this.obrazekPrazdny1)).EndInit();
            ((ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbPsiZnamkaRub.ResumeLayout(false);
            ((ISupportInitialize)(this.obrazekPrazdny2)).EndInit();
            ((ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

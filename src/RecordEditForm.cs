/*
 * Loads, shows and edits a single catalogue record in a Windows Forms dialog. The constructor
 * stores the caller's settings and hooks image and tooltip handlers. OnFormLoad then applies the
 * theme, builds the record key and title, attaches context menus and creates four 20-row lists
 * before loading the record. One grid of track text boxes serves all four lists.
 * OnTrackListChanged writes the grid back into the list it last showed, then fills the grid from
 * the list picked by the rbList radio buttons, with activeTrackPart recording which list is on
 * screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class RecordEditForm : CollectionForm
    {
        private const int spacingLarge = 212;
        /// <summary>
        /// Which list the track grid currently shows: 1 for TrackRows, 2 for PerformerRows, 3 for
        /// CreditRows and 4 for NoteRows. It stays 0 until OnTrackListChanged first runs, and while
        /// it is 0 that method has nothing to write back.
        /// </summary>
        private int activeTrackPart;
        private const int spacingMedium = 212;
        private const int PrintMaxLength = 78;
        private const int spacingXLarge = 212;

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
        private GroupBox gbZakladniInfo;
        private TextBox txtZanr;
        private Label lblZanr;
        private Label CreationPeriodLabel;
        private TextBox originPeriodTextBox;
        private Label TypeLabel;
        private TextBox txtTyp;
        private TextBox txtVydavatelstvi;
        private Label lblVydavatelstvi;
        private Label lblProTisk;
        private TextBox txtProTisk;
        private TextBox txtEvidCislo;
        private Label lblEvidCislo;
        private TextBox txtNaklad;
        private TextBox txtPoznamkaDetail;
        private TextBox txtRokVydani;
        private Label lblNaklad;
        private Label ReleaseYearLabel;
        private Label lblCena;
        private TextBox txtCena;
        private Label lblTypBaleni;
        private Label lblNazev;
        private TextBox txtTypBaleni;
        private TextBox txtNazev;
        private Label lblInterpret;
        private TextBox txtInterpret;
        private TextBox editionTextBox;
        private Label EditionLabel;
        private GroupBox gbButtny;
        private Button butDokumenty;
        private Button butFotografie;
        private CheckBox chkNetisknout;
        private CheckBox chkMimoSbirku;
        private Button butPresunout;
        private Button butCeny;
        private CheckBox chkUzavreno;
        private CheckBox chkSmazano;
        private Button butKopirovat;
        private Button butUlozit;
        private Button butUlozitAZavrit;
        private Button butZavrit;
        private SplitContainer splitContainer1;
        private GroupBox LicenseGroup;
        private PictureBox Picture1Placeholder;
        private PictureBox obrazek1;
        private GroupBox BackCoverGroup;
        private PictureBox Picture2Placeholder;
        private PictureBox obrazek2;
        private GroupBox gbSeznamSkladeb;
        private TextBox txtCas3;
        private TextBox txtHudba3;
        private TextBox txtText3;
        private TextBox txtSkladba3;
        private TextBox txtCas2;
        private TextBox txtHudba2;
        private TextBox txtText2;
        private TextBox txtSkladba2;
        private TextBox txtCas1;
        private TextBox txtHudba1;
        private TextBox txtText1;
        private TextBox txtSkladba1;
        private TextBox txtCas;
        private TextBox txtHudba;
        private TextBox txtText;
        private TextBox txtSkladba;
        private TextBox txtCas5;
        private TextBox txtHudba5;
        private TextBox txtText5;
        private TextBox txtSkladba5;
        private TextBox txtCas4;
        private TextBox txtHudba4;
        private TextBox txtText4;
        private TextBox txtSkladba4;
        private TextBox txtCas11;
        private TextBox txtHudba11;
        private TextBox txtText11;
        private TextBox txtSkladba11;
        private TextBox txtCas10;
        private TextBox txtHudba10;
        private TextBox txtText10;
        private TextBox txtSkladba10;
        private TextBox txtCas9;
        private TextBox txtHudba9;
        private TextBox txtText9;
        private TextBox txtSkladba9;
        private TextBox txtCas8;
        private TextBox txtHudba8;
        private TextBox txtText8;
        private TextBox txtSkladba8;
        private TextBox txtCas7;
        private TextBox txtHudba7;
        private TextBox txtText7;
        private TextBox txtSkladba7;
        private TextBox txtCas6;
        private TextBox txtHudba6;
        private TextBox txtText6;
        private TextBox txtSkladba6;
        private TextBox txtPoradi;
        private TextBox txtPoradi11;
        private TextBox txtPoradi10;
        private TextBox txtPoradi9;
        private TextBox txtPoradi8;
        private TextBox txtPoradi7;
        private TextBox txtPoradi6;
        private TextBox txtPoradi5;
        private TextBox txtPoradi4;
        private TextBox txtPoradi3;
        private TextBox txtPoradi2;
        private TextBox txtPoradi1;
        private TextBox txtPoradi14;
        private TextBox txtPoradi13;
        private TextBox txtPoradi12;
        private TextBox txtCas14;
        private TextBox txtHudba14;
        private TextBox txtText14;
        private TextBox txtSkladba14;
        private TextBox txtCas13;
        private TextBox txtHudba13;
        private TextBox txtText13;
        private TextBox txtSkladba13;
        private TextBox txtCas12;
        private TextBox txtHudba12;
        private TextBox txtText12;
        private TextBox txtSkladba12;
        private TextBox txtPoradi15;
        private TextBox txtCas15;
        private TextBox txtHudba15;
        private TextBox txtText15;
        private TextBox txtSkladba15;
        private TextBox txtPoradi20;
        private TextBox txtCas20;
        private TextBox txtHudba20;
        private TextBox txtText20;
        private TextBox txtSkladba20;
        private TextBox txtPoradi19;
        private TextBox txtPoradi18;
        private TextBox txtPoradi17;
        private TextBox txtCas19;
        private TextBox txtHudba19;
        private TextBox txtText19;
        private TextBox txtSkladba19;
        private TextBox txtCas18;
        private TextBox txtHudba18;
        private TextBox txtText18;
        private TextBox txtSkladba18;
        private TextBox txtCas17;
        private TextBox txtHudba17;
        private TextBox txtText17;
        private TextBox txtSkladba17;
        private TextBox txtPoradi16;
        private TextBox txtCas16;
        private TextBox txtHudba16;
        private TextBox txtText16;
        private TextBox txtSkladba16;
        private GroupBox gbSeznamInterpretu;
        private TextBox txtSeznamInterpretu;
        private GroupBox NoteGroup;
        private RadioButton rbList4;
        private RadioButton rbList3;
        private RadioButton rbList2;
        private RadioButton rbList1;
        private Label lblStat;
        private TextBox txtStat;
        private TextBox txtCelkovyCas;
        private Label lblCelkovyCas;
        private Label lblNosic;
        private TextBox txtNosic;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        private Panel panel1;
        private Panel panel2;

        /// <summary>
        /// Each list receives 20 empty ReportInfo rows from InitializeTrackList in OnFormLoad. Only
        /// one list is in the grid at a time; the other three keep their rows in memory until they
        /// are selected again.
        /// </summary>
        private List<ReportInfo> TrackRows = new List<ReportInfo>();
        private List<ReportInfo> PerformerRows = new List<ReportInfo>();
        private List<ReportInfo> CreditRows = new List<ReportInfo>();
        private List<ReportInfo> NoteRows = new List<ReportInfo>();

        /// <summary>
        /// Every argument is only stored here. The work that depends on them, such as the key,
        /// title, menus and record loading, happens later in OnFormLoad.
        /// </summary>
        public RecordEditForm(string appFolder, int pageSize, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            AppFolder = appFolder;
            PageSize = pageSize;
            Texts2 = new LocalizedTexts();
            // Texts2 ends up referring to the caller's texts object. The localized captions used
            // for tooltips and menu items below are read through it.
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

            // This has to run before any handler is attached, because it creates the picture
            // boxes, text boxes and groups used in the lines that follow.
            InitializeComponent();
            // Double-clicking either the first picture or its placeholder calls PickImage, and its
            // return value replaces RecordLines[1]. The second picture pair does the same with
            // RecordLines[2] and the "b." prefix, so each picture owns one slot.
            obrazek1.DoubleClick += (s, ev) => { RecordLines[1] = PickImage(obrazek1, Picture1Placeholder, "a.", true); };
            Picture1Placeholder.DoubleClick += (s, ev) => { RecordLines[1] = PickImage(obrazek1, Picture1Placeholder, "a.", true); };
            obrazek2.DoubleClick += (s, ev) => { RecordLines[2] = PickImage(obrazek2, Picture2Placeholder, "b.", true); };
            Picture2Placeholder.DoubleClick += (s, ev) => { RecordLines[2] = PickImage(obrazek2, Picture2Placeholder, "b.", true); };

            // Tooltip updates are hooked for the basic-info and track-list groups as whole groups.
            // The acquisition text boxes are hooked one by one below, and the three price boxes
            // get a tooltip that carries their localized label.
            HookTextChangedTooltips(gbZakladniInfo);
            HookTextChangedTooltips(gbSeznamSkladeb);
            txtZiskanoKde.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtZiskanoKde); };
            txtZiskanoStav.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtZiskanoStav); };
            txtZiskanoCena.TextChanged += (s, ev) => { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); };
            txtAktualniCena.TextChanged += (s, ev) => { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); };
            txtProdejniCena.TextChanged += (s, ev) => { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); };
        }

        /// <summary>
        /// Handler for the refresh item in the button group's context menu. It re-enables and
        /// unchecks the deleted and closed checkboxes and turns the copy, save and save-and-close
        /// buttons back on, whatever state they were in.
        /// </summary>
        private void ResetStatusChecks(object sender, EventArgs e)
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
        /// OnFormLoad calls this after LoadTexts, so Texts2 supplies the item captions. Menu icons
        /// are taken from smallImageList by fixed index, so that list must hold at least 55 images.
        /// </summary>
        private void BuildContextMenus()
        {
            ContextMenuStrip buttonContextMenu = new ContextMenuStrip();
            ToolStripMenuItem createEdition = new ToolStripMenuItem(Texts2.RefreshItems);
            createEdition.Image = smallImageList.Images[34];
            createEdition.Click += new EventHandler(ResetStatusChecks);
            buttonContextMenu.Items.Add(createEdition);
            gbButtny.ContextMenuStrip = buttonContextMenu;

            ContextMenuStrip leftPictureContextMenu = new ContextMenuStrip();
            ToolStripMenuItem getPicture = new ToolStripMenuItem(Texts2.InsertImage);
            // The item names do not follow their actions: editPicture shows the RemoveImage
            // caption and clears the picture, and deletePicture shows OpenImage and opens the
            // stored file.
            ToolStripMenuItem editPicture = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem deletePicture = new ToolStripMenuItem(Texts2.OpenImage);
            getPicture.Image = smallImageList.Images[53];
            editPicture.Image = smallImageList.Images[19];
            deletePicture.Image = smallImageList.Images[54];
            getPicture.Click += new EventHandler(OnPicture1Click);
            // ClearPicture receives the current RecordLines[1], and its return value replaces that
            // slot, so the picture box and the stored line change together.
            editPicture.Click += (s, ev) => { RecordLines[1] = ClearPicture(obrazek1, Picture1Placeholder, RecordLines[1]); };
            deletePicture.Click += (s, ev) => { OpenFile(RecordLines[1]); };
            leftPictureContextMenu.Items.Add(getPicture);
            leftPictureContextMenu.Items.Add(editPicture);
            leftPictureContextMenu.Items.Add(deletePicture);
            // The picture and its placeholder share one menu, so the same three actions are
            // reachable whether or not an image is shown.
            obrazek1.ContextMenuStrip = leftPictureContextMenu;
            Picture1Placeholder.ContextMenuStrip = leftPictureContextMenu;

            ContextMenuStrip rightPictureContextMenu = new ContextMenuStrip();
            ToolStripMenuItem getPicture2 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem editPicture2 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem deletePicture2 = new ToolStripMenuItem(Texts2.OpenImage);
            getPicture2.Image = smallImageList.Images[53];
            editPicture2.Image = smallImageList.Images[19];
            deletePicture2.Image = smallImageList.Images[54];
            getPicture2.Click += new EventHandler(OnPicture2Click);
            editPicture2.Click += (s, ev) => { RecordLines[2] = ClearPicture(obrazek2, Picture2Placeholder, RecordLines[2]); };
            deletePicture2.Click += (s, ev) => { OpenFile(RecordLines[2]); };
            rightPictureContextMenu.Items.Add(getPicture2);
            rightPictureContextMenu.Items.Add(editPicture2);
            rightPictureContextMenu.Items.Add(deletePicture2);
            obrazek2.ContextMenuStrip = rightPictureContextMenu;
            Picture2Placeholder.ContextMenuStrip = rightPictureContextMenu;

            // Each field box gets its own numeric argument along with the texts and the
            // formatted-codes flag. The free-text note box and the performer list box get only
            // copy and paste items instead.
            AddFullContextMenu(txtInterpret, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtNazev, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(editionTextBox, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypBaleni, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTyp, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtNaklad, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtNosic, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCelkovyCas, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProTisk, 19, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRokVydani, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(originPeriodTextBox, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVydavatelstvi, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZanr, 44, Texts2, UseFormattedCodes);
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddCopyPasteContextMenu(txtSeznamInterpretu, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }

        /// <summary>
        /// Copies text in one direction between the five text boxes of each grid row and the
        /// matching ReportInfo. With toControls true, the list is written into the boxes; with
        /// false, the boxes are read back into the list. Column mapping: Poradi to TitleText,
        /// Skladba to SubtitleText, Text to FooterText, Hudba to NoteText, and Cas to CaptionText.
        /// </summary>
        private void SyncTrackRows(GroupBox group, List<ReportInfo> rows, bool toControls)
        {
            // The row number is derived from position, not parsed from control names. It starts at
            // 1 and rises by one after every five controls visited.
            int rowNumber = 1;

            int count = 0;
            Control control = null;
            // GetNextControl with forward set to true walks the group's controls in tab order,
            // including nested ones, and returns null after the last. Row detection therefore
            // depends on the designer's tab order placing each row's five boxes next to each
            // other.
            while ((control = group.GetNextControl(control, true)) != null)
            {
                if (control is TextBox)
                {
                    if (toControls)
                    {
                        // A box is matched only when its name ends in the current row number. rows
                        // is indexed with rowNumber-1 only inside a match, so rows needs an entry
                        // for every row number that has named boxes.
                        if (control.Name == "txtPoradi" + rowNumber.ToString())
                            control.Text = rows[rowNumber - 1].TitleText;
                        else if (control.Name == "txtSkladba" + rowNumber.ToString())
                            control.Text = rows[rowNumber - 1].SubtitleText;
                        else if (control.Name == "txtText" + rowNumber.ToString())
                            control.Text = rows[rowNumber - 1].FooterText;
                        else if (control.Name == "txtHudba" + rowNumber.ToString())
                            control.Text = rows[rowNumber - 1].NoteText;
                        else if (control.Name == "txtCas" + rowNumber.ToString())
                            control.Text = rows[rowNumber - 1].CaptionText;
                    }
                    else
                    {
                        if (control.Name == "txtPoradi" + rowNumber.ToString())
                            rows[rowNumber - 1].TitleText = control.Text;
                        else if (control.Name == "txtSkladba" + rowNumber.ToString())
                            rows[rowNumber - 1].SubtitleText = control.Text;
                        else if (control.Name == "txtText" + rowNumber.ToString())
                            rows[rowNumber - 1].FooterText = control.Text;
                        else if (control.Name == "txtHudba" + rowNumber.ToString())
                            rows[rowNumber - 1].NoteText = control.Text;
                        else if (control.Name == "txtCas" + rowNumber.ToString())
                            rows[rowNumber - 1].CaptionText = control.Text;
                    }
                }
                // Every visited control counts, text box or not, because the increment sits
                // outside the TextBox check. Example: controls 1 to 5 belong to row 1, and the
                // seventh control is compared against names ending in 2.
                count++;
                if (count == 5)
                {
                    count = 0;
                    rowNumber++;
                }
            }
        }

        /// <summary>
        /// Appends 20 new rows without clearing the list first, so a second call on the same list
        /// would leave it with 40 entries. OnFormLoad calls it once for each of the four lists.
        /// </summary>
        private void InitializeTrackList(List<ReportInfo> rows)
        {
            for (int i = 0; i < 20; i++)
            {
                ReportInfo soundObj = new ReportInfo();
                rows.Add(soundObj);
            }
        }

        /// <summary>
        /// The order matters: the grid is saved into the list that was on screen before the newly
        /// selected list is loaded. Swapping the two steps would overwrite unsaved edits with the
        /// other list's contents.
        /// </summary>
        private void OnTrackListChanged(object sender, EventArgs e)
        {
            if (activeTrackPart == 1)
                SyncTrackRows(gbSeznamSkladeb, TrackRows, false);
            else if (activeTrackPart == 2)
                SyncTrackRows(gbSeznamSkladeb, PerformerRows, false);
            else if (activeTrackPart == 3)
                SyncTrackRows(gbSeznamSkladeb, CreditRows, false);
            else if (activeTrackPart == 4)
                SyncTrackRows(gbSeznamSkladeb, NoteRows, false);
            // If no radio button is checked, the grid is still saved, but activeTrackPart keeps
            // its old value and no list is loaded into the grid.
            if (rbList1.Checked)
            {
                activeTrackPart = 1;
                SyncTrackRows(gbSeznamSkladeb, TrackRows, true);
            }
            else if (rbList2.Checked)
            {
                activeTrackPart = 2;
                SyncTrackRows(gbSeznamSkladeb, PerformerRows, true);
            }
            else if (rbList3.Checked == true)
            {
                activeTrackPart = 3;
                SyncTrackRows(gbSeznamSkladeb, CreditRows, true);
            }
            else if (rbList4.Checked == true)
            {
                activeTrackPart = 4;
                SyncTrackRows(gbSeznamSkladeb, NoteRows, true);
            }
        }

        /// <summary>
        /// Runs the whole load sequence while a wait cursor is shown. The four lists get their
        /// empty rows before LoadRecord and before rbList1 is checked, so they exist by the time
        /// either one runs.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ApplyColorTheme();
            PadRecordLines();
            BuildRecordKey();
            LoadTexts();

            // BaseTitle keeps the designer title without the suffix added on the next lines.
            // Example: Manufacturer "A", Series "B" and Variant2 "C" give the suffix " - A - B -
            // C" and ItemCode "ABC".
            BaseTitle = Text;
            BaseCatalogNumber = " - " + Manufacturer + " - " + Series + " - " + Variant2;
            Text += BaseCatalogNumber;
            ItemCode = Manufacturer + Series + Variant2;

            // Runs only after LoadTexts, so the menus are built with the localized captions in
            // Texts2.
            BuildContextMenus();
            // The picker is set to the current moment and then unchecked, so it opens without a
            // chosen acquisition date.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;

            InitializeTrackList(TrackRows);
            InitializeTrackList(PerformerRows);
            InitializeTrackList(CreditRows);
            InitializeTrackList(NoteRows);

            // A positive PageSize loads the existing record. Otherwise IsReadOnly is taken from
            // IsFileMissing on AppFolder\Katalogy\<ItemCode>.ptr.
            if (PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }

            // This selects the first list as the starting view in the track grid.
            rbList1.Checked = true;
            ApplyTextLimits();
            ConfigureToolTipTimings();
            // IsModified is set only at the end, after the menus, lists, record and limits have
            // all been set up.
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }
    }
}

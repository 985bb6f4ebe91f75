/*
 * Lets the user edit one medal, token or plaque record in a per-item catalogue file under
 * Katalogy, along with up to five images under Obrazky and a note file under Poznamky. The load
 * handler derives ItemCode from manufacturer, series and variant, builds the context menus, and
 * fills the controls from the line whose key and record number match. PageSize holds that record
 * number; zero or less means the record is not yet stored, and image actions save it first so file
 * names can carry the number. RecordLines[1] to RecordLines[5] hold the image path for each slot
 * and are shared by the menu, double-click and drag-drop handlers. Saving rebuilds the record as
 * one 58-field line, and is refused when a key check against hardware serials and Eula.ptr fails.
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
    public class MedalEditForm : CollectionForm
    {
        /// <summary>
        /// Subtracted from the basic-info group box width to give the occasion box's error offset:
        /// at the designer width of 644 this yields 559, the same as that box's width.
        /// </summary>
        private const int TextBoxMargin = 85;
        /// <summary>
        /// Offset passed to ShowTextBoxError for the year box, instead of a value derived from a
        /// width.
        /// </summary>
        private const int YearErrorPadding = 85;
        /// <summary>
        /// Offset shared by the record-number and catalogue-number boxes when they show their
        /// recommendation marker.
        /// </summary>
        private const int NumberErrorPadding = 85;
        /// <summary>
        /// Set to true only in SaveItem's catch block. Save-and-close and move clear it before
        /// calling SaveItem and read it afterwards, so it reflects just that one call.
        /// </summary>
        private bool saveFailed;

        private IContainer components;
        private GroupBox gbZakladniInfo;
        private TextBox txtTypRazby;
        private Label lblTypRazby;
        private TextBox txtNapisHrana;
        private TextBox txtRubMedaile;
        private Label lblRubMedaile;
        private TextBox txtLicMedaile;
        private Label lblLicMedaile;
        private TextBox txtVyrazil;
        private Label lblVyrazil;
        private Label lblCenaPP;
        private TextBox txtCenaPP;
        private TextBox txtKatalogCislo;
        private Label lblKatalogCislo;
        private TextBox txtEvidCislo;
        private TextBox txtVzacnost;
        private Label lblEvidCislo;
        private Label lblVzacnost;
        private TextBox txtRazeno;
        /// <summary>
        /// Its text is stored in a separate file under Poznamky rather than in the catalogue line,
        /// so it is the only field that may span several lines.
        /// </summary>
        private TextBox txtPoznamkaDetail;
        private TextBox txtLetopocet;
        private Label lblPoznamkaDetail;
        private Label lblRazenoKusu;
        private Label lblLetopocet;
        private Label lblMilimetru;
        private Label lblCeny;
        private TextBox txtLiteratura;
        private Label lblLiteratura;
        private Label lblAutor;
        private Label lblCenaBK;
        private TextBox txtAutor;
        private TextBox txtCenaBK;
        private Label lblPrilezitost;
        private TextBox txtPrilezitost;
        private Label lblGramu;
        private TextBox txtMaterial;
        private Label lblHmotnost;
        private Label lblMaterial;
        private TextBox txtHmotnost;
        private TextBox txtPrumer;
        private Label lblPrumer;
        private GroupBox gbButtny;
        private Button butKopirovat;
        private Button butUlozitAZavrit;
        /// <summary>
        /// Stored in field 53. When it or the deleted box is checked, the form locks after loading
        /// or saving, and SelectImage returns without showing a dialog.
        /// </summary>
        private CheckBox chkUzavreno;
        /// <summary>
        /// Stored in field 54. The move action sets it before saving the old record and clears it
        /// again for the new record or when the move is abandoned.
        /// </summary>
        private CheckBox chkSmazano;
        private Button butUlozit;
        private Button butZavrit;
        private SplitContainer splitContainer1;
        private GroupBox gbLic;
        private PictureBox emptyPicture1;
        private PictureBox obrazek1;
        private GroupBox gbRub;
        private PictureBox emptyPicture2;
        private PictureBox obrazek2;
        private GroupBox gbDetail2;
        private PictureBox emptyPicture5;
        private PictureBox obrazek5;
        private GroupBox gbDetail1;
        private PictureBox emptyPicture4;
        private PictureBox obrazek4;
        private GroupBox gbHrana;
        private PictureBox emptyPicture3;
        private PictureBox obrazek3;
        private Label lblOpisHrana;
        private Button butCeny;
        private Button butPresunout;
        private GroupBox gbZiskano;
        private TextBox txtProdejniCena;
        private TextBox txtAktualniCena;
        private Label lblStavZiskano;
        private TextBox txtZiskanoStav;
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// Shown with a check box. Fields 49 to 51 receive year, month and day only when it is
        /// checked; otherwise they are written empty.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblCenaZiskano;
        private TextBox txtZiskanoCena;
        /// <summary>
        /// Saved as field 41: DigitOne when checked, empty otherwise.
        /// </summary>
        private CheckBox chkMimoSbirku;
        /// <summary>
        /// Saved as field 57. Loading reads that field inside its own try block, so lines that end
        /// before field 57 still load.
        /// </summary>
        private CheckBox chkNetisknout;
        private Button butDokumenty;
        private Button butFotografie;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel5;
        private Panel panel4;

        /// <summary>
        /// Copies the caller's context into the base-class properties, then builds the controls.
        /// The event handlers are attached only after InitializeComponent, because the picture
        /// boxes and text boxes do not exist before that call. itemNumber becomes PageSize, the
        /// record number within the catalogue file; a value of zero or less opens an empty form for
        /// a new record.
        /// </summary>
        public MedalEditForm(string catalogFolder, int itemNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            AppFolder = catalogFolder;
            PageSize = itemNumber;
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

            // The numbers match obrazek1 to obrazek5 and the RecordLines slots. Each suffix letter
            // and dot is appended to the image file name, so slot 2 writes files ending in "b."
            // plus the extension.
            AttachImageDoubleClick(1, obrazek1, emptyPicture1, "a.");
            AttachImageDoubleClick(2, obrazek2, emptyPicture2, "b.");
            AttachImageDoubleClick(3, obrazek3, emptyPicture3, "c.");
            AttachImageDoubleClick(4, obrazek4, emptyPicture4, "d.");
            AttachImageDoubleClick(5, obrazek5, emptyPicture5, "e.");

            // Every box here refreshes its tooltip from its own text on each change. The three
            // price boxes in the acquisition group are handled separately below.
            TextBox[] tooltipBoxes =
            {
                txtPrilezitost, txtTypRazby, txtMaterial, txtPrumer, txtHmotnost, txtAutor, txtLiteratura,
                txtLetopocet, txtRazeno, txtVzacnost, txtVyrazil, txtEvidCislo, txtKatalogCislo, txtCenaBK,
                txtCenaPP, txtLicMedaile, txtRubMedaile, txtNapisHrana, txtUlozeni, txtZiskanoKde, txtZiskanoStav
            };
            foreach (TextBox box in tooltipBoxes)
            {
                // Each lambda captures its own variable, so each box updates only its own tooltip.
                TextBox current = box;
                current.TextChanged += (s, ev) => UpdateTextBoxTooltip(current);
            }

            // These three boxes get a tooltip that includes a caption, because their labels do not
            // name them on the form.
            txtZiskanoCena.TextChanged += (s, ev) => SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
            txtAktualniCena.TextChanged += (s, ev) => SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
            txtProdejniCena.TextChanged += (s, ev) => SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
        }

        /// <summary>
        /// Both the image and its placeholder run the same action, and the result replaces
        /// RecordLines[index]. Passing true lets SelectImage open an existing image in place of
        /// asking for a new file.
        /// </summary>
        private void AttachImageDoubleClick(int index, PictureBox picture, PictureBox placeholder, string suffix)
        {
            picture.DoubleClick += (s, ev) => RecordLines[index] = SelectImage(picture, placeholder, suffix, true);
            placeholder.DoubleClick += (s, ev) => RecordLines[index] = SelectImage(picture, placeholder, suffix, true);
        }

        /// <summary>
        /// The order matches the RecordLines slots: element i-1 belongs to RecordLines[i].
        /// </summary>
        private PictureBox[] Pictures()
        {
            return new[] { obrazek1, obrazek2, obrazek3, obrazek4, obrazek5 };
        }

        /// <summary>
        /// Same order as Pictures, so the two arrays can be walked together when slots are reset or
        /// filled.
        /// </summary>
        private PictureBox[] Placeholders()
        {
            return new[] { emptyPicture1, emptyPicture2, emptyPicture3, emptyPicture4, emptyPicture5 };
        }

        /// <summary>
        /// Clears the closed and deleted flags and re-enables copy and save. Nothing is written
        /// until the user saves, so closing without saving keeps the stored flags.
        /// </summary>
        private void UnlockMenuItem_Click(object sender, EventArgs e)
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
        /// The first menu goes on the button group box and offers this unlock action. The numbers
        /// passed to AddFullContextMenu are the same field indices LoadItem reads and
        /// BuildRecordLine writes for each box. For example, 7 is the occasion and 47 and 48 are
        /// the acquisition quality and price.
        /// </summary>
        private void CreateContextMenus()
        {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
            // Index into the inherited image list, which InitializeComponent fills from the form's
            // resources.
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += UnlockMenuItem_Click;
            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;

            AddImageMenu(1, obrazek1, emptyPicture1, "a.");
            AddImageMenu(2, obrazek2, emptyPicture2, "b.");
            AddImageMenu(3, obrazek3, emptyPicture3, "c.");
            AddImageMenu(4, obrazek4, emptyPicture4, "d.");
            AddImageMenu(5, obrazek5, emptyPicture5, "e.");

            AddFullContextMenu(txtPrilezitost, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypRazby, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPrumer, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLetopocet, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRazeno, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrazil, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaBK, 28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaPP, 29, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // The note box gets only copy and paste, not the full menu the other boxes get with a
            // field index.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtLicMedaile, 43, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRubMedaile, 44, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtNapisHrana, 45, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }

        /// <summary>
        /// One menu is shared by the image and its placeholder. Insert passes false, so it always
        /// shows the file dialog. Remove passes the current path to ClearPicture and stores what it
        /// returns. Open reads RecordLines[index] when clicked, so it uses whatever path the slot
        /// holds at that moment.
        /// </summary>
        private void AddImageMenu(int index, PictureBox picture, PictureBox placeholder, string suffix)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem loadItem = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem = new ToolStripMenuItem(Texts2.OpenImage);
            loadItem.Image = smallImageList.Images[53];
            clearItem.Image = smallImageList.Images[19];
            openItem.Image = smallImageList.Images[54];
            loadItem.Click += (s, ev) => RecordLines[index] = SelectImage(picture, placeholder, suffix, false);
            clearItem.Click += (s, ev) => RecordLines[index] = ClearPicture(picture, placeholder, RecordLines[index]);
            openItem.Click += (s, ev) => OpenFile(RecordLines[index]);
            menu.Items.Add(loadItem);
            menu.Items.Add(clearItem);
            menu.Items.Add(openItem);
            picture.ContextMenuStrip = menu;
            placeholder.ContextMenuStrip = menu;
        }

        /// <summary>
        /// Holds 19 single-character tokens. A token's position picks the output at the same
        /// position in the two output tables below, both of which also have 19 entries, so the
        /// three lists must stay in the same order and length.
        /// </summary>
        private string[] KeyInputs()
        {
            return new[]
            {
                Texts2.KeyInput1, Texts2.KeyInput2, Texts2.KeyInput3, Texts2.KeyInput4,
                PatternTokenFive, PatternTokenSix, PatternTokenSeven, Texts2.KeyInput8, Texts2.KeyInput9,
                PatternTokenZero, PatternTokenDash, PatternTokenOLetter, Texts2.KeyInputLetter1,
                PatternTokenMLetter, PatternTokenALetter, Texts2.KeyInputLetter2, PatternTokenCLetter,
                Texts2.KeyInputLetter3, PatternTokenFLetter
            };
        }

        /// <summary>
        /// Builds the result one character at a time: each character of source is looked up as a
        /// one-character string among the inputs. A match appends the output at that index, and
        /// anything else appends the fallback. For example, if the first character sits at position
        /// 2 and the second is not listed, the result is outputs[2] followed by fallback. An empty
        /// source yields an empty string.
        /// </summary>
        private string TranslateKey(string source, string[] outputs, string fallback)
        {
            string[] inputs = KeyInputs();
            string result = string.Empty;
            foreach (char c in source)
            {
                int index = Array.IndexOf(inputs, c.ToString());
                result += index >= 0 ? outputs[index] : fallback;
            }
            return result;
        }

        /// <summary>
        /// Returns false at once for a null or empty serial. Otherwise the translated serial must
        /// equal the stored key, and the AreEqualIfEnabled call must also return true.
        /// </summary>
        private bool MatchesFirstKeyPattern(string source, string key)
        {
            if (string.IsNullOrEmpty(source))
            {
                return false;
            }
            string[] outputs =
            {
                Texts2.FirstMap1, RArsFormat, Texts2.FirstMap3, Texts2.FirstMap4, PatternTokenSgr,
                Texts2.FirstMap6, PatternTokenCs, PatternTokenWe21, PatternTokenWe, Texts2.FirstMap10,
                Texts2.FirstMap11, Texts2.FirstMap12, Texts2.FirstMap13, Texts2.FirstMap13, PatternTokenTO0,
                PatternTokenWetO, Texts2.FirstMap11, Texts2.FirstMap10, PatternToken27ap
            };
            string translated = TranslateKey(source, outputs, Texts2.FirstMapDefault);
            return translated == key && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckValue);
        }

        /// <summary>
        /// Tries the first table on the disk serial, then on the board serial. It then tries the
        /// second table on the disk serial alone. Only that last route also requires the translated
        /// text to appear in ValidKeyList.
        /// </summary>
        private bool IsValidRegistrationKey(string serial, string boardSerial, string key)
        {
            if (MatchesFirstKeyPattern(serial, key))
            {
                return true;
            }
            if (MatchesFirstKeyPattern(boardSerial, key))
            {
                return true;
            }
            if (string.IsNullOrEmpty(serial))
            {
                return false;
            }
            string[] outputs =
            {
                Texts2.SecondMap1, ZprFormat, Texts2.SecondMap3, Texts2.SecondMap4, PatternTokenF,
                Texts2.SecondMap6, PatternTokenA, PatternTokenRWe, PatternTokenDigits, Texts2.SecondMap10,
                Texts2.SecondMap11, Texts2.SecondMap12, Texts2.SecondMap13, Texts2.SecondMap14, PatternTokenO0tR,
                PatternTokenO0R, PatternTokenO0t, Texts2.SecondMap18, PatternToken26tw
            };
            string translated = TranslateKey(serial, outputs, Texts2.SecondMapDefault);
            if (translated == key && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckValue))
            {
                return IsKnownKey(translated);
            }
            return false;
        }

        /// <summary>
        /// Splits the list on ';' and requires an exact, case-sensitive match with one entry.
        /// </summary>
        private bool IsKnownKey(string code)
        {
            foreach (string known in Texts2.ValidKeyList.Split(';'))
            {
                if (code == known)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs once when the form opens. The title becomes the category name only when ItemKey
        /// equals one of the three category constants; otherwise the designer text stays. BaseTitle
        /// is stored before the manufacturer, series and variant are appended. ItemCode must be set
        /// before the menus and LoadItem, because every file path is built from it. IsModified is
        /// set last, so note text assigned while loading does not open the note editor.
        /// </summary>
        private void MedalEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ApplyColorTheme();
            PadRecordLines();
            if (ItemKey == MedalsCategory)
            {
                Text = Texts2.Medals;
            }
            if (ItemKey == TokensCategory)
            {
                Text = Texts2.Tokens;
            }
            if (ItemKey == PlaquesCategory)
            {
                Text = Texts2.Plaques;
            }
            BuildReportFooter();
            ApplyTexts();
            BaseTitle = Text;
            // The picker starts at the current time but unchecked, so a new record has no
            // acquisition date unless the user ticks it.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;
            Text = Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
            ItemCode = Manufacturer + Series + Variant2;
            CreateContextMenus();
            if (PageSize > 0)
            {
                LoadItem();
            }
            else
            {
                // For a new record only the catalogue check from LoadItem is repeated. SaveItem
                // later uses this flag to choose record number 1 instead of asking
                // GetNextRecordNumber.
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }
            ShowRequiredFieldErrors();
            ConfigureToolTipTimings();
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows a recommendation marker beside the occasion, year, record-number and
        /// catalogue-number boxes, each through its own error provider. The occasion offset follows
        /// the group box width, so it moves when the form is resized between calls.
        /// </summary>
        private void ShowRequiredFieldErrors()
        {
            int width = gbZakladniInfo.Size.Width - TextBoxMargin;
            ShowTextBoxError(txtPrilezitost, Texts2.RecommendedItem, TextErrorProvider, width, null);
            ShowTextBoxError(txtLetopocet, Texts2.RecommendedItem, RequiredErrorProvider, YearErrorPadding, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, NumberErrorPadding, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, NumberErrorPadding, null);
        }

        /// <summary>
        /// Wired in InitializeComponent to the TextChanged event of the same four boxes, so the
        /// markers are recalculated on every keystroke.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ShowRequiredFieldErrors();
        }

        /// <summary>
        /// IsRegistered compares the first six characters of each Eula.ptr line with this value, so
        /// the codes joined here decide which lines are examined.
        /// </summary>
        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.FooterPart + RarityCode;
        }

        /// <summary>
        /// Reverses Escape by turning SemicolonMarker back into ';'. An index past the end of the
        /// split line throws, and LoadItem's catch reports it.
        /// </summary>
        private string ReadField(string[] fields, int index)
        {
            return Convert.ToString(fields[index]).Replace(SemicolonMarker, ";");
        }

        /// <summary>
        /// Passes all ten picture boxes, so image actions are locked along with the text fields.
        /// </summary>
        private void LockForm()
        {
            LockFormForReadOnly(this, obrazek1, emptyPicture1, obrazek2, emptyPicture2, obrazek3, emptyPicture3, obrazek4, emptyPicture4, obrazek5, emptyPicture5);
        }

        /// <summary>
        /// The five image paths are resolved first, from a base name such as "&lt;ItemCode&gt;_3a"
        /// for record 3, slot 1, and are set even if the catalogue cannot be read. The catalogue is
        /// then scanned line by line. Each line whose field 0 equals ItemKey and whose field 4
        /// equals PageSize fills the controls, so if two lines match, the later one wins.
        /// </summary>
        private void LoadItem()
        {
            string catalogPath = AppFolder + "\\Katalogy\\" + ItemCode + ".ptr";
            IsReadOnly = IsFileMissing(catalogPath);
            string imageBase = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString();
            RecordLines[1] = LoadImageByExtension(obrazek1, imageBase + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, imageBase + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, imageBase + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, imageBase + "d", false);
            RecordLines[5] = LoadImageByExtension(obrazek5, imageBase + "e", false);
            try
            {
                StreamReader reader = new StreamReader(catalogPath);
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    if (string.IsNullOrEmpty(line))
                    {
                        continue;
                    }
                    string[] fields = line.Split(';');
                    // A non-numeric field 4 makes Convert.ToInt32 throw, which stops the scan and
                    // shows the exception.
                    if (Convert.ToString(fields[0]) != ItemKey || Convert.ToInt32(fields[4]) != PageSize)
                    {
                        continue;
                    }
                    txtPrilezitost.Text = ReadField(fields, 7);
                    txtTypRazby.Text = ReadField(fields, 8);
                    txtMaterial.Text = ReadField(fields, 10);
                    txtPrumer.Text = ReadField(fields, 11);
                    txtHmotnost.Text = ReadField(fields, 12);
                    txtAutor.Text = ReadField(fields, 15);
                    txtLiteratura.Text = ReadField(fields, 16);
                    txtLetopocet.Text = ReadField(fields, 20);
                    txtRazeno.Text = ReadField(fields, 21);
                    txtVzacnost.Text = ReadField(fields, 22);
                    txtVyrazil.Text = ReadField(fields, 23);
                    txtCenaBK.Text = ReadField(fields, 28);
                    txtCenaPP.Text = ReadField(fields, 29);
                    txtUlozeni.Text = ReadField(fields, 30);
                    txtKatalogCislo.Text = ReadField(fields, 34);
                    txtEvidCislo.Text = ReadField(fields, 35);
                    txtAktualniCena.Text = ReadField(fields, 39);
                    txtProdejniCena.Text = ReadField(fields, 40);
                    if (Convert.ToString(fields[41]) == DigitOne)
                    {
                        chkMimoSbirku.Checked = true;
                    }
                    // The separate note file takes priority. BuildRecordLine always writes field
                    // 42 empty, so only lines that hold text there supply the fallback, with
                    // EnterMarker turned back into line breaks.
                    txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                    if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                    {
                        txtPoznamkaDetail.Text = ReadField(fields, 42).Replace(EnterMarker, "\r\n");
                    }
                    txtLicMedaile.Text = ReadField(fields, 43);
                    txtRubMedaile.Text = ReadField(fields, 44);
                    txtNapisHrana.Text = ReadField(fields, 45);
                    // This box is multiline, so its line breaks are stored as EnterMarker and
                    // restored here.
                    txtZiskanoKde.Text = ReadField(fields, 46).Replace(EnterMarker, "\r\n");
                    txtZiskanoStav.Text = ReadField(fields, 47);
                    txtZiskanoCena.Text = ReadField(fields, 48);
                    // Fields 49 to 51 are year, month and day as written by SaveItem. An
                    // impossible combination makes the DateTime constructor throw, and the outer
                    // catch reports it.
                    if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                    {
                        dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                        dateZiskanoKdy.Checked = true;
                    }
                    // A closed or deleted record locks the form immediately after its values are
                    // shown.
                    if (Convert.ToString(fields[53]) == DigitOne)
                    {
                        chkUzavreno.Checked = true;
                        LockForm();
                    }
                    if (Convert.ToString(fields[54]) == DigitOne)
                    {
                        chkSmazano.Checked = true;
                        LockForm();
                    }
                    // Field 55 is the day-month-year text written when the record was created, and
                    // it is kept in SourceNotes so later saves write it back unchanged. Field 56
                    // is the date of the last edit, and both are shown in the title.
                    if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                    {
                        SourceNotes = Convert.ToString(fields[55]);
                        Text = Text + Texts2.EntryInsertedSuffix + SourceNotes;
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                    {
                        Text = Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                    }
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
                // Reached only when the loop finishes without an exception.
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Replaces ';' with SemicolonMarker so that user text cannot add fields when the line is
        /// later split on ';'.
        /// </summary>
        private string Escape(TextBox box)
        {
            return box.Text.Replace(";", SemicolonMarker);
        }

        /// <summary>
        /// Lays out 58 fields: fields 0 to 4 identify the record, fields 5 and 6 are constant, and
        /// the empty strings hold unused positions so every index matches ReadField in LoadItem.
        /// The flag arguments arrive as DigitOne or empty. The acquisition place keeps its line
        /// breaks as EnterMarker so the record stays on one line.
        /// </summary>
        private string BuildRecordLine(string outside, string year, string month, string day, string closed, string deleted, string created, string modified, string doNotPrint)
        {
            string[] fields =
            {
                ItemKey, Manufacturer, Series, Variant2, Convert.ToString(PageSize), DigitOne, DigitZero,
                Escape(txtPrilezitost), Escape(txtTypRazby), "",
                Escape(txtMaterial), Escape(txtPrumer), Escape(txtHmotnost), "", "",
                Escape(txtAutor), Escape(txtLiteratura), "", "", "",
                Escape(txtLetopocet), Escape(txtRazeno), Escape(txtVzacnost), Escape(txtVyrazil), "", "", "", "",
                Escape(txtCenaBK), Escape(txtCenaPP), Escape(txtUlozeni), "", "", "",
                Escape(txtKatalogCislo), Escape(txtEvidCislo), "", "", "",
                Escape(txtAktualniCena), Escape(txtProdejniCena), outside, "",
                Escape(txtLicMedaile), Escape(txtRubMedaile), Escape(txtNapisHrana),
                Escape(txtZiskanoKde).Replace("\r\n", EnterMarker), Escape(txtZiskanoStav), Escape(txtZiskanoCena),
                year, month, day, "", closed, deleted, created, modified, doNotPrint
            };
            // A separator is also appended after the last field, so every written line ends with
            // one.
            return string.Join(FieldSeparator2, fields) + FieldSeparator2;
        }

        /// <summary>
        /// Registration is checked only when UseFormattedCodes is false. IsRegistered can itself
        /// set that flag, and while it is true IsDemoLimitReached caps the number of catalogue
        /// lines. If the check fails, the form closes with Cancel and nothing is written.
        /// </summary>
        private void SaveItem()
        {
            if (!UseFormattedCodes && !IsRegistered())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            string deleted = chkSmazano.Checked ? DigitOne : string.Empty;
            string closed = chkUzavreno.Checked ? DigitOne : string.Empty;
            string outside = chkMimoSbirku.Checked ? DigitOne : string.Empty;
            string doNotPrint = chkNetisknout.Checked ? DigitOne : string.Empty;
            try
            {
                string year = string.Empty;
                string month = string.Empty;
                string day = string.Empty;
                if (dateZiskanoKdy.Checked)
                {
                    year = dateZiskanoKdy.Value.Year.ToString();
                    month = dateZiskanoKdy.Value.Month.ToString();
                    day = dateZiskanoKdy.Value.Day.ToString();
                }
                // The day, month and year are joined with dashes and no zero padding, so the fifth
                // of March gives "5-3-" followed by the year.
                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                // Replaces an existing record by writing the lines ReadRecordsExcludingNumber
                // returns to a temporary file, then appending the rebuilt record. The edited
                // record therefore always ends up as the last line. The file is copied over the
                // catalogue, the temporary file is deleted, and the note is written to its own
                // file.
                if (PageSize > 0)
                {
                    List<string> lines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    string tempPath = AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr";
                    using (StreamWriter writer = new StreamWriter(tempPath, false, Encoding.UTF8))
                    {
                        foreach (string line in lines)
                        {
                            writer.WriteLine(line);
                        }
                        string record = BuildRecordLine(outside, year, month, day, closed, deleted, SourceNotes, today, doNotPrint);
                        // Any stray CR or LF is removed so the record cannot split into two
                        // catalogue lines.
                        writer.Write(record.Replace("\n", "").Replace("\r", "") + "\r\n");
                    }
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(tempPath, AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    DeleteFile(tempPath);
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // A new record is appended to the catalogue. Its number is 1 when the
                    // catalogue check found no file, and comes from GetNextRecordNumber otherwise.
                    // Today's date goes into the creation field and the last-edit field is left
                    // empty.
                    if (IsReadOnly)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }
                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        string record = BuildRecordLine(outside, year, month, day, closed, deleted, today, string.Empty, doNotPrint);
                        writer.Write(record.Replace("\n", "").Replace("\r", "") + "\r\n");
                        // butPresunout_Click checks this value after SaveItem to see whether the
                        // new line was written.
                        SourceNotes = today;
                    }
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                // Callers that check for success read this flag; the full exception text is shown
                // to the user.
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns the path the slot should hold afterwards, and the callers store it in
        /// RecordLines. A closed or deleted record returns an empty string without showing a
        /// dialog.
        /// </summary>
        private string SelectImage(PictureBox picture, PictureBox placeholder, string suffix, bool openExisting)
        {
            if (chkSmazano.Checked || chkUzavreno.Checked)
            {
                return string.Empty;
            }
            string path = string.Empty;
            if (openExisting)
            {
                // Finds the slot by the control's name, obrazek1 to obrazek5. If that slot already
                // has a path, the file is opened with its associated program and the path is
                // returned unchanged.
                for (int i = 1; i <= 5; i++)
                {
                    if (picture.Name == "obrazek" + i && !string.IsNullOrEmpty(RecordLines[i]))
                    {
                        Process.Start(RecordLines[i]);
                        return RecordLines[i];
                    }
                }
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.FileName;
                string fileName = dialog.SafeFileName;
                string extension = GetLastSegment(fileName, '.').ToLower();
                // The image name needs the record number, so a new record is saved first. If
                // PageSize is still below 1, for example because registration refused the save, no
                // image is taken.
                if (PageSize < 1)
                {
                    SaveItem();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }
                picture.ImageLocation = path;
                picture.Visible = true;
                placeholder.Visible = false;
                // The file goes into Obrazky as ItemCode, record number, suffix and lowercase
                // extension. With ItemCode "ABC", record 4, suffix "b." and extension "png", the
                // name is "ABC_4b.png", and the stored path is rebuilt to match it.
                MoveImageToFolder(path, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, fileName, string.Empty);
                path = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            }
            else
            {
                // On cancel, the slot keeps its current path: the suffix's position picks it, so
                // "c." gives index 2 and returns RecordLines[3].
                string[] suffixes = { "a.", "b.", "c.", "d.", "e." };
                int index = Array.IndexOf(suffixes, suffix);
                if (index >= 0)
                {
                    path = RecordLines[index + 1];
                }
            }
            return path;
        }

        /// <summary>
        /// When the query returns several disks, the value from the last one is kept. A value made
        /// only of spaces becomes empty, and a missing property throws to the caller.
        /// </summary>
        private string ReadDiskSerial()
        {
            string diskSerial = "";
            foreach (ManagementObject disk in Texts2.DiskSearcher.Get())
            {
                diskSerial = disk[Texts2.SerialProperty].ToString();
            }
            if (string.IsNullOrEmpty(diskSerial.Replace(" ", "")))
            {
                diskSerial = string.Empty;
            }
            return diskSerial;
        }

        /// <summary>
        /// A serial counts as usable only if it is non-empty and does not contain the invalid
        /// marker.
        /// </summary>
        private bool IsUsableSerial(string serial)
        {
            return serial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(serial);
        }

        /// <summary>
        /// As with the disk query, the last board returned wins. Any exception returns the fallback
        /// passed in.
        /// </summary>
        private string ReadBoardSerial(string fallback)
        {
            try
            {
                string boardSerial = "";
                foreach (ManagementObject board in Texts2.BoardSearcher.Get())
                {
                    boardSerial = board[Texts2.BoardProperty].ToString();
                }
                return boardSerial;
            }
            catch
            {
                return fallback;
            }
        }

        /// <summary>
        /// Used when the hardware-info serial is empty or cannot be read. A failure outside the
        /// board query returns the search fallback text.
        /// </summary>
        private string ReadDiskOrBoardSerial()
        {
            try
            {
                string diskSerial = ReadDiskSerial();
                if (IsUsableSerial(diskSerial))
                {
                    return diskSerial;
                }
                return ReadBoardSerial(Texts2.BoardFallback);
            }
            catch
            {
                return Texts2.SearchFallback;
            }
        }

        /// <summary>
        /// Reads the serial from HardwareInfo, falling back to the disk or board query when it is
        /// blank or cannot be read. Each Eula.ptr line longer than 9 characters whose first six
        /// characters equal ReportFooter supplies a key from character 6 onward. The first valid
        /// key returns true at once. A line with an invalid key sets the result to false but
        /// scanning continues, so a later valid line still succeeds. A missing file or any read
        /// error gives false.
        /// </summary>
        private bool IsRegistered()
        {
            bool registered = true;
            try
            {
                string serial;
                try
                {
                    serial = (string)Texts2.HardwareInfo[Texts2.SerialProperty];
                    if (string.IsNullOrEmpty(serial.Replace(" ", "")))
                    {
                        serial = string.Empty;
                    }
                    if (string.IsNullOrEmpty(serial))
                    {
                        serial = ReadDiskOrBoardSerial();
                    }
                }
                catch
                {
                    serial = ReadDiskOrBoardSerial();
                }
                using (StreamReader reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr"))
                {
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();
                        if (!string.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == ReportFooter)
                        {
                            if (!IsValidRegistrationKey(serial, GetHardwareSerial(), line.Substring(6)))
                            {
                                UseFormattedCodes = true;
                                registered = false;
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
                registered = false;
            }
            return registered;
        }

        /// <summary>
        /// Produces the second serial passed to IsValidRegistrationKey. Unlike
        /// ReadDiskOrBoardSerial, a failure in the disk query still tries the board query, using
        /// the search fallback as its default.
        /// </summary>
        private string GetHardwareSerial()
        {
            try
            {
                string diskSerial = ReadDiskSerial();
                if (IsUsableSerial(diskSerial))
                {
                    return diskSerial;
                }
                return ReadBoardSerial(Texts2.BoardFallback);
            }
            catch
            {
                return ReadBoardSerial(Texts2.SearchFallback);
            }
        }

        /// <summary>
        /// Replaces the designer's Czech captions with localized texts. An exception stops at the
        /// failing caption, and every later control keeps its designer text.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                gbLic.Text = Texts2.Obverse;
                gbRub.Text = Texts2.Reverse;
                gbHrana.Text = Texts2.Edge;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblPrilezitost.Text = Texts2.Occasion;
                lblTypRazby.Text = Texts2.MintingType;
                lblMaterial.Text = Texts2.Material;
                lblPrumer.Text = Texts2.DiameterShort;
                lblMilimetru.Text = Texts2.Millimeters;
                lblHmotnost.Text = Texts2.Weight;
                lblGramu.Text = Texts2.Grams;
                lblAutor.Text = Texts2.Author;
                lblLiteratura.Text = Texts2.Literature;
                lblLetopocet.Text = Texts2.YearNumber;
                lblRazenoKusu.Text = Texts2.Mintage;
                lblVzacnost.Text = Texts2.Rarity;
                lblVyrazil.Text = Texts2.Minted;
                lblCeny.Text = Texts2.Prices;
                lblCenaBK.Text = Texts2.QualityNQ;
                lblCenaPP.Text = Texts2.QualityPP;
                // The record-number label reads differently depending on ShowImages.
                if (ShowImages)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }
                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                lblUlozeni.Text = Texts2.Saving;
                lblLicMedaile.Text = Texts2.Obverse;
                lblRubMedaile.Text = Texts2.Reverse;
                lblOpisHrana.Text = Texts2.EdgeDescription;
                lblPoznamkaDetail.Text = Texts2.Note;
                gbZiskano.Text = Texts2.Acquired;
                lblDatumZiskani.Text = Texts2.Date;
                lblKdeZiskano.Text = Texts2.Where;
                lblStavZiskano.Text = Texts2.Quality;
                lblCenaZiskano.Text = Texts2.Prices;
                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                chkMimoSbirku.Text = Texts2.NotInCollection;
                chkNetisknout.Text = Texts2.DoNotPrint;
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
        /// The save buttons are disabled while saving. If the record is closed or deleted
        /// afterwards, the form locks and the buttons stay disabled until the unlock menu item is
        /// used.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveItem();
            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockForm();
                return;
            }
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        /// <summary>
        /// Closes with OK only when SaveItem did not set saveFailed; otherwise the buttons are
        /// re-enabled so the user can try again.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            saveFailed = false;
            SaveItem();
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
        /// Applies only while UseFormattedCodes is true. More than 49 catalogue lines, so 50 or
        /// more, shows the message and blocks copying and moving.
        /// </summary>
        private bool IsDemoLimitReached()
        {
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            return false;
        }

        /// <summary>
        /// If EditItemDetails returns true, PageSize becomes 0, so the next save creates a new
        /// record with the current field values. The images and the creation date are not carried
        /// over: the slots show placeholders and their paths are cleared.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            if (IsDemoLimitReached())
            {
                return;
            }
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                PictureBox[] pictures = Pictures();
                PictureBox[] placeholders = Placeholders();
                for (int i = 0; i < 5; i++)
                {
                    placeholders[i].Visible = true;
                    pictures[i].Visible = false;
                    RecordLines[i + 1] = string.Empty;
                }
                SourceNotes = string.Empty;
            }
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Every line of every catalogue file except Zenrilin.ptr is counted, including empty
        /// lines.
        /// </summary>
        private int CountCatalogRecords()
        {
            int count = 0;
            DirectoryInfo folder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            // GetFiles with only a pattern searches the top folder alone. The name test is an
            // exact, case-sensitive comparison.
            foreach (FileInfo file in folder.GetFiles("*.ptr"))
            {
                string name = file.Name;
                if (name == "Zenrilin.ptr")
                {
                    continue;
                }
                using (StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + name))
                {
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// The price editor is opened with the record number, so an unsaved record, with PageSize
        /// 0, is refused.
        /// </summary>
        private void butCeny_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            PriceEditorForm form = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            form.ShowDialog();
        }

        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (IsDemoLimitReached())
            {
                return;
            }
            // Moving starts by saving the current record as deleted under its old identity.
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveItem();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            // The old identity is kept both to restore the record if the new save fails and to
            // rename the files that belong to it.
            string oldCode = ItemCode;
            int oldNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2))
            {
                // A new record is created under the details chosen in the dialog, with no creation
                // date and no deleted flag.
                PageSize = 0;
                SourceNotes = string.Empty;
                chkSmazano.Checked = false;
                SaveItem();
                // SaveItem sets SourceNotes only once the new line is written. If it was not, the
                // record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldCode;
                    PageSize = oldNumber;
                    SourceNotes = oldSourceNotes;
                    SaveItem();
                    return;
                }
                // Each filled image slot is moved to the new name. With new ItemCode "XY", new
                // record 2, and slot 3 holding a path ending "old_5c.JPG", the file becomes
                // "XY_2c.jpg" and RecordLines[3] is updated to it.
                PictureBox[] pictures = Pictures();
                PictureBox[] placeholders = Placeholders();
                string[] letters = { "a", "b", "c", "d", "e" };
                for (int i = 1; i <= 5; i++)
                {
                    if (string.IsNullOrEmpty(RecordLines[i]))
                    {
                        continue;
                    }
                    string extension = GetLastSegment(RecordLines[i], '.').ToLower();
                    string fileName = GetLastSegment(RecordLines[i], '\\');
                    placeholders[i - 1].Visible = false;
                    pictures[i - 1].Visible = true;
                    string newName = ItemCode + "_" + PageSize.ToString() + letters[i - 1] + "." + extension;
                    MoveImageToFolder(RecordLines[i], AppFolder, newName, fileName, string.Empty);
                    RecordLines[i] = AppFolder + "\\Obrazky\\" + newName;
                }
                // The price file named after the old code and number is moved only if it exists,
                // and it takes the new code and number.
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldCode + "_" + oldNumber.ToString() + ".ptr"))
                {
                    string priceFile = oldCode + "_" + oldNumber.ToString() + ".ptr";
                    string pricePath = AppFolder + "\\Ceny\\" + oldCode + "_" + oldNumber.ToString() + ".ptr";
                    MoveImageSafely(pricePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFile, "Ceny");
                }
                // CopyAllImageFormats receives both the old and new code and number, so files
                // keyed by the old record follow it.
                CopyAllImageFormats(AppFolder, oldCode, ItemCode, oldNumber, PageSize);
                return;
            }
            // The details dialog was cancelled, so the record is saved back undeleted in its old
            // place.
            chkSmazano.Checked = false;
            SaveItem();
        }

        /// <summary>
        /// Opens the larger note editor on the note box. ShowToolTips is cleared before the edited
        /// text is assigned, so the TextChanged event raised by that assignment only resets the
        /// flag and does not reopen the editor. The caret is then moved to the end.
        /// </summary>
        private void ShowNoteEditor(int minLength)
        {
            NoteEditorDialog dialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, minLength, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
            dialog.ShowDialog();
            ShowToolTips = false;
            txtPoznamkaDetail.Text = dialog.txtNote.Text;
            txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
        }

        /// <summary>
        /// Also wired to the box's Enter event. While IsModified is false, as during loading,
        /// nothing happens. Text longer than 265 characters, for example a 300-character paste,
        /// opens the editor.
        /// </summary>
        private void txtPoznamkaDetail_Changed(object sender, EventArgs e)
        {
            if (!IsModified)
            {
                return;
            }
            if (ShowToolTips)
            {
                if (txtPoznamkaDetail.Text.Length > 265)
                {
                    ShowNoteEditor(265);
                }
            }
            else
            {
                ShowToolTips = true;
            }
        }

        /// <summary>
        /// Opens the editor regardless of length, passing 0 as the minimum, unless the flag was
        /// just cleared by ShowNoteEditor; in that case this call only resets it.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (!IsModified)
            {
                return;
            }
            if (ShowToolTips)
            {
                ShowNoteEditor(0);
                return;
            }
            ShowToolTips = true;
        }

        /// <summary>
        /// The photo form is keyed by the record number and also receives the closed and deleted
        /// state.
        /// </summary>
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            PhotoForm form = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            form.ShowDialog();
        }

        private void butDokumenty_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns a path relative to AppFolder with no extension. For folder "Obrazky", suffix
        /// "a", ItemCode "ABC" and record 3, it gives "\Obrazky\ABC_3a". Unlike SelectImage, the
        /// suffix here has no dot.
        /// </summary>
        private string ImageTarget(string folder, string suffix)
        {
            return "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix;
        }

        /// <summary>
        /// Dropped files and dropped text take separate paths. Without a file list the drop is
        /// ignored unless IsExporting is set, in which case the text is treated as a URL. An
        /// existing image in the slot must be confirmed before it is replaced. Only the first file
        /// is used, and a new record is saved first so the target name carries its number.
        /// RecordLines changes only if the loader reports success, and any exception shows one
        /// generic image error.
        /// </summary>
        private void DropImage(DragEventArgs e, int index, string folder, string suffix, PictureBox picture, PictureBox placeholder)
        {
            e.Effect = DragDropEffects.Move;
            try
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                string extension = string.Empty;
                if (files == null && !IsExporting)
                {
                    return;
                }
                if (!string.IsNullOrEmpty(RecordLines[index]) && MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                if (files != null)
                {
                    if (files.Length > 0)
                    {
                        if (PageSize < 1)
                        {
                            SaveItem();
                        }
                        if (PageSize < 1)
                        {
                            return;
                        }
                        if (LoadPictureFromFile(files[0], picture, placeholder, ImageTarget(folder, suffix), Texts2, out extension))
                        {
                            RecordLines[index] = AppFolder + ImageTarget(folder, suffix) + "." + extension;
                        }
                    }
                }
                else
                {
                    string url = e.Data.GetData(DataFormats.Text).ToString();
                    if (PageSize < 1)
                    {
                        SaveItem();
                    }
                    if (PageSize < 1)
                    {
                        return;
                    }
                    if (LoadPictureFromUrl(url, picture, placeholder, ImageTarget(folder, suffix), Texts2, out extension))
                    {
                        RecordLines[index] = AppFolder + ImageTarget(folder, suffix) + "." + extension;
                    }
                }
            }
            catch
            {
                MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Accepts every drag with the Move effect; the data is checked only in DropImage.
        /// </summary>
        private void ImagePanel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Each panel passes its slot number and file letter, which must match the suffixes used by
        /// the image menus.
        /// </summary>
        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            DropImage(e, 1, "Obrazky", "a", obrazek1, emptyPicture1);
        }

        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            DropImage(e, 2, "Obrazky", "b", obrazek2, emptyPicture2);
        }

        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            DropImage(e, 3, "Obrazky", "c", obrazek3, emptyPicture3);
        }

        private void panel4_DragDrop(object sender, DragEventArgs e)
        {
            DropImage(e, 4, "Obrazky", "d", obrazek4, emptyPicture4);
        }

        private void panel5_DragDrop(object sender, DragEventArgs e)
        {
            DropImage(e, 5, "Obrazky", "e", obrazek5, emptyPicture5);
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// release its own resources.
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
        /// Builds the designer layout. It loads the inherited image list from resources, leaving
        /// keys 0 to 47 blank and naming the 18 entries from 48 to 65. It wires the four
        /// recommended boxes to RequiredField_TextChanged and the note box's change, double-click
        /// and enter events. It also wires the five drop panels, the buttons and the Load handler.
        /// The designer captions are replaced by ApplyTexts when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MedalEditForm));
            gbZiskano = new GroupBox();
            txtProdejniCena = new TextBox();
            txtAktualniCena = new TextBox();
            txtZiskanoStav = new TextBox();
            layoutPanel = new FlowLayoutPanel();
            dateZiskanoKdy = new DateTimePicker();
            txtZiskanoKde = new TextBox();
            txtZiskanoCena = new TextBox();
            lblStavZiskano = new Label();
            lblDatumZiskani = new Label();
            lblKdeZiskano = new Label();
            lblCenaZiskano = new Label();
            gbZakladniInfo = new GroupBox();
            txtKatalogCislo = new TextBox();
            txtRazeno = new TextBox();
            txtAutor = new TextBox();
            txtMaterial = new TextBox();
            txtNapisHrana = new TextBox();
            txtVzacnost = new TextBox();
            txtUlozeni = new TextBox();
            lblOpisHrana = new Label();
            txtTypRazby = new TextBox();
            lblTypRazby = new Label();
            txtRubMedaile = new TextBox();
            lblRubMedaile = new Label();
            txtLicMedaile = new TextBox();
            lblLicMedaile = new Label();
            txtVyrazil = new TextBox();
            lblCenaPP = new Label();
            txtCenaPP = new TextBox();
            lblKatalogCislo = new Label();
            txtEvidCislo = new TextBox();
            lblEvidCislo = new Label();
            txtPoznamkaDetail = new TextBox();
            txtLetopocet = new TextBox();
            lblPoznamkaDetail = new Label();
            lblRazenoKusu = new Label();
            lblLetopocet = new Label();
            lblMilimetru = new Label();
            txtLiteratura = new TextBox();
            lblAutor = new Label();
            lblCenaBK = new Label();
            txtCenaBK = new TextBox();
            lblPrilezitost = new Label();
            txtPrilezitost = new TextBox();
            lblGramu = new Label();
            lblHmotnost = new Label();
            lblMaterial = new Label();
            txtHmotnost = new TextBox();
            txtPrumer = new TextBox();
            lblUlozeni = new Label();
            lblVyrazil = new Label();
            lblVzacnost = new Label();
            lblCeny = new Label();
            lblLiteratura = new Label();
            lblPrumer = new Label();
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
            gbLic = new GroupBox();
            emptyPicture1 = new PictureBox();
            obrazek1 = new PictureBox();
            gbRub = new GroupBox();
            emptyPicture2 = new PictureBox();
            obrazek2 = new PictureBox();
            gbDetail2 = new GroupBox();
            emptyPicture5 = new PictureBox();
            obrazek5 = new PictureBox();
            gbDetail1 = new GroupBox();
            emptyPicture4 = new PictureBox();
            obrazek4 = new PictureBox();
            gbHrana = new GroupBox();
            emptyPicture3 = new PictureBox();
            obrazek3 = new PictureBox();
            panel1 = new Panel();
            panel2 = new Panel();
            panel3 = new Panel();
            panel4 = new Panel();
            panel5 = new Panel();
            gbZiskano.SuspendLayout();
            layoutPanel.SuspendLayout();
            gbZakladniInfo.SuspendLayout();
            gbButtny.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            gbLic.SuspendLayout();
            ((ISupportInitialize)emptyPicture1).BeginInit();
            ((ISupportInitialize)obrazek1).BeginInit();
            gbRub.SuspendLayout();
            ((ISupportInitialize)emptyPicture2).BeginInit();
            ((ISupportInitialize)obrazek2).BeginInit();
            gbDetail2.SuspendLayout();
            ((ISupportInitialize)emptyPicture5).BeginInit();
            ((ISupportInitialize)obrazek5).BeginInit();
            gbDetail1.SuspendLayout();
            ((ISupportInitialize)emptyPicture4).BeginInit();
            ((ISupportInitialize)obrazek4).BeginInit();
            gbHrana.SuspendLayout();
            ((ISupportInitialize)emptyPicture3).BeginInit();
            ((ISupportInitialize)obrazek3).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            SuspendLayout();
            // 
            // smallImageList
            // 
            smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("smallImageList.ImageStream");
            for (int i = 0; i <= 47; i++)
            {
                smallImageList.Images.SetKeyName(i, "");
            }
            string[] namedKeys =
            {
                "today.png", "TRUCK.ICO", "nastaveni_sloupcu.ico", "", "slozka.ico", "pohled.ico", "modul.ico",
                "ico_suma.ico", "ico_maximum.ico", "ico_minimum.ico", "ico_prumer.ico", "ico_filtr_add.ico",
                "ico_filtr_del.ico", "ico_add_trasa.ico", "ico_edit_trasa.ico", "ico_del_trasa.ico",
                "Refresh.ico", "search.ico"
            };
            for (int i = 0; i < namedKeys.Length; i++)
            {
                smallImageList.Images.SetKeyName(48 + i, namedKeys[i]);
            }
            // 
            // gbZiskano
            // 
            gbZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gbZiskano.Controls.Add(txtProdejniCena);
            gbZiskano.Controls.Add(txtAktualniCena);
            gbZiskano.Controls.Add(txtZiskanoStav);
            gbZiskano.Controls.Add(layoutPanel);
            gbZiskano.Controls.Add(txtZiskanoKde);
            gbZiskano.Controls.Add(txtZiskanoCena);
            gbZiskano.Controls.Add(lblStavZiskano);
            gbZiskano.Controls.Add(lblDatumZiskani);
            gbZiskano.Controls.Add(lblKdeZiskano);
            gbZiskano.Controls.Add(lblCenaZiskano);
            gbZiskano.Location = new Point(683, 337);
            gbZiskano.Name = "gbZiskano";
            gbZiskano.Size = new Size(225, 162);
            gbZiskano.TabIndex = 112;
            gbZiskano.TabStop = false;
            gbZiskano.Text = "Získáno";
            // 
            // txtProdejniCena
            // 
            txtProdejniCena.BackColor = Color.LightCyan;
            txtProdejniCena.Location = new Point(54, 136);
            txtProdejniCena.MaxLength = 30;
            txtProdejniCena.Name = "txtProdejniCena";
            txtProdejniCena.Size = new Size(80, 20);
            txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            txtAktualniCena.BackColor = Color.LightCyan;
            txtAktualniCena.Location = new Point(138, 113);
            txtAktualniCena.MaxLength = 30;
            txtAktualniCena.Name = "txtAktualniCena";
            txtAktualniCena.Size = new Size(80, 20);
            txtAktualniCena.TabIndex = 5;
            // 
            // txtZiskanoStav
            // 
            txtZiskanoStav.BackColor = Color.LightCyan;
            txtZiskanoStav.Location = new Point(54, 90);
            txtZiskanoStav.MaxLength = 30;
            txtZiskanoStav.Name = "txtZiskanoStav";
            txtZiskanoStav.Size = new Size(164, 20);
            txtZiskanoStav.TabIndex = 3;
            // 
            // layoutPanel
            // 
            layoutPanel.Controls.Add(dateZiskanoKdy);
            layoutPanel.FlowDirection = FlowDirection.RightToLeft;
            layoutPanel.Location = new Point(54, 17);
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
            // txtZiskanoKde
            // 
            txtZiskanoKde.BackColor = Color.LightCyan;
            txtZiskanoKde.Location = new Point(54, 49);
            txtZiskanoKde.MaxLength = 150;
            txtZiskanoKde.Multiline = true;
            txtZiskanoKde.Name = "txtZiskanoKde";
            txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
            txtZiskanoKde.Size = new Size(164, 38);
            txtZiskanoKde.TabIndex = 2;
            // 
            // txtZiskanoCena
            // 
            txtZiskanoCena.BackColor = Color.LightCyan;
            txtZiskanoCena.Location = new Point(54, 113);
            txtZiskanoCena.MaxLength = 30;
            txtZiskanoCena.Name = "txtZiskanoCena";
            txtZiskanoCena.Size = new Size(80, 20);
            txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            lblStavZiskano.AutoSize = true;
            lblStavZiskano.Location = new Point(4, 93);
            lblStavZiskano.Name = "lblStavZiskano";
            lblStavZiskano.Size = new Size(29, 13);
            lblStavZiskano.TabIndex = 209;
            lblStavZiskano.Text = "Stav";
            // 
            // lblDatumZiskani
            // 
            lblDatumZiskani.AutoSize = true;
            lblDatumZiskani.Location = new Point(4, 24);
            lblDatumZiskani.Name = "lblDatumZiskani";
            lblDatumZiskani.Size = new Size(38, 13);
            lblDatumZiskani.TabIndex = 208;
            lblDatumZiskani.Text = "Datum";
            // 
            // lblKdeZiskano
            // 
            lblKdeZiskano.AutoSize = true;
            lblKdeZiskano.Location = new Point(4, 53);
            lblKdeZiskano.Name = "lblKdeZiskano";
            lblKdeZiskano.Size = new Size(26, 13);
            lblKdeZiskano.TabIndex = 207;
            lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            lblCenaZiskano.AutoSize = true;
            lblCenaZiskano.Location = new Point(4, 116);
            lblCenaZiskano.Name = "lblCenaZiskano";
            lblCenaZiskano.Size = new Size(31, 13);
            lblCenaZiskano.TabIndex = 204;
            lblCenaZiskano.Text = "Ceny";
            // 
            // gbZakladniInfo
            // 
            gbZakladniInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbZakladniInfo.Controls.Add(txtKatalogCislo);
            gbZakladniInfo.Controls.Add(txtRazeno);
            gbZakladniInfo.Controls.Add(txtAutor);
            gbZakladniInfo.Controls.Add(txtMaterial);
            gbZakladniInfo.Controls.Add(txtNapisHrana);
            gbZakladniInfo.Controls.Add(txtVzacnost);
            gbZakladniInfo.Controls.Add(txtUlozeni);
            gbZakladniInfo.Controls.Add(lblOpisHrana);
            gbZakladniInfo.Controls.Add(txtTypRazby);
            gbZakladniInfo.Controls.Add(lblTypRazby);
            gbZakladniInfo.Controls.Add(txtRubMedaile);
            gbZakladniInfo.Controls.Add(lblRubMedaile);
            gbZakladniInfo.Controls.Add(txtLicMedaile);
            gbZakladniInfo.Controls.Add(lblLicMedaile);
            gbZakladniInfo.Controls.Add(txtVyrazil);
            gbZakladniInfo.Controls.Add(lblCenaPP);
            gbZakladniInfo.Controls.Add(txtCenaPP);
            gbZakladniInfo.Controls.Add(lblKatalogCislo);
            gbZakladniInfo.Controls.Add(txtEvidCislo);
            gbZakladniInfo.Controls.Add(lblEvidCislo);
            gbZakladniInfo.Controls.Add(txtPoznamkaDetail);
            gbZakladniInfo.Controls.Add(txtLetopocet);
            gbZakladniInfo.Controls.Add(lblPoznamkaDetail);
            gbZakladniInfo.Controls.Add(lblRazenoKusu);
            gbZakladniInfo.Controls.Add(lblLetopocet);
            gbZakladniInfo.Controls.Add(lblMilimetru);
            gbZakladniInfo.Controls.Add(txtLiteratura);
            gbZakladniInfo.Controls.Add(lblAutor);
            gbZakladniInfo.Controls.Add(lblCenaBK);
            gbZakladniInfo.Controls.Add(txtCenaBK);
            gbZakladniInfo.Controls.Add(lblPrilezitost);
            gbZakladniInfo.Controls.Add(txtPrilezitost);
            gbZakladniInfo.Controls.Add(lblGramu);
            gbZakladniInfo.Controls.Add(lblHmotnost);
            gbZakladniInfo.Controls.Add(lblMaterial);
            gbZakladniInfo.Controls.Add(txtHmotnost);
            gbZakladniInfo.Controls.Add(txtPrumer);
            gbZakladniInfo.Controls.Add(lblUlozeni);
            gbZakladniInfo.Controls.Add(lblVyrazil);
            gbZakladniInfo.Controls.Add(lblVzacnost);
            gbZakladniInfo.Controls.Add(lblCeny);
            gbZakladniInfo.Controls.Add(lblLiteratura);
            gbZakladniInfo.Controls.Add(lblPrumer);
            gbZakladniInfo.Location = new Point(19, 337);
            gbZakladniInfo.Name = "gbZakladniInfo";
            gbZakladniInfo.Size = new Size(644, 303);
            gbZakladniInfo.TabIndex = 105;
            gbZakladniInfo.TabStop = false;
            gbZakladniInfo.Text = "Základní informace";
            // 
            // txtKatalogCislo
            // 
            txtKatalogCislo.BackColor = Color.LightCyan;
            txtKatalogCislo.Location = new Point(232, 132);
            txtKatalogCislo.MaxLength = 30;
            txtKatalogCislo.Name = "txtKatalogCislo";
            txtKatalogCislo.Size = new Size(85, 20);
            txtKatalogCislo.TabIndex = 13;
            txtKatalogCislo.TextChanged += RequiredField_TextChanged;
            // 
            // txtRazeno
            // 
            txtRazeno.BackColor = Color.LightCyan;
            txtRazeno.Location = new Point(232, 102);
            txtRazeno.MaxLength = 15;
            txtRazeno.Name = "txtRazeno";
            txtRazeno.Size = new Size(85, 20);
            txtRazeno.TabIndex = 9;
            // 
            // txtAutor
            // 
            txtAutor.BackColor = Color.LightCyan;
            txtAutor.Location = new Point(70, 74);
            txtAutor.MaxLength = 100;
            txtAutor.Name = "txtAutor";
            txtAutor.Size = new Size(247, 20);
            txtAutor.TabIndex = 6;
            // 
            // txtMaterial
            // 
            txtMaterial.BackColor = Color.LightCyan;
            txtMaterial.Location = new Point(230, 45);
            txtMaterial.MaxLength = 30;
            txtMaterial.Name = "txtMaterial";
            txtMaterial.Size = new Size(85, 20);
            txtMaterial.TabIndex = 3;
            // 
            // txtNapisHrana
            // 
            txtNapisHrana.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNapisHrana.BackColor = Color.LightCyan;
            txtNapisHrana.Location = new Point(70, 218);
            txtNapisHrana.MaxLength = 150;
            txtNapisHrana.Name = "txtNapisHrana";
            txtNapisHrana.Size = new Size(408, 20);
            txtNapisHrana.TabIndex = 18;
            // 
            // txtVzacnost
            // 
            txtVzacnost.BackColor = Color.LightCyan;
            txtVzacnost.Location = new Point(390, 102);
            txtVzacnost.MaxLength = 15;
            txtVzacnost.Name = "txtVzacnost";
            txtVzacnost.Size = new Size(88, 20);
            txtVzacnost.TabIndex = 10;
            // 
            // txtUlozeni
            // 
            txtUlozeni.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtUlozeni.BackColor = Color.LightCyan;
            txtUlozeni.Location = new Point(541, 218);
            txtUlozeni.MaxLength = 120;
            txtUlozeni.Name = "txtUlozeni";
            txtUlozeni.Size = new Size(88, 20);
            txtUlozeni.TabIndex = 19;
            // 
            // lblOpisHrana
            // 
            lblOpisHrana.Location = new Point(3, 215);
            lblOpisHrana.Name = "lblOpisHrana";
            lblOpisHrana.Size = new Size(59, 26);
            lblOpisHrana.TabIndex = 212;
            lblOpisHrana.Text = "Opis hrana";
            lblOpisHrana.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtTypRazby
            // 
            txtTypRazby.BackColor = Color.LightCyan;
            txtTypRazby.Location = new Point(70, 45);
            txtTypRazby.MaxLength = 30;
            txtTypRazby.Name = "txtTypRazby";
            txtTypRazby.Size = new Size(85, 20);
            txtTypRazby.TabIndex = 2;
            // 
            // lblTypRazby
            // 
            lblTypRazby.Location = new Point(3, 42);
            lblTypRazby.Name = "lblTypRazby";
            lblTypRazby.Size = new Size(58, 26);
            lblTypRazby.TabIndex = 211;
            lblTypRazby.Text = "Typ ražby";
            lblTypRazby.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtRubMedaile
            // 
            txtRubMedaile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtRubMedaile.BackColor = Color.LightCyan;
            txtRubMedaile.Location = new Point(70, 189);
            txtRubMedaile.MaxLength = 350;
            txtRubMedaile.Name = "txtRubMedaile";
            txtRubMedaile.Size = new Size(559, 20);
            txtRubMedaile.TabIndex = 17;
            // 
            // lblRubMedaile
            // 
            lblRubMedaile.AutoSize = true;
            lblRubMedaile.Location = new Point(3, 193);
            lblRubMedaile.Name = "lblRubMedaile";
            lblRubMedaile.Size = new Size(27, 13);
            lblRubMedaile.TabIndex = 207;
            lblRubMedaile.Text = "Rub";
            // 
            // txtLicMedaile
            // 
            txtLicMedaile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtLicMedaile.BackColor = Color.LightCyan;
            txtLicMedaile.Location = new Point(70, 161);
            txtLicMedaile.MaxLength = 350;
            txtLicMedaile.Name = "txtLicMedaile";
            txtLicMedaile.Size = new Size(559, 20);
            txtLicMedaile.TabIndex = 16;
            // 
            // lblLicMedaile
            // 
            lblLicMedaile.AutoSize = true;
            lblLicMedaile.Location = new Point(3, 164);
            lblLicMedaile.Name = "lblLicMedaile";
            lblLicMedaile.Size = new Size(23, 13);
            lblLicMedaile.TabIndex = 205;
            lblLicMedaile.Text = "Líc";
            // 
            // txtVyrazil
            // 
            txtVyrazil.BackColor = Color.LightCyan;
            txtVyrazil.Location = new Point(541, 102);
            txtVyrazil.MaxLength = 50;
            txtVyrazil.Name = "txtVyrazil";
            txtVyrazil.Size = new Size(88, 20);
            txtVyrazil.TabIndex = 11;
            // 
            // lblCenaPP
            // 
            lblCenaPP.AutoSize = true;
            lblCenaPP.Location = new Point(509, 136);
            lblCenaPP.Name = "lblCenaPP";
            lblCenaPP.Size = new Size(21, 13);
            lblCenaPP.TabIndex = 171;
            lblCenaPP.Text = "PP";
            // 
            // txtCenaPP
            // 
            txtCenaPP.BackColor = Color.LightCyan;
            txtCenaPP.Location = new Point(541, 132);
            txtCenaPP.MaxLength = 20;
            txtCenaPP.Name = "txtCenaPP";
            txtCenaPP.Size = new Size(88, 20);
            txtCenaPP.TabIndex = 15;
            // 
            // lblKatalogCislo
            // 
            lblKatalogCislo.AutoSize = true;
            lblKatalogCislo.Location = new Point(156, 136);
            lblKatalogCislo.Name = "lblKatalogCislo";
            lblKatalogCislo.Size = new Size(72, 13);
            lblKatalogCislo.TabIndex = 200;
            lblKatalogCislo.Text = "Katalog. číslo";
            // 
            // txtEvidCislo
            // 
            txtEvidCislo.BackColor = Color.LightCyan;
            txtEvidCislo.Location = new Point(70, 132);
            txtEvidCislo.MaxLength = 30;
            txtEvidCislo.Name = "txtEvidCislo";
            txtEvidCislo.Size = new Size(85, 20);
            txtEvidCislo.TabIndex = 12;
            txtEvidCislo.TextChanged += RequiredField_TextChanged;
            // 
            // lblEvidCislo
            // 
            lblEvidCislo.AutoSize = true;
            lblEvidCislo.Location = new Point(3, 136);
            lblEvidCislo.Name = "lblEvidCislo";
            lblEvidCislo.Size = new Size(57, 13);
            lblEvidCislo.TabIndex = 180;
            lblEvidCislo.Text = "Evid. číslo";
            // 
            // txtPoznamkaDetail
            // 
            txtPoznamkaDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtPoznamkaDetail.BackColor = Color.LightCyan;
            txtPoznamkaDetail.Location = new Point(70, 247);
            txtPoznamkaDetail.MaxLength = 5000;
            txtPoznamkaDetail.Multiline = true;
            txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
            txtPoznamkaDetail.Size = new Size(559, 45);
            txtPoznamkaDetail.TabIndex = 20;
            txtPoznamkaDetail.TextChanged += txtPoznamkaDetail_Changed;
            txtPoznamkaDetail.DoubleClick += txtPoznamkaDetail_DoubleClick;
            txtPoznamkaDetail.Enter += txtPoznamkaDetail_Changed;
            // 
            // txtLetopocet
            // 
            txtLetopocet.BackColor = Color.LightCyan;
            txtLetopocet.Location = new Point(70, 102);
            txtLetopocet.MaxLength = 15;
            txtLetopocet.Name = "txtLetopocet";
            txtLetopocet.Size = new Size(85, 20);
            txtLetopocet.TabIndex = 8;
            txtLetopocet.TextChanged += RequiredField_TextChanged;
            // 
            // lblPoznamkaDetail
            // 
            lblPoznamkaDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblPoznamkaDetail.AutoSize = true;
            lblPoznamkaDetail.Location = new Point(3, 249);
            lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            lblPoznamkaDetail.Size = new Size(57, 13);
            lblPoznamkaDetail.TabIndex = 175;
            lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblRazenoKusu
            // 
            lblRazenoKusu.AutoSize = true;
            lblRazenoKusu.Location = new Point(156, 106);
            lblRazenoKusu.Name = "lblRazenoKusu";
            lblRazenoKusu.Size = new Size(70, 13);
            lblRazenoKusu.TabIndex = 197;
            lblRazenoKusu.Text = "Raženo kusů";
            // 
            // lblLetopocet
            // 
            lblLetopocet.AutoSize = true;
            lblLetopocet.Location = new Point(3, 106);
            lblLetopocet.Name = "lblLetopocet";
            lblLetopocet.Size = new Size(55, 13);
            lblLetopocet.TabIndex = 196;
            lblLetopocet.Text = "Letopočet";
            // 
            // lblMilimetru
            // 
            lblMilimetru.AutoSize = true;
            lblMilimetru.Location = new Point(457, 49);
            lblMilimetru.Name = "lblMilimetru";
            lblMilimetru.Size = new Size(23, 13);
            lblMilimetru.TabIndex = 192;
            lblMilimetru.Text = "mm";
            // 
            // txtLiteratura
            // 
            txtLiteratura.BackColor = Color.LightCyan;
            txtLiteratura.Location = new Point(390, 74);
            txtLiteratura.MaxLength = 100;
            txtLiteratura.Name = "txtLiteratura";
            txtLiteratura.Size = new Size(239, 20);
            txtLiteratura.TabIndex = 7;
            // 
            // lblAutor
            // 
            lblAutor.AutoSize = true;
            lblAutor.Location = new Point(3, 77);
            lblAutor.Name = "lblAutor";
            lblAutor.Size = new Size(32, 13);
            lblAutor.TabIndex = 187;
            lblAutor.Text = "Autor";
            // 
            // lblCenaBK
            // 
            lblCenaBK.AutoSize = true;
            lblCenaBK.Location = new Point(354, 136);
            lblCenaBK.Name = "lblCenaBK";
            lblCenaBK.Size = new Size(21, 13);
            lblCenaBK.TabIndex = 169;
            lblCenaBK.Text = "BK";
            // 
            // txtCenaBK
            // 
            txtCenaBK.BackColor = Color.LightCyan;
            txtCenaBK.Location = new Point(390, 132);
            txtCenaBK.MaxLength = 20;
            txtCenaBK.Name = "txtCenaBK";
            txtCenaBK.Size = new Size(88, 20);
            txtCenaBK.TabIndex = 14;
            // 
            // lblPrilezitost
            // 
            lblPrilezitost.AutoSize = true;
            lblPrilezitost.Location = new Point(3, 19);
            lblPrilezitost.Name = "lblPrilezitost";
            lblPrilezitost.Size = new Size(54, 13);
            lblPrilezitost.TabIndex = 178;
            lblPrilezitost.Text = "Příležitost";
            // 
            // txtPrilezitost
            // 
            txtPrilezitost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPrilezitost.BackColor = Color.LightCyan;
            txtPrilezitost.Location = new Point(70, 15);
            txtPrilezitost.MaxLength = 250;
            txtPrilezitost.Name = "txtPrilezitost";
            txtPrilezitost.Size = new Size(559, 20);
            txtPrilezitost.TabIndex = 1;
            txtPrilezitost.TextChanged += RequiredField_TextChanged;
            // 
            // lblGramu
            // 
            lblGramu.AutoSize = true;
            lblGramu.Location = new Point(620, 49);
            lblGramu.Name = "lblGramu";
            lblGramu.Size = new Size(13, 13);
            lblGramu.TabIndex = 185;
            lblGramu.Text = "g";
            // 
            // lblHmotnost
            // 
            lblHmotnost.AutoSize = true;
            lblHmotnost.Location = new Point(480, 49);
            lblHmotnost.Name = "lblHmotnost";
            lblHmotnost.Size = new Size(52, 13);
            lblHmotnost.TabIndex = 184;
            lblHmotnost.Text = "Hmotnost";
            // 
            // lblMaterial
            // 
            lblMaterial.AutoSize = true;
            lblMaterial.Location = new Point(156, 49);
            lblMaterial.Name = "lblMaterial";
            lblMaterial.Size = new Size(44, 13);
            lblMaterial.TabIndex = 180;
            lblMaterial.Text = "Materiál";
            // 
            // txtHmotnost
            // 
            txtHmotnost.BackColor = Color.LightCyan;
            txtHmotnost.Location = new Point(541, 45);
            txtHmotnost.MaxLength = 15;
            txtHmotnost.Name = "txtHmotnost";
            txtHmotnost.Size = new Size(72, 20);
            txtHmotnost.TabIndex = 5;
            // 
            // txtPrumer
            // 
            txtPrumer.BackColor = Color.LightCyan;
            txtPrumer.Location = new Point(390, 45);
            txtPrumer.MaxLength = 15;
            txtPrumer.Name = "txtPrumer";
            txtPrumer.Size = new Size(66, 20);
            txtPrumer.TabIndex = 4;
            // 
            // lblUlozeni
            // 
            lblUlozeni.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblUlozeni.AutoSize = true;
            lblUlozeni.Location = new Point(477, 222);
            lblUlozeni.Name = "lblUlozeni";
            lblUlozeni.Size = new Size(44, 13);
            lblUlozeni.TabIndex = 219;
            lblUlozeni.Text = "Uložení";
            // 
            // lblVyrazil
            // 
            lblVyrazil.AutoSize = true;
            lblVyrazil.Location = new Point(480, 106);
            lblVyrazil.Name = "lblVyrazil";
            lblVyrazil.Size = new Size(37, 13);
            lblVyrazil.TabIndex = 203;
            lblVyrazil.Text = "Vyrazil";
            // 
            // lblVzacnost
            // 
            lblVzacnost.AutoSize = true;
            lblVzacnost.Location = new Point(318, 106);
            lblVzacnost.Name = "lblVzacnost";
            lblVzacnost.Size = new Size(51, 13);
            lblVzacnost.TabIndex = 198;
            lblVzacnost.Text = "Vzácnost";
            // 
            // lblCeny
            // 
            lblCeny.AutoSize = true;
            lblCeny.Location = new Point(318, 136);
            lblCeny.Name = "lblCeny";
            lblCeny.Size = new Size(31, 13);
            lblCeny.TabIndex = 164;
            lblCeny.Text = "Ceny";
            // 
            // lblLiteratura
            // 
            lblLiteratura.AutoSize = true;
            lblLiteratura.Location = new Point(318, 77);
            lblLiteratura.Name = "lblLiteratura";
            lblLiteratura.Size = new Size(51, 13);
            lblLiteratura.TabIndex = 191;
            lblLiteratura.Text = "Literatura";
            // 
            // lblPrumer
            // 
            lblPrumer.AutoSize = true;
            lblPrumer.Location = new Point(318, 49);
            lblPrumer.Name = "lblPrumer";
            lblPrumer.Size = new Size(40, 13);
            lblPrumer.TabIndex = 182;
            lblPrumer.Text = "Průměr";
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
            gbButtny.Location = new Point(683, 501);
            gbButtny.Name = "gbButtny";
            gbButtny.Size = new Size(225, 138);
            gbButtny.TabIndex = 107;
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
            butDokumenty.Click += butDokumenty_Click;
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
            butFotografie.Click += butFotografie_Click;
            // 
            // chkNetisknout
            // 
            chkNetisknout.Location = new Point(19, 11);
            chkNetisknout.Name = "chkNetisknout";
            chkNetisknout.Size = new Size(99, 15);
            chkNetisknout.TabIndex = 1;
            chkNetisknout.Text = "Netisknout";
            chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            chkMimoSbirku.Location = new Point(124, 11);
            chkMimoSbirku.Name = "chkMimoSbirku";
            chkMimoSbirku.Size = new Size(92, 15);
            chkMimoSbirku.TabIndex = 2;
            chkMimoSbirku.Text = "Mimo sbírku";
            chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            butPresunout.BackColor = Color.Aquamarine;
            butPresunout.Location = new Point(123, 42);
            butPresunout.Name = "butPresunout";
            butPresunout.Size = new Size(90, 23);
            butPresunout.TabIndex = 6;
            butPresunout.Text = "Přesunout";
            butPresunout.UseVisualStyleBackColor = false;
            butPresunout.Click += butPresunout_Click;
            // 
            // butCeny
            // 
            butCeny.BackColor = Color.Aquamarine;
            butCeny.Location = new Point(17, 88);
            butCeny.Name = "butCeny";
            butCeny.Size = new Size(90, 23);
            butCeny.TabIndex = 9;
            butCeny.Text = "Ceny";
            butCeny.UseVisualStyleBackColor = false;
            butCeny.Click += butCeny_Click;
            // 
            // butKopirovat
            // 
            butKopirovat.BackColor = Color.Aquamarine;
            butKopirovat.Location = new Point(17, 42);
            butKopirovat.Name = "butKopirovat";
            butKopirovat.Size = new Size(90, 23);
            butKopirovat.TabIndex = 5;
            butKopirovat.Text = "Kopírovat";
            butKopirovat.UseVisualStyleBackColor = false;
            butKopirovat.Click += butKopirovat_Click;
            // 
            // butUlozitAZavrit
            // 
            butUlozitAZavrit.BackColor = Color.Aquamarine;
            butUlozitAZavrit.Location = new Point(17, 111);
            butUlozitAZavrit.Name = "butUlozitAZavrit";
            butUlozitAZavrit.Size = new Size(90, 23);
            butUlozitAZavrit.TabIndex = 11;
            butUlozitAZavrit.Text = "Uložit a zavřít";
            butUlozitAZavrit.UseVisualStyleBackColor = false;
            butUlozitAZavrit.Click += butUlozitAZavrit_Click;
            // 
            // chkUzavreno
            // 
            chkUzavreno.AutoSize = true;
            chkUzavreno.Location = new Point(19, 26);
            chkUzavreno.Name = "chkUzavreno";
            chkUzavreno.Size = new Size(73, 17);
            chkUzavreno.TabIndex = 3;
            chkUzavreno.Text = "Uzavřeno";
            chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            chkSmazano.AutoSize = true;
            chkSmazano.Location = new Point(124, 26);
            chkSmazano.Name = "chkSmazano";
            chkSmazano.Size = new Size(70, 17);
            chkSmazano.TabIndex = 4;
            chkSmazano.Text = "Smazáno";
            chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            butUlozit.BackColor = Color.Aquamarine;
            butUlozit.Location = new Point(123, 88);
            butUlozit.Name = "butUlozit";
            butUlozit.Size = new Size(90, 23);
            butUlozit.TabIndex = 10;
            butUlozit.Text = "Uložit";
            butUlozit.UseVisualStyleBackColor = false;
            butUlozit.Click += butUlozit_Click;
            // 
            // butZavrit
            // 
            butZavrit.BackColor = Color.Aquamarine;
            butZavrit.Location = new Point(123, 111);
            butZavrit.Name = "butZavrit";
            butZavrit.Size = new Size(90, 23);
            butZavrit.TabIndex = 12;
            butZavrit.Text = "Zavřít";
            butZavrit.UseVisualStyleBackColor = false;
            butZavrit.Click += butZavrit_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            splitContainer1.Location = new Point(12, 4);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(gbLic);
            splitContainer1.Panel2.Controls.Add(gbRub);
            splitContainer1.Size = new Size(660, 332);
            splitContainer1.SplitterDistance = 330;
            splitContainer1.TabIndex = 111;
            splitContainer1.TabStop = false;
            // 
            // gbLic
            // 
            gbLic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbLic.Controls.Add(panel1);
            gbLic.Location = new Point(6, 2);
            gbLic.Name = "gbLic";
            gbLic.Size = new Size(318, 317);
            gbLic.TabIndex = 4;
            gbLic.TabStop = false;
            gbLic.Text = "Líc";
            // 
            // emptyPicture1
            // 
            emptyPicture1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyPicture1.Location = new Point(3, 0);
            emptyPicture1.Name = "emptyPicture1";
            emptyPicture1.Size = new Size(307, 296);
            emptyPicture1.SizeMode = PictureBoxSizeMode.Zoom;
            emptyPicture1.TabIndex = 3;
            emptyPicture1.TabStop = false;
            emptyPicture1.Visible = false;
            // 
            // obrazek1
            // 
            obrazek1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek1.Location = new Point(3, 0);
            obrazek1.Name = "obrazek1";
            obrazek1.Size = new Size(307, 296);
            obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek1.TabIndex = 2;
            obrazek1.TabStop = false;
            // 
            // gbRub
            // 
            gbRub.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbRub.Controls.Add(panel2);
            gbRub.Location = new Point(10, 2);
            gbRub.Name = "gbRub";
            gbRub.Size = new Size(306, 317);
            gbRub.TabIndex = 5;
            gbRub.TabStop = false;
            gbRub.Text = "Rub";
            // 
            // emptyPicture2
            // 
            emptyPicture2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyPicture2.Location = new Point(3, 0);
            emptyPicture2.Name = "emptyPicture2";
            emptyPicture2.Size = new Size(294, 295);
            emptyPicture2.SizeMode = PictureBoxSizeMode.Zoom;
            emptyPicture2.TabIndex = 4;
            emptyPicture2.TabStop = false;
            emptyPicture2.Visible = false;
            // 
            // obrazek2
            // 
            obrazek2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek2.Location = new Point(3, 0);
            obrazek2.Name = "obrazek2";
            obrazek2.Size = new Size(294, 295);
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
            gbDetail2.TabIndex = 110;
            gbDetail2.TabStop = false;
            gbDetail2.Text = "Detail";
            // 
            // emptyPicture5
            // 
            emptyPicture5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyPicture5.Location = new Point(3, 0);
            emptyPicture5.Name = "emptyPicture5";
            emptyPicture5.Size = new Size(138, 134);
            emptyPicture5.SizeMode = PictureBoxSizeMode.Zoom;
            emptyPicture5.TabIndex = 4;
            emptyPicture5.TabStop = false;
            emptyPicture5.Visible = false;
            // 
            // obrazek5
            // 
            obrazek5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek5.Location = new Point(3, 0);
            obrazek5.Name = "obrazek5";
            obrazek5.Size = new Size(138, 134);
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
            gbDetail1.TabIndex = 109;
            gbDetail1.TabStop = false;
            gbDetail1.Text = "Detail";
            // 
            // emptyPicture4
            // 
            emptyPicture4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyPicture4.Location = new Point(3, 0);
            emptyPicture4.Name = "emptyPicture4";
            emptyPicture4.Size = new Size(138, 134);
            emptyPicture4.SizeMode = PictureBoxSizeMode.Zoom;
            emptyPicture4.TabIndex = 4;
            emptyPicture4.TabStop = false;
            emptyPicture4.Visible = false;
            // 
            // obrazek4
            // 
            obrazek4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek4.Location = new Point(3, 0);
            obrazek4.Name = "obrazek4";
            obrazek4.Size = new Size(138, 134);
            obrazek4.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek4.TabIndex = 3;
            obrazek4.TabStop = false;
            // 
            // gbHrana
            // 
            gbHrana.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            gbHrana.Controls.Add(panel3);
            gbHrana.Location = new Point(682, 5);
            gbHrana.Name = "gbHrana";
            gbHrana.Size = new Size(53, 317);
            gbHrana.TabIndex = 108;
            gbHrana.TabStop = false;
            gbHrana.Text = "Hrana";
            // 
            // emptyPicture3
            // 
            emptyPicture3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyPicture3.Location = new Point(3, 0);
            emptyPicture3.Name = "emptyPicture3";
            emptyPicture3.Size = new Size(41, 295);
            emptyPicture3.SizeMode = PictureBoxSizeMode.Zoom;
            emptyPicture3.TabIndex = 4;
            emptyPicture3.TabStop = false;
            emptyPicture3.Visible = false;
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
            panel1.Controls.Add(emptyPicture1);
            panel1.Controls.Add(obrazek1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 16);
            panel1.Name = "panel1";
            panel1.Size = new Size(312, 298);
            panel1.TabIndex = 4;
            panel1.DragDrop += panel1_DragDrop;
            panel1.DragEnter += ImagePanel_DragEnter;
            // 
            // panel2
            // 
            panel2.AllowDrop = true;
            panel2.Controls.Add(emptyPicture2);
            panel2.Controls.Add(obrazek2);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 16);
            panel2.Name = "panel2";
            panel2.Size = new Size(300, 298);
            panel2.TabIndex = 5;
            panel2.DragDrop += panel2_DragDrop;
            panel2.DragEnter += ImagePanel_DragEnter;
            // 
            // panel3
            // 
            panel3.AllowDrop = true;
            panel3.Controls.Add(emptyPicture3);
            panel3.Controls.Add(obrazek3);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(3, 16);
            panel3.Name = "panel3";
            panel3.Size = new Size(47, 298);
            panel3.TabIndex = 5;
            panel3.DragDrop += panel3_DragDrop;
            panel3.DragEnter += ImagePanel_DragEnter;
            // 
            // panel4
            // 
            panel4.AllowDrop = true;
            panel4.Controls.Add(emptyPicture4);
            panel4.Controls.Add(obrazek4);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 16);
            panel4.Name = "panel4";
            panel4.Size = new Size(144, 136);
            panel4.TabIndex = 5;
            panel4.DragDrop += panel4_DragDrop;
            panel4.DragEnter += ImagePanel_DragEnter;
            // 
            // panel5
            // 
            panel5.AllowDrop = true;
            panel5.Controls.Add(emptyPicture5);
            panel5.Controls.Add(obrazek5);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 16);
            panel5.Name = "panel5";
            panel5.Size = new Size(144, 136);
            panel5.TabIndex = 5;
            panel5.DragDrop += panel5_DragDrop;
            panel5.DragEnter += ImagePanel_DragEnter;
            // 
            // MedalEditForm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.MediumAquamarine;
            ClientSize = new Size(920, 645);
            Controls.Add(gbZiskano);
            Controls.Add(gbZakladniInfo);
            Controls.Add(gbButtny);
            Controls.Add(splitContainer1);
            Controls.Add(gbDetail2);
            Controls.Add(gbDetail1);
            Controls.Add(gbHrana);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Medaile";
            ShowIcon = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Medaile / žeton / plaketa";
            Load += MedalEditForm_Load;
            gbZiskano.ResumeLayout(false);
            gbZiskano.PerformLayout();
            layoutPanel.ResumeLayout(false);
            gbZakladniInfo.ResumeLayout(false);
            gbZakladniInfo.PerformLayout();
            gbButtny.ResumeLayout(false);
            gbButtny.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            gbLic.ResumeLayout(false);
            ((ISupportInitialize)emptyPicture1).EndInit();
            ((ISupportInitialize)obrazek1).EndInit();
            gbRub.ResumeLayout(false);
            ((ISupportInitialize)emptyPicture2).EndInit();
            ((ISupportInitialize)obrazek2).EndInit();
            gbDetail2.ResumeLayout(false);
            ((ISupportInitialize)emptyPicture5).EndInit();
            ((ISupportInitialize)obrazek5).EndInit();
            gbDetail1.ResumeLayout(false);
            ((ISupportInitialize)emptyPicture4).EndInit();
            ((ISupportInitialize)obrazek4).EndInit();
            gbHrana.ResumeLayout(false);
            ((ISupportInitialize)emptyPicture3).EndInit();
            ((ISupportInitialize)obrazek3).EndInit();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

/*
 * Edits one record of a semicolon-separated catalogue file. The form reads the line chosen by
 * ItemKey and a record number into text boxes, check boxes and four picture boxes. It writes the
 * line back either by rebuilding the whole file through a temp copy or by appending a new line.
 * Every file of a record is named from ItemCode (manufacturer, series and variant joined) and the
 * record number kept in PageSize: Katalogy\{code}.ptr for the line, Poznamky\{code}_{n}.ptr for
 * the note, Obrazky\{code}_{n}a to d for images and Ceny\{code}_{n}.ptr for prices. The Load
 * handler must run BuildReportFooter, LoadItem and ApplyLabels in that order, because the licence
 * check reads ReportFooter and the labels depend on the template key that LoadItem reads. While
 * UseFormattedCodes is false every save first passes CheckLicense, and while it is true copy and
 * move are capped by a catalogue line count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Management;

namespace Zenrilin
{
    /// <summary>
    /// Works on state inherited from CollectionForm: AppFolder, PageSize, RecordLines, Texts2 and
    /// the helpers for images, files and menus. PageSize holds the record number of the edited
    /// line, and 0 or less means a record not yet written. RecordLines[1] to RecordLines[4] hold
    /// the file path of each image slot, or an empty string when the slot is empty.
    /// </summary>
    public class UniversalCardForm : CollectionForm
    {
        /// <summary>
        /// Set to true only by the catch in SaveItem. butUlozitAZavrit and butPresunout clear it
        /// before they call SaveItem and read it afterwards to decide whether to go on.
        /// </summary>
        private bool saveFailed;
        
      
        /// <summary>
        /// Title chosen in the settings dialog. ApplyLabels copies it into PendingImagePath after a
        /// template line matches, so it becomes the text that the next relabel looks for in the
        /// window title.
        /// </summary>
        private string selectedTitle = string.Empty;
        #region Zakladni nastaveni Konstruktor
        /// <summary>
        /// Only stores the arguments and wires events; nothing is read from disk until the Load
        /// handler runs. itemNumber becomes PageSize, the record number, so 0 opens an empty card
        /// that gets its number on the first save.
        /// </summary>
        public UniversalCardForm(string appFolder, int itemNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant,
            Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages,string pendingEntry,bool isExporting)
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
            PendingEntry = pendingEntry;
            IsExporting = isExporting;
            
            
           
            // InitializeComponent must run before the handlers below are attached, because the
            // picture boxes and text boxes they use are null until it has created them.
            InitializeComponent();
            

            ///////////////////////////////////////////////////////////
            // Zvetsovani obrazku
            ///////////////////////////////////////////////////////////
            obrazek1.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                // Double-click passes openExisting true, so a slot that already has a file opens
                // it in the shell, and only an empty slot falls through to the file dialog. The
                // result is stored back, which lets a cancelled dialog keep the old path.
                RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.",true);
            });
            // The placeholder box shares the handler of its picture box, because the handlers keep
            // only one of the pair visible and both must react the same way.
            emptyImage1.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", true);
            });
            obrazek2.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.",true);
            });
            emptyImage2.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.",true);
            });
            obrazek3.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.",true);
            });
            emptyImage3.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.",true);
            });
            obrazek4.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.",true);
            });
            emptyImage4.DoubleClick += new EventHandler((object s, EventArgs ev) =>
            {
                RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.",true);
            });
            ///////////////////////////////////////////////////////////

            #region Nastaveni sloupcu
            
            ///////////////////////////////////////////////////////////
            // Odchyt zmeny textu popisu
            ///////////////////////////////////////////////////////////
            txtPolozka1.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka1); });
            // Each box calls UpdateTextBoxTooltip with itself on every change, so the tooltip
            // follows the current text. txtPolozka1 above is wired the same way.
            txtPolozka2.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka2); });
            txtPolozka3.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka3); });
            txtPolozka4.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka4); });
            txtPolozka5.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka5); });
            txtPolozka6.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka6); });
            txtPolozka7.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka7); });
            txtPolozka8.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka8); });
            txtPolozka9.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka9); });
            txtPolozka10.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPolozka10); });
            txtEvidCislo.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtEvidCislo); });
            txtUlozeni.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtUlozeni); });
            #endregion
            #region Nastaveni zobrazeni Ziskano
            ///////////////////////////////////////////////////////////
            // Odchyt zmeny textu popisu
            ///////////////////////////////////////////////////////////
            txtZiskanoKde.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZiskanoKde); });
            txtZiskanoStav.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZiskanoStav); });
            // The three price boxes use SetLabeledTooltip instead and pass the localized name of
            // each price together with the box.
            txtZiskanoCena.TextChanged += new EventHandler((object s, EventArgs ev) => { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); });
            txtAktualniCena.TextChanged += new EventHandler((object s, EventArgs ev) => { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); });
            txtProdejniCena.TextChanged += new EventHandler((object s, EventArgs ev) => { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); });
            #endregion
        }
        #endregion

        #region Buttons pro Hlavickove soubory
        /// <summary>
        /// Unticks Deleted and Closed, and turns on those check boxes and the copy and save buttons
        /// after LoadItem or butUlozit_Click have called LockFormForReadOnly. Nothing is written
        /// until the next save, so closing the form right away leaves the record as it is stored.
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
        /// Builds the right-click menus during Load. The button group gets one unlock item, each
        /// image slot gets a load, remove and open menu, and the text boxes get clipboard menus.
        /// Icons are taken from smallImageList by position (34, 53, 19 and 54), so reordering that
        /// image list changes every menu icon.
        /// </summary>
        private void SetupContextMenus()
        {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();

            ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new EventHandler(UnlockItem_Click);
            buttonsMenu.Items.Add(unlockItem);

            // The unlock item is reached only through this menu on the button group; no other
            // shown code refers to UnlockItem_Click.
            gbButtny.ContextMenuStrip = buttonsMenu;

            ContextMenuStrip image1Menu = new ContextMenuStrip();
            ToolStripMenuItem loadImage1Item = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeImage1Item = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openImage1Item = new ToolStripMenuItem(Texts2.OpenImage);
            loadImage1Item.Image = smallImageList.Images[53];
            removeImage1Item.Image = smallImageList.Images[19];
            openImage1Item.Image = smallImageList.Images[54];
            loadImage1Item.Click += new EventHandler(LoadImage1_Click);
            // Remove passes the current path to ClearPicture and stores the value it returns,
            // which keeps RecordLines[1] in step with what the slot shows.
            removeImage1Item.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[1] = ClearPicture(obrazek1, emptyImage1, RecordLines[1]); });
            // Open hands the stored path to OpenFile; for an empty slot that path is an empty
            // string.
            openImage1Item.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[1]); });
            image1Menu.Items.Add(loadImage1Item);
            image1Menu.Items.Add(removeImage1Item);
            image1Menu.Items.Add(openImage1Item);
            


            // One menu instance serves both the picture box and its placeholder, so whichever of
            // the pair is visible offers the same three items.
            obrazek1.ContextMenuStrip = image1Menu;
            emptyImage1.ContextMenuStrip = image1Menu;


            // Slots 2 to 4 repeat slot 1 with their own picture pair, load handler and RecordLines
            // index. The index has to match the suffix letter used in the file name: 2 for b, 3
            // for c, 4 for d.
            ContextMenuStrip image2Menu = new ContextMenuStrip();
            ToolStripMenuItem loadImage2Item = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeImage2Item = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openImage2Item = new ToolStripMenuItem(Texts2.OpenImage);
            loadImage2Item.Image = smallImageList.Images[53];
            removeImage2Item.Image = smallImageList.Images[19];
            openImage2Item.Image = smallImageList.Images[54];
            loadImage2Item.Click += new EventHandler(LoadImage2_Click);
            removeImage2Item.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[2] = ClearPicture(obrazek2, emptyImage2, RecordLines[2]); });
            openImage2Item.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[2]); });
            image2Menu.Items.Add(loadImage2Item);
            image2Menu.Items.Add(removeImage2Item);
            image2Menu.Items.Add(openImage2Item);

            obrazek2.ContextMenuStrip = image2Menu;
            emptyImage2.ContextMenuStrip = image2Menu;


            ContextMenuStrip image3Menu = new ContextMenuStrip();
            ToolStripMenuItem loadImage3Item = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeImage3Item = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openImage3Item = new ToolStripMenuItem(Texts2.OpenImage);
            loadImage3Item.Image = smallImageList.Images[53];
            removeImage3Item.Image = smallImageList.Images[19];
            openImage3Item.Image = smallImageList.Images[54];
            loadImage3Item.Click += new EventHandler(LoadImage3_Click);
            removeImage3Item.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[3] = ClearPicture(obrazek3, emptyImage3, RecordLines[3]); });
            openImage3Item.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[3]); });
            image3Menu.Items.Add(loadImage3Item);
            image3Menu.Items.Add(removeImage3Item);
            image3Menu.Items.Add(openImage3Item);

            obrazek3.ContextMenuStrip = image3Menu;
            emptyImage3.ContextMenuStrip = image3Menu;


            ContextMenuStrip image4Menu = new ContextMenuStrip();
            ToolStripMenuItem loadImage4Item = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeImage4Item = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openImage4Item = new ToolStripMenuItem(Texts2.OpenImage);
            loadImage4Item.Image = smallImageList.Images[53];
            removeImage4Item.Image = smallImageList.Images[19];
            openImage4Item.Image = smallImageList.Images[54];
            loadImage4Item.Click += new EventHandler(LoadImage4_Click);
            removeImage4Item.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[4] = ClearPicture(obrazek4, emptyImage4, RecordLines[4]); });
            openImage4Item.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[4]); });
            image4Menu.Items.Add(loadImage4Item);
            image4Menu.Items.Add(removeImage4Item);
            image4Menu.Items.Add(openImage4Item);

            obrazek4.ContextMenuStrip = image4Menu;
            emptyImage4.ContextMenuStrip = image4Menu;
            ///////////////////////////////////////////////////////////
            //
            // Pravy mys CTRL+C, CTRL+V
            //
            ///////////////////////////////////////////////////////////
            AddFullContextMenu(txtPolozka1, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPolozka2, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPolozka3, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPolozka4, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPolozka5, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPolozka6, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPolozka7, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPolozka8, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPolozka9, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPolozka10, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // The note gets only copy and paste. It has no field number because its text is kept
            // in the Poznamky file, not in the catalogue line.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }

        #endregion
        #region Zakladni nastaveni
        /// <summary>
        /// Runs the whole load sequence under a wait cursor; the cursor goes back to the default
        /// only on the last line.
        /// </summary>
        private void UniversalCardForm_Load(object sender, EventArgs e)
        {

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;



            #region Proces nacteni
            ApplyColorTheme();
            // PadRecordLines comes before anything indexes RecordLines[1] to RecordLines[4],
            // because LoadItem and the image handlers write those slots directly.
            PadRecordLines();
            // ReportFooter has to exist before any save, because CheckLicense compares the first
            // six characters of each licence line with it.
            BuildReportFooter();
            #endregion
            #region Nastaveni tlacitek

            
            butNastaveni.Image = smallImageList.Images[50];
            ToolTips.SetToolTip(butNastaveni, Texts2.Settings);



            #endregion

            // BaseTitle keeps the designer caption before the manufacturer, series and variant are
            // appended. ApplyLabels later swaps that caption for the template title.
            BaseTitle = Text;
            Text = Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // ItemCode joins the three parts with no separator and names every file of the record.
            // For example "AB", "C" and "D" give ABCD and the catalogue Katalogy\ABCD.ptr; "A",
            // "BC" and "D" also give ABCD and share the same file.
            ItemCode = Manufacturer + Series + Variant2;

            ///////////////////////////////////////
            // Pravy mys jsou zde
            ///////////////////////////////////////
            SetupContextMenus();
            ///////////////////////////////////////
            dateZiskanoKdy.Value = DateTime.Now;
            // The date starts at today but unticked, so a new record saves empty year, month and
            // day unless the user ticks it. LoadItem ticks it again only when field 49 holds a
            // year.
            dateZiskanoKdy.Checked = false;
            // A positive PageSize means an existing record to read. Otherwise only IsReadOnly is
            // set from the catalogue path, and SaveItem later uses it to choose between number 1
            // and the next number.
            if (PageSize > 0)
            {
                LoadItem();
            }
            else
            {
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }

            // PendingImagePath is the text ApplyLabels searches for in the title. It starts as the
            // designer caption kept in BaseTitle.
            PendingImagePath = BaseTitle;
            

            // ApplyLabels runs after LoadItem because LoadItem may replace PendingEntry with the
            // template key stored in field 21, and the labels are looked up by that key.
            ApplyLabels();

            // The label settings button stays visible only while the card uses the generic
            // template key NewUniversalCardTypeA.
            if (PendingEntry != Texts2.NewUniversalCardTypeA)
            {
                butNastaveni.Visible = false;
            }
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            // IsModified is set only after every field has been filled. The note handlers test it
            // first, so if it starts out false they leave the loaded note alone while loading.
            IsModified = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


        /// <summary>
        /// Marks txtPolozka1 to txtPolozka3 and txtEvidCislo through four separate error providers,
        /// so each mark is independent of the others. The widths follow the group box: at its
        /// designer width of 649, 649 − 96 = 553 is the width of the description boxes and 649 −
        /// 411 = 238 is the width of txtEvidCislo.
        /// </summary>
        private void ValidateRequiredFields()
        {
            int width1, width2, width3, widthEvid;
            width1 = gbZakladniInfo.Size.Width - 96;
            width2 =  gbZakladniInfo.Size.Width - 96;
            width3 =  gbZakladniInfo.Size.Width - 96;
            widthEvid = gbZakladniInfo.Size.Width - 411;
            ShowTextBoxError(txtPolozka1, Texts2.RecommendedItem, TextErrorProvider, width1, null);
            ShowTextBoxError(txtPolozka2, Texts2.RecommendedItem, RequiredErrorProvider, width2, null);
            ShowTextBoxError(txtPolozka3, Texts2.RecommendedItem, NumberErrorProvider, width3, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, widthEvid, null);
        }
        /// <summary>
        /// Wired in the designer to txtPolozka1, txtPolozka2, txtPolozka3 and txtEvidCislo, so all
        /// four marks are recomputed whenever any one of them changes.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }
        #endregion

        #region Tlacitka Dole - pro hlavickove soubory
        private void butDokumenty_Click(object sender, EventArgs e)
        {
        }
      
       
        #endregion

        #region Metoda Nasteveni sloupcu
      
        /// <summary>
        /// Joins five codes and Texts2.FooterCode into the prefix that CheckLicense looks for. Only
        /// the first six characters of a licence line are compared with it, so a prefix of any
        /// other length cannot match.
        /// </summary>
        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode +
            BrandCode + Texts2.FooterCode + RarityCode;
        }
        #endregion
        #region Obrazky




        /// <summary>
        /// Fills the form from the catalogue. The four image paths come first. Then every line of
        /// Katalogy\{ItemCode}.ptr is split on ';', and the line whose field 0 equals ItemKey and
        /// whose field 4 equals PageSize is copied into the controls. All lines are scanned, so
        /// with duplicate matches the last one wins. Any exception, such as a missing file, a short
        /// line or a non-numeric field 4, stops the scan and shows the exception text.
        /// </summary>
        private void LoadItem()
        {
            // IsReadOnly is refreshed from the same catalogue path that Load uses for a new card.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            // Each slot is looked up by a path without an extension: {ItemCode}_{PageSize} plus
            // the slot letter, for example ABCD_3a for slot 1 of record 3. The value the helper
            // returns becomes the slot's stored path.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);
           
            #region Cteni radku do promennych
            try
            {
               
                StreamReader catalogReader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string swep = "";
                string[] fields = null;

                while (!catalogReader.EndOfStream)
                {
                    swep = catalogReader.ReadLine();
                    if (!string.IsNullOrEmpty(swep))
                    {
                        // Fields are split on ';', so a semicolon typed into a field is kept in
                        // the file as SemicolonMarker and turned back here; SaveItem does the
                        // reverse. The split positions match SaveItem's layout only when
                        // FieldSeparator2 is ';'.
                        fields = swep.Split(';');
                        // Convert.ToInt32 throws on a non-numeric field 4, and that ends the whole
                        // scan in the catch below, not just this line.
                        if (System.Convert.ToString(fields[0]) == ItemKey && System.Convert.ToInt32(fields[4]) == PageSize)
                        {
                            txtPolozka1.Text = System.Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtPolozka2.Text = System.Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtPolozka3.Text = System.Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtPolozka4.Text = System.Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtPolozka5.Text = System.Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtPolozka6.Text = System.Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            txtPolozka7.Text = System.Convert.ToString(fields[13]).Replace(SemicolonMarker, ";");
                            txtPolozka8.Text = System.Convert.ToString(fields[14]).Replace(SemicolonMarker, ";");
                            txtPolozka9.Text = System.Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtPolozka10.Text = System.Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            // Field 21 holds the template key. It replaces the key passed to the
                            // constructor and decides the labels that ApplyLabels sets afterwards.
                            PendingEntry = System.Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = System.Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = System.Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = System.Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = System.Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");
                           if (System.Convert.ToString(fields[41]) == DigitOne)
                                chkMimoSbirku.Checked = true;
                            // The note is read from its own file first, and field 42 is used only
                            // when that file yields nothing. SaveItem writes field 42 empty, so
                            // for lines written by this form the fallback gives an empty note.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                                txtPoznamkaDetail.Text = System.Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            // Apart from the field 42 fallback, field 46 is the only field whose
                            // line breaks survive, stored as EnterMarker, because SaveItem strips
                            // every raw CR and LF from the line.
                            txtZiskanoKde.Text = System.Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n"); ;
                            txtZiskanoStav.Text = System.Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = System.Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");
                            // An empty field 49 means no date was saved. Otherwise fields 49, 50
                            // and 51 are year, month and day, so 7 and 15 in fields 50 and 51 give
                            // the 15th of month 7 of the stored year. An impossible combination
                            // throws and ends the scan.
                            if (!string.IsNullOrEmpty(System.Convert.ToString(fields[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(System.Convert.ToInt32(fields[49]), System.Convert.ToInt32(fields[50]), System.Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }
                            // Field 53 (closed) and field 54 (deleted) each lock the form when
                            // they equal DigitOne. The controls stay locked until the unlock menu
                            // item is used.
                            if (System.Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, null, null);
                            }
                            if (System.Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, null, null);
                           }
                            // Field 55 is the date the record was first written. It is kept in
                            // SourceNotes so that an update writes it back unchanged, and it is
                            // also shown in the title.
                            if (!string.IsNullOrEmpty(System.Convert.ToString(fields[55])))
                            {
                                SourceNotes = System.Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                                
                            }

                            // Field 56 is the last-edit date, which only an update save writes.
                            if (!string.IsNullOrEmpty(System.Convert.ToString(fields[56])))
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + System.Convert.ToString(fields[56]);
                            // Field 57 is read in its own try, so a line that ends before field 57
                            // still loads. The IndexOutOfRangeException is swallowed and
                            // Do-not-print stays unticked.
                            try
                            {
                                if (System.Convert.ToString(fields[57]) == DigitOne)
                                    chkNetisknout.Checked = true;
                            }
                            catch { }
                        }

                    }
                }


                catalogReader.Close();
            }
            catch (Exception ex)
            {
                // Shows the full exception text. The form stays open with whatever fields were
                // filled before the failure.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            #endregion
        }
        #endregion
        #region Aktivace + Deaktivace
        /// <summary>
        /// Builds a hardware identifier, then looks through Nastaveni\Eula.ptr for lines that start
        /// with ReportFooter and checks the rest of each such line as a key for that identifier. A
        /// valid key clears UseFormattedCodes and returns true at once. An invalid key sets
        /// UseFormattedCodes and the result to false but scanning goes on, so a later line can
        /// still succeed.
        /// </summary>
        private bool CheckLicense()
        {
            bool isValid = true;
            StreamReader licenseReader = null;
            string hardwareId;
            try
            {
                hardwareId = string.Empty;
                try
                {
                    // The first choice is the serial stored in Texts2.HardwareInfo, and a value
                    // made only of spaces counts as empty. If the value is null, Replace throws
                    // and the outer catch below runs the board-then-processor lookup instead.
                    hardwareId = (string)Texts2.HardwareInfo[Texts2.SerialNumberKey];
                    if (hardwareId.Replace(" ", "") == string.Empty)
                        hardwareId = string.Empty;
                    if (string.IsNullOrEmpty(hardwareId))
                    {
                        try
                        {
                            // The foreach keeps the serial of the last board returned. With no
                            // boards the serial stays empty and the processor lookup is used.
                            ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                            string boardSerial = "";

                            foreach (ManagementObject board in boards)
                            {
                                boardSerial = board[Texts2.SerialNumberKey].ToString();
                            }
                            if (boardSerial.Replace(" ", "") == string.Empty)
                                boardSerial = string.Empty;
                            // A board serial is accepted only if it is non-empty and does not
                            // contain Texts2.InvalidSerialMarker. Otherwise the processor id is
                            // used, again taken from the last processor returned.
                            if ((boardSerial.IndexOf(Texts2.InvalidSerialMarker) == -1) && (!string.IsNullOrEmpty(boardSerial)))
                                hardwareId = boardSerial;
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
                                    string processorId = "";

                                    foreach (ManagementObject processor in processors)
                                    {
                                        processorId = processor[Texts2.ProcessorIdKey].ToString();
                                    }
                                    hardwareId = processorId;
                                }
                                catch { hardwareId = Texts2.UnknownProcessorId; }
                            }
                        }
                        catch
                        {
                            // A failed board query gives the fixed UnknownHardwareId, while a
                            // failed processor query inside it gives UnknownProcessorId, so the
                            // two failures produce different identifiers.
                            hardwareId = Texts2.UnknownHardwareId;
                        }
                    }
                }
                catch
                {
                  
                    // Runs the same board-then-processor lookup as above, for the case where
                    // reading HardwareInfo itself throws.
                    try
                    {
                        ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                        string boardSerial = "";

                        foreach (ManagementObject board in boards)
                        {
                            boardSerial = board[Texts2.SerialNumberKey].ToString();
                        }
                        if (boardSerial.Replace(" ", "") == string.Empty)
                            boardSerial = string.Empty;
                        if ((boardSerial.IndexOf(Texts2.InvalidSerialMarker) == -1) && (!string.IsNullOrEmpty(boardSerial)))
                            hardwareId = boardSerial;
                        else
                        {
                            try
                            {
                                ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
                                string processorId = "";

                                foreach (ManagementObject processor in processors)
                                {
                                    processorId = processor[Texts2.ProcessorIdKey].ToString();
                                }
                                hardwareId = processorId;
                            }
                            catch { hardwareId = Texts2.UnknownProcessorId; }
                        }
                    }
                    catch
                    {
                        hardwareId = Texts2.UnknownHardwareId;
                    }

                }
                // The licence file is read line by line. Lines of nine characters or fewer are
                // skipped before Substring is called, so every checked line has the six-character
                // prefix and at least four key characters.
                licenseReader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                string licenseLine = "";
                while (!licenseReader.EndOfStream)
                {

                    licenseLine = licenseReader.ReadLine();
                    if (!string.IsNullOrEmpty(licenseLine))
                    {

                        if ((licenseLine.Length > 9) && (licenseLine.Substring(0, 6) == ReportFooter))
                        {
                            // Both identifiers are tried: the preferred one built above and the
                            // board-based one from GetHardwareId. The key is everything after the
                            // six-character prefix.
                            if (IsKeyValid(hardwareId, GetHardwareId(), licenseLine.Substring(6, licenseLine.Length - 6)) == false)
                            {
                                UseFormattedCodes = true;
                                isValid = false;
                            }
                            else { UseFormattedCodes = false; return true; }
                        }
                    }

                }


            }
            catch
            {
                // Any exception, including a missing Eula.ptr, leaves the form in limited mode and
                // makes SaveItem refuse the save.
                UseFormattedCodes = true;
                isValid = false;
            }
            finally
            {
                // The reader is closed here on every path, including the early return of true
                // inside the loop.
                if (licenseReader != null) licenseReader.Close();
            }



            return isValid;


        }

        /// <summary>
        /// Gives the board-based identifier and ignores HardwareInfo: the last board's serial if it
        /// is usable, otherwise the last processor's id. Unlike CheckLicense, a failed board query
        /// falls back to the processor query here, and only a failed processor query in that
        /// fallback gives UnknownHardwareId.
        /// </summary>
        private string GetHardwareId()
        {
            string hardwareId = string.Empty;

            try
            {
                ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                string boardSerial = "";

                foreach (ManagementObject board in boards)
                {
                    boardSerial = board[Texts2.SerialNumberKey].ToString();
                }
                if (boardSerial.Replace(" ", "") == string.Empty)
                    boardSerial = string.Empty;
                if ((boardSerial.IndexOf(Texts2.InvalidSerialMarker) == -1) && (!string.IsNullOrEmpty(boardSerial)))
                    hardwareId = boardSerial;
                else
                {
                    try
                    {
                        ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
                        string processorId = "";

                        foreach (ManagementObject processor in processors)
                        {
                            processorId = processor[Texts2.ProcessorIdKey].ToString();
                        }
                        hardwareId = processorId;
                    }
                    catch { hardwareId = Texts2.UnknownProcessorId; }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
                    string processorId = "";

                    foreach (ManagementObject processor in processors)
                    {
                        processorId = processor[Texts2.ProcessorIdKey].ToString();
                    }
                    hardwareId = processorId;
                }
                catch { hardwareId = Texts2.UnknownHardwareId; }

            }
            return hardwareId;
        }

        /// <summary>
        /// Writes the form to the catalogue in one of two ways. With a positive PageSize the file
        /// is rebuilt through Temp with the edited line written last; otherwise a new line is
        /// appended under a fresh number. Both ways build the same layout of fields 0 to 57 and
        /// differ only in fields 55 and 56: a new line gets today in 55 and leaves 56 empty, while
        /// an update writes SourceNotes back into 55 and today into 56. The note then goes to
        /// Poznamky\{ItemCode}_{n}.ptr.
        /// </summary>
        private void SaveItem()
        {
           
            // While UseFormattedCodes is false, every save runs CheckLicense again. A failed check
            // shows a message, closes the form with Cancel and writes nothing, and it does not set
            // saveFailed.
            if (!UseFormattedCodes)
            {
                if (CheckLicense() == false)
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
            // Flags are written as DigitOne when ticked and as empty fields otherwise. LoadItem
            // tests each one against DigitOne, so any other stored value reads as unticked.
            string deletedValue = string.Empty, closedValue = string.Empty,outsideCollectionValue = string.Empty,doNotPrintValue = string.Empty;
            if (chkSmazano.Checked)
                deletedValue = DigitOne;
            if (chkUzavreno.Checked)
                closedValue = DigitOne;
            if (chkMimoSbirku.Checked)
                outsideCollectionValue = DigitOne;
            if (chkNetisknout.Checked)
                doNotPrintValue = DigitOne;
            try
            {
                // With the date unticked, year, month and day stay empty and so does field 49,
                // which LoadItem reads as no date.
                string year = string.Empty, month = string.Empty, day = string.Empty;
                if (dateZiskanoKdy.Checked)
                {

                    year = dateZiskanoKdy.Value.Year.ToString();
                    month = dateZiskanoKdy.Value.Month.ToString();
                    day = dateZiskanoKdy.Value.Day.ToString();
                }

                // Today is stored as day-month-year without zero padding, so the 5th day of month
                // 3 starts "5-3-". The value goes into field 55 or field 56 depending on the
                // branch.
                string today = System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString();

                if (PageSize > 0)
                {
                    StringBuilder lineBuilder = new StringBuilder();
                    // The lines returned by ReadRecordsExcludingNumber for this record number are
                    // copied into the temp file first, and the edited line is written after them.
                    List<string> otherLines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    // The file is opened for overwriting, so any content already in the temp file
                    // is discarded.
                    StreamWriter tempWriter = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, Encoding.UTF8);
                    try
                    {
                        foreach (string otherLine in otherLines)
                        {
                            // The builder is cleared before each line, so each Write carries
                            // exactly one line plus the newline that AppendLine adds.
                            lineBuilder.Remove(0, lineBuilder.Length);
                            lineBuilder.AppendLine(otherLine);
                            tempWriter.Write(lineBuilder.ToString());
                        }
                        lineBuilder.Remove(0, lineBuilder.Length);
                        // Field order: 0 ItemKey; 1 to 3 manufacturer, series and variant; 4
                        // record number; 5 DigitOne; 7 to 16 txtPolozka1 to txtPolozka10; 21
                        // template key; 30 txtUlozeni; 35 txtEvidCislo; 39 and 40 the current and
                        // selling price; 41 outside collection; 46 to 48 acquisition place, state
                        // and price; 49 to 51 the date; 53 closed; 54 deleted; 55 insert date; 56
                        // edit date; 57 do not print. Every other position is left empty. LoadItem
                        // reads the same positions.
                        lineBuilder.AppendLine(
                        ItemKey + FieldSeparator2
                        + Manufacturer + FieldSeparator2
                        + Series + FieldSeparator2
                        + Variant2 + FieldSeparator2
                        + System.Convert.ToString(PageSize) + FieldSeparator2
                        + DigitOne + FieldSeparator2
                        + FieldSeparator2       // 6
                        + txtPolozka1.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka2.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka3.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka4.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka5.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka6.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka7.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka8.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka9.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka10.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + FieldSeparator2     //17
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2     //20
                        + PendingEntry + FieldSeparator2
                        + FieldSeparator2     //22
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2  //29
                        + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2 //34
                        + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2 //38
                        + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + outsideCollectionValue + FieldSeparator2
                        + FieldSeparator2               // 42
                        + FieldSeparator2               // 43
                        + FieldSeparator2               // 44
                        + FieldSeparator2               // 45
                        + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 // 46
                        + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + year + FieldSeparator2
                        + month + FieldSeparator2
                        + day + FieldSeparator2
                        + FieldSeparator2               // 52
                        + closedValue + FieldSeparator2
                        + deletedValue + FieldSeparator2
                        + SourceNotes + FieldSeparator2 // 55
                        + today + FieldSeparator2// 56
                        + doNotPrintValue + FieldSeparator2 // 57
                        );
                        // Every CR and LF, including the one AppendLine added, is removed and a
                        // single CRLF is appended, so the record stays one physical line. A line
                        // break in any field except field 46 is dropped here, which joins the text
                        // on both sides of it.
                        tempWriter.Write(lineBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");


                        // Close flushes the temp file before the copy below; the Dispose in the
                        // finally then does nothing more.
                        tempWriter.Close();
                    }
                    finally
                    {
                        if (tempWriter != null)
                            tempWriter.Dispose();
                    }


                    // The temp file replaces the catalogue only after it was fully written and
                    // closed.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr",
                        AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    // The temp copy is removed only after File.Copy has succeeded. If the copy
                    // throws, the temp file stays and the catch reports the failure.
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");


                    // The note is written after the catalogue has been replaced, so a failed copy
                    // also skips the note.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);

                }
                else
                {
                    
                    // A new record gets number 1 when IsReadOnly, the result of IsFileMissing for
                    // the catalogue, is true, and GetNextRecordNumber's value otherwise. PageSize
                    // is set before the line is built, so field 4 and the note file name both use
                    // the new number.
                    if (IsReadOnly == true)
                        PageSize = 1;
                    else
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

                    StringBuilder newLineBuilder = new StringBuilder();
                    // Append mode adds the line at the end of the catalogue, so new records need
                    // no temp copy.
                    StreamWriter catalogWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8);

                    try
                    {

                        newLineBuilder.AppendLine(
                        ItemKey + FieldSeparator2
                        + Manufacturer + FieldSeparator2
                        + Series + FieldSeparator2
                        + Variant2 + FieldSeparator2
                        + System.Convert.ToString(PageSize) + FieldSeparator2
                        + DigitOne + FieldSeparator2
                        + FieldSeparator2       //6
                        + txtPolozka1.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka2.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka3.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka4.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka5.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka6.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka7.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka8.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka9.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPolozka10.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + FieldSeparator2     //17
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2     //20
                        + PendingEntry + FieldSeparator2
                        + FieldSeparator2     //22
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2  //29
                        + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2 //34
                        + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2
                        + FieldSeparator2 //38
                        + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + outsideCollectionValue + FieldSeparator2
                        + FieldSeparator2               // 42
                        + FieldSeparator2               // 43
                        + FieldSeparator2               // 44
                        + FieldSeparator2               // 45
                        + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 // 46
                        + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + year + FieldSeparator2
                        + month + FieldSeparator2
                        + day + FieldSeparator2
                        + FieldSeparator2               // 52
                        + closedValue + FieldSeparator2
                        + deletedValue + FieldSeparator2
                        + today + FieldSeparator2 // 55
                        + FieldSeparator2               // 56
                        + doNotPrintValue + FieldSeparator2 // 57
                      );
                        catalogWriter.Write(newLineBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        catalogWriter.Close();
                        // SourceNotes takes today's value only after the line has been written.
                        // butPresunout reads a non-empty SourceNotes as proof that the new line
                        // exists, and a later update save writes it back into field 55.
                        SourceNotes = today;
                    }
                     
                    finally
                    {
                        if (catalogWriter != null)
                            catalogWriter.Dispose();
                    }
                    // IsReadOnly is cleared so that a further new record from this form takes its
                    // number from GetNextRecordNumber instead of taking 1 again.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }

            }
            catch (Exception ex)
            {
                // saveFailed is set before the message appears, so callers see the failure once
                // the dialog has closed.
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }





        }


        #endregion

        #region Nastaveni popisu z hlavicek
        /// <summary>
        /// Sets every caption from Texts2. For a template key other than NewUniversalCardTypeA it
        /// also reads Nastaveni\NastaveniUniverzalniA.ptr for the matching template line: field 0
        /// replaces PendingImagePath in the title, fields 2 to 11 become the ten description
        /// labels, and field 22 sets the number of visible descriptions. The whole body sits inside
        /// an empty catch, so any failure, such as a missing settings file or a short line,
        /// silently skips every caption after the point where it happened.
        /// </summary>
        private void ApplyLabels()
        {
            try
            {
                gbLicPredmet.Text = Texts2.Obverse;
                gbRubPredmet.Text = Texts2.Reverse;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                
                if (PendingEntry != Texts2.NewUniversalCardTypeA)
                {
                    StreamReader velkyStream = new StreamReader(AppFolder + "\\\\Nastaveni\\\\NastaveniUniverzalniA.ptr");
                    string zavedeni = "";
                    string[] pole = null;

                    while (!velkyStream.EndOfStream)
                    {
                        zavedeni = velkyStream.ReadLine();
                        if (!string.IsNullOrEmpty(zavedeni))
                        {
                            pole = zavedeni.Split(';');
                            // Field 1 of a template line is its key. Every line is checked, so
                            // with duplicate keys the last match sets the labels.
                            if (PendingEntry == pole[1].ToString())
                            {

                                this.Text = this.Text.Replace(PendingImagePath, pole[0].ToString());
                                lblPopis1.Text = pole[2].ToString();
                                lblPopis2.Text = pole[3].ToString();
                                lblPopis3.Text = pole[4].ToString();
                                lblPopis4.Text = pole[5].ToString();
                                lblPopis5.Text = pole[6].ToString();
                                lblPopis6.Text = pole[7].ToString();
                                lblPopis7.Text = pole[8].ToString();
                                lblPopis8.Text = pole[9].ToString();
                                lblPopis9.Text = pole[10].ToString();
                                lblPopis10.Text = pole[11].ToString();
                                
                                // Field 22 must parse as an integer. SetDescriptionCount acts only
                                // on 7 to 10, so any other count leaves the layout as it was.
                                SetDescriptionCount(System.Convert.ToInt32(pole[22]));

                                // After a match, the title text to replace on the next call
                                // becomes the title chosen in the settings dialog.
                                PendingImagePath = selectedTitle;
                            }
                        }
                    }
                    velkyStream.Close();
                }
                else
                {
                    // The generic template gets numbered captions (Description followed by 1 to
                    // 10) and keeps the designer layout.
                    this.Text = this.Text.Replace(PendingImagePath, Texts2.UniversalCard);
                    lblPopis1.Text = Texts2.Description + "1";
                    lblPopis2.Text = Texts2.Description + "2";
                    lblPopis3.Text = Texts2.Description + "3";
                    lblPopis4.Text = Texts2.Description + "4";
                    lblPopis5.Text = Texts2.Description + "5";
                    lblPopis6.Text = Texts2.Description + "6";
                    lblPopis7.Text = Texts2.Description + "7";
                    lblPopis8.Text = Texts2.Description + "8";
                    lblPopis9.Text = Texts2.Description + "9";
                    lblPopis10.Text = Texts2.Description + "10";
                   
                }
                // ShowImages only chooses which of two captions the evidence-number label shows.
                if (ShowImages == true)
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                else
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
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
            catch { }
        }
        #endregion
        #region Metoda na sjednoceni poctu popisu
        /// <summary>
        /// Shows 7 to 10 descriptions by hiding right-hand boxes: 9 hides box 5, 8 also hides box
        /// 8, and 7 also hides box 10. When a box is hidden, its left neighbour (4 for 5, 7 for 8,
        /// 9 for 10) widens from 238 to 553, so it ends at x 634 (81 + 553), the right edge of the
        /// right-hand boxes (405 + 229). At 238 it ends at 319, just left of the right-hand labels
        /// at 321. Hidden boxes keep their text and are still saved.
        /// </summary>
        private void SetDescriptionCount(int descriptionCount)
        {
            if (descriptionCount == 10)
            {
                lblPopis10.Visible = true;
                txtPolozka10.Visible = true;
                lblPopis8.Visible = true;
                txtPolozka8.Visible = true;
                lblPopis5.Visible = true;
                txtPolozka5.Visible = true;
                txtPolozka4.Size = new Size(238, 20);
                txtPolozka7.Size = new Size(238, 20);
                txtPolozka9.Size = new Size(238, 20);
            }
            else if (descriptionCount == 9)
            {
                lblPopis10.Visible = true;
                txtPolozka10.Visible = true;
                lblPopis8.Visible = true;
                txtPolozka8.Visible = true;
                lblPopis5.Visible = false;
                txtPolozka5.Visible = false;
                txtPolozka4.Size = new Size(553, 20);
                txtPolozka7.Size = new Size(238, 20);
                txtPolozka9.Size = new Size(238, 20);
            }
            else if (descriptionCount == 8)
            {
                lblPopis10.Visible = true;
                txtPolozka10.Visible = true;
                lblPopis8.Visible = false;
                txtPolozka8.Visible = false;
                lblPopis5.Visible = false;
                txtPolozka5.Visible = false;
                txtPolozka4.Size = new Size(553, 20);
                txtPolozka7.Size = new Size(553, 20);
                txtPolozka9.Size = new Size(238, 20);
            }
            else if (descriptionCount == 7)
            {
                lblPopis10.Visible = false;
                txtPolozka10.Visible = false;
                lblPopis8.Visible = false;
                txtPolozka8.Visible = false;
                lblPopis5.Visible = false;
                txtPolozka5.Visible = false;
                txtPolozka4.Size = new Size(553, 20);
                txtPolozka7.Size = new Size(553, 20);
                txtPolozka9.Size = new Size(553, 20);
            }
        }
        #endregion
        #region Metoda na zvetsovani obrazku
        /// <summary>
        /// Chooses or opens the image for one slot and returns the path to store in RecordLines. A
        /// closed or deleted record returns an empty string at once. With openExisting, a slot that
        /// has a stored file opens it in the shell and returns its path unchanged. Otherwise a file
        /// dialog picks an image, which is shown from its own location and then moved into Obrazky
        /// as {ItemCode}_{n}{suffix}{extension}. Cancelling returns the slot's current path.
        /// </summary>
        private string SelectImage(PictureBox pictureBox, PictureBox emptyPictureBox, string suffix, bool openExisting)
        {

            if ((chkSmazano.Checked == true) || (chkUzavreno.Checked == true))
                return string.Empty;
                string imagePath = string.Empty;
                if (openExisting)
                {
                    // The slot is found by the picture box's Name, so the designer names must stay
                    // obrazek1 to obrazek4 for this branch to find its stored path.
                    if ((pictureBox.Name == "obrazek1") && (!string.IsNullOrEmpty(RecordLines[1])))
                    {
                        System.Diagnostics.Process.Start(RecordLines[1]);
                        return RecordLines[1];
                    }
                    else
                        if ((pictureBox.Name == "obrazek2") && (!string.IsNullOrEmpty(RecordLines[2])))
                        {
                            System.Diagnostics.Process.Start(RecordLines[2]);
                            return RecordLines[2];
                        }
                        else
                            if ((pictureBox.Name == "obrazek3") && (!string.IsNullOrEmpty(RecordLines[3])))
                            {
                                System.Diagnostics.Process.Start(RecordLines[3]);
                                return RecordLines[3];
                            }
                            else
                                if ((pictureBox.Name == "obrazek4") && (!string.IsNullOrEmpty(RecordLines[4])))
                                {
                                    System.Diagnostics.Process.Start(RecordLines[4]);
                                    return RecordLines[4];
                                }
                }
                OpenFileDialog dialog = new OpenFileDialog();
                // Offers five filters, each captioned with Texts2.Images and its extension;
                // FilterIndex 1 preselects jpg.
                dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
                dialog.FilterIndex = 1;
                dialog.Multiselect = false;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    imagePath = dialog.FileName;
                    string safeFileName = dialog.SafeFileName;

                    // The extension comes from GetLastSegment on '.' and is lowercased, so files
                    // ending in .JPG and .jpg get the same stored name.
                    string extension = GetLastSegment(safeFileName, '.');
                    extension = extension.ToLower();

                    pictureBox.ImageLocation = imagePath;
                    pictureBox.Visible = true;
                    emptyPictureBox.Visible = false;
                    // An unsaved card is saved first, so the file name can carry a record number.
                    // If PageSize is still below 1 because the save was refused or failed, the
                    // picture stays on screen but an empty path is returned and nothing is moved.
                    if (PageSize < 1)
                        SaveItem();
                    if (PageSize < 1)
                        return string.Empty;
                    // MoveImageToFolder receives the target name, for example ABCD_3a.jpg for slot
                    // a of record 3. The returned path below builds the same name under Obrazky,
                    // so the two expressions must stay in step.
                    MoveImageToFolder(imagePath, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, safeFileName,string.Empty);
                    imagePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix
                        + extension;
                }
                else
                {
                    // On cancel, the suffix selects the current stored path: a. to d. for slots 1
                    // to 4.
                    if (suffix == "a.")
                        imagePath = RecordLines[1];
                    if (suffix == "b.")
                        imagePath = RecordLines[2];
                    if (suffix == "c.")
                        imagePath = RecordLines[3];
                    if (suffix == "d.")
                        imagePath = RecordLines[4];
                }
                return imagePath;
            
        }
        #endregion
        #region Metoda na nacteni stavu poctu radku
        /// <summary>
        /// Counts every line, blank lines included, in all catalogue files except Zenrilin.ptr.
        /// Limited mode uses this as the record count.
        /// </summary>
        private int CountCatalogLines()
        {
            int lineCount = 0;
            DirectoryInfo catalogFolder = new DirectoryInfo(AppFolder + "\\Katalogy\\");

            // Only *.ptr files directly inside Katalogy are read, and the name test against
            // Zenrilin.ptr is exact and case-sensitive. For example, two catalogues of 30 and 25
            // lines give 55, which is above the limit of 49 that copy and move check.
            foreach (FileInfo catalogFile in catalogFolder.GetFiles("*.ptr"))
            {
                string fileName = catalogFile.Name;
               if (fileName != "Zenrilin.ptr")
                {
                    StreamReader catalogReader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);

                    while (!catalogReader.EndOfStream)
                    {
                        catalogReader.ReadLine();
                        lineCount = lineCount + 1;
                    }

                    catalogReader.Close();
                }
            }
           
            return lineCount;
        }
        #endregion
        #region zkraceni na obrazky metod
        /// <summary>
        /// The load item of the menu passes openExisting false, so it always shows the file dialog,
        /// even for a slot that already has a file.
        /// </summary>
        private void LoadImage1_Click(object sender, EventArgs e)
        {
            RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.",false);
        }
        private void LoadImage2_Click(object sender, EventArgs e)
        {
            RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", false);
        }
        private void LoadImage3_Click(object sender, EventArgs e)
        {
            RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", false);
        }
        private void LoadImage4_Click(object sender, EventArgs e)
        {
            RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", false);
        }
        #endregion
        #region Kopirovani hlavicky
        /// <summary>
        /// Turns the card into a new, unsaved record that keeps the same texts. Once
        /// EditItemDetails returns true, the next save appends a new line, and all four image slots
        /// are emptied because image files are named by record number. In limited mode the copy is
        /// refused when the catalogues hold more than 49 lines.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes == true)
                if (CountCatalogLines() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            if (EditItemDetails(Texts2) == true)
            {
                // PageSize 0 sends the next SaveItem to the append branch; the original line stays
                // untouched in the file.
                PageSize = 0;
                ///////////
                emptyImage1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                ///////////
                emptyImage2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;
                ///////////
                emptyImage3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = string.Empty;
                ///////////
                emptyImage4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = string.Empty;
                //////////
                SourceNotes = string.Empty;
            }
        }
        #endregion
        #region Ulozit
        /// <summary>
        /// Both save buttons are disabled during the save, so a second click cannot start another
        /// one. On failure they are enabled again and the form stays open with its edits.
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
            this.Close();
        }

        /// <summary>
        /// After saving, a closed or deleted record is locked at once; any other record gets its
        /// save buttons back.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveItem();
            if (chkUzavreno.Checked || chkSmazano.Checked)
                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, null, null);
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }
        #endregion
        #region Zavrit
        /// <summary>
        /// Closes with Cancel and writes nothing, so edits made since the last save are discarded.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
        #region Provereni licence

        /// <summary>
        /// Computes a key from the identifier by replacing each character, in order, with the token
        /// its branch of the if-chain selects, or LegacyTokenDefault when no branch matches. A
        /// three-character identifier therefore gives three tokens in a row. The key is valid when
        /// it equals expectedKey exactly and AreEqualIfEnabled also returns true. An empty or null
        /// identifier is never valid.
        /// </summary>
        private bool IsLegacyKeyValid(string hardwareId,string expectedKey)
        {
            
            bool isValid = false;
            if (!string.IsNullOrEmpty(hardwareId))
            {

                string computedKey = string.Empty;
                for (int i = 0;i<hardwareId.Length;i++)
                {
                    string intern = "";
                    intern = hardwareId.Substring(i, 1);
                    // The chain is tested from top to bottom and the first equal string wins, so
                    // the order of the branches decides the token whenever two comparison strings
                    // are the same.
                    if (intern == Texts2.KeyCharA)
                        computedKey = computedKey + Texts2.LegacyTokenA;
                    else if (intern == Texts2.KeyCharB)
                        computedKey = computedKey + RArsFormat;
                    else if (intern == Texts2.KeyCharC)
                        computedKey = computedKey + Texts2.LegacyTokenC;
                    else if (intern == Texts2.KeyCharD)
                        computedKey = computedKey + Texts2.LegacyTokenD;
                    else if (intern == PatternTokenFive)
                        computedKey = computedKey + PatternTokenSgr;
                    else if (intern == PatternTokenSix)
                        computedKey = computedKey + Texts2.LegacyTokenSix;
                    else if (intern == PatternTokenSeven)
                        computedKey = computedKey + PatternTokenCs;
                    else if (intern == Texts2.KeyCharE)
                        computedKey = computedKey + PatternTokenWe21;
                    else if (intern == Texts2.KeyCharF)
                        computedKey = computedKey + PatternTokenWe;
                    else if (intern == PatternTokenZero)
                        computedKey = computedKey + Texts2.LegacyTokenZero;
                    else if (intern == PatternTokenDash)
                        computedKey = computedKey + Texts2.LegacyTokenDash;
                    else if (intern == PatternTokenOLetter)
                        computedKey = computedKey + Texts2.LegacyTokenO;
                    else if (intern == Texts2.KeyCharG)
                        computedKey = computedKey + Texts2.LegacyTokenG;
                    else if (intern == PatternTokenMLetter)
                        computedKey = computedKey + Texts2.LegacyTokenG;
                    else if (intern == PatternTokenALetter)
                        computedKey = computedKey + PatternTokenTO0;
                    else if (intern == Texts2.KeyCharH)
                        computedKey = computedKey + PatternTokenWetO;
                    else if (intern == PatternTokenCLetter)
                        computedKey = computedKey + Texts2.LegacyTokenDash;
                    else if (intern == Texts2.KeyCharI)
                        computedKey = computedKey + Texts2.LegacyTokenZero;
                    else if (intern == PatternTokenFLetter)
                        computedKey = computedKey + PatternToken27ap;
                    else
                        computedKey = computedKey + Texts2.LegacyTokenDefault;
                }
                // Both tests must pass. AreEqualIfEnabled gets the same fixed arguments on every
                // call.
                if (computedKey == expectedKey)
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.CheckToken) == true)
                        isValid = true;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts expectedKey when the legacy mapping matches either identifier. The newer mapping
        /// is tried only with the preferred identifier, and a key it matches must also be in the
        /// list that IsKnownCode checks.
        /// </summary>
        private bool IsKeyValid(string hardwareId,string fallbackHardwareId, string expectedKey)
        {
            
            bool isValid = false;
            if (IsLegacyKeyValid(hardwareId, expectedKey))
                return true;
            if (IsLegacyKeyValid(fallbackHardwareId, expectedKey))
                return true;
                       
            
            
            if (!string.IsNullOrEmpty(hardwareId))
            {

                // Builds the key the same way as IsLegacyKeyValid, one token per character, but
                // from a second token set, with KeyTokenDefault for characters no branch matches.
                string computedKey = string.Empty;
                for (int i = 0; i < hardwareId.Length; i++)
                {
                    string intern = "";
                    intern = hardwareId.Substring(i, 1);
                    if (intern == Texts2.KeyCharA)
                        computedKey = computedKey + Texts2.KeyTokenA;
                    else if (intern == Texts2.KeyCharB)
                        computedKey = computedKey + ZprFormat;
                    else if (intern == Texts2.KeyCharC)
                        computedKey = computedKey + Texts2.KeyTokenC;
                    else if (intern == Texts2.KeyCharD)
                        computedKey = computedKey + Texts2.KeyTokenD;
                    else if (intern == PatternTokenFive)
                        computedKey = computedKey + PatternTokenF;
                    else if (intern == PatternTokenSix)
                        computedKey = computedKey + Texts2.KeyTokenSix;
                    else if (intern == PatternTokenSeven)
                        computedKey = computedKey + PatternTokenA;
                    else if (intern == Texts2.KeyCharE)
                        computedKey = computedKey + PatternTokenRWe;
                    else if (intern == Texts2.KeyCharF)
                        computedKey = computedKey + PatternTokenDigits;
                    else if (intern == PatternTokenZero)
                        computedKey = computedKey + Texts2.KeyTokenZero;
                    else if (intern == PatternTokenDash)
                        computedKey = computedKey + Texts2.KeyTokenDash;
                    else if (intern == PatternTokenOLetter)
                        computedKey = computedKey + Texts2.KeyTokenO;
                    else if (intern == Texts2.KeyCharG)
                        computedKey = computedKey + Texts2.KeyTokenG;
                    else if (intern == PatternTokenMLetter)
                        computedKey = computedKey + Texts2.KeyTokenM;
                    else if (intern == PatternTokenALetter)
                        computedKey = computedKey + PatternTokenO0tR;
                    else if (intern == Texts2.KeyCharH)
                        computedKey = computedKey + PatternTokenO0R;
                    else if (intern == PatternTokenCLetter)
                        computedKey = computedKey + PatternTokenO0t;
                    else if (intern == Texts2.KeyCharI)
                        computedKey = computedKey + Texts2.KeyTokenI;
                    else if (intern == PatternTokenFLetter)
                        computedKey = computedKey + PatternToken26tw;
                    else
                        computedKey = computedKey + Texts2.KeyTokenDefault;
                }
                if (computedKey == expectedKey)
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.CheckToken) == true)
                        isValid = true;
                // The known-code test runs only after the key has matched, and it can still reject
                // it.
                if(isValid == true)
                    isValid = IsKnownCode(computedKey);
            }
            return isValid;
        }

        /// <summary>
        /// Splits Texts2.jfherukfgkjhfjkdf on ';' and returns true on the first exact,
        /// case-sensitive match; a code with no match gives false.
        /// </summary>
        private bool IsKnownCode(string code)
        {
            bool isKnown = false;
            string[] knownCodes = null;
            knownCodes = Texts2.jfherukfgkjhfjkdf.Split(new char[] { ';' });
            foreach (string knownCode in knownCodes)
            {
                if (code == knownCode)
                    return true;
            }
                
            return isKnown;
            
        }
        #endregion
        #region Ceny
        /// <summary>
        /// Prices belong to a record number, so the dialog opens only for a record that has already
        /// been written; a new card shows RecordNotSaved instead.
        /// </summary>
        private void butCeny_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            PriceEditorForm priceEditor = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceEditor.ShowDialog();

    }
        #endregion
        #region Presunout
        /// <summary>
        /// Moves the record to another manufacturer, series or variant. The original line is saved
        /// as deleted, EditItemDetails takes the new identity, and the record is appended there
        /// under a new number; its images, price file and other image formats follow it. Cancelling
        /// the dialog saves the original back undeleted. As with copy, limited mode refuses the
        /// move above 49 catalogue lines.
        /// </summary>
        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes == true)
                if (CountCatalogLines() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveItem();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            // The old identity is kept so that a failed append can restore it, and so that the
            // price and image files can still be found under their old names.
            string oldItemCode = ItemCode;
            int oldNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2) == true)
            {
                // PageSize 0 and an empty SourceNotes make SaveItem take the append branch, which
                // then fills SourceNotes to show that it succeeded.
                PageSize = 0;
                SourceNotes = string.Empty;
                chkSmazano.Checked = false;
                SaveItem();
                // SaveItem sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    // With the old identity and number restored, the following SaveItem rewrites
                    // the original line in place, now with Deleted unticked.
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldItemCode;
                    PageSize = oldNumber;
                    SourceNotes = oldSourceNotes;
                    SaveItem();
                    return;
                }
                ///////////////////////////////////////////
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    // Each stored image keeps its extension and moves to the new ItemCode and
                    // number plus the slot letter. For example, ABCD_3a.jpg of record 3 becomes
                    // WXYZ_1a.jpg when the new catalogue gives number 1.
                    string extension = GetLastSegment(RecordLines[1], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[1], '\\');
                    emptyImage1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension, fileName, string.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                }
                /////////////////////////////////////////
                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string extension = GetLastSegment(RecordLines[2], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[2], '\\');
                    emptyImage2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension, fileName, string.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + extension;
                }
              //////////////////////////////////////
                if (!string.IsNullOrEmpty(RecordLines[3]))
                {
                    string extension = GetLastSegment(RecordLines[3], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[3], '\\');
                    emptyImage3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + extension, fileName, string.Empty);
                    RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c." + extension;
                }
                ////////////////////////////////////
                if (!string.IsNullOrEmpty(RecordLines[4]))
                {
                    string extension = GetLastSegment(RecordLines[4], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[4], '\\');
                    emptyImage4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + extension, fileName, string.Empty);
                    RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d." + extension;
                }
                //////////////////////////////
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber.ToString() + ".ptr"))
                {
                    string priceFileName = oldItemCode + "_" + oldNumber.ToString() + ".ptr";
                    string priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber.ToString() + ".ptr";

                    MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }
                // CopyAllImageFormats receives both the old and new code and number, and it runs
                // even when no slot held an image.
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldNumber, PageSize);

            }
            else
            {
                // Cancelling the identity dialog unticks Deleted and saves. The original line ends
                // as it began, apart from a new edit date in field 56.
                chkSmazano.Checked = false;
                SaveItem();
            }
        }
        #endregion

        #region zjisteni zaplnenosti Poznamky dodavatelů
        /// <summary>
        /// Opens the note editor once the note is longer than 265 characters. ShowToolTips works as
        /// a one-shot guard: it is cleared before the edited text is written back, and that
        /// assignment raises TextChanged again. The second call only sets ShowToolTips back to
        /// true, so the editor does not reopen for its own result.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                    ShowToolTips = true;
        }

        /// <summary>
        /// Entering the box runs the same test, so a note already longer than 265 characters opens
        /// the editor as soon as the box gets focus. If the guard is still cleared, entering only
        /// resets it.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (IsModified)
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                    ShowToolTips = true;
        }

        /// <summary>
        /// Double-click opens the editor at any length, passing 0 instead of 265, and uses the same
        /// guard.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
                if (ShowToolTips)
                {

                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                    noteEditor.ShowDialog();
                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                    ShowToolTips = true;
        }

        
        #endregion


        #region Fotografie
        /// <summary>
        /// Photos belong to a record number, so the dialog needs a saved record. The closed and
        /// deleted flags and IsExporting are passed on to it.
        /// </summary>
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();

        }
        #endregion

        #region Nastaveni labelu
        /// <summary>
        /// On OK, the new template key and title are taken from the dialog and the labels are
        /// rebuilt. The key reaches the file only with the next save, in field 21.
        /// </summary>
        private void butNastaveni_Click(object sender, EventArgs e)
        {
            SettingsForm settingsForm = new SettingsForm(AppFolder, Texts2, ButtonColor, BackgroundColor, TextBoxColor);
            if (settingsForm.ShowDialog() == DialogResult.OK)
            {
                PendingEntry = settingsForm.PendingEntry;
                selectedTitle = settingsForm.PendingImagePath;
                ApplyLabels();
            }



        }
        #endregion
        #region Drag + Drop

        /// <summary>
        /// Handles a drop on one slot. With a file list the first file is loaded; otherwise the
        /// dropped text is passed to LoadPictureFromUrl. Both paths produce
        /// {ItemCode}_{n}{suffix}.{extension} under folderName, the same name SelectImage builds,
        /// with the dot added here because this suffix has none. An occupied slot asks before
        /// replacing, and an unsaved card is saved first so the name has a number.
        /// </summary>
        private void HandleImageDrop(System.Windows.Forms.DragEventArgs e, int imageIndex, string folderName, string suffix, PictureBox pictureBox, PictureBox emptyPictureBox)
        {
            e.Effect = DragDropEffects.Move;
            try
            {
                string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                string extension = string.Empty;
                // A drop without files is ignored unless IsExporting is set; only then is the text
                // branch below reached.
                if ((droppedFiles == null)&&(!IsExporting))
                    return;
                // Cancel in the confirmation leaves the slot and its file as they were.
                if ((!string.IsNullOrEmpty(RecordLines[imageIndex]))&&(MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel))
                    return;
                if (droppedFiles != null)
                {
                    if (droppedFiles.Length > 0)
                    {
                        if (PageSize < 1)
                            SaveItem();
                        if (PageSize < 1)
                            return;
                        // The stored path changes only when the helper reports success; a failed
                        // load leaves RecordLines as it was.
                        if (LoadPictureFromFile(droppedFiles[0], pictureBox, emptyPictureBox, "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
                            RecordLines[imageIndex] = AppFolder + "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix
                            + "." + extension;
                    }
                }
                else
                {
                   
                   string droppedText = e.Data.GetData(DataFormats.Text).ToString();
                    if (PageSize < 1)
                        SaveItem();
                    if (PageSize < 1)
                        return;
                    if (LoadPictureFromUrl(droppedText, pictureBox, emptyPictureBox, "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
                        RecordLines[imageIndex] = AppFolder + "\\" + folderName + "\\" + ItemCode + "_" + PageSize.ToString() + suffix
                            + "." + extension;
                }
            }
            catch
            {
                // Any exception, including a drop with no usable data, ends in a generic image
                // error message.
                MessageBox.Show(Texts2.ImageProcessingError, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                
            }

        }
        /// <summary>
        /// Setting Effect here lets the panel accept a drop; with the default None, WinForms does
        /// not raise DragDrop.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            // Panel 1 serves slot 1 with suffix a; panels 2 to 4 map to slots 2 to 4 and suffixes
            // b to d in the same way.
            HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, emptyImage1);
            
        }

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, emptyImage2);
        }

        private void panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, emptyImage3);
        }

        private void panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel4_DragDrop(object sender, DragEventArgs e)
        {
            HandleImageDrop(e, 4, "Obrazky", "d", obrazek4, emptyImage4);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so the check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbDetail2;
        private System.Windows.Forms.PictureBox emptyImage3;
        private System.Windows.Forms.PictureBox obrazek3;
        private System.Windows.Forms.GroupBox gbDetail1;
        private System.Windows.Forms.PictureBox emptyImage4;
        private System.Windows.Forms.PictureBox obrazek4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbLicPredmet;
        private System.Windows.Forms.PictureBox emptyImage1;
        /// <summary>
        /// Each obrazek box and its emptyImage twin sit at the same position in one panel. The
        /// emptyImage boxes start hidden, and the image handlers switch which box of the pair is
        /// visible.
        /// </summary>
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbRubPredmet;
        private System.Windows.Forms.PictureBox emptyImage2;
        private System.Windows.Forms.PictureBox obrazek2;
        private System.Windows.Forms.GroupBox gbZiskano;
        private System.Windows.Forms.TextBox txtProdejniCena;
        private System.Windows.Forms.TextBox txtAktualniCena;
        private System.Windows.Forms.Label lblStavZiskano;
        private System.Windows.Forms.TextBox txtZiskanoStav;
        private System.Windows.Forms.FlowLayoutPanel layoutPanel;
        /// <summary>
        /// ShowCheckBox gives the picker its own tick box; SaveItem and LoadItem use its Checked
        /// value to decide whether a date is stored.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateZiskanoKdy;
        private System.Windows.Forms.Label lblDatumZiskani;
        private System.Windows.Forms.TextBox txtZiskanoKde;
        private System.Windows.Forms.Label lblKdeZiskano;
        private System.Windows.Forms.Label lblCenaZiskano;
        private System.Windows.Forms.TextBox txtZiskanoCena;
        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.TextBox txtPolozka2;
        private System.Windows.Forms.TextBox txtUlozeni;
        private System.Windows.Forms.Label lblUlozeni;
        private System.Windows.Forms.TextBox txtPolozka8;
        private System.Windows.Forms.Label lblPopis8;
        private System.Windows.Forms.TextBox txtPolozka9;
        private System.Windows.Forms.Label lblPopis9;
        private System.Windows.Forms.TextBox txtEvidCislo;
        private System.Windows.Forms.Label lblEvidCislo;
        /// <summary>
        /// Its MaxLength of 5000 is passed to the note editor together with the 265-character
        /// threshold.
        /// </summary>
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.Label lblPoznamkaDetail;
        private System.Windows.Forms.Label lblPopis7;
        private System.Windows.Forms.TextBox txtPolozka7;
        private System.Windows.Forms.TextBox txtPolozka6;
        private System.Windows.Forms.Label lblPopis1;
        private System.Windows.Forms.TextBox txtPolozka1;
        private System.Windows.Forms.TextBox txtPolozka3;
        private System.Windows.Forms.Label lblPopis5;
        private System.Windows.Forms.Label lblPopis3;
        private System.Windows.Forms.TextBox txtPolozka5;
        private System.Windows.Forms.TextBox txtPolozka4;
        private System.Windows.Forms.Label lblPopis4;
        private System.Windows.Forms.Label lblPopis2;
        private System.Windows.Forms.GroupBox gbButtny;
        private System.Windows.Forms.Button butDokumenty;
        private System.Windows.Forms.Button butFotografie;
        private System.Windows.Forms.CheckBox chkNetisknout;
        private System.Windows.Forms.CheckBox chkMimoSbirku;
        private System.Windows.Forms.Button butPresunout;
        private System.Windows.Forms.Button butCeny;
        private System.Windows.Forms.CheckBox chkUzavreno;
        private System.Windows.Forms.CheckBox chkSmazano;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butUlozitAZavrit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.Label lblPopis6;
        private System.Windows.Forms.TextBox txtPolozka10;
        private System.Windows.Forms.Label lblPopis10;
        private System.Windows.Forms.Button butNastaveni;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// The four panels have AllowDrop set and carry the drag handlers; the picture boxes inside
        /// them do not.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Standard WinForms disposal. base.Dispose runs last, so the form's own controls are
        /// released after the components container.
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
        /// Creates and lays out the controls and wires the events the constructor does not: Load,
        /// the button clicks, the panel drag events, RequiredField_TextChanged on four boxes and
        /// the three note handlers. The smallImageList filled here belongs to the base class and
        /// supplies the icons that SetupContextMenus and Load pick by index.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UniversalCardForm));
            this.gbDetail2 = new System.Windows.Forms.GroupBox();
            this.emptyImage3 = new System.Windows.Forms.PictureBox();
            this.obrazek3 = new System.Windows.Forms.PictureBox();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.emptyImage4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbLicPredmet = new System.Windows.Forms.GroupBox();
            this.emptyImage1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbRubPredmet = new System.Windows.Forms.GroupBox();
            this.emptyImage2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.gbZiskano = new System.Windows.Forms.GroupBox();
            this.txtProdejniCena = new System.Windows.Forms.TextBox();
            this.txtZiskanoStav = new System.Windows.Forms.TextBox();
            this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
            this.txtZiskanoKde = new System.Windows.Forms.TextBox();
            this.txtZiskanoCena = new System.Windows.Forms.TextBox();
            this.txtAktualniCena = new System.Windows.Forms.TextBox();
            this.lblStavZiskano = new System.Windows.Forms.Label();
            this.lblDatumZiskani = new System.Windows.Forms.Label();
            this.lblKdeZiskano = new System.Windows.Forms.Label();
            this.lblCenaZiskano = new System.Windows.Forms.Label();
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.butNastaveni = new System.Windows.Forms.Button();
            this.txtPolozka10 = new System.Windows.Forms.TextBox();
            this.lblPopis10 = new System.Windows.Forms.Label();
            this.lblPopis6 = new System.Windows.Forms.Label();
            this.txtPolozka2 = new System.Windows.Forms.TextBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.txtPolozka8 = new System.Windows.Forms.TextBox();
            this.lblPopis8 = new System.Windows.Forms.Label();
            this.txtPolozka9 = new System.Windows.Forms.TextBox();
            this.lblPopis9 = new System.Windows.Forms.Label();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.lblPopis7 = new System.Windows.Forms.Label();
            this.txtPolozka7 = new System.Windows.Forms.TextBox();
            this.txtPolozka6 = new System.Windows.Forms.TextBox();
            this.lblPopis1 = new System.Windows.Forms.Label();
            this.txtPolozka1 = new System.Windows.Forms.TextBox();
            this.txtPolozka3 = new System.Windows.Forms.TextBox();
            this.lblPopis5 = new System.Windows.Forms.Label();
            this.lblPopis3 = new System.Windows.Forms.Label();
            this.txtPolozka5 = new System.Windows.Forms.TextBox();
            this.txtPolozka4 = new System.Windows.Forms.TextBox();
            this.lblPopis4 = new System.Windows.Forms.Label();
            this.lblPopis2 = new System.Windows.Forms.Label();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gbDetail2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbDetail1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbLicPredmet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbRubPredmet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbZakladniInfo.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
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
            // gbDetail2
            // 
            this.gbDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail2.Controls.Add(this.panel3);
            this.gbDetail2.Location = new System.Drawing.Point(681, 3);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new System.Drawing.Size(226, 155);
            this.gbDetail2.TabIndex = 111;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // emptyImage3
            // 
            this.emptyImage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyImage3.Location = new System.Drawing.Point(3, 0);
            this.emptyImage3.Name = "emptyImage3";
            this.emptyImage3.Size = new System.Drawing.Size(213, 133);
            this.emptyImage3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyImage3.TabIndex = 4;
            this.emptyImage3.TabStop = false;
            this.emptyImage3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek3.Location = new System.Drawing.Point(3, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new System.Drawing.Size(213, 133);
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
            this.gbDetail1.TabIndex = 112;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // emptyImage4
            // 
            this.emptyImage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyImage4.Location = new System.Drawing.Point(3, 0);
            this.emptyImage4.Name = "emptyImage4";
            this.emptyImage4.Size = new System.Drawing.Size(213, 133);
            this.emptyImage4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyImage4.TabIndex = 4;
            this.emptyImage4.TabStop = false;
            this.emptyImage4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek4.Location = new System.Drawing.Point(3, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new System.Drawing.Size(213, 133);
            this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(13, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gbLicPredmet);
            this.splitContainer1.Panel2.Controls.Add(this.gbRubPredmet);
            this.splitContainer1.Size = new System.Drawing.Size(660, 332);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 113;
            this.splitContainer1.TabStop = false;
            // 
            // gbLicPredmet
            // 
            this.gbLicPredmet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLicPredmet.Controls.Add(this.panel1);
            this.gbLicPredmet.Location = new System.Drawing.Point(6, -1);
            this.gbLicPredmet.Name = "gbLicPredmet";
            this.gbLicPredmet.Size = new System.Drawing.Size(316, 317);
            this.gbLicPredmet.TabIndex = 4;
            this.gbLicPredmet.TabStop = false;
            this.gbLicPredmet.Text = "Líc";
            // 
            // emptyImage1
            // 
            this.emptyImage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyImage1.Location = new System.Drawing.Point(3, 0);
            this.emptyImage1.Name = "emptyImage1";
            this.emptyImage1.Size = new System.Drawing.Size(303, 295);
            this.emptyImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyImage1.TabIndex = 3;
            this.emptyImage1.TabStop = false;
            this.emptyImage1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(303, 295);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbRubPredmet
            // 
            this.gbRubPredmet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRubPredmet.Controls.Add(this.panel2);
            this.gbRubPredmet.Location = new System.Drawing.Point(5, -1);
            this.gbRubPredmet.Name = "gbRubPredmet";
            this.gbRubPredmet.Size = new System.Drawing.Size(316, 317);
            this.gbRubPredmet.TabIndex = 5;
            this.gbRubPredmet.TabStop = false;
            this.gbRubPredmet.Text = "Rub";
            // 
            // emptyImage2
            // 
            this.emptyImage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.emptyImage2.Location = new System.Drawing.Point(4, 0);
            this.emptyImage2.Name = "emptyImage2";
            this.emptyImage2.Size = new System.Drawing.Size(303, 295);
            this.emptyImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.emptyImage2.TabIndex = 4;
            this.emptyImage2.TabStop = false;
            this.emptyImage2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(4, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(303, 295);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // gbZiskano
            // 
            this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZiskano.Controls.Add(this.txtProdejniCena);
            this.gbZiskano.Controls.Add(this.txtZiskanoStav);
            this.gbZiskano.Controls.Add(this.layoutPanel);
            this.gbZiskano.Controls.Add(this.txtZiskanoKde);
            this.gbZiskano.Controls.Add(this.txtZiskanoCena);
            this.gbZiskano.Controls.Add(this.txtAktualniCena);
            this.gbZiskano.Controls.Add(this.lblStavZiskano);
            this.gbZiskano.Controls.Add(this.lblDatumZiskani);
            this.gbZiskano.Controls.Add(this.lblKdeZiskano);
            this.gbZiskano.Controls.Add(this.lblCenaZiskano);
            this.gbZiskano.Location = new System.Drawing.Point(681, 335);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(226, 158);
            this.gbZiskano.TabIndex = 219;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(51, 132);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(76, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(51, 86);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(157, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(51, 17);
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
            this.txtZiskanoKde.Location = new System.Drawing.Point(51, 48);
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
            this.txtZiskanoCena.Location = new System.Drawing.Point(51, 109);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(76, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(132, 109);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(76, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(4, 89);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new System.Drawing.Point(4, 24);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new System.Drawing.Point(4, 53);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(4, 112);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZakladniInfo.Controls.Add(this.butNastaveni);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka10);
            this.gbZakladniInfo.Controls.Add(this.lblPopis10);
            this.gbZakladniInfo.Controls.Add(this.lblPopis6);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka2);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka8);
            this.gbZakladniInfo.Controls.Add(this.lblPopis8);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka9);
            this.gbZakladniInfo.Controls.Add(this.lblPopis9);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblPopis7);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka7);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka6);
            this.gbZakladniInfo.Controls.Add(this.lblPopis1);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka1);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka3);
            this.gbZakladniInfo.Controls.Add(this.lblPopis5);
            this.gbZakladniInfo.Controls.Add(this.lblPopis3);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka5);
            this.gbZakladniInfo.Controls.Add(this.txtPolozka4);
            this.gbZakladniInfo.Controls.Add(this.lblPopis4);
            this.gbZakladniInfo.Controls.Add(this.lblPopis2);
            this.gbZakladniInfo.Location = new System.Drawing.Point(19, 335);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(649, 299);
            this.gbZakladniInfo.TabIndex = 217;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // butNastaveni
            // 
            this.butNastaveni.BackColor = System.Drawing.Color.Aquamarine;
            this.butNastaveni.Location = new System.Drawing.Point(5, 259);
            this.butNastaveni.Name = "butNastaveni";
            this.butNastaveni.Size = new System.Drawing.Size(29, 29);
            this.butNastaveni.TabIndex = 14;
            this.butNastaveni.UseVisualStyleBackColor = false;
            this.butNastaveni.Click += new System.EventHandler(this.butNastaveni_Click);
            // 
            // txtPolozka10
            // 
            this.txtPolozka10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka10.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka10.Location = new System.Drawing.Point(405, 184);
            this.txtPolozka10.MaxLength = 80;
            this.txtPolozka10.Name = "txtPolozka10";
            this.txtPolozka10.Size = new System.Drawing.Size(229, 20);
            this.txtPolozka10.TabIndex = 10;
            // 
            // lblPopis10
            // 
            this.lblPopis10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPopis10.AutoSize = true;
            this.lblPopis10.Location = new System.Drawing.Point(321, 188);
            this.lblPopis10.Name = "lblPopis10";
            this.lblPopis10.Size = new System.Drawing.Size(45, 13);
            this.lblPopis10.TabIndex = 222;
            this.lblPopis10.Text = "Popis10";
            // 
            // lblPopis6
            // 
            this.lblPopis6.AutoSize = true;
            this.lblPopis6.Location = new System.Drawing.Point(3, 131);
            this.lblPopis6.Name = "lblPopis6";
            this.lblPopis6.Size = new System.Drawing.Size(39, 13);
            this.lblPopis6.TabIndex = 220;
            this.lblPopis6.Text = "Popis6";
            // 
            // txtPolozka2
            // 
            this.txtPolozka2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka2.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka2.Location = new System.Drawing.Point(81, 44);
            this.txtPolozka2.MaxLength = 150;
            this.txtPolozka2.Name = "txtPolozka2";
            this.txtPolozka2.Size = new System.Drawing.Size(553, 20);
            this.txtPolozka2.TabIndex = 2;
            this.txtPolozka2.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(405, 212);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(229, 20);
            this.txtUlozeni.TabIndex = 12;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(321, 216);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 219;
            this.lblUlozeni.Text = "Uložení";
            // 
            // txtPolozka8
            // 
            this.txtPolozka8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka8.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka8.Location = new System.Drawing.Point(405, 156);
            this.txtPolozka8.MaxLength = 80;
            this.txtPolozka8.Name = "txtPolozka8";
            this.txtPolozka8.Size = new System.Drawing.Size(229, 20);
            this.txtPolozka8.TabIndex = 8;
            // 
            // lblPopis8
            // 
            this.lblPopis8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPopis8.AutoSize = true;
            this.lblPopis8.Location = new System.Drawing.Point(321, 160);
            this.lblPopis8.Name = "lblPopis8";
            this.lblPopis8.Size = new System.Drawing.Size(39, 13);
            this.lblPopis8.TabIndex = 215;
            this.lblPopis8.Text = "Popis8";
            // 
            // txtPolozka9
            // 
            this.txtPolozka9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka9.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka9.Location = new System.Drawing.Point(81, 184);
            this.txtPolozka9.MaxLength = 80;
            this.txtPolozka9.Name = "txtPolozka9";
            this.txtPolozka9.Size = new System.Drawing.Size(238, 20);
            this.txtPolozka9.TabIndex = 9;
            // 
            // lblPopis9
            // 
            this.lblPopis9.AutoSize = true;
            this.lblPopis9.Location = new System.Drawing.Point(3, 188);
            this.lblPopis9.Name = "lblPopis9";
            this.lblPopis9.Size = new System.Drawing.Size(39, 13);
            this.lblPopis9.TabIndex = 203;
            this.lblPopis9.Text = "Popis9";
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(81, 212);
            this.txtEvidCislo.MaxLength = 80;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(238, 20);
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
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(81, 241);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(553, 47);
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
            // lblPopis7
            // 
            this.lblPopis7.AutoSize = true;
            this.lblPopis7.Location = new System.Drawing.Point(3, 160);
            this.lblPopis7.Name = "lblPopis7";
            this.lblPopis7.Size = new System.Drawing.Size(39, 13);
            this.lblPopis7.TabIndex = 164;
            this.lblPopis7.Text = "Popis7";
            // 
            // txtPolozka7
            // 
            this.txtPolozka7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka7.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka7.Location = new System.Drawing.Point(81, 156);
            this.txtPolozka7.MaxLength = 80;
            this.txtPolozka7.Name = "txtPolozka7";
            this.txtPolozka7.Size = new System.Drawing.Size(238, 20);
            this.txtPolozka7.TabIndex = 7;
            // 
            // txtPolozka6
            // 
            this.txtPolozka6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka6.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka6.Location = new System.Drawing.Point(81, 128);
            this.txtPolozka6.MaxLength = 150;
            this.txtPolozka6.Name = "txtPolozka6";
            this.txtPolozka6.Size = new System.Drawing.Size(553, 20);
            this.txtPolozka6.TabIndex = 6;
            // 
            // lblPopis1
            // 
            this.lblPopis1.AutoSize = true;
            this.lblPopis1.Location = new System.Drawing.Point(3, 21);
            this.lblPopis1.Name = "lblPopis1";
            this.lblPopis1.Size = new System.Drawing.Size(39, 13);
            this.lblPopis1.TabIndex = 178;
            this.lblPopis1.Text = "Popis1";
            // 
            // txtPolozka1
            // 
            this.txtPolozka1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka1.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka1.Location = new System.Drawing.Point(81, 16);
            this.txtPolozka1.MaxLength = 150;
            this.txtPolozka1.Name = "txtPolozka1";
            this.txtPolozka1.Size = new System.Drawing.Size(553, 20);
            this.txtPolozka1.TabIndex = 1;
            this.txtPolozka1.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtPolozka3
            // 
            this.txtPolozka3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka3.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka3.Location = new System.Drawing.Point(81, 73);
            this.txtPolozka3.MaxLength = 150;
            this.txtPolozka3.Name = "txtPolozka3";
            this.txtPolozka3.Size = new System.Drawing.Size(553, 20);
            this.txtPolozka3.TabIndex = 3;
            this.txtPolozka3.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblPopis5
            // 
            this.lblPopis5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPopis5.AutoSize = true;
            this.lblPopis5.Location = new System.Drawing.Point(321, 105);
            this.lblPopis5.Name = "lblPopis5";
            this.lblPopis5.Size = new System.Drawing.Size(39, 13);
            this.lblPopis5.TabIndex = 184;
            this.lblPopis5.Text = "Popis5";
            // 
            // lblPopis3
            // 
            this.lblPopis3.AutoSize = true;
            this.lblPopis3.Location = new System.Drawing.Point(3, 77);
            this.lblPopis3.Name = "lblPopis3";
            this.lblPopis3.Size = new System.Drawing.Size(39, 13);
            this.lblPopis3.TabIndex = 180;
            this.lblPopis3.Text = "Popis3";
            // 
            // txtPolozka5
            // 
            this.txtPolozka5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka5.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka5.Location = new System.Drawing.Point(405, 101);
            this.txtPolozka5.MaxLength = 80;
            this.txtPolozka5.Name = "txtPolozka5";
            this.txtPolozka5.Size = new System.Drawing.Size(229, 20);
            this.txtPolozka5.TabIndex = 5;
            // 
            // txtPolozka4
            // 
            this.txtPolozka4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka4.BackColor = System.Drawing.Color.LightCyan;
            this.txtPolozka4.Location = new System.Drawing.Point(81, 101);
            this.txtPolozka4.MaxLength = 80;
            this.txtPolozka4.Name = "txtPolozka4";
            this.txtPolozka4.Size = new System.Drawing.Size(238, 20);
            this.txtPolozka4.TabIndex = 4;
            // 
            // lblPopis4
            // 
            this.lblPopis4.AutoSize = true;
            this.lblPopis4.Location = new System.Drawing.Point(3, 105);
            this.lblPopis4.Name = "lblPopis4";
            this.lblPopis4.Size = new System.Drawing.Size(39, 13);
            this.lblPopis4.TabIndex = 182;
            this.lblPopis4.Text = "Popis4";
            // 
            // lblPopis2
            // 
            this.lblPopis2.AutoSize = true;
            this.lblPopis2.Location = new System.Drawing.Point(3, 47);
            this.lblPopis2.Name = "lblPopis2";
            this.lblPopis2.Size = new System.Drawing.Size(39, 13);
            this.lblPopis2.TabIndex = 213;
            this.lblPopis2.Text = "Popis2";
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
            this.gbButtny.Location = new System.Drawing.Point(681, 495);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(226, 139);
            this.gbButtny.TabIndex = 218;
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
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.emptyImage1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 298);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.emptyImage2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(310, 298);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.emptyImage3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(220, 136);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel3_DragDrop);
            this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel3_DragEnter);
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.emptyImage4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 136);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel4_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel4_DragEnter);
            // 
            // UniversalCardForm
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
            this.Name = "UniverzalniKartaA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Univerzální karta";
            this.Load += new System.EventHandler(this.UniversalCardForm_Load);
            this.gbDetail2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbDetail1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbLicPredmet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbRubPredmet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptyImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
       
    }
}

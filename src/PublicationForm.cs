/*
 * Shows one publication record in a dialog, lets the user edit it, and stores it in a per-item
 * catalog file. Each record is one line of semicolon-separated fields in Katalogy\<ItemCode>.ptr.
 * ItemCode is Manufacturer + Series + Variant2, and a line is found by ItemKey in field 0 and the
 * record number (PageSize) in field 4. The Load handler sets the theme and captions, builds
 * ItemCode and then calls LoadRecord to fill the controls. SaveRecord either rewrites the whole
 * catalog through a Temp file (existing record) or appends a numbered line (new record), and
 * writes the note to a separate file in Poznamky. Copy and Move reuse SaveRecord after setting
 * PageSize to 0, and images, notes and prices are kept in files named ItemCode_number, which all
 * handlers share through PageSize, ItemCode, RecordLines[1] and SourceNotes.
 */
using System;

using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Informace o konkrétní literatuře
    /// </summary>
    public class PublicationForm : CollectionForm
    {
        /// <summary>
        /// Set to true only in SaveRecord's catch block. SaveAndCloseButton_Click and
        /// MoveButton_Click clear it before calling SaveRecord and read it afterwards to see
        /// whether the write threw.
        /// </summary>
        private bool saveFailed;
        // [TextBox] o dvojnásobné šířce pro Název
        const int WideFieldWidth = 307;

        /// <summary>
        /// Width passed to ShowTextBoxError for the publication-year box, which is 113 pixels wide
        /// in the designer.
        /// </summary>
        const int YearFieldWidth = 113;
        /// <summary>
        /// Width passed to ShowTextBoxError for the registration-number box, which is also 113
        /// pixels wide in the designer.
        /// </summary>
        const int RegistrationFieldWidth = 113;

        /// <summary>
        /// Po otevření načte předvolby, závislosti a data
        /// </summary>
        /// <param name="appFolder">Pracovní složka programu</param>
        /// <param name="itemId">ID, pokud je 0 pak se jedná o vložení nového exempláře</param>
        /// <param name="texts">Texty v jazyce uživatele</param>
        /// <param name="itemKey">Klíč záznamu</param>
        /// <param name="manufacturer"></param>
        /// <param name="series"></param>
        /// <param name="variant"></param>
        /// <param name="backgroundColor">Barva pozadí</param>
        /// <param name="buttonColor">Barva tlačítek</param>
        /// <param name="textBoxColor">Barva textových polí</param>
        /// <param name="useFormattedCodes"></param>
        /// <param name="showImages"></param>
        /// <param name="isExporting"></param>
        public PublicationForm
            (
                      string appFolder,
                         int itemId,
                    LocalizedTexts texts,
                      string itemKey,
                      string manufacturer,
                      string series,
                      string variant,
                       Color backgroundColor,
                       Color buttonColor,
                       Color textBoxColor,
                        bool useFormattedCodes,
                        bool showImages,
                        bool isExporting
            )
        {
            // The constructor only stores its arguments in base-class members. They are used later
            // by the Load handler, so nothing here touches the file system.
            AppFolder = appFolder;

            /// ID získaného kusu
            PageSize = itemId;

            Texts2 = new LocalizedTexts();
            // Every caption, tooltip label, message and the key-conversion tokens used below are
            // read from this object.
            Texts2 = texts;

            // LoadRecord compares field 0 of each catalog line with this key, and SaveRecord
            // writes it back to field 0.
            ItemKey = itemKey;

            // Manufacturer, Series and Variant2 are written to fields 1 to 3 and, joined without
            // separators, form ItemCode, which names the catalog, note, image and price files.
            Manufacturer = manufacturer;

            Series = series;

            Variant2 = variant;

            // These colours are applied by ApplyColorTheme and passed on unchanged to the note,
            // price and photo dialogs.
            BackgroundColor = backgroundColor; // Barva pozadí 
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            // When false, SaveRecord runs CheckLicense before writing. When true, Copy and Move
            // refuse to run once the catalogs hold 50 or more lines. CheckLicense itself rewrites
            // this flag.
            UseFormattedCodes = useFormattedCodes;
            // Only decides which of two short captions the registration-number label gets in
            // ApplyCaptions.
            ShowImages = showImages;
            // In DropImage this lets a drop without a file list go on to the URL branch. It is
            // also passed to PhotoForm.
            IsExporting = isExporting;

            // The controls exist only after this call, so every handler attached below must come
            // after it.
            InitializeComponent();

            // Double-clicking the picture or its placeholder opens the stored image if there is
            // one, otherwise it offers a file dialog. The resulting path is kept in
            // RecordLines[1].
            obrazek1.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[1] = SelectImage(obrazek1, obrazekPrazdny, "a.", true); });
            obrazekPrazdny.DoubleClick += new EventHandler((object s, EventArgs ev) => { RecordLines[1] = SelectImage(obrazek1, obrazekPrazdny, "a.", true); });
            // Each text box refreshes its own tooltip through UpdateTextBoxTooltip on every change
            // of its text, including the changes LoadRecord makes.
            txtNazev.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtNazev); });
            txtTypPublikace.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtTypPublikace); });
            txtStat.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtStat); });
            txtFormat.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtFormat); });
            txtJazyk.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtJazyk); });
            txtPuvodniJazyk.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPuvodniJazyk); });
            txtAutor.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtAutor); });
            txtPrelozil.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPrelozil); });
            txtVydal.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtVydal); });
            txtRokVydani.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtRokVydani); });
            txtPocetVytisku.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtPocetVytisku); });
            txtCena.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtCena); });
            txtVytiskl.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtVytiskl); });
            txtEvidCislo.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtEvidCislo); });
            txtISBN.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtISBN); });
            txtUlozeni.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtUlozeni); });
            txtZiskanoKde.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZiskanoKde); });
            txtZiskanoStav.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(txtZiskanoStav); });
            // The three price boxes use SetLabeledTooltip, which also receives a localized label
            // naming the kind of price.
            txtZiskanoCena.TextChanged += new EventHandler((object s, EventArgs ev) => { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); });
            txtAktualniCena.TextChanged += new EventHandler((object s, EventArgs ev) => { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); });
            txtProdejniCena.TextChanged += new EventHandler((object s, EventArgs ev) => { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); });
        }

        #region KONTEXTOVÁ MENU

        /// <summary>
        /// Povolí znovu zaškrtávátka a tlačítka
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResetMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the closed and deleted flags and enables their checkboxes and the copy and
            // save buttons again, which LockFormForReadOnly or SaveButton_Click may have disabled.
            // Nothing is saved here, so the stored flags stay until the next save.
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;
            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;
            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        /// <summary>
        /// Vytvoří kontextová menu tlačítek, obrázku a textových polí
        /// </summary>
        private void CreateContextMenus()
        {
            // The button group gets a menu with one item, which runs ResetMenuItem_Click.
            ContextMenuStrip kontxtDetailed = new ContextMenuStrip();

            ToolStripMenuItem resetuj = new ToolStripMenuItem(Texts2.RefreshItems);
            // The numbers index smallImageList, which InitializeComponent fills from the form
            // resources.
            resetuj.Image = smallImageList.Images[34]; resetuj.Click += new EventHandler(ResetMenuItem_Click); kontxtDetailed.Items.Add(resetuj);
            gbButtny.ContextMenuStrip = kontxtDetailed;

            // The picture and its placeholder share one menu, so the same actions are available
            // whether or not an image is shown.
            ContextMenuStrip miniMenu = new ContextMenuStrip();

            ToolStripMenuItem vlozit = new ToolStripMenuItem(Texts2.InsertImage); vlozit.Image = smallImageList.Images[53];
            ToolStripMenuItem vyjmout = new ToolStripMenuItem(Texts2.RemoveImage); vyjmout.Image = smallImageList.Images[19];
            ToolStripMenuItem smazat = new ToolStripMenuItem(Texts2.OpenImage); smazat.Image = smallImageList.Images[54];

            // Insert always goes to the file dialog, because it calls SelectImage with
            // openExisting set to false.
            vlozit.Click += new EventHandler(InsertImageMenuItem_Click);
            // ClearPicture receives the current image path, and its return value replaces
            // RecordLines[1].
            vyjmout.Click += new EventHandler((object s, EventArgs ev) => { RecordLines[1] = ClearPicture(obrazek1, obrazekPrazdny, RecordLines[1]); });
            // Opens whatever path RecordLines[1] holds at the moment of the click.
            smazat.Click += new EventHandler((object s, EventArgs ev) => { OpenFile(RecordLines[1]); });

            miniMenu.Items.Add(vlozit);
            miniMenu.Items.Add(vyjmout);
            miniMenu.Items.Add(smazat);

            obrazek1.ContextMenuStrip = miniMenu;
            obrazekPrazdny.ContextMenuStrip = miniMenu;

            // The number is the field index of the box within a catalog line, the same index
            // LoadRecord reads (7 for the title, 8 for the type and so on).
            AddFullContextMenu(txtNazev, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypPublikace, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtFormat, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtJazyk, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPuvodniJazyk, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPrelozil, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVydal, 19, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRokVydani, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPocetVytisku, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVytiskl, 32, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtISBN, 36, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // The note box only gets copy and paste. Its text is not bound to one catalog field;
            // it is kept in its own file in Poznamky.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }

        #endregion

        #region NAČTENÍ OKNA

        /// <summary>
        /// Po načtení okna nastaví vzhled, texty a načte záznam
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PublicationForm_Load(object sender, EventArgs e)
        {
            // The order below matters: captions and the footer must exist before the title and
            // license code use them, and the record must be loaded before validation.
            Cursor.Current = Cursors.WaitCursor;

            // PadRecordLines runs before CreateContextMenus and LoadRecord, which both read and
            // write RecordLines[1].
            ApplyColorTheme();
            PadRecordLines();
            // ReportFooter is built here because CheckLicense later compares the first six
            // characters of each Eula.ptr line with it.
            BuildReportFooter();
            // ApplyCaptions sets Text to the localized title, so BaseTitle on the next line holds
            // that title without the item suffix.
            ApplyCaptions();

            BaseTitle = Text;

            // For example, with Manufacturer "A", Series "B" and Variant2 "C", the window title
            // becomes the localized title followed by " - A - B - C".
            Text = Text + " - " +
                      Manufacturer +
                " - " +
                      Series +
                " - " +
                      Variant2;

            // With the same values ItemCode is "ABC", because no separator is inserted. LoadRecord
            // can later append the inserted and edited dates to the title.
            ItemCode =  Manufacturer +
                                      Series +
                                      Variant2;

            // The menus need Texts2 and the image list, and their handlers read RecordLines[1]
            // only when clicked.
            CreateContextMenus();

            // The picker shows today's date but stays unchecked, so a new record stores empty
            // year, month and day unless the user ticks it.
            dateZiskanoKdy.Value = System.DateTime.Now;
            dateZiskanoKdy.Checked = false;

            // Pokud je ID 0 pak se jedná o vložení nového kusu do katalogu
            if (PageSize > 0) { LoadRecord(); } else { IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr"); }

            // Runs after the record is loaded, so the markers reflect the loaded title, year and
            // registration number.
            ValidateFields();

            // Tooltip timings are set once, after every text box has been filled.
            ConfigureToolTipTimings();

            // The note handlers act only while IsModified is true. It is set here, after all
            // loaded text has been assigned to the controls.
            IsModified = true;

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region NASTAVENÍ KONTROLEK

        /// <summary>
        /// Metoda kontroluje povolené znaky vkládaných hodnot
        /// </summary>
        private void ValidateFields()
        {
            // The title box uses TextErrorProvider and, as its last argument, 45, which equals its
            // designer height. The other two boxes pass null.
            ShowTextBoxError(txtNazev, Texts2.RecommendedItem, TextErrorProvider, WideFieldWidth, 45);

            // The year box is marked through RequiredErrorProvider at its narrow width.
            ShowTextBoxError(txtRokVydani, Texts2.RecommendedItem, RequiredErrorProvider, YearFieldWidth, null);

            // The registration-number box is marked through ComboErrorProvider.
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, RegistrationFieldWidth, null);
        }

        /// <summary>
        /// Metoda kontroluje povolené znaky vkládaných hodnot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidatedTextBox_TextChanged(object sender, EventArgs e)
        {
            // The designer attaches this handler to the title, year and registration-number boxes,
            // so a change in any of them rechecks all three.
            ValidateFields();
        }

        /// <summary>
        /// Sestaví zápatí z kódů záznamu
        /// </summary>
        private void BuildReportFooter()
        {
            // ReportFooter is the plain concatenation of these six codes. CheckLicense treats it
            // as the six-character prefix of the key line in Eula.ptr.
            ReportFooter =   NominalCode +      UnitCode +    MintCode +  BrandCode +        Texts2.FooterCode +                  RarityCode;
        }

        #endregion

        #region KONTROLA PROGRAMOVÉHO KLÍČE UŽIVATELE

        /// <summary>
        /// Kontrola klíče podle první převodní tabulky
        /// </summary>
        private bool IsTrialKeyValid(string serial, string expectedKey)
        {
            // Returns false for a null or empty serial. Otherwise it replaces each character of
            // the serial by a token and compares the joined tokens with expectedKey.
            bool result = false;

            if (!string.IsNullOrEmpty(serial))
            {
                string convertedKey = string.Empty;

                // Each character of the serial appends exactly one token, so a serial of three
                // characters yields three tokens in the same order.
                for (int a = 0; a < serial.Length; a++)
                {
                    string symbol = "";
                    // Substring(a, 1) takes a one-character string, so every test below is an
                    // ordinal string comparison.
                    symbol = serial.Substring(a, 1);

                    // The chain is checked from top to bottom, and any character that matches no
                    // symbol gets the default token. Some different symbols share the same token,
                    // so the result cannot be turned back into the serial.
                    if (symbol == Texts2.KeySymbolA) convertedKey += Texts2.FirstKeyPartA; // "A'
                    else if (symbol == Texts2.KeySymbolB) convertedKey += RArsFormat; // "B"
                    else if (symbol == Texts2.KeySymbolC) convertedKey += Texts2.FirstKeyPartC; // "C"
                    else if (symbol == Texts2.KeySymbolD) convertedKey += Texts2.FirstKeyPartD; // "D"
                    else if (symbol == PatternTokenFive) convertedKey += PatternTokenSgr; // "E"
                    else if (symbol == PatternTokenSix) convertedKey += Texts2.FirstKeyPartF; // "F"
                    else if (symbol == PatternTokenSeven) convertedKey += PatternTokenCs; // "G"
                    else if (symbol == Texts2.KeySymbolH) convertedKey += PatternTokenWe21; // "H"
                    else if (symbol == Texts2.KeySymbolI) convertedKey += PatternTokenWe; // "I"
                    else if (symbol == PatternTokenZero) convertedKey += Texts2.FirstKeyPartJ; // "J"
                    else if (symbol == PatternTokenDash) convertedKey += Texts2.FirstKeyPartK; // "K"
                    else if (symbol == PatternTokenOLetter) convertedKey += Texts2.FirstKeyPartL; // "L"
                    else if (symbol == Texts2.KeySymbolM) convertedKey += Texts2.FirstKeyPartM; // "M"
                    else if (symbol == PatternTokenMLetter) convertedKey += Texts2.FirstKeyPartM; // "N"
                    else if (symbol == PatternTokenALetter) convertedKey += PatternTokenTO0; // "O"
                    else if (symbol == Texts2.KeySymbolP) convertedKey += PatternTokenWetO; // "P"
                    else if (symbol == PatternTokenCLetter) convertedKey += Texts2.FirstKeyPartK; // "Q"
                    else if (symbol == Texts2.KeySymbolR) convertedKey += Texts2.FirstKeyPartJ; // "R"
                    else if (symbol == PatternTokenFLetter) convertedKey += PatternToken27ap; // "S"
                    else convertedKey += Texts2.FirstKeyPartDefault; // "T"
                }

                // An exact, case-sensitive match with expectedKey is required, and
                // AreEqualIfEnabled must also pass; here it is called with false as its first
                // argument.
                if (convertedKey == expectedKey && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckValue)) result = true;
            }

            return result;
        }

        /// <summary>
        /// Kontrola, zda klíč uživatele odpovídá sériovému číslu
        /// </summary>
        private bool IsLicenseValid(string diskSerial, string fallbackSerial, string expectedKey)
        {
            // Tries the first conversion on the disk serial, then on the fallback serial, then a
            // second conversion on the disk serial only. The first success ends the method.
            bool result = false;

            // A first-table match with either serial returns at once, without the allowed-key list
            // being consulted.
            if (IsTrialKeyValid(diskSerial, expectedKey))
            {
                return true;
            }

            if (IsTrialKeyValid(fallbackSerial, expectedKey))
            {
                return true;
            }

            // The second table is applied to diskSerial only, never to fallbackSerial.
            if (!string.IsNullOrEmpty(diskSerial))
            {
                string convertedKey = string.Empty;

                // This walks the characters the same way as IsTrialKeyValid, but appends tokens
                // from a second set of parts.
                for (int a = 0; a < diskSerial.Length; a++)
                {
                    string symbol = "";
                    symbol = diskSerial.Substring(a, 1);

                    if (symbol == Texts2.KeySymbolA) convertedKey += Texts2.SecondKeyPartA; // "A'
                    else if (symbol == Texts2.KeySymbolB) convertedKey += ZprFormat; // "B"
                    else if (symbol == Texts2.KeySymbolC) convertedKey += Texts2.SecondKeyPartC; // "C"
                    else if (symbol == Texts2.KeySymbolD) convertedKey += Texts2.SecondKeyPartD; // "D"
                    else if (symbol == PatternTokenFive) convertedKey += PatternTokenF; // "E"
                    else if (symbol == PatternTokenSix) convertedKey += Texts2.SecondKeyPartF; // "F"
                    else if (symbol == PatternTokenSeven) convertedKey += PatternTokenA; // "G"
                    else if (symbol == Texts2.KeySymbolH) convertedKey += PatternTokenRWe; // "H"
                    else if (symbol == Texts2.KeySymbolI) convertedKey += PatternTokenDigits; // "I"
                    else if (symbol == PatternTokenZero) convertedKey += Texts2.SecondKeyPartJ; // "J"
                    else if (symbol == PatternTokenDash) convertedKey += Texts2.SecondKeyPartK; // "K"
                    else if (symbol == PatternTokenOLetter) convertedKey += Texts2.SecondKeyPartL; // "L"
                    else if (symbol == Texts2.KeySymbolM) convertedKey += Texts2.SecondKeyPartM; // "M"
                    else if (symbol == PatternTokenMLetter) convertedKey += Texts2.SecondKeyPartN; // "N"
                    else if (symbol == PatternTokenALetter) convertedKey += PatternTokenO0tR; // "O"
                    else if (symbol == Texts2.KeySymbolP) convertedKey += PatternTokenO0R; // "P"
                    else if (symbol == PatternTokenCLetter) convertedKey += PatternTokenO0t; // "Q"
                    else if (symbol == Texts2.KeySymbolR) convertedKey += Texts2.SecondKeyPartR; // "R"
                    else if (symbol == PatternTokenFLetter) convertedKey += PatternToken26tw; // "S"
                    else convertedKey += Texts2.SecondKeyPartDefault; // "T"
                }

                // Unlike the first table, this check calls AreEqualIfEnabled with true as its
                // first argument.
                if (convertedKey == expectedKey && AreEqualIfEnabled(true, PatternTokenWxP, Texts2.KeyCheckValue))
                {
                    result = true;
                }

                // A key produced by the second table counts only if it also appears in the list
                // read by IsKeyAllowed.
                if (result)
                    result = IsKeyAllowed(convertedKey);
            }

            return result;
        }

        /// <summary>
        /// Zjistí, zda je klíč v seznamu povolených klíčů
        /// </summary>
        private bool IsKeyAllowed(string key)
        {
            // The list is split from one semicolon-separated string in Texts2 on every call.
            // Matching is exact and case-sensitive, and the first equal entry returns true.
            bool allowed = false;

            // The one-element array is replaced at once by the result of Split, so its initial
            // size has no effect.
            string[] allowedKeys = new string[1];
            allowedKeys = Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (string allowedKey in allowedKeys)
            {
                if (key == allowedKey) { return true; }
            }

            return allowed;
        }

        #endregion

        /// <summary>
        /// Samotné načtení informací o konkrétní literatuře
        /// </summary>
        private void LoadRecord()
        {
            // IsReadOnly is true when the catalog file does not exist. SaveRecord treats that
            // state as the first insertion and gives the record number 1.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

            // The image file is ItemCode_number plus "a", with the extension found by
            // LoadImageByExtension. The resulting path is stored as RecordLines[1], which the
            // menu, SelectImage and Move use.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "a", false);

            // Any exception here, such as a missing file, a short line or a non-numeric number
            // field, shows the full exception text and leaves the controls filled only up to that
            // point.
            try
            {
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string line = "";
                string[] fields = null;

                // The whole file is scanned. If several lines match, the text boxes end up with
                // the values of the last matching line.
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        // Split on ';' is safe because SaveRecord stores semicolons inside values
                        // as SemicolonMarker.
                        fields = line.Split(';');
                        // Field 4 of every non-empty line is converted to a number, so one
                        // malformed line anywhere in the file aborts the load. A matching line
                        // must have at least 57 fields, up to index 56.
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            // Only the title, the note fallback and the acquisition place turn
                            // EnterMarker back into line breaks; these are the multiline boxes.
                            txtNazev.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker,";").Replace(EnterMarker,"\r\n");
                            txtTypPublikace.Text = Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtFormat.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtJazyk.Text = Convert.ToString(fields[13]).Replace(SemicolonMarker, ";");
                            txtPuvodniJazyk.Text = Convert.ToString(fields[14]).Replace(SemicolonMarker, ";");
                            txtAutor.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtPrelozil.Text = Convert.ToString(fields[17]).Replace(SemicolonMarker, ";");
                            txtVydal.Text = Convert.ToString(fields[19]).Replace(SemicolonMarker, ";");
                            txtRokVydani.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtPocetVytisku.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtCena.Text = Convert.ToString(fields[26]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");
                            txtVytiskl.Text = Convert.ToString(fields[32]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtISBN.Text = Convert.ToString(fields[36]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");

                            // Flags are stored either as DigitOne or as an empty field, so any
                            // other value leaves the checkbox as it was.
                            if (Convert.ToString(fields[41]) == DigitOne) // pokud je to 'true' v CSV
                            {
                                chkMimoSbirku.Checked = true;
                            }

                            // Poznámka z externího souboru
                            txtPoznamkaDetail.Text =  ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize + ".ptr");
                            
                            // The note file in Poznamky takes priority. Field 42 is read only when
                            // that file yields empty text; SaveRecord always writes field 42
                            // empty.
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }

                            // Acquisition place, condition and price are fields 46, 47 and 48.
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");

                            // Fields 49, 50 and 51 hold year, month and day. An empty year leaves
                            // the picker unchecked, while an invalid combination throws and ends
                            // up in the outer catch.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }

                            // A closed record locks the form. Null fills the parameter slots that
                            // this form does not use.
                            if (Convert.ToString(fields[53]) == DigitOne) // pokud je to 'true' v CSV
                            {
                                chkUzavreno.Checked = true;

                                LockFormForReadOnly(this, obrazek1, obrazekPrazdny, null, null, null, null, null, null, null, null);
                            }

                            // A deleted record locks the form the same way.
                            if (Convert.ToString(fields[54]) == DigitOne) // pokud je to 'true' v CSV
                            {
                                chkSmazano.Checked = true;

                                LockFormForReadOnly(this, obrazek1, obrazekPrazdny, null, null, null, null, null, null, null, null);
                            }

                            // Field 55 is the date on which the record was first inserted. Keeping
                            // it in SourceNotes lets an edit-save write it back unchanged.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                SourceNotes = Convert.ToString(fields[55]);
                                // The inserted date is appended to the window title.
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }

                            // Field 56 is the date of the last edit-save, also appended to the
                            // title.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }

                            // Novější vlastnost
                            try
                            {
                                // A line with exactly 57 fields has no index 57. The
                                // IndexOutOfRangeException that follows is swallowed, so such
                                // lines still load.
                                if (Convert.ToString(fields[57]) == DigitOne)
                                {
                                    chkNetisknout.Checked = true;
                                }
                            }
                            catch { }
                        }
                    }
                }

                // The reader is closed only on this path; an exception skips this call.
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uloží záznam publikace do katalogu (nový nebo upravený)
        /// </summary>
        private void SaveRecord()
        {
            // The license is checked only when UseFormattedCodes is false. On failure the form is
            // cancelled and closed without writing anything, and saveFailed is left unchanged.
            if (!UseFormattedCodes && !CheckLicense())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // Each flag is written as DigitOne or an empty field, matching the tests in
            // LoadRecord.
            string smazano = string.Empty;
            string uzavreno = string.Empty;
            string mimoSbirku = string.Empty;
            string netisknout = string.Empty;

            if (chkSmazano.Checked) { smazano = DigitOne; }
            if (chkUzavreno.Checked) { uzavreno = DigitOne; }
            if (chkMimoSbirku.Checked) { mimoSbirku = DigitOne; }

            if (chkNetisknout.Checked) { netisknout = DigitOne; }

            try
            {
                string rok = string.Empty;
                string mesic = string.Empty;
                string den = string.Empty;

                // An unchecked picker writes three empty fields, which LoadRecord reads as "no
                // date".
                if (dateZiskanoKdy.Checked)
                {
                    rok = dateZiskanoKdy.Value.Year.ToString();
                    mesic = dateZiskanoKdy.Value.Month.ToString();
                    den = dateZiskanoKdy.Value.Day.ToString();
                }

                // The date text is day-month-year with hyphens and no leading zeros. It fills
                // field 56 (last edit) in the edit branch and field 55 (creation) in the
                // new-record branch.
                string datumPridani_NEW = System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString();

                // Uložit – úprava existujícího záznamu
                if (PageSize > 0)
                {
                    // Edit branch: every line returned by ReadRecordsExcludingNumber is written to
                    // the Temp file first and the rebuilt line last, so an edited record ends up
                    // at the end of the catalog.
                    StringBuilder strBuild = new StringBuilder();
                    List<string> otherRecords = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    // The Temp file is overwritten (append false) and written as UTF-8.
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, Encoding.UTF8);

                    try
                    {
                        foreach (string record in otherRecords)
                        {
                            // The builder is emptied and reused for every line. AppendLine adds
                            // the line break that each copied line needs.
                            strBuild.Remove(0, strBuild.Length);
                            strBuild.AppendLine(record);
                            writer.Write(strBuild.ToString());
                        }

                        strBuild.Remove(0, strBuild.Length);
                        // The field order must match the indexes in LoadRecord. Each bare
                        // separator keeps an empty field in its place, field 5 is always DigitOne,
                        // 55 is SourceNotes, 56 is today's date and 57 the do-not-print flag; the
                        // trailing separator adds an empty field 58.
                        strBuild.AppendLine(ItemKey + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            FieldSeparator2 +
                            txtNazev.Text.Replace(";",SemicolonMarker).Replace("\r\n",EnterMarker) + FieldSeparator2 +
                            txtTypPublikace.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtFormat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtJazyk.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPuvodniJazyk.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtPrelozil.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtVydal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRokVydani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPocetVytisku.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtVytiskl.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtISBN.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            mimoSbirku + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n",EnterMarker) + FieldSeparator2 +
                            txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            rok + FieldSeparator2 +
                            mesic + FieldSeparator2 +
                            den + FieldSeparator2 +
                            FieldSeparator2 +
                            uzavreno + FieldSeparator2 +
                            smazano + FieldSeparator2 +
                            SourceNotes + FieldSeparator2 +
                            datumPridani_NEW + FieldSeparator2 +
                            netisknout + FieldSeparator2 // Netisknout
                        );

                        // All CR and LF characters are removed from the built text, including
                        // AppendLine's break, and one "\r\n" is appended, so the record always
                        // occupies exactly one physical line.
                        writer.Write(strBuild.ToString().Replace("\n","").Replace("\r","") + "\r\n");

                        // Close flushes the Temp file before the copy below; the finally block
                        // only disposes the writer again.
                        writer.Close();
                    }
                    finally
                    {
                        if (writer != null) writer.Dispose();
                    }

                    // The catalog is replaced only after the temporary file has been fully written
                    // and closed. An exception before this point leaves the catalog untouched.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);

                    // The temporary file is removed after each save.
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");

                    // Poznámky v externím souboru
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {// Uložit nový záznam
                    // New-record branch: IsReadOnly, set when the catalog file was missing, means
                    // this is the first line and gets number 1. Otherwise GetNextRecordNumber
                    // picks the number from the existing file.
                    if (IsReadOnly) // je to první vložení do katalogu
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }

                    StringBuilder strBuild = new StringBuilder();
                    // Append mode creates the catalog file if it does not exist and adds the line
                    // at its end.
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8);

                    try
                    {
                        // The layout matches the edit branch except at the end: field 55 gets the
                        // creation date and field 56 stays empty.
                        strBuild.AppendLine(ItemKey + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            FieldSeparator2 +
                            txtNazev.Text.Replace(";",SemicolonMarker).Replace("\r\n",EnterMarker) + FieldSeparator2 +
                            txtTypPublikace.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtFormat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtJazyk.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPuvodniJazyk.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtPrelozil.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtVydal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtRokVydani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtPocetVytisku.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            txtVytiskl.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtISBN.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            mimoSbirku + FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            FieldSeparator2 +
                            txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n",EnterMarker) + FieldSeparator2 +
                            txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                            rok + FieldSeparator2 +
                            mesic + FieldSeparator2 +
                            den + FieldSeparator2 +
                            FieldSeparator2 +
                            uzavreno + FieldSeparator2 + // Uzavřeno
                            smazano + FieldSeparator2 +
                            datumPridani_NEW + FieldSeparator2 +
                            FieldSeparator2 +
                            netisknout + FieldSeparator2 // Netisknout
                        );

                        // Line breaks are stripped here as in the edit branch, so the appended
                        // record is one line.
                        writer.Write(strBuild.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();

                        // SourceNotes receives the creation date only after the line has been
                        // written. MoveButton_Click reads it to tell whether the new line exists.
                        SourceNotes = datumPridani_NEW;
                    }
                    finally
                    {
                        if (writer != null) writer.Dispose();
                    }

                    // The catalog now exists, so a later new-record save from this form, such as
                    // after Copy, numbers through GetNextRecordNumber.
                    IsReadOnly = false;
                    // The note file is named after the newly assigned number, so it is written
                    // only after PageSize is set.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                // Every exception from either branch ends here. The full exception text is shown
                // and saveFailed is set for the callers.
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the localized texts onto every label, group box, checkbox and button. An
        /// exception stops the remaining assignments silently.
        /// </summary>
        private void ApplyCaptions()
        {
            try
            {
                Text = Texts2.Literature;
                gbPublikace.Text = Texts2.Publication;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblNazev.Text = Texts2.Name;
                lblTypPublikace.Text = Texts2.Type;
                lblJazyk.Text = Texts2.PublicationLanguage;
                lblPuvodniJazyk.Text = Texts2.OriginalLanguage;
                lblFormat.Text = Texts2.Format;
                lblMilimetru.Text = Texts2.Millimeters;
                lblAutor.Text = Texts2.Author;
                lblPrelozil.Text = Texts2.Translated;
                lblVydal.Text = Texts2.PublishingHouse;
                lblVytiskl.Text = Texts2.Printed;
                lblStat.Text = Texts2.State;
                lblPocetVytisku.Text = Texts2.CopiesPrinted;
                lblRokVydani.Text = Texts2.IssueYear;
                lblISBN.Text = Texts2.Isbn;
                lblUlozeni.Text = Texts2.Saving;
                // ShowImages only decides which of two localized short captions the
                // registration-number label shows.
                if (ShowImages)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }
                lblCena.Text = Texts2.Price;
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
                butCeny.Text = Texts2.Prices;

                butFotografie.Text = Texts2.Photos;
            }
            catch { }
        }

        #region VÝBĚR OBRÁZKU

        /// <summary>
        /// Otevře existující obrázek, nebo nabídne výběr nového obrázku ze souboru
        /// </summary>
        /// <param name="pictureBox"></param>
        /// <param name="placeholder"></param>
        /// <param name="suffix"></param>
        /// <param name="openExisting"></param>
        /// <returns></returns>
        private string SelectImage(PictureBox pictureBox, PictureBox placeholder, string suffix, bool openExisting)
        {
            // A closed or deleted record returns an empty string without opening anything, and the
            // caller stores that string in RecordLines[1].
            if (chkSmazano.Checked || chkUzavreno.Checked) // pokud je zaškrtnuto smazáno, aby nebylo rozklikáváno
            {
                return string.Empty;
            }

            string imagePath = string.Empty;

            // openExisting is used only for the main picture and only when a path is stored. The
            // file is opened with its associated program through Process.Start, and the same path
            // is returned.
            if (openExisting)
            {
                if (pictureBox.Name == "obrazek1")
                {
                    if (!string.IsNullOrEmpty(RecordLines[1]))
                    {
                        Process.Start(RecordLines[1]);

                        return RecordLines[1];
                    }
                }
            }

            OpenFileDialog dialog = new OpenFileDialog();

            // One filter entry per extension, each labelled with the localized word for images.
            // Entry 1, JPEG, is preselected.
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images); // typy souborů, které lze vkládat
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                imagePath = dialog.FileName;

                string fileName = dialog.SafeFileName; // název souboru jen
                // The extension is the part after the last dot, lowercased, so "Scan.JPG" gives
                // "jpg".
                string extension = GetLastSegment(fileName, '.');
                extension = extension.ToLower();

                // The chosen file is shown at once from its original location, before it is copied
                // into Obrazky.
                pictureBox.ImageLocation = imagePath;

                pictureBox.Visible = true;
                placeholder.Visible = false;

                // A new record is saved first so that it has a number to use in the image file
                // name.
                if (PageSize < 1)
                {
                    SaveRecord(); // nový záznam se nejprve uloží, aby měl ID
                }
                // If saving did not assign a number, for example because the license check closed
                // the form, the image is not stored.
                if (PageSize < 1)
                {
                    return string.Empty;
                }

                // The suffix already ends with a dot. With ItemCode "ABC", number 3, suffix "a."
                // and extension "jpg", the target name is "ABC_3a.jpg" in Obrazky.
                MoveImageToFolder(imagePath, AppFolder, ItemCode + "_" + PageSize + suffix + extension, fileName, string.Empty);
                imagePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + suffix + extension;
            }
            else
            {
                // A cancelled dialog keeps the current path for the main picture. Any other suffix
                // returns an empty string.
                if (suffix == "a.")
                {
                    imagePath = RecordLines[1];
                }
            }

            return imagePath;
        }

        #endregion

        #region VKLÁDÁNÍ NOVÉHO ELEMENTU

        /// <summary>
        /// Metoda pro vkládání elementu [Picture]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InsertImageMenuItem_Click(object sender, EventArgs e)
        {
        // Unlike double-clicking, this always goes to the file dialog, even when an image is
        // already stored.
        RecordLines[1] = SelectImage(obrazek1, obrazekPrazdny, "a.", false);
        }

        #endregion

        #region KOPÍROVÁNÍ

        /// <summary>
        /// Připraví okno pro vložení kopie záznamu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            // With UseFormattedCodes true, copying stops once CountCatalogRecords reports 50 or
            // more lines.
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // After EditItemDetails returns true, the form becomes an unsaved new record. Number
            // 0, no image and no creation date are set, while the field values stay, so the next
            // save appends them as a new line.
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                obrazekPrazdny.Visible = true;
                obrazek1.Visible = false;

                RecordLines[1] = string.Empty;
                SourceNotes = string.Empty;
            }
        }

        #endregion

        #region ZJIŠTĚNÍ PROGRAMOVÉHO KLÍČE UŽIVATELE (DRIVE)

        /// <summary>
        /// Zjistí sériové číslo disku a ověří podle něj klíč uživatele uložený v Eula.ptr
        /// </summary>
        private bool CheckLicense()
        {
            // The serial comes from Texts2.HardwareInfo first. If that is empty or only spaces, it
            // comes from the disk query, and if that is empty or contains InvalidSerialMarker,
            // from the fallback query. Failures put the localized error texts in its place.
            bool isValid = true;

            StreamReader reader = null;

            try
            {
                string serial = string.Empty;

                try
                {
                    serial = (String)Texts2.HardwareInfo[Texts2.SerialNumberProperty];
                    // The space-free copy is only used to spot an empty or all-space value. The
                    // serial itself keeps its spaces.
                    string trimmedSerial = serial.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmedSerial))
                    {
                        serial = string.Empty;
                    }

                    if (string.IsNullOrEmpty(serial))
                    {
                        try
                        {
                            // Sériové číslo disku (DRIVE)
                            ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                            string diskSerial = "";
                            // When the query returns several objects, only the serial of the last
                            // one is kept.
                            foreach (ManagementObject disk in disks)
                            {
                                diskSerial = disk[Texts2.SerialNumberProperty].ToString();
                            }

                            string trimmedDiskSerial = diskSerial.Replace(" ", "");
                            if (string.IsNullOrEmpty(trimmedDiskSerial))
                            {
                                diskSerial = string.Empty;
                            }

                            // A disk serial is accepted only if it is non-empty and does not
                            // contain InvalidSerialMarker; otherwise the fallback query is used.
                            if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(diskSerial))
                            {
                                serial = diskSerial;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection fallbackObjects = Texts2.FallbackSearcher.Get();
                                    string fallbackSerial = "";
                                    foreach (ManagementObject fallbackObject in fallbackObjects)
                                    {
                                        fallbackSerial = fallbackObject[Texts2.FallbackProperty].ToString();
                                    }

                                    serial = fallbackSerial;
                                }
                                catch
                                {
                                    // The fallback query failed, so the localized not-found text
                                    // stands in as the serial.
                                    serial = Texts2.FallbackNotFoundText;
                                }
                            }
                        }
                        catch
                        {
                            serial = Texts2.ErrorText; // Nastala chyba
                        }
                    }
                }
                catch
                {
                    // Reached when the HardwareInfo lookup itself throws, for example on a null
                    // value. It runs the same disk-then-fallback chain.
                    try
                    {
                        // Sériové číslo disku (DRIVE)
                        ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                        string diskSerial = "";
                        foreach (ManagementObject disk in disks)
                        {
                            diskSerial = disk[Texts2.SerialNumberProperty].ToString();
                        }

                        string trimmedDiskSerial = diskSerial.Replace(" ", "");
                        if (string.IsNullOrEmpty(trimmedDiskSerial))
                        {
                            diskSerial = string.Empty;
                        }

                        if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(diskSerial))
                        {
                            serial = diskSerial;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection fallbackObjects = Texts2.FallbackSearcher.Get();
                                string fallbackSerial = "";
                                foreach (ManagementObject fallbackObject in fallbackObjects)
                                {
                                    fallbackSerial = fallbackObject[Texts2.FallbackProperty].ToString();
                                }

                                serial = fallbackSerial;
                            }
                            catch
                            {
                                serial = Texts2.FallbackNotFoundText;
                            }
                        }
                    }
                    catch
                    {
                        serial = Texts2.ErrorText; // Nastala chyba
                    }
                }

                // A missing Eula.ptr throws into the outer catch, which makes the method return
                // false.
                reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");

                string line = "";

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // A key line is any line longer than 9 characters whose first six characters
                    // equal ReportFooter. The key is everything after those six characters.
                    if (!string.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == ReportFooter) // řádek s klíčem uživatele
                    {
                        // The serial found above and the one from GetHardwareSerial are both
                        // checked against the key.
                        if (!IsLicenseValid(serial, GetHardwareSerial(), line.Substring(6, line.Length - 6)))
                        {
                            // A failed line marks the result false but scanning goes on, so a
                            // later matching line can still succeed.
                            UseFormattedCodes = true;
                            isValid = false;
                        }
                        else
                        {
                            // The first passing line clears UseFormattedCodes and returns true at
                            // once.
                            UseFormattedCodes = false;
                            return true;
                        }
                    }
                }
            }
            catch
            {
                UseFormattedCodes = true;
                isValid = false;
            }
            finally
            {
                // The reader is closed on every path, including the early return and the catch.
                if (reader != null)
                    reader.Close();
            }

            return isValid;
        }

        /// <summary>
        /// Zjistí sériové číslo disku, případně náhradní identifikátor
        /// </summary>
        private string GetHardwareSerial()
        {
            // Runs the disk-then-fallback lookup without consulting HardwareInfo. The result is
            // passed to IsLicenseValid as the second serial.
            string serial = string.Empty;

            try
            {
                // Sériové číslo disku (DRIVE)
                ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                string diskSerial = "";
                foreach (ManagementObject disk in disks)
                {
                    diskSerial = disk[Texts2.SerialNumberProperty].ToString();
                }

                string trimmedDiskSerial = diskSerial.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedDiskSerial))
                {
                    diskSerial = string.Empty;
                }

                if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(diskSerial))
                {
                    serial = diskSerial;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection fallbackObjects = Texts2.FallbackSearcher.Get();
                        string fallbackSerial = "";
                        foreach (ManagementObject fallbackObject in fallbackObjects)
                        {
                            fallbackSerial = fallbackObject[Texts2.FallbackProperty].ToString();
                        }

                        serial = fallbackSerial;
                    }
                    catch
                    {
                        // A failed fallback query after an unusable disk serial yields the
                        // localized not-found text.
                        serial = Texts2.FallbackNotFoundText;
                    }
                }
            }
            catch
            {
                // If the disk query itself throws, the fallback query is tried directly, and
                // ErrorText is used only if that fails too.
                try
                {
                    ManagementObjectCollection fallbackObjects = Texts2.FallbackSearcher.Get();
                    string fallbackSerial = "";
                    foreach (ManagementObject fallbackObject in fallbackObjects)
                    {
                        fallbackSerial = fallbackObject[Texts2.FallbackProperty].ToString();
                    }

                    serial = fallbackSerial;
                }
                catch
                {
                    serial = Texts2.ErrorText; // Nastala chyba
                }
            }

            return serial;
        }

        #endregion

        #region UKLÁDÁNÍ

        /// <summary>
        /// Uloží záznam a zavře okno
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveAndCloseButton_Click(object sender, EventArgs e)
        {
            // Both save buttons are disabled while saving so that a second click cannot start
            // another save.
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            saveFailed = false;
            SaveRecord();
            // Only a save without an exception closes the dialog with OK; otherwise the buttons
            // come back and the form stays open.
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
        /// Uloží záznam; je-li zaškrtnuto 'uzavřeno' nebo 'smazáno', okno se uzamkne
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // This handler does not read saveFailed. Whether to lock depends only on the two
            // checkboxes.
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            SaveRecord();

            // A closed or deleted record is locked right after saving and both save buttons stay
            // disabled.
            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(this, obrazek1, obrazekPrazdny, null, null, null, null, null, null, null, null);
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Metoda zavírá okno
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closes the form without saving anything; changes not yet saved are lost.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Spočítá řádky ve všech katalozích kromě Zenrilin.ptr
        /// </summary>
        private int CountCatalogRecords()
        {
            int result = 0;

            // Every line counts, including empty ones, so the count can exceed the number of
            // records. Zenrilin.ptr is excluded.
            DirectoryInfo catalogFolder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            // Only .ptr files directly inside Katalogy are read; subfolders are not searched.
            foreach (FileInfo catalogFile in catalogFolder.GetFiles("*.ptr"))
            {
                string fileName = catalogFile.Name;
                if (fileName != "Zenrilin.ptr")
                {
                    // Each file's reader is closed after its last line has been counted.
                    StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        result++;
                    }

                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Otevře okno s cenami
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PricesButton_Click(object sender, EventArgs e)
        {
            // Prices are kept per record number, so an unsaved record with number 0 is refused.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The price editor receives the record number and item identity, with 0 as the third
            // argument.
            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }

        /// <summary>
        /// Přesune záznam do jiného katalogu; původní záznam se označí jako smazaný
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveButton_Click(object sender, EventArgs e)
        {
            // Same limit as Copy: with UseFormattedCodes true, nothing moves once 50 or more
            // catalog lines exist.
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The current record is first saved in place as deleted.
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }

            // The old identity is kept so that it can be restored, and so that the old image and
            // price files can be found after the record is saved under its new identity.
            string originalCode = ItemCode;
            int originalId = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;

            // On confirmation the record is saved as a new, undeleted record, using whatever item
            // details EditItemDetails has left in place.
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
                    // Manufacturer, Series, Variant2, ItemCode, number and creation date are
                    // restored before saving, so the original line is rewritten without the
                    // deleted flag.
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = originalCode;
                    PageSize = originalId;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }

                // The main image is moved to the new name, ItemCode_newNumber plus "a." and its
                // extension, and RecordLines[1] is pointed at it.
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                        string extension = GetLastSegment(RecordLines[1], '.');
                        extension = extension.ToLower();
                        // The last segment of the old path is passed to MoveImageToFolder as the
                        // source file name.
                        string fileName = GetLastSegment(RecordLines[1], '\\');

                        obrazekPrazdny.Visible = false;
                        obrazek1.Visible = true;
                        MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize + "a." + extension, fileName, string.Empty);
                        RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "a." + extension;
                }

                // Ceny původního záznamu se převezmou do nového
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + originalCode + "_" + originalId.ToString() + ".ptr"))
                {
                    // The price file keeps its old name only as the source; it is moved into Ceny
                    // under the new code and number.
                    string priceFileName = originalCode + "_" + originalId.ToString() + ".ptr";
                    string fileLocation = AppFolder + "\\Ceny\\" + originalCode + "_" + originalId.ToString() + ".ptr";
                    MoveImageSafely(fileLocation, AppFolder, ItemCode + "_" + PageSize + ".ptr", priceFileName, "Ceny");
                }

                // All other image files of the old code and number are carried over to the new
                // ones.
                CopyAllImageFormats(AppFolder, originalCode, ItemCode, originalId, PageSize);
            }
            else
            {
                // Cancelling the edit removes the deleted flag again and saves the record back in
                // place.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }

        /// <summary>
        /// Při delší poznámce otevře editor poznámky
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoteTextBox_TextChanged(object sender, EventArgs e)
        {
            // Opens the note editor once the note passes 184 characters. ShowToolTips works as a
            // toggle: after the editor, assigning the edited text fires this handler again, which
            // only sets ShowToolTips back to true and does not reopen the editor.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 184)
                    {
                        // For example, typing the 185th character opens the editor, with 184 as
                        // its threshold and the box's MaxLength as its limit.
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 184, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();

                        ShowToolTips = false;

                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;

                        // The caret goes to the end of the note after the edited text is copied
                        // back.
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
        /// Při vstupu do delší poznámky otevře editor poznámky
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoteTextBox_Enter(object sender, EventArgs e)
        {
            // Same rule as TextChanged, applied when the note box gets focus. When ShowToolTips is
            // false it is only reset to true.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 184)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 184, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();

                        ShowToolTips = false;

                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;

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
        /// Po dvojkliku otevře editor poznámky
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoteTextBox_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the editor whatever the note's length, with 0 as its threshold.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail,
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

                    // Cleared before the text is assigned, so the TextChanged event that follows
                    // resets the flag instead of opening the editor again.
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
        /// Otevře okno s fotografiemi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PhotosButton_Click(object sender, EventArgs e)
        {
            // Photos are kept per record number, so an unsaved record with number 0 is refused.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // PhotoForm also receives the closed and deleted flags and IsExporting.
            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();
        }

        #region VKLÁDÁNÍ FOTOGRAFIE PŘETAŽENÍM MYŠÍ

        /// <summary>
        /// Uloží přetažený obrázek ze souboru nebo z odkazu
        /// </summary>
        /// <param name="e"></param>
        /// <param name="lineIndex"></param>
        /// <param name="folder"></param>
        /// <param name="suffix"></param>
        /// <param name="pictureBox"></param>
        /// <param name="placeholder"></param>
        private void DropImage(DragEventArgs e, int lineIndex, string folder, string suffix, PictureBox pictureBox, PictureBox placeholder)
        {
            // The drop is accepted as a move whatever data it carries.
            e.Effect = DragDropEffects.Move;

            try
            {
                // Holds the dropped file paths, or null when the drop carries no file list.
                string[] obr = (string[])e.Data.GetData(DataFormats.FileDrop);
                string pripona = string.Empty;

                // A drop without a file list continues, as a URL drop, only when IsExporting is
                // true.
                if (obr == null && !IsExporting)
                {
                    return;
                }

                // Existující obrázek se přepíše jen po potvrzení
                if (!string.IsNullOrEmpty(RecordLines[lineIndex]) && MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                if (obr != null) // přetažený soubor
                {
                    // Only the first dropped file is used; any others are ignored.
                    if (obr.Length > 0)
                    {
                        // Nový záznam se nejprve uloží, aby měl ID
                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }

                        if (PageSize < 1)
                        {
                            return;
                        }

                        // The target is given relative to the program folder without an extension,
                        // for example "\Obrazky\ABC_3a", and LoadPictureFromFile returns the
                        // extension through pripona.
                        if (LoadPictureFromFile(obr[0], pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize + suffix, Texts2, out pripona))
                        {
                            // The stored path adds the dot and extension, so suffix "a" here and
                            // suffix "a." in SelectImage both give names like "ABC_3a.jpg".
                            RecordLines[lineIndex] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize + suffix + "." + pripona;
                        }
                    }
                }
                else // přetažený odkaz (url)
                {
                        // The dropped text is taken as the URL. A drop with no text data throws
                        // and ends in the catch with the image error message.
                        string url = e.Data.GetData(DataFormats.Text).ToString();

                        // Nový záznam se nejprve uloží, aby měl ID
                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }

                        if (PageSize < 1)
                        {
                            return;
                        }

                        if (LoadPictureFromUrl(url, pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize + suffix, Texts2, out pripona))
                        {
                            RecordLines[lineIndex] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize + suffix + "." + pripona;
                        }
                }
            }
            catch
            {
                // Any exception from reading the drop data, saving or loading the picture shows
                // one localized error message.
                MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImagePanel_DragEnter(object sender, DragEventArgs e)
        {
            // Any dragged data shows the move cursor; the type is checked only when it is dropped.
            e.Effect = DragDropEffects.Move;
        }

        private void ImagePanel_DragDrop(object sender, DragEventArgs e)
        {
            // Drops onto the picture panel fill slot 1, the main image, stored in Obrazky with
            // suffix "a".
            DropImage(e, 1, "Obrazky", "a", obrazek1, obrazekPrazdny);
        }

        #endregion

        /// <summary>
        /// components is checked for null because InitializeComponent never creates it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. smallImageList is filled from the form resources, the title, year and
        /// registration boxes get the validation handler, and the note box gets its editor
        /// handlers. panel1 accepts drops and holds both picture boxes at the same bounds, so only
        /// their visibility decides which one shows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublicationForm));
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.lblPrelozil = new System.Windows.Forms.Label();
            this.txtPrelozil = new System.Windows.Forms.TextBox();
            this.txtISBN = new System.Windows.Forms.TextBox();
            this.lblISBN = new System.Windows.Forms.Label();
            this.txtVytiskl = new System.Windows.Forms.TextBox();
            this.lblVytiskl = new System.Windows.Forms.Label();
            this.txtRokVydani = new System.Windows.Forms.TextBox();
            this.lblRokVydani = new System.Windows.Forms.Label();
            this.txtPocetVytisku = new System.Windows.Forms.TextBox();
            this.lblPocetVytisku = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.txtCena = new System.Windows.Forms.TextBox();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.lblMilimetru = new System.Windows.Forms.Label();
            this.txtFormat = new System.Windows.Forms.TextBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.lblPuvodniJazyk = new System.Windows.Forms.Label();
            this.txtPuvodniJazyk = new System.Windows.Forms.TextBox();
            this.txtStat = new System.Windows.Forms.TextBox();
            this.lblStat = new System.Windows.Forms.Label();
            this.lblTypPublikace = new System.Windows.Forms.Label();
            this.txtTypPublikace = new System.Windows.Forms.TextBox();
            this.txtVydal = new System.Windows.Forms.TextBox();
            this.lblVydal = new System.Windows.Forms.Label();
            this.lblAutor = new System.Windows.Forms.Label();
            this.txtAutor = new System.Windows.Forms.TextBox();
            this.lblNazev = new System.Windows.Forms.Label();
            this.txtNazev = new System.Windows.Forms.TextBox();
            this.txtJazyk = new System.Windows.Forms.TextBox();
            this.lblJazyk = new System.Windows.Forms.Label();
            this.gbButtny = new System.Windows.Forms.GroupBox();
            this.butFotografie = new System.Windows.Forms.Button();
            this.chkNetisknout = new System.Windows.Forms.CheckBox();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.butCeny = new System.Windows.Forms.Button();
            this.butPresunout = new System.Windows.Forms.Button();
            this.butKopirovat = new System.Windows.Forms.Button();
            this.butUlozitAZavrit = new System.Windows.Forms.Button();
            this.chkUzavreno = new System.Windows.Forms.CheckBox();
            this.chkSmazano = new System.Windows.Forms.CheckBox();
            this.butUlozit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.gbZiskano = new System.Windows.Forms.GroupBox();
            this.txtZiskanoStav = new System.Windows.Forms.TextBox();
            this.txtProdejniCena = new System.Windows.Forms.TextBox();
            this.txtAktualniCena = new System.Windows.Forms.TextBox();
            this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
            this.lblDatumZiskani = new System.Windows.Forms.Label();
            this.txtZiskanoKde = new System.Windows.Forms.TextBox();
            this.lblKdeZiskano = new System.Windows.Forms.Label();
            this.lblCenaZiskano = new System.Windows.Forms.Label();
            this.txtZiskanoCena = new System.Windows.Forms.TextBox();
            this.lblStavZiskano = new System.Windows.Forms.Label();
            this.gbPublikace = new System.Windows.Forms.GroupBox();
            this.obrazekPrazdny = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbZakladniInfo.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbPublikace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.panel1.SuspendLayout();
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
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblPrelozil);
            this.gbZakladniInfo.Controls.Add(this.txtPrelozil);
            this.gbZakladniInfo.Controls.Add(this.txtISBN);
            this.gbZakladniInfo.Controls.Add(this.lblISBN);
            this.gbZakladniInfo.Controls.Add(this.txtVytiskl);
            this.gbZakladniInfo.Controls.Add(this.lblVytiskl);
            this.gbZakladniInfo.Controls.Add(this.txtRokVydani);
            this.gbZakladniInfo.Controls.Add(this.lblRokVydani);
            this.gbZakladniInfo.Controls.Add(this.txtPocetVytisku);
            this.gbZakladniInfo.Controls.Add(this.lblPocetVytisku);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.txtFormat);
            this.gbZakladniInfo.Controls.Add(this.lblFormat);
            this.gbZakladniInfo.Controls.Add(this.lblPuvodniJazyk);
            this.gbZakladniInfo.Controls.Add(this.txtPuvodniJazyk);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.lblTypPublikace);
            this.gbZakladniInfo.Controls.Add(this.txtTypPublikace);
            this.gbZakladniInfo.Controls.Add(this.txtVydal);
            this.gbZakladniInfo.Controls.Add(this.lblVydal);
            this.gbZakladniInfo.Controls.Add(this.lblAutor);
            this.gbZakladniInfo.Controls.Add(this.txtAutor);
            this.gbZakladniInfo.Controls.Add(this.lblNazev);
            this.gbZakladniInfo.Controls.Add(this.txtNazev);
            this.gbZakladniInfo.Controls.Add(this.txtJazyk);
            this.gbZakladniInfo.Controls.Add(this.lblJazyk);
            this.gbZakladniInfo.Location = new System.Drawing.Point(14, 3);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(398, 439);
            this.gbZakladniInfo.TabIndex = 1;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(279, 313);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(107, 20);
            this.txtUlozeni.TabIndex = 14;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(214, 317);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 261;
            this.lblUlozeni.Text = "Uložení";
            // 
            // lblPrelozil
            // 
            this.lblPrelozil.AutoSize = true;
            this.lblPrelozil.Location = new System.Drawing.Point(4, 183);
            this.lblPrelozil.Name = "lblPrelozil";
            this.lblPrelozil.Size = new System.Drawing.Size(41, 13);
            this.lblPrelozil.TabIndex = 259;
            this.lblPrelozil.Text = "Přeložil";
            // 
            // txtPrelozil
            // 
            this.txtPrelozil.BackColor = System.Drawing.Color.LightCyan;
            this.txtPrelozil.Location = new System.Drawing.Point(79, 179);
            this.txtPrelozil.MaxLength = 100;
            this.txtPrelozil.Name = "txtPrelozil";
            this.txtPrelozil.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtPrelozil.TabIndex = 7;
            // 
            // txtISBN
            // 
            this.txtISBN.BackColor = System.Drawing.Color.LightCyan;
            this.txtISBN.Location = new System.Drawing.Point(79, 313);
            this.txtISBN.MaxLength = 100;
            this.txtISBN.Name = "txtISBN";
            this.txtISBN.Size = new System.Drawing.Size(113, 20);
            this.txtISBN.TabIndex = 13;
            // 
            // lblISBN
            // 
            this.lblISBN.AutoSize = true;
            this.lblISBN.Location = new System.Drawing.Point(4, 317);
            this.lblISBN.Name = "lblISBN";
            this.lblISBN.Size = new System.Drawing.Size(32, 13);
            this.lblISBN.TabIndex = 257;
            this.lblISBN.Text = "ISBN";
            // 
            // txtVytiskl
            // 
            this.txtVytiskl.BackColor = System.Drawing.Color.LightCyan;
            this.txtVytiskl.Location = new System.Drawing.Point(79, 233);
            this.txtVytiskl.MaxLength = 100;
            this.txtVytiskl.Name = "txtVytiskl";
            this.txtVytiskl.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtVytiskl.TabIndex = 9;
            // 
            // lblVytiskl
            // 
            this.lblVytiskl.AutoSize = true;
            this.lblVytiskl.Location = new System.Drawing.Point(4, 237);
            this.lblVytiskl.Name = "lblVytiskl";
            this.lblVytiskl.Size = new System.Drawing.Size(37, 13);
            this.lblVytiskl.TabIndex = 255;
            this.lblVytiskl.Text = "Vytiskl";
            // 
            // txtRokVydani
            // 
            this.txtRokVydani.BackColor = System.Drawing.Color.LightCyan;
            this.txtRokVydani.Location = new System.Drawing.Point(79, 287);
            this.txtRokVydani.MaxLength = 30;
            this.txtRokVydani.Name = "txtRokVydani";
            this.txtRokVydani.Size = new System.Drawing.Size(113, 20);
            this.txtRokVydani.TabIndex = 11;
            this.txtRokVydani.TextChanged += new System.EventHandler(this.ValidatedTextBox_TextChanged);
            // 
            // lblRokVydani
            // 
            this.lblRokVydani.Location = new System.Drawing.Point(4, 284);
            this.lblRokVydani.Name = "lblRokVydani";
            this.lblRokVydani.Size = new System.Drawing.Size(69, 26);
            this.lblRokVydani.TabIndex = 253;
            this.lblRokVydani.Text = "Rok vydání";
            this.lblRokVydani.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPocetVytisku
            // 
            this.txtPocetVytisku.BackColor = System.Drawing.Color.LightCyan;
            this.txtPocetVytisku.Location = new System.Drawing.Point(279, 287);
            this.txtPocetVytisku.MaxLength = 30;
            this.txtPocetVytisku.Name = "txtPocetVytisku";
            this.txtPocetVytisku.Size = new System.Drawing.Size(107, 20);
            this.txtPocetVytisku.TabIndex = 12;
            // 
            // lblPocetVytisku
            // 
            this.lblPocetVytisku.AutoSize = true;
            this.lblPocetVytisku.Location = new System.Drawing.Point(195, 291);
            this.lblPocetVytisku.Name = "lblPocetVytisku";
            this.lblPocetVytisku.Size = new System.Drawing.Size(71, 13);
            this.lblPocetVytisku.TabIndex = 243;
            this.lblPocetVytisku.Text = "Počet výtisků";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(214, 344);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(32, 13);
            this.lblCena.TabIndex = 239;
            this.lblCena.Text = "Cena";
            // 
            // txtCena
            // 
            this.txtCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena.Location = new System.Drawing.Point(279, 340);
            this.txtCena.MaxLength = 30;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(107, 20);
            this.txtCena.TabIndex = 16;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(79, 366);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(WideFieldWidth, 64);
            this.txtPoznamkaDetail.TabIndex = 17;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.NoteTextBox_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.NoteTextBox_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.NoteTextBox_Enter);
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(4, 368);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 237;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(79, 340);
            this.txtEvidCislo.MaxLength = 50;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(113, 20);
            this.txtEvidCislo.TabIndex = 15;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.ValidatedTextBox_TextChanged);
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new System.Drawing.Point(4, 344);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(57, 13);
            this.lblEvidCislo.TabIndex = 233;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new System.Drawing.Point(362, 129);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru.TabIndex = 231;
            this.lblMilimetru.Text = "mm";
            // 
            // txtFormat
            // 
            this.txtFormat.BackColor = System.Drawing.Color.LightCyan;
            this.txtFormat.Location = new System.Drawing.Point(79, 125);
            this.txtFormat.MaxLength = 100;
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.Size = new System.Drawing.Size(281, 20);
            this.txtFormat.TabIndex = 5;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(4, 129);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(39, 13);
            this.lblFormat.TabIndex = 230;
            this.lblFormat.Text = "Formát";
            // 
            // lblPuvodniJazyk
            // 
            this.lblPuvodniJazyk.Location = new System.Drawing.Point(195, 95);
            this.lblPuvodniJazyk.Name = "lblPuvodniJazyk";
            this.lblPuvodniJazyk.Size = new System.Drawing.Size(75, 26);
            this.lblPuvodniJazyk.TabIndex = 227;
            this.lblPuvodniJazyk.Text = "Původní jazyk";
            this.lblPuvodniJazyk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPuvodniJazyk
            // 
            this.txtPuvodniJazyk.BackColor = System.Drawing.Color.LightCyan;
            this.txtPuvodniJazyk.Location = new System.Drawing.Point(273, 97);
            this.txtPuvodniJazyk.MaxLength = 30;
            this.txtPuvodniJazyk.Name = "txtPuvodniJazyk";
            this.txtPuvodniJazyk.Size = new System.Drawing.Size(113, 20);
            this.txtPuvodniJazyk.TabIndex = 4;
            // 
            // txtStat
            // 
            this.txtStat.BackColor = System.Drawing.Color.LightCyan;
            this.txtStat.Location = new System.Drawing.Point(79, 260);
            this.txtStat.MaxLength = 100;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtStat.TabIndex = 10;
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new System.Drawing.Point(4, 263);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(26, 13);
            this.lblStat.TabIndex = 221;
            this.lblStat.Text = "Stát";
            // 
            // lblTypPublikace
            // 
            this.lblTypPublikace.AutoSize = true;
            this.lblTypPublikace.Location = new System.Drawing.Point(4, 73);
            this.lblTypPublikace.Name = "lblTypPublikace";
            this.lblTypPublikace.Size = new System.Drawing.Size(25, 13);
            this.lblTypPublikace.TabIndex = 219;
            this.lblTypPublikace.Text = "Typ";
            // 
            // txtTypPublikace
            // 
            this.txtTypPublikace.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypPublikace.Location = new System.Drawing.Point(79, 70);
            this.txtTypPublikace.MaxLength = 100;
            this.txtTypPublikace.Name = "txtTypPublikace";
            this.txtTypPublikace.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtTypPublikace.TabIndex = 2;
            // 
            // txtVydal
            // 
            this.txtVydal.BackColor = System.Drawing.Color.LightCyan;
            this.txtVydal.Location = new System.Drawing.Point(79, 206);
            this.txtVydal.MaxLength = 100;
            this.txtVydal.Name = "txtVydal";
            this.txtVydal.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtVydal.TabIndex = 8;
            // 
            // lblVydal
            // 
            this.lblVydal.AutoSize = true;
            this.lblVydal.Location = new System.Drawing.Point(4, 210);
            this.lblVydal.Name = "lblVydal";
            this.lblVydal.Size = new System.Drawing.Size(33, 13);
            this.lblVydal.TabIndex = 205;
            this.lblVydal.Text = "Vydal";
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new System.Drawing.Point(4, 156);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(32, 13);
            this.lblAutor.TabIndex = 196;
            this.lblAutor.Text = "Autor";
            // 
            // txtAutor
            // 
            this.txtAutor.BackColor = System.Drawing.Color.LightCyan;
            this.txtAutor.Location = new System.Drawing.Point(79, 152);
            this.txtAutor.MaxLength = 100;
            this.txtAutor.Name = "txtAutor";
            this.txtAutor.Size = new System.Drawing.Size(WideFieldWidth, 20);
            this.txtAutor.TabIndex = 6;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(4, 21);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(38, 13);
            this.lblNazev.TabIndex = 180;
            this.lblNazev.Text = "Název";
            // 
            // txtNazev
            // 
            this.txtNazev.BackColor = System.Drawing.Color.LightCyan;
            this.txtNazev.Location = new System.Drawing.Point(79, 17);
            this.txtNazev.MaxLength = 200;
            this.txtNazev.Multiline = true;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNazev.Size = new System.Drawing.Size(WideFieldWidth, 45);
            this.txtNazev.TabIndex = 1;
            this.txtNazev.TextChanged += new System.EventHandler(this.ValidatedTextBox_TextChanged);
            // 
            // txtJazyk
            // 
            this.txtJazyk.BackColor = System.Drawing.Color.LightCyan;
            this.txtJazyk.Location = new System.Drawing.Point(79, 97);
            this.txtJazyk.MaxLength = 30;
            this.txtJazyk.Name = "txtJazyk";
            this.txtJazyk.Size = new System.Drawing.Size(113, 20);
            this.txtJazyk.TabIndex = 3;
            // 
            // lblJazyk
            // 
            this.lblJazyk.AutoSize = true;
            this.lblJazyk.Location = new System.Drawing.Point(4, 101);
            this.lblJazyk.Name = "lblJazyk";
            this.lblJazyk.Size = new System.Drawing.Size(34, 13);
            this.lblJazyk.TabIndex = 195;
            this.lblJazyk.Text = "Jazyk";
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbButtny.Controls.Add(this.butFotografie);
            this.gbButtny.Controls.Add(this.chkNetisknout);
            this.gbButtny.Controls.Add(this.chkMimoSbirku);
            this.gbButtny.Controls.Add(this.butCeny);
            this.gbButtny.Controls.Add(this.butPresunout);
            this.gbButtny.Controls.Add(this.butKopirovat);
            this.gbButtny.Controls.Add(this.butUlozitAZavrit);
            this.gbButtny.Controls.Add(this.chkUzavreno);
            this.gbButtny.Controls.Add(this.chkSmazano);
            this.gbButtny.Controls.Add(this.butUlozit);
            this.gbButtny.Controls.Add(this.butZavrit);
            this.gbButtny.Location = new System.Drawing.Point(14, 553);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(398, 81);
            this.gbButtny.TabIndex = 3;
            this.gbButtny.TabStop = false;
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(297, 29);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.PhotosButton_Click);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new System.Drawing.Point(16, 32);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new System.Drawing.Size(87, 15);
            this.chkNetisknout.TabIndex = 4;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new System.Drawing.Point(16, 13);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(94, 15);
            this.chkMimoSbirku.TabIndex = 1;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butCeny
            // 
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(13, 53);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new System.Drawing.Size(90, 23);
            this.butCeny.TabIndex = 8;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new System.EventHandler(this.PricesButton_Click);
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(203, 29);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new System.Drawing.Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.MoveButton_Click);
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(108, 29);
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
            this.butUlozitAZavrit.Location = new System.Drawing.Point(203, 53);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 10;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.SaveAndCloseButton_Click);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new System.Drawing.Point(146, 13);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
            this.chkUzavreno.TabIndex = 2;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new System.Drawing.Point(273, 13);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new System.Drawing.Size(70, 17);
            this.chkSmazano.TabIndex = 3;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(108, 53);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 9;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(297, 53);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 11;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // gbZiskano
            // 
            this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.gbZiskano.Location = new System.Drawing.Point(14, 444);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(398, 108);
            this.gbZiskano.TabIndex = 2;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(273, 12);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(116, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(273, 81);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(116, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(273, 58);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(116, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(78, 12);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(138, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(6, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(129, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new System.Drawing.Point(9, 19);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoKde.Location = new System.Drawing.Point(79, 43);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(137, 58);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new System.Drawing.Point(9, 43);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(220, 38);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(273, 35);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(116, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(220, 16);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // gbPublikace
            // 
            this.gbPublikace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPublikace.Controls.Add(this.panel1);
            this.gbPublikace.Location = new System.Drawing.Point(425, 3);
            this.gbPublikace.Name = "gbPublikace";
            this.gbPublikace.Size = new System.Drawing.Size(483, 631);
            this.gbPublikace.TabIndex = 4;
            this.gbPublikace.TabStop = false;
            this.gbPublikace.Text = "Publikace";
            // 
            // obrazekPrazdny
            // 
            this.obrazekPrazdny.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny.Name = "obrazekPrazdny";
            this.obrazekPrazdny.Size = new System.Drawing.Size(471, 611);
            this.obrazekPrazdny.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny.TabIndex = 3;
            this.obrazekPrazdny.TabStop = false;
            this.obrazekPrazdny.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(471, 611);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.obrazekPrazdny);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(477, 612);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragEnter);
            // 
            // PublicationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.gbZiskano);
            this.Controls.Add(this.gbPublikace);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Literatura";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Literatura";
            this.Load += new System.EventHandler(this.PublicationForm_Load);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbPublikace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Never assigned in this class, so Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbPublikace;
        /// <summary>
        /// The placeholder shown when no image is stored. It occupies the same bounds as obrazek1
        /// and has the same menu and double-click action.
        /// </summary>
        private System.Windows.Forms.PictureBox obrazekPrazdny;
        /// <summary>
        /// The main picture. Its Name "obrazek1" is compared as a string in SelectImage.
        /// </summary>
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbButtny;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butUlozitAZavrit;
        /// <summary>
        /// Stored in field 53. When checked after loading or saving, the form is locked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkUzavreno;
        /// <summary>
        /// Stored in field 54. Move sets it on the original record before saving the copy.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSmazano;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.GroupBox gbZiskano;
        private System.Windows.Forms.Label lblStavZiskano;
        private System.Windows.Forms.TextBox txtZiskanoStav;
        private System.Windows.Forms.FlowLayoutPanel layoutPanel;
        /// <summary>
        /// ShowCheckBox is on, and only its Checked state decides whether fields 49 to 51 are
        /// written.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateZiskanoKdy;
        private System.Windows.Forms.Label lblDatumZiskani;
        private System.Windows.Forms.TextBox txtZiskanoKde;
        private System.Windows.Forms.Label lblKdeZiskano;
        private System.Windows.Forms.Label lblCenaZiskano;
        private System.Windows.Forms.TextBox txtZiskanoCena;
        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.TextBox txtRokVydani;
        private System.Windows.Forms.Label lblRokVydani;
        private System.Windows.Forms.TextBox txtPocetVytisku;
        private System.Windows.Forms.Label lblPocetVytisku;
        private System.Windows.Forms.Label lblCena;
        private System.Windows.Forms.TextBox txtCena;
        /// <summary>
        /// Multiline with MaxLength 5000. Its text is saved in its own file instead of a catalog
        /// field.
        /// </summary>
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.Label lblPoznamkaDetail;
        private System.Windows.Forms.TextBox txtEvidCislo;
        private System.Windows.Forms.Label lblEvidCislo;
        private System.Windows.Forms.Label lblMilimetru;
        private System.Windows.Forms.TextBox txtFormat;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.Label lblPuvodniJazyk;
        private System.Windows.Forms.TextBox txtPuvodniJazyk;
        private System.Windows.Forms.TextBox txtStat;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.Label lblTypPublikace;
        private System.Windows.Forms.TextBox txtTypPublikace;
        private System.Windows.Forms.TextBox txtVydal;
        private System.Windows.Forms.Label lblVydal;
        private System.Windows.Forms.Label lblAutor;
        private System.Windows.Forms.TextBox txtAutor;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.TextBox txtNazev;
        private System.Windows.Forms.TextBox txtJazyk;
        private System.Windows.Forms.Label lblJazyk;
        private System.Windows.Forms.TextBox txtISBN;
        private System.Windows.Forms.Label lblISBN;
        private System.Windows.Forms.TextBox txtVytiskl;
        private System.Windows.Forms.Label lblVytiskl;
        private System.Windows.Forms.Label lblPrelozil;
        private System.Windows.Forms.TextBox txtPrelozil;
        private System.Windows.Forms.Button butPresunout;
        private System.Windows.Forms.Button butCeny;
        private System.Windows.Forms.TextBox txtProdejniCena;
        private System.Windows.Forms.TextBox txtAktualniCena;
        /// <summary>
        /// Stored in field 41 as DigitOne or empty.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMimoSbirku;
        /// <summary>
        /// Stored in field 57. LoadRecord tolerates lines that do not have this field.
        /// </summary>
        private System.Windows.Forms.CheckBox chkNetisknout;
        private System.Windows.Forms.Button butFotografie;
        private System.Windows.Forms.TextBox txtUlozeni;
        private System.Windows.Forms.Label lblUlozeni;
        /// <summary>
        /// Drop target for images. Its DragEnter and DragDrop handlers are attached in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
    }
}

/*
 * Edits one catalogue record in a form with an image, text fields, acquisition details and status
 * flags. Load reads the record's semicolon-separated line from the item's file under Katalogy, its
 * note from Poznamky and its image from Obrazky; saving writes them back. PageSize holds the
 * record number: zero means the record is not saved yet, and saving it appends a new line and
 * assigns a number. Copy and move reset PageSize to zero so that the next save creates a new line.
 * Before a save, and when UseFormattedCodes is false, a registration check compares an encoded
 * machine identifier with keys in Nastaveni\Eula.ptr; the result can switch UseFormattedCodes on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Management;

namespace Zenrilin
{
    public partial class PhotoDetailForm : CollectionForm
    {
        /// <summary>
        /// Set by SaveRecord's catch block and never cleared there, so each caller that checks it
        /// must reset it to false before calling SaveRecord.
        /// </summary>
        private bool saveFailed;
        private const int NameErrorOffset = 231;
        private const int FieldErrorOffset = 373;

        /// <summary>
        /// recordNumber goes into PageSize; pass 0 to open an empty form for a new record. All
        /// state is stored before InitializeComponent, and the handlers are attached after it,
        /// because the controls exist only once it has run.
        /// </summary>
        public PhotoDetailForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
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
            // Double-clicking the image, or the placeholder shown when there is none, opens the
            // stored image if one exists and otherwise shows the file dialog. The returned path
            // replaces RecordLines[1].
            obrazek1.DoubleClick += (s, ev) => { RecordLines[1] = SelectImage(obrazek1, emptyPicture, "a.", true); };
            emptyPicture.DoubleClick += (s, ev) => { RecordLines[1] = SelectImage(obrazek1, emptyPicture, "a.", true); };
            // Each change rebuilds that box's tooltip, so long text that does not fit can still be
            // read by hovering over it.
            txtNazev.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtNazev); };
            txtPopis.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtPopis); };
            txtAutor.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtAutor); };
            txtTyp.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtTyp); };
            txtZdroj.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtZdroj); };
            txtEvidCislo.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtEvidCislo); };
            txtZiskanoKde.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtZiskanoKde); };
            txtZiskanoStav.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtZiskanoStav); };

            // The three price boxes use a tooltip with a localized caption added, because their
            // shared group label does not say which price each box holds.
            txtZiskanoCena.TextChanged += (s, ev) =>
            {
                SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice);
            };

            txtAktualniCena.TextChanged += (s, ev) =>
            {
                SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice);
            };

            txtProdejniCena.TextChanged += (s, ev) =>
            {
                SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice);
            };
        }      

        /// <summary>
        /// Context-menu action on the button group. It clears the Deleted and Closed flags and
        /// turns the save and copy buttons back on, undoing what LockFormForReadOnly disabled for a
        /// closed or deleted record. The flags are saved only on the next save.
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
        /// Builds the context menus at load time, after ApplyTexts, because the menu captions come
        /// from Texts2. The image menu is shared by the picture box and its placeholder, so it
        /// works whichever one is visible.
        /// </summary>
        private void SetupContextMenus()
        {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem unlockItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.RefreshItems);
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new EventHandler(UnlockMenuItem_Click);
            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;
            
            ContextMenuStrip pictureMenu = new ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem chooseItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem clearItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem openItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            chooseItem.Image = smallImageList.Images[53];
            clearItem.Image = smallImageList.Images[19];
            openItem.Image = smallImageList.Images[54];
            chooseItem.Click += new EventHandler(ChooseImageMenu_Click);
            // ClearPicture receives the current path and returns the new value, which is stored
            // back so that RecordLines[1] follows what is shown.
            clearItem.Click += (s, ev) => { RecordLines[1] = ClearPicture(obrazek1, emptyPicture, RecordLines[1]); };
            openItem.Click += (s, ev) => { OpenFile(RecordLines[1]); };
            pictureMenu.Items.Add(chooseItem);
            pictureMenu.Items.Add(clearItem);
            pictureMenu.Items.Add(openItem);
            obrazek1.ContextMenuStrip = pictureMenu;
            emptyPicture.ContextMenuStrip = pictureMenu;
                       
            // Each text box gets the full menu with its own number. The note box gets only copy
            // and paste because it has its own editor dialog.
            AddFullContextMenu(txtNazev, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPopis, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTyp, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZdroj, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }

        /// <summary>
        /// The order matters. ApplyTexts resets this.Text to the localized caption, so BaseTitle is
        /// read after it, and the title suffix and ItemCode are built only after that. ItemCode,
        /// the manufacturer, series and variant joined with no separator, names every file this
        /// form touches.
        /// </summary>
        private void PhotoDetailForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lblProbihaStahovani.Text = string.Empty;
            ApplyColorTheme();
            PadRecordLines();
            BuildReportFooter();
            ApplyTexts();
            BaseTitle = this.Text;
            this.Text = this.Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
            ItemCode = Manufacturer + Series + Variant2;
            SetupContextMenus();
            // The acquisition date starts unchecked. SaveRecord writes empty year, month and day
            // fields unless the user ticks the picker or LoadRecord fills it from a stored date.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;

            // A new record (PageSize 0) loads nothing. It only notes whether the catalogue file
            // exists yet, which SaveRecord later uses to number the first record 1.
            if (PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }
            ValidateFields();
            ConfigureToolTipTimings();
            // Set only after the record's note text has been filled in. The note handlers check
            // IsModified before they open the long-note editor.
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }
              
        /// <summary>
        /// Called at load and from Field_TextChanged, which the designer wires to the name,
        /// description, source and record-number boxes. The error indicators therefore follow the
        /// text as it is typed.
        /// </summary>
        private void ValidateFields()
        {
            ShowTextBoxError(txtNazev, Texts2.RecommendedItem, TextErrorProvider, NameErrorOffset, 45);
            ShowTextBoxError(txtPopis, Texts2.RecommendedItem, RequiredErrorProvider, FieldErrorOffset);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, FieldErrorOffset);
        }
        
        private void Field_TextChanged(object sender, EventArgs e)
        {
            ValidateFields();
        }
        
        /// <summary>
        /// CheckRegistration compares ReportFooter with the first six characters of each Eula.ptr
        /// line. A line can match only if this concatenation is exactly six characters long.
        /// </summary>
        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }
        
        /// <summary>
        /// Maps each character of source to a replacement through an ordered chain of comparisons;
        /// the first token that matches decides, and a character that matches none gets a fixed
        /// default. The joined result must equal expectedKey exactly, and AreEqualIfEnabled with
        /// false must also hold. Several inputs map to the same output, so a key cannot be turned
        /// back into the source. A null or empty source always returns false.
        /// </summary>
        private bool MatchesPlainKey(string source, string expectedKey)
        {
            bool result = false;
            if (!string.IsNullOrEmpty(source))
            {
                string encoded = string.Empty;
                // Substring(index, 1) takes one UTF-16 char at a time, so each token compared here
                // must be a single character for its branch to match.
                for (int index = 0; index < source.Length; index++)
                {
                    string character = "";
                    character = source.Substring(index, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd) { encoded = encoded + Texts2.dghfrzfkdhfjkdhfkj; }
                    else if (character == Texts2.sgfzeaksjdsdkad) { encoded = encoded + RArsFormat; }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf) { encoded = encoded + Texts2.dgrfuzrjksdhfjkhf; }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg) { encoded = encoded + Texts2.fgfksdjfjdfkwe; }
                    else if (character == PatternTokenFive) { encoded = encoded + PatternTokenSgr; }
                    else if (character == PatternTokenSix) { encoded = encoded + Texts2.dgfuzerfgkjsdhjfkhf; }
                    else if (character == PatternTokenSeven) { encoded = encoded + PatternTokenCs; }
                    else if (character == Texts2.djshfgrzfksdhfjhf) { encoded = encoded + PatternTokenWe21; }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks) { encoded = encoded + PatternTokenWe; }
                    else if (character == PatternTokenZero) { encoded = encoded + Texts2.fgduergfgdsfjghfew; }
                    else if (character == PatternTokenDash) { encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe; }
                    else if (character == PatternTokenOLetter) { encoded = encoded + Texts2.dfgerifukhsdfjhsdkhf; }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd) { encoded = encoded + Texts2.sdhfgrzfksdjhdfs; }
                    else if (character == PatternTokenMLetter) { encoded = encoded + Texts2.sdhfgrzfksdjhdfs; }
                    else if (character == PatternTokenALetter) { encoded = encoded + PatternTokenTO0; }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf) { encoded = encoded + PatternTokenWetO; }
                    else if (character == PatternTokenCLetter) { encoded = encoded + Texts2.dgfuzkjsdfjkfkjwe; }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd) { encoded = encoded + Texts2.fgduergfgdsfjghfew; }
                    else if (character == PatternTokenFLetter) { encoded = encoded + PatternToken27ap; }
                    else { encoded = encoded + Texts2.dghferjfkjdhjkfwehe; }
                }

                // Both conditions are needed. A matching encoding alone is not enough when
                // AreEqualIfEnabled returns false.
                if (encoded == expectedKey)
                {
                    if (AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                    {
                        result = true;
                    }
                }
            }

            return result;
        }
        
        /// <summary>
        /// Tries the first table on both identifiers first and accepts at once on either match.
        /// Otherwise only machineId is encoded with a second table, and that encoding must equal
        /// the key, pass AreEqualIfEnabled with true, and appear in the list IsKnownKey checks. An
        /// empty machineId fails this second path.
        /// </summary>
        private bool IsLicenseValid(string machineId, string secondaryId, string key)
        {
            bool valid = false;

            if (MatchesPlainKey(machineId, key)) { return true; }
            if (MatchesPlainKey(secondaryId, key)) { return true; }

            // Same walk as MatchesPlainKey with a different replacement table. The branch order
            // has to stay the same in both methods, because the first matching comparison wins.
            if (!string.IsNullOrEmpty(machineId))
            {
                string encoded = string.Empty;
                for (int index = 0; index < machineId.Length; index++)
                {
                    string character = "";
                    character = machineId.Substring(index, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd) { encoded = encoded + Texts2.dgferzfgkdfjkdfje; }
                    else if (character == Texts2.sgfzeaksjdsdkad) { encoded = encoded + ZprFormat; }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf) { encoded = encoded + Texts2.dgfgjksdgdfjew; }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg) { encoded = encoded + Texts2.hdgfuzfgjdfgwef; }
                    else if (character == PatternTokenFive) { encoded = encoded + PatternTokenF; }
                    else if (character == PatternTokenSix) { encoded = encoded + Texts2.jhfgerfgkjdhfjkehf; }
                    else if (character == PatternTokenSeven) { encoded = encoded + PatternTokenA; }
                    else if (character == Texts2.djshfgrzfksdhfjhf) { encoded = encoded + PatternTokenRWe; }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks) { encoded = encoded + PatternTokenDigits; }
                    else if (character == PatternTokenZero) { encoded = encoded + Texts2.dgfuzerfgjdfjkehwkfj; }
                    else if (character == PatternTokenDash) { encoded = encoded + Texts2.dghfzrfkdfjkhdfew; }
                    else if (character == PatternTokenOLetter) { encoded = encoded + Texts2.gdferzfkjsdhfjkhjkf; }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd) { encoded = encoded + Texts2.hsdfgsdfhgsjkdfhjh; }
                    else if (character == PatternTokenMLetter) { encoded = encoded + Texts2.dsfheruifskhdfdjkff; }
                    else if (character == PatternTokenALetter) { encoded = encoded + PatternTokenO0tR; }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf) { encoded = encoded + PatternTokenO0R; }
                    else if (character == PatternTokenCLetter) { encoded = encoded + PatternTokenO0t; }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd) { encoded = encoded + Texts2.fgrzfgsjkdhfjksdf; }
                    else if (character == PatternTokenFLetter) { encoded = encoded + PatternToken26tw; }
                    else { encoded = encoded + Texts2.sdfgrzksdjfhjksdfs; }
                }

                if (encoded == key)
                {
                    if (AreEqualIfEnabled(true, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                    {
                        valid = true;
                    }
                }

                // Runs last so that the list lookup happens only for a key that already matched
                // the encoding.
                if (valid == true)
                {
                    valid = IsKnownKey(encoded);
                }
            }
            
            return valid;
        }

        /// <summary>
        /// Splits a semicolon-separated list held in Texts2 and returns true on the first exact,
        /// case-sensitive match. The list is rebuilt on every call.
        /// </summary>
        private bool IsKnownKey(string encodedKey)
        {
            bool known = false;
            string[] knownKeys = null;
            knownKeys = Texts2.jfherukfgkjhfjkdf.Split(new char[] { ';' });
            foreach (string knownKey in knownKeys)
            {
                if (encodedKey == knownKey)
                {
                    return true;
                }
            }

            return known;
        }
                
        /// <summary>
        /// Reads the whole catalogue and fills the form from every line whose field 0 equals
        /// ItemKey and whose field 4 equals PageSize. If several lines match, the last one's values
        /// win. A missing or unreadable file, or a line whose field 4 is not a number, ends in the
        /// message box below.
        /// </summary>
        private void LoadRecord()
        {
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            // The image path is passed without an extension, for example Obrazky\ABC_3a for item
            // code ABC and record 3. The returned path, or the value LoadImageByExtension gives
            // when nothing is found, is kept in RecordLines[1].
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);

            try
            {
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string line = "";
                string[] fields = null;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        fields = line.Split(new char[] { ';' });
                        // Field indexes here must match the order SaveRecord writes them in: 7
                        // name, 8 description, 14 source, 15 author, 18 type, 35 record number, 39
                        // and 40 prices, 46 to 48 acquisition, 49 to 51 date, 53 closed, 54
                        // deleted, 55 inserted, 56 last edited, 57 do-not-print.
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            // SemicolonMarker is turned back into ';', because a raw semicolon
                            // would split the field. Only the name, the note fallback and the
                            // acquisition place also restore line breaks from EnterMarker, since
                            // only those are multi-line when saved.
                            txtNazev.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtPopis.Text = Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtZdroj.Text = Convert.ToString(fields[14]).Replace(SemicolonMarker, ";");
                            txtAutor.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtTyp.Text = Convert.ToString(fields[18]).Replace(SemicolonMarker, ";");
                            if (Convert.ToString(fields[22]) == DigitOne) { chkDoNazvu.Checked = true; }
                            if (Convert.ToString(fields[23]) == DigitOne) { chkUlozitZdroj.Checked = true; }
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");
                            if (Convert.ToString(fields[41]) == DigitOne) { chkMimoSbirku.Checked = true; }
                            // The note file under Poznamky takes priority. Field 42 is used only
                            // when that file gives empty text, and SaveRecord writes field 42
                            // empty.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text)) { txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n"); }
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                // Year, month and day are read only when the year is present. A
                                // present year with an empty or invalid month or day throws and
                                // ends loading in the outer catch.
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }

                            // A closed or deleted record is locked as soon as it is read. Only
                            // UnlockMenuItem_Click turns the flags and buttons back on.
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyPicture);
                            }

                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyPicture);
                            }

                            // Field 55 is kept in SourceNotes so that in-place saves write it back
                            // unchanged. It goes into the title, followed by the last-edited text
                            // from field 56.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                SourceNotes = Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                           
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }
                            // Field 57 is the last one read. A line with fewer than 58 fields
                            // throws here, and the empty catch leaves the box unchecked instead of
                            // aborting the load. Shorter lines that lack earlier fields are not
                            // protected this way.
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
        /// Writes the form into the catalogue in one of two ways. An existing record is rewritten
        /// through a temp file; a new one gets a number and is appended. Any exception sets
        /// saveFailed and shows the message. A failed registration check instead cancels and closes
        /// the form without setting saveFailed.
        /// </summary>
        private void SaveRecord()
        {
            if (!UseFormattedCodes)
            {
                // Runs only while UseFormattedCodes is false. CheckRegistration can set it to
                // true, and later saves then skip this check.
                if (!CheckRegistration())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }

            string deletedFlag = string.Empty;
            string closedFlag = string.Empty;
            string outsideFlag = string.Empty;
            string noPrintFlag = string.Empty;
            string nameFlag = string.Empty;
            string sourceFlag = string.Empty;
            // Each flag is stored as DigitOne when set and as an empty string when not. LoadRecord
            // treats anything other than DigitOne as unset.
            if (chkSmazano.Checked) { deletedFlag = DigitOne; }
            if (chkUzavreno.Checked) { closedFlag = DigitOne; }
            if (chkMimoSbirku.Checked) { outsideFlag = DigitOne; }
            if (chkNetisknout.Checked) { noPrintFlag = DigitOne; }
            if (chkDoNazvu.Checked) { nameFlag = DigitOne; }
            if (chkUlozitZdroj.Checked) { sourceFlag = DigitOne; }

            try
            {
                string acquiredYear = string.Empty;
                string acquiredMonth = string.Empty;
                string acquiredDay = string.Empty;
                if (dateZiskanoKdy.Checked) 
                { 
                    acquiredYear = dateZiskanoKdy.Value.Year.ToString();
                    acquiredMonth = dateZiskanoKdy.Value.Month.ToString();
                    acquiredDay = dateZiskanoKdy.Value.Day.ToString();
                }
                
                // Day, month and year with no zero padding, joined by dashes. This is written as
                // the last-edited field, or as the inserted field for a new record.
                string todayText = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                if (PageSize > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    // The catalogue minus this record's own line, which is written again at the
                    // end. The edited record therefore moves to the end of the file on every
                    // in-place save.
                    List<string> records = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, Encoding.UTF8);

                    try
                    {
                        foreach (string record in records)
                        {
                            builder.Remove(0, builder.Length);
                            builder.AppendLine(record);
                            writer.Write(builder.ToString());
                        }
                        builder.Remove(0, builder.Length);
                        // The field positions must stay in step with LoadRecord's indexes.
                        // Semicolons in text become SemicolonMarker, and line breaks in the name
                        // and acquisition place become EnterMarker. Source text is written to both
                        // field 14 and field 20, and field 55 keeps the insertion value held in
                        // SourceNotes.
                        builder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + FieldSeparator2 + txtNazev.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZdroj.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtZdroj.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + nameFlag + FieldSeparator2 + sourceFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + SourceNotes + FieldSeparator2 + todayText + FieldSeparator2 + noPrintFlag + FieldSeparator2);
                        // AppendLine added a line break and some fields may still hold bare CR or
                        // LF characters. Removing them all and adding one CRLF keeps each record
                        // on exactly one line, which LoadRecord's ReadLine relies on.
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    }
                    finally
                    {
                        // Close has already run on the normal path. Dispose in the finally block
                        // also releases the writer when building or writing the line throws.
                        if (writer != null)
                        {
                            writer.Dispose();
                        }
                    }
                    
                    // The catalogue is replaced only after the temp file is fully written and
                    // closed.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
                    // The note is stored in a separate file named after the record number, not in
                    // the catalogue line, so its length and line breaks are not limited by the
                    // line format.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // IsReadOnly was set from whether the catalogue file is missing. With no file,
                    // the first record is numbered 1; otherwise GetNextRecordNumber reads the
                    // existing file for the next number.
                    if (IsReadOnly)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }

                    StringBuilder newBuilder = new StringBuilder();
                    // Opened in append mode, so a new record goes to the end of the file and
                    // creates the file when it does not exist yet.
                    StreamWriter newWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8);

                    try
                    {
                        // This line differs from the in-place one after the deleted flag. Today's
                        // date goes into field 55 as the insertion value, and field 56, last
                        // edited, is left empty.
                        newBuilder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + FieldSeparator2 + txtNazev.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZdroj.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtZdroj.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + nameFlag + FieldSeparator2 + sourceFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + todayText + FieldSeparator2 + FieldSeparator2 + noPrintFlag + FieldSeparator2);
                        newWriter.Write(newBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        newWriter.Close();
                        // Set only after the line is written and closed. MoveButton_Click checks
                        // for an empty SourceNotes to tell whether the new line was saved, and
                        // later in-place saves write this value back to field 55.
                        SourceNotes = todayText;
                    }
                    finally
                    {
                        if (newWriter != null)
                        {
                            newWriter.Dispose();
                        }
                    }                    
                    // The catalogue file now exists, so the next new record is numbered by
                    // GetNextRecordNumber and not forced to 1.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
                       
        /// <summary>
        /// Replaces the designer captions with localized ones. If any text lookup throws, the empty
        /// catch leaves the remaining controls with their designer captions.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                this.Text = Texts2.Image;
                gbObrazek.Text = Texts2.Image;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblNazev.Text = Texts2.Name;
                lblPopis.Text = Texts2.Description;
                lblZdroj.Text = Texts2.Source;
                lblAutor.Text = Texts2.Author;
                lblTyp.Text = Texts2.Type;
                chkDoNazvu.Text = Texts2.NameAfterOriginalImage;
                chkUlozitZdroj.Text = Texts2.SaveSource;
                // The same box is labelled differently depending on ShowImages. Only the label
                // changes; the value is stored in field 35 either way.
                if (ShowImages) { lblEvidCislo.Text = Texts2.IncrementNumberShort; }
                else { lblEvidCislo.Text = Texts2.RecordNumberShort; }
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
            catch
            {
            }
        }
                
        /// <summary>
        /// Accepts either dropped files or dropped text treated as an address. With no file list
        /// the text branch runs only when IsExporting is true. The progress label is cleared in the
        /// finally block, so it is reset even on the early returns.
        /// </summary>
        private void ImagePanel_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            try
            {
                try
                {
                    // Existuje soubor na plose
                    string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                    string extension = string.Empty;
                    if (droppedFiles == null)
                    {
                        if (!IsExporting)
                        {
                            return;
                        }
                    }

                    // Asks before replacing an existing image. Cancelling leaves the record, its
                    // image and the source and name boxes unchanged.
                    if (!string.IsNullOrEmpty(RecordLines[1]))
                    {
                        if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                    lblProbihaStahovani.Text = Texts2.CopyingImageInProgress;
                    if (droppedFiles != null)
                    {
                       
                        if (droppedFiles.Length > 0)
                        {
                            // Only the first file is used. Source and name are filled before
                            // saving, so a new record saved here already holds them. With
                            // chkDoNazvu, the name becomes the text after the last backslash, for
                            // example photo.jpg from C:\Pics\photo.jpg.
                            if (chkUlozitZdroj.Checked) { txtZdroj.Text = droppedFiles[0]; }
                            if (chkDoNazvu.Checked) { txtNazev.Text = GetLastSegment(droppedFiles[0], '\\'); }
                            // An unsaved record needs a number before its image file can be named.
                            // If the save fails or closes the form, PageSize stays below 1 and the
                            // drop stops.
                            if (PageSize < 1) { SaveRecord(); }
                            if (PageSize < 1) { return; }
                            // The destination is a base name without an extension. The out value
                            // supplies the extension, and RecordLines[1] is updated only when the
                            // load succeeds.
                            if (LoadPictureFromFile(droppedFiles[0], obrazek1, emptyPicture, "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", Texts2, out extension))
                            {
                                RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                            }
                        }
                    }
                    else
                    {
                        // WWW adresa na plose
                        string droppedAddress = e.Data.GetData(DataFormats.Text).ToString(); 
                        
                        // The same steps as for a file. The name is the text after the last '/',
                        // and the image is fetched from the dropped address. If the drop has no
                        // text, the call throws and the catch shows the processing error.
                        if (chkUlozitZdroj.Checked) { txtZdroj.Text = droppedAddress; }
                        if (chkDoNazvu.Checked) { txtNazev.Text = GetLastSegment(droppedAddress, '/'); }
                        if (PageSize < 1) { SaveRecord(); }
                        if (PageSize < 1) { return; }
                        if (LoadPictureFromUrl(droppedAddress, obrazek1, emptyPicture, "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", Texts2, out extension))
                        {
                            RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                        }
                    }
                }
                catch
                {
                    MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            finally
            {
                lblProbihaStahovani.Text = string.Empty;
            }      
        }

        /// <summary>
        /// Always offers Move, so the drop is accepted whatever the data is. ImagePanel_DragDrop
        /// then decides whether it can use it.
        /// </summary>
        private void ImagePanel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        //-------- Nahrani obrazku z disku -------// 
        private string SelectImage(PictureBox picture, PictureBox placeholder, string suffix, bool openExisting)
        {
            // A closed or deleted record cannot get a new image. The empty string is still
            // returned to the caller, which stores it in RecordLines[1].
            if (chkSmazano.Checked || chkUzavreno.Checked) { return string.Empty; }
            string imagePath = string.Empty;
            // Double-click passes openExisting as true, so an existing image is opened with its
            // associated program and the path is returned unchanged. The context menu passes false
            // and always shows the dialog.
            if (openExisting)
            {
                if (picture.Name == "obrazek1")
                {
                    if (!string.IsNullOrEmpty(RecordLines[1]))
                    {
                        Process.Start(RecordLines[1]);
                        return RecordLines[1];
                    }
                }
            }

            OpenFileDialog openDialog = new OpenFileDialog();
            // The {0} slots all take the same localized word, and FilterIndex 1 selects the first
            // entry, .jpg, first.
            openDialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            openDialog.FilterIndex = 1;
            openDialog.Multiselect = false;            
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
               
                //Cesta k souboru
                imagePath = openDialog.FileName;

                //Soubor
                string fileName = openDialog.SafeFileName;

                //Pripona soboru
                string extension = GetLastSegment(fileName, '.');
                // Lowercase so the stored name does not depend on the source file's case. For
                // example, with suffix "a." and record 3 of item ABC, PHOTO.JPG is stored as
                // ABC_3a.jpg.
                extension = extension.ToLower();

                // The chosen file is shown from its original location right away, before the
                // record is saved and the copy is made.
                picture.ImageLocation = imagePath;
                picture.Visible = true;
                placeholder.Visible = false;
                // An unsaved record is saved first to get its number. If that fails, the old
                // RecordLines[1] is returned, the file is not copied and only the preview changes.
                if (PageSize < 1) { SaveRecord(); }
                if (PageSize < 1) { return RecordLines[1]; }
                MoveImageToFolder(imagePath, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, fileName, string.Empty);
                imagePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            }
            else
            {
                //Cesta k souboru
                if (suffix == "a.")
                {
                    // Cancelling the dialog returns the current path for the main image, so the
                    // caller's assignment leaves RecordLines[1] as it was.
                    imagePath = RecordLines[1];
                }
            }
            return imagePath;
        }

        /// <summary>
        /// Always shows the file dialog, even when an image exists, because openExisting is false.
        /// </summary>
        private void ChooseImageMenu_Click(object sender, EventArgs e)
        {
            RecordLines[1] = SelectImage(obrazek1, emptyPicture, "a.", false);
        }

        //------ Udrzovaci akce -------//
        // kopirovat
        private void CopyButton_Click(object sender, EventArgs e)
        {
            // While UseFormattedCodes is true, copying is refused once the catalogue files hold
            // more than 49 lines in total.
            if (UseFormattedCodes)
            {
                if (CountCatalogRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // When the item-details dialog is confirmed, PageSize 0 makes the next save append the
            // form's current values as a new record. The image path and SourceNotes are cleared so
            // that the copy does not share the original's image or insertion value.
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                emptyPicture.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                SourceNotes = string.Empty;              
            }
        } 
                     
        /// <summary>
        /// Builds a machine identifier, then scans Eula.ptr for a line that starts with
        /// ReportFooter and checks the rest of it with IsLicenseValid. A valid line sets
        /// UseFormattedCodes to false and returns true. A failing line sets it to true and the scan
        /// goes on, so a later line can still pass. A missing or unreadable file sets it to true
        /// and returns false.
        /// </summary>
        private bool CheckRegistration()
        {
            bool result = true;
            StreamReader reader = null;

            try
            {
                string machineId = string.Empty;
                try
                {
                    // The first choice is a value read from a Texts2 collection by a Texts2 key. A
                    // value that is empty after removing spaces triggers the WMI fallbacks, as
                    // does an exception from the lookup in the outer catch.
                    machineId = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];
                    string trimmedId = machineId.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmedId))
                    {
                        machineId = string.Empty;
                    }
                    if (string.IsNullOrEmpty(machineId))
                    {
                        try
                        {
                            // The foreach overwrites on each object, so the value from the last
                            // object returned is the one used.
                            ManagementObjectCollection adapters = Texts2.dhfhjkrfgjkshfkj.Get();
                            string address = "";
                            foreach (ManagementObject adapter in adapters)
                            {
                                address = adapter[Texts2.dhfhfsdjkfjkdd].ToString();
                            }

                            string trimmedAddress = address.Replace(" ", "");
                            if (string.IsNullOrEmpty(trimmedAddress))
                            {
                                address = string.Empty;
                            }
                            // The first WMI value is used only if it is not empty and does not
                            // contain the Texts2 token. Otherwise a second query is tried, and if
                            // that fails a fixed Texts2 value is used.
                            if (address.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(address))
                            {
                                machineId = address;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection items = Texts2.dklfjdkjfsjkdf.Get();
                                    string value = "";
                                    foreach (ManagementObject item in items)
                                    {
                                        value = item[Texts2.djkfhjdkhfjkshd].ToString();
                                    }
                                    machineId = value;
                                }
                                catch
                                {
                                    machineId = Texts2.dkhfkjhjksdfh;
                                }
                            }
                        }
                        catch
                        {
                            machineId = Texts2.djsfhhdhfjksdfh;
                        }
                    }
                }
                catch
                {
                    try
                    {
                        ManagementObjectCollection adapters = Texts2.dhfhjkrfgjkshfkj.Get();
                        string address = "";
                        foreach (ManagementObject adapter in adapters)
                        {
                            address = adapter[Texts2.dhfhfsdjkfjkdd].ToString();
                        }

                        string trimmedAddress = address.Replace(" ", "");
                        if (string.IsNullOrEmpty(trimmedAddress))
                        {
                            address = string.Empty;
                        }
                        if (address.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(address))
                        {
                            machineId = address;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection items = Texts2.dklfjdkjfsjkdf.Get();
                                string value = "";
                                foreach (ManagementObject item in items)
                                {
                                    value = item[Texts2.djkfhjdkhfjkshd].ToString();
                                }
                                machineId = value;
                            }
                            catch
                            {
                                machineId = Texts2.dkhfkjhjksdfh;
                            }
                        }
                    }
                    catch
                    {
                        machineId = Texts2.djsfhhdhfjksdfh;
                    }
                }

                // Each candidate line must be longer than 9 characters. Its first 6 characters are
                // compared with ReportFooter and the rest is passed as the key; a 20-character
                // line gives a 14-character key.
                reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");

                string line = "";
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        if (line.Length > 9)
                        {
                            if (line.Substring(0, 6) == ReportFooter)
                            {                                
                                // The second identifier comes from GetMachineId, which uses only
                                // the WMI chain, so a key can match either that or the
                                // first-choice machineId.
                                if (!IsLicenseValid(machineId, GetMachineId(), line.Substring(6, line.Length - 6)))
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
            }
            catch
            {
                UseFormattedCodes = true;
                result = false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// The WMI part of CheckRegistration on its own. It returns the last object's value from
        /// the first query unless that value is empty or contains the Texts2 token, then the last
        /// value from the second query. If both queries fail it returns one of two fixed Texts2
        /// values, depending on which one failed.
        /// </summary>
        private string GetMachineId()
        {
            string address = string.Empty;
            
            try
            {
                ManagementObjectCollection adapters = Texts2.dhfhjkrfgjkshfkj.Get();
                foreach (ManagementObject adapter in adapters)
                {
                    address = adapter[Texts2.dhfhfsdjkfjkdd].ToString();
                }

                string trimmedAddress = address.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedAddress))
                {
                    address = string.Empty;
                }
                if (address.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(address))
                {
                    return address;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection items = Texts2.dklfjdkjfsjkdf.Get();
                        string value = "";
                        foreach (ManagementObject item in items)
                        {
                            value = item[Texts2.djkfhjdkhfjkshd].ToString();
                        }
                        return value;
                    }
                    catch
                    {
                        return Texts2.dkhfkjhjksdfh;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection items = Texts2.dklfjdkjfsjkdf.Get();
                    string value = "";
                    foreach (ManagementObject item in items)
                    {
                        value = item[Texts2.djkfhjdkhfjkshd].ToString();
                    }
                    return value;
                }
                catch
                {
                    return Texts2.djsfhhdhfjksdfh;
                }
            }
        }
          
        // Ulozit A Zavrit
        private void SaveAndCloseButton_Click(object sender, EventArgs e)
        {
            // Both save buttons are disabled while saving so the record cannot be written twice at
            // once. saveFailed is reset so that only this save's outcome decides whether the form
            // closes.
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            saveFailed = false;
            SaveRecord();
            // On failure the form stays open with the buttons re-enabled, so the user can fix the
            // problem and try again.
            if (saveFailed)
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        // Ulozit 
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Unlike Save and Close, this keeps the form open. A record saved as closed or deleted
            // is locked right away; otherwise the buttons come back.
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();
            if (chkUzavreno.Checked || chkSmazano.Checked) { LockFormForReadOnly(this, obrazek1, emptyPicture); }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }

        // Zavrit formular
        private void CloseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Counts every line, empty ones included, in all catalogue .ptr files except Zenrilin.ptr.
        /// </summary>
        private int CountCatalogRecords()
        {
            // Every line of every file counts, including the lines of other items, so the total
            // covers the whole catalogue folder.
            int count = 0;
            DirectoryInfo catalogFolder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            foreach (FileInfo file in catalogFolder.GetFiles("*.ptr"))
            {
                string fileName = file.Name;
                if (fileName != "Zenrilin.ptr")
                {
                    StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        count++;
                    }
                    reader.Close();
                }
            }
            return count;
        }
       
        private void PricesButton_Click(object sender, EventArgs e)
        {            
            // Prices are stored per record number, so the editor needs a saved record.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }

        /// <summary>
        /// A move saves the original as deleted, appends a copy under the details chosen in the
        /// dialog, then moves the image and price files and copies the images to the new item code
        /// and record number. Each failure point restores the original record undeleted.
        /// </summary>
        private void MoveButton_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes)
            {
                if (CountCatalogRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // The original is flagged deleted before anything else. If the dialog is cancelled or
            // the new save fails, the record is saved again with the flag cleared.
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();                     
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            // These values are kept because EditItemDetails may change them. The old code and
            // number are still needed to find the price and image files, and to restore the
            // original record.
            string oldItemCode = ItemCode;
            int oldRecordNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            
            if (EditItemDetails(Texts2))
            {
                // PageSize 0 makes SaveRecord append a new record. SourceNotes is cleared so that
                // the check below shows whether that append succeeded.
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
                    PageSize = oldRecordNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    // The extension and file name are taken from the current path. The image is
                    // then renamed for the new item code and record number, for example
                    // DEF_5a.jpg.
                    string extension = GetLastSegment(RecordLines[1], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[1], '\\');

                    emptyPicture.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension, fileName, string.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                }

                // A price file exists only if prices were saved for the old record. When it exists
                // it is moved to the new name in the Ceny folder.
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldRecordNumber.ToString() + ".ptr"))
                {
                    string priceFileName = oldItemCode + "_" + oldRecordNumber.ToString() + ".ptr";
                    string priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldRecordNumber.ToString() + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldRecordNumber, PageSize);
            }
            else
            {
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }

        // Velikost z txtPoznamky
        private void NoteTextBox_TextChanged(object sender, EventArgs e)
        {
            // Runs only after loading has finished (IsModified). Once the text passes 184
            // characters the editor dialog opens. ShowToolTips is set false before its text is
            // copied back, so the TextChanged raised by that copy only sets ShowToolTips to true
            // and does not open the dialog again.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 184)
                    {
                        NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 184, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteDialog.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
                        // Puts the caret at the end so typing continues after the text brought
                        // back from the dialog.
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
        /// Entering the box with more than 184 characters opens the editor at once. The same
        /// ShowToolTips toggle stops the following TextChanged from opening it a second time.
        /// </summary>
        private void NoteTextBox_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {    
                    if (txtPoznamkaDetail.Text.Length > 184)
                    {
                        NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 184, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// Opens the editor whatever the text length, with 0 in place of 184. A double-click while
        /// ShowToolTips is false only turns it back on, so the next double-click opens the editor.
        /// </summary>
        private void NoteTextBox_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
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

        private void PhotosButton_Click(object sender, EventArgs e)
        {
            // Extra photos are stored per record number, so the form needs a saved record.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The closed and deleted states are passed on so that the photo form can apply them to
            // its own controls.
            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();
        }
    }
}

/*
 * Edits one catalogue record for a commemorative token or emergency coin. The constructor stores
 * the caller's settings, and Load fills the form from the item's semicolon-separated .ptr
 * catalogue line whose key matches ItemKey and whose number matches PageSize. SaveRecord writes
 * the record back: it rewrites the whole catalogue through a Temp copy for an existing record, or
 * appends a new line with the next number. Up to five images live in RecordLines slots 1 to 5 and
 * in the Obrazky folder, named ItemCode_number plus a letter a to e. Adding an image to an
 * unnumbered record saves it first so a number exists. Saving checks a licence line from
 * Nastaveni\Eula.ptr against a machine value read through WMI. Copy and move are refused in the
 * trial mode that check sets, once the catalogues hold more than 49 lines.
 */
namespace Zenrilin {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public partial class CommemorativeTokenForm : CollectionForm {
        /// <summary>
        /// Set to true only by SaveRecord's catch. Callers that must know whether a save worked
        /// (save-and-close, move) clear it first and read it straight after the call.
        /// </summary>
        private bool saveFailed;
        /// <summary>
        /// These five limits are passed as the fourth argument of ShowTextBoxError in
        /// ValidateRequiredFields, one per recommended field. They are separate from each text
        /// box's designer MaxLength.
        /// </summary>
        private const int NominalMaxLength = 85;
        private const int YearMaxLength = 85;
        private const int TypeMaxLength = 85;
        private const int RecordNumberMaxLength = 130;
        private const int CatalogNumberMaxLength = 130;
        /// <summary>
        /// Every argument is stored into inherited properties before InitializeComponent runs. The
        /// record number goes into PageSize, where 0 means the record has not yet been written, as
        /// Load and the buttons treat it. After the controls exist, the image boxes and text boxes
        /// get their event handlers.
        /// </summary>
        public CommemorativeTokenForm(string appFolder, int recordNumber, LocalizedTexts texts, 
        string itemKey, string manufacturer, string series, 
        string variant, Color backgroundColor, Color buttonColor, Color textBoxColor,
        bool useFormattedCodes, bool showImages, bool isExporting) {
            AppFolder = appFolder;
            PageSize = recordNumber;
            // The fresh LocalizedTexts is replaced at once by the passed texts, so the caller's
            // object is the one the form reads.
            this.Texts2 = new LocalizedTexts();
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
            // The picture and its empty placeholder share one handler, so the slot answers
            // whichever of them is visible. openExisting is true, so a slot that already has a
            // path opens that file instead of a file dialog. The returned path is written back
            // into the same RecordLines slot, and the suffix letter fixes the stored file name.
            obrazek1.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", true); };
            emptyImage1.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", true); };
            obrazek2.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", true); };
            emptyImage2.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", true); };
            obrazek3.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", true); };
            emptyImage3.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", true); };
            obrazek4.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", true); };
            emptyImage4.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", true); };
            obrazek5.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", true); };
            emptyImage5.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", true); };
            // Each edit refreshes the box's tooltip so that long text cut off by the box width can
            // still be read. The three price boxes below use the labelled variant.
            txtNominal.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtNominal); };
            txtMaterial.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtMaterial); };
            txtPrumer.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtPrumer); };
            txtHmotnost.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtHmotnost); };
            txtTypZnamky.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtTypZnamky); };
            txtAutor.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtAutor); };
            txtLiteratura.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtLiteratura); };
            txtRocnik.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtRocnik); };
            txtRazeno.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtRazeno); };
            txtVzacnost.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtVzacnost); };
            txtVyrazil.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtVyrazil); };
            txtSpolecnost.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtSpolecnost); };
            txtMesto.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtMesto); };
            txtRegion.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtRegion); };
            txtStat.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtStat); };
            txtLicZnamky.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtLicZnamky); };
            txtRubZnamky.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtRubZnamky); };
            txtEvidCislo.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtEvidCislo); };
            txtKatalogCislo.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtKatalogCislo); };
            txtCena.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena); };
            txtUlozeni.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtUlozeni); };
            txtZiskanoKde.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoKde); };
            txtZiskanoStav.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoStav); };
            // The price boxes pass a localized caption along with the text, so their tooltip names
            // which of the three prices it shows.
            txtZiskanoCena.TextChanged += delegate(object s, EventArgs ev) { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); };
            txtAktualniCena.TextChanged += delegate(object s, EventArgs ev) { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); };
            txtProdejniCena.TextChanged += delegate(object s, EventArgs ev) { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); };
        }
        /// <summary>
        /// Builds a string by replacing each character of hardwareId with the text chosen by an
        /// if-chain of comparisons against Texts2 members and PatternToken constants. Any character
        /// that matches none of them gets one default text. The built string must equal licenseKey
        /// exactly (ordinal, case-sensitive), and AreEqualIfEnabled(false, ...) must also pass. A
        /// null or empty id returns false without building anything.
        /// </summary>
        private bool MatchesEncodedKey(string hardwareId, string licenseKey) {
            bool matches = false;
            if (!string.IsNullOrEmpty(hardwareId)) {
                string encoded = string.Empty;
                // Characters are taken one at a time as one-character strings. Where two test
                // values in the chain are equal, the earlier branch wins.
                for (int i = 0; i < hardwareId.Length; i++) {
                    string character = "";
                    character = hardwareId.Substring(i, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd) {
                        encoded += Texts2.dghfrzfkdhfjkdhfkj;
                    } else if (character == Texts2.sgfzeaksjdsdkad) {
                        encoded += RArsFormat;
                    } else if (character == Texts2.sdjfhjkhfkjshdfjsf) {
                        encoded += Texts2.dgrfuzrjksdhfjkhf;
                    } else if (character == Texts2.dsfgzrfksjdhfsdfsdg) {
                        encoded += Texts2.fgfksdjfjdfkwe;
                    } else if (character == PatternTokenFive) {
                        encoded += PatternTokenSgr;
                    } else if (character == PatternTokenSix) {
                        encoded += Texts2.dgfuzerfgkjsdhjfkhf;
                    } else if (character == PatternTokenSeven) {
                        encoded += PatternTokenCs;
                    } else if (character == Texts2.djshfgrzfksdhfjhf) {
                        encoded += PatternTokenWe21;
                    } else if (character == Texts2.dsghfrzfksjdfjhdfjks) {
                        encoded += PatternTokenWe;
                    } else if (character == PatternTokenZero) {
                        encoded += Texts2.fgduergfgdsfjghfew;
                    } else if (character == PatternTokenDash) {
                        encoded += Texts2.dgfuzkjsdfjkfkjwe;
                    } else if (character == PatternTokenOLetter) {
                        encoded += Texts2.dfgerifukhsdfjhsdkhf;
                    } else if (character == Texts2.dfgruifhksdfhjhdfsd) {
                        encoded += Texts2.sdhfgrzfksdjhdfs;
                    } else if (character == PatternTokenMLetter) {
                        encoded += Texts2.sdhfgrzfksdjhdfs;
                    } else if (character == PatternTokenALetter) {
                        encoded += PatternTokenTO0;
                    } else if (character == Texts2.dfgrzfsjkdfhdjsdf) {
                        encoded += PatternTokenWetO;
                    } else if (character == PatternTokenCLetter) {
                        encoded += Texts2.dgfuzkjsdfjkfkjwe;
                    } else if (character == Texts2.dhfgrzfjsdgfsdhgsd) {
                        encoded += Texts2.fgduergfgdsfjghfew;
                    } else if (character == PatternTokenFLetter) {
                        encoded += PatternToken27ap;
                    } else {
                        encoded += Texts2.dghferjfkjdhjkfwehe;
                    }
                }
                // Only the whole built string is compared. A key that matches in part, or that
                // differs by a space or letter case, fails.
                if (encoded == licenseKey && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew)) {                    
                    matches = true;
                }
            }
            return matches;
        }
        /// <summary>
        /// Tries three checks in order and returns true on the first that passes. The first applies
        /// the MatchesEncodedKey table to hardwareId. The second applies the same table to
        /// alternativeId, which CheckLicense fills from GetHardwareId. The third, below, applies a
        /// second table to hardwareId, and its result must also be in the known-key list.
        /// </summary>
        private bool IsLicenseKeyValid(string hardwareId, string alternativeId, string licenseKey) {
            bool isValid = false;

            if (MatchesEncodedKey(hardwareId, licenseKey)) {
                return true;
            }
            if (MatchesEncodedKey(alternativeId, licenseKey)) {
                return true;
            }

            // The characters are tested against the same values as in MatchesEncodedKey but append
            // different texts, so one id yields a different expected key under each table.
            if (!string.IsNullOrEmpty(hardwareId)) {
                string encoded = string.Empty;
                for (int i = 0; i < hardwareId.Length; i++) {
                    string character = "";
                    character = hardwareId.Substring(i, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd) {
                        encoded += Texts2.dgferzfgkdfjkdfje;
                    } else if (character == Texts2.sgfzeaksjdsdkad) {
                        encoded += ZprFormat;
                    } else if (character == Texts2.sdjfhjkhfkjshdfjsf) {
                        encoded += Texts2.dgfgjksdgdfjew;
                    } else if (character == Texts2.dsfgzrfksjdhfsdfsdg) {
                        encoded += Texts2.hdgfuzfgjdfgwef;
                    } else if (character == PatternTokenFive) {
                        encoded += PatternTokenF;
                    } else if (character == PatternTokenSix) {
                        encoded += Texts2.jhfgerfgkjdhfjkehf;
                    } else if (character == PatternTokenSeven) {
                        encoded += PatternTokenA;
                    } else if (character == Texts2.djshfgrzfksdhfjhf) {
                        encoded += PatternTokenRWe;
                    } else if (character == Texts2.dsghfrzfksjdfjhdfjks) {
                        encoded += PatternTokenDigits;
                    } else if (character == PatternTokenZero) {
                        encoded += Texts2.dgfuzerfgjdfjkehwkfj;
                    } else if (character == PatternTokenDash) {
                        encoded += Texts2.dghfzrfkdfjkhdfew;
                    } else if (character == PatternTokenOLetter) {
                        encoded += Texts2.gdferzfkjsdhfjkhjkf;
                    } else if (character == Texts2.dfgruifhksdfhjhdfsd) {
                        encoded += Texts2.hsdfgsdfhgsjkdfhjh;
                    } else if (character == PatternTokenMLetter) {
                        encoded += Texts2.dsfheruifskhdfdjkff;
                    } else if (character == PatternTokenALetter) {
                        encoded += PatternTokenO0tR;
                    } else if (character == Texts2.dfgrzfsjkdfhdjsdf) {
                        encoded += PatternTokenO0R;
                    } else if (character == PatternTokenCLetter) {
                        encoded += PatternTokenO0t;
                    } else if (character == Texts2.dhfgrzfjsdgfsdhgsd) {
                        encoded += Texts2.fgrzfgsjkdhfjksdf;
                    } else if (character == PatternTokenFLetter) {
                        encoded += PatternToken26tw;
                    } else {
                        encoded += Texts2.sdfgrzksdjfhjksdfs;
                    }
                }
                // The AreEqualIfEnabled condition here is the same one MatchesEncodedKey uses.
                if (encoded == licenseKey && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew)) {
                    isValid = true;
                }
                // Only a key that has already matched the built string is looked up, so IsKnownKey
                // is not reached for an unmatched key.
                if (isValid) {
                    isValid = IsKnownKey(encoded);
                }
            }
            return isValid;
        }
        /// <summary>
        /// Splits a semicolon-separated list held in Texts2 and returns true on the first entry
        /// equal to key, compared ordinal and case-sensitive. Otherwise it returns false.
        /// </summary>
        private bool IsKnownKey(string key) {
            bool isKnown = false;
            string[] knownKeys = null;
            knownKeys = Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (string knownKey in knownKeys) {
                if (key == knownKey) {
                    return true;
                }
            }
            return isKnown;
        }
        /// <summary>
        /// Clears the Closed and Deleted boxes and re-enables copy and both save buttons, so a
        /// record locked by LoadRecord or a save can be edited again. The cleared flags reach the
        /// catalogue only on the next save.
        /// </summary>
        private void UnlockRecord_Click(object sender, EventArgs e) {
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;
            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;
            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }
        /// <summary>
        /// Builds the right-click menus. The button group gets a single unlock item. Each of the
        /// five image slots gets insert, remove and open items, and the picture and its placeholder
        /// share that menu. Text boxes then get full menus, whose numeric argument equals the
        /// field's index in the catalogue line. For example, txtNominal's 7 is fields[7] in
        /// LoadRecord and SaveRecord.
        /// </summary>
        private void CreateContextMenus() {
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
            // These are positions in smallImageList, which the designer fills from the form's
            // resources. Changing that image list shifts these icons.
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new EventHandler(UnlockRecord_Click);
            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;
            ContextMenuStrip imageMenu1 = new ContextMenuStrip();
            ToolStripMenuItem selectItem1 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem1 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem1.Image = smallImageList.Images[53];
            clearItem1.Image = smallImageList.Images[19];
            openItem1.Image = smallImageList.Images[54];
            // Insert calls SelectImage with openExisting false. It always opens the file dialog,
            // even when the slot already has an image, whereas a double-click opens the existing
            // file instead.
            selectItem1.Click += new EventHandler(SelectImage1_Click);
            // ClearPicture receives the slot's current path, and whatever it returns becomes the
            // slot's new value.
            clearItem1.Click += delegate(object s, EventArgs ev) { RecordLines[1] = ClearPicture(obrazek1, emptyImage1, RecordLines[1]); };
            // Open hands the slot's stored path to OpenFile, so an empty slot passes an empty
            // string.
            openItem1.Click += delegate(object s, EventArgs ev) { OpenFile(RecordLines[1]); };
            imageMenu1.Items.Add(selectItem1);
            imageMenu1.Items.Add(clearItem1);
            imageMenu1.Items.Add(openItem1);
            obrazek1.ContextMenuStrip = imageMenu1;
            emptyImage1.ContextMenuStrip = imageMenu1;
            ContextMenuStrip imageMenu2 = new ContextMenuStrip();
            ToolStripMenuItem selectItem2 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem2 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem2.Image = smallImageList.Images[53];
            clearItem2.Image = smallImageList.Images[19];
            openItem2.Image = smallImageList.Images[54];
            selectItem2.Click += new EventHandler(SelectImage2_Click);
            clearItem2.Click += delegate(object s, EventArgs ev) { RecordLines[2] = ClearPicture(obrazek2, emptyImage2, RecordLines[2]); };
            openItem2.Click += delegate(object s, EventArgs ev) { OpenFile(RecordLines[2]); };
            imageMenu2.Items.Add(selectItem2);
            imageMenu2.Items.Add(clearItem2);
            imageMenu2.Items.Add(openItem2);
            obrazek2.ContextMenuStrip = imageMenu2;
            emptyImage2.ContextMenuStrip = imageMenu2;
            ContextMenuStrip imageMenu3 = new ContextMenuStrip();
            ToolStripMenuItem selectItem3 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem3 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem3.Image = smallImageList.Images[53];
            clearItem3.Image = smallImageList.Images[19];
            openItem3.Image = smallImageList.Images[54];
            selectItem3.Click += new EventHandler(SelectImage3_Click);
            clearItem3.Click += delegate(object s, EventArgs ev) { RecordLines[3] = ClearPicture(obrazek3, emptyImage3, RecordLines[3]); };
            openItem3.Click += delegate(object s, EventArgs ev) { OpenFile(RecordLines[3]); };
            imageMenu3.Items.Add(selectItem3);
            imageMenu3.Items.Add(clearItem3);
            imageMenu3.Items.Add(openItem3);
            obrazek3.ContextMenuStrip = imageMenu3;
            emptyImage3.ContextMenuStrip = imageMenu3;
            ContextMenuStrip imageMenu4 = new ContextMenuStrip();
            ToolStripMenuItem selectItem4 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem4 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem4.Image = smallImageList.Images[53];
            clearItem4.Image = smallImageList.Images[19];
            openItem4.Image = smallImageList.Images[54];
            selectItem4.Click += new EventHandler(SelectImage4_Click);
            clearItem4.Click += delegate(object s, EventArgs ev) { RecordLines[4] = ClearPicture(obrazek4, emptyImage4, RecordLines[4]); };
            openItem4.Click += delegate(object s, EventArgs ev) { OpenFile(RecordLines[4]); };
            imageMenu4.Items.Add(selectItem4);
            imageMenu4.Items.Add(clearItem4);
            imageMenu4.Items.Add(openItem4);
            obrazek4.ContextMenuStrip = imageMenu4;
            emptyImage4.ContextMenuStrip = imageMenu4;
            ContextMenuStrip imageMenu5 = new ContextMenuStrip();
            ToolStripMenuItem selectItem5 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem clearItem5 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage);
            selectItem5.Image = smallImageList.Images[53];
            clearItem5.Image = smallImageList.Images[19];
            openItem5.Image = smallImageList.Images[54];
            selectItem5.Click += new EventHandler(SelectImage5_Click);
            clearItem5.Click += delegate(object s, EventArgs ev) { RecordLines[5] = ClearPicture(obrazek5, emptyImage5, RecordLines[5]); };
            openItem5.Click += delegate(object s, EventArgs ev) { OpenFile(RecordLines[5]); };
            imageMenu5.Items.Add(selectItem5);
            imageMenu5.Items.Add(clearItem5);
            imageMenu5.Items.Add(openItem5);
            obrazek5.ContextMenuStrip = imageMenu5;
            emptyImage5.ContextMenuStrip = imageMenu5;
            // Keep each number in step with the field layout in LoadRecord and SaveRecord when
            // columns change.
            AddFullContextMenu(txtNominal, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypZnamky, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPrumer, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRegion, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRocnik, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRazeno, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVzacnost, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSpolecnost, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrazil, 24, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMesto, 25, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // The note box gets only copy and paste, with no field index, because its text lives
            // in a separate Poznamky file rather than in a numbered field.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtLicZnamky, 43, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRubZnamky, 44, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }
        /// <summary>
        /// The order of steps matters. PadRecordLines runs before anything indexes RecordLines. The
        /// category title is set before ApplyTexts, and BaseTitle is captured before the " -
        /// manufacturer - series - variant" suffix is added. ItemCode must be built before
        /// LoadRecord or the catalogue check, because every path uses it. IsModified is set true
        /// only at the end, after the fields are filled, and the note-box handlers do nothing while
        /// it is false.
        /// </summary>
        private void CommemorativeTokenForm_Load(object sender, System.EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            ApplyColorTheme();
            PadRecordLines();
            // Three ItemKey categories choose the window title and the caption of the type label.
            // Any other key keeps the designer's title.
            if (ItemKey == UtilityStampCategory) {
                this.Text = Texts2.EmergencyMoneyCompany;
                lblTypZnamky.Text = Texts2.EmergencyMoneyType;
            } else if (ItemKey == EmergencyCoinsCategory) {
                this.Text = Texts2.EmergencyMoneyCity;
                lblTypZnamky.Text = Texts2.CoinType;
            } else if (ItemKey == StampAlbumCategory) {
                this.Text = Texts2.PrisonCampCurrency;
                lblTypZnamky.Text = Texts2.EmergencyMoneyType;
            }
            // Only StampAlbumCategory relabels the company field; every other category uses the
            // company caption.
            if (ItemKey == StampAlbumCategory) {
                lblSpolecnost.Text = Texts2.Camp;
            } else {
                lblSpolecnost.Text = Texts2.Company;
            }
            // ReportFooter must be built here because CheckLicense compares it with the start of
            // each Eula.ptr line.
            BuildReportFooter();
            ApplyTexts();
            BaseTitle = this.Text;
            // The picker shows today's date but starts unchecked. SaveRecord writes the three date
            // fields only when it is checked, which happens when the user ticks it or LoadRecord
            // finds a stored year.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;
            this.Text += " - " + Manufacturer + " - " + Series + " - " + Variant2;
            ItemCode = Manufacturer + Series + Variant2;
            CreateContextMenus();
            // A positive PageSize loads an existing record. For a new record only the catalogue
            // file is probed. SaveRecord later reads IsReadOnly to number the record 1 instead of
            // asking GetNextRecordNumber.
            if (PageSize > 0) {
                LoadRecord();
            } else {
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Re-run on every TextChanged of the boxes the designer wires to RequiredField_TextChanged
        /// (nominal, type, year, record and catalogue number). Each box reports to its own error
        /// provider. The type box is checked only for UtilityStampCategory.
        /// </summary>
        private void ValidateRequiredFields() {
            ShowTextBoxError(txtNominal, Texts2.RecommendedItem, TextErrorProvider, NominalMaxLength, null);
            ShowTextBoxError(txtRocnik, Texts2.RecommendedItem, RequiredErrorProvider, YearMaxLength, null);
            if (ItemKey == UtilityStampCategory) {
                ShowTextBoxError(txtTypZnamky, Texts2.RecommendedItem, NumberErrorProvider, TypeMaxLength, null);
            }
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, RecordNumberMaxLength, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, CatalogNumberMaxLength, null);
        }
        private void RequiredField_TextChanged(object sender, System.EventArgs e) { 
            ValidateRequiredFields();
        }
        /// <summary>
        /// The concatenated codes are compared with the first six characters of each Eula.ptr line
        /// in CheckLicense, so this value must be built before any save.
        /// </summary>
        private void BuildReportFooter() {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }
        /// <summary>
        /// Fills the image slots first, then scans the whole catalogue for the line whose field 0
        /// equals ItemKey and whose field 4 equals PageSize. Stored semicolons, written as
        /// SemicolonMarker, are restored to ';'. If several lines match, the last one's values stay
        /// in the form. Any exception shows its full text in a message box and leaves later fields
        /// unfilled.
        /// </summary>
        private void LoadRecord() {
            // načte data
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            // vytvořeni obrazku
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);
            RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e", false);
            try {
                StreamReader sr = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string line = "";
                string[] fields = null;
                while (!sr.EndOfStream) {
                    line = sr.ReadLine();
                    if (!string.IsNullOrEmpty(line)) {
                        fields = line.Split(';');
                        // Field 4 is converted on every non-empty line before the key is compared.
                        // A value that is not an integer throws, even on another item's line, and
                        // ends the load in the catch below.
                        if (System.Convert.ToString(fields[0]) == ItemKey && System.Convert.ToInt32(fields[4]) == PageSize) {
                            txtNominal.Text = System.Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtTypZnamky.Text = System.Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtStat.Text = System.Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtMaterial.Text = System.Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtPrumer.Text = System.Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtHmotnost.Text = System.Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            txtRegion.Text = System.Convert.ToString(fields[13]).Replace(SemicolonMarker, ";");
                            txtAutor.Text = System.Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = System.Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            txtRocnik.Text = System.Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtRazeno.Text = System.Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtVzacnost.Text = System.Convert.ToString(fields[22]).Replace(SemicolonMarker, ";");
                            txtSpolecnost.Text = System.Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");
                            txtVyrazil.Text = System.Convert.ToString(fields[24]).Replace(SemicolonMarker, ";");
                            txtMesto.Text = System.Convert.ToString(fields[25]).Replace(SemicolonMarker, ";");
                            txtCena.Text = System.Convert.ToString(fields[28]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = System.Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");
                            txtKatalogCislo.Text = System.Convert.ToString(fields[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = System.Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = System.Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = System.Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");
                            // Flag fields hold DigitOne when set and are empty otherwise, as
                            // SaveRecord writes them.
                            if (System.Convert.ToString(fields[41]) == DigitOne) { chkMimoSbirku.Checked = true; }
                            // The separate note file takes priority. Field 42 is read only when
                            // that file gives empty text, and then EnterMarker is turned back into
                            // CRLF.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text)) {
                                txtPoznamkaDetail.Text = System.Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }
                            txtLicZnamky.Text = System.Convert.ToString(fields[43]).Replace(SemicolonMarker, ";");
                            txtRubZnamky.Text = System.Convert.ToString(fields[44]).Replace(SemicolonMarker, ";");
                            txtZiskanoKde.Text = System.Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = System.Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = System.Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");
                            if (!string.IsNullOrEmpty(System.Convert.ToString(fields[49]))) {
                                // Year, month and day are in fields 49, 50 and 51. Only the year
                                // is tested for emptiness, so a stored year with an empty month
                                // throws into the catch.
                                dateZiskanoKdy.Value = new System.DateTime(System.Convert.ToInt32(fields[49]), System.Convert.ToInt32(fields[50]), System.Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }
                            // A closed or deleted record locks the form at once.
                            // UnlockRecord_Click is what re-enables editing.
                            if (System.Convert.ToString(fields[53]) == DigitOne) {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5);
                            }
                            if (System.Convert.ToString(fields[54]) == DigitOne) {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5);
                            }
                            // Field 55 holds the date that SaveRecord wrote when it first created
                            // the record. It is kept in SourceNotes and copied back into the same
                            // field on every edit, and it is shown in the title. Field 56 holds
                            // the date of the last edit.
                            if (!string.IsNullOrEmpty(System.Convert.ToString(fields[55]))) {
                                SourceNotes = System.Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            if (!string.IsNullOrEmpty(System.Convert.ToString(fields[56]))) {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + System.Convert.ToString(fields[56]);
                            }
                            // Field 57 is read in its own try, so a line ending before field 57
                            // only leaves the no-print box unchecked.
                            try {
                                if (System.Convert.ToString(fields[57]) == DigitOne) {
                                    chkNetisknout.Checked = true;
                                }
                            } catch {

                            }
                        }
                    }
                }
                sr.Close();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Gets a machine id, preferring a value read from Texts2 and falling back to WMI queries.
        /// It then reads Eula.ptr line by line. A line longer than 9 characters whose first six
        /// equal ReportFooter supplies the rest of the line as a key. A valid key clears
        /// UseFormattedCodes and returns true at once. An invalid key sets trial mode and scanning
        /// goes on. Any exception sets trial mode and returns false. The finally block closes the
        /// reader even on the early return.
        /// </summary>
        private bool CheckLicense() {
            bool isLicensed = true;
            StreamReader sr = null;
            try {
                string hardwareId = string.Empty;
                try {
                    // A value that is blank after removing spaces (spaces only, not tabs) counts
                    // as empty and falls through to the WMI queries.
                    hardwareId = (string)(Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd]);
                    string trimmedId = hardwareId.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmedId)) {
                        hardwareId = string.Empty;
                    }
                    if (string.IsNullOrEmpty(hardwareId)) {
                        try {
                            // The loop keeps only the last object's property when the query
                            // returns several. The primary value is used unless it is empty or
                            // contains the Texts2 marker text. In that case the secondary query is
                            // used, and a failure of either query ends in a fixed Texts2 string.
                            ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();
                            string primaryValue = "";
                            foreach (ManagementObject primaryObject in primaryObjects) {
                                primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString();
                            }
                            string trimmedValue = primaryValue.Replace(" ", "");
                            if (string.IsNullOrEmpty(trimmedValue)) {
                                primaryValue = string.Empty;
                            }
                            if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(primaryValue)) {
                                hardwareId = primaryValue;
                            } else {
                                try {
                                    ManagementObjectCollection secondaryObjects = Texts2.dklfjdkjfsjkdf.Get();
                                    string secondaryValue = "";
                                    foreach (ManagementObject secondaryObject in secondaryObjects) {
                                        secondaryValue = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString();
                                    }
                                    hardwareId = secondaryValue;
                                } catch {
                                    hardwareId = Texts2.dkhfkjhjksdfh;
                                }
                            }
                        } catch {
                            hardwareId = Texts2.djsfhhdhfjksdfh;
                        }
                    }
                } catch {
                    // Runs the same primary and secondary query chain when reading the first
                    // source itself throws.
                    try {
                        ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();
                        string primaryValue = "";
                        foreach (ManagementObject primaryObject in primaryObjects) {
                            primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString();
                        }
                        string trimmedValue = primaryValue.Replace(" ", "");
                        if (string.IsNullOrEmpty(trimmedValue)) {
                            primaryValue = string.Empty;
                        }
                        if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(primaryValue)) {
                            hardwareId = primaryValue;
                        } else {
                            try {
                                ManagementObjectCollection secondaryObjects = Texts2.dklfjdkjfsjkdf.Get();
                                string secondaryValue = "";
                                foreach (ManagementObject secondaryObject in secondaryObjects) {
                                    secondaryValue = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString();
                                }
                                hardwareId = secondaryValue;
                            } catch {
                                hardwareId = Texts2.dkhfkjhjksdfh;
                            }
                        }
                    } catch {
                        hardwareId = Texts2.djsfhhdhfjksdfh;
                    }
                }
                sr = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                string line = "";
                while (!sr.EndOfStream) {
                    line = sr.ReadLine();
                    // Length above 9 keeps Substring(0, 6) in range and leaves a key of at least
                    // four characters. For example, a 10-character line yields a 4-character key.
                    if (!string.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == ReportFooter) {
                        // GetHardwareId is queried again here and passed as the alternative id, so
                        // the WMI value is also tried when the first id came from Texts2.
                        if (!IsLicenseKeyValid(hardwareId, GetHardwareId(), line.Substring(6, line.Length - 6))) {
                            UseFormattedCodes = true; // trial
                            isLicensed = false;
                        } else {
                            UseFormattedCodes = false; // full
                            return true;
                        }
                    }
                }
            } catch {
                UseFormattedCodes = true;
                isLicensed = false;
            } finally {
                if (sr != null) {
                    sr.Close();
                }
            }
            return isLicensed;
        }
        /// <summary>
        /// Returns the primary WMI query's last value unless it is empty or contains the Texts2
        /// marker text, and otherwise the secondary query's last value. If the primary query
        /// throws, the secondary query is tried directly. The two fixed Texts2 fallback strings
        /// differ according to which step failed.
        /// </summary>
        private string GetHardwareId() {
            string hardwareId = string.Empty;
            try {
                ManagementObjectCollection primaryObjects = Texts2.dhfhjkrfgjkshfkj.Get();
                string primaryValue = "";
                foreach (ManagementObject primaryObject in primaryObjects) {
                    primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString();
                }
                string trimmedValue = primaryValue.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedValue)) {
                    primaryValue = string.Empty;
                }
                if (primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(primaryValue)) {
                    hardwareId = primaryValue;
                } else {
                    try {
                        ManagementObjectCollection secondaryObjects = Texts2.dklfjdkjfsjkdf.Get();
                        string secondaryValue = "";
                        foreach (ManagementObject secondaryObject in secondaryObjects) {
                            secondaryValue = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString();
                        }
                        hardwareId = secondaryValue;
                    } catch {
                        hardwareId = Texts2.dkhfkjhjksdfh;
                    }
                }
            } catch {
                try {
                    ManagementObjectCollection secondaryObjects = Texts2.dklfjdkjfsjkdf.Get();
                    string secondaryValue = "";
                    foreach (ManagementObject secondaryObject in secondaryObjects) {
                        secondaryValue = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString();
                    }
                    hardwareId = secondaryValue;
                } catch {
                    hardwareId = Texts2.djsfhhdhfjksdfh;
                }
            }
            return hardwareId;
        }
        /// <summary>
        /// In full mode, the licence is checked on every save. Trial mode, once set, skips the
        /// check for the rest of the session. If the check fails, a warning is shown, the form
        /// closes with Cancel and nothing is written. Otherwise one catalogue line of 58
        /// separator-terminated fields is built from the form. An existing number rewrites the
        /// catalogue, and a zero number appends a new record.
        /// </summary>
        private void SaveRecord() {
            if (!UseFormattedCodes && !CheckLicense()) {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            string deletedFlag = string.Empty;
            string closedFlag = string.Empty;
            string outsideCollectionFlag = string.Empty;
            string noPrintFlag = string.Empty;
            // Each flag becomes DigitOne or stays empty, matching the comparisons in LoadRecord.
            if (chkSmazano.Checked) {
                deletedFlag = DigitOne;
            }
            if (chkUzavreno.Checked) {
                closedFlag = DigitOne;
            }
            if (chkMimoSbirku.Checked) {
                outsideCollectionFlag = DigitOne;
            }
            if (chkNetisknout.Checked) {
                noPrintFlag = DigitOne;
            }
            try {
                // poslední aktualizace
                string acquiredYear = string.Empty;
                string acquiredMonth = string.Empty;
                string acquiredDay = string.Empty;
                // An unchecked picker writes three empty fields, which LoadRecord reads as no
                // date.
                if (dateZiskanoKdy.Checked) {
                    acquiredYear = dateZiskanoKdy.Value.Year.ToString();
                    acquiredMonth = dateZiskanoKdy.Value.Month.ToString();
                    acquiredDay = dateZiskanoKdy.Value.Day.ToString();
                }
                // Local date as day, month and year joined by '-', without zero padding, so
                // single-digit days and months stay one digit.
                string today = System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString();
                // Editing branch: the new line replaces the old one by rewriting the whole
                // catalogue.
                if (PageSize > 0) {
                    // edit
                    StringBuilder builder = new StringBuilder();
                    // The lines that ReadRecordsExcludingNumber returns are written first and this
                    // record's line last, so an edited record moves to the end of the file.
                    List<string> otherLines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    // The writer overwrites any earlier temp file of the same name, in UTF-8.
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, Encoding.UTF8);
                    try {
                        foreach (string otherLine in otherLines) {
                            // The builder is emptied before each line, so only that line, ended by
                            // AppendLine's newline, is written.
                            builder.Remove(0, builder.Length);
                            builder.AppendLine(otherLine);
                            writer.Write(builder.ToString());
                        }
                        builder.Remove(0, builder.Length);
                        // The field order must match LoadRecord's indices. Fields 5 and 6 are
                        // always DigitOne and DigitZero, field 42 is left empty because the note
                        // goes to its own file, field 55 keeps SourceNotes and field 56 gets
                        // today's date as the last edit.
                        builder.AppendLine(ItemKey + FieldSeparator2
                        + Manufacturer + FieldSeparator2
                        + Series + FieldSeparator2
                        + Variant2 + FieldSeparator2
                        + System.Convert.ToString(PageSize) + FieldSeparator2
                        + DigitOne + FieldSeparator2
                        + DigitZero + FieldSeparator2
                        + txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtTypZnamky.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtRegion.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtRocnik.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtRazeno.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtSpolecnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtVyrazil.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtMesto.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + outsideCollectionFlag + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtLicZnamky.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtRubZnamky.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
                        + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + acquiredYear + FieldSeparator2
                        + acquiredMonth + FieldSeparator2
                        + acquiredDay + FieldSeparator2
                        + "" + FieldSeparator2
                        + closedFlag + FieldSeparator2
                        + deletedFlag + FieldSeparator2
                        + SourceNotes + FieldSeparator2
                        + today + FieldSeparator2
                        + noPrintFlag + FieldSeparator2);
                        // All CR and LF characters are stripped, including the one AppendLine
                        // added, and exactly one CRLF is written. ZiskanoKde's line breaks survive
                        // only because they were turned into EnterMarker first; a stray newline
                        // typed in any other field is simply dropped.
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    } finally {
                        if (writer != null) {
                            writer.Dispose();
                        }
                    }
                    // The catalogue is replaced only after the temp file is fully written and
                    // closed.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    // The temp copy is removed only after the copy has succeeded. A failed copy
                    // jumps to the catch and leaves the temp file behind.
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
                    // The note text goes to Poznamky\ItemCode_number.ptr, which LoadRecord reads
                    // before falling back to field 42.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                } else {
                    // novy zaznam
                    if (IsReadOnly) {
                        // When IsReadOnly is set, the record is numbered 1 without reading the
                        // catalogue.
                        PageSize = 1;
                    } else {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }
                    StringBuilder builder = new StringBuilder();
                    // Append mode creates the catalogue if needed and adds the line at the end,
                    // leaving the existing lines untouched.
                    StreamWriter writer = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8);
                    try {
                        // Unlike the edit branch, field 55 gets today's date as the creation date
                        // and field 56 stays empty until the first edit.
                        builder.AppendLine(ItemKey + FieldSeparator2 // 0
                        + Manufacturer + FieldSeparator2
                        + Series + FieldSeparator2
                        + Variant2 + FieldSeparator2
                        + System.Convert.ToString(PageSize) + FieldSeparator2
                        + DigitOne + FieldSeparator2
                        + DigitZero + FieldSeparator2
                        + txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 // 7
                        + txtTypZnamky.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtRegion.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2         
                        + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 // 15
                        + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtRocnik.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtRazeno.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtVzacnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtSpolecnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 // 23
                        + txtVyrazil.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtMesto.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2  // 31
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 // 35
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 // 40
                        + outsideCollectionFlag + FieldSeparator2
                        + "" + FieldSeparator2 // poznamka
                        + txtLicZnamky.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtRubZnamky.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + "" + FieldSeparator2
                        + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 // 46
                        + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                        + acquiredYear + FieldSeparator2  //49
                        + acquiredMonth + FieldSeparator2
                        + acquiredDay + FieldSeparator2
                        + "" + FieldSeparator2
                        + closedFlag + FieldSeparator2  // 53
                        + deletedFlag + FieldSeparator2 // 54
                        + today + FieldSeparator2
                        + "" + FieldSeparator2
                        + noPrintFlag + FieldSeparator2);
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                        // SourceNotes is set only after the writer has closed without an
                        // exception. butPresunout reads an empty value afterwards as proof that
                        // the new line was not written.
                        SourceNotes = today;
                    } finally {
                        if (writer != null) {
                            writer.Dispose();
                        }
                    }
                    // Later new records in the same session get their number from
                    // GetNextRecordNumber.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            } catch (Exception ex) {
                // PageSize may already hold the new number even though the write failed.
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Returns the path that the caller stores in the slot, and returns an empty string at once
        /// when the record is closed or deleted. With openExisting, a slot that has a path opens
        /// that file through the shell and returns the same path. The slot is chosen by
        /// pictureBox.Name, so the designer names obrazek1 to obrazek5 must not change. Otherwise a
        /// file dialog runs. Cancel returns the slot's current path unchanged.
        /// </summary>
        private string SelectImage(System.Windows.Forms.PictureBox pictureBox, System.Windows.Forms.PictureBox emptyPicture, string suffix, bool openExisting) {
            if (chkSmazano.Checked || chkUzavreno.Checked) { return string.Empty; }
            string imagePath = string.Empty;
            // zobrazit
            if (openExisting) {
                if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1])) {
                    System.Diagnostics.Process.Start(RecordLines[1]);
                    return RecordLines[1];
                } else if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2])) {
                    System.Diagnostics.Process.Start(RecordLines[2]);
                    return RecordLines[2];
                } else if (pictureBox.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3])) {
                    System.Diagnostics.Process.Start(RecordLines[3]);
                    return RecordLines[3];
                } else if (pictureBox.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4])) {
                    System.Diagnostics.Process.Start(RecordLines[4]);
                    return RecordLines[4];
                } else if (pictureBox.Name == "obrazek5" && !string.IsNullOrEmpty(RecordLines[5])) {
                    System.Diagnostics.Process.Start(RecordLines[5]);
                    return RecordLines[5];
                }
            }
            // najit a ulozit
            OpenFileDialog fileDialog = new OpenFileDialog();
            // Five filter entries share the localized caption, and index 1 selects the jpg entry.
            fileDialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            fileDialog.FilterIndex = 1;
            fileDialog.Multiselect = false;
            if (fileDialog.ShowDialog() == DialogResult.OK) {
                imagePath = fileDialog.FileName;
                string safeFileName = fileDialog.SafeFileName;
                // The extension is lower-cased before use. For record 3, suffix "a." and extension
                // "jpg", the stored name becomes ItemCode_3a.jpg.
                string extension = GetLastSegment(safeFileName, '.');
                extension = extension.ToLower();
                // The preview shows the file at its original location until MoveImageToFolder has
                // run.
                pictureBox.ImageLocation = imagePath;
                pictureBox.Visible = true;
                emptyPicture.Visible = false;
                // A new record is saved first, so the image can be named after its number.
                if (PageSize < 1) {
                    SaveRecord();
                }
                // If the save did not give the record a number, an empty string is returned and
                // nothing is moved.
                if (PageSize < 1) {
                    return string.Empty;
                }
                MoveImageToFolder(imagePath, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, safeFileName, string.Empty);
                // The returned path must be built the same way as the name passed to
                // MoveImageToFolder, so that the slot points at the moved file.
                imagePath = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            } else {                
                // vratit zpet
                if (suffix == "a.") { imagePath = RecordLines[1]; }
                if (suffix == "b.") { imagePath = RecordLines[2]; }
                if (suffix == "c.") { imagePath = RecordLines[3]; }
                if (suffix == "d.") { imagePath = RecordLines[4]; }
                if (suffix == "e.") { imagePath = RecordLines[5]; }
            }
            return imagePath;
        }
        /// <summary>
        /// The menu path passes openExisting false, so it always opens the file dialog.
        /// </summary>
        private void SelectImage1_Click(object sender, System.EventArgs e) {
            RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", false);
        }
        private void SelectImage2_Click(object sender, System.EventArgs e) {
            RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", false);
        }
        private void SelectImage3_Click(object sender, System.EventArgs e) {
            RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", false);
        }
        private void SelectImage4_Click(object sender, System.EventArgs e) {
            RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", false);
        }
        private void SelectImage5_Click(object sender, System.EventArgs e) {
            RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", false);
        }
        /// <summary>
        /// Any exception stops the relabelling at that control, and the remaining controls keep
        /// their designer captions. ShowImages chooses which caption the record-number label gets.
        /// </summary>
        private void ApplyTexts() {
            try {
                this.gbZnamkaLic.Text = Texts2.Obverse;
                this.gbZnamkaRub.Text = Texts2.Reverse;
                this.gbHrana.Text = Texts2.Edge;
                this.gbDetail1.Text = Texts2.Detail;
                this.gbDetail2.Text = Texts2.Detail;
                this.gbZakladniInfo.Text = Texts2.BasicInformation;
                this.lblNominal.Text = Texts2.Denomination;
                this.lblMaterial.Text = Texts2.Material;
                this.lblPrumer.Text = Texts2.DiameterShort;
                this.lblMilimetru.Text = Texts2.Millimeters;
                this.lblHmotnost.Text = Texts2.Weight;
                this.lblGramu.Text = Texts2.Grams;
                this.lblAutor.Text = Texts2.Author;
                this.lblLiteratura.Text = Texts2.Literature;
                this.lblRocnik.Text = Texts2.Year;
                this.lblRazeno.Text = Texts2.Mintage;
                this.lblVzacnost.Text = Texts2.Rarity;
                this.lblVyrazil.Text = Texts2.Minted;
                this.lblMesto.Text = Texts2.City;
                this.lblRegion.Text = Texts2.Region;
                this.lblStat.Text = Texts2.State;
                if (ShowImages) {
                    this.lblEvidCislo.Text = Texts2.IncrementNumberShort;
                } else {
                    this.lblEvidCislo.Text = Texts2.RecordNumberShort;
                }
                this.lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                this.lblUlozeni.Text = Texts2.Saving;
                this.lblCena.Text = Texts2.Price;
                this.lblLic.Text = Texts2.Obverse;
                this.lblRub.Text = Texts2.Reverse;
                this.lblPoznamkaDetail.Text = Texts2.Note;
                this.gbZiskano.Text = Texts2.Acquired;
                this.lblDatumZiskani.Text = Texts2.Date;
                this.lblKdeZiskano.Text = Texts2.Where;
                this.lblStavZiskano.Text = Texts2.Quality;
                this.lblCenaZiskano.Text = Texts2.Prices;
                this.chkMimoSbirku.Text = Texts2.NotInCollection;
                this.chkNetisknout.Text = Texts2.DoNotPrint;
                this.chkUzavreno.Text = Texts2.Closed;
                this.chkSmazano.Text = Texts2.Deleted;
                this.butKopirovat.Text = Texts2.Copy;
                this.butUlozit.Text = Texts2.Save;
                this.butUlozitAZavrit.Text = Texts2.SaveAndClose;
                this.butZavrit.Text = Texts2.Close;
                this.butPresunout.Text = Texts2.Move;
                this.butCeny.Text = Texts2.Prices;
                this.butFotografie.Text = Texts2.Photos;
            } catch {

            }
        }
        /// <summary>
        /// Both save buttons stay disabled during SaveRecord. They are re-enabled only when the
        /// record is neither closed nor deleted; otherwise the form is locked after saving.
        /// </summary>
        private void butUlozit_Click(object sender, System.EventArgs e) {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();
            // pokud je uzavreno zakázat všechno krom uložit a zavřít
            if (chkUzavreno.Checked || chkSmazano.Checked) {
                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5);
            } else {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }
        /// <summary>
        /// saveFailed is cleared before the save, so only this save's result counts. The form
        /// closes with OK only when nothing failed, and on failure the buttons come back.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, System.EventArgs e) {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            saveFailed = false;
            SaveRecord();
            if (saveFailed) {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// In trial mode, copying is refused once more than 49 lines exist across the catalogues.
        /// If EditItemDetails returns true, PageSize becomes 0 so the next save appends a new
        /// record, and the image slots and SourceNotes are cleared. Image files on disk are left
        /// alone, and the field values stay in the form.
        /// </summary>
        private void butKopirovat_Click(object sender, System.EventArgs e) {
            if (UseFormattedCodes && CountAllRecords() > 49) {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (EditItemDetails(this.Texts2)) {
                // reset temp
                PageSize = 0;
                // vyřazení obrázků
                emptyImage1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                emptyImage2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;
                emptyImage3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = string.Empty;
                emptyImage4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = string.Empty;
                emptyImage5.Visible = true;
                obrazek5.Visible = false;
                RecordLines[5] = string.Empty;
                SourceNotes = string.Empty;
            }
        }
        private void butZavrit_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Counts every line, including empty and deleted ones, in every .ptr catalogue except
        /// Zenrilin.ptr.
        /// </summary>
        private int CountAllRecords() {
            // The running total of lines read across all the counted catalogue files.
            int resin = 0;
            System.IO.DirectoryInfo catalogFolder = new System.IO.DirectoryInfo(AppFolder + "\\Katalogy\\");
            foreach (System.IO.FileInfo catalogFile in catalogFolder.GetFiles("*.ptr")) {
                string fileName = catalogFile.Name;
                // The file name comparison is ordinal, so only that exact spelling and case is
                // skipped.
                if (fileName != "Zenrilin.ptr") {
                    System.IO.StreamReader sr = new System.IO.StreamReader(AppFolder + "\\Katalogy\\" + fileName);
                    while (!sr.EndOfStream) {
                        sr.ReadLine();
                        resin++;
                    }
                    sr.Close();
                }
            }
            return resin;
        }
        /// <summary>
        /// Prices are kept per record number, so an unsaved record (PageSize 0) gets a warning
        /// instead of the price editor.
        /// </summary>
        private void butCeny_Click(object sender, System.EventArgs e) {
            if (PageSize == 0) {
                MessageBox.Show(this.Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // vytvořit cenový katalog
            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2,                
                this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes);
            priceForm.ShowDialog();
        }
        /// <summary>
        /// Moves a record to another item. The original is first saved as deleted. If
        /// EditItemDetails accepts new details, the record is saved again as a new record under
        /// them. Its images are then renamed to the new code and number, its price file is moved
        /// and CopyAllImageFormats runs. Trial mode applies the same 49-line limit as copy.
        /// </summary>
        private void butPresunout_Click(object sender, System.EventArgs e) {
            if (UseFormattedCodes && CountAllRecords() > 49) {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed) {
                chkSmazano.Checked = false;
                return;
            }
            // The old code, number and notes are captured before EditItemDetails changes them.
            // They are needed for restoring the record and for the old file names.
            string oldItemCode = ItemCode;
            int oldNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(this.Texts2)) {
                // reset temp
                PageSize = 0;
                SourceNotes = string.Empty;
                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes)) {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldItemCode;
                    PageSize = oldNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }
                // Each image keeps its extension and gets the name ItemCode_newnumber plus its
                // slot letter, just as SelectImage names new images.
                if (!string.IsNullOrEmpty(RecordLines[1])) {
                    // a
                    string extension = GetLastSegment(RecordLines[1], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[1], '\\');
                    emptyImage1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension, fileName, string.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                }
                if (!string.IsNullOrEmpty(RecordLines[2])) {
                    // b
                    string extension = GetLastSegment(RecordLines[2], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[2], '\\');
                    emptyImage2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension, fileName, string.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + extension;
                }
                if (!string.IsNullOrEmpty(RecordLines[3])) {
                    // c
                    string extension = GetLastSegment(RecordLines[3], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[3], '\\');
                    emptyImage3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + extension, fileName, string.Empty);
                    RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c." + extension;
                }
                if (!string.IsNullOrEmpty(RecordLines[4])) {
                    // d
                    string extension = GetLastSegment(RecordLines[4], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[4], '\\');
                    emptyImage4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + extension, fileName, string.Empty);
                    RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d." + extension;
                }
                if (!string.IsNullOrEmpty(RecordLines[5])) {
                    // e
                    string extension = GetLastSegment(RecordLines[5], '.');
                    extension = extension.ToLower();
                    string fileName = GetLastSegment(RecordLines[5], '\\');
                    emptyImage5.Visible = false;
                    obrazek5.Visible = true;
                    MoveImageToFolder(RecordLines[5], AppFolder, ItemCode + "_" + PageSize.ToString() + "e." + extension, fileName, string.Empty);
                    RecordLines[5] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "e." + extension;
                }
                // Pokud existuje jiz katalog a je naplneny tak presunout i ten
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber.ToString() + ".ptr")) {
                    string priceFileName = oldItemCode + "_" + oldNumber.ToString() + ".ptr";
                    string priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldNumber.ToString() + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }
                // Runs after the slot images have been moved, with both the old and the new code
                // and number.
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldNumber, PageSize);
            } else {
                // If the details dialog is cancelled, the deleted flag is cleared and the original
                // record is saved back in place.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }
        /// <summary>
        /// ShowToolTips works as a one-shot toggle. Example: with the toggle true and a
        /// 300-character note, the editor opens and the toggle is set false. Writing the edited
        /// text back fires this handler again, which only sets the toggle true, so the editor does
        /// not reopen in a loop. Text of 265 characters or less never opens the editor here.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, System.EventArgs e) {
            if (IsModified) {
                if (ShowToolTips) {
                    // aktivace
                    if (this.txtPoznamkaDetail.Text.Length > 265) {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
                        noteEditor = null;
                    }
                } else {
                    ShowToolTips = true;
                }
            }
        }
        /// <summary>
        /// Entering the box applies the same 265-character rule as typing, so focusing a long note
        /// opens the editor.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, System.EventArgs e) {
            if (IsModified) {
                if (ShowToolTips) {
                    // aktivace
                    if (this.txtPoznamkaDetail.Text.Length > 265) {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 265, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
                        noteEditor = null;
                    }
                } else {
                    ShowToolTips = true;
                }
            }
        }
        /// <summary>
        /// A double-click opens the editor whatever the text length, and passes 0 where the other
        /// handlers pass 265.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, System.EventArgs e) {
            if (IsModified) {                
                if (ShowToolTips) {
                    // aktivace
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);                    
                    noteEditor.ShowDialog();
                    ShowToolTips = false;
                    this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;                    
                    this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
                    noteEditor = null;
                } else {
                    ShowToolTips = true;
                }
            }
        }
        /// <summary>
        /// Photos are stored by record number, so an unsaved record is refused. The closed and
        /// deleted states are passed on to the photo form.
        /// </summary>
        private void butFotografie_Click(object sender, System.EventArgs e) {
            if (PageSize == 0) {
                MessageBox.Show(this.Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, this.ItemKey, this.Manufacturer, this.Series,
                this.Variant2,
                this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.chkUzavreno.Checked, this.chkSmazano.Checked,
                this.IsExporting);
            photoForm.ShowDialog();
        }
        /// <summary>
        /// Handles butDokumenty's Click; the designer creates that button hidden and disabled.
        /// </summary>
        private void butDokumenty_Click(object sender, System.EventArgs e) {
            
        }
        /// <summary>
        /// Only the first dropped file is used. When the drop holds no file list and IsExporting is
        /// set, the text data is treated as a URL instead. Replacing an existing image needs
        /// confirmation. A new record is saved first so a number exists. The loaders return the
        /// extension, and the dot is added here. Example: record 4, suffix "b" and png give
        /// AppFolder\Obrazky\ItemCode_4b.png. Any exception shows the image error message.
        /// </summary>
        private void DropImage(System.Windows.Forms.DragEventArgs e, int index, 
        string folder, string suffix, System.Windows.Forms.PictureBox pictureBox, System.Windows.Forms.PictureBox emptyPicture) {            
            e.Effect = DragDropEffects.Move;
            try {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                string extension = string.Empty;   
                // A drop without a file list is ignored unless IsExporting is set.
                if (files == null && !IsExporting) { return; }
                if (!string.IsNullOrEmpty(RecordLines[index]) && MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                    return;
                }                
                if (files != null) {
                    if (files.Length > 0) {
                        if (PageSize < 1) {
                            SaveRecord();
                        }
                        if (PageSize < 1) { return; }
                        if (LoadPictureFromFile(files[0], pictureBox, emptyPicture, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension)) {
                            RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                        }
                    }
                } else { // internet
                    // If the drop carries no text either, the ToString call throws and the catch
                    // shows the error message.
                    string url = e.Data.GetData(DataFormats.Text).ToString();
                    if (PageSize < 1) {
                        SaveRecord();
                    }
                    if (PageSize < 1) { return; }
                    if (LoadPictureFromUrl(url, pictureBox, emptyPicture, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension)) {
                        RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                    }                                  
                }
            } catch {
                MessageBox.Show(this.Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }           
        }
        /// <summary>
        /// DragEnter accepts every drag as a move, so DropImage decides what the dropped data is.
        /// </summary>
        private void panel1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Each panel maps to its slot index, its suffix letter a to e and its picture pair,
        /// matching the suffixes that SelectImage uses.
        /// </summary>
        private void panel1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            DropImage(e, 1, "Obrazky", "a", obrazek1, emptyImage1);
        }  
        private void panel2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
        }
        private void panel2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            DropImage(e, 2, "Obrazky", "b", obrazek2, emptyImage2);
        } 
        private void panel3_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
        }
        private void panel3_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            DropImage(e, 3, "Obrazky", "c", obrazek3, emptyImage3);
        }
        private void panel4_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
        }
        private void panel4_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            DropImage(e, 4, "Obrazky", "d", obrazek4, emptyImage4);
        }
        private void panel5_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
        }
        private void panel5_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            DropImage(e, 5, "Obrazky", "e", obrazek5, emptyImage5);
        }
    }
}

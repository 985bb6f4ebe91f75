/*
 * Handles the main form's add buttons, its start-up sequence and the adding of new file and
 * catalog names. Every add handler runs the same gate. ValidateSearchInputs needs comboSoubor,
 * comboKatalog and comboKapitola filled, and when UseFormattedCodes is on, CountCatalogLines must
 * return 49 or less. After the gate, SelectEntry runs and one of two dialogs opens with the three
 * combo texts and the colour settings: QuickEntryForm when chkRychleVkladani is ticked, otherwise
 * a detail dialog for that kind. The dialog hands back its UseFormattedCodes value, which the form
 * keeps for the next add, and RefreshList redraws the list. OnFormLoad fixes the start-up order,
 * because later steps read fields that earlier steps set.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        /// <summary>
        /// Adds an entry of the CommemorativesTradeType kind, through MedalSaleForm or, when
        /// chkRychleVkladani is ticked, through QuickEntryForm.
        /// </summary>
        private void
        OnAddPageClick(
            Object sender,
            EventArgs e)
        {
            // Stops before any dialog opens if a combo is empty; ValidateSearchInputs has already
            // shown its message.
            if (!
            ValidateSearchInputs())
            {
                return;
            }

            // The line limit applies only with UseFormattedCodes on. With 49 lines the add goes
            // ahead; with 50 the message appears and nothing is added.
            if (UseFormattedCodes
            &&
            CountCatalogLines() > 49)
            {
                MessageBox.Show(
                Texts.fdghtuighskhgkrtjgre,
                String.Empty,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

                return;
            }

            // SelectEntry runs only after both checks pass, so a rejected click never reaches it.
            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                // QuickEntryForm takes ButtonColor before BackgroundColor and gets String.Empty
                // after UseFormattedCodes.
                QuickEntryForm quickEntry = new QuickEntryForm(AppFolder, Texts,

                CommemorativesTradeType, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,

                ButtonColor, BackgroundColor, TextBoxColor,

                UseFormattedCodes, String.Empty,

                ShowImages);

                // The ShowDialog result is not read, so UseFormattedCodes is copied back and
                // RefreshList runs however the quick form was closed.
                quickEntry.ShowDialog();

                UseFormattedCodes = quickEntry.UseFormattedCodes;
            }
            else
            {
                // The second argument is 0. Unlike QuickEntryForm, the detail dialogs take
                // BackgroundColor before ButtonColor, so keep that order when editing either call.
                MedalSaleForm dialog =

                new MedalSaleForm(

                AppFolder,

                ((1 + 1) - (1 + 1)),

                Texts, CommemorativesTradeType, comboSoubor.Text, comboKatalog.Text,

                comboKapitola.Text, BackgroundColor, ButtonColor,

                TextBoxColor, UseFormattedCodes,

                ShowImages, IsExporting);

                // On Cancel the handler returns at once: UseFormattedCodes keeps its old value and
                // the list is not refreshed.
                if (

                dialog.ShowDialog() ==

                DialogResult.Cancel)
                {
                    return;
                }

                UseFormattedCodes = dialog.UseFormattedCodes;
            }

            // Reached after quick entry or after an accepted detail dialog.
            RefreshList();
        }

        /// <summary>
        /// Shares InsertPage with OnAddIndexClick; the two differ only in the category they pass.
        /// </summary>
        private void
        OnAddCoverClick(
            Object sender,
            EventArgs e)
        {
            InsertPage(HolidayStampCategory);
        }

        /// <summary>
        /// Same path as the cover button, with TouristBadgeType as the category.
        /// </summary>
        private void
        OnAddIndexClick(
            Object sender,
            EventArgs e)
        {
            InsertPage(TouristBadgeType);
        }

        /// <summary>
        /// Same gate and dialog choice as OnAddPageClick, but the category comes from the caller
        /// and the detail dialog is ItemDetailForm2. The category goes unchanged to whichever
        /// dialog opens.
        /// </summary>
        private void
        InsertPage(String category)
        {
            if (!
            ValidateSearchInputs())
            {
                return;
            }

            if (UseFormattedCodes
            &&
            CountCatalogLines() > 49)
            {
                MessageBox.Show(
                Texts.fdghtuighskhgkrtjgre,
                String.Empty,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntry = new QuickEntryForm(AppFolder, Texts,

                category, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,

                ButtonColor, BackgroundColor, TextBoxColor,

                UseFormattedCodes, String.Empty,

                ShowImages);

                // As in the other handlers, the quick form's close result is ignored and the list
                // is refreshed anyway.
                quickEntry.ShowDialog();

                UseFormattedCodes = quickEntry.UseFormattedCodes;
            }
            else
            {
                // Passes 0 as the second argument and the caller's category in the fourth place.
                ItemDetailForm2 dialog =

                new ItemDetailForm2(

                AppFolder,

                ((1 + 1) - (1 + 1)),

                Texts, category, comboSoubor.Text, comboKatalog.Text,

                comboKapitola.Text, BackgroundColor, ButtonColor,

                TextBoxColor, UseFormattedCodes,

                ShowImages, IsExporting);

                // Cancel leaves UseFormattedCodes and the list as they were.
                if (

                dialog.ShowDialog() ==

                DialogResult.Cancel)
                {
                    return;
                }

                UseFormattedCodes = dialog.UseFormattedCodes;
            }

            RefreshList();
        }

        /// <summary>
        /// Adds an entry of the BadgesCategory kind, through BadgeForm unless quick entry is
        /// ticked.
        /// </summary>
        private void
        OnAddAppendixClick(
            Object sender,
            EventArgs e)
        {
            if (!
            ValidateSearchInputs())
            {
                return;
            }

            // Same 49-line limit as the other add handlers, applied only with UseFormattedCodes
            // on.
            if (UseFormattedCodes
            &&
            CountCatalogLines() > 49)
            {
                MessageBox.Show(
                Texts.fdghtuighskhgkrtjgre,
                String.Empty,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntry = new QuickEntryForm(AppFolder, Texts,

                BadgesCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,

                ButtonColor, BackgroundColor, TextBoxColor,

                UseFormattedCodes, String.Empty,

                ShowImages);

                quickEntry.ShowDialog();

                UseFormattedCodes = quickEntry.UseFormattedCodes;
            }
            else
            {
                // BadgeForm takes the same argument order as the other detail dialogs: AppFolder,
                // 0, Texts, category, the three combo texts, then the colours, flags and export
                // state.
                BadgeForm dialog = new

                BadgeForm(AppFolder,

                ((1 + 1) - (1 + 1)),

                Texts, BadgesCategory, comboSoubor.Text,

                comboKatalog.Text, comboKapitola.Text, BackgroundColor,

                ButtonColor, TextBoxColor,

                UseFormattedCodes,

                ShowImages, IsExporting);

                // An accepted BadgeForm is the only way the form takes over that dialog's
                // UseFormattedCodes in this branch.
                if (

                dialog.ShowDialog() ==

                DialogResult.Cancel)
                {
                    return;
                }

                UseFormattedCodes = dialog.UseFormattedCodes;
            }

            RefreshList();
        }

        /// <summary>
        /// Adds an entry of the BadgesTradeCategory kind, through SalesBadgeForm unless quick entry
        /// is ticked.
        /// </summary>
        private void
        OnAddNoteClick(
            Object sender,
            EventArgs e)
        {
            if (!
            ValidateSearchInputs())
            {
                return;
            }

            if (UseFormattedCodes
            &&
            CountCatalogLines() > 49)
            {
                MessageBox.Show(
                Texts.fdghtuighskhgkrtjgre,
                String.Empty,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntry = new QuickEntryForm(

                AppFolder, Texts,

                BadgesTradeCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,

                ButtonColor, BackgroundColor, TextBoxColor,

                UseFormattedCodes, String.Empty,

                ShowImages);

                quickEntry.ShowDialog();

                UseFormattedCodes = quickEntry.UseFormattedCodes;
            }
            else
            {
                // The second argument is 0, as in every detail dialog opened from this form.
                SalesBadgeForm dialog =

                new SalesBadgeForm(AppFolder,

                ((1 + 1) - (1 + 1)),

                Texts, BadgesTradeCategory, comboSoubor.Text, comboKatalog.Text,

                comboKapitola.Text, BackgroundColor, ButtonColor,

                TextBoxColor, UseFormattedCodes,

                ShowImages, IsExporting);

                if (

                dialog.ShowDialog() ==

                DialogResult.Cancel)
                {
                    return;
                }

                UseFormattedCodes = dialog.UseFormattedCodes;
            }

            RefreshList();
        }

        /// <summary>
        /// Adds an entry of the InvestmentItemsCategory kind, through InvestmentItemForm unless
        /// quick entry is ticked.
        /// </summary>
        private void
        OnAddPrefaceClick(
            Object sender,
            EventArgs e)
        {
            if (!
            ValidateSearchInputs())
            {
                return;
            }

            if (UseFormattedCodes
            &&
            CountCatalogLines() > 49)
            {
                MessageBox.Show(
                Texts.fdghtuighskhgkrtjgre,
                String.Empty,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntry = new QuickEntryForm(

                AppFolder, Texts,

                InvestmentItemsCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,

                ButtonColor, BackgroundColor, TextBoxColor,

                UseFormattedCodes, String.Empty,

                ShowImages);

                quickEntry.ShowDialog();

                UseFormattedCodes = quickEntry.UseFormattedCodes;
            }
            else
            {
                // The colour order is BackgroundColor, ButtonColor, TextBoxColor, the reverse of
                // the first two in QuickEntryForm.
                InvestmentItemForm dialog = new

                InvestmentItemForm(AppFolder,

                ((1 + 1) - (1 + 1)),

                Texts, InvestmentItemsCategory, comboSoubor.Text,

                comboKatalog.Text, comboKapitola.Text, BackgroundColor,

                ButtonColor, TextBoxColor,

                UseFormattedCodes,

                ShowImages, IsExporting);

                if (

                dialog.ShowDialog() ==

                DialogResult.Cancel)
                {
                    return;
                }

                UseFormattedCodes = dialog.UseFormattedCodes;
            }

            RefreshList();
        }

        /// <summary>
        /// Goes through InsertFrontMatter with PostcardsCategory; the back-matter button differs
        /// only in the category.
        /// </summary>
        private void
        OnAddFrontMatterClick(
            Object sender,
            EventArgs e)
        {
            InsertFrontMatter(PostcardsCategory);
        }

        /// <summary>
        /// Same path as the front-matter button, with PhotosACategory.
        /// </summary>
        private void
        OnAddBackMatterClick(
            Object sender,
            EventArgs e)
        {
            InsertFrontMatter(PhotosACategory);
        }

        /// <summary>
        /// Opens PostcardEditorForm for whatever category the caller passes. Apart from the
        /// category sources, its body matches InsertIllustration.
        /// </summary>
        private void
        InsertFrontMatter(String category)
        {
            if (!
            ValidateSearchInputs())
            {
                return;
            }

            if (UseFormattedCodes
            &&
            CountCatalogLines() > 49)
            {
                MessageBox.Show(
                Texts.fdghtuighskhgkrtjgre,
                String.Empty,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntry = new QuickEntryForm(

                AppFolder, Texts,

                category, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,

                ButtonColor, BackgroundColor, TextBoxColor,

                UseFormattedCodes, String.Empty,

                ShowImages);

                quickEntry.ShowDialog();

                UseFormattedCodes = quickEntry.UseFormattedCodes;
            }
            else
            {
                // With 0 as the second argument and the caller's category, this is the same call
                // InsertIllustration makes.
                PostcardEditorForm dialog = new

                PostcardEditorForm(AppFolder,

                ((1 + 1) - (1 + 1)),

                Texts, category, comboSoubor.Text,

                comboKatalog.Text, comboKapitola.Text, BackgroundColor,

                ButtonColor, TextBoxColor,

                UseFormattedCodes,

                ShowImages, IsExporting);

                if (

                dialog.ShowDialog() ==

                DialogResult.Cancel)
                {
                    return;
                }

                UseFormattedCodes = dialog.UseFormattedCodes;
            }

            RefreshList();
        }

        /// <summary>
        /// Goes through InsertIllustration with PostcardsBCategory.
        /// </summary>
        private void
        OnAddIllustrationClick(
            Object sender,
            EventArgs e)
        {
            InsertIllustration(PostcardsBCategory);
        }

        /// <summary>
        /// Goes through InsertIllustration with PhotosBCategory.
        /// </summary>
        private void
        OnAddTableClick(
            Object sender,
            EventArgs e)
        {
            InsertIllustration(PhotosBCategory);
        }

        /// <summary>
        /// Same gate and dialogs as InsertFrontMatter, including PostcardEditorForm. Four buttons
        /// in all reach that editor, each with its own category.
        /// </summary>
        private void
        InsertIllustration(
            String category)
        {
            if (!
            ValidateSearchInputs())
            {
                return;
            }

            if (UseFormattedCodes
            &&
            CountCatalogLines() > 49)
            {
                MessageBox.Show(
                Texts.fdghtuighskhgkrtjgre,
                String.Empty,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntry = new QuickEntryForm(

                AppFolder, Texts,

                category, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,

                ButtonColor, BackgroundColor, TextBoxColor,

                UseFormattedCodes, String.Empty,

                ShowImages);

                quickEntry.ShowDialog();

                UseFormattedCodes = quickEntry.UseFormattedCodes;
            }
            else
            {
                // Same arguments, in the same order, as the call in InsertFrontMatter.
                PostcardEditorForm dialog = new

                PostcardEditorForm(AppFolder,

                ((1 + 1) - (1 + 1)),

                Texts, category, comboSoubor.Text, comboKatalog.Text,

                comboKapitola.Text, BackgroundColor, ButtonColor,

                TextBoxColor,

                UseFormattedCodes,

                ShowImages, IsExporting);

                if (

                dialog.ShowDialog() ==

                DialogResult.Cancel)
                {
                    return;
                }

                UseFormattedCodes = dialog.UseFormattedCodes;
            }

            RefreshList();
        }

        /// <summary>
        /// Adds an entry of the PostalStampCategory kind, through StampDetailForm unless quick
        /// entry is ticked.
        /// </summary>
        private void
        OnAddGlossaryClick(
            Object sender,
            EventArgs e)
        {
            if (!
            ValidateSearchInputs())
            {
                return;
            }

            if (UseFormattedCodes
            &&
            CountCatalogLines() > 49)
            {
                MessageBox.Show(
                Texts.fdghtuighskhgkrtjgre,
                String.Empty,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntry = new QuickEntryForm(

                AppFolder, Texts,

                PostalStampCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,

                ButtonColor, BackgroundColor, TextBoxColor,

                UseFormattedCodes, String.Empty,

                ShowImages);

                quickEntry.ShowDialog();

                UseFormattedCodes = quickEntry.UseFormattedCodes;
            }
            else
            {
                // StampDetailForm receives PostalStampCategory directly, not through a shared
                // helper.
                StampDetailForm dialog = new

                StampDetailForm(AppFolder,

                ((1 + 1) - (1 + 1)),

                Texts,

                PostalStampCategory, comboSoubor.Text, comboKatalog.Text,

                comboKapitola.Text, BackgroundColor, ButtonColor,

                TextBoxColor,

                UseFormattedCodes,

                ShowImages, IsExporting);

                if (

                dialog.ShowDialog() ==

                DialogResult.Cancel)
                {
                    return;
                }

                UseFormattedCodes = dialog.UseFormattedCodes;
            }

            RefreshList();
        }

        /// <summary>
        /// Adds an entry of the LiteratureCategory kind, through PublicationForm unless quick entry
        /// is ticked.
        /// </summary>
        private void
        OnAddBibliographyClick(
            Object sender,
            EventArgs e)
        {
            if (!
            ValidateSearchInputs())
            {
                return;
            }

            if (UseFormattedCodes
            &&
            CountCatalogLines() > 49)
            {
                MessageBox.Show(
                Texts.fdghtuighskhgkrtjgre,
                String.Empty,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntry = new QuickEntryForm(

                AppFolder, Texts,

                LiteratureCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,

                ButtonColor, BackgroundColor, TextBoxColor,

                UseFormattedCodes, String.Empty,

                ShowImages);

                quickEntry.ShowDialog();

                UseFormattedCodes = quickEntry.UseFormattedCodes;
            }
            else
            {
                // PublicationForm gets the same argument layout as the other detail dialogs.
                PublicationForm dialog = new

                PublicationForm(AppFolder,

                ((1 + 1) - (1 + 1)),

                Texts,

                LiteratureCategory, comboSoubor.Text, comboKatalog.Text,

                comboKapitola.Text, BackgroundColor, ButtonColor,

                TextBoxColor,

                UseFormattedCodes,

                ShowImages, IsExporting);

                if (

                dialog.ShowDialog() ==

                DialogResult.Cancel)
                {
                    return;
                }

                UseFormattedCodes = dialog.UseFormattedCodes;
            }

            // Refreshes the list once the literature entry has been added by either dialog.
            RefreshList();
        }

        /// <summary>
        /// Every add handler calls this first. It returns false after an exclamation message when
        /// any of the three combos has null or empty text; text of only spaces counts as filled.
        /// </summary>
        private bool
        ValidateSearchInputs()
        {
            if (String.IsNullOrEmpty(comboSoubor.Text) || String.IsNullOrEmpty(comboKatalog.Text) || String.IsNullOrEmpty(comboKapitola.Text))
            {
                MessageBox.Show(Texts.FillFileCatalogChapterCombos, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Evaluates to false, the failing result.
                return (1 > 2);
            }

            // Evaluates to true: all three combos hold text.
            return (1 < 2);
        }

        /// <summary>
        /// Builds four report strings by plain concatenation of the code fields with pieces from
        /// Texts. OnFormLoad calls it after PopulateLanguages and before LoadLanguage, so it uses
        /// whatever Texts holds at that point.
        /// </summary>
        private void
        BuildPaths()
        {
            ReportTitle = DayCodeLower + Texts.TitlePrefix +

            Texts.TitleSuffix + OwnerCodeLower;

            ReportAuthor = DayCodeUpper + Texts.Separator +

            Texts.AuthorSuffix + OwnerCodeUpper;

            // Only one Texts.Separator goes into the footer, just before RarityCode; the first
            // four codes are joined with nothing between them.
            ReportFooter = NominalCode + UnitCode +

            MintCode + BrandCode +

            Texts.Separator + RarityCode;

            ReportHeader = Texts.Separator +

            UnitCode + LossCode + AuctionCode;
        }

        /// <summary>
        /// Sets PageNumber to 1 when ZakaznikPochody.ptr exists in the Nastaveni folder under
        /// AppFolder, and to 0 otherwise. AppFolder must already be set, which OnFormLoad ensures.
        /// </summary>
        private void
        UpdateFileFlag()
        {
            if (!
            IsFileMissing(AppFolder +

            "\\\\Nastaveni\\\\ZakaznikPochody.ptr"))
            {
                // The early return keeps the 0 assignment below from overwriting the 1.
                PageNumber = (1);
                return;
            }

            PageNumber = (0);
        }

        // The kinds "Def." ticks: the settings' "Nastavit defaultní karty pro".
        private System.Collections.Generic.List<Control> defaultKinds = new System.Collections.Generic.List<Control>();

        /// <summary>
        /// Applies the card settings through CardSettingsForm's own readers, which fill an unshown
        /// settings form from Nastaveni\NastaveniKaret.ptr and KartyDefault.ptr (a missing file
        /// leaves its boxes unticked, or gives NactiKartyDefault's default set). Each kind box here
        /// bears the Name of its settings box: ticked under "Skrýt" hides it, ticked under
        /// "Nastavit defaultní karty pro" (Name + "Def") puts it into the set "Def." ticks.
        /// </summary>
        private void
        NactiNastaveniKaret()
        {
            // The settings form serves only as a reader here. The using block disposes it once
            // every needed box value has been copied into fields.
            using (CardSettingsForm nastaveni = new CardSettingsForm(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor))
            {
                nastaveni.NactiNastaveniAplikace();
                nastaveni.NactiKartyDefault();
                // Searches the settings form by Name, child containers included. If no control has
                // the name, indexing at 0 throws; if the match is not a CheckBox, the cast throws.
                Func<string, bool> zatrzeno = jmeno => ((CheckBox)nastaveni.Controls.Find(jmeno, true)[0]).Checked;
                // Cleared first so that reading the settings again does not add a kind twice.
                defaultKinds.Clear();
                // Each child of flowLayoutPanel1 needs a settings box under its own Name and
                // another under Name + "Def", or the lookup throws.
                foreach (Control obor in flowLayoutPanel1.Controls)
                {
                    obor.Visible = !zatrzeno(obor.Name);
                    // The two boxes are read independently, so a hidden kind can still be put into
                    // defaultKinds.
                    if (zatrzeno(obor.Name + "Def"))
                    {
                        defaultKinds.Add(obor);
                    }
                }
                // Item previews "po 6" to "po 96" (fields 90 to 94).
                collectionFlagE = zatrzeno("chkPo6");
                collectionFlagF = zatrzeno("chkPo12");
                collectionFlagG = zatrzeno("chkPo24");
                collectionFlagH = zatrzeno("chkPo48");
                collectionFlagI = zatrzeno("chkPo96");
                // Conversions (fields 100, 102 to 105).
                catalogSelected = zatrzeno("chkBankovkaNaModel");
                fileSelected = zatrzeno("chkVojenskyModelNaCivilni");
                collectionFlagA = zatrzeno("chkCivilniModelNaVojensky");
                collectionFlagC = zatrzeno("chkMinciNaPametniMinci");
                collectionFlagD = zatrzeno("chkMinciNaPametniMinciJenOznacene");
                // US coin grades on the coin cards (field 110); BuildSummary blanks the date
                // inserted (record field 55, settings field 115) and the date changed (56, 116).
                collectionFlagJ = zatrzeno("chkSpojeneStaty");
                collectionFlagK = zatrzeno("chkNefiltrovatVlozeni");
                collectionFlagL = zatrzeno("chkNefiltrovatUpravy");
            }
        }

        /// <summary>
        /// Runs the start-up sequence when the form loads. The order matters, because later steps
        /// read what earlier ones set.
        /// </summary>
        private void
        OnFormLoad(

        Object sender, EventArgs e)
        {
            // Shows the wait cursor for the whole load; it is set back to the default as the last
            // step.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Set before the splash, UpdateFileFlag and the card settings, all of which are given
            // or build paths from AppFolder.
            AppFolder = GetApplicationFolder();

            SplashForm splash = new SplashForm(AppFolder);

            // ShowDialog blocks, so loading continues only after the splash closes.
            splash.ShowDialog();

            UpdateFileFlag();

            // The card settings gate the kind boxes and flags that the list and its menu read.
            NactiNastaveniKaret();

            PopulateLanguages();

            BuildPaths();

            // Eula.ptr is written into Nastaveni on first start.
            CreateAppFolders(AppFolder);

            // Checked after CreateAppFolders has run.
            if (!
            CheckEulaAccepted())
            {
                Close();
            }

            ApplyColorTheme();

            LoadLanguageSetting();

            PadRecordLines();

            PopulateDialogColors();

            PopulateButtonColors();

            PopulateEditColors();

            InitializeCollections();

            // catalogEntries is loaded before FillComboBox fills comboSoubor.
            catalogEntries = LoadCatalogEntries();

            FillComboBox(comboSoubor);

            // The filter reset comes before LoadFilterFile.
            ResetFilters();

            LoadFilterFile();

            LoadLanguage();

            ApplyLocalizedTexts();

            DisableControlsIfLocked();

            // Falls back to these standard colour names only when loading has left a colour combo
            // empty.
            if (String.IsNullOrEmpty(comboBarvaDialogu.Text))
            {
                comboBarvaDialogu.Text = "LightSteelBlue";
            }

            if (String.IsNullOrEmpty(comboBarvaButtonu.Text))
            {
                comboBarvaButtonu.Text = "SkyBlue";
            }

            if (String.IsNullOrEmpty(comboBarvaEditu.Text))
            {
                comboBarvaEditu.Text = "Gainsboro";
            }

            // The list is refreshed here only when no chapter is chosen after loading.
            if (String.IsNullOrEmpty(comboKapitola.Text))
            {
                RefreshList();
            }

            // If an Update.exe exists in the Temp folder under AppFolder, it is deleted on this
            // start.
            string updaterPath = AppFolder + "\\\\Temp\\\\Update.exe";

            if (!
            IsFileMissing(updaterPath))
            {
                DeleteFile(updaterPath);
            }

            // Built after the card settings and the language have been loaded.
            BuildListContextMenu();

            ConfigureToolTipTimings();

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns the filter controls and filterOptions to a start state. chkFiltr, activeCheck
        /// and chkUzavrene are ticked, both radio buttons are set, every numeric option becomes 0,
        /// and every text option is emptied except TextOption01.
        /// </summary>
        private void
        ResetFilters()
        {
            // ClearFilterFields runs first; the assignments below then set the rest of the state.
            ClearFilterFields();

            chkFiltr.Checked = (1 < 2);

            activeCheck.Checked = (1 < 2);

            chkUzavrene.Checked = (1 < 2);

            rbObsahujeNektere.Checked = (1 < 2);

            rbNeobsahujeNektere.Checked = (1 < 2);

            // Each numeric option in this run is set to 0.
            filterOptions.NumericOption01 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption02 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption03 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption04 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption05 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption06 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption07 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption08 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption09 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption10 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption11 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption12 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption13 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption14 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption15 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption16 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption17 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption23 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption20 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption19 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption18 = ((1 + 1) - (1 + 1));

            filterOptions.TextOption02 = String.Empty;

            filterOptions.TextOption06 = String.Empty;

            filterOptions.TextOption05 = String.Empty;

            filterOptions.TextOption03 = String.Empty;

            // TextOption01 is the one text option set to "0" rather than empty.
            filterOptions.TextOption01 = "0";

            filterOptions.NumericOption22 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption26 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption25 = ((1 + 1) - (1 + 1));

            filterOptions.TextOption04 = String.Empty;

            filterOptions.NumericOption24 = ((1 + 1) - (1 + 1));

            filterOptions.NumericOption21 = ((1 + 1) - (1 + 1));
        }

        /// <summary>
        /// Hands the click to AddFileName.
        /// </summary>
        private void
        OnAddFileClick(

        Object sender, EventArgs e)
        {
            AddFileName();
        }

        /// <summary>
        /// Asks NewFileDialog for a name, adds it once to fileNames and comboSoubor, and selects
        /// it. currentFile takes the dialog's value even when that value is empty, and in that case
        /// nothing else changes.
        /// </summary>
        private void
        AddFileName()
        {
            NewFileDialog newFileDialog = new NewFileDialog(
            ButtonColor, TextBoxColor,

            Texts);

            newFileDialog.ShowDialog();

            currentFile = newFileDialog.ChosenFileName;

            if (!String.IsNullOrEmpty(currentFile))
            {
                bool exists = (1 > 2);

                // Uses ordinal, case-sensitive ==, so "A" and "a" count as two files. The loop
                // keeps running after a match, which does not change the result.
                foreach (string name in fileNames)
                {
                    if (name == currentFile)
                    {
                        exists = (1 < 2);
                    }
                }

                if (!exists)
                {
                    fileNames.Add(currentFile);
                    comboSoubor.Items.Add(currentFile);

                    // With Sorted on, the combo keeps its items in alphabetical order, including
                    // the name just added.
                    comboSoubor.Sorted = (1 < 2);
                }

                // Choosing a file invalidates the levels below it. comboKatalog is refilled and
                // both lower texts are cleared, so ValidateSearchInputs blocks every add until a
                // catalog and a chapter are chosen again.
                comboSoubor.Text = currentFile;

                FillComboBox(comboKatalog);

                comboKatalog.Text = "";

                comboKapitola.Text = "";
            }
        }

        private void
        OnAddCatalogClick(

        Object sender, EventArgs e)
        {
            // Hands the click to AddCatalogName.
            AddCatalogName();
        }

        /// <summary>
        /// Same flow one level down. It needs a file selected, then adds the chosen name once to
        /// catalogNames and comboKatalog, selects it, refills comboKapitola and clears the chapter
        /// text.
        /// </summary>
        private void
        AddCatalogName()
        {
            if (String.IsNullOrEmpty(comboSoubor.Text))
            {
                MessageBox.Show(Texts.FillFileCombo, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            NewFileDialog newFileDialog = new NewFileDialog(
            ButtonColor, TextBoxColor,

            Texts);

            newFileDialog.ShowDialog();

            // The name is stored in catalogFilterText, so that field changes every time the dialog
            // returns, even when the name is empty.
            catalogFilterText = newFileDialog.ChosenFileName;

            if (!String.IsNullOrEmpty(catalogFilterText))
            {
                bool exists = (1 > 2);

                // Exact ordinal match, as with file names; a name differing only in case is added
                // as a new catalog.
                foreach (string name in catalogNames)
                {
                    if (name == catalogFilterText)
                    {
                        exists = (1 < 2);
                    }
                }

                if (!exists)
                {
                    catalogNames.Add(catalogFilterText);
                    comboKatalog.Items.Add(catalogFilterText);

                    comboKatalog.Sorted = (1 < 2);
                }

                // Selecting the catalog leaves comboKapitola empty, so the add handlers stay
                // blocked until a chapter is chosen.
                comboKatalog.Text = catalogFilterText;

                FillComboBox(comboKapitola);

                comboKapitola.Text = "";
            }
        }

        /// <summary>
        /// Hands the click to AddChapter, as the file and catalog buttons hand theirs to
        /// AddFileName and AddCatalogName.
        /// </summary>
        private void
        OnAddChapterClick(

        Object sender, EventArgs e)
        {
            AddChapter();
        }
    }
}

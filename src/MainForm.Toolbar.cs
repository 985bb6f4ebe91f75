/*
 * Handles the main form's toolbar buttons and filter panel. Each toolbar button opens a modal
 * dialog built from AppFolder, Texts and the three colours. After settings and import, the form
 * reloads what those dialogs may have changed. The filter handlers set the kind checkboxes in
 * flowLayoutPanel1 or the text fields, then call RefreshList, either directly or only when
 * immediateCheck is ticked. The last region turns a code into another string one character at a
 * time through fixed tables. It accepts the result only if it equals an expected value; for the
 * second table, it must also appear in a ';'-separated list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        #region Tlačítka nástrojové lišty

        // Nastavení
        private void OnSettingsButtonClick(object sender, EventArgs e)
        {
            // The dialog result is not checked.
            CardSettingsForm settingsForm = new CardSettingsForm(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor);
            settingsForm.ShowDialog();
            // Card settings and the list context menu are reloaded whenever the dialog closes, OK
            // or not.
            NactiNastaveniKaret();
            BuildListContextMenu();
        }

        // Zálohovat (obnovení se otevírá ze zálohovacího okna)
        private void OnBackupClicked(object sender, EventArgs e)
        {
            BackupDialog backupDialog = new BackupDialog(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, false);
            backupDialog.ShowDialog();
        }

        // HTML
        private void OnPrintSelectedClicked(object sender, EventArgs e)
        {
            // Opens ExportForm2 with the current entries list and 0 as its last argument, whatever
            // the handler's name suggests.
            ExportForm2 htmlForm = new ExportForm2(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, entries, 0);
            htmlForm.ShowDialog();
        }

        // Tisk: tisková stránka položek seznamu
        private void OnExportSelectedClicked(object sender, EventArgs e)
        {
            // Opens the print page for the current entries list.
            PhotoViewerForm printForm = new PhotoViewerForm(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, entries);
            printForm.ShowDialog();
        }

        // Import
        private void OnImportClicked(object sender, EventArgs e)
        {
            // ShowImages is passed through. The reloads below run after the dialog closes,
            // whatever it returned.
            ImportForm importForm = new ImportForm(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, ShowImages);
            importForm.ShowDialog();
            // Import může založit nové kapitoly.
            catalogEntries = LoadCatalogEntries();
            // Order used: catalog entries first, then the three combo boxes, and the visible list
            // last.
            FillComboBox(comboSoubor);
            FillComboBox(comboKatalog);
            FillComboBox(comboKapitola);
            RefreshList();
        }

        // Export
        private void OnStatisticsClicked(object sender, EventArgs e)
        {
            ExportForm exportForm = new ExportForm(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, entries);
            exportForm.ShowDialog();
        }

        // Aktualizovat: spustí aktualizaci uloženou v Temp, jinak ohlásí neúspěch
        private void OnUpdateClicked(object sender, EventArgs e)
        {
            string updaterPath = AppFolder + "\\Temp\\Update.exe";
            // If Temp\Update.exe is missing, the form stays open and the filter is not saved.
            if (IsFileMissing(updaterPath))
            {
                MessageBox.Show(Texts.UpdateFailed, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The filter is saved before Close so it survives the shutdown. The updater process is
            // started only after closing has been requested.
            SaveFilter();
            Close();
            Process.Start(updaterPath);
        }

        // Statistika (statistiky karet se otevírají ze souhrnu)
        private void OnOpenSearchClicked(object sender, EventArgs e)
        {
            // Gets the current entries and PageNumber, with an empty string as the third argument.
            CollectionSummaryForm summaryForm = new CollectionSummaryForm(AppFolder, Texts, string.Empty, BackgroundColor, ButtonColor, TextBoxColor, entries, PageNumber);
            summaryForm.ShowDialog();
        }

        // Info
        private void OnOpenSettingsClicked(object sender, EventArgs e)
        {
            // Shows the form's title text as the message, with Texts.Info as the caption.
            MessageBox.Show(Text, Texts.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Rychlé vkládání mění nabídku seznamu
        private void OnHtmlClicked(object sender, EventArgs e)
        {
            BuildListContextMenu();
        }

        #endregion

        #region Filtr

        // Rozšířený filtr
        private void OnEditItemClicked(object sender, EventArgs e)
        {
            // The visibility of each kind checkbox is copied into filterOptions before the dialog
            // opens, so the advanced filter receives which kinds the panel currently shows.
            filterOptions.FlagOption01 = chkMince.Visible;
            filterOptions.FlagOption02 = chkInvesticniPredmety.Visible;
            filterOptions.FlagOption03 = badgesCheck.Visible;
            filterOptions.FlagOption04 = chkPohlednice.Visible;
            filterOptions.FlagOption05 = chkPostovniZnamky.Visible;
            filterOptions.FlagOption06 = chkVyznamenani.Visible;
            filterOptions.FlagOption07 = chkVlacky.Visible;
            filterOptions.FlagOption08 = chkZkameneliny.Visible;
            filterOptions.FlagOption09 = clientsBox.Visible;
            AdvancedFilterForm filterForm = new AdvancedFilterForm(filterOptions, Texts, string.Empty, BackgroundColor, ButtonColor, TextBoxColor, PageNumber);
            // The list refreshes only on OK; Cancel leaves it as it was.
            if (filterForm.ShowDialog() == DialogResult.OK)
            {
                RefreshList();
            }
        }

        // Vše: vyřadit ze seznamu všechny obory
        private void OnSelectAllClicked(object sender, EventArgs e)
        {
            // Ticks every kind, and a ticked kind is excluded from the list.
            SetExclusionChecks(true);
        }

        // Del.: zrušit zatržení všech oborů
        private void OnDeselectAllClicked(object sender, EventArgs e)
        {
            SetExclusionChecks(false);
        }

        /// <summary>
        /// Used by both the Vše and Del. buttons, with true and false.
        /// </summary>
        private void SetExclusionChecks(bool value)
        {
            // Controls in the panel that are not checkboxes are skipped.
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = value;
                }
            }
            // Without immediateCheck, the new ticks take effect only at the next refresh.
            if (immediateCheck.Checked)
            {
                RefreshList();
            }
        }

        // Def.: zatrhne výchozí obory z nastavení karet (KartyDefault.ptr)
        private void OnSearchChanged(object sender, EventArgs e)
        {
            // Every control in the panel is cast to CheckBox here and ticked exactly when
            // defaultKinds contains that control reference.
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                ((CheckBox)control).Checked = defaultKinds.Contains(control);
            }
            // Unlike SetExclusionChecks, this refreshes whether or not immediateCheck is ticked.
            RefreshList();
        }

        // Smazat filtr
        private void OnClearSearchClicked(object sender, EventArgs e)
        {
            // Only the text filters and two flag checkboxes are cleared; the kind ticks are kept.
            ClearFilterFields();
            RefreshList();
        }

        private void ClearFilterFields()
        {
            // Clears the three contains boxes, then the three does-not-contain boxes.
            txtFullTextObsahuje.Text = string.Empty;
            txtFullTextObsahuje2.Text = string.Empty;
            txtFullTextObsahuje3.Text = string.Empty;
            txtFullTextNeobsahuje.Text = string.Empty;
            txtFullTextNeobsahuje2.Text = string.Empty;
            txtFullTextNeobsahuje3.Text = string.Empty;
            chkMimoSbirku.Checked = false;
            chkSmazane.Checked = false;
        }

        // Zatržené (vyřazené) obory jsou zvýrazněny červeně.
        private void UpdateColorIndicators(object sender, EventArgs e)
        {
            // Recolours every checkbox in the panel on each call, so the sender does not matter.
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                if (control is CheckBox)
                {
                    control.ForeColor = ((CheckBox)control).Checked ? Color.Red : Color.Black;
                }
            }
        }

        // Po opuštění panelu se panel po intervalu časovače zmenší.
        private void OnExclusionPanelMouseLeave(object sender, EventArgs e)
        {
            // collectionFlagB is cleared before the timer is enabled.
            collectionFlagB = false;
            timerVyraditZeSeznamuSize.Enabled = true;
        }

        #endregion

        #region Start

        /// <summary>
        /// Replaces every list with a new empty one, dropping anything loaded before.
        /// </summary>
        private void InitializeCollections()
        {
            catalogEntries = new List<TextTriple>();
            fileNames = new List<string>();
            catalogNames = new List<string>();
            chapterNames = new List<string>();
            entries = new List<CatalogItem>();
        }

        // Uzamčený program nedovolí měnit data.
        private void DisableControlsIfLocked()
        {
            // Only the import button is disabled when locked.
            if (IsLocked)
            {
                butImport.Enabled = false;
            }
        }

        #endregion

        #region Licence

        /// <summary>
        /// Returns false for null or empty input. Otherwise each character is looked up in a fixed
        /// if-chain; the first token it equals decides what is appended, and a character matching
        /// no token appends the fallback text. Some tokens append the same text, so different
        /// inputs can convert to the same string.
        /// </summary>
        private bool IsTransliteratedMatch(string input, string expected)
        {
            bool result = false;

            if (!String.IsNullOrEmpty(input))
            {
                string converted = String.Empty;
                for (int i = 0; i < input.Length; i++)
                {
                    string ch = "";
                    ch = input.Substring(i, 1);
                    if (ch == Texts.dfguzuskdhfsdjkfd)
                        converted += Texts.dghfrzfkdhfjkdhfkj;
                    else if (ch == Texts.sgfzeaksjdsdkad)
                        converted += RArsFormat;
                    else if (ch == Texts.sdjfhjkhfkjshdfjsf)
                        converted += Texts.dgrfuzrjksdhfjkhf;
                    else if (ch == Texts.dsfgzrfksjdhfsdfsdg)
                        converted += Texts.fgfksdjfjdfkwe;
                    else if (ch == PatternTokenFive)
                        converted += PatternTokenSgr;
                    else if (ch == PatternTokenSix)
                        converted += Texts.dgfuzerfgkjsdhjfkhf;
                    else if (ch == PatternTokenSeven)
                        converted += PatternTokenCs;
                    else if (ch == Texts.djshfgrzfksdhfjhf)
                        converted += PatternTokenWe21;
                    else if (ch == Texts.dsghfrzfksjdfjhdfjks)
                        converted += PatternTokenWe;
                    else if (ch == PatternTokenZero)
                        converted += Texts.fgduergfgdsfjghfew;
                    else if (ch == PatternTokenDash)
                        converted += Texts.dgfuzkjsdfjkfkjwe;
                    else if (ch == PatternTokenOLetter)
                        converted += Texts.dfgerifukhsdfjhsdkhf;
                    else if (ch == Texts.dfgruifhksdfhjhdfsd)
                        converted += Texts.sdhfgrzfksdjhdfs;
                    else if (ch == PatternTokenMLetter)
                        converted += Texts.sdhfgrzfksdjhdfs;
                    else if (ch == PatternTokenALetter)
                        converted += PatternTokenTO0;
                    else if (ch == Texts.dfgrzfsjkdfhdjsdf)
                        converted += PatternTokenWetO;
                    else if (ch == PatternTokenCLetter)
                        converted += Texts.dgfuzkjsdfjkfkjwe;
                    else if (ch == Texts.dhfgrzfjsdgfsdhgsd)
                        converted += Texts.fgduergfgdsfjghfew;
                    else if (ch == PatternTokenFLetter)
                        converted += PatternToken27ap;
                    else
                        converted += Texts.dghferjfkjdhjkfwehe;
                }

                // The converted text must equal expected, and AreEqualIfEnabled, called with
                // false, must also agree.
                if (converted == expected && AreEqualIfEnabled(false, PatternTokenWxP, Texts.sdhkfdjjksfhreeew))
                    result = true;
            }
            return result;
        }
    
        /// <summary>
        /// Tries code and then altCode through the first table, and either one passing returns
        /// true. After that, only code goes through the second table; altCode is never tried there.
        /// </summary>
        private bool MatchesSearch(string code, string altCode, string expected)
        {
            bool result = false;
            if (IsTransliteratedMatch(code, expected))
                return true;
            if (IsTransliteratedMatch(altCode, expected))
                return true;

            if (!String.IsNullOrEmpty(code))
            {
                string converted = String.Empty;
                for (int i = 0; i < code.Length; i++)
                {
                    string ch = "";
                    ch = code.Substring(i, 1);
                    // Tests the same tokens in the same order as the first table, with its own
                    // output for each and its own fallback.
                    if (ch == Texts.dfguzuskdhfsdjkfd)
                        converted += Texts.dgferzfgkdfjkdfje;
                    else if (ch == Texts.sgfzeaksjdsdkad)
                        converted += ZprFormat;
                    else if (ch == Texts.sdjfhjkhfkjshdfjsf)
                        converted += Texts.dgfgjksdgdfjew;
                    else if (ch == Texts.dsfgzrfksjdhfsdfsdg)
                        converted += Texts.hdgfuzfgjdfgwef;
                    else if (ch == PatternTokenFive)
                        converted += PatternTokenF;
                    else if (ch == PatternTokenSix)
                        converted += Texts.jhfgerfgkjdhfjkehf;
                    else if (ch == PatternTokenSeven)
                        converted += PatternTokenA;
                    else if (ch == Texts.djshfgrzfksdhfjhf)
                        converted += PatternTokenRWe;
                    else if (ch == Texts.dsghfrzfksjdfjhdfjks)
                        converted += PatternTokenDigits;
                    else if (ch == PatternTokenZero)
                        converted += Texts.dgfuzerfgjdfjkehwkfj;
                    else if (ch == PatternTokenDash)
                        converted += Texts.dghfzrfkdfjkhdfew;
                    else if (ch == PatternTokenOLetter)
                        converted += Texts.gdferzfkjsdhfjkhjkf;
                    else if (ch == Texts.dfgruifhksdfhjhdfsd)
                        converted += Texts.hsdfgsdfhgsjkdfhjh;
                    else if (ch == PatternTokenMLetter)
                        converted += Texts.dsfheruifskhdfdjkff;
                    else if (ch == PatternTokenALetter)
                        converted += PatternTokenO0tR;
                    else if (ch == Texts.dfgrzfsjkdfhdjsdf)
                        converted += PatternTokenO0R;
                    else if (ch == PatternTokenCLetter)
                        converted += PatternTokenO0t;
                    else if (ch == Texts.dhfgrzfjsdgfsdhgsd)
                        converted += Texts.fgrzfgsjkdhfjksdf;
                    else if (ch == PatternTokenFLetter)
                        converted += PatternToken26tw;
                    else
                        converted += Texts.sdfgrzksdjfhjksdfs;
                }

                // Here AreEqualIfEnabled receives true instead of false.
                if (converted == expected && AreEqualIfEnabled(true, PatternTokenWxP, Texts.sdhkfdjjksfhreeew))
                    result = true;

                // A match from this table also has to appear in the known list.
                if (result)
                    result = IsInKnownList(converted);
            }

            return result;
        }

        /// <summary>
        /// Splits the list text on ';' and needs an exact, case-sensitive match with one item.
        /// Returns false if no item matches.
        /// </summary>
        private bool IsInKnownList(string value)
        {
            bool result = false;
            string[] items = null;
            items = Texts.jfherukfgkjhfjkdf.Split(';');
            foreach (string item in items)
            {
                if (value == item)
                    return true;
            }
            return result;
        }

        #endregion
    }
}

/*
 * Click handlers on MainForm that open a record-entry dialog for one category of the collection
 * and then refresh the list. Every handler runs the same steps in the same order:
 * ValidateSearchInputs, then a size check on the catalogue that applies only while
 * UseFormattedCodes is set, then SelectEntry, then a modal dialog. When chkRychleVkladani is
 * checked, all handlers but OnNewEntryClick open QuickEntryForm for their category. Otherwise each
 * opens its own detail form, passing the file, catalogue and chapter chosen in comboSoubor,
 * comboKatalog and comboKapitola. The dialog's UseFormattedCodes is copied back into the form
 * afterwards, so a change made inside a dialog governs the cap check on the next click.
 */
using System;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        #region Události

        /// <summary>
        /// Opens a dialog for SubscriberCategory or Subscriber2Category in either quick or full
        /// mode. It is the only handler here whose category depends on form state, read from
        /// PageNumber, rather than on a constant or a parameter.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {

            // A failed validation returns at once, before the cap check, so this handler shows no
            // message box of its own and opens no dialog.
            if (!ValidateSearchInputs())
                return;
            // The cap only applies while UseFormattedCodes is set. More than 49 means a catalogue of 50
            // lines or more is refused, so one at 49 still accepts an entry and reaches 50.
            if(UseFormattedCodes && CountCatalogLines() > 49)

            {
                // The message comes from Texts.fdghtuighskhgkrtjgre and is shown with an empty
                // caption and only an OK button. The handler then returns before SelectEntry, so
                // nothing is opened and the list is not refreshed.
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            // SelectEntry is reached only once both checks have passed, and it runs before any
            // dialog is built.
            SelectEntry();

            // PageNumber 1 picks SubscriberCategory and the purchase form. Any other value falls to
            // Subscriber2Category and the customer form.
            if (PageNumber == 1)
            {
                // The quick path ignores the dialog result. The flag is copied back and
                // RefreshList runs whether the dialog was closed by OK or by Cancel.
                if (chkRychleVkladani.Checked)
                {
                    
                    // QuickEntryForm receives ButtonColor before BackgroundColor, which is the
                    // reverse of the full forms, and it takes string.Empty as its second-last
                    // argument. Keep each argument order matching its own constructor.
                    QuickEntryForm quickForm = new QuickEntryForm(
                        AppFolder, Texts, SubscriberCategory,
                        comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                        ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                    quickForm.ShowDialog();
                    // Copying the flag back lets the dialog switch formatted codes. If the flag
                    // ends up cleared, the next click skips the catalogue-size check entirely.
                    UseFormattedCodes = quickForm.UseFormattedCodes;
                }
                else
                {
                    // As with every full form in this file, the form is given 0 right after
                    // AppFolder, and IsExporting is its last argument.
                    CustomerPurchaseForm purchaseForm = new CustomerPurchaseForm(
                        AppFolder, 0, Texts, SubscriberCategory,
                        comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                        BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                    // A cancelled purchase form returns before the flag is copied back and before
                    // the refresh, so UseFormattedCodes and the list stay as they were.
                    if(purchaseForm.ShowDialog() == DialogResult.Cancel) return;
                    UseFormattedCodes = purchaseForm.UseFormattedCodes;
                }
            }
            else
            {

                // This branch has the same two paths as the one above, but uses
                // Subscriber2Category. The full form is again CustomerPurchaseForm.
                if (chkRychleVkladani.Checked)
                {
                    
                    QuickEntryForm quickForm = new QuickEntryForm(
                        AppFolder, Texts, Subscriber2Category,
                        comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                        ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                    quickForm.ShowDialog();
                    UseFormattedCodes = quickForm.UseFormattedCodes;
                }
                else
                {
                    CustomerPurchaseForm customerForm = new CustomerPurchaseForm(
                        AppFolder, 0, Texts, Subscriber2Category,
                        comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                        BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                    // Cancel leaves the flag and the list as they were, just as in the PageNumber
                    // 1 branch.
                    if (customerForm.ShowDialog() == DialogResult.Cancel) return;
                    UseFormattedCodes = customerForm.UseFormattedCodes;
                }
            }
            // Reached after either quick dialog, and after a full form that was closed with
            // anything other than Cancel.
            RefreshList();
        }

        /// <summary>
        /// Opens CoinsCategory in QuickEntryForm or CoinForm. CoinForm is one of three full forms
        /// here that also take collectionFlagJ.
        /// </summary>
        private void OnSaveNewClick(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
                return;
            // Because && short-circuits, CountCatalogLines is not called at all while
            // UseFormattedCodes is clear. While it is set, a count of 50 stops the click here.
            if(UseFormattedCodes && CountCatalogLines() > 49)

            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                
                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, CoinsCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                // The result of ShowDialog is discarded, so a cancelled quick entry still reaches
                // RefreshList.
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                // collectionFlagJ is passed between UseFormattedCodes and ShowImages. The forms
                // that do not take it have no argument in that position.
                CoinForm editForm = new CoinForm(
                    AppFolder, 0, Texts, CoinsCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, collectionFlagJ, ShowImages, IsExporting);
                // Cancel in the full form returns before the flag copy and before the refresh.
                if(editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Opens CoinsMemoryType through QuickEntryForm or CoinEditForm. Apart from that, the flow
        /// matches OnSaveNewClick step for step.
        /// </summary>
        private void OnSaveCopyClick(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
                return;
            if (UseFormattedCodes && CountCatalogLines() > 49)

            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                
                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, CoinsMemoryType,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                // CoinEditForm takes the same arguments as CoinForm, collectionFlagJ included.
                // Only the form type and the category differ.
                CoinEditForm editForm = new CoinEditForm(
                    AppFolder, 0, Texts, CoinsMemoryType,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, collectionFlagJ, ShowImages, IsExporting);
                if(editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Delegates to OpenEntry with CoinsMemoryTradeType. OnFifthItemClick reuses the same
        /// method with MedalsTradeCategory.
        /// </summary>
        private void OnFirstItemClick(object sender, EventArgs e)
        {

            OpenEntry(CoinsMemoryTradeType);
        }

        /// <summary>
        /// Shared body for the two handlers that use CoinDetailForm2. The category string goes
        /// unchanged to whichever dialog opens, and nothing here checks it for null or empty.
        /// </summary>
        private void OpenEntry(string category)
        {
            if (!ValidateSearchInputs())
                return;
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            // Both checks must pass before SelectEntry runs, the same order as in every other
            // handler.
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                
                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, category,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                // Unlike CoinForm and CoinEditForm, CoinDetailForm2 takes no collectionFlagJ.
                CoinDetailForm2 editForm = new CoinDetailForm2(
                    AppFolder, 0, Texts, category,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if(editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }
            // Skipped only when the full form was cancelled.
            RefreshList();
        }

        /// <summary>
        /// This is the only handler here without a quick-entry branch. chkRychleVkladani is never
        /// read, so CoinCatalogForm opens for CoinsChapterCategory however the box is set.
        /// </summary>
        private void OnNewEntryClick(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
                return;
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            SelectEntry();

            CoinCatalogForm catalogForm = new CoinCatalogForm(
                AppFolder, 0, Texts, CoinsChapterCategory,
                comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, collectionFlagJ, ShowImages, IsExporting);
            // Since there is no quick path, Cancel here always skips both the flag copy and
            // RefreshList.
            if(catalogForm.ShowDialog() == DialogResult.Cancel) return;
            UseFormattedCodes = catalogForm.UseFormattedCodes;
            RefreshList();
        }

        /// <summary>
        /// OnSecondItemClick, OnThirdItemClick and OnFourthItemClick differ only in the category
        /// they pass to OpenItem: MedalsCategory, TokensCategory and PlaquesCategory.
        /// </summary>
        private void OnSecondItemClick(object sender, EventArgs e)
        {

            OpenItem(MedalsCategory);
        }

        private void OnThirdItemClick(object sender, EventArgs e)
        {

            OpenItem(TokensCategory);
        }

        private void OnFourthItemClick(object sender, EventArgs e)
        {

            OpenItem(PlaquesCategory);
        }

        /// <summary>
        /// Shared body whose full mode is MedalEditForm for every caller. A change to the checks or
        /// to the refresh here affects three buttons at once.
        /// </summary>
        private void OpenItem(string category)
        {
            if (!ValidateSearchInputs())
                return;
            // The cap check reads UseFormattedCodes as the last dialog left it, so it can differ
            // from its value at the previous click.
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {

                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, category,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                // MedalEditForm takes no collectionFlagJ, so its argument list matches the one
                // used by CoinDetailForm2.
                MedalEditForm editForm = new MedalEditForm(
                    AppFolder, 0, Texts, category,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if(editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Reuses OpenEntry, so in full mode this category opens CoinDetailForm2 rather than
        /// MedalEditForm.
        /// </summary>
        private void OnFifthItemClick(object sender, EventArgs e)
        {

            OpenEntry(MedalsTradeCategory);
        }

        /// <summary>
        /// Opens the BanknotesCategory dialog, QuickEntryForm or BanknoteForm, with the same
        /// checks, order and refresh as the other handlers.
        /// </summary>
        private void OnEditClick(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
                return;
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {

                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, BanknotesCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                // Like every full form here, BanknoteForm receives 0 after AppFolder rather than
                // any value taken from the list.
                BanknoteForm editForm = new BanknoteForm(
                    AppFolder, 0, Texts, BanknotesCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if(editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Follows the same entry flow as the other handlers, using TrainsCategory with
        /// QuickEntryForm or CatalogItemForm.
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
                return;
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                
                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, TrainsCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                CatalogItemForm editForm = new CatalogItemForm(
                    AppFolder, 0, Texts, TrainsCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if(editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// OnFirstSourceClick and OnSecondSourceClick pass ModelsCategory and
        /// CivilianModelsCategory to OpenSource.
        /// </summary>
        private void OnFirstSourceClick(object sender, EventArgs e)
        {

            OpenSource(ModelsCategory);
        }

        private void OnSecondSourceClick(object sender, EventArgs e)
        {

            OpenSource(CivilianModelsCategory);
        }

        /// <summary>
        /// Shared body whose full mode is ItemEditForm. That form takes no collectionFlagJ.
        /// </summary>
        private void OpenSource(string category)
        {
            if (!ValidateSearchInputs())
                return;
            // CountCatalogLines is called afresh on every click. A catalogue brought to 50 lines
            // by the previous dialog therefore blocks this one while UseFormattedCodes is set.
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                
                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, category,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                ItemEditForm editForm = new ItemEditForm(
                    AppFolder, 0, Texts, category,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if(editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// The three tag handlers pass UtilityStampCategory, EmergencyCoinsCategory and
        /// StampAlbumCategory to OpenTag.
        /// </summary>
        private void OnFirstTagClick(object sender, EventArgs e)
        {

            OpenTag(UtilityStampCategory);
        }

        private void OnSecondTagClick(object sender, EventArgs e)
        {

            OpenTag(EmergencyCoinsCategory);
        }

        private void OnThirdTagClick(object sender, EventArgs e)
        {

            OpenTag(StampAlbumCategory);
        }

        /// <summary>
        /// Shared body whose full mode is CommemorativeTokenForm for all three tag categories. The
        /// quick path uses the same QuickEntryForm call as every other handler.
        /// </summary>
        private void OpenTag(string category)
        {
            if (!ValidateSearchInputs())
                return;
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                
                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, category,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                CommemorativeTokenForm editForm = new CommemorativeTokenForm(
                    AppFolder, 0, Texts, category,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                // As elsewhere, Cancel skips the flag copy and the refresh, so UseFormattedCodes
                // keeps its value from before the click.
                if(editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Opens the DogStampCategory dialog, QuickEntryForm or DogTagForm, running the full entry
        /// flow including RefreshList.
        /// </summary>
        private void OnPreviewClick(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
                return;
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                
                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, DogStampCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                DogTagForm editForm = new DogTagForm(
                    AppFolder, 0, Texts, DogStampCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if(editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Opens the CommemorativesCategory dialog, QuickEntryForm or DecorationForm. The braces
        /// and line breaks differ from the earlier handlers, but the steps and their order are the
        /// same.
        /// </summary>
        private void OnPrintClick(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
            {
                return;
            }

            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, CommemorativesCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                // As in every quick path, the dialog result is not checked before the flag is
                // copied back.
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                DecorationForm editForm = new DecorationForm(
                    AppFolder, 0, Texts, CommemorativesCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }

            RefreshList();
        }

        /// <summary>
        /// Opens CommemorativesBCategory through QuickEntryForm or MedalDetailForm. This is a
        /// different full form from the DecorationForm used for CommemorativesCategory.
        /// </summary>
        private void OnExportClick(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
            {
                return;
            }

            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            SelectEntry();

            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickForm = new QuickEntryForm(
                    AppFolder, Texts, CommemorativesBCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickForm.ShowDialog();
                UseFormattedCodes = quickForm.UseFormattedCodes;
            }
            else
            {
                // MedalDetailForm takes the same arguments as DecorationForm, with no
                // collectionFlagJ.
                MedalDetailForm editForm = new MedalDetailForm(
                    AppFolder, 0, Texts, CommemorativesBCategory,
                    comboSoubor.Text, comboKatalog.Text, comboKapitola.Text,
                    BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (editForm.ShowDialog() == DialogResult.Cancel) return;
                UseFormattedCodes = editForm.UseFormattedCodes;
            }

            // Last step for every path except a full form closed with Cancel.
            RefreshList();
        }

        #endregion
    }
}

/*
 * Opens a modal StatisticsForm in one of eight modes, numbered 0 to 7, each from its own handler,
 * and refreshes the summary when the selection changes while IsModified is set. Each Open handler
 * reads six controls into a new FilterOptions at the moment it runs, then passes it with
 * AppFolder, Texts2, the three colours and entries. The handlers differ only in the final integer
 * argument. Because ShowDialog is modal, each handler returns only after the user closes the
 * statistics window.
 */
using System;

namespace Zenrilin {
    public partial class CollectionSummaryForm : CollectionForm {

        /// <summary>
        /// Does nothing unless IsModified is true, so a selection change on an unmodified form
        /// leaves the text boxes and tallies as they are.
        /// </summary>
        private void OnSelectionChanged( Object sender , EventArgs e) {

            if (IsModified) {
                // Clearing comes before the tally, so the text boxes hold no values from the
                // previous selection by the time TallyCatalogueFiles is called.
                ClearTextBoxes();
                TallyCatalogueFiles();
            }
        }

        // -----------------------------------

        private void OpenResultsMode0( Object sender , EventArgs e) {

            //
            // Vlastnosti
            //
            FilterOptions options = new FilterOptions();
            // A fresh FilterOptions is built on every click instead of being kept in a field, so
            // each dialog gets a snapshot of the six controls as they stand at that moment.
            options.OutsideCollection = chkMimoSbirku.Checked;
            // Only the Checked state of rbVybranySeznam is read, so a false value does not record
            // which other choice the user made.
            options.SelectedListOnly = rbVybranySeznam.Checked;
            options.IncludeDeleted = chkSmazane.Checked;
            options.IncludeClosed = chkUzavrene.Checked;
            options.AllSheets = chkListyVse.Checked;
            // activeCheck is the sixth and last control copied; any option not set here keeps
            // whatever default FilterOptions gives it.
            options.IncludeActive = activeCheck.Checked;

            //
            // StatisticsForm
            //
            StatisticsForm statisticsForm = new StatisticsForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor
                                                            , entries, options, 0);
            // Mode 0. ShowDialog blocks this handler until the window closes, and its return value
            // is not examined, so nothing on this form changes afterwards.
            statisticsForm.ShowDialog();
        }

        // -----------------------------------

        private void OpenResultsMode1( Object sender , EventArgs e) {

            //
            // Vlastnosti
            //
            FilterOptions options = new FilterOptions();
            // Same six controls and same mapping as mode 0; a new filter control would need adding
            // to every one of the eight handlers to reach all modes.
            options.OutsideCollection = chkMimoSbirku.Checked;
            options.SelectedListOnly = rbVybranySeznam.Checked;
            options.IncludeDeleted = chkSmazane.Checked;
            options.IncludeClosed = chkUzavrene.Checked;
            options.AllSheets = chkListyVse.Checked;
            options.IncludeActive = activeCheck.Checked;

            //
            // StatisticsForm
            //
            StatisticsForm statisticsForm = new StatisticsForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor
                                                            , entries, options, 1);
            // Mode 1; entries is passed as the same reference the other modes receive.
            statisticsForm.ShowDialog();
        }

        // -----------------------------------

        private void OpenResultsMode2( Object sender , EventArgs e) {

            //
            // Vlastnosti
            //
            FilterOptions options = new FilterOptions();
            // Options are copied again here rather than shared with the other handlers, so this
            // dialog sees the control state current at this click.
            options.OutsideCollection = chkMimoSbirku.Checked;
            options.SelectedListOnly = rbVybranySeznam.Checked;
            options.IncludeDeleted = chkSmazane.Checked;
            options.IncludeClosed = chkUzavrene.Checked;
            options.AllSheets = chkListyVse.Checked;
            options.IncludeActive = activeCheck.Checked;

            //
            // StatisticsForm
            //
            StatisticsForm statisticsForm = new StatisticsForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor
                                                            , entries, options, 2);
            // Mode 2; the user cannot return to this form until the statistics window is closed.
            statisticsForm.ShowDialog();
        }

        // -----------------------------------

        private void OpenResultsMode3( Object sender , EventArgs e) {

            //
            // Vlastnosti
            //
            FilterOptions options = new FilterOptions();
            // Same FilterOptions mapping as the other modes.
            options.OutsideCollection = chkMimoSbirku.Checked;
            options.SelectedListOnly = rbVybranySeznam.Checked;
            options.IncludeDeleted = chkSmazane.Checked;
            options.IncludeClosed = chkUzavrene.Checked;
            options.AllSheets = chkListyVse.Checked;
            options.IncludeActive = activeCheck.Checked;

            //
            // StatisticsForm
            //
            StatisticsForm statisticsForm = new StatisticsForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor
                                                            , entries, options, 3);
            // Mode 3; the integer is the only value that differs from the call in mode 0.
            statisticsForm.ShowDialog();
        }

        // -----------------------------------

        private void OpenResultsMode4( Object sender , EventArgs e) {

            //
            // Vlastnosti
            //
            FilterOptions options = new FilterOptions();
            // Same six controls, read at click time.
            options.OutsideCollection = chkMimoSbirku.Checked;
            options.SelectedListOnly = rbVybranySeznam.Checked;
            options.IncludeDeleted = chkSmazane.Checked;
            options.IncludeClosed = chkUzavrene.Checked;
            options.AllSheets = chkListyVse.Checked;
            options.IncludeActive = activeCheck.Checked;

            //
            // StatisticsForm
            //
            StatisticsForm statisticsForm = new StatisticsForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor
                                                            , entries, options, 4);
            // Mode 4; blocks until the window closes.
            statisticsForm.ShowDialog();
        }

        // -----------------------------------

        private void OpenResultsMode5( Object sender , EventArgs e) {

            //
            // Vlastnosti
            //
            FilterOptions options = new FilterOptions();
            // Same FilterOptions mapping as the other modes.
            options.OutsideCollection = chkMimoSbirku.Checked;
            options.SelectedListOnly = rbVybranySeznam.Checked;
            options.IncludeDeleted = chkSmazane.Checked;
            options.IncludeClosed = chkUzavrene.Checked;
            options.AllSheets = chkListyVse.Checked;
            options.IncludeActive = activeCheck.Checked;

            //
            // StatisticsForm
            //
            StatisticsForm statisticsForm = new StatisticsForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor
                                                            , entries, options, 5);
            // Mode 5.
            statisticsForm.ShowDialog();
        }

        // -----------------------------------

        private void OpenResultsMode6( Object sender , EventArgs e) {

            //
            // Vlastnosti
            //
            FilterOptions options = new FilterOptions();
            // Same six controls, read at click time.
            options.OutsideCollection = chkMimoSbirku.Checked;
            options.SelectedListOnly = rbVybranySeznam.Checked;
            options.IncludeDeleted = chkSmazane.Checked;
            options.IncludeClosed = chkUzavrene.Checked;
            options.AllSheets = chkListyVse.Checked;
            options.IncludeActive = activeCheck.Checked;

            //
            // StatisticsForm
            //
            StatisticsForm statisticsForm = new StatisticsForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor
                                                            , entries, options, 6);
            // Mode 6.
            statisticsForm.ShowDialog();
        }

        // -----------------------------------

        private void OpenResultsMode7( Object sender , EventArgs e) {

            //
            // Vlastnosti
            //
            FilterOptions options = new FilterOptions();
            // Same FilterOptions mapping as the other modes.
            options.OutsideCollection = chkMimoSbirku.Checked;
            options.SelectedListOnly = rbVybranySeznam.Checked;
            options.IncludeDeleted = chkSmazane.Checked;
            options.IncludeClosed = chkUzavrene.Checked;
            options.AllSheets = chkListyVse.Checked;
            options.IncludeActive = activeCheck.Checked;

            //
            // StatisticsForm
            //
            StatisticsForm statisticsForm = new StatisticsForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor
                                                            , entries, options, 7);
            // Mode 7 is the highest index any handler passes to StatisticsForm.
            statisticsForm.ShowDialog();
        }
    }
}

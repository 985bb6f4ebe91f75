/*
 * Keeps a short dated price history for one item and turns it into statistics for a recommendation
 * dialog. The history is stored one row per line in a file under the Ceny folder. On load the form
 * is themed and localized and its rows are reset; LoadSavedPrices then parses the file, orders the
 * entries by date and fills numbered rows of controls found by name (dateDatum, txtKde, txtStav
 * and txtCena plus the row number). SavePrices walks the same controls to rebuild the file, and
 * OnRecommendClick walks them again to compare the entered prices with a target price. In all
 * three, how controls are grouped into rows depends on the order in which GetNextControl visits
 * them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class PriceEditorForm : CollectionForm
    {
        /// <summary>
        /// One row of the history: a null Date means the row has no date, and the three texts
        /// default to empty rather than null.
        /// </summary>
        public class PriceEntry
        {
            public DateTime? Date = null;
            public String Place = String.Empty;
            public String State = String.Empty;
            public String Price = String.Empty;
        }


        private void FormatTextBox(TextBox textBox)
        {
            FilterNumericInput(textBox);
            UpdateTextBoxTooltip(textBox);
        }

        /// <summary>
        /// Walks every descendant of splitContainer1 in tab order, recoloring buttons and input
        /// boxes and putting each date picker back to today and unchecked, so an unchecked picker
        /// reads as a row with no date.
        /// </summary>
        internal void ResetControlColors()
        {
            this.BackColor = BackgroundColor;
            Control control = null;
            while ((control = splitContainer1.GetNextControl(control, true)) != null)
            {
                if (control is Button)
                {
                    control.BackColor = ButtonColor;
                }
                else if (control is TextBox || control is FlowLayoutPanel
                    || control is ListBox || control is ComboBox)
                {
                    control.BackColor = TextBoxColor;
                }
                else if (control is DateTimePicker)
                {
                    ((DateTimePicker)control).Value = DateTime.Now;
                    ((DateTimePicker)control).Checked = false;
                }
            }
        }

        /// <summary>
        /// The order matters: ResetControlColors clears the date pickers, so it must run before
        /// LoadSavedPrices writes the saved dates into them, or the loaded values would be
        /// overwritten.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ApplyColorTheme();
            ResetControlColors();     //nastavi pozadi
            ApplyLocalizedTexts();    //nastavi jazyk
            HookComboAndTextContextMenus(Texts2.NoOffer, groupBox1);
            HookComboAndTextContextMenus(Texts2.NoOffer, groupBox2);
            // Any read or parse error is reported inside LoadSavedPrices, so the rest of the load
            // still runs and the cursor is restored.
            LoadSavedPrices(); //nacte ze souboru s hodnotami
            ConfigureToolTipTimings();
            
            Cursor.Current = Cursors.Default;
        }


        private void OnCancelClick(object sender, EventArgs e)     //zavreni dialogu
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Reads the saved file, sorts its entries by date and copies them into rows 1, 2, 3 and so
        /// on. Rows are therefore shown in date order, not file order, and entries beyond the last
        /// existing row find no controls and are not shown.
        /// </summary>
        private void LoadSavedPrices()       //nacteni hodnot
        {
            try
            {
                String filePath = string.Empty;
                // The file name is ItemCode_PageSize.ptr, with _reserveValue added only when
                // reserveValue is above zero; SavePrices builds the same path, so both must change
                // together. For example, item A1 with page size 3 and reserve 2 gives A1_3_2.ptr.
                if (reserveValue > 0)
                    filePath = AppFolder + "\\Ceny\\" + ItemCode + "_" + PageSize.ToString() + "_" + reserveValue.ToString() + ".ptr";
                else
                    filePath = AppFolder + "\\Ceny\\" + ItemCode + "_" + PageSize.ToString() + ".ptr";


                // With no file there is nothing to load, and the rows keep the cleared state set
                // by ResetControlColors.
                if (IsFileMissing(filePath) == true)  //kontrola existence souboru
                {
                    return;
                }
                List<PriceEntry> entries = new List<PriceEntry>();
                List<PriceEntry> sortedEntries = new List<PriceEntry>();

                StreamReader reader = new StreamReader(filePath);
                String line = "";
                String[] fields = null;
                PriceEntry entry;
                while (reader.EndOfStream == false)
                {
                    line = reader.ReadLine();
                    if (String.IsNullOrEmpty(line) == false)
                    {
                        entry = new PriceEntry();
                        // A line needs at least six fields: year, month, day, place, state and
                        // price. A shorter line throws here, and the catch below shows the error.
                        fields = line.Split(';');
                        // An empty first field means the row was saved without a date, so Date
                        // stays null.
                        if (String.IsNullOrEmpty(Convert.ToString(fields[0])) == false)
                        {
                            entry.Date = new DateTime(Convert.ToInt32(fields[0]), Convert.ToInt32(fields[1]), Convert.ToInt32(fields[2]));
                        }
                        // SemicolonMarker stands in for semicolons the user typed, which lets the
                        // field split on ';' stay intact; here it is turned back into ';'.
                        entry.Place = Convert.ToString(fields[3]).Replace(SemicolonMarker, ";");
                        entry.State = Convert.ToString(fields[4]).Replace(SemicolonMarker, ";");
                        entry.Price = Convert.ToString(fields[5]).Replace(SemicolonMarker, ";");



                        entries.Add(entry);

                    }
                }
                reader.Close();

                // Selection sort: each pass takes one entry out of entries and appends it to
                // sortedEntries. Because a comparison with a null Date is false, a null-dated
                // candidate replaces the current pick and cannot then be displaced by a dated one.
                // Null-dated entries therefore come first, the last of them picked first, followed
                // by dated entries in ascending order, with ties kept in file order. For example,
                // Mar, null, Jan comes out as null, Jan, Mar.
                PriceEntry earliest;
                while (entries.Count > 0)
                {
                    earliest = new PriceEntry();
                    int index = 0;
                    foreach (PriceEntry candidate in entries)
                    {
                        // The index == 0 test makes the first candidate the starting pick, since
                        // the fresh PriceEntry has a null Date and nothing compares below it.
                        if ((candidate.Date < earliest.Date)
                            || index == 0 || candidate.Date == null)
                        {
                            earliest = candidate;
                        }
                        index++;
                    }
                    sortedEntries.Add(earliest);
                    entries.Remove(earliest);
                }


                int rowNumber = 1;
                // For each entry, all controls are walked again and only those whose names end in
                // the current row number are filled.
                foreach (PriceEntry savedEntry in sortedEntries)
                {
                    Control control = null;
                    while ((control = splitContainer1.GetNextControl(control, true)) != null)
                    {
                        if (control is Label || control is SplitterPanel || control is GroupBox || control is FlowLayoutPanel)
                        {
                            continue;
                        }
                        if (control is DateTimePicker && control.Name == "dateDatum" + rowNumber.ToString())
                        {
                            // A saved row without a date leaves the picker at the reset value of
                            // today, still unchecked.
                            if (savedEntry.Date != null)
                            {
                                ((DateTimePicker)control).Value = (DateTime)savedEntry.Date;
                            }
                            continue;
                        }
                        if (control is TextBox)
                        {
                            if (control.Name == "txtKde" + rowNumber.ToString())
                            {
                                ((TextBox)control).Text = savedEntry.Place;
                                continue;
                            }
                            if (control.Name == "txtStav" + rowNumber.ToString())
                            {
                                ((TextBox)control).Text = savedEntry.State;
                                continue;
                            }
                            if (control.Name == "txtCena" + rowNumber.ToString())
                            {
                                ((TextBox)control).Text = savedEntry.Price;
                                continue;
                            }
                        }
                    }
                    rowNumber++;
                }
                entries = null;
                sortedEntries = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any exception ends the remaining assignments silently, so the labels after the failing
        /// one keep their designer texts.
        /// </summary>
        private void ApplyLocalizedTexts()
        {
            try
            {
                Text = Texts2.PriceList;   //nadpis
                lblDatumZiskani.Text = Texts2.Date;    //datum
                PlaceLabel.Text = Texts2.Where;         //kde
                lblStav.Text = Texts2.Quality;          //stav
                lblCena.Text = Texts2.Price;              //cena

                lblDatumZiskani2.Text = Texts2.Date;    //datum
                PlaceLabel2.Text = Texts2.Where;         //kde
                lblStav2.Text = Texts2.Quality;          //stav
                lblCena2.Text = Texts2.Price;              //cena

                butUlozit.Text = Texts2.Save;      //button ulozit
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;          //button zavrit

                lblStavDoporucit.Text = Texts2.Quality;
                lblCenaDoporucit.Text = Texts2.Price;
                chkIgnorovatStav.Text = Texts2.IgnoreStatus;
                chkIgnorovatDatum.Text = Texts2.IgnoreDate;
                butDoporucit.Text = Texts2.Recommend;
            }
            catch
            {
            }
        }


        private void OnApplyClick(object sender, EventArgs e)
        {
            SavePrices();
        }

        /// <summary>
        /// The dialog closes with OK only if the write succeeded; on failure it stays open so the
        /// user can try again.
        /// </summary>
        private void OnSaveAndCloseClick(object sender, EventArgs e)    //dejme uloz a zavri
        {
            if (!SavePrices())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }


        /// <summary>
        /// Rebuilds the whole file from the rows on screen and returns the result of WriteTextFile.
        /// Each row becomes year, month, day, place, state and price, each followed by
        /// FieldSeparator2.
        /// </summary>
        private bool SavePrices() //metoda pro ulozeni
        {
            StringBuilder content = new StringBuilder();

            String line = string.Empty;
            int rowNumber = 1;
            Control control = null;
            while ((control = splitContainer1.GetNextControl(control, true)) != null)
            {
                if (control is Label || control is SplitterPanel || control is GroupBox || control is FlowLayoutPanel)
                {
                    continue;
                }
                // A row's date picker starts a fresh line, discarding any text left over from the
                // previous row. When the picker is unchecked, the three date fields are written
                // empty, which the loader reads as no date.
                if (control is DateTimePicker && control.Name == "dateDatum" + rowNumber.ToString())
                {
                    String year = string.Empty;
                    String month = string.Empty;
                    String day = string.Empty;
                    if (((DateTimePicker)control).Checked == true)
                    {
                        year = ((DateTimePicker)control).Value.Year.ToString();
                        month = ((DateTimePicker)control).Value.Month.ToString();
                        day = ((DateTimePicker)control).Value.Day.ToString();
                    }
                    line = year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2;

                }
                else
                {
                    if (control is TextBox)
                    {
                        // Place and state are appended and the loop continues without finishing
                        // the row; semicolons in the text are replaced with SemicolonMarker so
                        // they cannot split a field.
                        if (control.Name == "txtKde" + rowNumber.ToString())
                        {
                            line += ((TextBox)control).Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                            continue;
                        }
                        if (control.Name == "txtStav" + rowNumber.ToString())
                        {
                            line += ((TextBox)control).Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                            continue;
                        }
                        if (control.Name == "txtCena" + rowNumber.ToString())
                        {
                            line += ((TextBox)control).Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        }
                    }
                    // Every control that reaches this point, not only the price box, runs this
                    // test and advances the row number. A line of six characters or fewer is not
                    // written; with one-character separators, a row with every field empty is
                    // exactly six characters long.
                    if (line.Length > 6)
                    {
                        content.AppendLine(line);
                    }
                    rowNumber++;
                }

            }

            String filePath = string.Empty;

            if (reserveValue > 0)
                filePath = AppFolder + "\\Ceny\\" + ItemCode + "_" + PageSize.ToString() + "_" + reserveValue.ToString() + ".ptr";
            else
                filePath = AppFolder + "\\Ceny\\" + ItemCode + "_" + PageSize.ToString() + ".ptr";

            return WriteTextFile(filePath, content.ToString());
        }


        /// <summary>
        /// Checks the inputs and collects the rows that have a checked date, a state or a price,
        /// ignoring place. It sorts them the same way LoadSavedPrices does and filters and parses
        /// their prices against the target. It then counts how many prices are below or at/above
        /// the target and in how many separate runs, and hands the figures to RecommendationForm.
        /// </summary>
        private void OnRecommendClick(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtCenaDoporucit.Text) == true)
                {
                    MessageBox.Show(Texts2.EnterPrice, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A state is needed only when it is used to filter rows; with "ignore status"
                // checked any row's state is accepted.
                if (chkIgnorovatStav.Checked == false)
                {
                    if (String.IsNullOrEmpty(txtStavDoporucit.Text) == true)
                    {
                        MessageBox.Show(Texts2.EnterStatus, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                List<PriceEntry> entries = new List<PriceEntry>();
                List<PriceEntry> sortedEntries = new List<PriceEntry>();

                PriceEntry entry = null;
                int rowNumber = 1;
                List<int> priceSigns = new List<int>();
                Control control = null;
                // A row becomes an entry only once at least one of its date, state or price is
                // filled. The entry is added and reset wherever the walk passes the price box or
                // any other control that is not skipped earlier.
                while ((control = splitContainer1.GetNextControl(control, true)) != null)
                {
                    if (control is Label || control is SplitterPanel || control is GroupBox || control is FlowLayoutPanel)
                    {
                        continue;
                    }
                    if (control is DateTimePicker && control.Name == "dateDatum" + rowNumber.ToString())
                    {
                        if (((DateTimePicker)control).Checked == true)
                        {
                            if (entry == null)
                            {
                                entry = new PriceEntry();
                            }
                            entry.Date = ((DateTimePicker)control).Value;
                        }
                        continue;
                    }
                    if (control is TextBox)
                    {
                        if (control.Name == "txtKde" + rowNumber.ToString())
                        {
                            continue;
                        }
                        if (control.Name == "txtStav" + rowNumber.ToString())
                        {
                            if (String.IsNullOrEmpty(((TextBox)control).Text) == true)
                            {
                                continue;
                            }
                            if (entry == null)
                            {
                                entry = new PriceEntry();
                            }
                            entry.State = ((TextBox)control).Text;
                            continue;
                        }
                        if (control.Name == "txtCena" + rowNumber.ToString() && String.IsNullOrEmpty(((TextBox)control).Text) == false)
                        {
                            if (entry == null)
                            {
                                entry = new PriceEntry();
                            }
                            entry.Price = ((TextBox)control).Text;
                        }
                    }
                    if (entry != null)
                    {
                        entries.Add(entry);
                    }
                    entry = null;
                    rowNumber++;
                }

                Double recommendedPrice;
                Double lastPrice;
                Double secondLastPrice;
                Double thirdLastPrice;
                Double currentPrice;
                Double priceSum;
                Double minPrice;
                Double maxPrice;
                int aboveCount;
                int belowCount;
                int belowRuns;
                int aboveRuns;
                int lastSign;
                PriceEntry earliest = null;
                // Same selection sort as in LoadSavedPrices: null-dated entries first, then dated
                // entries in ascending order.
                while (entries.Count > 0)
                {
                    earliest = new PriceEntry();
                    rowNumber = 0;
                    foreach (PriceEntry candidate in entries)
                    {
                        if ((candidate.Date < earliest.Date)
                            || rowNumber == 0 || candidate.Date == null)
                        {
                            earliest = candidate;
                        }
                        rowNumber++;
                    }
                    sortedEntries.Add(earliest);
                    entries.Remove(earliest);
                }


                recommendedPrice = 0;
                lastPrice = 0;
                secondLastPrice = 0;
                thirdLastPrice = 0;
                currentPrice = 0;
                priceSum = 0;
                minPrice = 0;
                maxPrice = 0;

                try
                {
                    // Dots and semicolons become commas, and the text is parsed with the current
                    // culture, whose NumberStyles.Float does not allow group separators. For
                    // example, 12.5 becomes 12,5, which parses directly where the comma is the
                    // decimal mark. Where it is not, that parse throws and the catch retries with
                    // 12.5. The box also keeps the comma form the user sees.
                    txtCenaDoporucit.Text = txtCenaDoporucit.Text.Replace(".", ",").Replace(";", ",");
                    recommendedPrice = Double.Parse(txtCenaDoporucit.Text, NumberStyles.Float);
                }
                catch
                {
                    recommendedPrice = Convert.ToDouble(txtCenaDoporucit.Text.Replace(",", "."));
                }

                aboveCount = 0;
                belowCount = 0;
                belowRuns = 0;
                aboveRuns = 0;
                lastSign = 0;
                priceSigns = new List<int>();

                int index = 0;
                foreach (PriceEntry priceEntry in sortedEntries)
                {
                    // The index counts every sorted entry, including skipped ones, so the position
                    // tests below refer to places in the full sorted list.
                    index++;
                    if (String.IsNullOrEmpty(priceEntry.Price) == true)
                    {
                        continue;
                    }
                    if (chkIgnorovatDatum.Checked == false)
                    {
                        if (priceEntry.Date == null)
                        {
                            continue;
                        }
                    }
                    // The state must match the target state exactly, as typed, including case and
                    // spaces.
                    if (chkIgnorovatStav.Checked == false)
                    {
                        if (txtStavDoporucit.Text != priceEntry.State)
                        {
                            continue;
                        }
                    }

                    try
                    {
                        // Each price goes through the same two parses as the target; a price that
                        // fails both is skipped instead of stopping the calculation. Only the
                        // entry's copy of the text is changed, not the text box.
                        priceEntry.Price = priceEntry.Price.Replace(".", ",").Replace(";", ",");
                        currentPrice = Double.Parse(priceEntry.Price, NumberStyles.Float);
                    }
                    catch
                    {
                        try
                        {
                            priceEntry.Price = priceEntry.Price.Replace(",", ".");
                            currentPrice = Convert.ToDouble(priceEntry.Price);
                        }
                        catch
                        {
                            continue;
                        }
                    }

                    priceSum += currentPrice;
                    // Zero marks min and max as not yet set, so the first accepted price fills
                    // both.
                    if (minPrice == 0 || minPrice > currentPrice)
                    {
                        minPrice = currentPrice;
                    }
                    if (maxPrice == 0 || maxPrice < currentPrice)
                    {
                        maxPrice = currentPrice;
                    }
                    // A price equal to the target counts as above (1); only a strictly lower price
                    // counts as below (-1).
                    if (currentPrice < recommendedPrice)
                    {
                        priceSigns.Add(-1);
                    }
                    else
                    {
                        priceSigns.Add(1);
                    }
                    // With five sorted entries, index 3 sets thirdLastPrice and index 4 sets
                    // secondLastPrice. If an entry at one of those positions was skipped, that
                    // value stays 0. lastPrice ends as the latest accepted price, whatever its
                    // position.
                    if (sortedEntries.Count - index == 2)
                    {
                        thirdLastPrice = currentPrice;
                    }
                    if (sortedEntries.Count - index == 1)
                    {
                        secondLastPrice = currentPrice;
                    }
                    lastPrice = currentPrice;
                }

                // Counts the signs and the number of runs of equal signs; lastSign ends as the
                // final sign, or 0 when no price was accepted. For example, -1, -1, 1, -1 gives
                // belowCount 3, aboveCount 1, belowRuns 2, aboveRuns 1 and lastSign -1.
                foreach (int sign in priceSigns)
                {
                    if (sign == 1)
                    {
                        aboveCount++;
                    }
                    if (sign == -1)
                    {
                        belowCount++;
                    }
                    if (lastSign != sign || lastSign == 0)
                    {
                        lastSign = sign;
                        if (sign == 1)
                        {
                            aboveRuns++;
                        }
                        if (sign == -1)
                        {
                            belowRuns++;
                        }
                    }
                }

                priceSigns = null;

                entries = null;
                sortedEntries = null;

                // The mapping into the record is positional and must match what RecommendationForm
                // reads. The doubles hold target, last, second last, third last, sum, max and min.
                // The ints hold above and below counts, above and below runs, and lastSign.
                NumericRecord record =
                    new NumericRecord();
                // If neither parsing attempt for the target worked above, the second one threw
                // and the outer catch showed the error.
                record.DoubleValue1 = recommendedPrice;
                record.DoubleValue2 = lastPrice;
                record.DoubleValue3 = secondLastPrice;
                record.DoubleValue4 = thirdLastPrice;
                record.IntValue2 = belowCount;
                record.IntValue1 = aboveCount;
                record.IntValue4 = belowRuns;
                record.IntValue3 = aboveRuns;
                record.DoubleValue5 = priceSum;
                record.DoubleValue7 = minPrice;
                record.DoubleValue6 = maxPrice;
                record.IntValue5 = lastSign;
                RecommendationForm recommendationForm = new
                    RecommendationForm(AppFolder, Texts2, ButtonColor, BackgroundColor, TextBoxColor, record);
                recommendationForm.ShowDialog();
                record = null;
            }
            catch (System.Exception ex)
            {
                // Any failure in the checks, sorting, parsing or dialog ends up here and is shown
                // as the full exception text.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

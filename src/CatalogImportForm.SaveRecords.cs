/*
 * Appends imported text rows to a catalog file. Each line in the lines collection is split on
 * semicolons, and its values are picked through the columns indexes into a fixed-position record
 * joined by FieldSeparator2. That record is written as one line to Katalogy\<ItemCode>.ptr, and
 * the row's Note value goes to its own file under Poznamky, named with the same record number.
 * SaveRecords uses a layout whose category depends on its argument, while SaveRecordsBasic uses a
 * fixed investment-item layout; both share the license gate, the first-row skipping and the record
 * numbering. Numbering restarts at 1 while IsReadOnly is set, otherwise continues from the file,
 * and IsReadOnly is cleared after a run without an exception.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class CatalogImportForm : CollectionForm
    {
        /// <summary>
        /// Uloží importované řádky do katalogu
        /// </summary>
        /// <param name="category">Název kategorie</param>
        private void SaveRecords(string category)
        {
            // The license check runs only when UseFormattedCodes is false. If it fails, the dialog
            // ends as Cancel before the catalog file is opened, so nothing is written.
            if (!UseFormattedCodes)
            {
                if (!IsLicenseValid())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
            // Any exception from here on, such as a row with fewer fields than a column index
            // needs, stops the remaining rows. Rows written before it stay in the file, because
            // the using block still disposes the writer.
            try
            {
                // noteIndex is both the record number stored in each line and the suffix of that
                // row's note file. When IsReadOnly is set, numbering restarts at 1; otherwise it
                // continues from the value GetNextRecordNumber derives from the existing catalog
                // file.
                if (IsReadOnly)
                    noteIndex = 1;
                else
                    noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

                // The true argument opens the file for appending, so existing records are kept and
                // new lines go after them, encoded as UTF-8.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                {
                    foreach (string line in lines)
                    {
                        // With the checkbox cleared, only the first line is skipped while
                        // skipFirstRow is still true, because the flag is reset at once. Every
                        // following line is imported.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                            skipFirstRow = false;
                        else
                        {
                            // The leading semicolon adds an empty field at index 0, so the first
                            // value of the line lands at index 1. For example, "a;b" becomes
                            // ";a;b", which splits into "", "a" and "b".
                            string row = ";" + line;
                            string[] fields = null;
                            fields = row.Split(';');


                            string year = string.Empty;
                            string month = string.Empty;
                            string day = string.Empty;
                            string image = string.Empty;

                            // Convert.ToDateTime parses with the current culture. If parsing
                            // fails, a warning is shown for that row, year, month and day stay
                            // empty, and the row is still written.
                            try
                            {
                                if (!string.IsNullOrEmpty(fields[columns.Date]))
                                {
                                    DateTime datum = Convert.ToDateTime(fields[columns.Date]);
                                    year = datum.Year.ToString();
                                    month = datum.Month.ToString();
                                    day = datum.Day.ToString();
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            // Each flag is written as DigitZero or DigitOne. A flag becomes
                            // DigitOne only when its source column holds any non-empty text.
                            string flagA = DigitZero;
                            string flagB = DigitZero;
                            string flagC = DigitZero;

                            if (!string.IsNullOrEmpty(fields[columns.Marked]))
                                flagA = DigitOne;

                            if (!string.IsNullOrEmpty(fields[columns.MarkerB]))
                                flagB = DigitOne;

                            // The import date is built as day-month-year from separate numbers,
                            // with no zero padding.
                            string importDate = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                            string recordCategory = string.Empty;
                            // Only the DecorationsTypeA category reads MarkerC into flagC and uses
                            // CommemorativesCategory. Any other category value gets
                            // CommemorativesBCategory, and its flagC stays DigitZero.
                            if (category == Texts2.DecorationsTypeA)
                            {
                                if (!string.IsNullOrEmpty(fields[columns.MarkerC]))
                                    flagC = DigitOne;

                                recordCategory = CommemorativesCategory;
                            }
                            else
                                recordCategory = CommemorativesBCategory;


                            // ShowImages decides whether the image field comes from the ImageFile
                            // column or the ImageName column.
                            if (ShowImages)
                                image = fields[columns.ImageFile].Replace(";", SemicolonMarker);
                            else
                                image = fields[columns.ImageName].Replace(";", SemicolonMarker);

                            StringBuilder builder = new StringBuilder();



                            // The record's meaning depends on position only. Each run of
                            // FieldSeparator2 with no value between marks fields this import
                            // leaves empty, so adding or dropping a single separator shifts every
                            // later field. The fixed DigitOne and DigitZero after the record
                            // number are written the same for every row. Line breaks inside the
                            // description are turned into EnterMarker so the text keeps its breaks
                            // on one line.
                            builder.AppendLine(recordCategory + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series +
                            FieldSeparator2 + Variant2 + FieldSeparator2 + System.Convert.ToString(noteIndex) +
                            FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero +
                            FieldSeparator2 + fields[columns.Column2].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column3].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column4].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column5].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column6].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column7].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + flagB + FieldSeparator2 + flagC +
                            FieldSeparator2 + fields[columns.Column8].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column9].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + flagA + FieldSeparator2 + fields[columns.Marked].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column10].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column11].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column12].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column13].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column15].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + fields[columns.Column16].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column17].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + image + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column18].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column19].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column20].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column21].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + fields[columns.Description].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) +
                            FieldSeparator2 + fields[columns.Column22].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column23].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + importDate +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2);

                            // All CR and LF characters, including the newline added by AppendLine,
                            // are stripped before one CRLF is appended. This keeps each record on
                            // exactly one line of the catalog file.
                            file.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                            //Poznámky
                            WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", fields[columns.Note]);
                            // The number rises only for written rows, so a skipped first line uses
                            // no number, and the next record matches the next note file name.
                            noteIndex++;
                        }
                    }

                    file.Close();
                }

                // Clearing IsReadOnly makes a later save continue numbering from the file instead
                // of starting again at 1. This step is not reached when an exception occurs.
                IsReadOnly = false;
            }
            catch (Exception ex)
            {
                // The full exception text is shown, and the method returns without closing the
                // form.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Uloží importované řádky do katalogu investičních předmětů
        /// </summary>
        private void SaveRecordsBasic()
        {
            // The same license gate as in SaveRecords applies: on failure the form closes with
            // Cancel before anything is written.
            if (!UseFormattedCodes)
            {
                if (!IsLicenseValid())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
            

            // Numbering, append mode and first-row skipping work as in SaveRecords. Only the
            // category and the set and order of columns differ.
            try
            {
                if (IsReadOnly)
                    noteIndex = 1;
                else
                    noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

                using (System.IO.StreamWriter file = new System.IO.StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                {
                    foreach (string line in lines)
                    {
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                            skipFirstRow = false;
                        else
                        {
                            // The leading empty field again shifts the line's first value to index
                            // 1 for the columns indexes.
                            string row = ";" + line;
                            string[] fields = null;
                            fields = row.Split(';');

                            string year = string.Empty;
                            string month = string.Empty;
                            string day = string.Empty;
                            string image = string.Empty;
                            // A date that cannot be parsed only triggers a warning for that row
                            // and leaves its date fields empty.
                            try
                            {
                                if (!string.IsNullOrEmpty(fields[columns.Date]))
                                {
                                    DateTime datum = Convert.ToDateTime(fields[columns.Date]);
                                    year = datum.Year.ToString();
                                    month = datum.Month.ToString();
                                    day = datum.Day.ToString();
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            // This layout has a single flag, taken from whether the Marked column
                            // holds any text.
                            string flagA = DigitZero;

                            if (!string.IsNullOrEmpty(fields[columns.Marked]))
                                flagA = DigitOne;

                            string importDate = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();


                            // The image field is taken from the ImageFile or ImageName column,
                            // depending on ShowImages.
                            if (ShowImages)
                                image = fields[columns.ImageFile].Replace(";", SemicolonMarker);
                            else
                                image = fields[columns.ImageName].Replace(";", SemicolonMarker);

                            StringBuilder builder = new StringBuilder();
                            // InvestmentItemsCategory is fixed for every row. The positions of
                            // values and empty fields differ from the SaveRecords layout, so each
                            // layout must be changed on its own and kept in step with whatever
                            // reads this category's records.
                            builder.AppendLine(InvestmentItemsCategory + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series +
                            FieldSeparator2 + Variant2 + FieldSeparator2 + System.Convert.ToString(noteIndex) +
                            FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + fields[columns.Column1].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column2].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + fields[columns.Column5].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column6].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column7].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + flagA + FieldSeparator2 + fields[columns.Marked].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + fields[columns.Column14].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + fields[columns.Column13].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column15].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + fields[columns.Column16].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + image + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column18].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column19].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Description].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) +
                            FieldSeparator2 + fields[columns.Column22].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + fields[columns.Column23].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + importDate + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);

                            // Stripping every CR and LF and then adding one CRLF writes each
                            // record as exactly one line.
                            file.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                            //Poznámky
                            WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", fields[columns.Note]);
                            // The written row's number also names its note file, and the next row
                            // gets the following number.
                            noteIndex++;
                        }
                    }

                    file.Close();
                }

                // IsReadOnly is cleared only after every row has been written without an
                // exception.
                IsReadOnly = false;
            }
            catch (Exception ex)
            {
                // An error shows the exception text and leaves the form open.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
    }
}

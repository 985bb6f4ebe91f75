/*
 * Appends rows from the already loaded `lines` to the catalog file
 * `AppFolder\Katalogy\<ItemCode>.ptr`, one record line per row, and writes each row's note column
 * to its own file under `Poznamky`. Both methods share the same flow: a license gate, choosing the
 * starting record number, an optional skip of the first line, splitting each line on semicolons,
 * and building a record that `FieldSeparator2` joins. They differ in the leading category value
 * and in which `columns` indexes fill which slots of the record. They read and change the form's
 * shared fields `noteIndex`, `skipFirstRow`, `IsReadOnly` and `CurrentItemNumber`, so the state
 * one call leaves behind shapes the next.
 */
namespace Zenrilin
{
    #region Using Directives

    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    #endregion

    public partial class CatalogImportForm : CollectionForm
    {
        /// <summary>
        /// Writes each imported row as a record that starts with `CommemorativesTradeType`. Rows
        /// are appended to the existing catalog file, never written over it.
        /// </summary>
        private void ExportCatalog4()
        {
            // With `UseFormattedCodes` off, a failed `IsLicenseValid` check cancels the dialog and
            // closes the form before any file is touched.
            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            try
            {
                // The `IsReadOnly` state restarts numbering at 1. Otherwise `GetNextRecordNumber`
                // supplies the start from the same catalog path. The number goes into each record
                // and into its note file name.
                if (IsReadOnly)
                {
                    noteIndex = 1;
                }
                else
                {
                    noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                }
                // The `true` argument opens the file in append mode, and it is written as UTF-8.
                using (StreamWriter streamWriter = new StreamWriter((AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr"), true, Encoding.UTF8))
                {
                    foreach (string line in lines)
                    {
                        // When the checkbox is unchecked and `skipFirstRow` is still set, the
                        // current line is dropped and the flag is cleared, so only one line is
                        // skipped.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                        {
                            skipFirstRow = false;
                        }
                        else
                        {
                            // The leading semicolon makes the column indexes 1-based: "a;b;c"
                            // becomes ";a;b;c" and splits to ["", "a", "b", "c"], so `fields[1]`
                            // is "a".
                            string row = ";" + line;
                            string[] fields = null;
                            fields = row.Split(';');
                            string year = string.Empty;
                            string month = string.Empty;
                            string day = string.Empty;
                            string image = string.Empty;
                            // An empty date leaves year, month and day empty. A value
                            // `Convert.ToDateTime` cannot parse under the current culture, or a
                            // `DateColumn` index past the end of `fields`, shows a warning. The
                            // row is still written with empty date parts.
                            try
                            {
                                if (!string.IsNullOrEmpty(fields[columns.DateColumn]))
                                {
                                    var dateTime = Convert.ToDateTime(fields[columns.DateColumn]);
                                    year = dateTime.Year.ToString();
                                    month = dateTime.Month.ToString();
                                    day = dateTime.Day.ToString();
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // Built from the current day, month and year with no zero padding, so
                            // day 5 of month 3 starts as "5-3-".
                            var importDate = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                            // Each row gets a fresh GUID as its item number. The field keeps the
                            // last row's value after the loop.
                            CurrentItemNumber = Guid.NewGuid().ToString();
                            // `ShowImages` picks which column supplies the image value for the
                            // record.
                            if (ShowImages)
                            {
                                image = fields[columns.ImageColumn].Replace(";", SemicolonMarker);
                            }
                            else
                            {
                                image = fields[columns.AltImageColumn].Replace(";", SemicolonMarker);
                            }
                            var stringBuilder = new StringBuilder();
                            // The field order is fixed. Consecutive separators hold the empty
                            // slots so later values stay at their positions. The description also
                            // has CRLF replaced by `EnterMarker`, so it cannot break the record
                            // across lines.
                            stringBuilder.AppendLine(CommemorativesTradeType + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 + DigitOne + FieldSeparator2 + CurrentItemNumber + FieldSeparator2 + fields[columns.Column1].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column2].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column3].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column4].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column5].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column6].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column7].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column8].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.Column9].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.Column10].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column11].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.Column12].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column13].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column14].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column15].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.Column16].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column17].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column18].Replace(";", SemicolonMarker) + FieldSeparator2 + image + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column19].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column20].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.DescriptionColumn].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + importDate + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);
                            // Removes every CR and LF, including the one added by `AppendLine`,
                            // then appends a single CRLF, so each record takes exactly one line in
                            // the file.
                            streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                            // The note file is named `<ItemCode>_<noteIndex>.ptr`, the same number
                            // written in the record's fifth slot, which ties the note to its
                            // record.
                            WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", fields[columns.NoteColumn]);
                            // Only written rows advance the number. A skipped first line does not
                            // use one.
                            noteIndex++;
                        }
                    }
                    streamWriter.Close();
                }
                // Reached only when every row was written. Later calls then take their starting
                // number from `GetNextRecordNumber` instead of restarting at 1.
                IsReadOnly = false;
            }
            catch (Exception exception)
            {
                // An exception here, such as a column index past the end of a short line, stops
                // the loop. Records already appended stay in the file, because the `using` block
                // disposes the writer.
                MessageBox.Show(exception.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same import loop as `ExportCatalog4`, but each record starts with `BadgesTradeCategory`
        /// and uses its own column layout.
        /// </summary>
        private void ExportCatalogVariant()
        {
            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            try
            {
                // The starting record number is chosen exactly as in `ExportCatalog4`, and
                // `noteIndex` is shared with it.
                if (IsReadOnly)
                {
                    noteIndex = 1;
                }
                else
                {
                    noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                }
                using (StreamWriter streamWriter = new StreamWriter((AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr"), true, Encoding.UTF8))
                {
                    foreach (string line in lines)
                    {
                        // Shares `skipFirstRow` with `ExportCatalog4`, so once either method
                        // clears it, neither skips again through this check.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                        {
                            skipFirstRow = false;
                        }
                        else
                        {
                            string[] fields = null;
                            // The prefix semicolon again makes `columns` indexes 1-based against
                            // the split result.
                            var text = ";" + line;
                            fields = text.Split(';');
                            var year = string.Empty;
                            var month = string.Empty;
                            var day = string.Empty;
                            var image = string.Empty;
                            // A date that is empty, unparsable or out of range behaves as in
                            // `ExportCatalog4`: a warning at most, then the row is written with
                            // empty date parts.
                            try
                            {
                                if (!string.IsNullOrEmpty(fields[columns.DateColumn]))
                                {
                                    var dateTime = Convert.ToDateTime(fields[columns.DateColumn]);
                                    year = dateTime.Year.ToString();
                                    month = dateTime.Month.ToString();
                                    day = dateTime.Day.ToString();
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            var importDate = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                            CurrentItemNumber = Guid.NewGuid().ToString();
                            if (ShowImages)
                            {
                                image = fields[columns.ImageColumn].Replace(";", SemicolonMarker);
                            }
                            else
                            {
                                image = fields[columns.AltImageColumn].Replace(";", SemicolonMarker);
                            }
                            var stringBuilder = new StringBuilder();
                            // The leading slots match `ExportCatalog4`. This layout puts
                            // `Column21` where `Column5` stood, fills the slots left empty there
                            // after `Column6` and `Column8` with `Column22`, `Column23` and
                            // `Column24`, and moves `Column19` and `Column20` into the slots after
                            // `Column12`. The slots after the image value are left empty.
                            stringBuilder.AppendLine(BadgesTradeCategory + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 + DigitOne + FieldSeparator2 + CurrentItemNumber + FieldSeparator2 + fields[columns.Column1].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column2].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column3].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column4].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column21].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column6].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column22].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column23].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column7].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column8].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column24].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column9].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.Column10].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column11].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.Column12].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column19].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column20].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column13].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column14].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column15].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.Column16].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column17].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column18].Replace(";", SemicolonMarker) + FieldSeparator2 + image + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.DescriptionColumn].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + importDate + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);
                            // Collapses the record to one CRLF-terminated line, as in
                            // `ExportCatalog4`.
                            streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                            // The note file number matches the record number written just above.
                            WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", fields[columns.NoteColumn]);
                            noteIndex++;
                        }
                    }
                    streamWriter.Close();
                }
                // Set only after a full pass, so a failed import leaves `IsReadOnly` unchanged.
                IsReadOnly = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}

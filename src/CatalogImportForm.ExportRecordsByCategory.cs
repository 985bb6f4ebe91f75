/*
 * Appends each row held in lines to the catalog file under AppFolder\Katalogy named by ItemCode,
 * one record line per row, and writes each row's Note column to its own file under Poznamky.
 * ExportRecords2 always tags records with PostalStampCategory and fills both date groups.
 * ExportRecordsByCategory picks a category code from its argument, maps a different set of columns
 * and fills only the first date group. Both methods share the form's noteIndex, skipFirstRow and
 * IsReadOnly state: IsReadOnly decides whether numbering restarts at 1 or comes from
 * GetNextRecordNumber, and both clear it after a run that ends without an exception.
 */
namespace Zenrilin
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class CatalogImportForm : CollectionForm
    {
        /// <summary>
        /// Turns every row in lines into one numbered record in the catalog file plus a note file
        /// per record. If UseFormattedCodes is false and IsLicenseValid returns false, it shows a
        /// message, cancels and closes the form without writing anything.
        /// </summary>
        private void ExportRecords2()
        {
            if (!this.UseFormattedCodes && !this.IsLicenseValid())
            {
                System.Windows.Forms.MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                // DialogResult is set before Close so the form reports Cancel when it closes.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            else
            {
                // Any exception here stops the whole run at that row, for example a row with fewer
                // fields than a column index outside the date blocks, or an I/O failure. Records
                // already written stay in the file, and IsReadOnly keeps its value.
                try
                {
                    // When IsReadOnly is true, numbering restarts at 1. Otherwise the starting
                    // number comes from GetNextRecordNumber, called with the path of the same
                    // catalog file the records are appended to.
                    if (this.IsReadOnly)
                    {
                        this.noteIndex = 1;
                    }
                    else
                    {
                        this.noteIndex = this.GetNextRecordNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
                    }
                    // The second argument true opens the file for appending, so existing records
                    // are kept and new ones follow them, written as UTF-8.
                    using (StreamWriter writer = new StreamWriter(this.AppFolder + @"\\Katalogy\\" + this.ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        foreach (string line in this.lines)
                        {
                            // At most one row is dropped. When the import-first-row box is
                            // unchecked and skipFirstRow is still set, the first row is skipped
                            // and the flag is cleared; this method never sets it back to true.
                            if (!this.chkImportovatPrvniRadek.Checked && this.skipFirstRow)
                            {
                                this.skipFirstRow = false;
                            }
                            else
                            {
                                // The leading semicolon makes field 0 an empty string, so column
                                // indexes start at 1 for the first source field. For example, the
                                // row "A;B" splits into "", "A" and "B", and index 2 gives "B".
                                // Empty fields between separators are kept, so positions stay
                                // fixed.
                                string record = ";" + line;
                                string[] fields = null;
                                fields = record.Split(new char[] { ';' });
                                // The date parts stay empty when a date cell is empty or cannot be
                                // parsed, which leaves those slots blank in the record.
                                string year = string.Empty;
                                string secondYear = string.Empty;
                                string month = string.Empty;
                                string secondMonth = string.Empty;
                                string day = string.Empty;
                                string secondDay = string.Empty;
                                try
                                {
                                    // Convert.ToDateTime parses using the current culture. Any
                                    // exception in this try, including an index past the end of a
                                    // short row, only shows the invalid-date message once for that
                                    // row, and the row is still written with empty date parts.
                                    if (!string.IsNullOrEmpty(fields[this.columns.FirstDate]))
                                    {
                                        DateTime date = Convert.ToDateTime(fields[this.columns.FirstDate]);
                                        year = date.Year.ToString();
                                        month = date.Month.ToString();
                                        day = date.Day.ToString();
                                    }
                                }
                                catch
                                {
                                    System.Windows.Forms.MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                }
                                // The second date is handled the same way and fills the date group
                                // that follows the image slot in the record.
                                try
                                {
                                    if (!string.IsNullOrEmpty(fields[this.columns.SecondDate]))
                                    {
                                        DateTime secondDate = Convert.ToDateTime(fields[this.columns.SecondDate]);
                                        secondYear = secondDate.Year.ToString();
                                        secondMonth = secondDate.Month.ToString();
                                        secondDay = secondDate.Day.ToString();
                                    }
                                }
                                catch
                                {
                                    System.Windows.Forms.MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                }
                                // Builds the import day from unpadded day, month and year joined
                                // by hyphens. For example, day 5 of month 3 gives "5-3-" followed
                                // by the year. It fills a slot near the end of each record.
                                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                                string image = string.Empty;
                                // ShowImages decides whether the image slot takes the ImagePath
                                // column or the ImageName column.
                                if (this.ShowImages)
                                {
                                    image = fields[this.columns.ImagePath].Replace(";", this.SemicolonMarker);
                                }
                                else
                                {
                                    image = fields[this.columns.ImageName].Replace(";", this.SemicolonMarker);
                                }
                                StringBuilder builder = new StringBuilder();
                                // Fields are joined with FieldSeparator2 in a fixed order, and
                                // each pair of separators with nothing between them leaves an
                                // empty slot, so values are located by position; adding, removing
                                // or reordering any term shifts every later field. The record
                                // starts with the category code, Manufacturer, Series, Variant2,
                                // the number noteIndex, DigitOne and DigitZero. It ends with the
                                // first date's year, month and day, the import day and trailing
                                // empty slots.
                                builder.AppendLine(PostalStampCategory + this.FieldSeparator2 + this.Manufacturer + this.FieldSeparator2 + this.Series + this.FieldSeparator2 + this.Variant2 + this.FieldSeparator2 + Convert.ToString(this.noteIndex) + this.FieldSeparator2 + this.DigitOne + this.FieldSeparator2 + this.DigitZero + this.FieldSeparator2 + fields[this.columns.Column1].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column2].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column3].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column4].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column5].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column6].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column7].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column8].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column9].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column10].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column11].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column12].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column13].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column14].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column15].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column16].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + image + this.FieldSeparator2 + secondYear + this.FieldSeparator2 + secondMonth + this.FieldSeparator2 + secondDay + this.FieldSeparator2 + fields[this.columns.Column17].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column18].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column19].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Description].Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 + fields[this.columns.Column20].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column21].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + year + this.FieldSeparator2 + month + this.FieldSeparator2 + day + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + today + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2);
                                // Stripping every CR and LF removes the one AppendLine added and
                                // any left in other fields. This keeps each record on exactly one
                                // line before the single CRLF terminator is appended.
                                writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                                // The note file name reuses the record's number, so record 5 for
                                // item code X pairs with Poznamky\X_5.ptr. The counter advances
                                // only after both writes, so a record and its note share a number.
                                this.WriteTextFile(this.AppFolder + @"\Poznamky\" + this.ItemCode + "_" + this.noteIndex.ToString() + ".ptr", fields[this.columns.Note]);
                                this.noteIndex++;
                            }
                        }
                        writer.Close();
                    }
                    // Reached only when every row was written without an exception. Clearing
                    // IsReadOnly makes the next export of either method take its starting number
                    // from GetNextRecordNumber instead of 1.
                    this.IsReadOnly = false;
                }
                catch (Exception exception)
                {
                    // Shows the full exception text, including the stack trace; the method then
                    // returns without rethrowing.
                    System.Windows.Forms.MessageBox.Show(exception.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Runs the same append as ExportRecords2, but chooses the record's category code from
        /// categoryName, maps a different set of source columns and leaves the second date group
        /// empty.
        /// </summary>
        private void ExportRecordsByCategory(string categoryName)
        {
            if (!this.UseFormattedCodes && !this.IsLicenseValid())
            {
                System.Windows.Forms.MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            else
            {
                try
                {
                    // Numbering follows the same rule as in ExportRecords2, using the same
                    // noteIndex field and the same catalog file.
                    if (this.IsReadOnly)
                    {
                        this.noteIndex = 1;
                    }
                    else
                    {
                        this.noteIndex = this.GetNextRecordNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
                    }
                    using (StreamWriter writer = new StreamWriter(this.AppFolder + @"\\Katalogy\\" + this.ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        foreach (string line in this.lines)
                        {
                            // skipFirstRow is the same field ExportRecords2 uses, so once either
                            // method has cleared it, a later run of either one imports the first
                            // row unless the flag is set again.
                            if (!this.chkImportovatPrvniRadek.Checked && this.skipFirstRow)
                            {
                                this.skipFirstRow = false;
                            }
                            else
                            {
                                // As in ExportRecords2, the leading semicolon shifts indexes so
                                // that index 1 is the first source field.
                                string record = ";" + line;
                                string[] fields = null;
                                fields = record.Split(new char[] { ';' });
                                string year = string.Empty;
                                string month = string.Empty;
                                string day = string.Empty;
                                // Only the first date is parsed here. On failure, the message is
                                // shown, year, month and day stay empty, and the row is still
                                // written.
                                try
                                {
                                    if (!string.IsNullOrEmpty(fields[this.columns.FirstDate]))
                                    {
                                        DateTime date = Convert.ToDateTime(fields[this.columns.FirstDate]);
                                        year = date.Year.ToString();
                                        month = date.Month.ToString();
                                        day = date.Day.ToString();
                                    }
                                }
                                catch
                                {
                                    System.Windows.Forms.MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                }
                                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                                string categoryCode = string.Empty;
                                // categoryName must equal Texts2.Medal or Texts2.Token exactly, by
                                // ordinal string comparison, to select MedalsCategory or
                                // TokensCategory. Any other value, including null, falls through
                                // to PlaquesCategory.
                                if (categoryName == Texts2.Medal)
                                {
                                    categoryCode = MedalsCategory;
                                }
                                else if (categoryName == Texts2.Token)
                                {
                                    categoryCode = TokensCategory;
                                }
                                else
                                {
                                    categoryCode = PlaquesCategory;
                                }
                                string image = string.Empty;
                                if (this.ShowImages)
                                {
                                    image = fields[this.columns.ImagePath].Replace(";", this.SemicolonMarker);
                                }
                                else
                                {
                                    image = fields[this.columns.ImageName].Replace(";", this.SemicolonMarker);
                                }
                                StringBuilder builder = new StringBuilder();
                                // Follows the same positional rules as ExportRecords2. The leading
                                // seven items and the trailing date and import-day slots match it,
                                // while the columns in between differ. The three slots right after
                                // the image are left empty where ExportRecords2 puts the second
                                // date.
                                builder.AppendLine(categoryCode + this.FieldSeparator2 + this.Manufacturer + this.FieldSeparator2 + this.Series + this.FieldSeparator2 + this.Variant2 + this.FieldSeparator2 + Convert.ToString(this.noteIndex) + this.FieldSeparator2 + this.DigitOne + this.FieldSeparator2 + this.DigitZero + this.FieldSeparator2 + fields[this.columns.Column2].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column22].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column23].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column24].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column25].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column7].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column8].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column26].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column27].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column12].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column28].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column29].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column30].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column15].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column16].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + image + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column17].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column18].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + fields[this.columns.Column31].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column32].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column33].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Description].Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 + fields[this.columns.Column20].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + fields[this.columns.Column21].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + year + this.FieldSeparator2 + month + this.FieldSeparator2 + day + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + today + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2);
                                // Flattens the record to one CRLF-terminated line, as in
                                // ExportRecords2.
                                writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                                // Note files use the same naming and numbering as in
                                // ExportRecords2, so both methods add files for the same item code
                                // under Poznamky.
                                this.WriteTextFile(this.AppFolder + @"\Poznamky\" + this.ItemCode + "_" + this.noteIndex.ToString() + ".ptr", fields[this.columns.Note]);
                                this.noteIndex++;
                            }
                        }
                        writer.Close();
                    }
                    // Cleared only after every row has been written, as in ExportRecords2.
                    this.IsReadOnly = false;
                }
                catch (Exception exception)
                {
                    System.Windows.Forms.MessageBox.Show(exception.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }
    }
}

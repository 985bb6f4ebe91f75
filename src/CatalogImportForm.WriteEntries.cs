/*
 * Appends imported semicolon-separated rows to an item's catalog file, one record line per source
 * row, and writes each row's note text to its own numbered file. Both methods follow the same
 * path: check UseFormattedCodes and IsLicenseValid, pick a starting record number, then walk the
 * shared `lines` collection. Each row is split, its date is broken into parts, and a long record
 * is assembled from form-level constants and the mapped columns. Both methods read and change the
 * instance fields `noteIndex`, `skipFirstRow` and `IsReadOnly`, so earlier calls affect how later
 * calls number and filter rows.
 */
namespace Zenrilin
{
    using System;
    using System.IO;
    using System.Management;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    public partial class CatalogImportForm : CollectionForm
    {
        /// <summary>
        /// Writes records whose first field depends on `kind`: MusclesCategory when it equals
        /// Texts2.Shell, LeatherCategory otherwise. This layout puts SpecimenColor, Order and
        /// Family where WriteEntries puts MaterialType, Period and Layer/Formation.
        /// </summary>
        private void WriteEntriesByKind(string kind)
        {
            // Import runs only when UseFormattedCodes is true or IsLicenseValid returns true.
            // Otherwise the form is cancelled and closed and nothing is written.
            if (!this.UseFormattedCodes && !this.IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // DialogResult is set before Close, so whatever opened the form sees Cancel.
                base.DialogResult = DialogResult.Cancel;
                base.Close();
            }
            else
            {
                try
                {
                    // When IsReadOnly is true, numbering restarts at 1. Otherwise it continues
                    // from the number GetNextRecordNumber derives from the existing catalog file.
                    if (this.IsReadOnly)
                    {
                        this.noteIndex = 1;
                    }
                    else
                    {
                        this.noteIndex = this.GetNextRecordNumber(this.AppFolder + @"\Katalogy\" + this.ItemCode + ".ptr");
                    }
                    // The file is opened with append set to true and UTF-8 encoding, so existing
                    // records are kept. If an exception escapes, the using block still disposes
                    // the writer, and rows already written stay in the file.
                    using (StreamWriter writer = new StreamWriter(this.AppFolder + @"\\Katalogy\\" + this.ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        string str8;
                        foreach (string str in this.lines)
                        {
                            // Skips one header row only while `skipFirstRow` is still set, then
                            // clears it. Because the flag is instance state, a later call in the
                            // same form does not skip again unless it is reset elsewhere. A
                            // skipped row uses no record number.
                            if (!this.chkImportovatPrvniRadek.Checked && this.skipFirstRow)
                            {
                                this.skipFirstRow = false;
                                continue;
                            }
                            // Prepending ';' moves the row's first field to index 1 and leaves
                            // index 0 empty. For example, "A;B" splits into ["", "A", "B"], so a
                            // column index of 0 yields an empty string.
                            string str2 = ";" + str;
                            string[] strArray = null;
                            strArray = str2.Split(new char[] { ';' });
                            string str3 = string.Empty;
                            string str4 = string.Empty;
                            string str5 = string.Empty;
                            // Only this block catches date errors. That includes an EntryDate
                            // index past the row's end, which shows the date message. In both
                            // cases the year, month and day stay empty and the row is still
                            // written.
                            try
                            {
                                if (!string.IsNullOrEmpty(strArray[this.columns.EntryDate]))
                                {
                                    // Convert.ToDateTime parses with the current culture. Year,
                                    // month and day are stored unpadded, so March becomes "3", not
                                    // "03".
                                    DateTime time = Convert.ToDateTime(strArray[this.columns.EntryDate]);
                                    str3 = time.Year.ToString();
                                    str4 = time.Month.ToString();
                                    str5 = time.Day.ToString();
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // The import date is built unpadded as day-month-year, e.g. day 5 of
                            // month 3 gives "5-3-" followed by the year. It goes into the record
                            // near its end.
                            string str7 = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                            string str9 = string.Empty;
                            if (kind == Texts2.Shell)
                            {
                                str9 = MusclesCategory;
                            }
                            else
                            {
                                str9 = LeatherCategory;
                            }
                            // ShowImages decides whether AccessionNumber or RegistrationNumber
                            // fills the single field that follows Holotype.
                            if (this.ShowImages)
                            {
                                str8 = strArray[this.columns.AccessionNumber].Replace(";", this.SemicolonMarker);
                            }
                            else
                            {
                                str8 = strArray[this.columns.RegistrationNumber].Replace(";", this.SemicolonMarker);
                            }
                            StringBuilder builder = new StringBuilder();
                            // Field order is fixed and positional. The leading fields are the
                            // category, Manufacturer, Series, Variant2, the record number,
                            // DigitOne and DigitZero, followed by mapped columns. Runs of
                            // FieldSeparator2 leave empty fields, and the record ends with
                            // separators. Only Place also has "\r\n" replaced by EnterMarker. Any
                            // other column whose index is beyond the split array throws
                            // IndexOutOfRangeException, which reaches the outer catch and ends the
                            // import at that row.
                            builder.AppendLine(str9 + this.FieldSeparator2 + this.Manufacturer + this.FieldSeparator2 + this.Series + this.FieldSeparator2 + this.Variant2 + this.FieldSeparator2 + Convert.ToString(this.noteIndex) + this.FieldSeparator2 + this.DigitOne + this.FieldSeparator2 + this.DigitZero + this.FieldSeparator2 + strArray[this.columns.Name].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Region].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Country].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.SpecimenColor].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Size].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Mass].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Assumption].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Order].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Class].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Literature].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Locality].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Area].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.Gps].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Scarcity].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Genus].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Species].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Subspecies].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.ListPrice].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Family].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.FoundBy].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Storage].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.Holotype].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + str8 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.CurrentPrice].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.SellingPrice].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.SpecimenDescription].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.Place].Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 + strArray[this.columns.State].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.PurchasePrice].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + str3 + this.FieldSeparator2 + str4 + this.FieldSeparator2 + str5 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + str7 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2);
                            // Every '\r' and '\n' is removed, including the one AppendLine added
                            // and any inside field values. A single "\r\n" is then added, so each
                            // record takes exactly one line of the file.
                            writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                            // The note file name pairs ItemCode with the same number written into
                            // the record's fifth field, e.g. ItemCode "X" and record 7 give
                            // "X_7.ptr" under Poznamky.
                            this.WriteTextFile(this.AppFolder + @"\Poznamky\" + this.ItemCode + "_" + this.noteIndex.ToString() + ".ptr", strArray[this.columns.NoteText]);
                            // Incremented only after both the record and its note are written, so
                            // consecutive rows get consecutive numbers.
                            this.noteIndex++;
                        }
                        writer.Close();
                    }
                    // Reached only when every row was written. Clearing IsReadOnly makes the next
                    // call continue numbering from the catalog file instead of from 1.
                    this.IsReadOnly = false;
                }
                catch (Exception exception)
                {
                    // Any failure outside the date block, such as file access or a short row,
                    // shows the full exception text. IsReadOnly is then left unchanged.
                    MessageBox.Show(exception.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Same flow as WriteEntriesByKind but always uses StoneFossilsCategory. Where that method
        /// has SpecimenColor, Order, Family and an empty field, this one has MaterialType, Period,
        /// Layer and Formation. After FoundBy it adds DeterminedBy and RegisteredBy and moves
        /// Storage later. The field count stays equal, so Holotype and everything after it land at
        /// the same positions in both layouts.
        /// </summary>
        private void WriteEntries()
        {
            // Same gate as in WriteEntriesByKind: nothing is imported unless UseFormattedCodes is
            // true or IsLicenseValid returns true.
            if (!this.UseFormattedCodes && !this.IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.DialogResult = DialogResult.Cancel;
                base.Close();
            }
            else
            {
                try
                {
                    // The starting record number follows the same IsReadOnly rule as
                    // WriteEntriesByKind.
                    if (this.IsReadOnly)
                    {
                        this.noteIndex = 1;
                    }
                    else
                    {
                        this.noteIndex = this.GetNextRecordNumber(this.AppFolder + @"\Katalogy\" + this.ItemCode + ".ptr");
                    }
                    using (StreamWriter writer = new StreamWriter(this.AppFolder + @"\\Katalogy\\" + this.ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        string str7;
                        foreach (string str in this.lines)
                        {
                            // Shares `skipFirstRow` with WriteEntriesByKind, so a header skipped
                            // by either method is not skipped again by the other.
                            if (!this.chkImportovatPrvniRadek.Checked && this.skipFirstRow)
                            {
                                this.skipFirstRow = false;
                                continue;
                            }
                            // The leading ';' gives the same one-based column lookup as in
                            // WriteEntriesByKind.
                            string str2 = ";" + str;
                            string[] strArray = null;
                            strArray = str2.Split(new char[] { ';' });
                            string str3 = string.Empty;
                            string str4 = string.Empty;
                            string str5 = string.Empty;
                            try
                            {
                                // An unparsable or missing date only empties the year, month and
                                // day fields. It does not stop the row.
                                if (!string.IsNullOrEmpty(strArray[this.columns.EntryDate]))
                                {
                                    DateTime time = Convert.ToDateTime(strArray[this.columns.EntryDate]);
                                    str3 = time.Year.ToString();
                                    str4 = time.Month.ToString();
                                    str5 = time.Day.ToString();
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // The import date is built unpadded as day-month-year, the same way as
                            // in WriteEntriesByKind.
                            string str8 = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                            if (this.ShowImages)
                            {
                                str7 = strArray[this.columns.AccessionNumber].Replace(";", this.SemicolonMarker);
                            }
                            else
                            {
                                str7 = strArray[this.columns.RegistrationNumber].Replace(";", this.SemicolonMarker);
                            }
                            StringBuilder builder = new StringBuilder();
                            // Between StoneFossilsCategory and ListPrice the order matches
                            // WriteEntriesByKind, except that MaterialType and Period replace
                            // SpecimenColor and Order. The tail from CurrentPrice onward is
                            // identical, including Place's EnterMarker replacement and the
                            // trailing date fields.
                            builder.AppendLine(StoneFossilsCategory + this.FieldSeparator2 + this.Manufacturer + this.FieldSeparator2 + this.Series + this.FieldSeparator2 + this.Variant2 + this.FieldSeparator2 + Convert.ToString(this.noteIndex) + this.FieldSeparator2 + this.DigitOne + this.FieldSeparator2 + this.DigitZero + this.FieldSeparator2 + strArray[this.columns.Name].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Region].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Country].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.MaterialType].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Size].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Mass].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Assumption].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Period].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Class].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Literature].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Locality].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Area].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.Gps].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Scarcity].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Genus].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Species].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Subspecies].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.ListPrice].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Layer].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Formation].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.FoundBy].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.DeterminedBy].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.RegisteredBy].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.Storage].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.Holotype].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + str7 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.CurrentPrice].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.SellingPrice].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.SpecimenDescription].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + strArray[this.columns.Place].Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 + strArray[this.columns.State].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + strArray[this.columns.PurchasePrice].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + str3 + this.FieldSeparator2 + str4 + this.FieldSeparator2 + str5 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + str8 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2);
                            // Line breaks are stripped and one "\r\n" is added, so each record is
                            // one line.
                            writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                            // The note number matches the record number written in this row.
                            this.WriteTextFile(this.AppFolder + @"\Poznamky\" + this.ItemCode + "_" + this.noteIndex.ToString() + ".ptr", strArray[this.columns.NoteText]);
                            this.noteIndex++;
                        }
                        writer.Close();
                    }
                    // Set only after a complete pass, so later imports append numbering after the
                    // existing records.
                    this.IsReadOnly = false;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
    }
}

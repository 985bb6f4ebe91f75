/*
 * Appends rows from the form's loaded lines to the catalog file for the current ItemCode and
 * writes each row's note into a separate file. ExportRecords and ExportSimpleRecords follow the
 * same path: a license check unless formatted codes are in use, then choosing the starting record
 * number, then, for each source line, splitting it on semicolons, placing selected columns into a
 * fixed FieldSeparator2-delimited record and appending that record. Both share the fields
 * noteIndex, skipFirstRow and IsReadOnly with the rest of the form. The record number written
 * inside each record is the same number used in the name of its note file. The two methods differ
 * only in which columns fill some positions and in the category and identifier they write.
 */
using System;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Management;

namespace Zenrilin
{
    public partial class CatalogImportForm : CollectionForm
    {
        /// <summary>
        /// Writes one catalog record per input line, using one of two column layouts chosen by type
        /// and giving each record a fresh GUID as its identifier; an exception on any row ends the
        /// import with an error box.
        /// </summary>
        private void ExportRecords(string type)
        {
            // The license is only checked when UseFormattedCodes is false; a failed check cancels
            // the dialog and closes the form before any file is opened.
            if (!UseFormattedCodes)
            {
                if (!IsLicenseValid())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DialogResult = DialogResult.Cancel;
                    base.Close();
                    return;
                }
            }
            try
            { 
                // noteIndex is the running record number: it starts at 1 while IsReadOnly is set,
                // otherwise GetNextRecordNumber derives it from the catalog file already on disk,
                // so appended rows continue that file's numbering.
                if (IsReadOnly) 
                {
                    this.noteIndex = 1;
                }
                else
                {
                    this.noteIndex = this.GetNextRecordNumber(this.AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                }

                // Opened in append mode with UTF-8, so existing records stay and new ones follow
                // them; the same writer is held for the whole loop.
                using (StreamWriter streamWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8)) //tady se zapisuje do souboru katalogu
                {
                    // Rows are handled one by one; apart from noteIndex and skipFirstRow, nothing
                    // carries from one row to the next.
                    foreach (string current in lines)
                    {
                        // When the first-row checkbox is unchecked, the first line met while
                        // skipFirstRow is true is dropped and the flag is cleared; this method
                        // never sets the flag back, so a later call skips nothing unless the flag
                        // is set again elsewhere.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                        {
                            skipFirstRow = false;
                        }
                        else
                        {
                            // The leading semicolon makes Split put an empty string at index 0, so
                            // the first source field sits at index 1; for example "a;b" becomes
                            // ";a;b" and splits into "", "a", "b". A line with too few fields
                            // makes a later index throw, and the outer catch turns that into an
                            // error box that stops the loop.
                            string line = ";" + current;
                            char[] separator = new char[] { ';' };
                            string[] array = null;
                            array = line.Split(separator);
                            string text = string.Empty; 
                            string text2 = string.Empty;
                            string text3 = string.Empty;
                            string text4 = string.Empty;
                            string text5 = string.Empty;
                            string text6 = string.Empty;
                            string text7 = string.Empty;
                            string text8 = string.Empty;
                            string text9 = string.Empty;
                            string text10 = string.Empty;
                            try
                            {
                                // The date lookup has its own try, so a bad or missing date,
                                // including a line too short to reach that column, only shows a
                                // warning; the year, month and day fields then stay empty and the
                                // row is still written.
                                if (!string.IsNullOrEmpty(array[(int)columns.IssueDate]))
                                {
                                    // Convert.ToDateTime parses with the current culture, so the
                                    // accepted date formats follow the machine's regional
                                    // settings.
                                    DateTime dateTime = Convert.ToDateTime(array[(int)columns.IssueDate]); 
                                    // The parts are written without leading zeros, so month three
                                    // becomes "3", not "03".
                                    text = dateTime.Year.ToString();
                                    text2 = dateTime.Month.ToString();
                                    text3 = dateTime.Day.ToString();
                                }
                            }
                            catch
                            { 
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                            }
                            // Import date as day-month-year from the local clock, also unpadded;
                            // it is read again for every row, so rows written across midnight can
                            // carry different dates.
                            string text11 = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                            string category = string.Empty; 
                            // Each row gets a new GUID as its identifier, stored in
                            // CurrentItemNumber, so after the loop that field holds the last row's
                            // value.
                            CurrentItemNumber = Guid.NewGuid().ToString(); 
                            // The type string chooses the layout: the tourist layout fills text6,
                            // leaves text7 and text10 empty and uses TouristBadgeType as category,
                            // while any other value takes different columns, empties text6 and
                            // uses HolidayStampCategory.
                            if (type == Texts2.TouristTag)
                            {
                                text4 = array[(int)columns.Column1].Replace(";", this.SemicolonMarker);
                                text6 = array[(int)columns.Column2].Replace(";", this.SemicolonMarker);
                                text7 = "";
                                text5 = array[(int)columns.Column3].Replace(";", this.SemicolonMarker);
                                text9 = array[(int)columns.Column4].Replace(";", this.SemicolonMarker);
                                text10 = "";
                                category = TouristBadgeType;
                            }
                            else
                            {
                                text4 = array[(int)columns.Column5].Replace(";", this.SemicolonMarker);
                                text6 = "";
                                text7 = array[(int)columns.Column6].Replace(";", this.SemicolonMarker);
                                text5 = array[(int)columns.Column4].Replace(";", this.SemicolonMarker);
                                text9 = array[(int)columns.Column7].Replace(";", this.SemicolonMarker);
                                text10 = array[(int)columns.Column8].Replace(";", this.SemicolonMarker);
                                category = HolidayStampCategory;
                            }
                            // ShowImages selects which of the two picture columns is placed in the
                            // record's picture position.
                            if (this.ShowImages)
                            {
                                text8 = array[(int)columns.Picture].Replace(";", this.SemicolonMarker);
                            }
                            else
                            {
                                text8 = array[(int)columns.AlternatePicture].Replace(";", this.SemicolonMarker);
                            }
                            StringBuilder stringBuilder = new StringBuilder();
                            // Empty fields and fixed separators keep every value at a fixed
                            // position, so adding or removing one FieldSeparator2 shifts all later
                            // fields; the record also ends with trailing separators. Only
                            // Description has its CRLF pairs turned into EnterMarker, so its line
                            // breaks survive in that form.
                            stringBuilder.AppendLine(category + this.FieldSeparator2 
                                + this.Manufacturer + this.FieldSeparator2 
                                + this.Series + this.FieldSeparator2
                                + this.Variant2 + this.FieldSeparator2
                                + Convert.ToString(this.noteIndex) + this.FieldSeparator2 
                                + this.DigitOne + this.FieldSeparator2 
                                + CurrentItemNumber + this.FieldSeparator2 
                                + array[(int)columns.Column9].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + text4 + this.FieldSeparator2 
                                + array[(int)columns.Column10].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column11].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column12].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column13].Replace(";", this.SemicolonMarker) + this.FieldSeparator2
                                + array[(int)columns.Column14].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column15].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column16].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column17].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + text6 + this.FieldSeparator2 
                                + text5 + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + text7 + this.FieldSeparator2 
                                + array[(int)columns.Column18].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column19].Replace(";", this.SemicolonMarker) + this.FieldSeparator2
                                + array[(int)columns.Column20].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + text9 + this.FieldSeparator2 
                                + text10 + this.FieldSeparator2 
                                + array[(int)columns.Column21].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Column22].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Column23].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + text8 + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Column24].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column25].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Description].Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column26].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column27].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + text + this.FieldSeparator2 
                                + text2 + this.FieldSeparator2 
                                + text3 + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + text11 + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2);

                            // AppendLine's newline and any lone CR or LF left inside a field are
                            // stripped, then exactly one CRLF is added, so every record occupies a
                            // single line of the catalog file.
                            streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                            // The note goes to its own file named from ItemCode and the same
                            // noteIndex written in the record; for example noteIndex 7 gives
                            // ItemCode_7.ptr in Poznamky, and that number is the only link between
                            // record and note.
                            this.WriteTextFile(this.AppFolder + "\\" + @"Poznamky" + @"\" + ItemCode + "_" + this.noteIndex.ToString() + ".ptr", array[(int)columns.Note]);
                            // Incremented only after a row is written, so a skipped header row
                            // does not use up a number.
                            this.noteIndex++;
                        }
                    }
                    streamWriter.Close();
                }
                // This is reached only when the whole loop finishes. If any row throws, IsReadOnly
                // stays unchanged, but the rows and notes already written stay in the files.
                IsReadOnly = false;
            }
            catch (Exception ex)
            {
                // Shows the full exception text; rows and notes written before the failure stay in
                // their files, and the loop is not resumed.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Same flow as ExportRecords with a single fixed layout: the category is DogStampCategory,
        /// the identifier position holds DigitZero instead of a GUID, and CurrentItemNumber is left
        /// unchanged.
        /// </summary>
        private void ExportSimpleRecords()
        {
            if (!this.UseFormattedCodes)
            {
                if (!this.IsLicenseValid())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DialogResult = DialogResult.Cancel;
                    base.Close();
                    return;
                }
            }
            try
            {
                if (this.IsReadOnly)
                {
                    this.noteIndex = 1;
                }
                else
                {
                    // Same starting-number rule as the other export: 1 while IsReadOnly, otherwise
                    // continuing from the records already in the catalog file.
                    this.noteIndex = this.GetNextRecordNumber(this.AppFolder + "\\"+@"Katalogy"+@"\" + ItemCode + ".ptr");
                }
                using (StreamWriter streamWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                {
                    foreach (string current in lines)
                    {
                        // skipFirstRow is the same field ExportRecords clears, so whichever export
                        // runs first consumes the header skip.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                        {
                            skipFirstRow = false;
                        }
                        else
                        {
                            // Same split as in ExportRecords: index 0 is always the empty string
                            // and real fields start at 1.
                            string line = ";" + current;
                            char[] separator = new char[]{';'};
                            string[] array = null;
                            array = line.Split(separator);
                            string text = string.Empty;
                            string text2 = string.Empty;
                            string text3 = string.Empty;
                            string text4 = string.Empty;
                            try
                            {
                                // A bad date only warns and leaves the three date fields empty;
                                // the row is still exported.
                                if (!string.IsNullOrEmpty(array[(int)columns.IssueDate]))
                                {
                                    DateTime dateTime = Convert.ToDateTime(array[(int)columns.IssueDate]);
                                    text = dateTime.Year.ToString();
                                    text2 = dateTime.Month.ToString();
                                    text3 = dateTime.Day.ToString();
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            string importDate = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                            if (this.ShowImages)
                            {
                                text4 = array[(int)columns.Picture].Replace(";", this.SemicolonMarker);
                            }
                            else
                            {
                                text4 = array[(int)columns.AlternatePicture].Replace(";", this.SemicolonMarker);
                            }
                            StringBuilder stringBuilder = new StringBuilder();
                            // The early positions take different columns than in ExportRecords,
                            // but the count of fields before Column18 matches and everything from
                            // Column18 on is identical, so both methods produce records with the
                            // same number of fields.
                            stringBuilder.AppendLine(DogStampCategory + this.FieldSeparator2
                                + this.Manufacturer + this.FieldSeparator2
                                + this.Series + this.FieldSeparator2
                                + this.Variant2 + this.FieldSeparator2
                                + Convert.ToString(this.noteIndex) + this.FieldSeparator2
                                + this.DigitOne + this.FieldSeparator2
                                + this.DigitZero + this.FieldSeparator2
                                + array[(int)columns.Column28].Replace(";", this.SemicolonMarker) + this.FieldSeparator2
                                + array[(int)columns.Column5].Replace(";", this.SemicolonMarker) + this.FieldSeparator2
                                + array[(int)columns.Column10].Replace(";", this.SemicolonMarker) + this.FieldSeparator2
                                + array[(int)columns.Column11].Replace(";", this.SemicolonMarker) + this.FieldSeparator2
                                + array[(int)columns.Column12].Replace(";", this.SemicolonMarker) + this.FieldSeparator2
                                + array[(int)columns.Column13].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column14].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column15].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column16].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column17].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Column29].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Column30].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column18].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column19].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column20].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column7].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column8].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column21].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Column22].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Column23].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + text4 + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Column24].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column25].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + array[(int)columns.Description].Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column26].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + array[(int)columns.Column27].Replace(";", this.SemicolonMarker) + this.FieldSeparator2 
                                + text + this.FieldSeparator2 
                                + text2 + this.FieldSeparator2 
                                + text3 + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + importDate + this.FieldSeparator2 
                                + this.FieldSeparator2 
                                + this.FieldSeparator2);
                            // Same one-record-per-line normalisation as ExportRecords.
                            streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                            // The note file name reuses the noteIndex just written in the record,
                            // tying the two together.
                            this.WriteTextFile(this.AppFolder + "\\"+@"Poznamky"+@"\" + ItemCode + "_" + this.noteIndex.ToString() + ".ptr", array[(int)columns.Note]);
                            this.noteIndex++;
                        }
                    }
                    streamWriter.Close();
                }
                // After a complete run, the next export continues numbering from the catalog file
                // instead of restarting at 1.
                this.IsReadOnly = false;
            }
            catch (Exception ex)
            {
                // Shows the full exception text and ends the import; output from earlier rows is
                // kept.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}

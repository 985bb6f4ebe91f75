/*
 * Both methods append the rows of the CSV held in lines to the catalog file
 * AppFolder\Katalogy\ItemCode.ptr, one record per row, and hand each row's note column to
 * WriteTextFile for a file under AppFolder\Poznamky. They share the same steps: a license gate,
 * picking a starting record number into noteIndex, optionally skipping the header row through
 * skipFirstRow, then splitting, mapping columns through columns and writing. They differ in the
 * category written first, the seventh field, the column layout and an extra flag field. IsReadOnly
 * decides where numbering starts and is cleared after a run that finishes without an exception.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Katalog - import z CSV
    /// </summary>
    public partial class CatalogImportForm : CollectionForm
    {
        /// <summary>
        /// Writes each imported row under LotteryCategory, with a freshly generated GUID as its
        /// key.
        /// </summary>
        private void SaveImportWithGuidKey()
        {
            // When UseFormattedCodes is false, a failed IsLicenseValid check cancels and closes
            // the form before anything is written.
            if (!UseFormattedCodes)
            {
                if (!IsLicenseValid())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            try
            {
                // When IsReadOnly is set, numbering restarts at 1. Otherwise it continues from the
                // number GetNextRecordNumber derives from the existing catalog file.
                if (IsReadOnly)
                {
                    noteIndex = 1;
                }
                else
                {
                    noteIndex = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
                }
                // The non-verbatim "\\Katalogy\\" gives single backslashes, so this is the same
                // path read above. Passing true opens it for appending, so existing records are
                // kept.
                using (StreamWriter writer = new StreamWriter(AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                {
                    foreach (string ider in lines)
                    {
                        // Skips exactly one row, and only while skipFirstRow is still true and the
                        // checkbox is unchecked. Clearing the field means later rows are written;
                        // if it is already false on entry, no row is skipped.
                        if (!chkImportovatPrvniRadek.Checked & skipFirstRow)
                        {
                            skipFirstRow = false;
                        }
                        else
                        {
                            // The leading ";" shifts the fields so CSV column k lands at pole[k]
                            // and pole[0] is empty. For example, "a;b" becomes ["", "a", "b"], so
                            // column indices here are 1-based.
                            string vstup = ";" + ider;
                            string[] pole = null;
                            pole = vstup.Split(';');
                            string year = string.Empty;
                            string month = string.Empty;
                            string day = string.Empty;
                            string image = string.Empty;
                            try
                            {
                                // An empty date cell leaves year, month and day empty without a
                                // message. An index beyond the row's field count also lands in
                                // this catch.
                                if (!string.IsNullOrEmpty(pole[columns.DateColumn]))
                                {
                                    DateTime datum = Convert.ToDateTime(pole[columns.DateColumn]);
                                    year = datum.Year.ToString();
                                    month = datum.Month.ToString();
                                    day = datum.Day.ToString();
                                }
                            }
                            catch
                            {
                                // A failed parse warns once for this row, but the row is still
                                // written, with empty date parts.
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // The import date is written as day-month-year with no zero padding,
                            // so day 5 of month 3 begins "5-3-".
                            string today = Convert.ToString(DateTime.Now.Day) + "-" + Convert.ToString(DateTime.Now.Month) + "-" + Convert.ToString(DateTime.Now.Year);
                            // A new GUID per row; it is also left in CurrentItemNumber after the
                            // loop.
                            CurrentItemNumber = Guid.NewGuid().ToString();
                            // ShowImages selects which CSV column supplies the image field.
                            if (ShowImages)
                            {
                                image = pole[columns.ImageColumn].Replace(";", SemicolonMarker);
                            }
                            else
                            {
                                image = pole[columns.ImageAltColumn].Replace(";", SemicolonMarker);
                            }
                            StringBuilder output = new StringBuilder();
                            // Field positions are fixed. The consecutive FieldSeparator2 runs
                            // write empty fields so that later values keep their positions. The
                            // description's CRLF pairs become EnterMarker before the line breaks
                            // are stripped below, so they survive as markers.
                            output.AppendLine(LotteryCategory + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 + DigitOne + FieldSeparator2 + CurrentItemNumber + FieldSeparator2 + pole[columns.Column01].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column02].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column03].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column04].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column05].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column06].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + pole[columns.Column07].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column08].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column09].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column10].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column11].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + pole[columns.Column12].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column13].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column14].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column15].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + pole[columns.Column16].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + pole[columns.Column17].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + pole[columns.Column18].Replace(";", SemicolonMarker) + FieldSeparator2 + image + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + pole[columns.Column19].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column20].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + pole[columns.Column21].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column22].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column23].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.DescriptionColumn].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + pole[columns.Column24].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column25].Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);
                            // Removing every CR and LF, including the one AppendLine added and any
                            // stray ones inside fields, then adding a single CRLF, keeps each
                            // record on exactly one physical line.
                            writer.Write(output.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                            // The note file name pairs ItemCode with the same number written in
                            // the record's fifth field, which ties the two together.
                            WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", pole[columns.NoteColumn]);


                            // Only written rows advance the number; a skipped header row does not
                            // consume one.
                            noteIndex = noteIndex + 1;
                        }
                    }
                    writer.Close();
                }
                // Not reached if an exception escapes the loop, so a failed run keeps IsReadOnly
                // unchanged.
                IsReadOnly = false;
            }
            catch (Exception ex)
            {
                // A missing column index anywhere outside the date block aborts the remaining
                // rows. Rows already written stay in the file, because the using block still
                // disposes the writer. The current row's note file is not written.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as SaveImportWithGuidKey, but writes under BadgesCategory with DigitZero in
        /// place of a GUID key. It also uses its own column layout and derives a flag from
        /// FlagColumn.
        /// </summary>
        private void SaveImportWithDateKey()
        {
            if (!UseFormattedCodes)
            {
                if (!IsLicenseValid())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            try
            {
                // Same numbering rule as the GUID variant: 1 when IsReadOnly, otherwise continued
                // from the existing catalog file.
                if (IsReadOnly)
                {
                    noteIndex = 1;
                }
                else
                {
                    noteIndex = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
                }
                using (StreamWriter writer = new StreamWriter(AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                {
                    foreach (string ider in lines)
                    {
                        // Same single header-row skip controlled by skipFirstRow and the checkbox.
                        if (!chkImportovatPrvniRadek.Checked & skipFirstRow)
                        {
                            skipFirstRow = false;
                        }
                        else
                        {
                            // The leading ";" makes column indices 1-based, exactly as in the GUID
                            // variant.
                            string vstup = ";" + ider;
                            string[] pole = null;
                            pole = vstup.Split(';');
                            string year = string.Empty;
                            string month = string.Empty;
                            string day = string.Empty;
                            string image = string.Empty;
                            try
                            {
                                if (!string.IsNullOrEmpty(pole[columns.DateColumn]))
                                {
                                    DateTime datum = Convert.ToDateTime(pole[columns.DateColumn]);
                                    year = datum.Year.ToString();
                                    month = datum.Month.ToString();
                                    day = datum.Day.ToString();
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // The flag is DigitOne when the flag column has any text and DigitZero
                            // when it is empty. Both the flag and the raw flag text are written.
                            string flag = DigitZero;
                            if (!string.IsNullOrEmpty(pole[columns.FlagColumn]))
                            {
                                flag = DigitOne;
                            }
                            // Same unpadded day-month-year import date as the GUID variant.
                            string today = Convert.ToString(DateTime.Now.Day) + "-" + Convert.ToString(DateTime.Now.Month) + "-" + Convert.ToString(DateTime.Now.Year);

                            if (ShowImages)
                            {
                                image = pole[columns.ImageColumn].Replace(";", SemicolonMarker);
                            }
                            else
                            {
                                image = pole[columns.ImageAltColumn].Replace(";", SemicolonMarker);
                            }
                            StringBuilder output = new StringBuilder();
                            // The seventh field is DigitZero rather than a GUID, so
                            // CurrentItemNumber is not touched here. The layout maps Column26 to
                            // Column37 into positions the GUID variant fills from other columns.
                            // Six empty fields precede the description where the GUID variant
                            // writes Column21 to Column23.
                            output.AppendLine(BadgesCategory + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + pole[columns.Column26].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column27].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column03].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column28].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column29].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column30].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column31].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column32].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column33].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column09].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column34].Replace(";", SemicolonMarker) + FieldSeparator2 + flag + FieldSeparator2 + pole[columns.FlagColumn].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column35].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column36].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column14].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column37].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column21].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column22].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column16].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + pole[columns.Column17].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + pole[columns.Column18].Replace(";", SemicolonMarker) + FieldSeparator2 + image + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + pole[columns.Column19].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column20].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + pole[columns.DescriptionColumn].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + pole[columns.Column24].Replace(";", SemicolonMarker) + FieldSeparator2 + pole[columns.Column25].Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);


                            // As above, every CR and LF in the record is stripped, then one CRLF
                            // ends it.
                            writer.Write(output.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                            // Note file numbering matches the record's fifth field, as in the GUID
                            // variant.
                            WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", pole[columns.NoteColumn]);


                            noteIndex = noteIndex + 1;
                        }
                    }
                    writer.Close();
                }
                // As in the GUID variant, this is reached only when every row was written without
                // an exception.
                IsReadOnly = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

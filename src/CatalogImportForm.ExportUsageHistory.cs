/*
 * Two variants of one import loop append the rows held in lines to the catalog file
 * AppFolder\Katalogy\ItemCode.ptr, one tagged with FirearmWeaponsCategory and one with
 * MechanicalToysCategory. Each checks the license first unless UseFormattedCodes is set, then
 * picks a starting record number. For each row it writes one catalog line plus two side files
 * keyed by that number. Both read and update the shared form state noteIndex, skipFirstRow and
 * IsReadOnly, and they map fields through the columns indices.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.Management;

namespace Zenrilin
{
    public partial class CatalogImportForm : CollectionForm
    {

        /// <summary>
        /// Appends the firearm rows to the catalog, and writes each row's Note and Usage columns to
        /// side files in Poznamky and Pouziti. Nothing is written when the license check fails;
        /// instead the form closes with DialogResult.Cancel.
        /// </summary>
        private void ExportUsageRecords()
        {
            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            try
            {

                // With IsReadOnly set, numbering starts at 1; otherwise GetNextRecordNumber reads
                // the existing catalog file so new records continue after it. The same number goes
                // into the record and into the side-file names.
                if (IsReadOnly)
                    noteIndex = 1;
                else
                    noteIndex = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");

                // The writer opens in append mode, so existing catalog lines are kept. If an
                // exception stops the loop, disposal still flushes the lines already written.
                using (StreamWriter sw = new StreamWriter(AppFolder + "\\" + @"Katalogy\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                {
                    foreach (var s in lines)
                    {
                        // Only the first row is dropped, and only when the checkbox is unchecked.
                        // Clearing the flag stops later rows from being skipped. Nothing in these
                        // methods sets it back to true, so a second call on the same form skips
                        // nothing.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                        {
                            skipFirstRow = false;
                            continue;
                        }

                        // The leading ';' shifts every value one place, so columns indices are
                        // 1-based and index 0 is always empty. For example, "a;b;c" becomes ["",
                        // "a", "b", "c"], and column 1 is "a". A row with fewer fields than a
                        // column index throws, which the outer catch reports, ending the import.
                        string[] students = (";" + s).Split(';');

                        string rok = string.Empty, mesic = string.Empty, den = string.Empty;

                        // Convert.ToDateTime parses with the current culture. If parsing fails, a
                        // warning is shown and rok, mesic and den stay empty, but the row is still
                        // written. An out-of-range Date index is also caught here and reported as
                        // a bad date.
                        try
                        {
                            if (!(string.IsNullOrEmpty(students[columns.Date])))
                            {
                                DateTime casovaInformace = Convert.ToDateTime(students[columns.Date]);
                                rok = casovaInformace.Year.ToString();
                                mesic = casovaInformace.Month.ToString();
                                den = casovaInformace.Day.ToString();
                            }
                        }
                        catch
                        {
                            MessageBox.Show(Texts2.InvalidDateFormat, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        // The import day is built without zero padding, as day-month-year. For
                        // example, day 5 of month 3 gives "5-3-" followed by the year.
                        string importDate = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                        string image;

                        // ShowImages decides whether the Image or the ImageName column fills the
                        // image field.
                        if (ShowImages)
                            image = students[columns.Image].Replace(";", SemicolonMarker);
                        else
                            image = students[columns.ImageName].Replace(";", SemicolonMarker);

                        StringBuilder record = new StringBuilder();

                        // The record's layout is fixed by position. The number of FieldSeparator2
                        // between values decides which field each value lands in, so adding or
                        // removing one shifts every later field. Runs of separators leave empty
                        // fields. The fixed leading fields are the category, Manufacturer, Series,
                        // Variant2, the record number, DigitOne and DigitZero. The Description's
                        // CRLF pairs are turned into EnterMarker so the text survives on one line.
                        record.AppendLine(FirearmWeaponsCategory + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(noteIndex) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            DigitZero + FieldSeparator2 +
                            students[columns.Firearm1].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm2].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm3].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm4].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm5].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm6].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm7].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm8].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm9].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common1].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm10].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm11].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            students[columns.Firearm12].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm13].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm14].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common2].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm15].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Firearm16].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common3].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            students[columns.Firearm17].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            students[columns.Common4].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            students[columns.Firearm18].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            image + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            students[columns.Common5].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common6].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            students[columns.Description].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                            students[columns.Common7].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common8].Replace(";", SemicolonMarker) + FieldSeparator2 + rok + FieldSeparator2 + mesic + FieldSeparator2 +
                            den + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + importDate + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);

                        // AppendLine adds a line break, and any field may still hold a lone CR or
                        // LF. Removing every CR and LF and then adding one CRLF makes each record
                        // exactly one physical line, which a line-based reader of the catalog
                        // relies on.
                        sw.Write(record.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                        // The side files are named ItemCode_number.ptr. For example, item code X
                        // with record 7 gives X_7.ptr in Poznamky and in Pouziti, tying them to
                        // the catalog line with the same number.
                        WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", students[columns.Note]);
                        WriteTextFile(AppFolder + "\\Pouziti\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", students[columns.Usage]);

                        // The number advances only for rows actually written; the skipped first
                        // row uses none.
                        noteIndex++;
                    }
                    sw.Close();
                }

                // Reached only when the whole loop succeeded. Clearing IsReadOnly makes the next
                // import continue numbering from the file instead of restarting at 1.
                IsReadOnly = false;

            }
            catch (Exception ex)
            {
                // Any failure, such as a short row, a file error or a bad index, ends the import
                // here with the full exception text. Rows and side files written before it stay in
                // place.
                MessageBox.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toy variant of the same loop. It writes MechanicalToysCategory and the Toy columns, and
        /// saves each row's History column under Historie instead of Usage under Pouziti. The
        /// license gate, numbering and row handling match the firearm method.
        /// </summary>
        private void ExportHistoryRecords()
        {

            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            try
            {

                // Same numbering rule as the firearm import: restart at 1 when IsReadOnly is set,
                // otherwise continue after the records already in the catalog file.
                if (IsReadOnly)
                    noteIndex = 1;
                else
                    noteIndex = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");

                using (StreamWriter sw = new StreamWriter(AppFolder + "\\" + @"Katalogy\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                {
                    foreach (var s in lines)
                    {
                        // Same single-row header skip; the shared skipFirstRow flag is cleared
                        // after the first skipped row.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                        {
                            skipFirstRow = false;
                            continue;
                        }

                        // The leading ';' again makes column indices 1-based, leaving index 0
                        // empty.
                        string[] students = (";" + s).Split(';');

                        string rok = string.Empty, mesic = string.Empty, den = string.Empty;

                        // A bad or missing date leaves the year, month and day fields empty after
                        // the warning, and the row is still exported.
                        try
                        {
                            if (!(string.IsNullOrEmpty(students[columns.Date])))
                            {
                                DateTime casovaInformace = Convert.ToDateTime(students[columns.Date]);
                                rok = casovaInformace.Year.ToString();
                                mesic = casovaInformace.Month.ToString();
                                den = casovaInformace.Day.ToString();
                            }
                        }
                        catch
                        {
                            MessageBox.Show(Texts2.InvalidDateFormat, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        string importDate = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                        string image;

                        if (ShowImages)
                            image = students[columns.Image].Replace(";", SemicolonMarker);
                        else
                            image = students[columns.ImageName].Replace(";", SemicolonMarker);

                        StringBuilder record = new StringBuilder();

                        // The field positions differ from the firearm layout. For example, Toy17
                        // and Toy18 sit just before Description, where the firearm record keeps
                        // empty fields. Keep separator counts in step with whatever reads toy
                        // records.
                        record.AppendLine(MechanicalToysCategory + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 +
                            Variant2 + FieldSeparator2 +
                            Convert.ToString(noteIndex) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 +
                            DigitZero + FieldSeparator2 +
                            students[columns.Toy1].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy2].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy3].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy4].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy5].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy6].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy7].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy8].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy9].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common1].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy10].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy11].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            students[columns.Toy12].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy13].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy14].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common2].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy15].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy16].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common3].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            students[columns.Common4].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 +
                            image + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            students[columns.Common5].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common6].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            students[columns.Toy17].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Toy18].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Description].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                            students[columns.Common7].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            students[columns.Common8].Replace(";", SemicolonMarker) + FieldSeparator2 + rok + FieldSeparator2 + mesic + FieldSeparator2 +
                            den + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + importDate + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);

                        // Strips every CR and LF, then ends the record with one CRLF, so each toy
                        // record is a single line too.
                        sw.Write(record.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                        WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", students[columns.Note]);
                        // The history text is saved under the same ItemCode_number name as the
                        // note, linking both to this record's number.
                        WriteTextFile(AppFolder + "\\Historie\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", students[columns.History]);

                        noteIndex++;
                    }
                    sw.Close();
                }
                // Reached only after a complete loop. Later imports then take their starting
                // number from the catalog file.
                IsReadOnly = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}

/*
 * Two methods append rows of semicolon-separated import text, held in the form's lines field, as
 * fixed-layout records to Katalogy\<ItemCode>.ptr under AppFolder, and write each row's note text
 * to a matching file under Poznamky. ExportCatalog2 writes a mineral layout and sends every other
 * kind to a meteorite layout. ExportCatalogByKind picks one of three layouts by comparing kind
 * with Texts2 values. Both follow the same steps: a license check, a starting record number chosen
 * from IsReadOnly, an optional header skip through skipFirstRow, per-row date splitting and record
 * building, then clearing IsReadOnly so a later call continues numbering from the existing file.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class CatalogImportForm : CollectionForm
    {
        #region Importovaci tlacitka

        /// <summary>
        /// Builds one record per input row for mineral or meteorite data. Kind is compared against
        /// Texts2.Mineral only, so any other value, including an unexpected one, gets the meteorite
        /// column set.
        /// </summary>
        private void ExportCatalog2(string kind)
        {
            // When UseFormattedCodes is false the license must be valid. Otherwise the form shows
            // a warning, sets DialogResult to Cancel and closes before the catalog file is opened,
            // so nothing is written.
            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            try
            {
                // In read-only mode numbering restarts at 1. Otherwise it continues from the
                // number GetNextRecordNumber derives from the existing catalog file, so appended
                // records follow the ones already there.
                if (IsReadOnly)
                {
                    noteIndex = 1;
                }
                else
                {
                    noteIndex = GetNextRecordNumber(
                        AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
                }
                // The writer opens in append mode with UTF-8 encoding, so existing records are
                // kept, and the using block disposes it even if a row throws.
                using (StreamWriter writer =
                    new StreamWriter(
                        AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                {
                    foreach (string item in lines)
                    {
                        // The header line is skipped only when the import-first-row box is
                        // unchecked and skipFirstRow is still set. Clearing the flag means only
                        // the first line of lines is dropped, and the skipped line consumes no
                        // record number.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow == true)
                        {
                            skipFirstRow = false;
                            continue;
                        }
                        // The leading semicolon shifts every field up by one, so index 0 is empty
                        // and positions in columns count from 1. For example the line a;b becomes
                        // the array empty, a, b, and position 1 yields a. A line with fewer fields
                        // than a requested position throws, which ends the whole loop in the outer
                        // catch.
                        string[] row = (";" + item).Split(';');
                        string year = string.Empty;
                        string month = string.Empty;
                        string day = string.Empty;

                        string s1 = string.Empty;
                        string s2 = string.Empty;
                        string s3 = string.Empty;
                        string s4 = string.Empty;
                        string s5 = string.Empty;
                        string s6 = string.Empty;

                        try
                        {
                            // An empty date leaves year, month and day empty. An unparsable date
                            // shows a message for that row and also leaves them empty, and the row
                            // is still written. Convert.ToDateTime parses with the current
                            // culture.
                            if (!string.IsNullOrEmpty(row[columns.EntryDate]))
                            {
                                DateTime s = Convert.ToDateTime(row[columns.EntryDate]);

                                year = s.Year.ToString();
                                month = s.Month.ToString();
                                day = s.Day.ToString();
                            }
                        }
                        catch
                        {
                            MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        // The import date is built from separate numbers in day-month-year order
                        // with no zero padding, so day and month can each be one or two digits.
                        string importDate = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                        string category = string.Empty;

                        // s1 to s5 fill the slots that differ between the two layouts. In the
                        // meteorite branch s3 takes the raw entry date text, alongside the year,
                        // month and day split out above.
                        if (kind == Texts2.Mineral)
                        {
                            s1 = row[columns.ChemicalFormula].Replace(";", SemicolonMarker);
                            s2 = row[columns.Locality].Replace(";", SemicolonMarker);
                            s3 = row[columns.Area].Replace(";", SemicolonMarker);
                            s4 = row[columns.MineralUse].Replace(";", SemicolonMarker);
                            s5 = row[columns.Pattern].Replace(";", SemicolonMarker);
                            category = MineralsCategory;
                        }
                        else
                        {
                            s1 = row[columns.ChemicalGroup].Replace(";", SemicolonMarker);
                            s2 = row[columns.Fall].Replace(";", SemicolonMarker);
                            s3 = row[columns.EntryDate].Replace(";", SemicolonMarker);
                            s4 = row[columns.Age].Replace(";", SemicolonMarker);
                            s5 = row[columns.Reference].Replace(";", SemicolonMarker);
                            category = MeteoritesCategory;
                        }

                        // ShowImages decides which identifier column fills slot s6: the accession
                        // number when it is set, the registration number otherwise.
                        if (ShowImages)
                        {
                            s6 = row[columns.AccessionNumber].Replace(";", SemicolonMarker);
                        }
                        else
                        {
                            s6 = row[columns.RegistrationNumber].Replace(";", SemicolonMarker);
                        }

                        // Fields are positional. Each value's place in the record is fixed by how
                        // many FieldSeparator2 values precede it, and runs of separators stand for
                        // empty slots, so adding or removing a separator shifts every later field.
                        // Only the Place field has Environment.NewLine swapped for EnterMarker
                        // before joining.
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(
                            category + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 + Variant2 +
                            FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 +
                            row[columns.Name].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Region].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Country].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Composition].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Size].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Mass].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            s1 + FieldSeparator2 +
                            row[columns.Kind].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Shape].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Literature].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            s2 + FieldSeparator2 +
                            s3 + FieldSeparator2 + FieldSeparator2 +
                            row[columns.FindYear].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Gps].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.SpecimenColor].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            s4 + FieldSeparator2 +
                            row[columns.Scarcity].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Curiosities].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.ListPrice].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            row[columns.FoundBy].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.DeterminedBy].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.RegisteredBy].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + row[columns.Storage].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            s5 + FieldSeparator2 + s6 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 +
                            row[columns.CurrentPrice].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.SellingPrice].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            row[columns.SpecimenDescription].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            row[columns.Place].Replace(";", SemicolonMarker).Replace(Environment.NewLine, EnterMarker) + FieldSeparator2 +
                            row[columns.State]. Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.PurchasePrice].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            year + FieldSeparator2 + month + FieldSeparator2 +
                            day + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + importDate + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2);

                        // Every CR and LF is stripped, including the one AppendLine added and any
                        // left inside other fields, and a single CRLF is appended, so each record
                        // takes exactly one line of the catalog file.
                        writer.Write(sb.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                        // The note file name carries the same running number as the record, for
                        // example ItemCode "abc" with noteIndex 7 gives Poznamky\abc_7.ptr.
                        WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", row[columns.NoteText]);

                        // The number advances only after a record and its note are written, so
                        // record numbers and note file names stay in step.
                        noteIndex++;


                    }
                    writer.Close();
                }

                // Clearing IsReadOnly after a full pass makes the next call take its starting
                // number from the file rather than restarting at 1. An exception skips this line
                // and leaves the flag as it was.
                IsReadOnly = false;

            }
            catch (Exception Ex)
            {
                // Any failure, from file access to a short row, stops the pass here and shows the
                // full exception text. Records written before it stay in the file, because the
                // writer was already disposed by the using block.
                MessageBox.Show(Ex.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pipeline as ExportCatalog2 with a different record layout. Kind is matched against
        /// Texts2.EmergencyMoneyCompany and Texts2.EmergencyMoneyCity, and any other value takes
        /// the third branch.
        /// </summary>
        private void ExportCatalogByKind(string kind)
        {
            // The same license gate applies: without formatted codes, an invalid license cancels
            // and closes the form before any file is touched.
            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            try
            {
                // The starting number follows the rule in ExportCatalog2: 1 in read-only mode,
                // otherwise the next number after the records already in the catalog file.
                if (IsReadOnly)
                {
                    noteIndex = 1;
                }
                else
                {
                    noteIndex = GetNextRecordNumber(
                        AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
                }
                using (StreamWriter writer =
                    new StreamWriter(
                        AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                {
                    foreach (string item in lines)
                    {
                        // skipFirstRow is a field cleared on first use, so whether a header is
                        // skipped here depends on its value when this method starts.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow == true)
                        {
                            skipFirstRow = false;
                            continue;
                        }
                        // The same leading-semicolon shift applies, so positions in columns start
                        // at 1, and a short line throws into the outer catch.
                        string[] row = (";" + item).Split(';');
                        string year = string.Empty;
                        string month = string.Empty;
                        string day = string.Empty;

                        string s1 = string.Empty;
                        string s2 = string.Empty;
                        string s3 = string.Empty;

                        try
                        {
                            // Date handling matches ExportCatalog2. Empty or unparsable entry
                            // dates leave year, month and day empty, the unparsable case after a
                            // message, and the row is still written.
                            if (!string.IsNullOrEmpty(row[columns.EntryDate]))
                            {
                                DateTime s = Convert.ToDateTime(row[columns.EntryDate]);

                                year = s.Year.ToString();
                                month = s.Month.ToString();
                                day = s.Day.ToString();
                            }
                        }
                        catch
                        {
                            MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        string importDate = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                        string category = string.Empty;

                        // The branches differ in which columns supply s1 and s2 and in the
                        // category written first. TokenType or CoinType feeds s1, Company feeds s2
                        // in the first two branches, and Camp feeds s2 in the third.
                        if (kind == Texts2.EmergencyMoneyCompany)
                        {
                            s1 = row[columns.TokenType].Replace(";", SemicolonMarker);
                            s2 = row[columns.Company].Replace(";", SemicolonMarker);
                            category = UtilityStampCategory;
                        }
                        else if (kind == Texts2.EmergencyMoneyCity)
                        {
                            s1 = row[columns.CoinType].Replace(";", SemicolonMarker);
                            s2 = row[columns.Company].Replace(";", SemicolonMarker);
                            category = EmergencyCoinsCategory;
                        }
                        else
                        {
                            s1 = row[columns.TokenType].Replace(";", SemicolonMarker);
                            s2 = row[columns.Camp].Replace(";", SemicolonMarker);
                            category = StampAlbumCategory;
                        }
                        // s3 takes the accession number when ShowImages is set, otherwise the
                        // registration number.
                        if (ShowImages)
                        {
                            s3 = row[columns.AccessionNumber].Replace(";", SemicolonMarker);
                        }
                        else
                        {
                            s3 = row[columns.RegistrationNumber].Replace(";", SemicolonMarker);
                        }

                        // The positional layout differs from ExportCatalog2 slot by slot. Both
                        // start with category, Manufacturer, Series, Variant2, the record number
                        // and the DigitOne and DigitZero values, and both end with the year,
                        // month, day and import date slots.
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(
                            category + FieldSeparator2 +
                            Manufacturer + FieldSeparator2 +
                            Series + FieldSeparator2 + Variant2 +
                            FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 +
                            row[columns.Denomination].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            s1 + FieldSeparator2 +
                            row[columns.Country].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.MaterialType].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Diameter].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Mass].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Region].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + row[columns.AuthorName].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Literature].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            row[columns.Year].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Mintage].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Scarcity].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            s2 + FieldSeparator2 +
                            row[columns.MintedBy].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.City].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + row[columns.ListPrice].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + row[columns.Storage].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            row[columns.CatalogRef].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            s3 + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            row[columns.CurrentPrice].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.SellingPrice].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            row[columns.Obverse].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.Reverse].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 +
                            row[columns.Place].Replace(";", SemicolonMarker).Replace(Environment.NewLine, EnterMarker) + FieldSeparator2 +
                            row[columns.State].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            row[columns.PurchasePrice].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            year + FieldSeparator2 + month + FieldSeparator2 +
                            day + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + importDate + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2);

                        // Line endings are normalised the same way, giving one CRLF-terminated
                        // line per record.
                        writer.Write(sb.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                        // A note file is requested for every written record, named with the same
                        // running number, whatever NoteText holds.
                        WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", row[columns.NoteText]);

                        // The number is incremented after both writes, so the next record and its
                        // note share the next number.
                        noteIndex++;

                    }
                    writer.Close();
                }

                // This is reached only after the full loop, so a failed pass leaves IsReadOnly
                // unchanged.
                IsReadOnly = false;

            }
            catch (Exception Ex)
            {
                // Any exception ends the pass and shows its full text. Records already appended
                // are not rolled back.
                MessageBox.Show(Ex.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}

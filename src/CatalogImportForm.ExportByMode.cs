/*
 * Appends rows from `lines` as records to the catalog file ItemCode.ptr under AppFolder's Katalogy
 * folder, one text line per record, and writes each record's NoteText to a separate file under
 * Poznamky. Both methods follow the same path. A format and license check can close the form with
 * Cancel before anything is written. The starting record number is then chosen, each row is split
 * on ';', and the record is built by joining fields with FieldSeparator2. ExportCatalog3 writes
 * one banknote-style record per row, while ExportByMode chooses category and detail fields from
 * its mode and can write several records per row, one per entry in comboIndices. The methods share
 * the form's noteIndex, skipFirstRow, comboIndices and IsReadOnly fields, and set IsReadOnly to
 * false after a pass that throws nothing.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Zenrilin
{
    public partial class CatalogImportForm : CollectionForm { 

        /// <summary>
        /// Each row becomes one catalog line and one note file named ItemCode_noteIndex.ptr, with
        /// noteIndex advanced once per row so record numbers and note file names stay in step.
        /// </summary>
        private void ExportCatalog3()
        {
            // The export is refused only when UseFormattedCodes is false and IsLicenseValid
            // returns false; the warning is shown, the form closes with Cancel and no file is
            // touched.
            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            try
                {
                    // When IsReadOnly is set numbering restarts at 1; otherwise the starting
                    // number comes from GetNextRecordNumber for the same catalog file that is then
                    // appended to.
                    if (IsReadOnly)
                        noteIndex = 1;
                    else
                        noteIndex = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr") ;
                    // The writer opens in append mode with UTF-8, so records already in the file
                    // are kept and new lines follow them.
                    using (StreamWriter sw = new StreamWriter(AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                    {
                        foreach (string cell in lines)
                        {
                            // The first row is dropped only when the checkbox is unchecked and
                            // skipFirstRow is still true; since the flag is a form field, once
                            // cleared it stays false for every later row.
                            if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                            {
                                skipFirstRow = false;
                            }
                            else
                            {
                                // The leading ';' shifts every column by one, so fields[0] is
                                // always empty and the first input column lands at fields[1]; for
                                // example "A;B" splits into "", "A", "B".
                                string row = ";" + cell;
                                string[] fields = null;
                                fields = row.Split(';');
                                string year = string.Empty,
                                    month = string.Empty,
                                    day = string.Empty,
                                    picture = string.Empty;
                                #region Datum
                                // If the entry date cannot be parsed, or the row has too few
                                // fields to reach EntryDate, the bare catch shows the date
                                // warning. In that case year, month and day stay empty and the row
                                // is still written.
                                try
                                {
                                    if (!string.IsNullOrEmpty(fields[columns.EntryDate]))
                                    {
                                        DateTime parsedDate = Convert.ToDateTime(fields[columns.EntryDate]);
                                        year = parsedDate.Year.ToString();
                                        month = parsedDate.Month.ToString();
                                        day = parsedDate.Day.ToString();
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                // Today's date is stored as day-month-year without zero padding,
                                // independent of the row's entry date.
                                string datum = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                                #endregion
                                #region Člověk
                                // ShowImages decides which column fills the picture slot:
                                // AccessionNumber when true, RegistrationNumber otherwise.
                                if (ShowImages)
                                    picture = fields[columns.AccessionNumber].Replace(";", SemicolonMarker);
                                else
                                    picture = fields[columns.RegistrationNumber].Replace(";", SemicolonMarker);
                                #endregion
                                StringBuilder record = new StringBuilder();
                                // Fields are positional: BanknotesCategory, Manufacturer, Series
                                // and Variant2 take slots one to four, noteIndex the fifth, and
                                // DigitOne and DigitZero the sixth and seventh. Runs of
                                // FieldSeparator2 leave empty slots, so adding or removing one
                                // separator shifts every later field. Only Place has its CRLF
                                // pairs replaced by EnterMarker.
                                record.AppendLine(BanknotesCategory + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + fields[columns.Pattern].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Signatures].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Numbering].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Watermark].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Size].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Overprint].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.RevenueStamp].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.AuthorName].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Literature].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.BanknoteDate].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Series].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Pieces].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Scarcity].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Printer].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.BanknotePrice2].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.BanknotePrice1].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.BanknotePriceN].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Perforation].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Storage].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.CatalogRef].Replace(";", SemicolonMarker) + FieldSeparator2 + picture + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.CurrentPrice].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.SellingPrice].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.SideAObverse].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.SideBReverse].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Circulation].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Place].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + fields[columns.State].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.PurchasePrice].Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + datum + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);
                                // AppendLine adds a line break and field values may hold more;
                                // removing every \r and \n, then writing one "\r\n", keeps each
                                // record on exactly one line. Breaks in Place survive only as
                                // EnterMarker.
                                sw.Write(record.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                                // Note text goes to a file whose name pairs ItemCode with the
                                // record's number, which is why noteIndex is incremented only
                                // after this write.
                                WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", fields[columns.NoteText]);
                                noteIndex++;
                            }
                        }
                        sw.Close();
                    }
                    // IsReadOnly is cleared only when the whole pass finishes. On an exception the
                    // using block still disposes the writer, so records written before the failure
                    // remain in the file.
                    IsReadOnly = false;
                }
                catch (Exception e)
                {
                    // Any failure, including a short row whose column index is out of range, stops
                    // the remaining rows and shows the full exception text; nothing is rethrown.
                    MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
        }

        /// <summary>
        /// mode is compared against Texts2.CommemorativeCoin, Texts2.Coin and Texts2.CoinLists.
        /// With any other value, records are still written with empty category and detail slots, no
        /// note file is written and noteIndex does not change.
        /// </summary>
        private void ExportByMode(string mode)
        {
            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            try
            {
                // Starting number is chosen exactly as in ExportCatalog3.
                if (IsReadOnly)
                    noteIndex = 1;
                else
                    noteIndex = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
                using (StreamWriter sw = new StreamWriter(AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
                {
                    foreach (string cell in lines)
                    {
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                        {
                            skipFirstRow = false;
                        }
                        else
                        {
                            string row = ";" + cell;
                            string[] fields = null;
                            fields = row.Split(';');
                            
                            string year = string.Empty,
                                month = string.Empty,
                                day = string.Empty,
                                marker = string.Empty,
                                picture = string.Empty;
                            string detail1 = string.Empty, detail2 = string.Empty, detail3 = string.Empty;

                            // subNumber goes into the sixth slot. It counts the records written
                            // for the current row and only rises in CoinLists mode, so in the
                            // other modes it stays 1.
                            int subNumber = 1;

                            #region Datum
                            try
                            {
                                if (!string.IsNullOrEmpty(fields[columns.EntryDate]))
                                {
                                    DateTime parsedDate = Convert.ToDateTime(fields[columns.EntryDate]);
                                    year = parsedDate.Year.ToString();
                                    month = parsedDate.Month.ToString();
                                    day = parsedDate.Day.ToString();

                                    // In CoinLists mode a successfully parsed entry date sets
                                    // marker to DigitOne; an unparseable date throws before this
                                    // point and leaves marker empty.
                                    if (mode == Texts2.CoinLists)
                                    {
                                        marker = DigitOne;
                                    }
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            string datum = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                            string kategorie = string.Empty;
                            #endregion
                            #region Člověk
                            // Commemorative coins put Occasion in the first detail slot and leave
                            // the other two empty. Coin and CoinLists both use Price5, Price4 and
                            // Price3 and differ only in category.
                            if (mode == Texts2.CommemorativeCoin)
                            {
                                detail1 = fields[columns.Occasion].Replace(";", SemicolonMarker);
                                detail2 = "";
                                detail3 = "";
                                kategorie = CoinsMemoryType;
                            }
                            else if (mode == Texts2.Coin)
                            {
                                detail1 = fields[columns.Price5].Replace(";", SemicolonMarker);
                                detail2 = fields[columns.Price4].Replace(";", SemicolonMarker);
                                detail3 = fields[columns.Price3].Replace(";", SemicolonMarker);
                                kategorie = CoinsCategory;
                            }
                            else if (mode == Texts2.CoinLists)
                            {
                                detail1 = fields[columns.Price5].Replace(";", SemicolonMarker);
                                detail2 = fields[columns.Price4].Replace(";", SemicolonMarker);
                                detail3 = fields[columns.Price3].Replace(";", SemicolonMarker);
                                kategorie = CoinsChapterCategory;
                                // Together with the date check above, marker becomes DigitOne when
                                // any of a parsed entry date, State, Place or PurchasePrice is
                                // present; otherwise it stays empty.
                                if (!string.IsNullOrEmpty(fields[columns.State]))
                                    marker = DigitOne;
                                else if (!string.IsNullOrEmpty(fields[columns.Place]))
                                    marker = DigitOne;
                                else if (!string.IsNullOrEmpty(fields[columns.PurchasePrice]))
                                    marker = DigitOne;
                            }
                            #endregion
                            #region Kolem

                            // Picture slot selection matches ExportCatalog3.
                            if (ShowImages)
                                picture = fields[columns.AccessionNumber].Replace(";", SemicolonMarker);
                            else
                                picture = fields[columns.RegistrationNumber].Replace(";", SemicolonMarker);

                            // An empty list gets index 0 so every row still yields one record. The
                            // 0 is added to the shared field, so later rows and later calls see it
                            // too.
                            if(comboIndices.Count == 0)
                                comboIndices.Add(0);
                            foreach (int ind in comboIndices)
                            {
                                // Index 0 always writes a record, and its fields[0] is the empty
                                // slot from the leading ';'. A positive index writes only when
                                // that column is non-empty. For example, with comboIndices {3, 5}
                                // and a row where only column 3 is filled, one record is written.
                                if (ind <= 0 || (!string.IsNullOrEmpty(fields[ind])))
                                {
                                    string name = fields[columns.Year].Replace(";", SemicolonMarker);
                                    #region
                                    StringBuilder record = new StringBuilder();
                                    // For an index above 1 the column's text is appended to the
                                    // Year value after a space, so "1993" and "Proof" give "1993
                                    // Proof". Indices 0 and 1 keep Year alone.
                                    if (ind > 1)
                                    {
                                        name = name + " " + fields[ind].Replace(";", SemicolonMarker);
                                    }
                                    // Layout follows the same positional rules as ExportCatalog3,
                                    // but with coin fields. fields[ind] fills the slot after
                                    // Scarcity, detail1 to detail3 follow Proof, and marker sits
                                    // right after day.
                                    record.AppendLine(kategorie + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 + subNumber.ToString() + FieldSeparator2 + DigitZero + FieldSeparator2 + fields[columns.Denomination].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.MaterialType].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Diameter].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Mass].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.AuthorName].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Literature].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + name + FieldSeparator2 + fields[columns.Mintage].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Scarcity].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[ind].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Price2].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Price1].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Price0].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Proof].Replace(";", SemicolonMarker) + FieldSeparator2 + detail1 + FieldSeparator2 + detail2 + FieldSeparator2 + detail3 + FieldSeparator2 + fields[columns.Storage].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.CatalogRef].Replace(";", SemicolonMarker) + FieldSeparator2 + picture + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.CurrentPrice].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.SellingPrice].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Obverse].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Reverse].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.EdgeDescription].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Place].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + fields[columns.State].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.PurchasePrice].Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + marker + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + datum + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);

                                    // Normalizes the record to a single line, as in
                                    // ExportCatalog3.
                                    sw.Write(record.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                                    // Coin and CommemorativeCoin give every record its own number
                                    // and note file. A row matched by several indices therefore
                                    // uses several numbers, each note file holding the same
                                    // NoteText.
                                    if (mode == Texts2.Coin || mode == Texts2.CommemorativeCoin)
                                    {
                                        WriteTextFile(
                                            AppFolder + @"\Poznamky\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", fields[columns.NoteText]);
                                        noteIndex++;
                                    }
                                    if (mode == Texts2.CoinLists)
                                    {
                                        // In this mode all records of one row share noteIndex and
                                        // are told apart by subNumber, so each gets its own note
                                        // file named with both numbers, e.g. name_5_1.ptr,
                                        // name_5_2.ptr.
                                        WriteTextFile(
                                            AppFolder + @"\Poznamky\" + ItemCode + "_" + noteIndex.ToString() + "_" + subNumber.ToString() + ".ptr", fields[columns.NoteText]);
                                        // noteIndex is advanced once per row, after all records of
                                        // the row are written.
                                        subNumber++;
                                    }
                                    #endregion
                                }
                            }
                            // subNumber above 1 means the row produced at least one record. A row
                            // whose selected columns are all empty writes nothing and does not use
                            // up a number.
                            if (mode == Texts2.CoinLists && subNumber > 1)
                                noteIndex++;
                        }
                    }
                    sw.Close();
                }
                // Cleared only after a pass that completes without an exception, as in
                // ExportCatalog3.
                IsReadOnly = false;
            }
            catch (Exception e)
            {
                // The first exception ends the loop; rows already written stay in the catalog
                // file.
                MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
    #endregion
}

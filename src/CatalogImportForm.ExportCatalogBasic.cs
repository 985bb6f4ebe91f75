/*
 * Imports delimited text rows into a catalog file by turning each line of the `lines` field into
 * one record of `FieldSeparator2`-separated fields. Both methods follow the same path. They check
 * the licence, pick the starting record number, then append one record per input row to the
 * catalog file under `AppFolder` for `ItemCode`. Each row's note column also goes to its own file
 * under the Poznamky folder. The methods share the form's `noteIndex`, `skipFirstRow`,
 * `IsReadOnly`, `columns` and `lines` state, so they change fields that later calls will read.
 */
namespace Zenrilin {
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class CatalogImportForm : CollectionForm {
        #region Private Methods

        /// <summary>
        /// Builds records whose layout depends on `categoryType`. When it equals
        /// `Texts2.CivilModel`, the record takes the civilian category and the repair and reminder
        /// columns. Any other value takes the models category, an empty repair field and the
        /// alternative reminder column.
        /// </summary>
        private void ExportCatalog3(string categoryType) {
            // Short-circuit order matters: `IsLicenseValid` is only evaluated when
            // `UseFormattedCodes` is false. On failure, the form is cancelled and closed before
            // any file is touched.
            if (!UseFormattedCodes && !IsLicenseValid()) {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            try {
                // With `IsReadOnly` set, numbering restarts at 1. Otherwise `GetNextRecordNumber`
                // continues it from the existing catalog file, so new note files do not reuse
                // earlier numbers.
                if (IsReadOnly) {
                    noteIndex = 1;
                } else {
                    noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                }
                // The second argument `true` opens the writer in append mode, so existing records
                // stay and new ones follow them. Disposal at the end of the using block flushes
                // whatever rows were written, even if a later row throws.
                using (StreamWriter fileWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8)) {
                    foreach (string line in lines) {
                        // When the checkbox is unchecked, the first line is treated as a header
                        // and consumed. Clearing the field flag means only one line is skipped,
                        // and the flag stays false for any later call until something sets it
                        // again.
                        if ((!chkImportovatPrvniRadek.Checked && skipFirstRow)) {
                            skipFirstRow = false;
                        } else {
                            // The leading separator shifts every field up by one, so
                            // `components[0]` is always empty and the `columns` indexes are
                            // 1-based. For example, "a;b" splits into "", "a", "b", and "a" is
                            // read at index 1.
                            string lineEditing = ";" + line;
                            string[] components = null;
                            components = lineEditing.Split(';');
                            string year = string.Empty;
                            string month = string.Empty;
                            string day = string.Empty;
                            string oprava = string.Empty;
                            string upomenka = string.Empty;
                            string barva = string.Empty;
                            try {
                                // This inner try also covers a row too short to reach
                                // `DateColumn`. Such a row then shows the invalid-date warning
                                // instead of aborting the whole import.
                                if (!string.IsNullOrEmpty(components[columns.DateColumn])) {
                                    // `Convert.ToDateTime` parses with the current culture. Only
                                    // the numeric day, month and year are kept, without zero
                                    // padding.
                                    DateTime date2 = Convert.ToDateTime(components[columns.DateColumn]);
                                    year = date2.Year.ToString();
                                    month = date2.Month.ToString();
                                    day = date2.Day.ToString();
                                }
                            } catch {
                                // The warning appears once per bad row and the loop continues.
                                // That row is still written, with empty year, month and day
                                // fields.
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            // The import timestamp is day, month and year joined by hyphens with
                            // no zero padding. It is recomputed per row, so a run crossing
                            // midnight can stamp rows differently.
                            string registrationDate = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                            string nazevKategorie = string.Empty;
                            if (categoryType == Texts2.CivilModel) {
                                oprava = components[columns.RepairColumn].Replace(";", SemicolonMarker);
                                upomenka = components[columns.ReminderColumn].Replace(";", SemicolonMarker);
                                nazevKategorie = CivilianModelsCategory;
                            } else {
                                // The repair field is kept as an empty placeholder so the record
                                // keeps the same field count as the civilian branch.
                                oprava = "";
                                upomenka = components[columns.ReminderAltColumn].Replace(";", SemicolonMarker);
                                nazevKategorie = ModelsCategory;
                            }
                            // `ShowImages` chooses which source column feeds the colour field.
                            // Both branches write to the same position in the record.
                            if (ShowImages) {
                                barva = components[columns.ImageColorColumn].Replace(";", SemicolonMarker);
                            } else {
                                barva = components[columns.ColorColumn].Replace(";", SemicolonMarker);
                            }
                            StringBuilder zaznam = new StringBuilder();
                            // Field order is positional: category, manufacturer, series, variant,
                            // record number, two constant digits, then mapped columns with empty
                            // placeholders between them. Every value is followed by
                            // `FieldSeparator2`, so the record ends with a separator. Adding or
                            // removing a term shifts every later field.
                            zaznam.AppendLine(nazevKategorie + FieldSeparator2 +
                               Manufacturer + FieldSeparator2 +
                               Series + FieldSeparator2 +
                               Variant2 + FieldSeparator2 +
                               Convert.ToString(noteIndex) + FieldSeparator2 +
                               DigitOne + FieldSeparator2 +
                               DigitZero + FieldSeparator2 +
                               components[columns.Column1].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column2].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column3].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column4].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column5].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column6].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column7].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column8].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column9].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column10].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column11].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column12].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column13].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column14].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               oprava + FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column15].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column16].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column17].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               barva + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column18].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column19].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column20].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column21].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               upomenka + FieldSeparator2 +
                               components[columns.DescriptionColumn].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker.ToString()) + FieldSeparator2 +
                               components[columns.Column22].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column23].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               year + FieldSeparator2 +
                               month + FieldSeparator2 +
                               day + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               registrationDate + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2);
                            // `AppendLine`'s own newline and any stray CR or LF inside field
                            // values are stripped. A single CRLF is then added, so each record
                            // occupies exactly one line. Only the description's CRLF pairs
                            // survive, as `EnterMarker`, because they were replaced earlier.
                            fileWriter.Write(zaznam.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                            // The note file name uses the same number written as the record's
                            // fifth field. For example, with `noteIndex` at 3 it writes
                            // `ItemCode`_3.ptr, linking the note to that record.
                            WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", components[columns.NoteColumn]);
                            // The index only advances for written rows, never for the skipped
                            // header.
                            noteIndex = noteIndex + 1;
                        }
                    }
                    fileWriter.Close();
                }
                // Clearing `IsReadOnly` is reached only after every row is written. Later calls
                // therefore continue numbering from the file instead of restarting at 1. An
                // exception skips this step.
                IsReadOnly = false;
            } catch (Exception ex) {
                // Any failure, such as a short row indexing past the split array or an IO error,
                // stops the loop at that row. Rows already written stay in the file.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Writes badge records with the fixed `PuzzleBadgesCategory` and no category switch. It
        /// uses the same licence gate, numbering, header skip, date parsing and note files as
        /// `ExportCatalog3`.
        /// </summary>
        private void ExportCatalogBasic() {
            if (!UseFormattedCodes && !IsLicenseValid()) {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            try {
                // Numbering follows the same rule as `ExportCatalog3`. Restarting at 1 only
                // happens when `IsReadOnly` is set.
                if (IsReadOnly) {
                    noteIndex = 1;
                } else {
                    noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                }
                // The catalog is appended in UTF-8, so each run adds records after those written
                // by previous imports.
                using (StreamWriter fileWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8)) {
                    foreach (string line in lines) {
                        // This shares the same `skipFirstRow` field as `ExportCatalog3`, so a
                        // header consumed by one method is not skipped again by the other.
                        if ((!chkImportovatPrvniRadek.Checked && skipFirstRow)) {
                            skipFirstRow = false;
                        } else {
                            // The same 1-based shift applies here, so the `columns` indexes mean
                            // the same positions in both methods.
                            string lineEditing = ";" + line;
                            string[] components = null;
                            components = lineEditing.Split(';');
                            string year = string.Empty;
                            string month = string.Empty;
                            string day = string.Empty;
                            string barva = string.Empty;
                            // A missing or unparsable date leaves the three date fields empty but
                            // does not drop the row.
                            try {
                                if (!string.IsNullOrEmpty(components[columns.DateColumn])) {
                                    DateTime date2 = Convert.ToDateTime(components[columns.DateColumn]);
                                    year = date2.Year.ToString();
                                    month = date2.Month.ToString();
                                    day = date2.Day.ToString();
                                }
                            } catch {
                                MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            // The import stamp goes into the same trailing field position as in
                            // `ExportCatalog3`.
                            string registrationDate = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                            // The colour source is chosen the same way as in `ExportCatalog3`, so
                            // the colour field lands in the same place in both record types.
                            if (ShowImages) {
                                barva = components[columns.ImageColorColumn].Replace(";", SemicolonMarker);
                            } else {
                                barva = components[columns.ColorColumn].Replace(";", SemicolonMarker);
                            }
                            StringBuilder zaznam = new StringBuilder();
                            // The first 26 fields use a different column mapping, including
                            // `RepairColumn` at field 22. From `Column15` as field 27 onward, the
                            // layout matches `ExportCatalog3` field for field. The five empty
                            // fields before the description take the place of `Column20`,
                            // `Column21`, the reminder and two placeholders there.
                            zaznam.AppendLine(PuzzleBadgesCategory + FieldSeparator2 +
                               Manufacturer + FieldSeparator2 +
                               Series + FieldSeparator2 +
                               Variant2 + FieldSeparator2 +
                               Convert.ToString(noteIndex) + FieldSeparator2 +
                               DigitOne + FieldSeparator2 +
                               DigitZero + FieldSeparator2 +
                               components[columns.Column20].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column24].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column25].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column3].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column26].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column27].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column28].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column13].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column29].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column10].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column30].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column31].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column32].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.RepairColumn].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column33].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column9].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column34].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column35].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column15].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column16].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column17].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               barva + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.Column18].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column19].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               components[columns.DescriptionColumn].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker.ToString()) + FieldSeparator2 +
                               components[columns.Column22].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               components[columns.Column23].Replace(";", SemicolonMarker) + FieldSeparator2 +
                               year + FieldSeparator2 +
                               month + FieldSeparator2 +
                               day + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2 +
                               registrationDate + FieldSeparator2 +
                               FieldSeparator2 +
                               FieldSeparator2);
                            // The record is flattened to one line and terminated with CRLF,
                            // exactly as in `ExportCatalog3`, so both record types can share a
                            // catalog file.
                            fileWriter.Write(zaznam.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                            // The note column is stored in its own file keyed by `ItemCode` and
                            // this record's number.
                            WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", components[columns.NoteColumn]);
                            noteIndex = noteIndex + 1;
                        }
                    }
                    fileWriter.Close();
                }
                // This is reached only when all rows were written, so the next call appends with
                // numbering continued from the file.
                IsReadOnly = false;
            } catch (Exception ex) {
                // The full exception text is shown and the method returns normally. The caller
                // gets no other signal that the import stopped partway.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion Private Methods
    }
}

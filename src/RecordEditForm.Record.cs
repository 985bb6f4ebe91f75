/*
 * Loads one catalogue record into the edit form and saves it back, using text files under
 * AppFolder whose lines are split on ';'. LoadRecord finds the line in Katalogy\ItemCode.ptr whose
 * key is ItemKey and whose number is PageSize, fills the controls by fixed field index, and reads
 * the notes, performer and row side files; LoadTracks fills the four row lists. SaveRecord writes
 * the same field layout back. It either rewrites the catalogue through a Temp copy when PageSize
 * is above zero, or appends a new line with a fresh number, and then rewrites the three side
 * files. IsReadOnly and SourceNotes, set while loading, decide how a new record is numbered and
 * what creation text is kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class RecordEditForm : CollectionForm
    {
        /// <summary>
        /// Passes four text boxes to ShowTextBoxError, each with the Texts2.RecommendedItem text,
        /// its own error provider and a number: 212 for three of them and PrintMaxLength for
        /// txtProTisk. Because each box uses a different provider, a message on one box does not
        /// replace the message on another.
        /// </summary>
        private void ApplyTextLimits()
        {
            ShowTextBoxError(txtInterpret, Texts2.RecommendedItem, TextErrorProvider, 212, null);
            ShowTextBoxError(txtNazev, Texts2.RecommendedItem, RequiredErrorProvider, 212, null);
            ShowTextBoxError(txtProTisk, Texts2.RecommendedItem, DateErrorProvider, PrintMaxLength, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, 212, null);
        }

        /// <summary>
        /// Load handler that only runs ApplyTextLimits, so the four boxes are checked once when the
        /// form opens.
        /// </summary>
        private void OnFormLoad2(object sender, EventArgs e)
        {
            ApplyTextLimits();
        }

        /// <summary>
        /// Builds ReportFooter by joining the five codes in a fixed order, with
        /// Texts2.dghfrezfgksdjjfkdfh placed between BrandCode and RarityCode; it reads no files
        /// and changes no controls.
        /// </summary>
        private void BuildRecordKey()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }

        /// <summary>
        /// Finds the catalogue line for ItemKey and PageSize and copies its fields into the
        /// controls. A field's index in the split line decides which control it fills, so the order
        /// here must match the order SaveRecord writes. Any failure (a short line, a non-numeric
        /// number field, an unreadable file) stops the read and shows the exception text.
        /// </summary>
        private void LoadRecord()
        {
            // IsReadOnly is true when the catalogue file for ItemCode does not exist yet;
            // SaveRecord later uses this to start numbering at 1.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            // Both pictures are loaded before the missing-catalogue check, so a new record still
            // shows its images; the file names add suffix a or b to ItemCode_PageSize.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "b", false);
            // With no catalogue file there is nothing to read, and the controls keep whatever they
            // held before.
            if (IsReadOnly)
            {
                return;
            }

            try
            {
                // The whole file is scanned with no early exit, so if two lines match, the later
                // one overwrites the controls and LoadTracks runs again.
                var reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                String line = "";
                string[] fields = null;

                while (!reader.EndOfStream) // do until EOF 
                {
                    line = reader.ReadLine();
                    // Blank lines are skipped, so an empty trailing line does not cause an index
                    // error on fields.
                    if (!string.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');
                        // A line matches only when field 0 equals ItemKey and field 4, parsed as
                        // an integer, equals PageSize; a non-numeric field 4 throws and ends the
                        // whole load in the catch below.
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            //Fill detail sbirky
                            txtInterpret.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtNazev.Text = Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            editionTextBox.Text = Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtTypBaleni.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtTyp.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtNaklad.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            txtNosic.Text = Convert.ToString(fields[13]).Replace(SemicolonMarker, ";");
                            txtCelkovyCas.Text = Convert.ToString(fields[14]).Replace(SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");

                            // Fields 16 to 18, 22, 24, 25, 27 to 29 and 31 to 34 are skipped here;
                            // SaveRecord writes them as empty fields to keep the later indices in
                            // place.
                            txtProTisk.Text = Convert.ToString(fields[19]).Replace(SemicolonMarker, ";");
                            txtRokVydani.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            originPeriodTextBox.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtVydavatelstvi.Text = Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");

                            txtCena.Text = Convert.ToString(fields[26]).Replace(SemicolonMarker, ";");

                            //Ulozeni
                            txtUlozeni.Text = Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");

                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");
                            // The flag fields hold DigitOne or nothing; any other value leaves the
                            // box as it was, and it is never cleared here.
                            if (Convert.ToString(fields[41]) == DigitOne)
                            {
                                chkMimoSbirku.Checked = true;
                            }

                            //Take detail from the notes file
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize + ".ptr");
                            //Take detail from the catalog line if the notes file gives nothing
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                // Along with the SemicolonMarker replacement, EnterMarker is
                                // turned back into "\r\n", which undoes how SaveRecord encodes
                                // line breaks for a one-line record.
                                txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }

                            //Take list of performers
                            txtSeznamInterpretu.Text = ReadTextFile(AppFolder + "\\Interpreti\\" + ItemCode + "_" + PageSize + ".ptr");

                            txtZanr.Text = Convert.ToString(fields[44]).Replace(SemicolonMarker, ";");
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");
                            // The acquisition date is rebuilt from year, month and day in fields
                            // 49 to 51 only when field 49 is not empty, matching SaveRecord, which
                            // writes all three as empty when dateZiskanoKdy is unchecked.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]),
                                                                    Convert.ToInt32(fields[50]),
                                                                    Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }
                            // A closed or a deleted record locks the form through
                            // LockFormForReadOnly, passing both pictures and their placeholders.
                            // When both flags are set, the lock call runs twice.
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, Picture1Placeholder, obrazek2, Picture2Placeholder, null, null, null, null, null, null);
                            }
                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, Picture1Placeholder, obrazek2, Picture2Placeholder, null, null, null, null, null, null);
                            }
                            // The caption is replaced only when txtProTisk has text; otherwise the
                            // suffixes below are appended to the existing caption.
                            if (!string.IsNullOrEmpty(txtProTisk.Text))
                            {
                                Text = Texts2.Card + " " + txtProTisk.Text + " " + BaseCatalogNumber;
                            }
                            // Field 55 is kept in SourceNotes so that an edit-save writes it back
                            // unchanged; for a record created by SaveRecord it holds the creation
                            // day.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                SourceNotes = Convert.ToString(fields[55]);
                                Text += Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            // Field 56 holds the day of the last edit-save and is shown in the
                            // caption only, not stored.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                Text += Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }

                            // Reading field 57 has its own catch, so a line with exactly 57 fields
                            // still loads and only leaves chkNetisknout unchecked, while any field
                            // up to 56 must be present.
                            try
                            {
                                if (Convert.ToString(fields[57]) == DigitOne)
                                {
                                    chkNetisknout.Checked = true;
                                }
                            }
                            catch
                            {
                                // ignored
                            }

                            //Skladby
                            LoadTracks();
                        }
                    }
                }
                // The reader is closed only after the full scan, since every line must be checked
                // for a match.
                reader.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the catalogue read or from LoadTracks (which has its own
                // catch) ends here, and its full text is shown in a stop box.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void LoadTracks()
        {
            try
            {
                var reader = new StreamReader(AppFolder + "\\Skladby\\" + ItemCode + "_" + PageSize + ".ptr");
                String line = "";
                string[] fields = null;
                // index counts only non-empty lines, so a blank line does not shift later rows
                // into another list.
                int index = 0;
                while (!reader.EndOfStream) // do until EOF
                {
                    line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');

                        // The list is chosen by testing the highest range first. For example,
                        // index 65 goes to NoteRows[5], index 45 to CreditRows[5], and index 25 to
                        // PerformerRows[5].
                        if (index > 59)
                        {
                            NoteRows[index - 60].TitleText = fields[0].Replace(SemicolonMarker, ";");
                            NoteRows[index - 60].SubtitleText = fields[1].Replace(SemicolonMarker, ";");
                            NoteRows[index - 60].FooterText = fields[2].Replace(SemicolonMarker, ";");
                            NoteRows[index - 60].NoteText = fields[3].Replace(SemicolonMarker, ";");
                            NoteRows[index - 60].CaptionText = fields[4].Replace(SemicolonMarker, ";");
                        }
                        else if (index > 39)
                        {
                            CreditRows[index - 40].TitleText = fields[0].Replace(SemicolonMarker, ";");
                            CreditRows[index - 40].SubtitleText = fields[1].Replace(SemicolonMarker, ";");
                            CreditRows[index - 40].FooterText = fields[2].Replace(SemicolonMarker, ";");
                            CreditRows[index - 40].NoteText = fields[3].Replace(SemicolonMarker, ";");
                            CreditRows[index - 40].CaptionText = fields[4].Replace(SemicolonMarker, ";");
                        }
                        else if (index > 19)
                        {
                            PerformerRows[index - 20].TitleText = fields[0].Replace(SemicolonMarker, ";");
                            PerformerRows[index - 20].SubtitleText = fields[1].Replace(SemicolonMarker, ";");
                            PerformerRows[index - 20].FooterText = fields[2].Replace(SemicolonMarker, ";");
                            PerformerRows[index - 20].NoteText = fields[3].Replace(SemicolonMarker, ";");
                            PerformerRows[index - 20].CaptionText = fields[4].Replace(SemicolonMarker, ";");
                        }
                        else
                        {
                            TrackRows[index].TitleText = fields[0].Replace(SemicolonMarker, ";");
                            TrackRows[index].SubtitleText = fields[1].Replace(SemicolonMarker, ";");
                            TrackRows[index].FooterText = fields[2].Replace(SemicolonMarker, ";");
                            TrackRows[index].NoteText = fields[3].Replace(SemicolonMarker, ";");
                            TrackRows[index].CaptionText = fields[4].Replace(SemicolonMarker, ";");
                        }
                        // index grows only after a non-empty line is stored, which keeps the
                        // position-to-list mapping in step with the order BuildExportText is
                        // expected to write.
                        index++;
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Writes the form back to the catalogue and the three side files. An existing record
        /// (PageSize above zero) is rewritten in place through a Temp copy; a new one is appended
        /// with a number from GetNextRecordNumber, or 1 when there is no catalogue. Exceptions set
        /// saveFailed and show their text, and side files not yet written at that point keep their
        /// old content.
        /// </summary>
        private void SaveRecord()
        {
            // When UseFormattedCodes is false and IsLicenseValid fails, the form closes with
            // Cancel before anything is written, and saveFailed is not set.
            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // The row list for the part currently shown in gbSeznamSkladeb (1 TrackRows, 2
            // PerformerRows, 3 CreditRows, 4 NoteRows) goes through SyncTrackRows before
            // BuildExportText runs; any other value skips the call.
            if (activeTrackPart == 1)
            {
                SyncTrackRows(gbSeznamSkladeb, TrackRows, false);
            }
            else if (activeTrackPart == 2)
            {
                SyncTrackRows(gbSeznamSkladeb, PerformerRows, false);
            }
            else if (activeTrackPart == 3)
            {
                SyncTrackRows(gbSeznamSkladeb, CreditRows, false);
            }
            else if (activeTrackPart == 4)
            {
                SyncTrackRows(gbSeznamSkladeb, NoteRows, false);
            }
            // Each flag is written as DigitOne when its box is checked and as an empty field
            // otherwise, which is the only form LoadRecord treats as set.
            String deletedFlag = String.Empty;
            String closedFlag = String.Empty;
            String outsideFlag = String.Empty;
            String noPrintFlag = String.Empty;

            if (chkSmazano.Checked)
            {
                deletedFlag = DigitOne;
            }
            if (chkUzavreno.Checked)
            {
                closedFlag = DigitOne;
            }
            if (chkMimoSbirku.Checked)
            {
                outsideFlag = DigitOne;
            }
            if (chkNetisknout.Checked)
            {
                noPrintFlag = DigitOne;
            }

            try
            {
                string acquiredYear = string.Empty;
                string acquiredMonth = string.Empty;
                string acquiredDay = string.Empty;

                // Year, month and day are written without zero padding and stay empty when the
                // date box is unchecked; LoadRecord then leaves the date picker alone.
                if (dateZiskanoKdy.Checked)
                {
                    acquiredYear = dateZiskanoKdy.Value.Year.ToString();
                    acquiredMonth = dateZiskanoKdy.Value.Month.ToString();
                    acquiredDay = dateZiskanoKdy.Value.Day.ToString();
                }

                //Actual Date
                string today = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;

                // A positive PageSize means the record already exists in the catalogue; zero or
                // less means it is new and gets its number below. The today text has the form
                // day-month-year, with hyphens and no padding.
                if (PageSize > 0)
                {
                    //SAVE (EDIT) IN CATALOG
                    var sptBuilder = new System.Text.StringBuilder();

                    //Nacti Katalogy
                    var otherLines = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);

                    //I. Step
                    //Prepis do newCatalogFile
                    var writer = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8);
                    try
                    {
                        // Each line returned by ReadRecordsExcludingNumber for PageSize is copied
                        // unchanged to the Temp file first, so the edited record ends up after
                        // them. The Temp file is then copied over the catalogue and deleted.
                        foreach (String otherLine in otherLines)
                        {
                            sptBuilder.Remove(0, sptBuilder.Length);
                            sptBuilder.AppendLine(otherLine);
                            //VALUES
                            writer.Write(sptBuilder.ToString());
                        }

                        sptBuilder.Remove(0, sptBuilder.Length);
                        // Each FieldSeparator2 closes one field, so the run of empty separators
                        // places each value at the index LoadRecord reads, for example txtProTisk
                        // at 19 after empty fields 16 to 18. Field 42 is always written empty,
                        // field 55 carries SourceNotes, field 56 today, and a trailing separator
                        // follows noPrintFlag.
                        sptBuilder.AppendLine(ItemKey + FieldSeparator2 +
                                              Manufacturer + FieldSeparator2 +
                                              Series + FieldSeparator2 +
                                              Variant2 + FieldSeparator2 +
                                              Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + FieldSeparator2 +
                                              txtInterpret.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtNazev.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              editionTextBox.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtTypBaleni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtNaklad.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtNosic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtCelkovyCas.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                              txtProTisk.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtRokVydani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              originPeriodTextBox.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              FieldSeparator2 +
                                              txtVydavatelstvi.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              FieldSeparator2 + FieldSeparator2 +
                                              txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                              txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              FieldSeparator2 + FieldSeparator2 +
                                              FieldSeparator2 + FieldSeparator2 +
                                              txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                              txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              outsideFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                              txtZanr.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                                              txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                                              txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                              acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 +
                                              closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + SourceNotes + FieldSeparator2 + today + FieldSeparator2 + noPrintFlag + FieldSeparator2);

                        // All "\n" and "\r" are removed, both the one added by AppendLine and any
                        // line breaks left in text boxes other than txtZiskanoKde, so the record
                        // stays on one line; a single "\r\n" is then added.
                        writer.Write(sptBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    }
                    finally
                    {
                        // Dispose after Close is harmless, and it releases the file even when
                        // building or writing the line throws.
                        if (writer != null)
                        {
                            writer.Dispose();
                        }
                    }


                    //II. Step
                    //Prelovnikovat (VYHOZ ATOMICITA--- Nekdy se nestihl newCatalogFile zapsat) aktualni Editovany Katalog
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);

                    //Vymaz Temp file
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");

                    //SAVE (EDIT) IN DETAIL FILE
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize + ".ptr", txtPoznamkaDetail.Text);

                    //SAVE (EDIT) IN DETAIL FILE
                    WriteTextFile(AppFolder + "\\Interpreti\\" + ItemCode + "_" + PageSize + ".ptr", txtSeznamInterpretu.Text);

                    //SAVE (EDIT) IN DETAIL FILE
                    WriteTextFile(AppFolder + "\\Skladby\\" + ItemCode + "_" + PageSize + ".ptr", BuildExportText());
                }
                else
                {
                    //SAVE (NEW) IN CATALOG
                    if (IsReadOnly)
                    {
                        //Pokud katalog neexistuje, ukazuj na #1
                        PageSize = 1;
                    }
                    else
                    {
                        //Jinak pokracuj v algo
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }

                    var newBuilder = new System.Text.StringBuilder();
                    // The catalogue is opened in append mode and created if missing, so the new
                    // line goes after all existing records.
                    var catalogWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8);
                    try
                    {
                        // This layout matches the edit layout except near the end: field 55 gets
                        // today and field 56 stays empty, so a new record carries a creation day
                        // and no last-edit day.
                        newBuilder.AppendLine(ItemKey + FieldSeparator2 +
                                        Manufacturer + FieldSeparator2 +
                                        Series + FieldSeparator2 +
                                        Variant2 + FieldSeparator2 +
                                        Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + FieldSeparator2 +
                                        txtInterpret.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtNazev.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        editionTextBox.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtTypBaleni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtNaklad.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtNosic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtCelkovyCas.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                        txtProTisk.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtRokVydani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        originPeriodTextBox.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        FieldSeparator2 +
                                        txtVydavatelstvi.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        FieldSeparator2 + FieldSeparator2 +
                                        txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                        txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        FieldSeparator2 + FieldSeparator2 +
                                        FieldSeparator2 + FieldSeparator2 +
                                        txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                        txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        outsideFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                        txtZanr.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                                        txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                                        txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                        acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 +
                                        closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + noPrintFlag + FieldSeparator2);

                        // As in the edit path, line breaks are stripped so the appended record
                        // takes exactly one line.
                        catalogWriter.Write(newBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        catalogWriter.Close();

                        // SourceNotes now holds the creation day, and PageSize holds the new
                        // number, so a second save from the same form takes the edit path and
                        // keeps that day in field 55.
                        SourceNotes = today;
                    }
                    finally
                    {
                        if (catalogWriter != null)
                        {
                            catalogWriter.Dispose();
                        }
                    }
                    //Catalog file exists now
                    IsReadOnly = false;

                    //SAVE (NEW) IN DETAIL FILE
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize + ".ptr", txtPoznamkaDetail.Text);

                    //SAVE (NEW) IN DETAIL FILE -Interpreti
                    WriteTextFile(AppFolder + "\\Interpreti\\" + ItemCode + "_" + PageSize + ".ptr", txtSeznamInterpretu.Text);

                    //SAVE (NEW) IN DETAIL FILE -Skladby
                    WriteTextFile(AppFolder + "\\Skladby\\" + ItemCode + "_" + PageSize + ".ptr", BuildExportText());
                }
            }
            catch (Exception ex)
            {
                // saveFailed stays true after any exception, including one from File.Copy or the
                // side-file writes once the catalogue has already changed.
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}

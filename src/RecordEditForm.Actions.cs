/*
 * Handles the record edit form's actions: it builds export text from the four row lists, loads
 * captions from Texts2, picks and stores cover pictures, resets the form for a new record, and
 * saves or closes it. It also checks a license file against an identifier read from the machine.
 * PageSize 0 means the record has not been saved yet; the picture picker saves first to get one,
 * and the price editor refuses to open without one. IsLicenseValid sets the shared
 * UseFormattedCodes flag, which OnNewClick reads to cap catalog size and which is passed to the
 * price editor. Both closing handlers empty the row lists through ClearRows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
namespace Zenrilin
{
    public partial class RecordEditForm : CollectionForm
    {
        /// <summary>
        /// OnOkClick clears this before calling SaveRecord and reads it afterwards. If it is true
        /// after the call, the save buttons are re-enabled and the form stays open.
        /// </summary>
        private bool saveFailed;
        /// <summary>
        /// Writes one line per row, taking TrackRows, PerformerRows, CreditRows and NoteRows in
        /// that order. Each line holds title, subtitle, footer, note and caption, each followed by
        /// FieldSeparator2, so every line ends with a separator. Example: a row with title "A;B"
        /// and four empty texts gives "A" + SemicolonMarker + "B" followed by five FieldSeparator2
        /// values and a newline. A null text in any row throws NullReferenceException from Replace.
        /// </summary>
        private string BuildExportText()
        {
            StringBuilder builder = new StringBuilder();
            builder.Remove(0, builder.Length);
            foreach (ReportInfo row in TrackRows)
            {
                // Every literal semicolon is replaced by SemicolonMarker before joining, so no
                // field text carries a raw semicolon into the output.
                builder.AppendLine(row.TitleText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.SubtitleText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.FooterText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.NoteText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.CaptionText.Replace(";", SemicolonMarker)
                    + FieldSeparator2);
            }
            foreach (ReportInfo row in PerformerRows)
            {
                builder.AppendLine(row.TitleText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.SubtitleText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.FooterText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.NoteText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.CaptionText.Replace(";", SemicolonMarker)
                    + FieldSeparator2);
            }
            foreach (ReportInfo row in CreditRows)
            {
                builder.AppendLine(row.TitleText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.SubtitleText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.FooterText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.NoteText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.CaptionText.Replace(";", SemicolonMarker)
                    + FieldSeparator2);
            }
            foreach (ReportInfo row in NoteRows)
            {
                builder.AppendLine(row.TitleText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.SubtitleText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.FooterText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.NoteText.Replace(";", SemicolonMarker)
                    + FieldSeparator2 + row.CaptionText.Replace(";", SemicolonMarker)
                    + FieldSeparator2);
            }
            return builder.ToString();
        }
        /// <summary>
        /// Copies captions from Texts2 onto the form's labels, groups, buttons and check boxes. Any
        /// exception is swallowed, so every control after the failing assignment keeps its designer
        /// caption.
        /// </summary>
        private void LoadTexts()
        {
            try
            {
                this.Text = Texts2.MusicMedium;
                LicenseGroup.Text = Texts2.Photo;
                BackCoverGroup.Text = Texts2.Photo;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblInterpret.Text = Texts2.Performer;
                lblProTisk.Text = Texts2.ForPrint;
                lblNosic.Text = Texts2.Medium;
                lblNazev.Text = Texts2.Name;
                EditionLabel.Text = Texts2.Publishers;
                lblVydavatelstvi.Text = Texts2.Publishing;
                lblStat.Text = Texts2.State;
                TypeLabel.Text = Texts2.Type;
                CreationPeriodLabel.Text = Texts2.CreationTime;
                lblZanr.Text = Texts2.Genre;
                ReleaseYearLabel.Text = Texts2.IssueYear;
                lblTypBaleni.Text = Texts2.PackagingType;
                lblNaklad.Text = Texts2.Edition;
                lblCena.Text = Texts2.Price;
                lblUlozeni.Text = Texts2.Saving;

                // The record-number label caption switches with ShowImages, so it must be reloaded
                // if ShowImages changes after this runs.
                if (ShowImages)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }

                lblCelkovyCas.Text = Texts2.TotalTime;
                NoteGroup.Text = Texts2.Note;
                gbSeznamInterpretu.Text = Texts2.PerformerList;
                gbSeznamSkladeb.Text = Texts2.Playlist;
                txtPoradi.Text = Texts2.PositionShort;
                txtSkladba.Text = Texts2.Composition;
                txtText.Text = Texts2.Lyrics;
                txtHudba.Text = Texts2.Music;
                txtCas.Text = Texts2.Time;
                rbList1.Text = Texts2.List1;
                rbList2.Text = Texts2.List2;
                rbList3.Text = Texts2.List3;
                rbList4.Text = Texts2.List4;
                gbZiskano.Text = Texts2.Acquired;
                lblDatumZiskani.Text = Texts2.Date;
                lblKdeZiskano.Text = Texts2.Where;
                lblStavZiskano.Text = Texts2.Quality;
                lblCenaZiskano.Text = Texts2.Prices;
                chkMimoSbirku.Text = Texts2.NotInCollection;
                chkNetisknout.Text = Texts2.DoNotPrint;
                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butCeny.Text = Texts2.Prices;
                butFotografie.Text = Texts2.Photos;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the path the caller stores in RecordLines for this picture slot. It returns an
        /// empty string when the record is closed or deleted, and the existing path for the slot
        /// when the dialog is cancelled. When a file is chosen, it returns the file's new location
        /// under AppFolder\Obrazky. Because both click handlers assign the result directly,
        /// clicking a picture on a closed or deleted record empties that slot's stored path. The
        /// suffix must be "a." or "b." to select the slot on cancel.
        /// </summary>
        private string PickImage(PictureBox picture, PictureBox placeholder, string suffix, bool openExisting)
        {
            if (chkSmazano.Checked || chkUzavreno.Checked)
            {
                return string.Empty;
            }

            string imagePath = string.Empty;
            // With openExisting set, a slot that already has a path opens that file with its
            // associated program through Process.Start and returns the path unchanged, without
            // showing the dialog. The slot is chosen by the PictureBox's Name.
            if (openExisting)
            {
                if (picture.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1]))
                {
                    System.Diagnostics.Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }
                if (picture.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2]))
                {
                    System.Diagnostics.Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }
            }

            OpenFileDialog dialog = new OpenFileDialog();
            // Five filter entries share the Texts2.Images caption. FilterIndex is one-based, so 1
            // preselects the .jpg entry.
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                imagePath = dialog.FileName;
                string fileName = dialog.SafeFileName;
                // The text returned by GetLastSegment is lowercased and appended after the suffix,
                // which already ends with a dot.
                string extension = GetLastSegment(fileName, '.');
                extension = extension.ToLower();
                // The picture box shows the chosen file right away, before the save check below.
                // If that check returns early, the image stays visible while an empty path is
                // returned.
                picture.ImageLocation = imagePath;
                picture.Visible = true;
                placeholder.Visible = false;
                // An unsaved record (PageSize below 1) is saved first so that PageSize can go into
                // the file name. If it is still below 1 after SaveRecord, nothing is copied and an
                // empty string is returned.
                if (PageSize < 1)
                {
                    SaveRecord();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }
                // The stored name is ItemCode, an underscore, PageSize, suffix and extension. For
                // example, ItemCode "X12", PageSize 7, suffix "a." and extension "jpg" give
                // X12_7a.jpg.
                MoveImageToFolder(imagePath, AppFolder, ItemCode + "_"
                    + PageSize.ToString() + suffix + extension, fileName, string.Empty);
                // This path is rebuilt from the same parts passed to MoveImageToFolder, so both
                // expressions must change together.
                imagePath = AppFolder + "\\Obrazky\\" + ItemCode + "_"
                    + PageSize.ToString() + suffix + extension;
            }
            else
            {
                // On cancel, the slot keeps its current RecordLines entry, chosen by suffix. Any
                // other suffix would return an empty string.
                if (suffix == "a.")
                {
                    imagePath = RecordLines[1];
                }
                if (suffix == "b.")
                {
                    imagePath = RecordLines[2];
                }
            }
            return imagePath;
        }
        /// <summary>
        /// Slot 1 pairs suffix "a." with RecordLines[1], and slot 2 pairs "b." with RecordLines[2].
        /// PickImage's cancel branch relies on this pairing.
        /// </summary>
        private void OnPicture1Click(object sender, System.EventArgs e)
        {
            RecordLines[1] = PickImage(obrazek1, Picture1Placeholder, "a.", false);
        }
        private void OnPicture2Click(object sender, System.EventArgs e)
        {
            RecordLines[2] = PickImage(obrazek2, Picture2Placeholder, "b.", false);
        }
        /// <summary>
        /// When UseFormattedCodes is set and the catalog files hold 50 or more lines in total, a
        /// message is shown and nothing else happens. Otherwise EditItemDetails runs. Only if it
        /// returns true is the form reset to an unsaved record: PageSize is set to 0, both pictures
        /// are hidden behind their placeholders, and both stored paths and SourceNotes are emptied.
        /// </summary>
        private void OnNewClick(object sender, System.EventArgs e)
        {
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (EditItemDetails(Texts2))
            {
                // Setting PageSize to 0 makes the next picture pick call SaveRecord, and makes
                // OnShowTracksClick refuse to open until the record is saved.
                PageSize = 0;
                Picture1Placeholder.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                Picture2Placeholder.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;
                SourceNotes = string.Empty;
            }
        }
        /// <summary>
        /// Builds a machine identifier, then scans AppFolder\Nastaveni\Eula.ptr for lines whose
        /// first six characters equal ReportFooter. For each such line, it checks the remaining
        /// text with CheckKeyCandidate against this identifier and against ReadMachineId's result.
        /// The first accepted line clears UseFormattedCodes and returns true. A rejected line sets
        /// the flag and a false result, but scanning goes on. If no line has the prefix, the result
        /// stays true and the flag is untouched. A missing or unreadable file sets the flag and
        /// returns false.
        /// </summary>
        private bool IsLicenseValid()
        {
            bool result = true;
            StreamReader reader = null;
            string machineId = string.Empty;
            try
            {
                // The first choice is the value stored in Texts2.dsfhhfhdjks under
                // Texts2.dhfhfsdjkfjkdd, cast to string. A value made only of spaces counts as
                // empty. A null value or a failed cast throws here, which sends control to the
                // outer catch's hardware lookup.
                machineId = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];
                string trimmedId = machineId.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedId))
                {
                    machineId = string.Empty;
                }

                if (string.IsNullOrEmpty(machineId))
                {
                    try
                    {
                        // Only the last object in the query's collection supplies boardId, because
                        // each loop pass overwrites it; an empty collection leaves "". The board
                        // value is used only if it is non-blank and does not contain
                        // Texts2.sdhfkdhgkjhjkhdf. Otherwise the second query's last value is
                        // used, even if that is empty.
                        ManagementObjectCollection boards = Texts2.dhfhjkrfgjkshfkj.Get();
                        string boardId = "";
                        foreach (ManagementObject board in boards)
                        {
                            boardId = board[Texts2.dhfhfsdjkfjkdd].ToString();
                        }
                        string trimmedBoardId = boardId.Replace(" ", "");
                        if (string.IsNullOrEmpty(trimmedBoardId))
                        {
                            boardId = string.Empty;
                        }
                        if (boardId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1
                            && !string.IsNullOrEmpty(boardId))
                        {
                            machineId = boardId;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection disks = Texts2.dklfjdkjfsjkdf.Get();
                                string diskId = "";
                                foreach (ManagementObject disk in disks)
                                {
                                    diskId = disk[Texts2.djkfhjdkhfjkshd].ToString();
                                }
                                machineId = diskId;
                            }
                            catch
                            {
                                // A failing second query gives the fixed value
                                // Texts2.dkhfkjhjksdfh, and a failing first query gives
                                // Texts2.djsfhhdhfjksdfh. So an identifier is always produced,
                                // even without hardware access.
                                machineId = Texts2.dkhfkjhjksdfh;
                            }
                        }
                    }
                    catch
                    {
                        machineId = Texts2.djsfhhdhfjksdfh;
                    }
                }
            }
            catch
            {
                // The same board-then-disk sequence runs when the stored value cannot be read.
                // Here, as above, a throwing board query goes straight to Texts2.djsfhhdhfjksdfh
                // without trying the disk query.
                try
                {
                    ManagementObjectCollection boards = Texts2.dhfhjkrfgjkshfkj.Get();
                    string boardId = "";
                    foreach (ManagementObject board in boards)
                    {
                        boardId = board[Texts2.dhfhfsdjkfjkdd].ToString();
                    }
                    string trimmedBoardId = boardId.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmedBoardId))
                    {
                        boardId = string.Empty;
                    }
                    if (boardId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1
                        && !string.IsNullOrEmpty(boardId))
                    {
                        machineId = boardId;
                    }
                    else
                    {
                        try
                        {
                            ManagementObjectCollection disks = Texts2.dklfjdkjfsjkdf.Get();
                            string diskId = "";
                            foreach (ManagementObject disk in disks)
                            {
                                diskId = disk[Texts2.djkfhjdkhfjkshd].ToString();
                            }
                            machineId = diskId;
                        }
                        catch
                        {
                            machineId = Texts2.dkhfkjhjksdfh;
                        }
                    }
                }
                catch
                {
                    machineId = Texts2.djsfhhdhfjksdfh;
                }
            }

            try
            {
                reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                string line = string.Empty;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // Length above 9 keeps Substring(0, 6) in range and leaves at least four
                    // characters of key. For example, a ten-character line passes its last four
                    // characters to CheckKeyCandidate.
                    if (!string.IsNullOrEmpty(line)
                        && line.Length > 9
                        && line.Substring(0, 6) == ReportFooter)
                    {
                        if (!CheckKeyCandidate(machineId, ReadMachineId(), line.Substring(6, line.Length - 6)))
                        {
                            UseFormattedCodes = true;
                            result = false;
                        }
                        else
                        {
                            UseFormattedCodes = false;
                            return true;
                        }
                    }
                }
            }
            catch
            {
                UseFormattedCodes = true;
                result = false;
            }
            finally
            {
                // Finally also runs on the early return inside the loop, so the file is closed on
                // every exit path.
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return result;
        }
        /// <summary>
        /// Performs the same board-then-disk lookup, with one difference: if the board query
        /// throws, the disk query is still tried. Texts2.djsfhhdhfjksdfh is returned only when that
        /// also throws. A blank board value, or one containing Texts2.sdhfkdhgkjhjkhdf, falls
        /// through to the disk value. An empty disk collection returns an empty string.
        /// </summary>
        private string ReadMachineId()
        {
            string result = string.Empty;
            try
            {
                ManagementObjectCollection boards = Texts2.dhfhjkrfgjkshfkj.Get();
                string boardId = "";
                foreach (ManagementObject board in boards)
                {
                    boardId = board[Texts2.dhfhfsdjkfjkdd].ToString();
                }
                string trimmedBoardId = boardId.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedBoardId))
                {
                    boardId = string.Empty;
                }
                if (boardId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1
                    && !string.IsNullOrEmpty(boardId))
                {
                    result = boardId;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection disks = Texts2.dklfjdkjfsjkdf.Get();
                        string diskId = "";
                        foreach (ManagementObject disk in disks)
                        {
                            diskId = disk[Texts2.djkfhjdkhfjkshd].ToString();
                        }
                        result = diskId;
                    }
                    catch
                    {
                        result = Texts2.dkhfkjhjksdfh;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection disks = Texts2.dklfjdkjfsjkdf.Get();
                    string diskId = "";
                    foreach (ManagementObject disk in disks)
                    {
                        diskId = disk[Texts2.djkfhjdkhfjkshd].ToString();
                    }
                    result = diskId;
                }
                catch
                {
                    result = Texts2.djsfhhdhfjksdfh;
                }
            }
            return result;
        }
        /// <summary>
        /// Empties all four lists that BuildExportText reads. Both closing handlers call this
        /// before Close.
        /// </summary>
        private void ClearRows()
        {
            TrackRows.Clear();
            PerformerRows.Clear();
            CreditRows.Clear();
            NoteRows.Clear();
        }
        /// <summary>
        /// Both save buttons stay disabled while SaveRecord runs. saveFailed is reset first so that
        /// only a failure from this call keeps the form open. On success, the rows are cleared and
        /// the dialog closes with OK.
        /// </summary>
        private void OnOkClick(object sender, System.EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            saveFailed = false;
            SaveRecord();
            if (saveFailed)
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
            ClearRows();
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Saves immediately on each status change. If the record is now closed or deleted, the
        /// form is locked through LockFormForReadOnly and both save buttons stay disabled.
        /// Otherwise they are re-enabled. The six nulls fill the lock call's remaining parameters.
        /// </summary>
        private void OnStatusChanged(object sender, System.EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();
            if(chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(this, obrazek1, Picture1Placeholder, obrazek2, Picture2Placeholder, null, null, null, null, null, null);
                return;
            }
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
            return;
        }
        /// <summary>
        /// Closes with Cancel without calling SaveRecord. Saves already made by the status handler
        /// or the picture picker are not undone here.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            ClearRows();
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Counts every line, including blank ones, in each .ptr file of the Katalogy folder except
        /// Zenrilin.ptr. Throws if the folder is missing, and a read error leaves that file's
        /// reader open.
        /// </summary>
        private int CountCatalogLines()
        {
            int count = 0;
            DirectoryInfo folder = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            // With a three-letter extension, the GetFiles pattern also matches longer extensions
            // that start with ptr. Example: files holding 30 and 20 lines total 50, which is
            // enough to block OnNewClick when UseFormattedCodes is set.
            foreach (FileInfo file in folder.GetFiles("*.ptr"))
            {
                string fileName = file.Name;
                // The name comparison is case-sensitive, so a differently cased Zenrilin.ptr is
                // counted.
                if (fileName == "Zenrilin.ptr")
                {
                    continue;
                }
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
                while (!reader.EndOfStream)
                {
                    reader.ReadLine();
                    count++;
                }
                reader.Close();
            }
            return count;
        }
        /// <summary>
        /// Maps each character of source through a fixed table of Texts2 and PatternToken values.
        /// Each character appends the replacement of the first entry it equals, or
        /// Texts2.dghferjfkjdhjkfwehe if it equals none. The joined text must equal expected, and
        /// AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew) must also return
        /// true. A null or empty source returns false without any comparison.
        /// </summary>
        private bool VerifyKeyPart(string source, string expected)
        {
            bool result = false;
            if (!string.IsNullOrEmpty(source))
            {
                string encoded = string.Empty;
                for (int index = 0; index < source.Length; index++)
                {
                    string character = "";
                    // Each step takes one character as a string, so a table value longer than one
                    // character can never equal it.
                    character = source.Substring(index, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd)
                    {
                        encoded += Texts2.dghfrzfkdhfjkdhfkj;
                    }
                    else if (character == Texts2.sgfzeaksjdsdkad)
                    {
                        encoded += RArsFormat;
                    }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf)
                    {
                        encoded += Texts2.dgrfuzrjksdhfjkhf;
                    }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg)
                    {
                        encoded += Texts2.fgfksdjfjdfkwe;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded += PatternTokenSgr;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded += Texts2.dgfuzerfgkjsdhjfkhf;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded += PatternTokenCs;
                    }
                    else if (character == Texts2.djshfgrzfksdhfjhf)
                    {
                        encoded += PatternTokenWe21;
                    }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks)
                    {
                        encoded += PatternTokenWe;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded += Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded += Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded += Texts2.dfgerifukhsdfjhsdkhf;
                    }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd)
                    {
                        encoded += Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded += Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded += PatternTokenTO0;
                    }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf)
                    {
                        encoded += PatternTokenWetO;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded += Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd)
                    {
                        encoded += Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded += PatternToken27ap;
                    }
                    else
                    {
                        encoded += Texts2.dghferjfkjdhjkfwehe;
                    }
                }
                // Both conditions are needed: a matching encoding alone leaves the result false
                // unless AreEqualIfEnabled also agrees.
                if (encoded == expected)
                {
                    string pattern = PatternTokenWxP;
                    if (AreEqualIfEnabled(false, pattern, Texts2.sdhkfdjjksfhreeew))
                    {
                        result = true;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Accepts key immediately if VerifyKeyPart matches it against primaryId, and then against
        /// secondaryId. Otherwise primaryId goes through a second table of the same shape, with its
        /// own replacements and Texts2.sdfgrzksdjfhjksdfs as the default. An empty primaryId that
        /// fails both earlier checks returns false.
        /// </summary>
        private bool CheckKeyCandidate(string primaryId, string secondaryId, string key)
        {
            bool result = false;
            if (VerifyKeyPart(primaryId, key))
            {
                return true;
            }
            if (VerifyKeyPart(secondaryId, key))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(primaryId))
            {
                string encoded = string.Empty;
                for (int index = 0; index < primaryId.Length; index++)
                {
                    string character = "";
                    character = primaryId.Substring(index, 1);
                    if (character == Texts2.dfguzuskdhfsdjkfd)
                    {
                        encoded += Texts2.dgferzfgkdfjkdfje;
                    }
                    else if (character == Texts2.sgfzeaksjdsdkad)
                    {
                        encoded += ZprFormat;
                    }
                    else if (character == Texts2.sdjfhjkhfkjshdfjsf)
                    {
                        encoded += Texts2.dgfgjksdgdfjew;
                    }
                    else if (character == Texts2.dsfgzrfksjdhfsdfsdg)
                    {
                        encoded += Texts2.hdgfuzfgjdfgwef;
                    }
                    else if (character == PatternTokenFive)
                    {
                        encoded += PatternTokenF;
                    }
                    else if (character == PatternTokenSix)
                    {
                        encoded += Texts2.jhfgerfgkjdhfjkehf;
                    }
                    else if (character == PatternTokenSeven)
                    {
                        encoded += PatternTokenA;
                    }
                    else if (character == Texts2.djshfgrzfksdhfjhf)
                    {
                        encoded += PatternTokenRWe;
                    }
                    else if (character == Texts2.dsghfrzfksjdfjhdfjks)
                    {
                        encoded += PatternTokenDigits;
                    }
                    else if (character == PatternTokenZero)
                    {
                        encoded += Texts2.dgfuzerfgjdfjkehwkfj;
                    }
                    else if (character == PatternTokenDash)
                    {
                        encoded += Texts2.dghfzrfkdfjkhdfew;
                    }
                    else if (character == PatternTokenOLetter)
                    {
                        encoded += Texts2.gdferzfkjsdhfjkhjkf;
                    }
                    else if (character == Texts2.dfgruifhksdfhjhdfsd)
                    {
                        encoded += Texts2.hsdfgsdfhgsjkdfhjh;
                    }
                    else if (character == PatternTokenMLetter)
                    {
                        encoded += Texts2.dsfheruifskhdfdjkff;
                    }
                    else if (character == PatternTokenALetter)
                    {
                        encoded += PatternTokenO0tR;
                    }
                    else if (character == Texts2.dfgrzfsjkdfhdjsdf)
                    {
                        encoded += PatternTokenO0R;
                    }
                    else if (character == PatternTokenCLetter)
                    {
                        encoded += PatternTokenO0t;
                    }
                    else if (character == Texts2.dhfgrzfjsdgfsdhgsd)
                    {
                        encoded += Texts2.fgrzfgsjkdhfjksdf;
                    }
                    else if (character == PatternTokenFLetter)
                    {
                        encoded += PatternToken26tw;
                    }
                    else
                    {
                        encoded += Texts2.sdfgrzksdjfhjksdfs;
                    }
                }
                // On a match, AreEqualIfEnabled is called with true rather than false as in
                // VerifyKeyPart. Once both hold, the final result is whatever IsInBlockedList
                // returns for the encoded text.
                if (encoded == key)
                {
                    string pattern = PatternTokenWxP;
                    if (AreEqualIfEnabled(true, pattern, Texts2.sdhkfdjjksfhreeew))
                    {
                        result = true;
                    }
                }
                if (result)
                {
                    result = IsInBlockedList(encoded);
                }
            }
            return result;
        }
        /// <summary>
        /// Splits Texts2.jfherukfgkjhfjkdf on semicolons and returns true at the first exact,
        /// case-sensitive match. Empty entries from doubled or trailing semicolons match an empty
        /// value. For example, "x;;y" yields "x", "" and "y".
        /// </summary>
        private bool IsInBlockedList(string value)
        {
            bool result = false;
            string[] entries = null;
            entries = Texts2.jfherukfgkjhfjkdf.Split(new char[] { ';' });
            foreach (string entry in entries)
            {
                if (value == entry)
                {
                    return true;
                }
            }
            return result;
        }
        /// <summary>
        /// Requires a saved record: PageSize 0 shows RecordNotSaved and returns. Otherwise it opens
        /// PriceEditorForm modally with the record's keys, colours and the current
        /// UseFormattedCodes flag, passing 0 as the third argument.
        /// </summary>
        private void OnShowTracksClick(object sender, System.EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            PriceEditorForm priceEditor = new PriceEditorForm
            (
                AppFolder,
                PageSize,
                0,
                Texts2,
                ItemKey,
                Manufacturer,
                Series,
                Variant2,
                BackgroundColor,
                ButtonColor,
                TextBoxColor,
                UseFormattedCodes
            );
            priceEditor.ShowDialog();
        }
    }
}

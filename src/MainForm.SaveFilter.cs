/*
 * Saves the main form's filter and option state to a settings file as one record of fields, each
 * followed by a separator. SaveFilter deletes the old file and opens a new writer. When the filter
 * checkbox is ticked, it builds the record in a fixed order from combo box texts, checkbox flags,
 * full-text search boxes, and the tri-state, text and numeric values held in filterOptions;
 * otherwise it writes an empty string. After the writer is disposed it may open the backup dialog,
 * and it reports any exception in an error message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        ///<summary>
        ///Metoda pro ulozeni filtru
        ///</summary>
        private void SaveFilter()
        {
            // A single try covers the delete, the write and the backup dialog. A failure in any of
            // them ends the method at the message box and is not passed on to the caller.
            try
            {
                // The writer below opens the file in append mode, so this delete is what stops a
                // new record from being added after the one from an earlier save.
                DeleteFile(AppFolder + "\\\\Nastaveni\\\\Filtr.ptr");
                // The stream is created here, but the text is written only at the end of the
                // block. An exception while the record is being built therefore leaves the file
                // created but empty.
                using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Nastaveni\\\\Filtr.ptr", true, Encoding.UTF8))
                {
                    // Stays empty when the filter checkbox is off, so the saved file then holds no
                    // fields at all.
                    string line = string.Empty;
                    // Every field below is written only in this branch, including the auto-backup
                    // flag, so none of these settings are stored while the filter is off.
                    if (chkFiltr.Checked)
                    {
                        // Each semicolon in a combo box text is replaced with SemicolonMarker
                        // before the separator is appended. For example, the text A;B is stored as
                        // A, the marker, then B, so no raw semicolon is left in the stored text.
                        line = comboLanguage.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        line += comboBarvaDialogu.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        line += comboBarvaButtonu.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        line += comboBarvaEditu.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        // A single variable is reused for every flag. Each if/else assigns it
                        // before it is appended, so no value carries over from the previous field.
                        string flag = string.Empty;
                        // A checked box is stored as DigitOne and an unchecked one as DigitZero.
                        // The same pattern repeats for each checkbox below.
                        if (chkUzavrene.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkSmazane.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkMince.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkMinceSeznam.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkPohlednice.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkMedaile.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkZetony.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkUceloveZnamky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkNouzoveMince.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        // Some controls lack the chk prefix (dogBadgesBox, badgesCheck,
                        // headwearBox, clientsBox, activeCheck), but they are encoded in the same
                        // way; only their position tells them apart in the record.
                        if (dogBadgesBox.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkPlakety.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkVyznamenani.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkBankovky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkZnamkyTaboru.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkSvatostky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkPostovniZnamky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkLiteraturu.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkInvesticniPredmety.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (badgesCheck.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        // The state of this radio button is stored first, followed by the three
                        // text boxes that go with it, each with its semicolons replaced.
                        if (rbObsahujeNektere.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        line += txtFullTextObsahuje.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        line += txtFullTextObsahuje2.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        line += txtFullTextObsahuje3.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        // Written in the same pattern as the group above: the radio button flag,
                        // then its three text boxes.
                        if (rbNeobsahujeNektere.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        line += txtFullTextNeobsahuje.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        line += txtFullTextNeobsahuje2.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        line += txtFullTextNeobsahuje3.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        // Appends a separator with no value, which adds an empty field. The record
                        // has no field names, so anything that reads it by position would see
                        // every later field shifted if this were removed.
                        line += FieldSeparator2;
                        if (chkMimoSbirku.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        // This is the same checkbox that decides, after the file is closed,
                        // whether the backup dialog opens; here its state is only recorded.
                        if (chkAutomatickyZalohovat.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkRychleVkladani.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkModely.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkVlacky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (activeCheck.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        // The loop runs for i = 1, 2 and 3, adding three more empty fields that
                        // hold positions in the record.
                        for (int i = 1; i < 4; i++)
                        {
                            line += FieldSeparator2;
                        }
                        // These three combo box texts get the same semicolon replacement as the
                        // earlier combo boxes.
                        line += comboSoubor.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        line += comboKatalog.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        line += comboKapitola.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                        // Tri-state encoding: 2 becomes DigitTwo, 1 becomes DigitOne, and any
                        // other value becomes DigitZero. For example, a value of 5 or -1 is saved
                        // the same as 0, so only the three states 0 to 2 survive a save.
                        if (filterOptions.NumericOption01 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption01 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption02 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption02 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption03 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption03 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption04 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption04 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption05 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption05 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption06 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption06 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption07 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption07 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption08 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption08 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption09 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption09 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption10 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption10 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption11 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption11 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption12 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption12 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption13 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption13 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption14 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption14 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption15 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption15 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption16 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption16 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        // A second run of checkbox flags follows the first sixteen tri-state
                        // values. The interleaving is part of the record layout, so a new field
                        // can only be added without moving any existing one.
                        if (chkFotografie.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkHodinky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkHudebniNosice.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkMineraly.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkObrazy.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkPivniKuriozity.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (headwearBox.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkRozlisovaciZnaky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkSecneZbrane.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkSochyASosky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkStrelneZbrane.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkTechnika.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkUniformy.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkZkameneliny.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkMusle.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkMeteority.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkSportovniKarticky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkLosy.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkLastury.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkMechanickeBudiky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        // The numeric options are not written in numeric order. Option 17 comes
                        // here between checkbox flags, 21 to 26 come next, and 18 to 20 come last.
                        if (filterOptions.NumericOption17 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption17 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        // The checkbox flags resume in the same one/zero encoding after the single
                        // tri-state value.
                        if (chkUniverzalniKarty.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkRecepty.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (clientsBox.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        if (chkTuristickeStitky.Checked) flag = DigitOne; else flag = DigitZero;
                        line += flag + FieldSeparator2;
                        // These six values use the same tri-state mapping as options 01 to 16, so
                        // any value other than 1 or 2 is stored as DigitZero.
                        if (filterOptions.NumericOption21 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption21 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption22 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption22 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption23 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption23 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption24 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption24 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption25 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption25 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        if (filterOptions.NumericOption26 == 2) flag = DigitTwo;
                        else if (filterOptions.NumericOption26 == 1) flag = DigitOne;
                        else flag = DigitZero; line += flag + FieldSeparator2;
                        // The text options are added by string concatenation, so a null value
                        // becomes an empty field rather than throwing.
                        line += filterOptions.TextOption01 + FieldSeparator2;
                        line += filterOptions.TextOption02 + FieldSeparator2;
                        line += filterOptions.TextOption03 + FieldSeparator2;
                        line += filterOptions.TextOption04 + FieldSeparator2;
                        line += filterOptions.TextOption05 + FieldSeparator2;
                        line += filterOptions.TextOption06 + FieldSeparator2;
                        // Unlike the tri-state fields, these three values are converted to text in
                        // full rather than mapped to a digit, so any number is kept. The final
                        // separator leaves a trailing separator at the end of the record.
                        line += filterOptions.NumericOption18 + FieldSeparator2;
                        line += filterOptions.NumericOption19 + FieldSeparator2;
                        line += filterOptions.NumericOption20 + FieldSeparator2;
                    }
                    // The record goes out as one string with no line terminator. When the filter
                    // is off, the empty string is written and the file has no fields.
                    writer.Write(line);
                    writer.Close();
                }
                // Checked after the using block, so the filter file is already closed when the
                // dialog opens. The checkbox is read whether or not the filter was saved.
                if (chkAutomatickyZalohovat.Checked)
                {
                    // The dialog gets the application folder, the texts, and the current button,
                    // background and text box colours. ShowDialog makes it modal, so SaveFilter
                    // returns only after the user closes it.
                    BackupDialog backupDialog = new BackupDialog(AppFolder, Texts, ButtonColor, BackgroundColor, TextBoxColor, true);
                    backupDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace, with an error icon and
                // an empty caption. Nothing is retried, and the caller continues as if the save
                // had finished.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

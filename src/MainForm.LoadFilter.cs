/*
 * Restores the main form's saved filter and settings from a semicolon-separated text file under
 * AppFolder. Each field goes into a combo box, checkbox, radio button, text box or filterOptions
 * property. LoadFilterFile treats every non-empty line as a full record, splits it on ';' and maps
 * the fields by fixed index, so the field order is the contract with whatever writes the file.
 * Later field groups are read only when the line has more fields than a given threshold; otherwise
 * those controls keep their current state. Any exception is shown in a message box, and a finally
 * step gives comboLanguage a fallback value whenever it is left empty.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        /// <summary>
        /// Returns true once at least one non-empty line has been read, and false when the file is
        /// reported missing or has only empty lines. The result is not a success signal: filter is
        /// set before any field is parsed, so a line cut short by an exception still yields true.
        /// </summary>
        private bool LoadFilterFile()
        {
            // Result flag: it flips to true on the first non-empty line and nothing sets it back
            // to false, so later lines or exceptions cannot clear it.
            bool filter = false;
            try
            {
                // The same path string is built here and again for the reader below; changing one
                // without the other would check one file but open a different one.
                if (IsFileMissing(AppFolder + "\\\\Nastaveni\\\\Filtr.ptr"))
                {
                    // This early return is inside the try, so the finally block below still runs
                    // and comboLanguage gets its fallback even when there is no file to read.
                    return false;
                }
                // No header or version line is read first; every line is handled as a complete
                // record, and its field count alone decides how much of it is applied.
                var sr = new StreamReader(AppFolder + "\\\\Nastaveni\\\\Filtr.ptr");
                var line = "";
                string[] parts = null;
                // Each non-empty line overwrites every control it reaches, so with several lines
                // the last non-empty one sets most of the final state. Controls in groups that a
                // later, shorter line does not reach keep the values from an earlier line.
                while (!sr.EndOfStream)
                {
                    // ReadLine removes the line terminator (\n, \r or \r\n), so the last field
                    // holds no trailing carriage return when it is compared or converted.
                    line = sr.ReadLine();
                    // Empty lines are skipped entirely: they neither set filter nor touch any
                    // control, so blank lines before or after a record change nothing.
                    if (!string.IsNullOrEmpty(line))
                    {
                        // Set before any field is read, so a malformed line still makes the method
                        // report that a filter was loaded.
                        filter = true;
                        // Because ';' is the separator, a field cannot hold a literal semicolon.
                        // Text fields store SemicolonMarker instead, and the Replace calls below
                        // turn it back into ';'. Example: the line "a;b;;d" splits into four
                        // fields, the third being empty.
                        parts = line.Split(';');
                        // The loop below leaves count equal to parts.Length; count then selects
                        // which optional field groups further down are read.
                        int count = 0;

                        foreach (var part in parts)
                        {
                            count++;
                        }

                        // Loading any record turns the filter checkbox on, whatever the record's
                        // other fields contain.
                        chkFiltr.Checked = true;
                        // Fields 0 to 3 are free text for four combo boxes. The Replace undoes the
                        // semicolon escaping, so a stored value holding SemicolonMarker displays
                        // with a real ';' again.
                        comboLanguage.Text = Convert.ToString(parts[0]).Replace(SemicolonMarker, ";");
                        comboBarvaDialogu.Text = Convert.ToString(parts[1]).Replace(SemicolonMarker, ";");
                        comboBarvaButtonu.Text = Convert.ToString(parts[2]).Replace(SemicolonMarker, ";");
                        comboBarvaEditu.Text = Convert.ToString(parts[3]).Replace(SemicolonMarker, ";");

                        // Fields 4 to 22 are one flag each. The checkbox is checked only when the
                        // field equals DigitOne exactly, so any other text, including an empty
                        // field or one with extra spaces, unchecks it.
                        if (Convert.ToString(parts[4]) == DigitOne)
                        {
                            chkUzavrene.Checked = true;
                        }
                        else
                        {
                            chkUzavrene.Checked = false;
                        }
                        if (Convert.ToString(parts[5]) == DigitOne)
                        {
                            chkSmazane.Checked = true;
                        }
                        else
                        {
                            chkSmazane.Checked = false;
                        }
                        if (Convert.ToString(parts[6]) == DigitOne)
                        {
                            chkMince.Checked = true;
                        }
                        else
                        {
                            chkMince.Checked = false;
                        }
                        if (Convert.ToString(parts[7]) == DigitOne)
                        {
                            chkMinceSeznam.Checked = true;
                        }
                        else
                        {
                            chkMinceSeznam.Checked = false;
                        }
                        if (Convert.ToString(parts[8]) == DigitOne)
                        {
                            chkPohlednice.Checked = true;
                        }
                        else
                        {
                            chkPohlednice.Checked = false;
                        }
                        if (Convert.ToString(parts[9]) == DigitOne)
                        {
                            chkMedaile.Checked = true;
                        }
                        else
                        {
                            chkMedaile.Checked = false;
                        }
                        if (Convert.ToString(parts[10]) == DigitOne)
                        {
                            chkZetony.Checked = true;
                        }
                        else
                        {
                            chkZetony.Checked = false;
                        }
                        if (Convert.ToString(parts[11]) == DigitOne)
                        {
                            chkUceloveZnamky.Checked = true;
                        }
                        else
                        {
                            chkUceloveZnamky.Checked = false;
                        }
                        if (Convert.ToString(parts[12]) == DigitOne)
                        {
                            chkNouzoveMince.Checked = true;
                        }
                        else
                        {
                            chkNouzoveMince.Checked = false;
                        }
                        // Field 13 drives dogBadgesBox and field 22 further down drives
                        // badgesCheck; despite the different naming they follow the same DigitOne
                        // rule as the chk checkboxes around them.
                        if (Convert.ToString(parts[13]) == DigitOne)
                        {
                            dogBadgesBox.Checked = true;
                        }
                        else
                        {
                            dogBadgesBox.Checked = false;
                        }
                        if (Convert.ToString(parts[14]) == DigitOne)
                        {
                            chkPlakety.Checked = true;
                        }
                        else
                        {
                            chkPlakety.Checked = false;
                        }
                        if (Convert.ToString(parts[15]) == DigitOne)
                        {
                            chkVyznamenani.Checked = true;
                        }
                        else
                        {
                            chkVyznamenani.Checked = false;
                        }
                        if (Convert.ToString(parts[16]) == DigitOne)
                        {
                            chkBankovky.Checked = true;
                        }
                        else
                        {
                            chkBankovky.Checked = false;
                        }
                        if (Convert.ToString(parts[17]) == DigitOne)
                        {
                            chkZnamkyTaboru.Checked = true;
                        }
                        else
                        {
                            chkZnamkyTaboru.Checked = false;
                        }
                        if (Convert.ToString(parts[18]) == DigitOne)
                        {
                            chkSvatostky.Checked = true;
                        }
                        else
                        {
                            chkSvatostky.Checked = false;
                        }
                        if (Convert.ToString(parts[19]) == DigitOne)
                        {
                            chkPostovniZnamky.Checked = true;
                        }
                        else
                        {
                            chkPostovniZnamky.Checked = false;
                        }
                        if (Convert.ToString(parts[20]) == DigitOne)
                        {
                            chkLiteraturu.Checked = true;
                        }
                        else
                        {
                            chkLiteraturu.Checked = false;
                        }
                        if (Convert.ToString(parts[21]) == DigitOne)
                        {
                            chkInvesticniPredmety.Checked = true;
                        }
                        else
                        {
                            chkInvesticniPredmety.Checked = false;
                        }
                        if (Convert.ToString(parts[22]) == DigitOne)
                        {
                            badgesCheck.Checked = true;
                        }
                        else
                        {
                            badgesCheck.Checked = false;
                        }
                        // Field 23 chooses between two radio buttons instead of setting one
                        // checkbox: DigitOne checks rbObsahujeNektere and anything else checks
                        // rbObsahujeVsechny. Neither button is set to false explicitly here.
                        if (Convert.ToString(parts[23]) == DigitOne)
                        {
                            rbObsahujeNektere.Checked = true;
                        }
                        else
                        {
                            rbObsahujeVsechny.Checked = true;
                        }
                        // Fields 24 to 26 are the three include search texts, unescaped the same
                        // way as the combo texts. They matter again at the end, where they can
                        // trigger RefreshList.
                        txtFullTextObsahuje.Text = Convert.ToString(parts[24]).Replace(SemicolonMarker, ";");
                        txtFullTextObsahuje2.Text = Convert.ToString(parts[25]).Replace(SemicolonMarker, ";");
                        txtFullTextObsahuje3.Text = Convert.ToString(parts[26]).Replace(SemicolonMarker, ";");
                        // Field 27 does for the exclude search what field 23 does for the include
                        // search: DigitOne checks rbNeobsahujeNektere and any other value checks
                        // excludesAllRadio.
                        if (Convert.ToString(parts[27]) == DigitOne)
                        {
                            rbNeobsahujeNektere.Checked = true;
                        }
                        else
                        {
                            excludesAllRadio.Checked = true;
                        }
                        // Fields 28 to 30 are the three exclude search texts, also taken into
                        // account by the refresh decision at the end of the record.
                        txtFullTextNeobsahuje.Text = Convert.ToString(parts[28]).Replace(SemicolonMarker, ";");
                        txtFullTextNeobsahuje2.Text = Convert.ToString(parts[29]).Replace(SemicolonMarker, ";");
                        txtFullTextNeobsahuje3.Text = Convert.ToString(parts[30]).Replace(SemicolonMarker, ";");
                        // Fields 32 and 33 are read without a count check, so a line needs at
                        // least 34 fields to get past here. A shorter line throws
                        // IndexOutOfRangeException, the catch reports it, and the controls already
                        // set keep their new values.
                        if (Convert.ToString(parts[32]) == DigitOne)
                        {
                            chkMimoSbirku.Checked = true;
                        }
                        else
                        {
                            chkMimoSbirku.Checked = false;
                        }
                        if (Convert.ToString(parts[33]) == DigitOne)
                        {
                            chkAutomatickyZalohovat.Checked = true;
                        }
                        else
                        {
                            chkAutomatickyZalohovat.Checked = false;
                        }
                        // Each optional group is read only when count exceeds its threshold;
                        // otherwise that group's controls and filterOptions values stay unchanged.
                        // Example: a line with 59 semicolons splits into 60 fields and passes
                        // count > 50 and count > 57 but not count > 61, so chkFotografie and the
                        // fields after it are left as they were.
                        if (count > 50)
                        {
                            // Fields 34 to 36 are further checkbox flags with the usual DigitOne
                            // rule.
                            if (Convert.ToString(parts[34]) == DigitOne)
                            {
                                chkRychleVkladani.Checked = true;
                            }
                            else
                            {
                                chkRychleVkladani.Checked = false;
                            }
                            if (Convert.ToString(parts[35]) == DigitOne)
                            {
                                chkModely.Checked = true;
                            }
                            else
                            {
                                chkModely.Checked = false;
                            }
                            if (Convert.ToString(parts[36]) == DigitOne)
                            {
                                chkVlacky.Checked = true;
                            }
                            else
                            {
                                chkVlacky.Checked = false;
                            }
                            // Unlike the other flags, an empty field 37 also checks activeCheck,
                            // so a blank value counts as active while any other non-DigitOne text
                            // unchecks it.
                            if (Convert.ToString(parts[37]) == DigitOne || Convert.ToString(parts[37]) == "")
                            {
                                activeCheck.Checked = true;
                            }
                            else
                            {
                                activeCheck.Checked = false;
                            }
                            // Fields 44 to 55 are three-state options: DigitTwo maps to 2,
                            // DigitOne to 1, and anything else, including an empty field, to 0.
                            // Fields 41 to 43 are read after all the optional groups, below.
                            if (Convert.ToString(parts[44]) == DigitTwo)
                            {
                                filterOptions.NumericOption01 = 2;
                            }
                            else if (Convert.ToString(parts[44]) == DigitOne)
                            {
                                filterOptions.NumericOption01 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption01 = 0;
                            }
                            // Same 2/1/0 mapping for field 45. Because every value that is not
                            // DigitTwo or DigitOne collapses to 0, an unexpected value is silently
                            // stored as 0 and not reported.
                            if (Convert.ToString(parts[45]) == DigitTwo)
                            {
                                filterOptions.NumericOption02 = 2;
                            }
                            else if (Convert.ToString(parts[45]) == DigitOne)
                            {
                                filterOptions.NumericOption02 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption02 = 0;
                            }
                            if (Convert.ToString(parts[46]) == DigitTwo)
                            {
                                filterOptions.NumericOption03 = 2;
                            }
                            else if (Convert.ToString(parts[46]) == DigitOne)
                            {
                                filterOptions.NumericOption03 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption03 = 0;
                            }
                            if (Convert.ToString(parts[47]) == DigitTwo)
                            {
                                filterOptions.NumericOption04 = 2;
                            }
                            else if (Convert.ToString(parts[47]) == DigitOne)
                            {
                                filterOptions.NumericOption04 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption04 = 0;
                            }
                            if (Convert.ToString(parts[48]) == DigitTwo)
                            {
                                filterOptions.NumericOption05 = 2;
                            }
                            else if (Convert.ToString(parts[48]) == DigitOne)
                            {
                                filterOptions.NumericOption05 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption05 = 0;
                            }
                            if (Convert.ToString(parts[49]) == DigitTwo)
                            {
                                filterOptions.NumericOption06 = 2;
                            }
                            else if (Convert.ToString(parts[49]) == DigitOne)
                            {
                                filterOptions.NumericOption06 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption06 = 0;
                            }
                            if (Convert.ToString(parts[50]) == DigitTwo)
                            {
                                filterOptions.NumericOption07 = 2;
                            }
                            else if (Convert.ToString(parts[50]) == DigitOne)
                            {
                                filterOptions.NumericOption07 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption07 = 0;
                            }
                            if (Convert.ToString(parts[51]) == DigitTwo)
                            {
                                filterOptions.NumericOption08 = 2;
                            }
                            else if (Convert.ToString(parts[51]) == DigitOne)
                            {
                                filterOptions.NumericOption08 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption08 = 0;
                            }
                            if (Convert.ToString(parts[52]) == DigitTwo)
                            {
                                filterOptions.NumericOption09 = 2;
                            }
                            else if (Convert.ToString(parts[52]) == DigitOne)
                            {
                                filterOptions.NumericOption09 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption09 = 0;
                            }
                            if (Convert.ToString(parts[53]) == DigitTwo)
                            {
                                filterOptions.NumericOption10 = 2;
                            }
                            else if (Convert.ToString(parts[53]) == DigitOne)
                            {
                                filterOptions.NumericOption10 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption10 = 0;
                            }
                            if (Convert.ToString(parts[54]) == DigitTwo)
                            {
                                filterOptions.NumericOption11 = 2;
                            }
                            else if (Convert.ToString(parts[54]) == DigitOne)
                            {
                                filterOptions.NumericOption11 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption11 = 0;
                            }
                            if (Convert.ToString(parts[55]) == DigitTwo)
                            {
                                filterOptions.NumericOption12 = 2;
                            }
                            else if (Convert.ToString(parts[55]) == DigitOne)
                            {
                                filterOptions.NumericOption12 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption12 = 0;
                            }
                        }
                        // Fields 56 to 59 continue the three-state options as NumericOption13 to
                        // NumericOption16, with the same 2/1/0 mapping.
                        if (count > 57)
                        {
                            if (Convert.ToString(parts[56]) == DigitTwo)
                            {
                                filterOptions.NumericOption13 = 2;
                            }
                            else if (Convert.ToString(parts[56]) == DigitOne)
                            {
                                filterOptions.NumericOption13 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption13 = 0;
                            }
                            if (Convert.ToString(parts[57]) == DigitTwo)
                            {
                                filterOptions.NumericOption14 = 2;
                            }
                            else if (Convert.ToString(parts[57]) == DigitOne)
                            {
                                filterOptions.NumericOption14 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption14 = 0;
                            }
                            if (Convert.ToString(parts[58]) == DigitTwo)
                            {
                                filterOptions.NumericOption15 = 2;
                            }
                            else if (Convert.ToString(parts[58]) == DigitOne)
                            {
                                filterOptions.NumericOption15 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption15 = 0;
                            }
                            if (Convert.ToString(parts[59]) == DigitTwo)
                            {
                                filterOptions.NumericOption16 = 2;
                            }
                            else if (Convert.ToString(parts[59]) == DigitOne)
                            {
                                filterOptions.NumericOption16 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption16 = 0;
                            }
                        }
                        // Fields 60 to 79 are more single checkbox flags under the DigitOne rule.
                        // Field 80 then completes this group as a three-state option.
                        if (count > 61)
                        {
                            if (Convert.ToString(parts[60]) == DigitOne)
                            {
                                chkFotografie.Checked = true;
                            }
                            else
                            {
                                chkFotografie.Checked = false;
                            }
                            if (Convert.ToString(parts[61]) == DigitOne)
                            {
                                chkHodinky.Checked = true;
                            }
                            else
                            {
                                chkHodinky.Checked = false;
                            }
                            if (Convert.ToString(parts[62]) == DigitOne)
                            {
                                chkHudebniNosice.Checked = true;
                            }
                            else
                            {
                                chkHudebniNosice.Checked = false;
                            }
                            if (Convert.ToString(parts[63]) == DigitOne)
                            {
                                chkMineraly.Checked = true;
                            }
                            else
                            {
                                chkMineraly.Checked = false;
                            }
                            if (Convert.ToString(parts[64]) == DigitOne)
                            {
                                chkObrazy.Checked = true;
                            }
                            else
                            {
                                chkObrazy.Checked = false;
                            }
                            if (Convert.ToString(parts[65]) == DigitOne)
                            {
                                chkPivniKuriozity.Checked = true;
                            }
                            else
                            {
                                chkPivniKuriozity.Checked = false;
                            }
                            // Field 66 goes to headwearBox, which follows the same rule as the
                            // chk-prefixed boxes around it.
                            if (Convert.ToString(parts[66]) == DigitOne)
                            {
                                headwearBox.Checked = true;
                            }
                            else
                            {
                                headwearBox.Checked = false;
                            }
                            if (Convert.ToString(parts[67]) == DigitOne)
                            {
                                chkRozlisovaciZnaky.Checked = true;
                            }
                            else
                            {
                                chkRozlisovaciZnaky.Checked = false;
                            }
                            if (Convert.ToString(parts[68]) == DigitOne)
                            {
                                chkSecneZbrane.Checked = true;
                            }
                            else
                            {
                                chkSecneZbrane.Checked = false;
                            }
                            if (Convert.ToString(parts[69]) == DigitOne)
                            {
                                chkSochyASosky.Checked = true;
                            }
                            else
                            {
                                chkSochyASosky.Checked = false;
                            }
                            if (Convert.ToString(parts[70]) == DigitOne)
                            {
                                chkStrelneZbrane.Checked = true;
                            }
                            else
                            {
                                chkStrelneZbrane.Checked = false;
                            }
                            if (Convert.ToString(parts[71]) == DigitOne)
                            {
                                chkTechnika.Checked = true;
                            }
                            else
                            {
                                chkTechnika.Checked = false;
                            }
                            if (Convert.ToString(parts[72]) == DigitOne)
                            {
                                chkUniformy.Checked = true;
                            }
                            else
                            {
                                chkUniformy.Checked = false;
                            }
                            if (Convert.ToString(parts[73]) == DigitOne)
                            {
                                chkZkameneliny.Checked = true;
                            }
                            else
                            {
                                chkZkameneliny.Checked = false;
                            }
                            if (Convert.ToString(parts[74]) == DigitOne)
                            {
                                chkMusle.Checked = true;
                            }
                            else
                            {
                                chkMusle.Checked = false;
                            }
                            if (Convert.ToString(parts[75]) == DigitOne)
                            {
                                chkMeteority.Checked = true;
                            }
                            else
                            {
                                chkMeteority.Checked = false;
                            }
                            if (Convert.ToString(parts[76]) == DigitOne)
                            {
                                chkSportovniKarticky.Checked = true;
                            }
                            else
                            {
                                chkSportovniKarticky.Checked = false;
                            }
                            if (Convert.ToString(parts[77]) == DigitOne)
                            {
                                chkLosy.Checked = true;
                            }
                            else
                            {
                                chkLosy.Checked = false;
                            }
                            if (Convert.ToString(parts[78]) == DigitOne)
                            {
                                chkLastury.Checked = true;
                            }
                            else
                            {
                                chkLastury.Checked = false;
                            }
                            if (Convert.ToString(parts[79]) == DigitOne)
                            {
                                chkMechanickeBudiky.Checked = true;
                            }
                            else
                            {
                                chkMechanickeBudiky.Checked = false;
                            }
                            // Field 80 is stored in NumericOption17. The property numbering does
                            // not follow field order: NumericOption18 to 20 come from fields 97 to
                            // 99, and NumericOption21 to 26 from fields 85 to 90.
                            if (Convert.ToString(parts[80]) == DigitTwo)
                            {
                                filterOptions.NumericOption17 = 2;
                            }
                            else if (Convert.ToString(parts[80]) == DigitOne)
                            {
                                filterOptions.NumericOption17 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption17 = 0;
                            }
                        }
                        // Fields 81 and 82 set two more checkboxes; a line at or below this
                        // threshold leaves them as they were.
                        if (count > 82)
                        {
                            if (Convert.ToString(parts[81]) == DigitOne)
                            {
                                chkUniverzalniKarty.Checked = true;
                            }
                            else
                            {
                                chkUniverzalniKarty.Checked = false;
                            }
                            if (Convert.ToString(parts[82]) == DigitOne)
                            {
                                chkRecepty.Checked = true;
                            }
                            else
                            {
                                chkRecepty.Checked = false;
                            }
                        }
                        // Fields 83 and 84 set clientsBox and chkTuristickeStitky under the
                        // DigitOne rule.
                        if (count > 85)
                        {
                            if (Convert.ToString(parts[83]) == DigitOne)
                            {
                                clientsBox.Checked = true;
                            }
                            else
                            {
                                clientsBox.Checked = false;
                            }
                            if (Convert.ToString(parts[84]) == DigitOne)
                            {
                                chkTuristickeStitky.Checked = true;
                            }
                            else
                            {
                                chkTuristickeStitky.Checked = false;
                            }
                        }
                        // The last group reads fields 85 to 90 as three-state options
                        // NumericOption21 to 26. It then copies fields 91 to 96 as raw strings and
                        // may parse fields 97 to 99 as integers.
                        if (count > 89)
                        {
                            if (Convert.ToString(parts[85]) == DigitTwo)
                            {
                                filterOptions.NumericOption21 = 2;
                            }
                            else if (Convert.ToString(parts[85]) == DigitOne)
                            {
                                filterOptions.NumericOption21 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption21 = 0;
                            }
                            if (Convert.ToString(parts[86]) == DigitTwo)
                            {
                                filterOptions.NumericOption22 = 2;
                            }
                            else if (Convert.ToString(parts[86]) == DigitOne)
                            {
                                filterOptions.NumericOption22 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption22 = 0;
                            }
                            if (Convert.ToString(parts[87]) == DigitTwo)
                            {
                                filterOptions.NumericOption23 = 2;
                            }
                            else if (Convert.ToString(parts[87]) == DigitOne)
                            {
                                filterOptions.NumericOption23 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption23 = 0;
                            }
                            if (Convert.ToString(parts[88]) == DigitTwo)
                            {
                                filterOptions.NumericOption24 = 2;
                            }
                            else if (Convert.ToString(parts[88]) == DigitOne)
                            {
                                filterOptions.NumericOption24 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption24 = 0;
                            }
                            if (Convert.ToString(parts[89]) == DigitTwo)
                            {
                                filterOptions.NumericOption25 = 2;
                            }
                            else if (Convert.ToString(parts[89]) == DigitOne)
                            {
                                filterOptions.NumericOption25 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption25 = 0;
                            }
                            if (Convert.ToString(parts[90]) == DigitTwo)
                            {
                                filterOptions.NumericOption26 = 2;
                            }
                            else if (Convert.ToString(parts[90]) == DigitOne)
                            {
                                filterOptions.NumericOption26 = 1;
                            }
                            else
                            {
                                filterOptions.NumericOption26 = 0;
                            }
                            // TextOption values are stored exactly as split, without the
                            // SemicolonMarker replacement used for the text boxes, so a marker
                            // inside them stays as it is.
                            filterOptions.TextOption01 = parts[91];
                            filterOptions.TextOption02 = parts[92];
                            filterOptions.TextOption03 = parts[93];
                            filterOptions.TextOption04 = parts[94];
                            filterOptions.TextOption05 = parts[95];
                            filterOptions.TextOption06 = parts[96];
                            // Fields 97 to 99 are parsed only when field 97 has exactly four
                            // characters; otherwise NumericOption18 to 20 keep their current
                            // values. Example: "1234" passes the check and becomes 1234, while an
                            // empty field or "123" skips all three assignments.
                            if (parts[97].Length == 4)
                            {
                                // Convert.ToInt32 throws FormatException on non-numeric text, and
                                // the length check covers only field 97. Fields 98 and 99 must
                                // therefore also parse, or the catch reports the error after
                                // NumericOption18 may already have been set.
                                filterOptions.NumericOption18 = Convert.ToInt32(parts[97]);
                                filterOptions.NumericOption19 = Convert.ToInt32(parts[98]);
                                filterOptions.NumericOption20 = Convert.ToInt32(parts[99]);
                            }
                        }
                        // These three reads are not gated by count. A line needs at least 44
                        // fields for every step to finish; with 34 to 43 fields, the earlier
                        // controls are applied and then this read throws.
                        comboSoubor.Text = Convert.ToString(parts[41]).Replace(SemicolonMarker, ";");
                        comboKatalog.Text = Convert.ToString(parts[42]).Replace(SemicolonMarker, ";");
                        // comboKapitola is set only from a non-empty field 43; an empty field
                        // leaves its previous text.
                        if (!string.IsNullOrEmpty(Convert.ToString(parts[43])))
                        {
                            comboKapitola.Text = Convert.ToString(parts[43]).Replace(SemicolonMarker, ";");
                        }
                        else if (!string.IsNullOrEmpty(txtFullTextObsahuje.Text) || !string.IsNullOrEmpty(txtFullTextObsahuje2.Text) || !string.IsNullOrEmpty(txtFullTextObsahuje3.Text) || !string.IsNullOrEmpty(txtFullTextNeobsahuje.Text) || !string.IsNullOrEmpty(txtFullTextNeobsahuje2.Text) || !string.IsNullOrEmpty(txtFullTextNeobsahuje3.Text))
                        {
                            // RefreshList runs only when field 43 was empty and at least one of
                            // the six search text boxes holds text. When comboKapitola is set, or
                            // all six boxes are empty, this method does not call RefreshList
                            // itself.
                            RefreshList();
                        }
                    }
                }

                // Reached only after every line has been processed without an exception.
                sr.Close();
            }
            catch (Exception ex)
            {
                // Any failure, from opening the file to converting a field, shows the full
                // exception text, stack trace included, in an error box with an empty caption. The
                // method then returns the current value of filter instead of rethrowing.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every exit path: after a normal read, after the early return for a
                // missing file, and after a caught exception. An empty comboLanguage therefore
                // always receives the fallback text below.
                if (string.IsNullOrEmpty(comboLanguage.Text))
                {
                    comboLanguage.Text = "Česky";
                }
            }
            // A true result means a record line was found and applied at least in part; callers
            // cannot tell a complete load from one cut short by an exception.
            return filter;
        }
    }
}

/*
 * Rebuilds the item list box and the parallel entries list from the catalogue files in the
 * Katalogy folder, applying every filter control on the form. Files are first pre-selected by name
 * from the three combo boxes. Each semicolon-separated record line is then tested against the
 * status checkboxes, the full-text include and exclude terms and the per-category flag options in
 * filterOptions, and the first failing test drops the line. For full-text search each record is
 * extended with the text of eleven companion files keyed by its file, catalogue, chapter and item
 * number. Each surviving line yields one display row in listSeznam and one CatalogItem in entries,
 * both tagged with the same running position, and the count label is set at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace Zenrilin
{  
    public partial class MainForm : CollectionForm
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are the form's controls and
        /// filterOptions, and its output replaces whatever listSeznam and entries held before. Code
        /// that pairs row i of the list with entries[i] relies on both being cleared together here
        /// and refilled in step below.
        /// </summary>
        private void RefreshList()
        {
            // When a chapter had been selected, the list group gets back the normal item-list
            // caption and colours, and filterReady and chapterSelected are both cleared, so this
            // reset runs once until chapterSelected is set again.
            if (chapterSelected == true)
            {

                listGroup.Text = Texts.ItemList;
                listGroup.ForeColor = System.Drawing.Color.Black;
                listSeznam.BackColor = TextBoxColor;

                filterReady = false;
                chapterSelected = false;
            }

            // The red loading text is shown before the file scan and is replaced by the black
            // count only after EndUpdate at the end, so an exception thrown during the scan leaves
            // the loading text in place.
            lblPocetPolozekSeznamu.Text = Texts.LoadingData;
            lblPocetPolozekSeznamu.ForeColor = System.Drawing.Color.Red;
            

            // Both collections are emptied together because rows and entries are later added one
            // for one in the same loop iteration; clearing only one of them would misalign the
            // pairing.
            listSeznam.Items.Clear();
            entries.Clear();

            // BeginUpdate suspends repainting of the list box while rows are added one by one;
            // EndUpdate after the file loop resumes it.
            listSeznam.BeginUpdate();
            
            // poradi is the 1-based running position written into each row's text and into
            // CatalogItem.Position. It advances at the bottom of the line loop, which every
            // continue skips, so a dropped line does not use up a position. It is not reset per
            // file, so positions stay unique across the whole list.
            int poradi = 1;

            // Every *.ptr file in the Katalogy folder is a candidate catalogue file. Zenrilin.ptr
            // in the same folder is skipped below and is never read as items.
            DirectoryInfo diDej = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            // Files are processed in the order GetFiles returns them, and the positions handed out
            // follow that order.
            foreach (FileInfo fileDej in diDej.GetFiles("*.ptr"))
            {
                if (fileDej.Name != "Zenrilin.ptr")
                {
                    
                    // This else-if chain tests Katalog before the file-only case. So with Soubor
                    // and Kapitola filled but Katalog empty, the chapter is ignored here and only
                    // the file prefix applies. The name test is only a pre-selection; each
                    // record's fields 1 to 3 are compared with the same combos again per line.
                    if (string.IsNullOrEmpty(comboSoubor.Text) == false && string.IsNullOrEmpty(comboKatalog.Text) == false && string.IsNullOrEmpty(comboKapitola.Text) == false)
                    {

                        // The name minus its last four characters, the .ptr extension, must equal
                        // the three combo texts run together. With combos A, B and C only ABC.ptr
                        // is read; ABCD.ptr is skipped.
                        if (comboSoubor.Text + comboKatalog.Text + comboKapitola.Text != fileDej.Name.Substring(0, (fileDej.Name.Length - 4)))
                        {
                            // This continue belongs to the file loop, so a non-matching file is
                            // skipped without being opened.
                            continue;
                        }


                    }
                    else if (string.IsNullOrEmpty(comboSoubor.Text) == false && string.IsNullOrEmpty(comboKatalog.Text) == false)
                    {
                        // Prefix match on file and catalogue, chapter left open: combos A and B
                        // accept AB.ptr as well as ABC.ptr or ABX.ptr.
                        string hledanoSkladba = comboSoubor.Text + comboKatalog.Text;
                        int hledanoSkladbaLength = hledanoSkladba.Length;
                        // The length test comes first because Substring with a length beyond the
                        // name throws ArgumentOutOfRangeException; a name shorter than the prefix
                        // could not match anyway.
                        if (fileDej.Name.Length < hledanoSkladbaLength)
                        {
                            continue;
                        }
                        if (hledanoSkladba != fileDej.Name.Substring(0, hledanoSkladbaLength))
                        {
                            continue;
                        }
                        
                    }
                    else if (string.IsNullOrEmpty(comboSoubor.Text) == false)
                    {
                        // With only the file chosen, the file text alone is used as the prefix.
                        // With nothing chosen, every catalogue file except Zenrilin.ptr is read.
                        string hledanoSkladba = comboSoubor.Text;
                        int hledanoSkladbaLength = hledanoSkladba.Length;

                        // Same guard as in the branch above, needed before Substring.
                        if (fileDej.Name.Length < hledanoSkladbaLength)
                        {
                            continue;
                        }
                        if (hledanoSkladba != fileDej.Name.Substring(0, hledanoSkladbaLength))
                        {
                            continue;
                        }

                    }
                

                    // With no encoding given, StreamReader reads UTF-8 unless a byte order mark in
                    // the file says otherwise.
                    StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileDej.Name);

                    string line = "";

                    string[] fields = null;

                    // EndOfStream is tested before each ReadLine, so ReadLine does not return null
                    // inside the loop.
                    while (reader.EndOfStream == false)
                    {
                        line = reader.ReadLine();

                        if (string.IsNullOrEmpty(line) == false)
                        {                           
                            // When either collection flag is set, the raw record is split on ';'
                            // and passed to BuildSummary. Its returned string replaces the line
                            // before the second split, so every field index below refers to that
                            // returned form.
                            if (collectionFlagK == true || collectionFlagL == true)
                            {
                                line = BuildSummary(line.Split(';'));
                            }

                            // The indexes used below assume enough fields. fields[42] is read
                            // unconditionally when the CatalogItem is filled, and the status
                            // filter may read up to fields[54]. A shorter line makes the indexing
                            // throw IndexOutOfRangeException.
                            fields = line.Split(';');
                            // Since && binds tighter than ||, this is a list of independent skip
                            // reasons. They are the deleted category, IsCollected on the category,
                            // a non-empty combo whose text differs from field 1, 2 or 3, and four
                            // checkbox pairs. An unchecked chkMimoSbirku, chkUzavrene or
                            // chkSmazane hides records whose field 41, 53 or 54 equals DigitOne.
                            // An unchecked activeCheck hides records where none of those three
                            // fields equals DigitOne.
                            if (fields[0].ToString() == DeletedCategory || IsCollected(Convert.ToString(fields[0])) || String.IsNullOrEmpty(comboSoubor.Text) == false && Convert.ToString(fields[1]) != comboSoubor.Text || String.IsNullOrEmpty(comboKatalog.Text) == false && Convert.ToString(fields[2]) != comboKatalog.Text || String.IsNullOrEmpty(comboKapitola.Text) == false && Convert.ToString(fields[3]) != comboKapitola.Text || chkMimoSbirku.Checked == false && Convert.ToString(fields[41]) == DigitOne || activeCheck.Checked == false && Convert.ToString(fields[53]) != DigitOne && Convert.ToString(fields[54]) != DigitOne && Convert.ToString(fields[41]) != DigitOne || chkUzavrene.Checked == false && Convert.ToString(fields[53]) == DigitOne || chkSmazane.Checked == false && Convert.ToString(fields[54]) == DigitOne)
                            {
                                continue;
                            }

                            // The Poznamky companion name is fields 1, 2 and 3 run together, then
                            // _ and the item number; only this category adds _ and the variant
                            // from field 5. With fields A, B, C, 7 and 2 it reads
                            // Poznamky\ABC_7_2.ptr here and ABC_7.ptr for other categories.
                            if (Convert.ToString(fields[0]) == CoinsChapterCategory)
                            {
                                line = line + ";" + ReadTextFile(AppFolder + "\\Poznamky\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + "_" + Convert.ToString(fields[5]) + ".ptr");
                            }
                            else
                            {
                                line = line + ";" + ReadTextFile(AppFolder + "\\Poznamky\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            }

                            // The other ten companion folders use the key without variant,
                            // ABC_7.ptr in the example above. Each text is appended after a ';' so
                            // the full-text search sees record and notes as one string. fields is
                            // not split again, so these additions never shift a field index. Every
                            // record that passed the status filter costs these eleven reads, even
                            // when no search term is entered.
                            line = line + ";" + ReadTextFile(AppFolder + "\\Interpreti\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            line = line + ";" + ReadTextFile(AppFolder + "\\Skladby\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            line = line + ";" + ReadTextFile(AppFolder + "\\Pouziti\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            line = line + ";" + ReadTextFile(AppFolder + "\\Ingredience\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            line = line + ";" + ReadTextFile(AppFolder + "\\Postupy\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            line = line + ";" + ReadTextFile(AppFolder + "\\Popisy\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            line = line + ";" + ReadTextFile(AppFolder + "\\Historie\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            line = line + ";" + ReadTextFile(AppFolder + "\\PopisyAversu\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            line = line + ";" + ReadTextFile(AppFolder + "\\PopisyReversu\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");
                            line = line + ";" + ReadTextFile(AppFolder + "\\PoznamkyDetailu\\" + Convert.ToString(fields[1]) + Convert.ToString(fields[2]) + Convert.ToString(fields[3]) + "_" + Convert.ToString(fields[4]) + ".ptr");


                            // Include terms, any-mode: a line passes when at least one non-empty
                            // term occurs in it. neniv starts true and is cleared by any hit. With
                            // terms X and Y, a line containing only Y is kept.
                            if (rbObsahujeNektere.Checked == true)
                            {
                                bool neniv = true;

                                // Terms and line are both upper-cased, so matching ignores case. A
                                // typed ';' is converted to SemicolonMarker, the form used inside
                                // stored field text, because a raw ';' in the line only separates
                                // fields.
                                string term1 = txtFullTextObsahuje.Text.ToUpper().Replace(";", SemicolonMarker);
                                string term2 = txtFullTextObsahuje2.Text.ToUpper().Replace(";", SemicolonMarker);
                                string term3 = txtFullTextObsahuje3.Text.ToUpper().Replace(";", SemicolonMarker);
                                string upperLine = line.ToUpper();

                                // Recipe records get a broader match when chkRecepty is unchecked.
                                // Besides the plain term, the strings BuildCode makes from the
                                // term with ☺ and with ☻ also count as hits. Other categories, and
                                // recipes with chkRecepty checked, match the plain term only.
                                if (chkRecepty.Checked == false && Convert.ToString(fields[0]) == RecipeCategory)
                                {
                                    // The emptiness test matters: IndexOf with an empty string
                                    // returns 0, so an empty box would otherwise count as a hit on
                                    // every line.
                                    if (string.IsNullOrEmpty(txtFullTextObsahuje.Text) == false)
                                    {
                                        if (upperLine.IndexOf(term1) > -1 || upperLine.IndexOf(BuildCode("☺", term1)) > -1 || upperLine.IndexOf(BuildCode("☻", term1)) > -1)
                                        {
                                            neniv = false;
                                        }
                                    }
                                    if (string.IsNullOrEmpty(txtFullTextObsahuje2.Text) == false)
                                    {
                                        if (upperLine.IndexOf(term2) > -1 || upperLine.IndexOf(BuildCode("☺", term2)) > -1 || upperLine.IndexOf(BuildCode("☻", term2)) > -1)
                                        {
                                            neniv = false;
                                        }
                                    }
                                    if (string.IsNullOrEmpty(txtFullTextObsahuje3.Text) == false)
                                    {
                                        if (upperLine.IndexOf(term3) > -1 || upperLine.IndexOf(BuildCode("☺", term3)) > -1 || upperLine.IndexOf(BuildCode("☻", term3)) > -1)
                                        {
                                            neniv = false;
                                        }
                                    }
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(txtFullTextObsahuje.Text) == false && upperLine.IndexOf(term1) > -1)
                                    {
                                        neniv = false;
                                    }
                                    if (string.IsNullOrEmpty(txtFullTextObsahuje2.Text) == false && upperLine.IndexOf(term2) > -1)
                                    {
                                        neniv = false;
                                    }
                                    if (string.IsNullOrEmpty(txtFullTextObsahuje3.Text) == false && upperLine.IndexOf(term3) > -1)
                                    {
                                        neniv = false;
                                    }
                                }

                                // The line is dropped only when at least one box holds text and no
                                // term hit. With all three boxes empty, every line passes this
                                // filter.
                                if ((string.IsNullOrEmpty(txtFullTextObsahuje.Text) && string.IsNullOrEmpty(txtFullTextObsahuje2.Text) && string.IsNullOrEmpty(txtFullTextObsahuje3.Text)) == false && neniv == true)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                              
                                // Include terms, all-mode: every non-empty term must occur, and
                                // empty boxes impose nothing. With X and Y, a line containing only
                                // Y is dropped, and with all boxes empty nothing is dropped.
                                string term1 = txtFullTextObsahuje.Text.ToUpper().Replace(";", SemicolonMarker);
                                string term2 = txtFullTextObsahuje2.Text.ToUpper().Replace(";", SemicolonMarker);
                                string term3 = txtFullTextObsahuje3.Text.ToUpper().Replace(";", SemicolonMarker);
                                string upperLine = line.ToUpper();

                                // For recipes with chkRecepty unchecked, a term counts as present
                                // if the plain term or either BuildCode variant occurs. The third
                                // term is tested in the else, which drops the same lines as one
                                // combined test.
                                if (chkRecepty.Checked == false && Convert.ToString(fields[0]) == RecipeCategory)
                                {

                                    if ((string.IsNullOrEmpty(txtFullTextObsahuje.Text) == false && upperLine.IndexOf(term1) == -1 && upperLine.IndexOf(BuildCode("☺", term1)) == -1 && upperLine.IndexOf(BuildCode("☻", term1)) == -1) || (string.IsNullOrEmpty(txtFullTextObsahuje2.Text) == false && upperLine.IndexOf(term2) == -1 && upperLine.IndexOf(BuildCode("☺", term2)) == -1 && upperLine.IndexOf(BuildCode("☻", term2)) == -1))
                                    {
                                        continue;
                                    }
                                    else
                                    {

                                        if (string.IsNullOrEmpty(txtFullTextObsahuje3.Text) == false && upperLine.IndexOf(term3) == -1 && upperLine.IndexOf(BuildCode("☺", term3)) == -1 && upperLine.IndexOf(BuildCode("☻", term3)) == -1)
                                        {
                                            continue;
                                        }
                                    }

                                }
                                else
                                {
                                    // Any entered term missing from the upper-cased line drops it.
                                    // The emptiness tests keep an empty box from acting as a
                                    // condition.
                                    if ((string.IsNullOrEmpty(txtFullTextObsahuje.Text) == false && upperLine.IndexOf(term1) == -1) || (string.IsNullOrEmpty(txtFullTextObsahuje2.Text) == false && upperLine.IndexOf(term2) == -1) || (string.IsNullOrEmpty(txtFullTextObsahuje3.Text) == false && upperLine.IndexOf(term3) == -1))
                                    {
                                        continue;
                                    }
                                }


                            }



                            // Exclude terms, any-mode: the line is dropped as soon as one
                            // non-empty exclusion term occurs. This radio pair is read separately
                            // from the include section, so both filters apply one after the other.
                            if (rbNeobsahujeNektere.Checked == true)
                            {
                               
                                string term1 = txtFullTextNeobsahuje.Text.ToUpper().Replace(";", SemicolonMarker);
                                string term2 = txtFullTextNeobsahuje2.Text.ToUpper().Replace(";", SemicolonMarker);
                                string term3 = txtFullTextNeobsahuje3.Text.ToUpper().Replace(";", SemicolonMarker);
                                string upperLine = line.ToUpper();

                                // For recipes with chkRecepty unchecked, the plain term and both
                                // BuildCode variants count as occurrences. For the third term the
                                // ☺ and ☻ checks are split over an if and an else if, which drops
                                // the same lines as a single test.
                                if (chkRecepty.Checked == false && Convert.ToString(fields[0]) == RecipeCategory)
                                {
                                    if ((string.IsNullOrEmpty(txtFullTextNeobsahuje.Text) == false && (upperLine.IndexOf(term1) > -1 || upperLine.IndexOf(BuildCode("☺", term1)) > -1 || upperLine.IndexOf(BuildCode("☻", term1)) > -1)) || (string.IsNullOrEmpty(txtFullTextNeobsahuje2.Text) == false && (upperLine.IndexOf(term2) > -1 || upperLine.IndexOf(BuildCode("☺", term2)) > -1 || upperLine.IndexOf(BuildCode("☻", term2)) > -1)))
                                    {
                                        continue;
                                    }
                                    else
                                    {

                                        if ((string.IsNullOrEmpty(txtFullTextNeobsahuje3.Text)) == false && (upperLine.IndexOf(term3) > -1 || upperLine.IndexOf(BuildCode("☺", term3)) > -1))
                                        {
                                            continue;
                                        }

                                        else if ((string.IsNullOrEmpty(txtFullTextNeobsahuje3.Text)) == false && (upperLine.IndexOf(BuildCode("☻", term3)) > -1))
                                        {
                                            continue;
                                        }

                                    }
                                }
                                else
                                {
                                    // Plain exclusion for other categories. The emptiness tests
                                    // stop an empty term, for which IndexOf returns 0, from
                                    // excluding every line.
                                    if ((string.IsNullOrEmpty(txtFullTextNeobsahuje.Text) == false && upperLine.IndexOf(term1) > -1) || (string.IsNullOrEmpty(txtFullTextNeobsahuje2.Text) == false && upperLine.IndexOf(term2) > -1))
                                    {
                                        continue;
                                    }
                                    else
                                    {

                                        if ((string.IsNullOrEmpty(txtFullTextNeobsahuje3.Text) == false && upperLine.IndexOf(term3) > -1))
                                        {
                                            continue;
                                        }

                                    }
                                }

                            }
                            else
                            {


                                // Exclude terms, all-mode: the line is dropped only when it
                                // contains every non-empty exclusion term. neniv is cleared as
                                // soon as one entered term is absent. With X and Y, a line
                                // containing X alone is kept, and one containing both is dropped.
                                bool neniv = true;

                                string term1 = txtFullTextNeobsahuje.Text.ToUpper().Replace(";", SemicolonMarker);
                                string term2 = txtFullTextNeobsahuje2.Text.ToUpper().Replace(";", SemicolonMarker);
                                string term3 = txtFullTextNeobsahuje3.Text.ToUpper().Replace(";", SemicolonMarker);
                                string upperLine = line.ToUpper();



                                // For recipes with chkRecepty unchecked, a term is treated as
                                // absent only when neither the plain form nor either BuildCode
                                // variant occurs.
                                if (chkRecepty.Checked == false && Convert.ToString(fields[0]) == RecipeCategory)
                                {
                                    if (string.IsNullOrEmpty(txtFullTextNeobsahuje.Text) == false && upperLine.IndexOf(term1) == -1 && upperLine.IndexOf(BuildCode("☺", term1)) == -1 && upperLine.IndexOf(BuildCode("☻", term1)) == -1)
                                    {
                                        neniv = false;
                                    }
                                    if (string.IsNullOrEmpty(txtFullTextNeobsahuje2.Text) == false && upperLine.IndexOf(term2) == -1 && upperLine.IndexOf(BuildCode("☺", term2)) == -1 && upperLine.IndexOf(BuildCode("☻", term2)) == -1)
                                    {
                                        neniv = false;
                                    }
                                    if (string.IsNullOrEmpty(txtFullTextNeobsahuje3.Text) == false && upperLine.IndexOf(term3) == -1 && upperLine.IndexOf(BuildCode("☺", term3)) == -1 && upperLine.IndexOf(BuildCode("☻", term3)) == -1)
                                    {
                                        neniv = false;
                                    }

                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(txtFullTextNeobsahuje.Text) == false && upperLine.IndexOf(term1) == -1)
                                    {
                                        neniv = false;
                                    }
                                    if (string.IsNullOrEmpty(txtFullTextNeobsahuje2.Text) == false && upperLine.IndexOf(term2) == -1)
                                    {
                                        neniv = false;
                                    }
                                    if (string.IsNullOrEmpty(txtFullTextNeobsahuje3.Text) == false && upperLine.IndexOf(term3) == -1)
                                    {
                                        neniv = false;
                                    }
                                }



                                // At least one exclusion box must hold text; with all empty, neniv
                                // stays true but nothing is dropped.
                                if ((string.IsNullOrEmpty(txtFullTextNeobsahuje.Text) == false || string.IsNullOrEmpty(txtFullTextNeobsahuje2.Text) == false || string.IsNullOrEmpty(txtFullTextNeobsahuje3.Text) == false) && neniv == true)
                                {
                                    continue;
                                }


                            }


                            // For this category several lines can share file, catalogue, chapter
                            // and item number, differing only in the variant in field 5. Only the
                            // first such line that survives the filters gets a row, because the
                            // variant is not part of the comparison.
                            if (Convert.ToString(fields[0]) == CoinsChapterCategory)
                            {
                                if (entries.Count > 0)
                                {
                                    // The result is kept in a flag because a continue inside the
                                    // foreach would only move to the next entry; the continue
                                    // after the loop is what drops the line. The scan is linear
                                    // over all entries collected so far, across all files.
                                    bool alreadyListed = false;
                                    foreach (CatalogItem existing in entries)
                                    {
                                        // Because of &&, Convert.ToInt32 on fields[4] runs only
                                        // when file, catalogue and chapter already match; for
                                        // non-numeric text it throws FormatException.
                                        if (existing.FileName == Convert.ToString(fields[1]) && existing.CatalogName == Convert.ToString(fields[2]) && existing.ChapterName == Convert.ToString(fields[3]) && existing.ItemNumber == Convert.ToInt32(fields[4]))
                                        {
                                            alreadyListed = true;
                                        }
                                    }

                                    if (alreadyListed == true)
                                    {
                                        continue;
                                    }
                                }
                            }



                            // Per-category flag filters. Each NumericOption is a three-way choice
                            // for one field: 2 keeps only records whose field equals DigitOne, and
                            // 1 keeps only records whose field is anything else. Any other value
                            // leaves the field untested. For a postal stamp with option 08 at 2, a
                            // field 30 that differs from DigitOne drops the line.
                            if (Convert.ToString(fields[0]) == PostalStampCategory)
                            {
                                // Option 08 applies to field 30 and option 09 to field 31. The
                                // value-1 case of option 09 sits in the else if, with the same
                                // effect as keeping it in the single condition.
                                if ((filterOptions.NumericOption08 == 2 && Convert.ToString(fields[30]) != DigitOne) || (filterOptions.NumericOption08 == 1 && Convert.ToString(fields[30]) == DigitOne) || (filterOptions.NumericOption09 == 2 && Convert.ToString(fields[31]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption09 == 1 && Convert.ToString(fields[31]) == DigitOne)
                                {
                                    continue;
                                }

                            }
                            else if (Convert.ToString(fields[0]) == TrainsCategory)
                            {
                                // Trains use options 13, 14, 15 and 16 on fields 30, 31, 32 and 33
                                // in that order, with the same meanings of 2 and 1.
                                if ((filterOptions.NumericOption13 == 2 && Convert.ToString(fields[30]) != DigitOne) || (filterOptions.NumericOption13 == 1 && Convert.ToString(fields[30]) == DigitOne) || (filterOptions.NumericOption14 == 2 && Convert.ToString(fields[31]) != DigitOne) || (filterOptions.NumericOption14 == 1 && Convert.ToString(fields[31]) == DigitOne) || (filterOptions.NumericOption15 == 2 && Convert.ToString(fields[32]) != DigitOne) || (filterOptions.NumericOption15 == 1 && Convert.ToString(fields[32]) == DigitOne) || (filterOptions.NumericOption16 == 2 && Convert.ToString(fields[33]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption16 == 1 && Convert.ToString(fields[33]) == DigitOne)
                                {
                                    continue;
                                }

                            }
                            else if (Convert.ToString(fields[0]) == CoinsCategory)
                            {
                                // Coins use option 01 on field 24.
                                if ((filterOptions.NumericOption01 == 2 && Convert.ToString(fields[24]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption01 == 1 && Convert.ToString(fields[24]) == DigitOne)
                                {
                                    continue;
                                }


                            }
                            else if (Convert.ToString(fields[0]) == CoinsMemoryType)
                            {
                                // CoinsMemoryType has no field tied to option 01. Value 1 hides
                                // all such records, while 2 or any other value keeps them.
                                if (filterOptions.NumericOption01 == 1)
                                {
                                    continue;
                                }

                            }
                            else if (Convert.ToString(fields[0]) == StoneFossilsCategory || Convert.ToString(fields[0]) == MusclesCategory || Convert.ToString(fields[0]) == LeatherCategory || Convert.ToString(fields[0]) == MineralsCategory || Convert.ToString(fields[0]) == MeteoritesCategory)
                            {
                                // These five categories share option 17, applied to field 32.
                                if ((filterOptions.NumericOption17 == 2 && Convert.ToString(fields[32]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption17 == 1 && Convert.ToString(fields[32]) == DigitOne)
                                {
                                    continue;
                                }
                            }
                            else if (Convert.ToString(fields[0]) == InvestmentItemsCategory)
                            {
                                // Investment items use option 02 on field 18.
                                if ((filterOptions.NumericOption02 == 2 && Convert.ToString(fields[18]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption02 == 1 && Convert.ToString(fields[18]) == DigitOne)
                                {
                                    continue;
                                }

                            }
                            else if (Convert.ToString(fields[0]) == BadgesCategory)
                            {
                                // Badges use option 03, also on field 18.
                                if ((filterOptions.NumericOption03 == 2 && Convert.ToString(fields[18]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption03 == 1 && Convert.ToString(fields[18]) == DigitOne)
                                {
                                    continue;
                                }

                            }
                            else if (Convert.ToString(fields[0]) == PostcardsCategory)
                            {
                                // Postcards use options 04 to 07 on fields 30 to 33.
                                if ((filterOptions.NumericOption04 == 2 && Convert.ToString(fields[30]) != DigitOne) || (filterOptions.NumericOption04 == 1 && Convert.ToString(fields[30]) == DigitOne) || (filterOptions.NumericOption05 == 2 && Convert.ToString(fields[31]) != DigitOne) || (filterOptions.NumericOption05 == 1 && Convert.ToString(fields[31]) == DigitOne) || (filterOptions.NumericOption06 == 2 && Convert.ToString(fields[32]) != DigitOne) || (filterOptions.NumericOption06 == 1 && Convert.ToString(fields[32]) == DigitOne) || (filterOptions.NumericOption07 == 2 && Convert.ToString(fields[33]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption07 == 1 && Convert.ToString(fields[33]) == DigitOne)
                                {
                                    continue;
                                }

                            }
                            else if (Convert.ToString(fields[0]) == PostcardsBCategory)
                            {
                                // PostcardsBCategory reads the same options 04 to 07 and fields 30
                                // to 33, so one setting filters both postcard categories.
                                if ((filterOptions.NumericOption04 == 2 && Convert.ToString(fields[30]) != DigitOne) || (filterOptions.NumericOption04 == 1 && Convert.ToString(fields[30]) == DigitOne) || (filterOptions.NumericOption05 == 2 && Convert.ToString(fields[31]) != DigitOne) || (filterOptions.NumericOption05 == 1 && Convert.ToString(fields[31]) == DigitOne) || (filterOptions.NumericOption06 == 2 && Convert.ToString(fields[32]) != DigitOne) || (filterOptions.NumericOption06 == 1 && Convert.ToString(fields[32]) == DigitOne) || (filterOptions.NumericOption07 == 2 && Convert.ToString(fields[33]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption07 == 1 && Convert.ToString(fields[33]) == DigitOne)
                                {
                                    continue;
                                }

                            }
                            else if (Convert.ToString(fields[0]) == CommemorativesCategory)
                            {
                                // Commemoratives use options 10, 11 and 12 on fields 13, 14 and
                                // 18.
                                if ((filterOptions.NumericOption10 == 2 && Convert.ToString(fields[13]) != DigitOne) || (filterOptions.NumericOption10 == 1 && Convert.ToString(fields[13]) == DigitOne) || (filterOptions.NumericOption11 == 2 && Convert.ToString(fields[14]) != DigitOne) || (filterOptions.NumericOption11 == 1 && Convert.ToString(fields[14]) == DigitOne) || (filterOptions.NumericOption12 == 2 && Convert.ToString(fields[18]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption12 == 1 && Convert.ToString(fields[18]) == DigitOne)
                                {
                                    continue;
                                }

                            }
                            else if (Convert.ToString(fields[0]) == CommemorativesBCategory)
                            {
                                // The B variant tests only options 10 and 12; option 11 has no
                                // effect on it.
                                if ((filterOptions.NumericOption10 == 2 && Convert.ToString(fields[13]) != DigitOne) || (filterOptions.NumericOption10 == 1 && Convert.ToString(fields[13]) == DigitOne) || (filterOptions.NumericOption12 == 2 && Convert.ToString(fields[18]) != DigitOne))
                                {
                                    continue;
                                }
                                else if (filterOptions.NumericOption12 == 1 && Convert.ToString(fields[18]) == DigitOne)
                                {
                                    continue;
                                }

                            }
                            else if (Convert.ToString(fields[0]) == Subscriber2Category || Convert.ToString(fields[0]) == SubscriberCategory)
                            {

                                // For both subscriber categories, when TextOption02 is DigitOne,
                                // DigitTwo or DigitThree, field 14 must equal that same value. Any
                                // other TextOption02 value leaves field 14 untested.
                                if ((filterOptions.TextOption02 == DigitOne && Convert.ToString(fields[14]) != DigitOne) || (filterOptions.TextOption02 == DigitTwo && Convert.ToString(fields[14]) != DigitTwo) || (filterOptions.TextOption02 == DigitThree && Convert.ToString(fields[14]) != DigitThree))
                                {
                                    continue;
                                }
                                else
                                {

                                    // The slot filters apply only to SubscriberCategory, not
                                    // Subscriber2Category, and only when TextOption01 is not
                                    // DigitZero. Its value is read as a 1-based slot into the
                                    // '|'-separated lists held in fields 29 to 49.
                                    if (Convert.ToString(fields[0]) == SubscriberCategory && filterOptions.TextOption01 != DigitZero)
                                    {

                                        string[] parts = null;
                                        // Convert.ToInt32 throws for non-numeric text. Slot 3
                                        // selects index 2 of every split list below.
                                        int slot = Convert.ToInt32(filterOptions.TextOption01);
                                        parts = fields[29].ToString().Split('|');

                                        // Field 29 must have at least slot entries, and the slot's
                                        // entry must equal DigitOne. The || short-circuits, so the
                                        // index is not read when the list is too short. With slot
                                        // 3 and only two entries, the record is dropped.
                                        if (parts.Length < slot || parts[slot - 1] != DigitOne)
                                        {
                                            continue;
                                        }
                                        // TextOption03 to 06, when non-empty, must equal the
                                        // slot's entry in fields 30, 31, 39 and 40 respectively.
                                        // Unlike field 29, these lists must have at least 20
                                        // entries, or the record is dropped whatever the slot.
                                        if (String.IsNullOrEmpty(filterOptions.TextOption03) == false)
                                        {

                                            parts = fields[30].ToString().Split('|');

                                            if (parts.Length < 20 || parts[slot - 1] != filterOptions.TextOption03)
                                            {
                                                continue;
                                            }
                                        }

                                        if (String.IsNullOrEmpty(filterOptions.TextOption04) == false)
                                        {

                                            parts = fields[31].ToString().Split('|');

                                            if (parts.Length < 20 || parts[slot - 1] != filterOptions.TextOption04)
                                            {
                                                continue;
                                            }
                                        }

                                        if (String.IsNullOrEmpty(filterOptions.TextOption05) == false)
                                        {

                                            parts = fields[39].ToString().Split('|');

                                            if (parts.Length < 20 || parts[slot - 1] != filterOptions.TextOption05)
                                            {
                                                continue;
                                            }
                                        }


                                        if (String.IsNullOrEmpty(filterOptions.TextOption06) == false)
                                        {

                                            parts = fields[40].ToString().Split('|');

                                            if (parts.Length < 20 || parts[slot - 1] != filterOptions.TextOption06)
                                            {
                                                continue;
                                            }
                                        }


                                        // Fields 45 to 49 are tested with options 22 to 26, using
                                        // the usual meanings of 2 and 1, on the slot's entry. The
                                        // length test sits outside the option test, so a list with
                                        // fewer than 20 entries drops the record even when its
                                        // option imposes nothing.
                                        parts = fields[45].ToString().Split('|');

                                        if (parts.Length < 20 || (filterOptions.NumericOption22 == 2 && parts[slot - 1] != DigitOne) || (filterOptions.NumericOption22 == 1 && parts[slot - 1] == DigitOne))
                                        {
                                            continue;
                                        }


                                        parts = fields[46].ToString().Split('|');

                                        if (parts.Length < 20 || (filterOptions.NumericOption23 == 2 && parts[slot - 1] != DigitOne) || (filterOptions.NumericOption23 == 1 && parts[slot - 1] == DigitOne))
                                        {
                                            continue;
                                        }


                                        parts = fields[47].ToString().Split('|');

                                        if (parts.Length < 20 || (filterOptions.NumericOption24 == 2 && parts[slot - 1] != DigitOne) || (filterOptions.NumericOption24 == 1 && parts[slot - 1] == DigitOne))
                                        {
                                            continue;
                                        }

                                        parts = fields[48].ToString().Split('|');

                                        if (parts.Length < 20 || (filterOptions.NumericOption25 == 2 && parts[slot - 1] != DigitOne) || (filterOptions.NumericOption25 == 1 && parts[slot - 1] == DigitOne))
                                        {
                                            continue;
                                        }

                                        parts = fields[49].ToString().Split('|');

                                        if (parts.Length < 20 || (filterOptions.NumericOption26 == 2 && parts[slot - 1] != DigitOne) || (filterOptions.NumericOption26 == 1 && parts[slot - 1] == DigitOne))
                                        {
                                            continue;
                                        }


                                        // Option 21 tests whether the slot's entry in field 44 is
                                        // empty rather than whether it equals DigitOne: 2 keeps
                                        // only non-empty entries, 1 only empty ones.
                                        parts = fields[44].ToString().Split('|');

                                        if (parts.Length < 20 || (filterOptions.NumericOption21 == 2 && parts[slot - 1] == "") || (filterOptions.NumericOption21 == 1 && parts[slot - 1] != ""))
                                        {
                                            continue;
                                        }





                                        // The slot's entry in field 43 is split on '.', and its
                                        // three parts must equal NumericOption20, 19 and 18 in
                                        // that order, compared as text. This test has no off
                                        // value, so every SubscriberCategory record reaching it
                                        // with an active slot must match all three parts.
                                        string[] dateParts = null;

                                        parts = fields[43].ToString().Split('|');
                                        if (parts.Length < 20)
                                        {
                                            continue;
                                        }

                                        // The options are turned into text with ToString, so the
                                        // entry must be written the same way: for whole-number
                                        // options 5, 3 and 7, the entry 5.3.7 matches and 05.03.07
                                        // does not. An entry with fewer than three parts makes the
                                        // index read throw IndexOutOfRangeException.
                                        dateParts = parts[slot - 1].ToString().Split('.');

                                        if (dateParts[0] != filterOptions.NumericOption20.ToString())
                                        {
                                            continue;
                                        }

                                        if (dateParts[1] != filterOptions.NumericOption19.ToString())
                                        {
                                            continue;
                                        }

                                        if (dateParts[2] != filterOptions.NumericOption18.ToString())
                                        {
                                            continue;
                                        }





                                    }

                                }

                            }


                            // The item is created here but filled only after the row text, from
                            // the same fields.
                            CatalogItem item = new CatalogItem();

                            // Row text per category: four field values, then the position. In each
                            // value SemicolonMarker and EnterMarker become commas, and the parts
                            // are joined with ';' and '; '. The trailing poradi is the same number
                            // stored in item.Position. Which four fields appear depends on the
                            // category; the final else uses 7, 20, 34 and 35.
                            if (Convert.ToString(fields[0]) == PostalStampCategory)
                            {
                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);
                            }
                            else if (Convert.ToString(fields[0]) == InvestmentItemsCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[10].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);
                            }
                            else if (Convert.ToString(fields[0]) == TrainsCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[13].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == StoneFossilsCategory)
                            {
                                // Title fallback: field 23 is shown when it is non-empty after
                                // marker replacement, otherwise field 7. The second column is
                                // field 24.
                                string title = string.Empty;
                                if (String.IsNullOrEmpty(Convert.ToString(fields[23].Replace(SemicolonMarker, ",").Replace(EnterMarker, ","))) == true)
                                {
                                    title = Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ","));
                                }
                                else
                                {
                                    title = Convert.ToString(fields[23].Replace(SemicolonMarker, ",").Replace(EnterMarker, ","));
                                }
                                listSeznam.Items.Add(title + ";" + Convert.ToString(fields[24].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == MusclesCategory || Convert.ToString(fields[0]) == LeatherCategory)
                            {
                                // Same title fallback and columns for these two categories as for
                                // stone fossils.
                                string title = string.Empty;
                                if (String.IsNullOrEmpty(Convert.ToString(fields[23].Replace(SemicolonMarker, ",").Replace(EnterMarker, ","))) == true)
                                {
                                    title = Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ","));
                                }
                                else
                                {
                                    title = Convert.ToString(fields[23].Replace(SemicolonMarker, ",").Replace(EnterMarker, ","));
                                }
                                listSeznam.Items.Add(title + ";" + Convert.ToString(fields[24].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == PhotosACategory || Convert.ToString(fields[0]) == PhotosBCategory)
                            {

                                // Both photo categories show fields 7, 9, 15 and 35.
                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[9].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[15].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == PictureCategory)
                            {


                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[15].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == MusicCarrierCategory)
                            {


                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[13].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == MineralsCategory || Convert.ToString(fields[0]) == MeteoritesCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[10].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == FirearmWeaponsCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == MechanicalToysCategory)
                            {
                                
                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[23].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == RecipeCategory)
                            {

                                // Recipes show field 15 before field 9, reversing the order other
                                // categories use for their middle columns.
                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[15].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[9].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == Subscriber2Category || Convert.ToString(fields[0]) == SubscriberCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[16].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == PuzzleBadgesCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == BeerCoastersCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == UniversalCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[9].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == BadgesTradeCategory)
                            {


                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == MedalsTradeCategory)
                            {

                                // Medals trade is the only branch that puts a field other than 7
                                // first: field 30, then 7.
                                listSeznam.Items.Add(Convert.ToString(fields[30].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);
                            }
                            else if (Convert.ToString(fields[0]) == CoinsMemoryTradeType)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[20].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);
                            }
                            else if (Convert.ToString(fields[0]) == CommemorativesTradeType)
                            {
                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);
                            }
                            else if (Convert.ToString(fields[0]) == SecondaryWeaponsCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);

                            }
                            else if (Convert.ToString(fields[0]) == CupCategory || Convert.ToString(fields[0]) == StatueCategory || Convert.ToString(fields[0]) == FigurineCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);
                            }
                            else if (Convert.ToString(fields[0]) == LotteryCategory)
                            {

                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[8].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);
                            }
                            else
                            {

                                // Every category not named above falls back to fields 7, 20, 34
                                // and 35.
                                listSeznam.Items.Add(Convert.ToString(fields[7].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + Convert.ToString(fields[20].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[34].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + "; " + Convert.ToString(fields[35].Replace(SemicolonMarker, ",").Replace(EnterMarker, ",")) + ";" + poradi);
                            }

                            // The item stores the key parts (category, file, catalogue, chapter,
                            // item and variant) plus three more raw fields. ItemNumber and
                            // VariantNumber go through Convert.ToInt32, so non-numeric text in
                            // field 4 or 5 throws FormatException.
                            item.Category = fields[0].ToString();
                            item.ItemNumber = Convert.ToInt32(fields[4]);
                            item.VariantNumber = Convert.ToInt32(fields[5]);
                            item.Position = poradi;
                            item.FileName = fields[1].ToString();
                            item.CatalogName = fields[2].ToString();
                            item.ChapterName = fields[3].ToString();
                            item.Field42 = fields[42].ToString();
                            item.Field19 = fields[19].ToString();
                            item.Field21 = fields[21].ToString();


                            // entries gains exactly one item for the row added above, in the same
                            // iteration, so entries[i] describes row i as listSeznam is filled
                            // here.
                            entries.Add(item);
                        }

                        // Reached by every line not dropped by a continue, so dropped lines leave
                        // the position unchanged for the next kept one.
                        poradi = poradi + 1;
                    }
                    // Closing here releases the file before the next catalogue file is opened.
                    reader.Close();

                }
            }


            // Repainting resumes, so all added rows appear at once.
            listSeznam.EndUpdate();

            lblPocetPolozekSeznamu.ForeColor = System.Drawing.Color.Black;
            // poradi started at 1, so poradi - 1 is the number of positions handed out; if no line
            // reached the increment, the label shows 0.
            lblPocetPolozekSeznamu.Text = String.Format("{0}", (poradi - 1));
        }
    }
}

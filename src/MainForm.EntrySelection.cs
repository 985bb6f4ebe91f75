/*
 * Keeps the file, catalog and chapter combos in step with the in-memory catalogEntries list and
 * the Zenrilin.ptr record file in the Katalogy folder under AppFolder. AddChapter checks the file
 * and catalog combos, asks NewFileDialog for a chapter name, and then calls SelectEntry.
 * SelectEntry either adopts the casing of an existing matching triple, or registers the three
 * combo texts as new names and appends a new record line. SaveEntries rewrites the whole record
 * file from catalogEntries instead of appending. Errors in these three methods are caught and
 * shown in a message box rather than thrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        /// <summary>
        /// Both the file and the catalog combo must hold text before a chapter can be named. The
        /// first empty one gets a warning and the focus, and nothing else changes.
        /// </summary>
        void AddChapter()
        {
            try
            {
                if (string.IsNullOrEmpty(comboSoubor.Text))
                {
                    MessageBox.Show(Texts.FillFileCombo, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboSoubor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(comboKatalog.Text))
                {
                    MessageBox.Show(Texts.FillCatalogCombo, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboKatalog.Focus();
                    return;
                }

                NewFileDialog pridatKapitolu = new NewFileDialog(ButtonColor, TextBoxColor, Texts);
                pridatKapitolu.ShowDialog();
                // The chosen name goes into chapterFilterText, the same field SelectEntry later
                // fills from comboKapitola. A null or empty name ends the method with no change to
                // the lists or the record file.
                chapterFilterText = pridatKapitolu.ChosenFileName;

                if (!string.IsNullOrEmpty(chapterFilterText))
                {
                    bool exists = false;

                    // The check against chapterNames is case-sensitive; an exact match skips only
                    // the list and combo insert, while the entry is still selected below.
                    foreach (string kapitola in chapterNames)
                    {
                        if (kapitola == chapterFilterText)
                        {
                            exists = true;
                        }
                    }

                    if (!exists)
                    {
                        chapterNames.Add(chapterFilterText);
                        comboKapitola.Items.Add(chapterFilterText);
                        comboKapitola.Sorted = true;
                    }

                    // The combo text must be set before SelectEntry runs, because SelectEntry
                    // reads the triple to match or record from the three combos.
                    comboKapitola.Text = chapterFilterText;
                    SelectEntry();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rewrites the record file from catalogEntries. The first line truncates the file and
        /// every later line appends; an empty list leaves an empty file.
        /// </summary>
        void SaveEntries()
        {
            try
            {
                bool append = false;

                // Each entry opens its own StreamWriter on the path. With values a, b, c and the
                // separator S, the line written is aSbScS followed by the newline from AppendLine.
                // Line breaks inside values are not stripped here, unlike in SelectEntry.
                foreach (TextTriple entry in catalogEntries)
                {
                    StringBuilder builder = new StringBuilder();
                    using (StreamWriter writer = new StreamWriter(AppFolder + @"\\Katalogy\\Zenrilin.ptr", append, Encoding.UTF8))
                    {
                        builder.AppendLine(
                            entry.FirstValue
                            + FieldSeparator2
                            + entry.SecondValue
                            + FieldSeparator2
                            + entry.ThirdValue
                            + FieldSeparator2
                        );
                        writer.Write(builder.ToString());
                        writer.Close();
                        append = true;
                    }
                }

                // If append is still false, the loop wrote nothing, so the file is written empty
                // explicitly. Without this, an emptied list would leave the old records on disk.
                if (!append)
                {
                    WriteTextFile(AppFolder + @"\\Katalogy\\Zenrilin.ptr", string.Empty);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks for a triple that matches all three combo texts, ignoring case through ToLower.
        /// The loop does not stop at a match, so when several triples match, the casing of the last
        /// one ends up in the combos.
        /// </summary>
        void SelectEntry()
        {
            try
            {
                bool soubyHledanyPrvek = false;

                foreach (TextTriple kapitola in catalogEntries)
                {
                    if (kapitola.FirstValue.ToLower() == comboSoubor.Text.ToLower() &&
                        kapitola.SecondValue.ToLower() == comboKatalog.Text.ToLower() &&
                        kapitola.ThirdValue.ToLower() == comboKapitola.Text.ToLower())
                    {
                        comboSoubor.Text = kapitola.FirstValue;
                        comboKatalog.Text = kapitola.SecondValue;
                        comboKapitola.Text = kapitola.ThirdValue;
                        soubyHledanyPrvek = true;
                    }
                }

                // When nothing matches, the combo texts are copied into currentFile,
                // catalogFilterText and chapterFilterText. Each value is added to its name list
                // and combo only if no exact, case-sensitive equal is already there, and Sorted =
                // true keeps the combo items in order.
                if (!soubyHledanyPrvek)
                {
                    soubyHledanyPrvek = false;
                    currentFile = comboSoubor.Text;
                    catalogFilterText = comboKatalog.Text;
                    chapterFilterText = comboKapitola.Text;

                    foreach (string soubor in fileNames)
                    {
                        if (soubor == currentFile)
                        {
                            soubyHledanyPrvek = true;
                        }
                    }

                    if (!soubyHledanyPrvek)
                    {
                        fileNames.Add(currentFile);
                        comboSoubor.Items.Add(currentFile);
                        comboSoubor.Sorted = true;
                    }

                    comboSoubor.Text = currentFile;

                    soubyHledanyPrvek = false;

                    foreach (string katalog in catalogNames)
                    {
                        if (katalog == catalogFilterText)
                        {
                            soubyHledanyPrvek = true;
                        }
                    }

                    if (!soubyHledanyPrvek)
                    {
                        catalogNames.Add(catalogFilterText);
                        comboKatalog.Items.Add(catalogFilterText);
                        comboKatalog.Sorted = true;
                    }

                    comboKatalog.Text = catalogFilterText;
                    soubyHledanyPrvek = false;

                    foreach (string kapitola in chapterNames)
                    {
                        if (kapitola == chapterFilterText)
                        {
                            soubyHledanyPrvek = true;
                        }
                    }

                    if (!soubyHledanyPrvek)
                    {
                        chapterNames.Add(chapterFilterText);
                        comboKapitola.Items.Add(chapterFilterText);
                        comboKapitola.Sorted = true;
                    }

                    comboKapitola.Text = chapterFilterText;

                    // The new triple goes into catalogEntries and is also appended straight to the
                    // end of the record file, so the file stays in step without a full SaveEntries
                    // rewrite.
                    TextTriple novaKapitola = new TextTriple();
                    novaKapitola.FirstValue = comboSoubor.Text;
                    novaKapitola.SecondValue = comboKatalog.Text;
                    novaKapitola.ThirdValue = comboKapitola.Text;
                    catalogEntries.Add(novaKapitola);

                    StringBuilder builder = new StringBuilder();
                    using (StreamWriter writer = new StreamWriter(AppFolder + @"\\Katalogy\\Zenrilin.ptr", true, Encoding.UTF8))
                    {
                        builder.AppendLine(
                            comboSoubor.Text
                            + FieldSeparator2
                            + comboKatalog.Text
                            + FieldSeparator2
                            + comboKapitola.Text
                            + FieldSeparator2
                        );
                        // All CR and LF characters are removed, including the one AppendLine
                        // added, and then a single CRLF is appended. This way a value that
                        // contains a line break cannot split the record across lines.
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void EntryListMouseClick(object sender, MouseEventArgs e)
        {
            int indexVPrutech = listSeznam.SelectedIndex;
        }

        void EntryListMouseUp(object sender, MouseEventArgs e)
        {
            // Every mouse release on the list calls EditSelectedEntry, whichever button was used.
            EditSelectedEntry();
        }
    }
}

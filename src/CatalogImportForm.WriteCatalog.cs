/*
 * Imports parsed text rows into a catalog. Each semicolon-separated row becomes one record line
 * appended to Katalogy\<ItemCode>.ptr, and its long text columns go to separate files named
 * <ItemCode>_<number>.ptr. WriteCatalog lays out recipe-style records with two clamped grades and
 * writes note, ingredient and procedure files. WriteGuidCatalog lays out coin or medal records
 * keyed by a fresh GUID and writes only the note file. Both share the form's noteIndex counter and
 * the skipFirstRow and IsReadOnly flags; IsReadOnly decides whether numbering restarts at 1 or
 * continues from the existing catalog.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Zenrilin
{
	public partial class CatalogImportForm : CollectionForm
	{
        /// <summary>
        /// Writes every row of lines as a recipe-style record. The row's number appears inside the
        /// record and in the names of its three side files, which keeps them linked by ItemCode and
        /// number. A row with fewer fields than a referenced column index throws
        /// IndexOutOfRangeException, which the outer catch reports; rows written before it stay in
        /// the files.
        /// </summary>
        private void WriteCatalog()
		{
            // The gate passes when UseFormattedCodes is true or the license check succeeds;
            // otherwise no file is opened or written.
            if (!UseFormattedCodes && !IsLicenseValid())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting DialogResult before closing lets the caller read Cancel as the outcome.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

			try
			{
				// While IsReadOnly is set, numbering restarts at 1 instead of reading the catalog;
				// the flag is cleared only after a full pass below.
				if (IsReadOnly)
				{
					noteIndex = 1;
				}
				else
				{
					// The starting number is read from the catalog file before that file is opened
					// for appending.
					noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
				}
				// The second argument true opens in append mode, so existing records are kept and
				// new ones follow them; text is written as UTF-8.
				using (StreamWriter sr = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
				{
					foreach (string radek in lines)
					{
						// With the import-first-row box unchecked, the first row is dropped once,
						// and clearing skipFirstRow lets every later row through. A skipped row
						// consumes no number.
						if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
						{
							skipFirstRow = false;
							continue;
						}
						// Prepending a separator shifts the fields by one: "a;b" becomes ";a;b",
						// which splits into "", "a", "b". The first source field is therefore at
						// index 1, and index 0 is always empty.
						string riadka = ";" + radek;
						string[] polia = null;
						polia = riadka.Split(new char[] { ';' });

						string year = string.Empty;
						string month = string.Empty;
						string day = string.Empty;

						try
						{
                            // An empty date leaves year, month and day empty. A value that
                            // Convert.ToDateTime cannot parse under the current culture lands in
                            // the catch below.
                            if (!string.IsNullOrEmpty(polia[columns.EntryDate]))
                            {
                                DateTime dt = Convert.ToDateTime(polia[columns.EntryDate]);
                                year = dt.Year.ToString();
                                month = dt.Month.ToString();
                                day = dt.Day.ToString();
                            }
						}
						catch
						{
							// The warning appears once per bad row, and the row is still written
							// with empty date parts.
							MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}

                        // Built per row from DateTime.Now with no zero padding, so day 5 of month
                        // 3 gives "5-3-" followed by the year.
                        string today = (DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString());

                        string firstGrade = string.Empty;
                        string secondGrade = string.Empty;
                        // An empty rating gives the lowest grade. A non-empty value goes through
                        // ExtractDigits and Convert.ToInt32; if that conversion throws, the outer
                        // catch ends the whole import.
                        if (!string.IsNullOrEmpty(polia[columns.Rating]))
                        {
                            int firstGradeValue = Convert.ToInt32(ExtractDigits(polia[columns.Rating]));
                            // Clamps into 1..10: 0, 1 or any negative value gives "☺1", 5 gives
                            // "☺5", and 12 gives "☺10".
                            if (firstGradeValue < 2) { firstGrade = "☺1"; } else if (firstGradeValue > 9) { firstGrade = "☺10"; } else { firstGrade = "☺" + firstGradeValue.ToString(); }
                        }
                        else
                        {
                            firstGrade = "☺1";
                        }

                        // Same rule as the rating, with the ☻ prefix: empty gives "☻1", and values
                        // clamp to 1..10.
                        if (!string.IsNullOrEmpty(polia[columns.Difficulty]))
                        {
                            int secondGradeValue = Convert.ToInt32(ExtractDigits(polia[columns.Difficulty]));
                            if (secondGradeValue < 2) { secondGrade = "☻1"; } else if (secondGradeValue > 9) { secondGrade = "☻10"; } else { secondGrade = "☻" + secondGradeValue.ToString(); }
                        }
                        else
                        {
                            secondGrade = "☻1";
                        }

						string pictureValue;
						// ShowImages decides which identifier column fills the picture slot:
						// AccessionNumber when set, RegistrationNumber otherwise.
						if (ShowImages)
						{
						    pictureValue = polia[columns.AccessionNumber].Replace(";", SemicolonMarker);
						}
						else
						{
						    pictureValue = polia[columns.RegistrationNumber].Replace(";", SemicolonMarker);
						}

						// Uredjovanie a zapis zaznamu

                        StringBuilder record = new StringBuilder();

                        // Fields are positional, and each FieldSeparator2 advances one slot. Runs
                        // of consecutive separators therefore hold empty slots, and adding or
                        // removing one shifts every later field. The record carries the row
                        // number, the constants DigitOne and DigitZero, the source columns, and
                        // the difficulty grade ahead of the rating grade. It also carries the
                        // parsed entry date split into year, month and day, and today's date.
                        record.AppendLine(RecipeCategory
                            + FieldSeparator2
                            + Manufacturer
                            + FieldSeparator2
                            + Series
                            + FieldSeparator2
                            + Variant2
                            + FieldSeparator2
                            + System.Convert.ToString(noteIndex)
                            + FieldSeparator2
                            + DigitOne
                            + FieldSeparator2
                            + DigitZero
                            + FieldSeparator2
                            + polia[columns.Name].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.Country].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.CaloriesPerServing].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Joules].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Servings].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.AuthorName].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Literature].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Keeping].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Freezing].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.PreparationTime].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.PreparationUnit].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + pictureValue
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + secondGrade
                            + FieldSeparator2
                            + polia[columns.Place].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker)
                            + FieldSeparator2
                            + firstGrade
                            + FieldSeparator2
                            + FieldSeparator2
                            + year
                            + FieldSeparator2
                            + month
                            + FieldSeparator2
                            + day
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + today
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2);

                        // AppendLine adds a line break; stripping every CR and LF and then adding
                        // one CRLF leaves exactly one physical line per record. Line breaks in
                        // Place were already turned into EnterMarker, so they survive as markers,
                        // while those in other fields are removed.
                        sr.Write(record.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                        // Side files are named from ItemCode and the current number. For example,
                        // ItemCode "abc" with number 7 gives Poznamky\abc_7.ptr, matching the
                        // number inside the record.
                        WriteTextFile(AppFolder
                            + "\\Poznamky\\"
                            + ItemCode
                            + "_"
                            + noteIndex.ToString()
                            + ".ptr", polia[columns.NoteText]);

                        // The trailing space means the ingredients text passed on is never an
                        // empty string, even when the column is empty.
                        WriteTextFile(AppFolder
                            + "\\Ingredience\\"
                            + ItemCode
                            + "_"
                            + noteIndex.ToString()
                            + ".ptr", polia[columns.Ingredients] + " ");

                        WriteTextFile(AppFolder
                            + "\\Postupy\\"
                            + ItemCode
                            + "_"
                            + noteIndex.ToString()
                            + ".ptr", polia[columns.Procedure]);

                        // Advances only for written rows, so numbers stay consecutive across the
                        // catalog and the three side folders.
                        noteIndex++;
					}
					sr.Close();
				}
				// Reached only when every row was written without an exception. From here on,
				// numbering continues from the catalog through GetNextRecordNumber.
				IsReadOnly = false;
			}
			catch (Exception er)
			{
				// Shows the full exception text, including type and stack trace. Nothing is rolled
				// back: rows and side files written before the failure remain, and IsReadOnly
				// keeps its value.
				MessageBox.Show(er.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Follows the same flow as WriteCatalog for coin and medal catalogs. catalogType picks
        /// between two column sets and a category value, each record gets a new GUID, and only the
        /// note side file is written per row.
        /// </summary>
        private void WriteGuidCatalog(string catalogType)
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
                if (IsReadOnly)
                {
                    noteIndex = 1;
                }
                else
                {
                    noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                }
                using (StreamWriter sr = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                {
                    foreach (string radek in lines)
                    {
                        // As in WriteCatalog, only the first row is dropped, and it takes no
                        // number.
                        if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                        {
                            skipFirstRow = false;
                            continue;
                        }
                        // The same leading-separator shift as in WriteCatalog, so column indices
                        // mean the same in both methods.
                        string riadka = ";" + radek;
                        string[] polia = null;
                        polia = riadka.Split(new char[] { ';' });

                        string year = string.Empty;
                        string month = string.Empty;
                        string day = string.Empty;
                        string mainText = string.Empty;
                        string secondText = string.Empty;
                        string thirdText = string.Empty;

                        try
                        {
                            // Date handling matches WriteCatalog: a parse failure warns and leaves
                            // the three parts empty.
                            if (!string.IsNullOrEmpty(polia[columns.EntryDate]))
                            {
                                DateTime dt = Convert.ToDateTime(polia[columns.EntryDate]);
                                year = dt.Year.ToString();
                                month = dt.Month.ToString();
                                day = dt.Day.ToString();
                            }
                        }
                        catch
                        {
                            MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        string today = (DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString());

                        // A fresh GUID per row. CurrentItemNumber is a member, so after the loop
                        // it holds the GUID of the last row written.
                        Guid itemGuid = Guid.NewGuid();
                        CurrentItemNumber = itemGuid.ToString();

                        // category fills the first record slot, where WriteCatalog writes
                        // RecipeCategory.
                        string category = string.Empty;

                        // Only an exact match with Texts2.BusinessCommemorativeCoin selects the
                        // coin columns. Any other catalogType, including null, takes the medal
                        // columns and category.
                        if (catalogType == Texts2.BusinessCommemorativeCoin)
                        {
                            mainText = polia[columns.Denomination].Replace(";", SemicolonMarker);
                            secondText = polia[columns.Year].Replace(";", SemicolonMarker);
                            thirdText = polia[columns.Mint].Replace(";", SemicolonMarker);
                            category = CoinsMemoryTradeType;
                        }
                        else
                        {
                            mainText = polia[columns.Kind].Replace(";", SemicolonMarker);
                            secondText = polia[columns.DatedYear].Replace(";", SemicolonMarker);
                            thirdText = polia[columns.MintedBy].Replace(";", SemicolonMarker);
                            category = MedalsTradeCategory;
                        }

                        string pictureValue;
                        if (ShowImages)
                        {
                            pictureValue = polia[columns.AccessionNumber].Replace(";", SemicolonMarker);
                        }
                        else
                        {
                            pictureValue = polia[columns.RegistrationNumber].Replace(";", SemicolonMarker);
                        }

                        StringBuilder sr2 = new StringBuilder();

                        // Same positional layout rules as in WriteCatalog, but the GUID takes the
                        // slot that WriteCatalog fills with DigitZero. mainText, secondText and
                        // thirdText fill the slots that depend on the catalog type.
                        sr2.AppendLine(category
                            + FieldSeparator2
                            + Manufacturer
                            + FieldSeparator2
                            + Series
                            + FieldSeparator2
                            + Variant2
                            + FieldSeparator2
                            + System.Convert.ToString(noteIndex)
                            + FieldSeparator2
                            + DigitOne
                            + FieldSeparator2
                            + CurrentItemNumber
                            + FieldSeparator2
                            + mainText
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.MaterialType].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Diameter].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Mass].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.UnassignedColumn].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.AuthorName].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Literature].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.CurrencyUnit].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + secondText
                            + FieldSeparator2
                            + polia[columns.Mintage].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + thirdText
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.StandardPrice].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.DiscountedPrice].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.WholesalePrice].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.Occasion].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Course].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.Storage].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.CatalogRef].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + pictureValue
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + polia[columns.Obverse].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Reverse].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.EdgeDescription].Replace(";", SemicolonMarker)
                            + FieldSeparator2
                            + polia[columns.Place].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker)
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + year
                            + FieldSeparator2
                            + month
                            + FieldSeparator2
                            + day
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2
                            + today
                            + FieldSeparator2
                            + FieldSeparator2
                            + FieldSeparator2);

                        // Same single-line normalization as in WriteCatalog: all CR and LF are
                        // removed, then one CRLF ends the record.
                        sr.Write(sr2.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

                        // Only the note file is written here; no ingredient or procedure files are
                        // created for these catalog types.
                        WriteTextFile(AppFolder
                            + "\\Poznamky\\"
                            + ItemCode
                            + "_"
                            + noteIndex.ToString()
                            + ".ptr", polia[columns.NoteText]);

                        // Advances once per written row, keeping the record number and the note
                        // file suffix in step.
                        noteIndex++;
                    }
                    sr.Close();
                }
                // Only a run that completes sets IsReadOnly to false. A failed first run restarts
                // numbering at 1.
                IsReadOnly = false;
            }
            catch (Exception er)
            {
                // Same reporting as in WriteCatalog: earlier rows and notes stay written, and
                // IsReadOnly keeps its value.
                MessageBox.Show(er.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
	}
}

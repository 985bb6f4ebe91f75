/*
 * Appends rows from the imported `lines` to the item's catalog `.ptr` file under `AppFolder`, one
 * record line per row in a fixed field layout joined by `FieldSeparator2`. Each record also gets
 * side files named by its record number. `ExportCatalog` builds a postcard-style record with two
 * split dates and four presence flags. `ExportCatalogWithDescriptions` builds a
 * `BeerCoastersCategory` record and also writes a description file. Both methods rely on the same
 * form state: `IsReadOnly` picks where numbering starts, `skipFirstRow` drops a header row, and
 * `PageSize` carries the running record number.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
namespace Zenrilin
{
	public partial class CatalogImportForm : CollectionForm
	{
		/// <summary>
		/// Writes one postcard record per input row. `catalogType` only decides the category: a
		/// value equal to `Texts2.PostcardTypeA` gives `PostcardsCategory`, and any other value
		/// gives `PostcardsBCategory`.
		/// </summary>
		private void ExportCatalog(string catalogType)
		{
			// The license check runs only when `UseFormattedCodes` is false. A failed check
			// cancels and closes the form before any file is touched.
			if (!UseFormattedCodes)
			{
				bool flag = !this.IsLicenseValid();
				if (flag)
				{
					MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					base.DialogResult = DialogResult.Cancel;
					base.Close();
					return;
				}
			}
			try
			{
				// `PageSize` is used as the record number. With `IsReadOnly` set, numbering
				// restarts at 1. Otherwise it continues from `GetNextRecordNumber` on the existing
				// catalog file.
				bool flag2 = this.IsReadOnly;
				if (flag2)
				{
					this.PageSize = 1;
				}
				else
				{
					this.PageSize = this.GetNextRecordNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
				}
				// The second argument `true` opens the file for appending, so existing records are
				// kept and new ones go at the end, encoded as UTF-8.
				using (StreamWriter streamWriter = new StreamWriter(this.AppFolder + "\\\\Katalogy\\\\" + this.ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
				{
					foreach (string current in this.lines)
					{
						// Only one row is skipped: the flag is cleared on the first pass. Once
						// `chkImportovatPrvniRadek` is checked, nothing is skipped.
						bool flag3 = !this.chkImportovatPrvniRadek.Checked && this.skipFirstRow;
						if (flag3)
						{
							this.skipFirstRow = false;
						}
						else
						{
							// The leading ";" shifts every field up by one index, so column
							// numbers in `columns` count from 1. For example, "A;B" becomes
							// ";A;B", splits to ["", "A", "B"], and column 1 reads "A". A row with
							// fewer fields than a configured column throws
							// `IndexOutOfRangeException`. The outer catch then stops the whole
							// export, and rows already written stay in the file.
							string value = ";" + current;
							string[] array = null;
							array = value.Split(new char[]
							{
								';'
							});
							string text = string.Empty;
							string text2 = string.Empty;
							string text3 = string.Empty;
							string text4 = string.Empty;
							string text5 = string.Empty;
							string text6 = string.Empty;
							// `Convert.ToDateTime` parses with the current culture. A bad date
							// shows a warning for that row and leaves all three parts empty, but
							// the row is still written. Parts carry no leading zeros: day 5 of
							// month 3 gives "5" and "3".
							try
							{
								bool flag4 = !string.IsNullOrEmpty(array[this.columns.PurchaseDate]);
								if (flag4)
								{
									DateTime d2 = System.Convert.ToDateTime(array[this.columns.PurchaseDate]);
									text = d2.Year.ToString();
									text3 = d2.Month.ToString();
									text5 = d2.Day.ToString();
								}
							}
							catch
							{
								MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							try
							{
								bool flag5 = !string.IsNullOrEmpty(array[this.columns.IssueDate]);
								if (flag5)
								{
									DateTime d4 = System.Convert.ToDateTime(array[this.columns.IssueDate]);
									text2 = d4.Year.ToString();
									text4 = d4.Month.ToString();
									text6 = d4.Day.ToString();
								}
							}
							catch
							{
								MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							// Each flag column becomes `DigitOne` when it has any text and
							// `DigitZero` when it is empty.
							string text8 = DigitZero;
							string text9 = DigitZero;
							string text10 = DigitZero;
							string text11 = DigitZero;
							bool flag6 = !string.IsNullOrEmpty(array[this.columns.Flag1]);
							if (flag6)
							{
								text8 = DigitOne;
							}
							bool flag7 = !string.IsNullOrEmpty(array[this.columns.Flag2]);
							if (flag7)
							{
								text9 = DigitOne;
							}
							bool flag8 = !string.IsNullOrEmpty(array[this.columns.Flag3]);
							if (flag8)
							{
								text10 = DigitOne;
							}
							bool flag9 = !string.IsNullOrEmpty(array[this.columns.Flag4]);
							if (flag9)
							{
								text11 = DigitOne;
							}
							// Builds the export day as day-month-year without padding; for
							// example, day 5 of month 3 gives "5-3-" followed by the year.
							string text12 = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
							string text13 = string.Empty;
							bool flag10 = catalogType == Texts2.PostcardTypeA;
							if (flag10)
							{
								text13 = PostcardsCategory;
							}
							else
							{
								text13 = PostcardsBCategory;
							}
							string text14 = string.Empty;
							// `ShowImages` selects which column supplies the image field:
							// `ImageFile` when set, `ImageName` otherwise.
							bool flag11 = this.ShowImages;
							if (flag11)
							{
								text14 = array[this.columns.ImageFile].Replace(";", SemicolonMarker);
							}
							else
							{
								text14 = array[this.columns.ImageName].Replace(";", SemicolonMarker);
							}
							StringBuilder stringBuilder = new StringBuilder();
							// Field order, including every run of empty slots between consecutive
							// `FieldSeparator2` values, fixes each value's position in the record.
							// Adding or removing a separator shifts every later field. Only the
							// comment column has its "\r\n" pairs turned into `EnterMarker`, so
							// its line breaks are kept in encoded form.
							stringBuilder.AppendLine(text13 + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + System.Convert.ToString(this.PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + array[this.columns.Field01].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field02].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field03].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field04].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field05].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field06].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field07].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field08].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field09].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field10].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field11].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field12].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field13].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field14].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field15].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field16].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + text8 + FieldSeparator2 + text9 + FieldSeparator2 + text10 + FieldSeparator2 + text11 + FieldSeparator2 + FieldSeparator2 + text14 + FieldSeparator2 + text2 + FieldSeparator2 + text4 + FieldSeparator2 + text6 + FieldSeparator2 + array[this.columns.Field17].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field18].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[this.columns.Comment].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + array[this.columns.Field19].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field20].Replace(";", SemicolonMarker) + FieldSeparator2 + text + FieldSeparator2 + text3 + FieldSeparator2 + text5 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + text12 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);
							// `AppendLine`'s newline and any CR or LF left in other fields are
							// stripped, so each record takes exactly one line ended by a single
							// "\r\n".
							streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
							// The note file is named with the current `PageSize` before the
							// increment, so its number matches the record number just written.
							this.WriteTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", array[this.columns.Note]);
							this.PageSize++;
						}
					}
					streamWriter.Close();
				}
				// Clearing `IsReadOnly` means a later export continues numbering from the file
				// instead of restarting at 1. An exception skips this step, so the flag stays as
				// it was.
				this.IsReadOnly = false;
			}
			catch (Exception ex)
			{
				// Any exception not caught per row ends the loop. The `using` block still disposes
				// the writer, and the full exception text is shown.
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Same flow as `ExportCatalog`, with these differences: the category is always
		/// `BeerCoastersCategory`, only the purchase date is split into parts, the columns come
		/// from another set, and each row also gets a description file.
		/// </summary>
		private void ExportCatalogWithDescriptions()
		{
			// The same license gate as in `ExportCatalog`: on failure, the form is cancelled and
			// closed before numbering or writing starts.
			if (!UseFormattedCodes)
			{
				bool flag = !this.IsLicenseValid();
				if (flag)
				{
					MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					base.DialogResult = DialogResult.Cancel;
					base.Close();
					return;
				}
			}
			try
			{
				// Record numbering follows the same rule as in `ExportCatalog`: it restarts at 1
				// when `IsReadOnly` is set and otherwise continues after the existing records.
				bool flag2 = this.IsReadOnly;
				if (flag2)
				{
					this.PageSize = 1;
				}
				else
				{
					this.PageSize = this.GetNextRecordNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
				}
				using (StreamWriter streamWriter = new StreamWriter(this.AppFolder + "\\\\Katalogy\\\\" + this.ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
				{
					foreach (string current in this.lines)
					{
						// `skipFirstRow` is cleared on the first row, so at most one header row is
						// dropped.
						bool flag3 = !this.chkImportovatPrvniRadek.Checked && this.skipFirstRow;
						if (flag3)
						{
							this.skipFirstRow = false;
						}
						else
						{
							// The ";" prefix again makes column indexes start at 1.
							string value = ";" + current;
							string[] array = null;
							array = value.Split(new char[]
							{
								';'
							});
							string text = string.Empty;
							string text2 = string.Empty;
							string text3 = string.Empty;
							// An unparsable purchase date warns for this row and leaves `text`,
							// `text2` and `text3` empty. The raw purchase date column is still
							// written unchanged into its own slot below.
							try
							{
								bool flag4 = !string.IsNullOrEmpty(array[this.columns.PurchaseDate]);
								if (flag4)
								{
									DateTime d2 = System.Convert.ToDateTime(array[this.columns.PurchaseDate]);
									text = d2.Year.ToString();
									text2 = d2.Month.ToString();
									text3 = d2.Day.ToString();
								}
							}
							catch
							{
								MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							// The export date uses the same unpadded day-month-year form as in
							// `ExportCatalog`.
							string text5 = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
							string text6 = string.Empty;
							bool flag5 = this.ShowImages;
							if (flag5)
							{
								text6 = array[this.columns.ImageFile].Replace(";", SemicolonMarker);
							}
							else
							{
								text6 = array[this.columns.ImageName].Replace(";", SemicolonMarker);
							}
							StringBuilder stringBuilder = new StringBuilder();
							// Like the postcard layout, every field and empty slot here is
							// positional. This layout places `Field01` near the end, after the
							// `Field17` and `Field18` values, instead of first among the data
							// fields.
							stringBuilder.AppendLine(BeerCoastersCategory + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + System.Convert.ToString(this.PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + array[this.columns.Field21].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field22].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field02].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field04].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field05].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field23].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field24].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field25].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field26].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field27].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field28].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field29].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[this.columns.PurchaseDate].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field30].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field31].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field32].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field15].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field33].Replace(";", SemicolonMarker) + FieldSeparator2 + text6 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field17].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field18].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[this.columns.Field01].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[this.columns.Comment].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + array[this.columns.Field19].Replace(";", SemicolonMarker) + FieldSeparator2 + array[this.columns.Field20].Replace(";", SemicolonMarker) + FieldSeparator2 + text + FieldSeparator2 + text2 + FieldSeparator2 + text3 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + text5 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);
							// The record is flattened to one line in the same way as in
							// `ExportCatalog`.
							streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
							this.WriteTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", array[this.columns.Note]);
							// The description file uses the same `ItemCode` and record-number
							// naming as the note file, but in a separate folder. Both are written
							// before `PageSize` advances.
							this.WriteTextFile(this.AppFolder + "\\Popisy\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", array[this.columns.Description]);
							this.PageSize++;
						}
					}
					streamWriter.Close();
				}
				// As in `ExportCatalog`, this is reached only when every row was written without
				// an uncaught exception.
				this.IsReadOnly = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}

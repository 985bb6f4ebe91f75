/*
 * Appends the parsed rows held in lines to the catalog file named after ItemCode, turning each
 * semicolon-separated row into one record line and writing the row's note column to its own note
 * file. Both methods follow the same path. They check the license gate, pick the starting record
 * number, open the catalog in append mode, and then, for each row, read the date and flag columns,
 * choose the image column, build the record, write it and its note file, and advance noteIndex.
 * The columns map says which row position feeds each record field. The two methods differ only in
 * the category and the set of fields they write. IsReadOnly is cleared only after every row has
 * been written.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class CatalogImportForm : CollectionForm
    {
		/// <summary>
		/// Builds records using the TrainsCategory layout, which draws on the TrainField and
		/// TrainFlag columns plus the common columns, and appends them to the catalog. It reports
		/// failures in message boxes and returns no result.
		/// </summary>
		private void ExportCatalog2()
		{
			// If UseFormattedCodes is false and IsLicenseValid returns false, the form shows a
			// warning, sets DialogResult to Cancel and closes itself, so nothing is written and
			// noteIndex is left untouched.
			if (!UseFormattedCodes && !IsLicenseValid())
			{
				MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				DialogResult = DialogResult.Cancel;
				Close();
				return;
			}
			try
			{
				// When IsReadOnly is true, numbering restarts at 1. Otherwise GetNextRecordNumber
				// reads the existing catalog, so appended records continue the sequence and their
				// note files do not collide with existing note file names.
				if (IsReadOnly)
				{
					noteIndex = 1;
				}
				else
				{
					noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
				}
				// The true argument opens the file in append mode, so existing records are kept
				// and new lines are added at the end in UTF-8.
				using (StreamWriter streamWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
				{
					foreach (string item in lines)
					{
						// skipFirstRow is a field, and it is cleared on the first row it skips.
						// This means only one row is dropped, and only when the "import first row"
						// checkbox is unchecked.
						if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
						{
							skipFirstRow = false;
						}
						else
						{
							// Prefixing a semicolon shifts every field up by one, so the columns
							// indices are 1-based. For example, "abc;12" splits into "", "abc" and
							// "12", so the first field is at index 1. A row with too few fields
							// makes the indexing below throw.
							string s = ";" + item;
							string[] array = null;
							array = s.Split(new char[]
							{
								';'
							});
							string text = string.Empty;
							string text2 = string.Empty;
							string text3 = string.Empty;
							// If the date column is empty, the year, month and day stay empty. If
							// parsing fails, a warning is shown and the row is still written with
							// empty date parts. An index that lies outside the split array is also
							// caught here and shows the same warning.
							try
							{
								if (!string.IsNullOrEmpty(array[columns.Date]))
								{
									DateTime dateTime = Convert.ToDateTime(array[columns.Date]);
									text = dateTime.Year.ToString();
									text2 = dateTime.Month.ToString();
									text3 = dateTime.Day.ToString();
								}
							}
							catch
							{
								MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							string arg = DigitZero;
							string arg2 = DigitZero;
							string arg3 = DigitZero;
							string arg4 = DigitZero;
							// Each flag becomes DigitOne when its column holds any text, including
							// a lone space, and DigitZero only when the column is empty.
							if (!string.IsNullOrEmpty(array[columns.TrainFlag1]))
							{
								arg = DigitOne;
							}
							if (!string.IsNullOrEmpty(array[columns.TrainFlag2]))
							{
								arg2 = DigitOne;
							}
							if (!string.IsNullOrEmpty(array[columns.TrainFlag3]))
							{
								arg3 = DigitOne;
							}
							if (!string.IsNullOrEmpty(array[columns.TrainFlag4]))
							{
								arg4 = DigitOne;
							}
                            // The export stamp uses today's day, month and year with no zero
                            // padding, so day 5 of month 3 gives "5-3-" followed by the year.
                            string arg5 = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
							string arg6;
							// ShowImages decides which of two columns supplies the image field.
							// Only that column is read, and semicolons inside it are replaced like
							// any other value.
							if (ShowImages)
							{
								arg6 = array[columns.Image].Replace(";", SemicolonMarker);
							}
							else
							{
								arg6 = array[columns.ImageFile].Replace(";", SemicolonMarker);
							}
							StringBuilder stringBuilder = new StringBuilder();
							// The order of entries fixes each field's position in the record, and
							// consecutive separators leave positions empty. Adding or removing an
							// entry shifts every later field, so readers of the catalog must
							// change with it. Semicolons inside values are replaced by
							// SemicolonMarker.
							stringBuilder.AppendLine(string.Concat(new string[]
							{
								TrainsCategory,
								FieldSeparator2,
								Manufacturer,
								FieldSeparator2,
								Series,
								FieldSeparator2,
								Variant2,
								FieldSeparator2,
								Convert.ToString(noteIndex),
								FieldSeparator2,
								DigitOne,
								FieldSeparator2,
								DigitZero,
								FieldSeparator2,
								array[columns.Title].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								array[columns.CommonField1].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField1].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.CommonField2].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField2].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField3].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField4].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField5].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField6].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField7].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField8].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField9].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField10].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField11].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.TrainField12].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								array[columns.CommonField3].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								array[columns.TrainField13].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								arg,
								FieldSeparator2,
								arg2,
								FieldSeparator2,
								arg3,
								FieldSeparator2,
								arg4,
								FieldSeparator2,
								array[columns.TrainField14].Replace(";", SemicolonMarker),
								FieldSeparator2,
								arg6,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								array[columns.CommonField4].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.CommonField5].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								array[columns.TrainField15].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								array[columns.Description].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker),
								FieldSeparator2,
								array[columns.CommonField6].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.CommonField7].Replace(";", SemicolonMarker),
								FieldSeparator2,
								text,
								FieldSeparator2,
								text2,
								FieldSeparator2,
								text3,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								arg5,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2
							}));
							// AppendLine adds a newline, and this line then strips every CR and LF
							// before appending a single CRLF. Each record therefore occupies
							// exactly one line. Description line breaks survive only as
							// EnterMarker, and any lone CR or LF in other fields is deleted.
							streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
							// The note file name uses the same noteIndex that went into the
							// record. The increment must follow it so that record number N pairs
							// with ItemCode_N.ptr.
							WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", array[columns.Note]);
							noteIndex++;
						}
					}
					streamWriter.Close();
				}
				// This is reached only after all rows are written. If an exception occurs,
				// IsReadOnly stays unchanged, and rows written before the failure remain in the
				// catalogue along with their note files.
				IsReadOnly = false;
			}
			catch (Exception ex)
			{
				// Any failure, such as a short row or an I/O error, stops the loop here. Records
				// and note files written before the failure stay, and the full exception text is
				// shown.
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Builds records in the postcard layout and appends them to the catalog. kind selects the
		/// category: it matches against Texts2.PhotoTypeA, and any other value, including null,
		/// falls through to PostcardsBCategory.
		/// </summary>
		private void ExportCatalogForKind(string kind)
		{
			if (!UseFormattedCodes && !IsLicenseValid())
			{
				MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				DialogResult = DialogResult.Cancel;
				Close();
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
				using (StreamWriter streamWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
				{
					foreach (string item in lines)
					{
						if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
						{
							skipFirstRow = false;
						}
						else
						{
							string s = ";" + item;
							string[] array = null;
							array = s.Split(new char[]
							{
								';'
							});
							string text = string.Empty;
							string text2 = string.Empty;
							string text3 = string.Empty;
							string text4 = string.Empty;
							string text5 = string.Empty;
							string text6 = string.Empty;
							try
							{
								if (!string.IsNullOrEmpty(array[columns.Date]))
								{
									DateTime dateTime = Convert.ToDateTime(array[columns.Date]);
									text = dateTime.Year.ToString();
									text2 = dateTime.Month.ToString();
									text3 = dateTime.Day.ToString();
								}
							}
							catch
							{
								MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							// The second date is parsed independently of the first. A row with
							// both dates invalid therefore shows the warning twice, and each
							// date's parts fall back to empty on their own.
							try
							{
								if (!string.IsNullOrEmpty(array[columns.PostcardDate]))
								{
									DateTime dateTime2 = Convert.ToDateTime(array[columns.PostcardDate]);
									text4 = dateTime2.Year.ToString();
									text5 = dateTime2.Month.ToString();
									text6 = dateTime2.Day.ToString();
								}
							}
							catch
							{
								MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							string arg = DigitZero;
							string arg2 = DigitZero;
							string arg3 = DigitZero;
							string arg4 = DigitZero;
							if (!string.IsNullOrEmpty(array[columns.PostcardFlag1]))
							{
								arg = DigitOne;
							}
							if (!string.IsNullOrEmpty(array[columns.PostcardFlag2]))
							{
								arg2 = DigitOne;
							}
							if (!string.IsNullOrEmpty(array[columns.PostcardFlag3]))
							{
								arg3 = DigitOne;
							}
							if (!string.IsNullOrEmpty(array[columns.PostcardFlag4]))
							{
								arg4 = DigitOne;
							}
                            string arg5 = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
							string text8 = string.Empty;
							// The comparison is an exact, case-sensitive string match.
							if (kind == Texts2.PhotoTypeA)
							{
								text8 = PostcardsCategory;
							}
							else
							{
								text8 = PostcardsBCategory;
							}
							string arg6;
							if (ShowImages)
							{
								arg6 = array[columns.Image].Replace(";", SemicolonMarker);
							}
							else
							{
								arg6 = array[columns.ImageFile].Replace(";", SemicolonMarker);
							}
							StringBuilder stringBuilder = new StringBuilder();
							// In this layout the postcard date parts are placed just after the
							// image field, while the general date parts keep the same position as
							// in the trains layout.
							stringBuilder.AppendLine(string.Concat(new string[]
							{
								text8,
								FieldSeparator2,
								Manufacturer,
								FieldSeparator2,
								Series,
								FieldSeparator2,
								Variant2,
								FieldSeparator2,
								Convert.ToString(noteIndex),
								FieldSeparator2,
								DigitOne,
								FieldSeparator2,
								DigitZero,
								FieldSeparator2,
								array[columns.Title].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.PostcardField1].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.PostcardField2].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.CommonField1].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.CommonField2].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.PostcardField3].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.PostcardField4].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.PostcardField5].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.PostcardField6].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								array[columns.PostcardField7].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								array[columns.PostcardField8].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.PostcardField9].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.PostcardField10].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.PostcardField11].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.CommonField3].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								array[columns.PostcardField12].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								arg,
								FieldSeparator2,
								arg2,
								FieldSeparator2,
								arg3,
								FieldSeparator2,
								arg4,
								FieldSeparator2,
								FieldSeparator2,
								arg6,
								FieldSeparator2,
								text4,
								FieldSeparator2,
								text5,
								FieldSeparator2,
								text6,
								FieldSeparator2,
								array[columns.CommonField4].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.CommonField5].Replace(";", SemicolonMarker),
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								array[columns.Description].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker),
								FieldSeparator2,
								array[columns.CommonField6].Replace(";", SemicolonMarker),
								FieldSeparator2,
								array[columns.CommonField7].Replace(";", SemicolonMarker),
								FieldSeparator2,
								text,
								FieldSeparator2,
								text2,
								FieldSeparator2,
								text3,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2,
								arg5,
								FieldSeparator2,
								FieldSeparator2,
								FieldSeparator2
							}));
							streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
							// The note file name uses the same numbering rule as the trains
							// export, so both kinds share one note naming scheme per ItemCode.
							WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", array[columns.Note]);
							noteIndex++;
						}
					}
					streamWriter.Close();
				}
				// This runs only after every row succeeds. After a failure, IsReadOnly keeps its
				// earlier value, and the next export again takes its numbering from that flag.
				IsReadOnly = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
    }
}

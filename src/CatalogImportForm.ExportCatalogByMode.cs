/*
 * Turns each row in lines into one delimited record appended to the item's .ptr file under
 * Katalogy, and writes each row's note column to its own file under Poznamky. ExportCatalog uses
 * one fixed record layout. ExportCatalogByMode picks its category and some columns by mode. Both
 * methods share noteIndex, skipFirstRow and IsReadOnly. When IsReadOnly is true, numbering
 * restarts at 1; a successful run clears it, so the next export continues after the records
 * already in the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
	public partial class CatalogImportForm : CollectionForm
	{




		/// <summary>
		/// Writes every row with LiteratureCategory as the first field and a layout of title,
		/// author, publisher, edition and similar columns.
		/// </summary>
		private void ExportCatalog()
		{
            // When UseFormattedCodes is false and IsLicenseValid returns false, the form shows a
            // message, cancels and closes, and nothing is written.
            if (!UseFormattedCodes)
            {
                if (!IsLicenseValid())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
			try
			{
				// Record numbers either restart at 1 or continue from GetNextRecordNumber for the
				// same catalog file, so appended records follow the existing ones.
				if (IsReadOnly)
				{
					noteIndex = 1;
				}
				else
				{
					noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
				}
				// Opened in append mode, so existing records stay and new ones are added as UTF-8
				// lines.
				using (StreamWriter streamWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", append: true, Encoding.UTF8))
				{
					foreach (string item in lines)
					{
						// With the checkbox unchecked, the first row is dropped once; skipFirstRow
						// then stays false, so every later row is exported.
						if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
						{
							skipFirstRow = false;
						}
						else
						{
							// The leading ";" makes index 0 an empty field, so the first real
							// column lands at index 1; for example "A;B" splits to "", "A", "B",
							// and the indices in columns count from 1.
							string text = ";" + item;
							string[] array = new string[250];
							// The split result replaces the 250-element array, so its length is
							// the row's field count plus one. An index past that throws, and the
							// outer handler stops the export.
							array = text.Split(';');
							string text2 = string.Empty;
							string text3 = string.Empty;
							string text4 = string.Empty;
							string text5 = string.Empty;
							// A parsed purchase date is stored as three unpadded fields: year,
							// month and day, with month 3 written as "3". If parsing fails, a
							// message appears, the fields stay empty and the row is still written.
							try
							{
								if (!string.IsNullOrEmpty(array[columns.PurchaseDate]))
								{
									DateTime dateTime = Convert.ToDateTime(array[columns.PurchaseDate]);
									text2 = dateTime.Year.ToString();
									text3 = dateTime.Month.ToString();
									text4 = dateTime.Day.ToString();
								}
							}
							catch
							{
								MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							// Export stamp in day-month-year order without zero padding.
							string text6 = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
							// ShowImages decides whether the image field holds the path column or
							// the name column.
							text5 = ((!ShowImages) ? array[columns.ImageName].Replace(";", SemicolonMarker) : array[columns.ImagePath].Replace(";", SemicolonMarker));
							StringBuilder stringBuilder = new StringBuilder();
							// Fields are joined by FieldSeparator2, and runs of separators keep
							// empty slots in position. Semicolons inside values become
							// SemicolonMarker, and CRLF in the description becomes EnterMarker.
							// noteIndex fills the fifth field.
							stringBuilder.AppendLine(LiteratureCategory + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + array[columns.Title].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Author].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.CatalogNumber].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[columns.Publisher].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[columns.PublicationYear].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Edition].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Dimensions].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[columns.Language].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[columns.Pages].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Binding].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Condition].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[columns.Quantity].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[columns.Price].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[columns.Isbn].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + text5 + FieldSeparator2 + array[columns.Location].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[columns.Origin].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Seller].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[columns.Description].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + array[columns.Value].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Currency].Replace(";", SemicolonMarker) + FieldSeparator2 + text2 + FieldSeparator2 + text3 + FieldSeparator2 + text4 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + text6 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);
							// Removes the newline that AppendLine adds and any stray CR or LF in
							// other fields, so each record is exactly one line ending in CRLF.
							streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
							// The note file name carries the same noteIndex as the record.
							// noteIndex is increased only after both are written.
							WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", array[columns.Note]);
							noteIndex++;
						}
					}
					streamWriter.Close();
				}
				// Cleared only after every row is written, so a failed run keeps the restart-at-1
				// setting.
				IsReadOnly = false;
			}
			catch (Exception ex)
			{
				// Shows the full exception text. Rows written before the failure stay in the
				// catalog file, because disposing the writer flushes them.
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Same flow as ExportCatalog, but the first field and the type, dimension and material
		/// fields depend on mode. Any mode other than Texts2.Statue or Texts2.Statuette is handled
		/// as a figurine.
		/// </summary>
		private void ExportCatalogByMode(string mode)
		{
            if (!UseFormattedCodes)
            {
                if (!IsLicenseValid())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
			try
			{
				if (IsReadOnly)
				{
					// Same numbering rule as ExportCatalog: start at 1, or continue from the
					// catalog file's next record number.
					noteIndex = 1;
				}
				else
				{
					noteIndex = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
				}
				using (StreamWriter streamWriter = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", append: true, Encoding.UTF8))
				{
					foreach (string item in lines)
					{
						// The header row is skipped at most once across the loop, as in
						// ExportCatalog.
						if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
						{
							skipFirstRow = false;
						}
						else
						{
							string text = ";" + item;
							string[] array = new string[250];
							array = text.Split(';');
							string text2 = string.Empty;
							string text3 = string.Empty;
							string text4 = string.Empty;
							string text5 = string.Empty;
							string text6 = string.Empty;
							string text7 = string.Empty;
							string text8 = string.Empty;
							try
							{
								// Same date split as ExportCatalog: empty fields on an empty or
								// unparsable date, with a message for the latter.
								if (!string.IsNullOrEmpty(array[columns.PurchaseDate]))
								{
									DateTime dateTime = Convert.ToDateTime(array[columns.PurchaseDate]);
									text2 = dateTime.Year.ToString();
									text3 = dateTime.Month.ToString();
									text4 = dateTime.Day.ToString();
								}
							}
							catch
							{
								MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							string text9 = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
							string text10 = string.Empty;
							// Statue uses Dimensions, Material and StatueType with StatueCategory.
							// Statuette uses Dimensions, Material and ItemType with CupCategory.
							// Every other mode uses the figurine dimension and material columns
							// with ItemType and FigurineCategory.
							if (mode == Texts2.Statue)
							{
								text6 = array[columns.Dimensions].Replace(";", SemicolonMarker);
								text7 = array[columns.Material].Replace(";", SemicolonMarker);
								text5 = array[columns.StatueType].Replace(";", SemicolonMarker);
								text10 = StatueCategory;
							}
							else if (mode == Texts2.Statuette)
							{
								text6 = array[columns.Dimensions].Replace(";", SemicolonMarker);
								text7 = array[columns.Material].Replace(";", SemicolonMarker);
								text5 = array[columns.ItemType].Replace(";", SemicolonMarker);
								text10 = CupCategory;
							}
							else
							{
								text6 = array[columns.FigurineDimensions].Replace(";", SemicolonMarker);
								text7 = array[columns.FigurineMaterial].Replace(";", SemicolonMarker);
								text5 = array[columns.ItemType].Replace(";", SemicolonMarker);
								text10 = FigurineCategory;
							}
							// The image field comes from the path or name column depending on
							// ShowImages.
							text8 = ((!ShowImages) ? array[columns.ImageName].Replace(";", SemicolonMarker) : array[columns.ImagePath].Replace(";", SemicolonMarker));
							StringBuilder stringBuilder = new StringBuilder();
							// Uses the same separator, marker and date handling as ExportCatalog.
							// Subtitle, model, artist, theme, weight, size, color, finish,
							// marking, serial, packaging, certificate and rarity take the
							// positions of the other layout's book fields.
							stringBuilder.AppendLine(text10 + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(noteIndex) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + array[columns.Title].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Subtitle].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.CatalogNumber].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Model].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Artist].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Theme].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + text7 + FieldSeparator2 + text6 + FieldSeparator2 + array[columns.Weight].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Height].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Width].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + array[columns.Color].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Finish].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Marking].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.SerialNumber].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Packaging].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Certificate].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Quantity].Replace(";", SemicolonMarker) + FieldSeparator2 + text5 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[columns.Price].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[columns.Rarity].Replace(";", SemicolonMarker) + FieldSeparator2 + text8 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[columns.Origin].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Seller].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + array[columns.Description].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + array[columns.Value].Replace(";", SemicolonMarker) + FieldSeparator2 + array[columns.Currency].Replace(";", SemicolonMarker) + FieldSeparator2 + text2 + FieldSeparator2 + text3 + FieldSeparator2 + text4 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + text9 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);
							// Flattens the record to a single CRLF-terminated line before it is
							// appended.
							streamWriter.Write(stringBuilder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
							WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + noteIndex.ToString() + ".ptr", array[columns.Note]);
							noteIndex++;
						}
					}
					streamWriter.Close();
				}
				// Only a run that completes clears the flag, so numbering continues on the next
				// export.
				IsReadOnly = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}

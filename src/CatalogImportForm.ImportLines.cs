/*
 * Appends the rows held in lines to the catalog file of the current item, one record line per row,
 * and writes each row's notes to separate files named after that record's number. ImportLines
 * first checks the licence and may close the form instead. It then picks the first record number,
 * reads every row as semicolon-separated fields and maps the columns chosen in columns into the
 * fixed record layout. The shared noteIndex counter links each catalog line to its note files.
 * IsReadOnly decides whether numbering restarts at 1 and is cleared once the whole import
 * succeeds.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Zenrilin
{
   public partial class CatalogImportForm : CollectionForm
   {
      /// <summary>
      /// Importuje nactene radky do katalogu
      /// </summary>
      /// <param name="importType">Typ importu <see cref="Messages"/></param>
      private void ImportLines(string importType)
      {
         // Without formatted codes a valid licence is required; otherwise the form closes with
         // Cancel and nothing is written.
         if (!UseFormattedCodes && !IsLicenseValid())
         {
            MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            DialogResult = DialogResult.Cancel;
            Close();
            return;
         }
            // hledani posledniho radku
            try
            {
               //jestlize je 1. import -> autocis = 1
               if (IsReadOnly == true)
               {
                  // When IsReadOnly is set the numbering restarts at 1 and the file is not read
                  // for a next number.
                  noteIndex = 1;
               }
               else
               {
                  // Otherwise numbering continues from the number GetNextRecordNumber derives from
                  // the existing catalog file, so appended records follow the ones already there.
                  noteIndex = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
               }
               //import
               using (StreamWriter writer = new StreamWriter(AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true, Encoding.UTF8))
               {
                  // The same noteIndex value goes into the record line and into the note file
                  // names for that row.
                  foreach (string item in lines)
                  {
                     // skipFirstRow is cleared on first use, so at most one row is skipped per
                     // import, and only while the checkbox is unchecked.
                     if (!chkImportovatPrvniRadek.Checked && skipFirstRow)
                     {
                        skipFirstRow = false;
                        continue;
                     }
                     // The leading separator makes fields[0] empty, so the column numbers in
                     // columns count from 1: the row a;b splits into an empty field, a and b.
                     string row = ";" + item;
                     string[] fields = null;
                     fields = row.Split(';');
                     string year = string.Empty;
                     string month = string.Empty;
                     string day = string.Empty;
                     string value1 = string.Empty;
                     string value2 = string.Empty;
                     string value3 = string.Empty;
                     string value4 = string.Empty;
                     string value5 = string.Empty;
                     string value6 = string.Empty;
                     string primaryValue = string.Empty;
                     string imageValue = string.Empty;
                     int indicator = 1;
                     try
                     {
                        // Any exception in this block, an unparsable date or a DateColumn past the
                        // end of a short row alike, only shows a warning; the row is still written
                        // with empty year, month and day.
                        if (!string.IsNullOrEmpty(fields[columns.DateColumn]))
                        {
                           // The text is parsed with the current culture, and the parts are stored
                           // without zero padding, so the fifth of March gives day 5 and month 3.
                           DateTime date = Convert.ToDateTime(fields[columns.DateColumn]);
                           year = date.Year.ToString();
                           month = date.Month.ToString();
                           day = date.Day.ToString();
                        }
                     }
                     catch
                     {
                        MessageBox.Show(Texts2.InvalidDateFormat,string.Empty,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                     }
                     // The import date is taken anew for each row, in day-month-year order without
                     // padding, for example 5-3- followed by the year.
                     string importDate = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                     string category = string.Empty;
                     // An importType matching neither coin type leaves the primary value, value1
                     // to value6 and the category empty, yet the row is still written.
                     if (importType == Texts2.MedievalCoin)
                     {
                        primaryValue = fields[columns.PrimaryColumn].Replace(";", SemicolonMarker);
                        value1 = fields[columns.Value1Column].Replace(";", SemicolonMarker);
                        value2 = fields[columns.Value2Column].Replace(";", SemicolonMarker);
                        value3 = fields[columns.Value3Column].Replace(";", SemicolonMarker);
                        value4 = fields[columns.Value4Column].Replace(";", SemicolonMarker);
                        value5 = fields[columns.Value5Column].Replace(";", SemicolonMarker);
                        value6 = fields[columns.Value6Column].Replace(";", SemicolonMarker);
                        category = CoinsMediumCategory;
                     }
                     else if (importType == Texts2.ChurchCoin)
                     {
                        // Circulation coins take their primary value from a different column and
                        // fill none of value1 to value6.
                        primaryValue = fields[columns.CirculationPrimaryColumn].Replace(";", SemicolonMarker);
                        value1 = string.Empty;
                        value2 = string.Empty;
                        value3 = string.Empty;
                        value4 = string.Empty;
                        value5 = string.Empty;
                        value6 = string.Empty;
                        category = CoinsCirculationCategory;
                     }
                     // ShowImages chooses which source column supplies the image field.
                     if (ShowImages)
                     {
                        imageValue = fields[columns.ImageColumn].Replace(";", SemicolonMarker);
                     }
                     else
                     {
                        imageValue = fields[columns.NoImageColumn].Replace(";", SemicolonMarker);
                     }
                     StringBuilder sb = new StringBuilder();
                     // The field order is fixed, and each run of back-to-back separators writes
                     // empty fields, so adding or removing a separator shifts every later field;
                     // indicator is always 1 here.
                     sb.AppendLine(category + FieldSeparator2 + Manufacturer
                        + FieldSeparator2 + Series
                        + FieldSeparator2 + Variant2
                        + FieldSeparator2 + Convert.ToString(noteIndex) //autocislo
                        + FieldSeparator2 + indicator.ToString()
                        + FieldSeparator2 + DigitZero
                        + FieldSeparator2 + fields[columns.Column1].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + fields[columns.Column2].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + primaryValue
                        + FieldSeparator2 + fields[columns.Column3].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + fields[columns.Column4].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + fields[columns.Column5].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + FieldSeparator2 + fields[columns.Column6].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + value1
                        + FieldSeparator2 + fields[columns.Column7].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + fields[columns.Column8].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column9].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column10].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + value2
                        + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column11].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + value3
                        + FieldSeparator2 + FieldSeparator2 + fields[columns.Column12].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + fields[columns.Column13].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + imageValue
                        + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column14].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + fields[columns.Column15].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + value4
                        + FieldSeparator2 + value5
                        + FieldSeparator2 + value6
                        + FieldSeparator2 + fields[columns.LongTextColumn].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker)
                        + FieldSeparator2 + fields[columns.Column16].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + fields[columns.Column17].Replace(";", SemicolonMarker)
                        + FieldSeparator2 + year
                        + FieldSeparator2 + month
                        + FieldSeparator2 + day
                        + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + importDate
                        + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                        );
                     // AppendLine's newline and any CR or LF left in a field are stripped, then a
                     // single CRLF is added, so every record takes exactly one line; the long text
                     // keeps its breaks only because they became EnterMarker beforehand.
                     writer.Write(sb.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                     // The general note goes to Poznamky under the name ItemCode_noteIndex.ptr,
                     // for example A_5.ptr for item A and record 5.
                     WriteTextFile(AppFolder + @"\Poznamky\"
                        + ItemCode + "_" + noteIndex.ToString() + ".ptr",
                        fields[columns.NoteColumn]);
                     // Only the circulation coin import writes the obverse, reverse and detail
                     // notes, each under the same record-number name in its own folder.
                     if (importType == Texts2.ChurchCoin)
                     {
                        WriteTextFile(AppFolder + @"\PopisyAversu\" + ItemCode + "_" + noteIndex.ToString() + ".ptr",
                            fields[columns.ObverseColumn]);
                        WriteTextFile(AppFolder + @"\PopisyReversu\" + ItemCode + "_" + noteIndex.ToString() + ".ptr",
                            fields[columns.ReverseColumn]);
                        WriteTextFile(AppFolder + @"\PoznamkyDetailu\" + ItemCode + "_" + noteIndex.ToString() + ".ptr",
                            fields[columns.DetailNoteColumn]);
                     }
                     // The counter rises only after all files of the row are written, so a failure
                     // in a later row leaves the earlier records and their files in place.
                     noteIndex++; //navyseni automatickeho cisla
                  }
                  writer.Close();
               }

               //uvolneni promene
               IsReadOnly = false;
            }
            catch (Exception x)
            {
               // Any failure ends the import with the full exception text. IsReadOnly stays
               // unchanged, so a retry starts numbering from 1 again.
               MessageBox.Show(x.ToString(),string.Empty,MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
      }
   }
}

using System;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

#region Zendevia
namespace Zenrilin
{
    #region CatalogImportForm
    public partial class CatalogImportForm : CollectionForm
    {
        #region Controls
        /// <summary>
        /// Metoda povolí ostatní viditelná výběrová pole a naplní je
        /// </summary>
        private void EnableOtherComboBoxes(System.Object sender, System.EventArgs e)
        {
            Control control = null;
            // `GetNextControl` with forward set to true walks the child controls in tab order.
            // Passing null starts from the first control.
            while ((control = this.GetNextControl(control, true)) != null)
            {
                if (control is ComboBox)
                {
                    // The type selector itself stays as it is. Hidden combo boxes are neither
                    // enabled nor filled.
                    if (control.Name != comboTyp.Name && control.Visible)
                    {
                        control.Enabled = true;
                        PopulateTypeItems((ComboBox)control);
                    }
                }
            }
        }


        private void OnCancelClick(System.Object sender, System.EventArgs e)
        {
            // The loaded rows are released on cancel, so nothing imported stays reachable from
            // this form.
            lines = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Import
        /// <summary>
        /// Metoda provede import podle zvoleného typu
        /// </summary>
        private void OnOkClick(System.Object sender, System.EventArgs e)
        {
            // The combo indices are rebuilt on every confirmation, in tab order, from the visible
            // combo boxes other than the type selector. Handlers read them in that order.
            comboIndices.Clear();
            Control control = null;
            while ((control = this.GetNextControl(control, true)) != null)
            {
                if (control is ComboBox)
                {
                    if (control.Name != comboTyp.Name && control.Visible)
                    {
                        AddComboIndex((ComboBox)control);
                    }
                }
            }

            // The dispatch compares the displayed text with the localized type names, so the combo
            // items must match the `Messages` strings exactly. If the text matches none of them,
            // nothing is imported.
            if (comboTyp.Text == Messages.ImportType1)
            {
                ExportByMode(Messages.ImportType1);
            }
            else if (comboTyp.Text == Messages.ImportType2)
            {
                ExportByMode(Messages.ImportType2);
            }
            else if (comboTyp.Text == Messages.ImportType3)
            {
                ExportByMode(Messages.ImportType3);
            }
            else if (comboTyp.Text == Messages.ImportType4)
            {
                ExportByType(Messages.ImportType4);
            }  
            else if (comboTyp.Text == Messages.ImportType5)
            {
                ExportByType(Messages.ImportType5);
            }
            else if (comboTyp.Text == Messages.ImportType6)
            {
                ExportCatalogByKind(Messages.ImportType6);
            }
            else if (comboTyp.Text == Messages.ImportType7)
            {
                ExportCatalogByKind(Messages.ImportType7);
            }
            else if (comboTyp.Text == Messages.ImportType8)
            {
                ExportCatalogByKind(Messages.ImportType8);
            }
            else if (comboTyp.Text == Messages.ImportType9)
            {
                ExportRecordsByCategory(Messages.ImportType9);
            }
            else if (comboTyp.Text == Messages.ImportType10)
            {
                ExportRecordsByCategory(Messages.ImportType10);
            }
            else if (comboTyp.Text == Messages.ImportType11)
            {
                ExportRecordsByCategory(Messages.ImportType11);
            }
            else if (comboTyp.Text == Messages.ImportType12)
            {
                ExportCatalog3();
            }
            else if (comboTyp.Text == Messages.ImportType13)
            {
                ExportRecords2();
            }
            else if (comboTyp.Text == Messages.ImportType14)
            {
                ExportCatalog2(Messages.ImportType14);
            }
            else if (comboTyp.Text == Messages.ImportType15)
            {
                ExportCatalog2(Messages.ImportType15);
            }
            else if (comboTyp.Text == Messages.ImportType16)
            {
                ExportCatalogByMode(Messages.ImportType16);
            }
            else if (comboTyp.Text == Messages.ImportType17)
            {
                ExportCatalogByMode(Messages.ImportType17);
            }
            else if (comboTyp.Text == Messages.ImportType18)
            {
                ExportCatalogByMode(Messages.ImportType18);
            }
            else if (comboTyp.Text == Messages.ImportType19)
            {
                ExportCatalog();
            }
            else if (comboTyp.Text == Messages.ImportType20)
            {
                ExportHistoryRecords();
            }
            else if (comboTyp.Text == Messages.ImportType21)
            {
                ExportUsageRecords();
            }
            else if (comboTyp.Text == Messages.ImportType22)
            {
                ExportCatalogBasic();
            }
            else if (comboTyp.Text == Messages.ImportType23)
            {
                ExportCatalog3(Messages.ImportType23);
            }
            else if (comboTyp.Text == Messages.ImportType24)
            {
                ExportCatalog3(Messages.ImportType24);
            }
            else if (comboTyp.Text == Messages.ImportType25)
            {
                WriteEntries();
            }
            else if (comboTyp.Text == Messages.ImportType26)
            {
                WriteEntriesByKind(Messages.ImportType26);
            }
            else if (comboTyp.Text == Messages.ImportType27)
            {
                WriteEntriesByKind(Messages.ImportType27);
            }
            else if (comboTyp.Text == Messages.ImportType28)
            {
                ExportSimpleRecords();
            }
            else if (comboTyp.Text == Messages.ImportType29)
            {
                ExportRecords(Messages.ImportType29);
            }
            else if (comboTyp.Text == Messages.ImportType30)
            {
                ExportRecords(Messages.ImportType30);
            }
            else if (comboTyp.Text == Messages.ImportType31)
            {
                ExportCatalogWithDescriptions();
            }
           else if (comboTyp.Text == Messages.ImportType32)
           {
               ExportCatalog(Messages.ImportType32);
           }
           else if (comboTyp.Text == Messages.ImportType33)
           {
               ExportCatalog(Messages.ImportType33);
           }
           else if (comboTyp.Text == Messages.ImportType34)
           {
               ExportCatalogForKind(Messages.ImportType34);
           }
           else if (comboTyp.Text == Messages.ImportType35)
           {
               ExportCatalogForKind(Messages.ImportType35);
           }
           else if (comboTyp.Text == Messages.ImportType36)
           {
               ExportCatalog2();
           }
           else if (comboTyp.Text == Messages.ImportType37)
           {
               SaveImportWithDateKey();
           }
           else if (comboTyp.Text == Messages.ImportType38)
           {
               SaveImportWithGuidKey();
           }
           else if (comboTyp.Text == Messages.ImportType39)
           {
               SaveRecordsBasic();
           }
           else if (comboTyp.Text == Messages.ImportType40)
           {
               SaveRecords(Messages.ImportType40);
           }
           else if (comboTyp.Text == Messages.ImportType41)
           {
               SaveRecords(Messages.ImportType41);
           }
           else if (comboTyp.Text == Messages.ImportType42)
           {
               ExportCatalogVariant();
           }
           else if (comboTyp.Text == Messages.ImportType43)
           {
               ExportCatalog4();
           }
           else if (comboTyp.Text == Messages.ImportType44)
           {
               WriteGuidCatalog(Messages.ImportType44);
           }
           else if (comboTyp.Text == Messages.ImportType45)
           {
               WriteGuidCatalog(Messages.ImportType45);
           }
           else if (comboTyp.Text == Messages.ImportType46)
           {
               WriteCatalog();
           }
           else if (comboTyp.Text == Messages.ImportType47)
           {
               ExportRecords();
           }

            // OK is set after the chosen handler returns, including when no type matched.
            DialogResult = DialogResult.OK;
            Close();

        }
        #endregion

        #region Metoda ExportRecords
        /// <summary>
        /// Metoda zapíše importované řádky jako záznamy do katalogu
        /// </summary>
        private void ExportRecords()
        {
            // The import needs either formatted codes or a valid license. Otherwise the dialog
            // closes with Cancel and nothing is written.
            if (UseFormattedCodes == false && IsLicenseValid() == false)
            {
                MessageBox.Show(Messages.LicenseWarning, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            try
            {
                if (IsReadOnly)
                {
                    PageSize = 1;
                }
                else
                {
                    // Numbering continues from the existing catalogue file, so appended records do
                    // not reuse numbers already in it. When `IsReadOnly` is set, numbering starts
                    // at 1 instead.
                    PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                }
                using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                {
                    foreach (string strCsv in lines)
                    {
                        // `skipFirstRow` is cleared the first time it is used, so only one row is
                        // skipped. When the checkbox is checked, the first row is imported as
                        // data.
                        if (chkImportovatPrvniRadek.Checked == false && skipFirstRow)
                        {
                            skipFirstRow = false;
                            continue;
                        }
                        // The leading separator makes the split array start with an empty element
                        // at index 0. This lets the column numbers in `columns` count from 1,
                        // matching the source columns. If it is removed, every field index shifts
                        // by one.
                        string line = ";" + strCsv;
                        string[] fields = null;
                        fields = line.Split(';');
                        string year = string.Empty;
                        string month = string.Empty;
                        string day = string.Empty;
                        try
                        {
                            // If the date field is empty, year, month and day stay empty strings
                            // and the record is still written.
                            if (string.IsNullOrEmpty(fields[columns.DateColumn]) == false)
                            {
                                // The text is parsed with the current culture's date rules. An
                                // unparsable value shows a warning once for that row. The row is
                                // still imported with empty date parts.
                                DateTime date = Convert.ToDateTime(fields[columns.DateColumn]);
                                int value;
                                value = date.Year;
                                year = value.ToString();
                                value = date.Month;
                                month = value.ToString();
                                value = date.Day;
                                day = value.ToString();
                            }
                        }
                        catch
                        {
                            MessageBox.Show(Messages.InvalidDateMessage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // The import date has no zero padding and is in day-month-year order. For
                        // example, day 5 of month 3 gives "5-3-" followed by the four-digit year.
                        string today = System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString();

                        string imageText = string.Empty;
                        // The image field comes from one of two source columns, chosen by
                        // `ShowImages`.
                        if (ShowImages)
                        {
                            imageText = fields[columns.ImageColumn].Replace(";", SemicolonMarker);
                        }
                        else
                        {
                            imageText = fields[columns.AlternateImageColumn].Replace(";", SemicolonMarker);
                        }

                        StringBuilder builder = new StringBuilder();
                        // Each record has a fixed sequence of positions. The runs of empty
                        // separators keep the unused positions, so every field lands at the same
                        // index on every line. Adding or dropping a separator shifts all later
                        // fields.
                        builder.AppendLine(
                            MusicCarrierCategory + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 +
                            DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + fields[columns.Column1].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column2].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column3].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            fields[columns.Column4].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column5].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column6].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column7].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            fields[columns.Column8].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column9].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column10].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column11].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + fields[columns.Column12].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            FieldSeparator2 + FieldSeparator2 +
                            fields[columns.Column13].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column14].Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                            FieldSeparator2 + imageText + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column15].Replace(";", SemicolonMarker) + FieldSeparator2 + fields[columns.Column16].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + fields[columns.Column17].Replace(";", SemicolonMarker) +
                            FieldSeparator2 + FieldSeparator2 + fields[columns.DescriptionColumn].Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + fields[columns.Column18].Replace(";", SemicolonMarker) + FieldSeparator2 +
                            fields[columns.Column19].Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);

                        // `AppendLine` adds a line break, and fields may contain raw CR or LF
                        // characters. All of them are stripped here and a single CRLF is appended,
                        // so each record takes exactly one line of the catalogue file. Only the
                        // description keeps its line breaks, because they were turned into
                        // `EnterMarker` before this step. Line breaks in any other field are lost.
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");


                        // The notes and performer files are named after the item code and the
                        // current record number. They must be written before the increment below,
                        // so that each file pairs with the record line just written. For example,
                        // item code X and record 7 give a file name of X_7.ptr.
                        WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", fields[columns.NotesColumn]);

                        WriteTextFile(AppFolder + "\\Interpreti\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", fields[columns.PerformersColumn]);

                        // The record number advances once per written row. A skipped header row
                        // does not consume a number.
                        PageSize++;

                    }
                    writer.Close();
                }

                // This runs only after all rows are written, so later imports on this form
                // continue numbering from the file. If an exception occurs, it stays unchanged.
                IsReadOnly = false;
            }
            catch (Exception err)
            {
                // Any failure is reported here and the method returns normally. Rows written
                // before the failure remain in the catalogue, because the `using` block still
                // disposes the writer.
                MessageBox.Show(err.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
    #endregion
}
#endregion

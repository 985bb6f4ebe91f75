using System;
using System.Collections.Generic;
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

        /// <summary>
        /// Metoda naplní výběrové pole poli, která čte zvolený typ importu
        /// </summary>
        private void PopulateTypeItems(ComboBox comboBox)
        {
            // Typy v pořadí, v jakém je rozlišuje OnOkClick (ColumnMap.TypeFields).
            string[] types = {
                Texts2.sdfrgezufskdhfjhdsfj, Texts2.sadgfrfasjgfsdgfsdh, Texts2.sdgfzrsfkhdfjkdhfsjkd, Texts2.dhsgfdgfdhfsdgjsg,
                Texts2.jhfghdgfhrgzfjdgfghd, Texts2.sdfgrzfsdjkfhsdjsd, Texts2.dshfgrzfksjdfjdfshd, Texts2.jhfgrufskhfjgrfgrg,
                Texts2.sdhgfuzrfsjkdghsdgfs, Texts2.dshgferzfksdhfjfsdfsdj, Texts2.sdhgferjfksfhsdjkssdsdf, Texts2.hfgerufkhsdhjkdhf,
                Texts2.dhsgfuzrfjsdgfhgdsfj, Texts2.dsfgrfkhsdfhjkdfhsdf, Texts2.dsghfuzrskdfjhdkfdfs, Texts2.sdkjdfhdfhkjsdhfsjd,
                Texts2.dfhgeruifhksdhfjsdh, Texts2.fghdjkfghdhfksdfhsdh, Texts2.fdhgfhdskfrgkhsdfd, Texts2.sdfgruifhksdhfjksd,
                Texts2.sdfgirufhksdhfjhdfjk, Texts2.sdhfgiufskdhfhsjdkh, Texts2.gfrjfskdjhfhfjksew, Texts2.dsfgeruifshdkfjkfher,
                Texts2.dsgfzurfksdhfjhdfjks, Texts2.sdhfgerzkshdjdfshdf, Texts2.sdfgzrfskdjjdhfjksd, Texts2.dshfgursfjkdgfdhfs,
                Texts2.asfguzrfksjdhfjdfks, Texts2.kdjsfhguiskdhfjkdhfs, Texts2.dsgfuzfkjdfhdjkfds, Texts2.sdfgrzfsjkdfsjkdfdf,
                Texts2.jkfgkdjhghgkjsdhg, Texts2.dsfguzjksdfjkhfksd, Texts2.sdfgrzsjkddfhksdf, Texts2.sdfgzskjdhfjkdhshds,
                Texts2.sadfgurzsfjdfgsdhgs, Texts2.dfjkhgerhfkhfjw, Texts2.sdghfsdkjfhsdjkfhksdjhf, Texts2.dshfgrzfsjkdfjsfks,
                Texts2.sdfguzfsjkdhsdfskd, Texts2.hgsdfzjsdgfhsdgfjsgd, Texts2.dsgfuzfsjkdfjsdkfsd, Texts2.dsghfzrufkhsdjhfd,
                Texts2.jdfguzkshadfhjdgfsdgfhsg, Texts2.dshfgrusfhkdhjkfsd, Texts2.sdfguzsjdfhdgsdds };
            comboBox.Items.Clear();
            comboBox.Items.Add("");
            // Položka ukazuje popisek pole z karty záznamu (Value), Assign dostane jméno pole (Key).
            comboBox.DisplayMember = "Value";
            int type = Array.IndexOf(types, comboTyp.Text);
            if (type != -1)
            {
                string[] captions = ColumnMap.TypeCaptions(Texts2)[type];
                for (int i = 0; i < captions.Length; i++)
                {
                    comboBox.Items.Add(new KeyValuePair<string, string>(ColumnMap.TypeFields[type][i], captions[i]));
                }
            }
        }

        /// <summary>
        /// Metoda uloží volbu výběrového pole: zvolené pole dostane sloupec souboru column, v jehož
        /// řádku výběrové pole je (výběrová pole jdou v pořadí sloupců, první sloupec je 1). Sloupce
        /// pole Mincovna jdou do comboIndices: ExportByMode z každého z nich zapíše záznam.
        /// </summary>
        private void AddComboIndex(ComboBox comboBox, int column)
        {
            if (comboBox.SelectedIndex > 0)
            {
                string field = ((KeyValuePair<string, string>)comboBox.SelectedItem).Key;
                if (field == ColumnMap.MintColumns)
                {
                    comboIndices.Add(column);
                }
                else
                {
                    columns.Assign(field, column);
                }
            }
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
            int column = 0;
            while ((control = this.GetNextControl(control, true)) != null)
            {
                if (control is ComboBox)
                {
                    if (control.Name != comboTyp.Name && control.Visible)
                    {
                        AddComboIndex((ComboBox)control, ++column);
                    }
                }
            }

            // The dispatch compares the displayed text with the localized type names, so the combo
            // items must match the `Messages` strings exactly. If the text matches none of them,
            // nothing is imported.
            if (comboTyp.Text == Texts2.sdfrgezufskdhfjhdsfj)
            {
                ExportByMode(Texts2.sdfrgezufskdhfjhdsfj);
            }
            else if (comboTyp.Text == Texts2.sadgfrfasjgfsdgfsdh)
            {
                ExportByMode(Texts2.sadgfrfasjgfsdgfsdh);
            }
            else if (comboTyp.Text == Texts2.sdgfzrsfkhdfjkdhfsjkd)
            {
                ExportByMode(Texts2.sdgfzrsfkhdfjkdhfsjkd);
            }
            else if (comboTyp.Text == Texts2.dhsgfdgfdhfsdgjsg)
            {
                ImportLines(Texts2.dhsgfdgfdhfsdgjsg);
            }  
            else if (comboTyp.Text == Texts2.jhfghdgfhrgzfjdgfghd)
            {
                ImportLines(Texts2.jhfghdgfhrgzfjdgfghd);
            }
            else if (comboTyp.Text == Texts2.sdfgrzfsdjkfhsdjsd)
            {
                ExportCatalogByKind(Texts2.sdfgrzfsdjkfhsdjsd);
            }
            else if (comboTyp.Text == Texts2.dshfgrzfksjdfjdfshd)
            {
                ExportCatalogByKind(Texts2.dshfgrzfksjdfjdfshd);
            }
            else if (comboTyp.Text == Texts2.jhfgrufskhfjgrfgrg)
            {
                ExportCatalogByKind(Texts2.jhfgrufskhfjgrfgrg);
            }
            else if (comboTyp.Text == Texts2.sdhgfuzrfsjkdghsdgfs)
            {
                ExportRecordsByCategory(Texts2.sdhgfuzrfsjkdghsdgfs);
            }
            else if (comboTyp.Text == Texts2.dshgferzfksdhfjfsdfsdj)
            {
                ExportRecordsByCategory(Texts2.dshgferzfksdhfjfsdfsdj);
            }
            else if (comboTyp.Text == Texts2.sdhgferjfksfhsdjkssdsdf)
            {
                ExportRecordsByCategory(Texts2.sdhgferjfksfhsdjkssdsdf);
            }
            else if (comboTyp.Text == Texts2.hfgerufkhsdhjkdhf)
            {
                ExportCatalog3();
            }
            else if (comboTyp.Text == Texts2.dhsgfuzrfjsdgfhgdsfj)
            {
                ExportRecords2();
            }
            else if (comboTyp.Text == Texts2.dsfgrfkhsdfhjkdfhsdf)
            {
                ExportCatalog2(Texts2.dsfgrfkhsdfhjkdfhsdf);
            }
            else if (comboTyp.Text == Texts2.dsghfuzrskdfjhdkfdfs)
            {
                ExportCatalog2(Texts2.dsghfuzrskdfjhdkfdfs);
            }
            else if (comboTyp.Text == Texts2.sdkjdfhdfhkjsdhfsjd)
            {
                ExportCatalogByMode(Texts2.sdkjdfhdfhkjsdhfsjd);
            }
            else if (comboTyp.Text == Texts2.dfhgeruifhksdhfjsdh)
            {
                ExportCatalogByMode(Texts2.dfhgeruifhksdhfjsdh);
            }
            else if (comboTyp.Text == Texts2.fghdjkfghdhfksdfhsdh)
            {
                ExportCatalogByMode(Texts2.fghdjkfghdhfksdfhsdh);
            }
            else if (comboTyp.Text == Texts2.fdhgfhdskfrgkhsdfd)
            {
                ExportCatalog();
            }
            else if (comboTyp.Text == Texts2.sdfgruifhksdhfjksd)
            {
                ExportHistoryRecords();
            }
            else if (comboTyp.Text == Texts2.sdfgirufhksdhfjhdfjk)
            {
                ExportUsageRecords();
            }
            else if (comboTyp.Text == Texts2.sdhfgiufskdhfhsjdkh)
            {
                ExportCatalogBasic();
            }
            else if (comboTyp.Text == Texts2.gfrjfskdjhfhfjksew)
            {
                ExportCatalog3(Texts2.gfrjfskdjhfhfjksew);
            }
            else if (comboTyp.Text == Texts2.dsfgeruifshdkfjkfher)
            {
                ExportCatalog3(Texts2.dsfgeruifshdkfjkfher);
            }
            else if (comboTyp.Text == Texts2.dsgfzurfksdhfjhdfjks)
            {
                WriteEntries();
            }
            else if (comboTyp.Text == Texts2.sdhfgerzkshdjdfshdf)
            {
                WriteEntriesByKind(Texts2.sdhfgerzkshdjdfshdf);
            }
            else if (comboTyp.Text == Texts2.sdfgzrfskdjjdhfjksd)
            {
                WriteEntriesByKind(Texts2.sdfgzrfskdjjdhfjksd);
            }
            else if (comboTyp.Text == Texts2.dshfgursfjkdgfdhfs)
            {
                ExportSimpleRecords();
            }
            else if (comboTyp.Text == Texts2.asfguzrfksjdhfjdfks)
            {
                ExportRecords(Texts2.asfguzrfksjdhfjdfks);
            }
            else if (comboTyp.Text == Texts2.kdjsfhguiskdhfjkdhfs)
            {
                ExportRecords(Texts2.kdjsfhguiskdhfjkdhfs);
            }
            else if (comboTyp.Text == Texts2.dsgfuzfkjdfhdjkfds)
            {
                ExportCatalogWithDescriptions();
            }
           else if (comboTyp.Text == Texts2.sdfgrzfsjkdfsjkdfdf)
           {
               ExportCatalog(Texts2.sdfgrzfsjkdfsjkdfdf);
           }
           else if (comboTyp.Text == Texts2.jkfgkdjhghgkjsdhg)
           {
               ExportCatalog(Texts2.jkfgkdjhghgkjsdhg);
           }
           else if (comboTyp.Text == Texts2.dsfguzjksdfjkhfksd)
           {
               ExportCatalogForKind(Texts2.dsfguzjksdfjkhfksd);
           }
           else if (comboTyp.Text == Texts2.sdfgrzsjkddfhksdf)
           {
               ExportCatalogForKind(Texts2.sdfgrzsjkddfhksdf);
           }
           else if (comboTyp.Text == Texts2.sdfgzskjdhfjkdhshds)
           {
               ExportCatalog2();
           }
           else if (comboTyp.Text == Texts2.sadfgurzsfjdfgsdhgs)
           {
               SaveImportWithDateKey();
           }
           else if (comboTyp.Text == Texts2.dfjkhgerhfkhfjw)
           {
               SaveImportWithGuidKey();
           }
           else if (comboTyp.Text == Texts2.sdghfsdkjfhsdjkfhksdjhf)
           {
               SaveRecordsBasic();
           }
           else if (comboTyp.Text == Texts2.dshfgrzfsjkdfjsfks)
           {
               SaveRecords(Texts2.dshfgrzfsjkdfjsfks);
           }
           else if (comboTyp.Text == Texts2.sdfguzfsjkdhsdfskd)
           {
               SaveRecords(Texts2.sdfguzfsjkdhsdfskd);
           }
           else if (comboTyp.Text == Texts2.hgsdfzjsdgfhsdgfjsgd)
           {
               ExportCatalogVariant();
           }
           else if (comboTyp.Text == Texts2.dsgfuzfsjkdfjsdkfsd)
           {
               ExportCatalog4();
           }
           else if (comboTyp.Text == Texts2.dsghfzrufkhsdjhfd)
           {
               WriteGuidCatalog(Texts2.dsghfzrufkhsdjhfd);
           }
           else if (comboTyp.Text == Texts2.jdfguzkshadfhjdgfsdgfhsg)
           {
               WriteGuidCatalog(Texts2.jdfguzkshadfhjdgfsdgfhsg);
           }
           else if (comboTyp.Text == Texts2.dshfgrusfhkdhjkfsd)
           {
               WriteCatalog();
           }
           else if (comboTyp.Text == Texts2.sdfguzsjdfhdgsdds)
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
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                            MessageBox.Show(Texts2.jdsgferifhksdfhkdfdsf, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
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

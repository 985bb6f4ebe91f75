/*
 * Runs an import dialog that maps the columns of a semicolon-separated file to record fields and
 * then hands the lines to a handler chosen by the import type. Picking a type in comboTyp makes
 * EnableOtherComboBoxes enable every other visible combo box and fill it, through
 * PopulateTypeItems, with that type's fields. On OK, OnOkClick walks those combo boxes in tab
 * order, gives each one a 1-based file column, and AddComboIndex records the choice in the shared
 * columns map or in comboIndices. It then calls the handler for the chosen type. ExportRecords is
 * the handler for music media: it appends one catalog record per line and writes the notes and
 * performers text files for each record.
 */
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
            // GetNextControl(null, true) yields the first control in tab order, and each later
            // call yields the next one, nested controls included, until it returns null.
            Control control = null;
            while ((control = this.GetNextControl(control, true)) != null)
            {
                if (control is ComboBox)
                {
                    // The type selector itself and any hidden combo boxes are left alone.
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
            // Drops the reference to the lines read from the file before the dialog closes as
            // cancelled.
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
                Texts2.Coin, Texts2.CommemorativeCoin, Texts2.CoinLists, Texts2.MedievalCoin,
                Texts2.ChurchCoin, Texts2.EmergencyMoneyCompany, Texts2.EmergencyMoneyCity, Texts2.PrisonCampCurrency,
                Texts2.Medal, Texts2.Token, Texts2.Plaque, Texts2.Banknote,
                Texts2.Stamp, Texts2.Mineral, Texts2.Meteorite, Texts2.Statue,
                Texts2.Statuette, Texts2.Figure, Texts2.Literature, Texts2.MechanicalAlarmClock,
                Texts2.Firearm, Texts2.InsigniaItem, Texts2.CivilModel, Texts2.MilitaryModel,
                Texts2.Fossil, Texts2.Shell, Texts2.Scallop, Texts2.DogTag,
                Texts2.SacramentTheme, Texts2.TouristTag, Texts2.BeerCuriosity, Texts2.PostcardTypeA,
                Texts2.PostcardTypeB, Texts2.PhotoTypeA, Texts2.PhotoTypeB, Texts2.Train,
                Texts2.Badge, Texts2.LotteryTicket, Texts2.Investment, Texts2.DecorationsTypeA,
                Texts2.DecorationsTypeB, Texts2.BusinessBadge, Texts2.BusinessDecorations, Texts2.BusinessCommemorativeCoin,
                Texts2.BusinessMedal, Texts2.Recipe, Texts2.MusicMedium };
            // Clearing first means a change of type replaces the old field list instead of
            // appending to it.
            comboBox.Items.Clear();
            // The blank entry at index 0 stands for "no field"; AddComboIndex skips index 0 and
            // never casts this string.
            comboBox.Items.Add("");
            // Položka ukazuje popisek pole z karty záznamu (Value), Assign dostane jméno pole (Key).
            comboBox.DisplayMember = "Value";
            // Exact text match against the array above; for example, Texts2.Medal gives 8, so row
            // 8 of the captions and of TypeFields is used. If nothing matches, the result is -1
            // and only the blank entry stays in the list.
            int type = Array.IndexOf(types, comboTyp.Text);
            if (type != -1)
            {
                // Row order in TypeCaptions must match both the types array and
                // ColumnMap.TypeFields, or labels would pair with the wrong fields.
                string[] captions = ColumnMap.TypeCaptions(Texts2)[type];
                for (int i = 0; i < captions.Length; i++)
                {
                    // The i-th caption is paired with the i-th field name, so TypeFields[type]
                    // needs at least captions.Length entries.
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
            // Index -1 (nothing selected) and index 0 (the blank entry) both leave the column
            // unmapped.
            if (comboBox.SelectedIndex > 0)
            {
                string field = ((KeyValuePair<string, string>)comboBox.SelectedItem).Key;
                if (field == ColumnMap.MintColumns)
                {
                    comboIndices.Add(column);
                }
                else
                {
                    // Every other field takes a single column. If two combo boxes pick the same
                    // field, Assign is called twice, with the column that comes later in tab order
                    // passed last.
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
            // Without this, mint columns from an earlier OK click would be added again.
            comboIndices.Clear();
            Control control = null;
            // Pre-incremented below, so the first visible combo box gets column 1. This matches
            // ExportRecords, which puts a leading ';' before each line so that fields[0] is always
            // empty and file column 1 sits at fields[1].
            int column = 0;
            // Tab order decides which file column each combo box stands for, so changing TabIndex
            // values changes the mapping.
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

            // Exact match on the displayed type text. If no branch matches, nothing is imported,
            // but the dialog still closes with OK.
            if (comboTyp.Text == Texts2.Coin)
            {
                ExportByMode(Texts2.Coin);
            }
            else if (comboTyp.Text == Texts2.CommemorativeCoin)
            {
                ExportByMode(Texts2.CommemorativeCoin);
            }
            else if (comboTyp.Text == Texts2.CoinLists)
            {
                ExportByMode(Texts2.CoinLists);
            }
            else if (comboTyp.Text == Texts2.MedievalCoin)
            {
                ImportLines(Texts2.MedievalCoin);
            }  
            else if (comboTyp.Text == Texts2.ChurchCoin)
            {
                ImportLines(Texts2.ChurchCoin);
            }
            else if (comboTyp.Text == Texts2.EmergencyMoneyCompany)
            {
                ExportCatalogByKind(Texts2.EmergencyMoneyCompany);
            }
            else if (comboTyp.Text == Texts2.EmergencyMoneyCity)
            {
                ExportCatalogByKind(Texts2.EmergencyMoneyCity);
            }
            else if (comboTyp.Text == Texts2.PrisonCampCurrency)
            {
                ExportCatalogByKind(Texts2.PrisonCampCurrency);
            }
            else if (comboTyp.Text == Texts2.Medal)
            {
                ExportRecordsByCategory(Texts2.Medal);
            }
            else if (comboTyp.Text == Texts2.Token)
            {
                ExportRecordsByCategory(Texts2.Token);
            }
            else if (comboTyp.Text == Texts2.Plaque)
            {
                ExportRecordsByCategory(Texts2.Plaque);
            }
            else if (comboTyp.Text == Texts2.Banknote)
            {
                ExportCatalog3();
            }
            else if (comboTyp.Text == Texts2.Stamp)
            {
                ExportRecords2();
            }
            else if (comboTyp.Text == Texts2.Mineral)
            {
                ExportCatalog2(Texts2.Mineral);
            }
            else if (comboTyp.Text == Texts2.Meteorite)
            {
                ExportCatalog2(Texts2.Meteorite);
            }
            else if (comboTyp.Text == Texts2.Statue)
            {
                ExportCatalogByMode(Texts2.Statue);
            }
            else if (comboTyp.Text == Texts2.Statuette)
            {
                ExportCatalogByMode(Texts2.Statuette);
            }
            else if (comboTyp.Text == Texts2.Figure)
            {
                ExportCatalogByMode(Texts2.Figure);
            }
            else if (comboTyp.Text == Texts2.Literature)
            {
                ExportCatalog();
            }
            else if (comboTyp.Text == Texts2.MechanicalAlarmClock)
            {
                ExportHistoryRecords();
            }
            else if (comboTyp.Text == Texts2.Firearm)
            {
                ExportUsageRecords();
            }
            else if (comboTyp.Text == Texts2.InsigniaItem)
            {
                ExportCatalogBasic();
            }
            else if (comboTyp.Text == Texts2.CivilModel)
            {
                ExportCatalog3(Texts2.CivilModel);
            }
            else if (comboTyp.Text == Texts2.MilitaryModel)
            {
                ExportCatalog3(Texts2.MilitaryModel);
            }
            else if (comboTyp.Text == Texts2.Fossil)
            {
                WriteEntries();
            }
            else if (comboTyp.Text == Texts2.Shell)
            {
                WriteEntriesByKind(Texts2.Shell);
            }
            else if (comboTyp.Text == Texts2.Scallop)
            {
                WriteEntriesByKind(Texts2.Scallop);
            }
            else if (comboTyp.Text == Texts2.DogTag)
            {
                ExportSimpleRecords();
            }
            else if (comboTyp.Text == Texts2.SacramentTheme)
            {
                ExportRecords(Texts2.SacramentTheme);
            }
            else if (comboTyp.Text == Texts2.TouristTag)
            {
                ExportRecords(Texts2.TouristTag);
            }
            else if (comboTyp.Text == Texts2.BeerCuriosity)
            {
                ExportCatalogWithDescriptions();
            }
           else if (comboTyp.Text == Texts2.PostcardTypeA)
           {
               ExportCatalog(Texts2.PostcardTypeA);
           }
           else if (comboTyp.Text == Texts2.PostcardTypeB)
           {
               ExportCatalog(Texts2.PostcardTypeB);
           }
           else if (comboTyp.Text == Texts2.PhotoTypeA)
           {
               ExportCatalogForKind(Texts2.PhotoTypeA);
           }
           else if (comboTyp.Text == Texts2.PhotoTypeB)
           {
               ExportCatalogForKind(Texts2.PhotoTypeB);
           }
           else if (comboTyp.Text == Texts2.Train)
           {
               ExportCatalog2();
           }
           else if (comboTyp.Text == Texts2.Badge)
           {
               SaveImportWithDateKey();
           }
           else if (comboTyp.Text == Texts2.LotteryTicket)
           {
               SaveImportWithGuidKey();
           }
           else if (comboTyp.Text == Texts2.Investment)
           {
               SaveRecordsBasic();
           }
           else if (comboTyp.Text == Texts2.DecorationsTypeA)
           {
               SaveRecords(Texts2.DecorationsTypeA);
           }
           else if (comboTyp.Text == Texts2.DecorationsTypeB)
           {
               SaveRecords(Texts2.DecorationsTypeB);
           }
           else if (comboTyp.Text == Texts2.BusinessBadge)
           {
               ExportCatalogVariant();
           }
           else if (comboTyp.Text == Texts2.BusinessDecorations)
           {
               ExportCatalog4();
           }
           else if (comboTyp.Text == Texts2.BusinessCommemorativeCoin)
           {
               WriteGuidCatalog(Texts2.BusinessCommemorativeCoin);
           }
           else if (comboTyp.Text == Texts2.BusinessMedal)
           {
               WriteGuidCatalog(Texts2.BusinessMedal);
           }
           else if (comboTyp.Text == Texts2.Recipe)
           {
               WriteCatalog();
           }
           else if (comboTyp.Text == Texts2.MusicMedium)
           {
               ExportRecords();
           }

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
            // The import goes ahead only when UseFormattedCodes is set or IsLicenseValid succeeds.
            // Otherwise the Texts2.sgfuzrfksdfjhfke warning is shown and the dialog closes as
            // cancelled before anything is written.
            if (UseFormattedCodes == false && IsLicenseValid() == false)
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            try
            {
                // PageSize serves as the running record number. While IsReadOnly is set, numbering
                // starts at 1; otherwise it continues from the number GetNextRecordNumber reads
                // for this catalog.
                if (IsReadOnly)
                {
                    PageSize = 1;
                }
                else
                {
                    PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                }
                // Opened in append mode with UTF-8, so existing records stay and new ones go after
                // them.
                using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                {
                    foreach (string strCsv in lines)
                    {
                        // When the first-row checkbox is clear, only one line is skipped: the flag
                        // is reset at once, so later lines are all written.
                        if (chkImportovatPrvniRadek.Checked == false && skipFirstRow)
                        {
                            skipFirstRow = false;
                            continue;
                        }
                        // Split on ';' after prefixing one gives, for example, "A;B" becoming ["",
                        // "A", "B"], which lines up with the 1-based column numbers from
                        // OnOkClick.
                        string line = ";" + strCsv;
                        string[] fields = null;
                        fields = line.Split(';');
                        string year = string.Empty;
                        string month = string.Empty;
                        string day = string.Empty;
                        // The index lookup is inside this try too, so a missing date column also
                        // ends up in the catch below.
                        try
                        {
                            if (string.IsNullOrEmpty(fields[columns.DateColumn]) == false)
                            {
                                // Parsed with the current culture; for example, "5.4.1990" under a
                                // day.month.year culture gives year "1990", month "4" and day "5",
                                // without zero padding.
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
                            MessageBox.Show(Texts2.InvalidDateFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // Import day as day-month-year without zero padding, written near the end
                        // of each record.
                        string today = System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString();

                        string imageText = string.Empty;
                        // ShowImages decides which mapped column supplies the image field.
                        if (ShowImages)
                        {
                            imageText = fields[columns.ImageColumn].Replace(";", SemicolonMarker);
                        }
                        else
                        {
                            imageText = fields[columns.AlternateImageColumn].Replace(";", SemicolonMarker);
                        }

                        StringBuilder builder = new StringBuilder();
                        // Field positions are fixed by the separators: adding or removing a
                        // FieldSeparator2 shifts every field after it. A line with fewer columns
                        // than a mapped index throws IndexOutOfRangeException here, which the
                        // outer catch handles. That stops the import, but records already appended
                        // stay in the file.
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

                        // Removing all CR and LF, including the one AppendLine added, keeps each
                        // record on exactly one line ended by a single CRLF.
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");


                        // The notes and performers files use the same PageSize as the record just
                        // written, so they must be written before the increment.
                        WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", fields[columns.NotesColumn]);

                        WriteTextFile(AppFolder + "\\Interpreti\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", fields[columns.PerformersColumn]);

                        // The next line gets the next record number.
                        PageSize++;

                    }
                    writer.Close();
                }

                // Reached only when every line was written; after that, numbering in a later run
                // continues from the file instead of restarting at 1.
                IsReadOnly = false;
            }
            catch (Exception err)
            {
                // Any failure shows the full exception text, and IsReadOnly keeps its value.
                MessageBox.Show(err.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
    #endregion
}
#endregion

/*
 * Shows a dialog that lists stock records read from the .ptr files in the Katalogy folder and
 * writes the checked ones, with an entered quantity, into one .ptr file in the Obchod folder.
 * nactiKatalogyHeleni fills listCheck with one display row for each record that passes the type,
 * subject, catalogue-number and remaining-quantity filters, and keeps each raw line in
 * nacteneZaznamy. Typing in the two filter boxes restarts timerNacistPolozku, so the list is
 * rebuilt 350 ms after the last keystroke. On the add button, zkontrolujPocet checks the quantity
 * against every checked row. Each checked row is then matched back to its raw line by field text,
 * a line built by sestavRadek is written, and UpdateStockRecord is called. An existing target file
 * is rewritten through a copy in the Temp folder; otherwise the line is appended to a newly
 * created file.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Zenrilin
{
    /// <summary>
    /// Inherits the folder, colour, separator, type-constant and file helper members it uses from
    /// CollectionForm, and only sets them up here.
    /// </summary>
    public class AddItemForm : CollectionForm
    {
        #region Vlastnosti formulare

        /// <summary>
        /// Starts at -1 so the first real selection in listCheck always differs from it and toggles
        /// that row's check.
        /// </summary>
        private int posledniVybranyIndex = -1;
        /// <summary>
        /// Passed unchanged to UpdateStockRecord for every record written by butPridat_Click.
        /// </summary>
        private string nazevUzivatele = string.Empty; // Nazev uzivatele
        /// <summary>
        /// Holds the raw catalogue line for each row added to listCheck. It is cleared and refilled
        /// with the list, but its order is not kept in step with the sorted list.
        /// </summary>
        private List<string> nacteneZaznamy = new List<string>();
        #endregion Vlastnosti formulare
        #region Konstruktory

        /// <summary>
        /// Only stores the arguments in inherited properties and builds the controls; no file is
        /// read until the Load event.
        /// </summary>
        public AddItemForm(string dataFolder, LocalizedTexts texts, Color primaryColor,
            Color secondaryColor, Color tertiaryColor, string filePrefix, string fileNamePart2, string fileNamePart3,
            int fileIndex, string recordCode, string recordSubcode, Boolean isEditMode, string userName)
        {
            AppFolder = dataFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = primaryColor;
            ButtonColor = secondaryColor;
            TextBoxColor = tertiaryColor;
            // Manufacturer, Series, Variant2 and PageSize are joined later as
            // Manufacturer+Series+Variant2+"_"+PageSize+".ptr" to name the target file in Obchod
            // and its Temp copy. They also fill fields 1 to 4 of every line built by sestavRadek.
            Manufacturer = filePrefix;
            Series = fileNamePart2;
            Variant2 = fileNamePart3;
            PageSize = fileIndex;
            CurrentItemNumber = recordCode;
            ItemKey = recordSubcode;
            // Read only by nastavVyber, where it chooses between the full context menu and the
            // plain one for the two filter boxes.
            UseFormattedCodes = isEditMode;
            nazevUzivatele = userName;

            // InitializeComponent already wires txtPocet_TextChanged, so the tooltip lambda added
            // next runs after that handler on each change.
            InitializeComponent();
            this.txtPocet.TextChanged += (s, ev) => { UpdateTextBoxTooltip(this.txtPocet); };
        }
        #endregion Konstruktory

        private void AddItemForm_Load(object sender, EventArgs e)
        {
            // The theme and the label texts are set before the list is filled, and the context
            // menus are attached last.
            this.ApplyColorTheme();
            this.texty();
            this.nactiKatalogyHeleni();
            this.nastavVyber();
        }

        private void nastavVyber()
        {
            // When UseFormattedCodes is false, both filter boxes get the full menu. Otherwise they
            // get a menu built from Texts2.NoOffer.
            if (!UseFormattedCodes)
            {
                AddFullContextMenu(txtPredmet, -1, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtKatalogoveCislo, -1, Texts2, UseFormattedCodes);
            }
            else
            {
                AddContextMenu(txtPredmet, null, Texts2.NoOffer);
                AddContextMenu(txtKatalogoveCislo, null, Texts2.NoOffer);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch, so it can run on each timer tick without leaving
        /// duplicates.
        /// </summary>
        private void nactiKatalogyHeleni()
        {
            this.nacteneZaznamy.Clear();

            this.listCheck.Items.Clear();

            // Every *.ptr file directly in AppFolder\Katalogy is scanned. A missing folder makes
            // GetFiles throw, and nothing here catches it.
            DirectoryInfo adresarInfo = new DirectoryInfo(this.AppFolder + @"\Katalogy" + @"\");
            foreach (FileInfo kazdyAdresar in adresarInfo.GetFiles("*" + ".ptr"))
            {
                string vysledekNazvuSouboru = kazdyAdresar.Name;
                // Zenrilin.ptr sits in the same folder but is not a catalogue and is skipped.
                if (vysledekNazvuSouboru != "Zenrilin.ptr")
                {
                    // Each file is read line by line, and empty lines are skipped.
                    StreamReader ctiProfilu = new StreamReader(this.AppFolder + "\\" + "Katalogy" + @"\" + vysledekNazvuSouboru);

                    string vysledek = "";
                    string[] vysledekRozpadnuty = null;

                    while (!ctiProfilu.EndOfStream)
                    {
                        vysledek = ctiProfilu.ReadLine();
                        if (!String.IsNullOrEmpty(vysledek))
                        {
                            vysledekRozpadnuty = vysledek.Split(';');

                            // Only lines whose field 0 equals one of the four type constants are
                            // considered; all other record types are ignored.
                            if (vysledekRozpadnuty[0].ToString() == MedalsTradeCategory || vysledekRozpadnuty[0].ToString() == CoinsMemoryTradeType ||
                                vysledekRozpadnuty[0].ToString() == BadgesTradeCategory || vysledekRozpadnuty[0].ToString() == CommemorativesTradeType)
                            {
                                // Records whose field 54 equals DigitOne are left out of the list.
                                if (System.Convert.ToString(vysledekRozpadnuty[54]) != this.DigitOne)
                                {
                                    // The subject text is looked for in field 30 for the coin and
                                    // medal types, and in field 7 for the other two types. The
                                    // match is a case-insensitive substring test, so an empty box
                                    // matches every record.
                                    if (vysledekRozpadnuty[0] == CoinsMemoryTradeType || vysledekRozpadnuty[0] == MedalsTradeCategory)
                                    {
                                        if (vysledekRozpadnuty[30].ToLower().IndexOf(this.txtPredmet.Text.ToLower()) == -1)
                                        {
                                            continue; // Pokracujeme dalsi smyckou
                                        }
                                    }
                                    else if (vysledekRozpadnuty[7].ToLower().IndexOf(this.txtPredmet.Text.ToLower()) == -1)
                                    {
                                        continue; // Pokracujeme dalsi smyckou
                                    }

                                    // The record also needs field 34 to contain the
                                    // catalogue-number text, using the same substring rule, and a
                                    // field 21 that is neither empty nor "0".
                                    if (vysledekRozpadnuty[34].ToLower().IndexOf(this.txtKatalogoveCislo.Text.ToLower()) != -1 &&
                                        !String.IsNullOrEmpty(vysledekRozpadnuty[21])  &&
                                        vysledekRozpadnuty[21] != "0")
                                    {
                                        // Vyzvednuti hodnot
                                        string odecetPrvni = "0", odecetDruhy = "0", odecetTreti = "0";
                                        // Empty fields 39, 40 and 48 count as 0, so
                                        // Convert.ToInt32 gets a number for each. Any other
                                        // non-numeric text throws.
                                        if (!String.IsNullOrEmpty(vysledekRozpadnuty[39]))
                                        {
                                            odecetPrvni = vysledekRozpadnuty[39];
                                        }

                                        if (!String.IsNullOrEmpty(vysledekRozpadnuty[40]))
                                        {
                                            odecetDruhy = vysledekRozpadnuty[40];
                                        }

                                        if (!String.IsNullOrEmpty(vysledekRozpadnuty[48]))
                                        {
                                            odecetTreti = vysledekRozpadnuty[48];
                                        }

                                        // Zkontroluji, zdali se prida
                                        if (Convert.ToInt32(vysledekRozpadnuty[21]) - Convert.ToInt32(odecetPrvni) -
                                            Convert.ToInt32(odecetDruhy) - Convert.ToInt32(odecetTreti) > 0)
                                        {
                                            if (vysledekRozpadnuty[0] == CoinsMemoryTradeType ||
                                            vysledekRozpadnuty[0] == MedalsTradeCategory)
                                            {
                                                // The display row is "subject; catalogue number;
                                                // remaining; field 4", with SemicolonMarker turned
                                                // into commas so the row splits into exactly those
                                                // four parts later. Example: "Gold coin; A12; 5;
                                                // 17".
                                                listCheck.Items.Add(vysledekRozpadnuty[30].ToString().Replace(this.SemicolonMarker, ",") + "; " +
                                                vysledekRozpadnuty[34].ToString().Replace(this.SemicolonMarker, ",") + "; " +
                                                (Convert.ToInt32(vysledekRozpadnuty[21]) - Convert.ToInt32(odecetPrvni) -
                                                Convert.ToInt32(odecetDruhy) - Convert.ToInt32(odecetTreti)).ToString() + "; " +
                                                vysledekRozpadnuty[4].ToString().Replace(this.SemicolonMarker, ","));
                                            }
                                            else
                                            {
                                                listCheck.Items.Add(vysledekRozpadnuty[7].ToString().Replace(this.SemicolonMarker, ",") + "; " +
                                                vysledekRozpadnuty[34].ToString().Replace(this.SemicolonMarker, ",") + "; " +
                                                (Convert.ToInt32(vysledekRozpadnuty[21]) - Convert.ToInt32(odecetPrvni) -
                                                Convert.ToInt32(odecetDruhy) - Convert.ToInt32(odecetTreti)).ToString() + "; " +
                                                vysledekRozpadnuty[4].ToString().Replace(this.SemicolonMarker, ","));
                                            }
                                            // The unmodified line is kept so butPridat_Click can
                                            // rebuild the output from all of its fields, not just
                                            // the four shown.
                                            this.nacteneZaznamy.Add(vysledek);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Each catalogue file is closed before the next one is opened.
                    ctiProfilu.Close();
                }
            }

            // Turning on Sorted reorders the rows alphabetically, so a row index no longer points
            // at the same entry in nacteneZaznamy. This is why butPridat_Click matches rows by
            // their text.
            this.listCheck.Sorted = true;
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            // Closing without adding returns Cancel, so the caller can tell that nothing was
            // written.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Replaces the designer's fixed Czech captions with the texts from Texts2.
        /// </summary>
        private void texty()
        {
            this.lblPredmet.Text = this.Texts2.Subject;
            this.lblKatalogoveCislo.Text = this.Texts2.CatalogNumber;
            this.lblPocet.Text = this.Texts2.Quantity;
            this.butPridat.Text = this.Texts2.dshgfuzfsjkdgfhsdgfsjd;
            this.butZavrit.Text = this.Texts2.Close;
        }

        private void butPridat_Click(object sender, EventArgs e)
        {
            // zkontrolujPocet(true) reports an empty or zero quantity and any checked row whose
            // remaining amount is below it. On failure nothing is written and the dialog stays
            // open.
            if (!this.zkontrolujPocet(true))
            {
                return;
            }

            try
            {
                // Only checked rows are processed. Each one is split back into its four display
                // parts.
                for (int i = 0; i < this.listCheck.Items.Count; i++)
                {
                    string[] pole = null;
                    bool jestZatrzeny = this.listCheck.GetItemChecked(i);
                    if (jestZatrzeny)
                    {
                        // After the split, parts 1 and 3 begin with the space that followed each
                        // "; ", which is why the comparisons below drop their first character with
                        // Substring(1, ...).
                        pole = this.listCheck.Items[i].ToString().Split(';');

                        // Every stored line is tested, so if two stored lines produce the same
                        // subject, catalogue number and field 4, both are written.
                        foreach (string vysledek in this.nacteneZaznamy)
                        {
                            string[] vysledekRozpadnuty = null;
                            vysledekRozpadnuty = vysledek.Split(';');

                            // Coin and medal lines compare field 30 with the subject, and the
                            // second alternative compares field 7 for any type. Fields 34 and 4
                            // must also equal the row's catalogue number and last part.
                            if (((vysledekRozpadnuty[0] == CoinsMemoryTradeType || vysledekRozpadnuty[0] == MedalsTradeCategory) &&
                                vysledekRozpadnuty[30].Replace(this.SemicolonMarker, ",") == pole[0] &&
                                vysledekRozpadnuty[34].Replace(this.SemicolonMarker, ",") == pole[1].Substring(1, pole[1].Length - 1) &&
                                vysledekRozpadnuty[4].Replace(this.SemicolonMarker, ",") == pole[3].Substring(1, pole[3].Length - 1)) ||
                                (vysledekRozpadnuty[7].Replace(this.SemicolonMarker, ",") == pole[0] &&
                                vysledekRozpadnuty[34].Replace(this.SemicolonMarker, ",") == pole[1].Substring(1, pole[1].Length - 1) &&
                                vysledekRozpadnuty[4].Replace(this.SemicolonMarker, ",") == pole[3].Substring(1, pole[3].Length - 1))) // Ostatni
                            {
                                StringBuilder radekZapisu = new StringBuilder();


                                // The target file's existence decides the path: rewrite it through
                                // Temp when it exists, or append to a new file when it does not.
                                if (File.Exists(this.AppFolder + "\\Obchod\\" +
                                    this.Manufacturer + this.Series + this.Variant2 + "_" + this.PageSize + ".ptr"))
                                {
                                    string[] vysledekSamotnyProPrice = null; // Vysledek samotny pouzite u prepisu ceny v profilu zakaznika
                                    string cenaSkladova = "0";
                                    // The lines returned for this record's field 6 are what the
                                    // target file is rebuilt from.
                                    List<string> cteniRadky = this.ReadRecordsExcludingCategory(this.AppFolder +
                                    "\\Obchod\\" + this.Manufacturer + this.Series + this.Variant2 + "_" + this.PageSize + ".ptr", vysledekRozpadnuty[6], true);

                                    // The file is opened for overwriting, so anything left in the
                                    // temp file by an earlier failure is discarded.
                                    StreamWriter ulozPredmetTemp = new StreamWriter(this.AppFolder + "\\\\" +
                                    "Temp" + "\\\\" + this.Manufacturer + this.Series + this.Variant2 + "_" + this.PageSize + ".ptr", false, Encoding.UTF8);
                                    try
                                    {
                                        foreach (string zapisRadek in cteniRadky)
                                        {
                                            string[] vysledekZapisu = null;
                                            vysledekZapisu = zapisRadek.Split(';');

                                            // Field 8 of a target line is where sestavRadek places
                                            // record field 4. Every line with a different value is
                                            // copied, and the matching one is held back so this
                                            // record's new line replaces it.
                                            if (vysledekZapisu[8] != pole[3].Substring(1, pole[3].Length - 1))
                                            {
                                                radekZapisu.Remove(0, radekZapisu.Length);
                                                radekZapisu.AppendLine(zapisRadek);
                                                ulozPredmetTemp.Write(radekZapisu.ToString());
                                            }
                                            else
                                            {
                                                // If several lines match, the last one read supplies
                                                // cenaSkladova.
                                                vysledekSamotnyProPrice = zapisRadek.Split(';');
                                            }
                                        }

                                        // The new line is written after all kept lines, so the
                                        // replacing entry always ends up at the end of the file.
                                        radekZapisu.Remove(0, radekZapisu.Length);
                                        radekZapisu.AppendLine(this.sestavRadek(vysledekRozpadnuty));
                                        ulozPredmetTemp.Write(radekZapisu.ToString());
                                        // The temp file is closed here, before UpdateStockRecord
                                        // and the copy, so its contents are flushed and the file
                                        // is released. The later Dispose then has nothing left to
                                        // do.
                                        ulozPredmetTemp.Close();

                                        if (vysledekSamotnyProPrice != null)
                                        {
                                            // Field 15 of the replaced line is passed to
                                            // UpdateStockRecord. Without an earlier line the value
                                            // stays "0".
                                            cenaSkladova = vysledekSamotnyProPrice[15];
                                        }

                                        // Kalkulace vypocti na sklad
                                        this.UpdateStockRecord(Convert.ToInt32(vysledekRozpadnuty[4]), vysledekRozpadnuty[1].ToString() + vysledekRozpadnuty[2].ToString() + vysledekRozpadnuty[3].ToString(),
                                        this.nazevUzivatele, this.AppFolder, this.txtPocet.Text, cenaSkladova);
                                    }
                                    finally
                                    {
                                        if (ulozPredmetTemp != null)
                                        {
                                            ulozPredmetTemp.Dispose();
                                        }
                                    }

                                    // Prepis souboru
                                    string znovuNacistSoubor = this.AppFolder + "\\\\" +
                                    "Temp" + "\\\\" + this.Manufacturer + this.Series + this.Variant2 + "_" + this.PageSize + ".ptr";

                                    // The finished Temp copy overwrites the Obchod file, and the
                                    // Temp copy is then deleted. An exception in CopyFile skips
                                    // the delete and leaves the Temp file behind.
                                    this.CopyFile(znovuNacistSoubor, this.AppFolder + "\\\\"
                                    + "Obchod" + "\\\\" + this.Manufacturer + this.Series +
                                    this.Variant2 + "_" + this.PageSize + ".ptr");

                                    // Smazani souboru temp
                                    this.DeleteFile(this.AppFolder + "\\\\" + "Temp" + "\\\\" + this.Manufacturer + this.Series + this.Variant2 + "_" + this.PageSize + ".ptr");
                                }
                                else
                                {
                                    // The writer is opened in append mode, which creates the
                                    // missing file. No price line exists yet, so "0" is passed as
                                    // cenaSkladova.
                                    StreamWriter ulozPredmet = new StreamWriter(this.AppFolder + "\\Obchod\\" +
                                    this.Manufacturer + this.Series + this.Variant2 + "_" + this.PageSize + ".ptr", true, Encoding.UTF8);
                                    try
                                    {
                                        radekZapisu.AppendLine(this.sestavRadek(vysledekRozpadnuty));
                                        ulozPredmet.Write(radekZapisu.ToString());
                                        ulozPredmet.Close();

                                        // Kalkulace vypocti na sklad
                                        this.UpdateStockRecord(Convert.ToInt32(vysledekRozpadnuty[4]), vysledekRozpadnuty[1].ToString() + vysledekRozpadnuty[2].ToString() + vysledekRozpadnuty[3].ToString(),
                                        this.nazevUzivatele, this.AppFolder, this.txtPocet.Text, "0");
                                    }
                                    finally
                                    {
                                        if (ulozPredmet != null)
                                        {
                                            ulozPredmet.Dispose();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining checked rows. It is shown in full, and
                // execution then falls through to close the dialog.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // The dialog returns OK after the loop, including when an exception was reported
            // above.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds one output line from the form's properties and a split catalogue line. Counting
        /// FieldSeparator2, index 7 holds zaznam[6], index 8 zaznam[4], indices 9 to 12 zaznam[1],
        /// [2], [3] and [0], index 15 the entered quantity and index 16 the current time.
        /// </summary>
        private string sestavRadek(string[] zaznam)
        {
            StringBuilder vysledekRadku = new StringBuilder();

            try
            {
                // The date uses DateTime.Now.ToString() with the current culture, so its text
                // follows the machine's regional settings.
                vysledekRadku.AppendLine(this.CurrentItemNumber + this.FieldSeparator2 +
                this.PageSize + this.FieldSeparator2 +
                this.Manufacturer + this.FieldSeparator2 +
                this.Series + this.FieldSeparator2 +
                this.Variant2 + this.FieldSeparator2 +
                this.FieldSeparator2 +
                this.FieldSeparator2 +
                zaznam[6] + this.FieldSeparator2 +
                zaznam[4] + this.FieldSeparator2 +
                zaznam[1] + this.FieldSeparator2 +
                zaznam[2] + this.FieldSeparator2 +
                zaznam[3] + this.FieldSeparator2 +
                zaznam[0] + this.FieldSeparator2 +
                this.FieldSeparator2 +
                this.FieldSeparator2 +
                this.txtPocet.Text + this.FieldSeparator2 +
                System.DateTime.Now.ToString() + this.FieldSeparator2 +
                this.FieldSeparator2 +
                this.FieldSeparator2 +
                this.FieldSeparator2 +
                this.FieldSeparator2 +
                this.FieldSeparator2);
            }
            catch (Exception ex)
            {
                // If zaznam has fewer than seven parts, the exception is shown and the empty
                // builder's "" is returned, so the caller writes only a line break for it.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return vysledekRadku.ToString();
        }

        /// <summary>
        /// Selecting a different row toggles its check. Selecting the same row again does nothing
        /// here, because the index has not changed.
        /// </summary>
        private void listCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (posledniVybranyIndex != this.listCheck.SelectedIndex)
            {
                posledniVybranyIndex = this.listCheck.SelectedIndex;
                // SelectedIndex is -1 when the selection is cleared, and that case returns before
                // GetItemChecked, which needs a valid index.
                if (posledniVybranyIndex < 0)
                {
                    return;
                }

                bool jestZatrzeny = this.listCheck.GetItemChecked(this.listCheck.SelectedIndex);
                if (jestZatrzeny)
                {
                    this.listCheck.SetItemChecked(this.listCheck.SelectedIndex, false);
                }
                else
                {
                    this.listCheck.SetItemChecked(this.listCheck.SelectedIndex, true);
                }
            }
            // Checks the quantity again without the empty/zero message. The insufficient-quantity
            // message can still appear.
            this.zkontrolujPocet(false);
        }

        /// <summary>
        /// zobrazitHlaseni controls only the message for an empty or zero quantity. The per-row
        /// shortage message is shown in every case.
        /// </summary>
        private bool zkontrolujPocet(Boolean zobrazitHlaseni)
        {
            Boolean vratHodnotu = true;
            try
            {
                // With zobrazitHlaseni false, a quantity equal to DigitZero is not rejected here
                // and goes on to the row comparison.
                if (String.IsNullOrEmpty(this.txtPocet.Text) || this.txtPocet.Text == this.DigitZero)
                {
                    if (zobrazitHlaseni)
                    {
                        MessageBox.Show(this.Texts2.NumberMissingOrZero, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }

                // An empty quantity always returns false, but a message is shown only when
                // zobrazitHlaseni is true.
                if (String.IsNullOrEmpty(this.txtPocet.Text))
                {
                    return false;
                }

                for (int i = 0; i < this.listCheck.Items.Count; i++)
                {
                    Boolean jestZatrzeny = this.listCheck.GetItemChecked(i);
                    if (jestZatrzeny)
                    {
                        string[] pole = this.listCheck.Items[i].ToString().Split(';');

                        // Convert.ToInt32 accepts the space left in front of part 2. For example,
                        // a row " 3" with quantity "5" gives 3 < 5, shows the message for row i+1
                        // and returns false.
                        if (Convert.ToInt32(pole[2]) < Convert.ToInt32(this.txtPocet.Text))
                        {
                            MessageBox.Show(String.Format(this.Texts2.InsufficientQuantityInRowFormat, i + 1), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            vratHodnotu = false;
                            // Only the first short row is reported.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A quantity or row value that is not a number is shown as an exception, and the
                // current value of vratHodnotu, true unless already set false, is returned.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return vratHodnotu;
        }

        private void txtPocet_TextChanged(object sender, EventArgs e)
        {
            // The box is filtered first, so the check below sees the filtered text.
            this.FilterNumericTextBox(this.txtPocet);
            this.zkontrolujPocet(false);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblKatalogoveCislo;
        private System.Windows.Forms.TextBox txtKatalogoveCislo;
        private System.Windows.Forms.Label lblPredmet;
        private System.Windows.Forms.TextBox txtPredmet;
        private System.Windows.Forms.Label lblPocet;
        private System.Windows.Forms.TextBox txtPocet;
        private System.Windows.Forms.Button butPridat;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.CheckedListBox listCheck;
        /// <summary>
        /// The timer that delays the list rebuild; its 350 ms interval is set in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer timerNacistPolozku;
        private void txtPredmet_TextChanged(object sender, EventArgs e)
        {
            // Disabling and enabling restarts the interval, so continuous typing keeps postponing
            // the rebuild until 350 ms after the last change.
            this.timerNacistPolozku.Enabled = false;
            this.timerNacistPolozku.Enabled = true;
            this.UpdateTextBoxTooltip(this.txtPredmet);
        }

        private void txtKatalogoveCislo_TextChanged(object sender, EventArgs e)
        {
            this.timerNacistPolozku.Enabled = false;
            this.timerNacistPolozku.Enabled = true;
            this.UpdateTextBoxTooltip(this.txtKatalogoveCislo);
        }

        private void timerNacistPolozku_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before rebuilding, so each burst of typing causes exactly one
            // reload.
            this.timerNacistPolozku.Enabled = false;
            this.nactiKatalogyHeleni();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer, so disposing it also releases timerNacistPolozku.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddItemForm));
            this.lblKatalogoveCislo = new System.Windows.Forms.Label();
            this.txtKatalogoveCislo = new System.Windows.Forms.TextBox();
            this.lblPredmet = new System.Windows.Forms.Label();
            this.txtPredmet = new System.Windows.Forms.TextBox();
            this.lblPocet = new System.Windows.Forms.Label();
            this.txtPocet = new System.Windows.Forms.TextBox();
            this.butPridat = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.listCheck = new System.Windows.Forms.CheckedListBox();
            this.timerNacistPolozku = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.Images.SetKeyName(0, "");
            this.smallImageList.Images.SetKeyName(1, "");
            this.smallImageList.Images.SetKeyName(2, "");
            this.smallImageList.Images.SetKeyName(3, "");
            this.smallImageList.Images.SetKeyName(4, "");
            this.smallImageList.Images.SetKeyName(5, "");
            this.smallImageList.Images.SetKeyName(6, "");
            this.smallImageList.Images.SetKeyName(7, "");
            this.smallImageList.Images.SetKeyName(8, "");
            this.smallImageList.Images.SetKeyName(9, "");
            this.smallImageList.Images.SetKeyName(10, "");
            this.smallImageList.Images.SetKeyName(11, "");
            this.smallImageList.Images.SetKeyName(12, "");
            this.smallImageList.Images.SetKeyName(13, "");
            this.smallImageList.Images.SetKeyName(14, "");
            this.smallImageList.Images.SetKeyName(15, "");
            this.smallImageList.Images.SetKeyName(16, "");
            this.smallImageList.Images.SetKeyName(17, "");
            this.smallImageList.Images.SetKeyName(18, "");
            this.smallImageList.Images.SetKeyName(19, "");
            this.smallImageList.Images.SetKeyName(20, "");
            this.smallImageList.Images.SetKeyName(21, "");
            this.smallImageList.Images.SetKeyName(22, "");
            this.smallImageList.Images.SetKeyName(23, "");
            this.smallImageList.Images.SetKeyName(24, "");
            this.smallImageList.Images.SetKeyName(25, "");
            this.smallImageList.Images.SetKeyName(26, "");
            this.smallImageList.Images.SetKeyName(27, "");
            this.smallImageList.Images.SetKeyName(28, "");
            this.smallImageList.Images.SetKeyName(29, "");
            this.smallImageList.Images.SetKeyName(30, "");
            this.smallImageList.Images.SetKeyName(31, "");
            this.smallImageList.Images.SetKeyName(32, "");
            this.smallImageList.Images.SetKeyName(33, "");
            this.smallImageList.Images.SetKeyName(34, "");
            this.smallImageList.Images.SetKeyName(35, "");
            this.smallImageList.Images.SetKeyName(36, "");
            this.smallImageList.Images.SetKeyName(37, "");
            this.smallImageList.Images.SetKeyName(38, "");
            this.smallImageList.Images.SetKeyName(39, "");
            this.smallImageList.Images.SetKeyName(40, "");
            this.smallImageList.Images.SetKeyName(41, "");
            this.smallImageList.Images.SetKeyName(42, "");
            this.smallImageList.Images.SetKeyName(43, "");
            this.smallImageList.Images.SetKeyName(44, "");
            this.smallImageList.Images.SetKeyName(45, "");
            this.smallImageList.Images.SetKeyName(46, "");
            this.smallImageList.Images.SetKeyName(47, "");
            this.smallImageList.Images.SetKeyName(48, "today.png");
            this.smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
            this.smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
            this.smallImageList.Images.SetKeyName(51, "");
            this.smallImageList.Images.SetKeyName(52, "slozka.ico");
            this.smallImageList.Images.SetKeyName(53, "pohled.ico");
            this.smallImageList.Images.SetKeyName(54, "modul.ico");
            this.smallImageList.Images.SetKeyName(55, "ico_suma.ico");
            this.smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
            this.smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
            this.smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
            this.smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
            this.smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
            this.smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
            this.smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
            this.smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
            this.smallImageList.Images.SetKeyName(64, "Refresh.ico");
            this.smallImageList.Images.SetKeyName(65, "search.ico");
            // 
            // lblKatalogoveCislo
            // 
            this.lblKatalogoveCislo.Location = new System.Drawing.Point(271, 5);
            this.lblKatalogoveCislo.Name = "lblKatalogoveCislo";
            this.lblKatalogoveCislo.Size = new System.Drawing.Size(69, 26);
            this.lblKatalogoveCislo.TabIndex = 29;
            this.lblKatalogoveCislo.Text = "Katalogové číslo";
            this.lblKatalogoveCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKatalogoveCislo
            // 
            this.txtKatalogoveCislo.Location = new System.Drawing.Point(343, 7);
            this.txtKatalogoveCislo.Name = "txtKatalogoveCislo";
            this.txtKatalogoveCislo.Size = new System.Drawing.Size(76, 20);
            this.txtKatalogoveCislo.TabIndex = 19;
            this.txtKatalogoveCislo.TextChanged += new System.EventHandler(this.txtKatalogoveCislo_TextChanged);
            // 
            // lblPredmet
            // 
            this.lblPredmet.AutoSize = true;
            this.lblPredmet.Location = new System.Drawing.Point(8, 11);
            this.lblPredmet.Name = "lblPredmet";
            this.lblPredmet.Size = new System.Drawing.Size(47, 13);
            this.lblPredmet.TabIndex = 27;
            this.lblPredmet.Text = "Předmět";
            // 
            // txtPredmet
            // 
            this.txtPredmet.Location = new System.Drawing.Point(62, 7);
            this.txtPredmet.Name = "txtPredmet";
            this.txtPredmet.Size = new System.Drawing.Size(203, 20);
            this.txtPredmet.TabIndex = 17;
            this.txtPredmet.TextChanged += new System.EventHandler(this.txtPredmet_TextChanged);
            // 
            // lblPocet
            // 
            this.lblPocet.AutoSize = true;
            this.lblPocet.Location = new System.Drawing.Point(108, 380);
            this.lblPocet.Name = "lblPocet";
            this.lblPocet.Size = new System.Drawing.Size(35, 13);
            this.lblPocet.TabIndex = 24;
            this.lblPocet.Text = "Počet";
            // 
            // txtPocet
            // 
            this.txtPocet.Location = new System.Drawing.Point(149, 376);
            this.txtPocet.Name = "txtPocet";
            this.txtPocet.Size = new System.Drawing.Size(43, 20);
            this.txtPocet.TabIndex = 22;
            this.txtPocet.TextChanged += new System.EventHandler(this.txtPocet_TextChanged);
            // 
            // butPridat
            // 
            this.butPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPridat.BackColor = System.Drawing.Color.Aquamarine;
            this.butPridat.Location = new System.Drawing.Point(13, 374);
            this.butPridat.Name = "butPridat";
            this.butPridat.Size = new System.Drawing.Size(90, 23);
            this.butPridat.TabIndex = 21;
            this.butPridat.Text = "Přidat";
            this.butPridat.UseVisualStyleBackColor = false;
            this.butPridat.Click += new System.EventHandler(this.butPridat_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(329, 374);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 25;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // listCheck
            // 
            this.listCheck.FormattingEnabled = true;
            this.listCheck.Location = new System.Drawing.Point(6, 34);
            this.listCheck.Name = "listCheck";
            this.listCheck.Size = new System.Drawing.Size(419, 334);
            this.listCheck.TabIndex = 20;
            this.listCheck.SelectedIndexChanged += new System.EventHandler(this.listCheck_SelectedIndexChanged);
            // 
            // timerNacistPolozku
            // 
            this.timerNacistPolozku.Interval = 350;
            this.timerNacistPolozku.Tick += new System.EventHandler(this.timerNacistPolozku_Tick);
            // 
            // AddItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 404);
            this.Controls.Add(this.lblKatalogoveCislo);
            this.Controls.Add(this.txtKatalogoveCislo);
            this.Controls.Add(this.lblPredmet);
            this.Controls.Add(this.txtPredmet);
            this.Controls.Add(this.lblPocet);
            this.Controls.Add(this.txtPocet);
            this.Controls.Add(this.butPridat);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.listCheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PridatPredmet";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přidat položku";
            this.Load += new System.EventHandler(this.AddItemForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}

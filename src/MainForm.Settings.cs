/*
 * Fills this form's language, colour and filter combo boxes, applies the chosen colours and checks
 * the agreement state kept in the Nastaveni\Eula.ptr file. Each colour combo holds fixed colour
 * names; its change handler matches the exact text, stores the colour in a shared field and then
 * calls ApplyColorTheme. The filter combos are filled from three-part entries read from
 * Katalogy\Zenrilin.ptr, and each level is narrowed by the text of the combos above it.
 * CheckEulaAccepted reads the flag line of Eula.ptr, calls VerifyEulaLicense, and shows EulaForm
 * when needed. VerifyEulaLicense compares stored text with hardware ids found through WMI queries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.IO;
using System.Text;
using System.Diagnostics;

using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
	/// Class MainForm.
	/// Übersicht zum gewünschten Schnellfilter.
	/// </summary>
    public partial class MainForm : CollectionForm
    {
        #region Nastaveni jazyka programu

        /// <summary>
        /// Adds one language name for each flag that is set, always in the same fixed order, so the
        /// combo holds between zero and seven entries.
        /// </summary>
        private void PopulateLanguages()
        {
            // Any exception is swallowed, so entries added before the failure stay in the combo
            // and the rest are missing.
            try
            {
                if (EnableTextValidation)
                {
                    comboLanguage.Items.Add("Česky");
                }

                if (EnableDateValidation)
                {
                    comboLanguage.Items.Add(LanguageGerman);
                }

                if (EnableRequiredValidation)
                {
                    comboLanguage.Items.Add("English");
                }

                if (IsSortedAscending)
                {
                    comboLanguage.Items.Add("Italiano");
                }

                if (EnableComboValidation)
                {
                    comboLanguage.Items.Add("Polski");
                }

                if (IsSearchEnabled)
                {
                    comboLanguage.Items.Add("Pусский");
                }

                if (EnableNumberValidation)
                {
                    comboLanguage.Items.Add("Slovensky");
                }
            }
            catch
            {

            }
        }

        #endregion

        #region Vlozeni polozek do okna uk Dialog po stisknuti Nastaveni

        /// <summary>
        /// Runs the three setup steps in this order each time the dialog loads.
        /// </summary>
        private void OnDialogLoad(object sender, EventArgs e)
        {
            LoadLanguage();
            ApplyLocalizedTexts();
            BuildListContextMenu();
        }

        #endregion

        #region Nastaveni barvy Dialogu  

        /// <summary>
        /// These names must match, letter for letter, the strings tested in OnDialogColorChanged; a
        /// name added only here is listed but changes nothing when picked.
        /// </summary>
        private void PopulateDialogColors()
        {
            comboBarvaDialogu.Items.Add("Default");
            comboBarvaDialogu.Items.Add("Gold");
            comboBarvaDialogu.Items.Add("Chocolate");
            comboBarvaDialogu.Items.Add("Lavender");
            comboBarvaDialogu.Items.Add("LightGray");
            comboBarvaDialogu.Items.Add("LightSkyBlue");
            comboBarvaDialogu.Items.Add("LightSteelBlue");
            comboBarvaDialogu.Items.Add("Maroon");
            comboBarvaDialogu.Items.Add("RoyalBlue");
            comboBarvaDialogu.Items.Add("Sienna");
            comboBarvaDialogu.Items.Add("Silver");
            comboBarvaDialogu.Items.Add("SlateGray");
            comboBarvaDialogu.Items.Add("Teal");
            comboBarvaDialogu.Items.Add("White");
            comboBarvaDialogu.Items.Add("YellowGreen");
        }

        /// <summary>
        /// The tests are separate ifs, but at most one can match because each compares against a
        /// different name. Text with no match keeps the previous colours, and ApplyColorTheme still
        /// runs.
        /// </summary>
        private void OnDialogColorChanged(object sender, EventArgs e)
        {
            if (comboBarvaDialogu.Text == "Default")
            {
                // Sets the form's own BackColor and also BackgroundColor, which is later passed to
                // LicenceForm in OnRestartClicked. For example, the name "Default" gives
                // MediumAquamarine.
                BackColor = BackgroundColor = Color.MediumAquamarine;
            }
            if (comboBarvaDialogu.Text == "Gold")
            {
                BackColor = BackgroundColor = Color.Gold;
            }
            if (comboBarvaDialogu.Text == "Chocolate")
            {
                BackColor = BackgroundColor = Color.Chocolate;
            }
            if (comboBarvaDialogu.Text == "Lavender")
            {

                BackColor = BackgroundColor = Color.Lavender;
            }
            if (comboBarvaDialogu.Text == "LightGray")
            {
                BackColor = BackgroundColor = Color.LightGray;
            }
            if (comboBarvaDialogu.Text == "LightSkyBlue")
            {
                BackColor = BackgroundColor = Color.LightSkyBlue;
            }
            if (comboBarvaDialogu.Text == "LightSteelBlue")
            {
                BackColor = BackgroundColor = Color.LightSteelBlue;
            }
            if (comboBarvaDialogu.Text == "Maroon")
            {
                BackColor = BackgroundColor = Color.Maroon;
            }
            if (comboBarvaDialogu.Text == "RoyalBlue")
            {
                BackColor = BackgroundColor = Color.RoyalBlue;
            }
            if (comboBarvaDialogu.Text == "Sienna")
            {
                BackColor = BackgroundColor = Color.Sienna;
            }
            if (comboBarvaDialogu.Text == "Silver")
            {
                BackColor = BackgroundColor = Color.Silver;
            }
            if (comboBarvaDialogu.Text == "SlateGray")
            {
                BackColor = BackgroundColor = Color.SlateGray;
            }
            if (comboBarvaDialogu.Text == "Teal")
            {
                BackColor = BackgroundColor = Color.Teal;
            }
            if (comboBarvaDialogu.Text == "White")
            {
                BackColor = BackgroundColor = Color.White;
            }
            if (comboBarvaDialogu.Text == "YellowGreen")
            {
                BackColor = BackgroundColor = Color.YellowGreen;
            }

            // Runs after every change, even when no name matched, so the theme is always reapplied
            // from the stored colour fields.
            ApplyColorTheme();
        }

        #endregion

        #region Nastaveni barvy Button

        /// <summary>
        /// These names must match the strings tested in OnButtonColorChanged exactly.
        /// </summary>
        private void PopulateButtonColors()
        {
            comboBarvaButtonu.Items.Add("Default");
            comboBarvaButtonu.Items.Add("AntiqueWhite");
            comboBarvaButtonu.Items.Add("DarkRed");
            comboBarvaButtonu.Items.Add("DarkSlateGray");
            comboBarvaButtonu.Items.Add("Gold");
            comboBarvaButtonu.Items.Add("Indigo");
            comboBarvaButtonu.Items.Add("LightCyan");
            comboBarvaButtonu.Items.Add("PaleTurquoise");
            comboBarvaButtonu.Items.Add("PowderBlue");
            comboBarvaButtonu.Items.Add("Red");
            comboBarvaButtonu.Items.Add("RosyBrown");
            comboBarvaButtonu.Items.Add("SkyBlue");
            comboBarvaButtonu.Items.Add("YellowGreen");
        }

        /// <summary>
        /// Each match colours both dialog buttons and stores the colour in ButtonColor, so all
        /// three keep the same value.
        /// </summary>
        private void OnButtonColorChanged(object sender, EventArgs e)
        {
            if (comboBarvaButtonu.Text == "Default")
            {
                // "Default" gives Aquamarine, which is not the same as the form's default of
                // MediumAquamarine.
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.Aquamarine;
            }
            if (comboBarvaButtonu.Text == "AntiqueWhite")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.AntiqueWhite;
            }
            if (comboBarvaButtonu.Text == "DarkRed")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.DarkRed;
            }
            if (comboBarvaButtonu.Text == "DarkSlateGray")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.DarkSlateGray;
            }
            if (comboBarvaButtonu.Text == "Gold")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.Gold;
            }
            if (comboBarvaButtonu.Text == "Indigo")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.Indigo;
            }
            if (comboBarvaButtonu.Text == "LightCyan")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.LightCyan;
            }
            if (comboBarvaButtonu.Text == "PaleTurquoise")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.PaleTurquoise;
            }
            if (comboBarvaButtonu.Text == "PowderBlue")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.PowderBlue;
            }
            if (comboBarvaButtonu.Text == "Red")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.Red;
            }
            if (comboBarvaButtonu.Text == "RosyBrown")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.RosyBrown;
            }
            if (comboBarvaButtonu.Text == "SkyBlue")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.SkyBlue;
            }
            if (comboBarvaButtonu.Text == "YellowGreen")
            {
                butStorno.BackColor = butFiltr.BackColor = ButtonColor = Color.YellowGreen;
            }

            ApplyColorTheme();
        }

        #endregion

        #region Nastaveni barvy editbox

        /// <summary>
        /// These names must match the strings tested in OnEditColorChanged exactly.
        /// </summary>
        private void PopulateEditColors()
        {
            comboBarvaEditu.Items.Add("Default");
            comboBarvaEditu.Items.Add("Bisque");
            comboBarvaEditu.Items.Add("Gainsboro");
            comboBarvaEditu.Items.Add("Khaki");
            comboBarvaEditu.Items.Add("NavajoWhite");
            comboBarvaEditu.Items.Add("PaleGreen");
            comboBarvaEditu.Items.Add("PapayaWhip");
            comboBarvaEditu.Items.Add("PowderBlue");
            comboBarvaEditu.Items.Add("SeaShell");
            comboBarvaEditu.Items.Add("SlateBlue");
            comboBarvaEditu.Items.Add("Thistle");
            comboBarvaEditu.Items.Add("WhiteSmoke");
        }

        /// <summary>
        /// Only the TextBoxColor field is set here; no control is recoloured directly, so the
        /// change becomes visible only through ApplyColorTheme below.
        /// </summary>
        private void OnEditColorChanged(object sender, EventArgs e)
        {
            if (comboBarvaEditu.Text == "Default")
            {
                // "Default" gives LightCyan.
                TextBoxColor = Color.LightCyan;
            }

            if (comboBarvaEditu.Text == "Bisque")
            {
                TextBoxColor = Color.Bisque;
            }

            if (comboBarvaEditu.Text == "Gainsboro")
            {
                TextBoxColor = Color.Gainsboro;
            }

            if (comboBarvaEditu.Text == "Khaki")
            {
                TextBoxColor = Color.Khaki;
            }

            if (comboBarvaEditu.Text == "NavajoWhite")
            {
                TextBoxColor = Color.NavajoWhite;
            }

            if (comboBarvaEditu.Text == "PaleGreen")
            {
                TextBoxColor = Color.PaleGreen;
            }

            if (comboBarvaEditu.Text == "PapayaWhip")
            {
                TextBoxColor = Color.PapayaWhip;
            }

            if (comboBarvaEditu.Text == "PowderBlue")
            {
                TextBoxColor = Color.PowderBlue;
            }

            if (comboBarvaEditu.Text == "SeaShell")
            {
                TextBoxColor = Color.SeaShell;
            }

            if (comboBarvaEditu.Text == "SlateBlue")
            {
                TextBoxColor = Color.SlateBlue;
            }

            if (comboBarvaEditu.Text == "Thistle")
            {
                TextBoxColor = Color.Thistle;
            }

            if (comboBarvaEditu.Text == "WhiteSmoke")
            {
                TextBoxColor = Color.WhiteSmoke;
            }

            ApplyColorTheme();
        }

        #endregion

        #region Vlozeni filtru do comboboxu

        /// <summary>
        /// Создает строки с параметрами в комбобоксе для указанного имени файла.
        /// </summary>
        private void FillComboBox(ComboBox comboBox)
        {
            // The combo is rebuilt from scratch each time, so any selection that depended on its
            // old items is lost.
            comboBox.Items.Clear();

            // A blank first item lets the user clear the level. It stays first after sorting
            // because the empty string sorts before any other text.
            comboBox.Items.Add("");

            // The branch is chosen by the control's Name. Any other name leaves the combo holding
            // only the blank item.
            if (comboBox.Name == "comboSoubor")
            {
                // Clears the shared list before rebuilding, so it holds only the distinct values
                // from this call.
                fileNames.Clear();

                foreach (TextTriple entry in catalogEntries)
                {
                    bool found = false;

                    // Linear duplicate check. The scan does not stop at the first match, so the
                    // cost is entries times distinct names.
                    foreach (string name in fileNames)
                    {
                        if (name == entry.FirstValue)
                        {
                            found = true;
                        }
                    }

                    if (!found)
                    {
                        fileNames.Add(entry.FirstValue);
                    }
                }

                foreach (string name in fileNames)
                {
                    comboBox.Items.Add(name);
                }
            }

            // Only entries whose first value equals the current comboSoubor text count. For
            // example, with entries A;K1;C1, A;K1;C2 and B;K2;C1 and comboSoubor set to "A", the
            // items are "" and "K1".
            if (comboBox.Name == "comboKatalog")
            {
                catalogNames.Clear();

                foreach (TextTriple entry in catalogEntries)
                {
                    if (comboSoubor.Text == entry.FirstValue)
                    {
                        bool found = false;

                        foreach (string name in catalogNames)
                        {
                            if (name == entry.SecondValue)
                            {
                                found = true;
                            }
                        }

                        if (!found)
                        {
                            catalogNames.Add(entry.SecondValue);
                        }
                    }
                }

                foreach (string name in catalogNames)
                {
                    comboBox.Items.Add(name);
                }
            }

            // Both upper combos must match. With the entries from the example above, comboSoubor
            // "A" and comboKatalog "K1", the items are "", "C1" and "C2".
            if (comboBox.Name == "comboKapitola")
            {
                chapterNames.Clear();

                foreach (TextTriple entry in catalogEntries)
                {
                    if (comboSoubor.Text == entry.FirstValue && comboKatalog.Text == entry.SecondValue)
                    {
                        bool found = false;

                        foreach (string name in chapterNames)
                        {
                            if (name == entry.ThirdValue)
                            {
                                found = true;
                            }
                        }

                        if (!found)
                        {
                            chapterNames.Add(entry.ThirdValue);
                        }
                    }
                }

                foreach (string name in chapterNames)
                {
                    comboBox.Items.Add(name);
                }
            }

            // Turning Sorted on sorts the items already added, so the order they were added in
            // does not matter.
            comboBox.Sorted = true;
        }

        /// <summary>
        /// Считывает файл содержащий все параметры о фильтрах
        /// </summary>
        private List<TextTriple> LoadCatalogEntries()
        {
            // An empty list is returned when the file is missing or unreadable, so callers never
            // get null.
            List<TextTriple> entries = new List<TextTriple>();

            if (IsFileMissing(AppFolder + "\\\\Katalogy\\\\Zenrilin.ptr"))
            {
                return entries;
            }

            try
            {
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\Zenrilin.ptr");
                string line = "";

                string[] parts = null;

                // Empty lines are skipped. Every other line must hold at least three fields
                // separated by ';', and any fields after the third are ignored.
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    if (!string.IsNullOrEmpty(line))
                    {
                        // For example, "A;B;C" becomes FirstValue "A", SecondValue "B" and
                        // ThirdValue "C".
                        parts = line.Split(';');

                        TextTriple entry = new TextTriple();
                        // A line with fewer than three fields throws here. The catch then shows
                        // the exception, and the entries read before that line are still returned.
                        entry.FirstValue = Convert.ToString(parts[0]);
                        entry.SecondValue = Convert.ToString(parts[1]);
                        entry.ThirdValue = Convert.ToString(parts[2]);
                        entries.Add(entry);
                    }
                }

                reader.Close();
            }

            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, in an error box with no
                // caption.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return entries;
        }

        #endregion

        #region Vybrani Filtru podle VO, KAPITOLY, NORMY | Tlacitko Filtr

        /// <summary>
        /// Only warns and moves the focus. It does not cancel the event or stop any later handler.
        /// </summary>
        private void ValidateFileSelected(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboSoubor.Text))
            {
                MessageBox.Show(Texts.FillFileCombo, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboSoubor.Focus();
            }
        }

        #endregion

        #region Vstup do Kapitoly, Normy

        /// <summary>
        /// The two checks are independent. If both combos are empty, two warnings appear and the
        /// focus ends on comboKatalog.
        /// </summary>
        private void ValidateSelections(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboSoubor.Text))
            {
                MessageBox.Show(Texts.FillFileCombo, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboSoubor.Focus();
            }

            if (string.IsNullOrEmpty(comboKatalog.Text))
            {
                MessageBox.Show(Texts.FillCatalogCombo, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboKatalog.Focus();
            }
        }

        #endregion

        #region Zavreni okna

        /// <summary>
        /// The filter is saved before the dialog closes, so cancelling still keeps the current
        /// filter state.
        /// </summary>
        private void OnCancelClicked(object sender, EventArgs e)
        {
            SaveFilter();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Nastaveni jazyka po stisknuti OK

        /// <summary>
        /// Despite the name, this only deletes Language.ptr from the Nastaveni folder and reads
        /// nothing.
        /// </summary>
        private void LoadLanguageSetting()
        {
            DeleteFile(AppFolder + "\\Nastaveni\\Language.ptr");
        }

        #endregion

        #region Kontrola uživatelů a počítačů s licencí

        /// <summary>
		/// Функция получает текущую директорию.
		/// </summary>
        private string GetApplicationFolder()
        {
            // Precondition: the executable path must contain "\zenrilin.exe". The search is done
            // on a lower-case copy, but the cut is made in the original path, so the folder keeps
            // its casing. For example, "C:\Apps\Zenrilin.exe" gives "C:\Apps".
            string path = System.Windows.Forms.Application.ExecutablePath;

            // ToLower and the slash swap each replace one character with one character, so an
            // index found in this copy is valid in the original path.
            string lowerPath = path.ToLower().Replace('/', '\\');

            // If the path does not contain "\zenrilin.exe", IndexOf returns -1 and Substring
            // throws ArgumentOutOfRangeException.
            int index = lowerPath.IndexOf("\\zenrilin.exe");

            path = path.Substring(0, index);

            return path;
        }

        /// <summary>
        /// Returns false when the agreement is declined, when the flag line is missing or damaged,
        /// or when reading or rewriting the file fails; otherwise it returns true.
        /// </summary>
        private bool CheckEulaAccepted()
        {
            bool result = true;

            List<string> lines = new List<string>();

            /// <summary>
            /// Если проги нет на компе что она запустилась в первый раз.
            /// </summary>
            if (IsFileMissing(AppFolder + "\\Nastaveni\\Eula.ptr"))
            {
                /// <summary>
                /// Если нет файла Eula.ptr, запускается окно с правилами и запросом Continue-Disagree.
                /// </summary>

                EulaForm eulaForm = new EulaForm();

                // Modal, so the result is known when ShowDialog returns.
                eulaForm.ShowDialog();

                // Declining on first start returns false and writes no file, so the form appears
                // again on the next start.
                if (eulaForm.DialogResult == DialogResult.Cancel)
                {
                    return false;
                }

                // A new file gets two lines: ReportFooter followed by ReportAuthor, and
                // ReportHeader followed by DigitOne, which is the accepted flag.
                StringBuilder builder = new StringBuilder();
                using (StreamWriter writer = new StreamWriter(AppFolder + "\\Nastaveni\\Eula.ptr"))
                {

                    builder.AppendLine(ReportFooter + ReportAuthor);
                    builder.AppendLine(ReportHeader + DigitOne);

                    writer.Write(builder.ToString());
                    writer.Close();
                }

                // Takes over the language picked on the agreement form.
                comboLanguage.Text = eulaForm.SelectedCategory;

                // On first acceptance the caption always gets ReportTitle, and VerifyEulaLicense
                // is not called.
                Text = Text + " " + ReportTitle;

                return true;
            }
            else
            {
                // VerifyEulaLicense returns false for the ReportFooter plus ReportAuthor line
                // written on first acceptance, so the caption still gets ReportTitle until some
                // stored line passes its check.
                if (!VerifyEulaLicense())
                {
                    Text = Text + " " + ReportTitle;
                }
            }

            // Every line is kept in lines so the file can be rewritten later with only its flag
            // line replaced.
            StreamReader reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");

            try
            {
                string line = "";
                string eulaFlag = string.Empty;

                /// <summary>
                /// Чтение файла.
                /// </summary>
                while (!reader.EndOfStream)
                {
                    lines.Add(line = reader.ReadLine());

                    if (!string.IsNullOrEmpty(line))
                    {
                        // Any non-empty line no longer than ReportHeader is taken as a damaged file;
                        // the warning is shown and the method returns false before the reader is
                        // closed.
                        if (line.Length > ReportHeader.Length)
                        {
                            if (line.Substring(0, ReportHeader.Length) == ReportHeader)
                            {
                                // The flag is the single character right after the
                                // ReportHeader prefix; for example, a line made of ReportHeader
                                // followed by DigitOne gives a flag of DigitOne.
                                eulaFlag = line.Substring(ReportHeader.Length, 1);
                            }
                        }
                        else
                        {
                            MessageBox.Show(Texts.sdfgzufjskdfgsdgsdfsd + 
                                " " + Texts.dsfgurfjsdgfsdhhsjdf + 
                                " " + Texts.sdfgrzfsjkagfshdgfjsdh, 
								string.Empty, 
								MessageBoxButtons.OK, 
								MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }

                // The reader must be closed here, before the same file is opened for writing when
                // the flag is DigitZero.
                reader.Close();

                // No line began with ReportHeader, so there is no flag. When several lines have
                // that prefix, the last one wins.
                if (string.IsNullOrEmpty(eulaFlag))
                {
                    MessageBox.Show(Texts.sdfgzufjskdfgsdgsdfsd + 
						" " + Texts.dsfgurfjsdgfsdhhsjdf + 
						" " + Texts.sdfgrzfsjkagfshdgfjsdh, 
						string.Empty, MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);
                    return false;
                }

                // Only DigitZero asks for the agreement again; any other flag character leaves the
                // result true.
                if (eulaFlag == DigitZero)
                {
                    /// <summary>
                    /// Загружение окна Соглашение.
                    /// </summary>
                    EulaForm eulaForm = new EulaForm();

                    eulaForm.ShowDialog();

                   

                    // Declining here returns false and leaves the file with DigitZero as it was.
                    if (eulaForm.DialogResult == DialogResult.Cancel)
                    {
                        return false;
                    }

                    StringBuilder builder = new StringBuilder();
                    // Rewrites the file with every line that does not start with ReportHeader. For
                    // example, the lines ReportFooter+X and ReportHeader+DigitZero become
                    // ReportFooter+X and ReportHeader+DigitOne.
                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\Nastaveni\\Eula.ptr"))
                    {
                        foreach (string storedLine in lines)
                        {                           
                            // Substring throws on a line shorter than ReportHeader,
                            // including an empty line; the exception is handled by the catch
                            // below, which returns false.
                            if (storedLine.Substring(0, ReportHeader.Length) != ReportHeader)
                            {
                                builder.AppendLine(storedLine);
                            }
                        }
                        builder.AppendLine(ReportHeader + DigitOne);

                        writer.Write(builder.ToString());
                        writer.Close();
                    }

                    

                    // After a repeated acceptance, the language from the form is applied and the
                    // three colour combos get fixed starting names.
                    comboLanguage.Text = eulaForm.SelectedCategory;

                    comboBarvaDialogu.Text = "LightSteelBlue";
                    comboBarvaButtonu.Text = "SkyBlue";
                    comboBarvaEditu.Text = "SeaShell";

                }
            }
            catch
            {
                // The reader may already be closed when a failure comes from the rewrite step;
                // closing it again is harmless.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }

                // Any exception while reading or rewriting the file turns into a false result.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Passes the current colours so LicenceForm can match this form.
        /// </summary>
        private void OnRestartClicked(object sender, EventArgs e)
        {
            LicenceForm licenceForm = new LicenceForm(AppFolder, Texts ,ButtonColor, BackgroundColor, TextBoxColor);
            licenceForm.ShowDialog();

            // Only an OK result restarts the program. The filter is saved and this form closed
            // before a new Zenrilin.exe is started from AppFolder.
            if (licenceForm.DialogResult == DialogResult.OK)
            {
                SaveFilter();
                Close();
                Process.Start(AppFolder + "\\Zenrilin.exe");
            }
        }

        /// <summary>
        /// Returns true only when a stored line passes the MatchesSearch check. Every other path,
        /// including a missing file, an exception, no matching lines or the ReportAuthor line,
        /// returns false and leaves UseFormattedCodes set to true.
        /// </summary>
        private bool VerifyEulaLicense()
        {
            bool result = true;

            StreamReader reader = null;
            try
            {
                // Close does not end this method. With no file, the StreamReader below throws, and
                // the catch returns false.
                if (!File.Exists(AppFolder + "\\Nastaveni\\Eula.ptr"))
                {
                    MessageBox.Show(Texts.sdfgzufjskdfgsdgsdfsd + 
						" " + Texts.dsfgurfjsdgfsdhhsjdf + 
						" " + Texts.sdfgrzfsjkagfshdgfjsdh, 
						string.Empty, 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);
                    Close();
                }

                /// <summary>
                /// The Hardware Id.
                /// </summary>
                string hardwareId = string.Empty;

                try
                {
                    // The first source is Texts.OemObject. A null value makes Replace throw, which
                    // sends control to the outer catch, and that catch runs the same WMI search.
                    hardwareId = (string)Texts.OemObject[Texts.OemIdProperty];

                    // An id made only of spaces counts as empty, so the WMI search is used
                    // instead.
                    string trimmedId = hardwareId.Replace(" ", "");

                    if(string.IsNullOrEmpty(trimmedId))
                    {
                        hardwareId = string.Empty;
                    }

                    /// <summary>
                    /// Kontrolní klíč пуст?
                    /// </summary>
                    if (string.IsNullOrEmpty(hardwareId))
                    {
                        try
                        {
                            // Runs the query from Texts.SystemSearcher; the steps below turn its
                            // result into the hardware id.
                            ManagementObjectCollection systemObjects = Texts.SystemSearcher.Get();

                            string systemId = "";

                            // When several objects come back, only the value of the last one is
                            // kept; when none come back, the id stays empty.
                            foreach (ManagementObject managementObject in systemObjects)
                            {
                                systemId = managementObject[Texts.OemIdProperty].ToString();
                            }

                            string trimmedSystemId = systemId.Replace(" ", "");

                            if (string.IsNullOrEmpty(trimmedSystemId))
                            {
                                systemId = string.Empty;
                            }

                            // An id that contains InvalidIdMarker, or is empty, is rejected, and
                            // the fallback query is used instead.
                            if (systemId.IndexOf(Texts.InvalidIdMarker) == -1 && !string.IsNullOrEmpty(systemId))
                            {
                                hardwareId = systemId;
                            }
                            else
                            {
                                try
                                {
                                    // The fallback value is taken as it is, even if empty; with no
                                    // objects returned it becomes the empty string.
                                    ManagementObjectCollection fallbackObjects = Texts.FallbackSearcher.Get();

                                    string fallbackId = "";
                                    foreach (ManagementObject managementObject in fallbackObjects)
                                    {
                                        fallbackId = managementObject[Texts.FallbackIdProperty].ToString();
                                    }
                                    hardwareId = fallbackId;
                                }
                                catch
                                {
                                    // FallbackDefaultId is used only when the fallback query
                                    // itself fails.
                                    hardwareId = Texts.FallbackDefaultId;
                                }
                            }
                        }
                        catch
                        {
                            // DefaultId is used when the system query fails.
                            hardwareId = Texts.DefaultId;
                        }
                    }
                }
                catch
                {
                    // Same search as the inner path, reached when reading OemObject or trimming
                    // its value throws.
                    try
                    {
                        ManagementObjectCollection systemObjects = Texts.SystemSearcher.Get();

                        string systemId = "";

                        foreach (ManagementObject managementObject in systemObjects)
                        {
                            systemId = managementObject[Texts.OemIdProperty].ToString();
                        }

                        string trimmedSystemId = systemId.Replace(" ", "");

                        if (string.IsNullOrEmpty(trimmedSystemId))
                        {
                            systemId = string.Empty;
                        }

                        if (systemId.IndexOf(Texts.InvalidIdMarker) == -1 && !string.IsNullOrEmpty(systemId))
                        {
                            hardwareId = systemId;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection fallbackObjects = Texts.FallbackSearcher.Get();

                                string fallbackId = "";
                                foreach (ManagementObject managementObject in fallbackObjects)
                                {
                                    fallbackId = managementObject[Texts.FallbackIdProperty].ToString();
                                }
                                hardwareId = fallbackId;
                            }
                            catch
                            {
                                hardwareId = Texts.FallbackDefaultId;
                            }
                        }
                    }
                    catch
                    {
                        hardwareId = Texts.DefaultId;
                    }
                }

                // The id is settled before the file is read, so the same id is compared with every
                // stored line.
                reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");

                string line = "";

                // Stays true unless some line has the ReportFooter prefix; a file without such
                // lines returns false.
                bool noEntries = true;

                /// <summary>
                /// Чтение файла.
                /// </summary>
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    // Only lines longer than nine characters whose first six characters equal
                    // ReportFooter are checked. The text after those six characters is the stored
                    // value.
                    if (!string.IsNullOrEmpty(line) && line.Length > 9 &&
                        line.Substring(0, 6) == ReportFooter)
                    {
                        noEntries = false;
                        // The stored value ReportAuthor, written on first acceptance, makes the
                        // method return false at once.
                        if (line.Substring(6,
                            line.Length - 6) == ReportAuthor)
                        {
                            UseFormattedCodes = true;

                            return false;
                        }
                        else
                        {
                            UseFormattedCodes = true;

                            // The id gathered above and a fresh GetHardwareId result are both
                            // passed, together with the stored value. One mismatch does not end
                            // the loop, so a later line can still match.
                            if (!MatchesSearch(hardwareId, GetHardwareId(), line.Substring(6,
                            line.Length - 6)))
                            {
                                UseFormattedCodes = true;
                                result = false;
                            }
                            else
                            {
                                UseFormattedCodes = false;

                                // The only path that returns true, and the only one that clears
                                // UseFormattedCodes.
                                return true;
                            }
                        }
                    }
                }

                // Reached after the loop. If any prefixed line was seen, result is already false
                // here.
                if (noEntries)
                {
                    UseFormattedCodes = true;
                    return false;
                }
            }
            catch
            {
                // Any exception, including a missing file, ends in false.
                UseFormattedCodes = true;

                return false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the id the same way as VerifyEulaLicense but skips Texts.OemObject. A failed
        /// system query goes straight to the fallback query, and DefaultId is used only if that
        /// also fails.
        /// </summary>
        private string GetHardwareId()
        {
            string hardwareId = string.Empty;

            try
            {
                ManagementObjectCollection systemObjects = Texts.SystemSearcher.Get();

                string systemId = "";

                foreach (ManagementObject managementObject in systemObjects)
                {
                    systemId = managementObject[Texts.OemIdProperty].ToString();
                }

                string trimmedSystemId = systemId.Replace(" ", "");

                if (string.IsNullOrEmpty(trimmedSystemId))
                {
                    systemId = string.Empty;
                }

                // For example, an empty or marked system id moves on to the fallback query, while
                // an unmarked one is returned as it is.
                if (systemId.IndexOf(Texts.InvalidIdMarker) == -1 && !string.IsNullOrEmpty(systemId))
                {
                    hardwareId = systemId;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection fallbackObjects = Texts.FallbackSearcher.Get();

                        string fallbackId = "";
                        foreach (ManagementObject managementObject in fallbackObjects)
                        {
                            fallbackId = managementObject[Texts.FallbackIdProperty].ToString();
                        }
                        hardwareId = fallbackId;
                    }
                    catch
                    {
                        hardwareId = Texts.FallbackDefaultId;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection fallbackObjects = Texts.FallbackSearcher.Get();

                    string fallbackId = "";
                    foreach (ManagementObject managementObject in fallbackObjects)
                    {
                        fallbackId = managementObject[Texts.FallbackIdProperty].ToString();
                    }
                    hardwareId = fallbackId;
                }
                catch
                {
                    hardwareId = Texts.DefaultId;
                }
            }
            // Returns the empty string when the fallback query runs but yields no value.
            return hardwareId;
        }
        #endregion
    }
}

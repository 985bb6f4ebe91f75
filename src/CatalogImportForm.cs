/*
 * A dialog for importing semicolon-separated rows into a catalog. The constructor stores the rows
 * and the theme, and OnDialogLoad then prepares the form in a fixed order. The header row sets how
 * many hidden combo/text box pairs are shown. Each row then gets a trailing separator, the column
 * map is created, the type list is filled and localized, and read-only mode is set from whether
 * the catalog's .ptr file exists. Any failure during loading is swallowed, so later steps may be
 * skipped without a message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Zenrilin
{
    public partial class CatalogImportForm : CollectionForm
    {
        /// <summary>
        /// The rows to import, with the first row used as column headers; the constructor makes
        /// this field the caller's own list object.
        /// </summary>
        List<string> lines = new List<string>();
        bool skipFirstRow = true;
        ColumnMap columns;
        List<int> comboIndices = new List<int>();
        int noteIndex;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTyp;
        private System.Windows.Forms.ComboBox comboTyp;
        private System.Windows.Forms.GroupBox gbPredmet;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.ComboBox combo1;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.ComboBox combo2;
        private System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.ComboBox combo3;
        private System.Windows.Forms.TextBox txt4;
        private System.Windows.Forms.ComboBox combo4;
        private System.Windows.Forms.TextBox txt5;
        private System.Windows.Forms.ComboBox combo5;
        private System.Windows.Forms.TextBox txt6;
        private System.Windows.Forms.ComboBox combo6;
        private System.Windows.Forms.TextBox txt7;
        private System.Windows.Forms.ComboBox combo7;
        private System.Windows.Forms.TextBox txt8;
        private System.Windows.Forms.ComboBox combo8;
        private System.Windows.Forms.TextBox txt9;
        private System.Windows.Forms.ComboBox combo9;
        private System.Windows.Forms.TextBox txt10;
        private System.Windows.Forms.ComboBox combo10;
        private System.Windows.Forms.TextBox txt22;
        private System.Windows.Forms.ComboBox combo22;
        private System.Windows.Forms.TextBox txt23;
        private System.Windows.Forms.ComboBox combo23;
        private System.Windows.Forms.TextBox txt24;
        private System.Windows.Forms.ComboBox combo24;
        private System.Windows.Forms.TextBox txt25;
        private System.Windows.Forms.ComboBox combo25;
        private System.Windows.Forms.TextBox txt26;
        private System.Windows.Forms.ComboBox combo26;
        private System.Windows.Forms.TextBox txt27;
        private System.Windows.Forms.ComboBox combo27;
        private System.Windows.Forms.TextBox txt28;
        private System.Windows.Forms.ComboBox combo28;
        private System.Windows.Forms.TextBox txt29;
        private System.Windows.Forms.ComboBox combo29;
        private System.Windows.Forms.TextBox txt30;
        private System.Windows.Forms.ComboBox combo30;
        private System.Windows.Forms.TextBox txt21;
        private System.Windows.Forms.ComboBox combo21;
        private System.Windows.Forms.TextBox txt12;
        private System.Windows.Forms.ComboBox combo12;
        private System.Windows.Forms.TextBox txt13;
        private System.Windows.Forms.ComboBox combo13;
        private System.Windows.Forms.TextBox txt14;
        private System.Windows.Forms.ComboBox combo14;
        private System.Windows.Forms.TextBox txt15;
        private System.Windows.Forms.ComboBox combo15;
        private System.Windows.Forms.TextBox txt16;
        private System.Windows.Forms.ComboBox combo16;
        private System.Windows.Forms.TextBox txt17;
        private System.Windows.Forms.ComboBox combo17;
        private System.Windows.Forms.TextBox txt18;
        private System.Windows.Forms.ComboBox combo18;
        private System.Windows.Forms.TextBox txt19;
        private System.Windows.Forms.ComboBox combo19;
        private System.Windows.Forms.TextBox txt20;
        private System.Windows.Forms.ComboBox combo20;
        private System.Windows.Forms.TextBox txt11;
        private System.Windows.Forms.ComboBox combo11;
        private System.Windows.Forms.Button butImportovat;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.CheckBox chkImportovatPrvniRadek;
        /// <summary>
        /// Only stores its arguments before InitializeComponent. Control setup waits for
        /// OnDialogLoad, so the constructor does no work that depends on the rows.
        /// </summary>
        public CatalogImportForm(String appFolder, LocalizedTexts texts, System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor, System.Drawing.Color textBoxColor, List<String> importLines, String manufacturer, String series, String variant, bool showImages)
        {
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            // This shares the caller's list rather than copying it, so the in-place rewrite done
            // by AppendRowSeparators is visible to the caller.
            lines = importLines;
            // The item code is the plain concatenation of the three parts with no separator, for
            // example "A", "B" and "C" give "ABC". It later names the .ptr file under the Katalogy
            // folder.
            ItemCode = manufacturer + series + variant;
            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;
            ShowImages = showImages;
            InitializeComponent();
        }
        private void OnDialogLoad(object sender, EventArgs e)
        {
            // The wait cursor is reset after the try block. Because the catch swallows every
            // exception, the cursor is restored even when a step fails.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // This must run while lines[0] still has its original text. If the list is empty,
                // indexing throws, and every later step is skipped, which leaves columns null and
                // the type combo empty.
                ShowFieldControls();
                ApplyColorTheme();
                AppendRowSeparators();
                columns = new ColumnMap();
                FillTypeCombo();
                ApplyTexts();
                ConfigureToolTipTimings();
                // The path is AppFolder, then \Katalogy\, then the item code, then .ptr.
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                chkImportovatPrvniRadek.Checked = true;
            }
            catch { }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Adds a trailing ";" to every row, so "a;b" becomes "a;b;". The rows are collected in a
        /// second list first, then the original list is cleared and refilled. This keeps the
        /// caller's list object, and it does not change the list while a foreach is running over
        /// it.
        /// </summary>
        private void AppendRowSeparators()
        {
            List<string> separated = new List<string>();
            foreach (string line in lines)
            {
                separated.Add(line + ";");
            }
            lines.Clear();
            foreach (string item in separated)
            {
                lines.Add(item);
            }
        }
        /// <summary>
        /// For each non-empty header, this walks the controls in tab order from the start. It shows
        /// the first hidden ComboBox that is not comboTyp, in a disabled state. It then goes on
        /// from that combo to the next hidden TextBox, shows it, and gives it the header text.
        /// Empty headers, such as one between ";;", find no match in either loop, so they use up no
        /// pair. Controls that are already shown are passed over, so each header gets the next free
        /// pair in tab order.
        /// </summary>
        private void ShowFieldControls()
        {
            string[] headers = null;
            headers = lines[0].Split(';');
            Control control;
            foreach (string header in headers)
            {
                control = null;
                while ((control = this.GetNextControl(control, true)) != null)
                {
                    if (control is System.Windows.Forms.ComboBox && control.Name != comboTyp.Name && !String.IsNullOrEmpty(header) && control.Visible == false)
                    {
                        control.Visible = true;
                        control.Enabled = false;
                        break;
                    }
                }
                // This search continues from the combo just found. If no combo was found, control
                // is null here and the search starts again from the first control.
                while ((control = this.GetNextControl(control, true)) != null)
                {
                    if (control is System.Windows.Forms.TextBox && !String.IsNullOrEmpty(header) && control.Visible == false)
                    {
                        control.Visible = true;
                        control.Text = header;
                        UpdateTextBoxTooltip((TextBox)control);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// If Texts2 is null or a property throws, the empty catch stops at that point, and any
        /// captions not yet set keep their designer text.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                lblTyp.Text = Texts2.Type;

                butImportovat.Text = Texts2.ImportTitle;
                chkImportovatPrvniRadek.Text = Texts2.ImportFirstLine;
                butZavrit.Text = Texts2.Close;
            }
            catch { }
        }
        /// <summary>
        /// The blank entry is added first. Setting Sorted at the end sorts all entries by their
        /// localized text, so the blank entry comes first and item indices follow alphabetical
        /// order rather than the order they were added in. Duplicate texts are kept as separate
        /// entries.
        /// </summary>
        private void FillTypeCombo()
        {
            comboTyp.Items.Add("");
            comboTyp.Items.Add(Texts2.Coin);
            comboTyp.Items.Add(Texts2.CommemorativeCoin);
            comboTyp.Items.Add(Texts2.MedievalCoin);
            comboTyp.Items.Add(Texts2.ChurchCoin);
            comboTyp.Items.Add(Texts2.CoinLists);
            comboTyp.Items.Add(Texts2.EmergencyMoneyCompany);
            comboTyp.Items.Add(Texts2.EmergencyMoneyCity);
            comboTyp.Items.Add(Texts2.PrisonCampCurrency);
            comboTyp.Items.Add(Texts2.Medal);
            comboTyp.Items.Add(Texts2.Banknote);
            comboTyp.Items.Add(Texts2.Stamp);
            comboTyp.Items.Add(Texts2.Mineral);
            comboTyp.Items.Add(Texts2.Meteorite);
            comboTyp.Items.Add(Texts2.Statue);
            comboTyp.Items.Add(Texts2.Statuette);
            comboTyp.Items.Add(Texts2.Figure);
            comboTyp.Items.Add(Texts2.Literature);
            comboTyp.Items.Add(Texts2.MusicMedium);
            comboTyp.Items.Add(Texts2.MechanicalAlarmClock);
            comboTyp.Items.Add(Texts2.Firearm);
            comboTyp.Items.Add(Texts2.InsigniaItem);
            comboTyp.Items.Add(Texts2.BeerCuriosity);
            comboTyp.Items.Add(Texts2.Fossil);
            comboTyp.Items.Add(Texts2.CivilModel);
            comboTyp.Items.Add(Texts2.MilitaryModel);
            comboTyp.Items.Add(Texts2.Train);
            comboTyp.Items.Add(Texts2.Image);
            comboTyp.Items.Add(Texts2.Shell);
            comboTyp.Items.Add(Texts2.Scallop);
            comboTyp.Items.Add(Texts2.LotteryTicket);
            comboTyp.Items.Add(Texts2.Recipe);
            comboTyp.Items.Add(Texts2.Customer);
            comboTyp.Items.Add(Texts2.BusinessCommemorativeCoin);
            comboTyp.Items.Add(Texts2.BusinessMedal);
            comboTyp.Items.Add(Texts2.Token);
            comboTyp.Items.Add(Texts2.Plaque);
            comboTyp.Items.Add(Texts2.PostcardTypeA);
            comboTyp.Items.Add(Texts2.PostcardTypeB);
            comboTyp.Items.Add(Texts2.PhotoTypeA);
            comboTyp.Items.Add(Texts2.PhotoTypeB);
            comboTyp.Items.Add(Texts2.DogTag);
            comboTyp.Items.Add(Texts2.DecorationsTypeA);
            comboTyp.Items.Add(Texts2.DecorationsTypeB);
            comboTyp.Items.Add(Texts2.BusinessDecorations);
            comboTyp.Items.Add(Texts2.SacramentTheme);
            comboTyp.Items.Add(Texts2.TouristTag);
            comboTyp.Items.Add(Texts2.Badge);
            comboTyp.Items.Add(Texts2.BusinessBadge);
            comboTyp.Items.Add(Texts2.Investment);

            comboTyp.Sorted = true;
        }
    }
}

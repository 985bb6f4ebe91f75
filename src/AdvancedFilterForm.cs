/*
 * A filter dialog edits a PrintSettings object through yes/no/all radio groups for several
 * collection types, plus a block of participant or customer fields. The constructor only stores
 * the settings, texts, colors and mode. The Load handler then themes the form, enables groups from
 * the settings' flags, localizes captions, fills the combo boxes and copies the stored values into
 * the controls. Clicking Filtr runs ReadSettings, which writes every control back into Settings,
 * and closes with OK. Zavřít closes with Cancel and writes nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Zenrilin
{
    /// <summary>
    /// Inherits BackgroundColor, ButtonColor, TextBoxColor, SelectedCategory, PageNumber, Texts2,
    /// ApplyColorTheme, the DigitZero to DigitThree values and SemicolonMarker from CollectionForm,
    /// and uses them throughout.
    /// </summary>
    public class AdvancedFilterForm : CollectionForm
    {
        #region Windows Form Designer generated code

		/// <summary>
		/// Designer container that Dispose releases; it is disposed only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each collection group box holds one label and one TableLayoutPanel per criterion. Each
		/// panel acts as the container that makes its three radio buttons mutually exclusive, so
		/// each criterion has exactly one yes/no/all choice.
		/// </summary>
		private System.Windows.Forms.GroupBox gbMince;
		private System.Windows.Forms.TableLayoutPanel tlpMince;
		private System.Windows.Forms.RadioButton rbMinceVse;
		private System.Windows.Forms.RadioButton rbMinceAno;
		private System.Windows.Forms.RadioButton rbMinceNe;
		private System.Windows.Forms.Label lblPametni;
		private System.Windows.Forms.GroupBox gbInvesticniPredmety;
		private System.Windows.Forms.TableLayoutPanel tlpInvesticniPredmety;
		private System.Windows.Forms.RadioButton rbInvesticniPredmetVse;
		private System.Windows.Forms.RadioButton rbInvesticniPredmetNe;
		private System.Windows.Forms.RadioButton rbInvesticniPredmetAno;
		private System.Windows.Forms.Label lblCislovanoInvesticniPredmet;
		private System.Windows.Forms.GroupBox gbOdznaky;
		private System.Windows.Forms.TableLayoutPanel tlpOdznaky;
		private System.Windows.Forms.RadioButton rbOdznakyVse;
		private System.Windows.Forms.RadioButton rbOdznakyNe;
		private System.Windows.Forms.RadioButton rbOdznakyAno;
		private System.Windows.Forms.Label lblCislovanoOdznaky;
		private System.Windows.Forms.GroupBox gbPohlednice;
		private System.Windows.Forms.TableLayoutPanel tlpPohlednice4;
		private System.Windows.Forms.RadioButton rbStrzenaZnamkaAno;
		private System.Windows.Forms.RadioButton rbStrzenaZnamkaNe;
		private System.Windows.Forms.RadioButton rbStrzenaZnamkaVse;
		private System.Windows.Forms.TableLayoutPanel tlpPohlednice3;
		private System.Windows.Forms.RadioButton rbProslaPohledniceVse;
		private System.Windows.Forms.RadioButton rbProslaPohledniceNe;
		private System.Windows.Forms.RadioButton rbProslaPohledniceAno;
		private System.Windows.Forms.TableLayoutPanel tlpPohlednice2;
		private System.Windows.Forms.RadioButton rbPopsanaPohledniceVse;
		private System.Windows.Forms.RadioButton rbPopsanaPohledniceAno;
		private System.Windows.Forms.RadioButton rbPopsanaPohledniceNe;
		private System.Windows.Forms.TableLayoutPanel tlpPohlednice1;
		private System.Windows.Forms.RadioButton rbDlouhaAdresaNe;
		private System.Windows.Forms.RadioButton rbDlouhaAdresaVse;
		private System.Windows.Forms.RadioButton rbDlouhaAdresaAno;
		private System.Windows.Forms.Label lblStrzenaZnamka;
		private System.Windows.Forms.Label lblProslaPostou;
		private System.Windows.Forms.Label lblPopsana;
		private System.Windows.Forms.Label lblDlouhaAdresa;
		private System.Windows.Forms.GroupBox gbPostovniZnamky;
		private System.Windows.Forms.TableLayoutPanel tlpPostovniZnamky2;
		private System.Windows.Forms.RadioButton rbProslaZnamkaVse;
		private System.Windows.Forms.RadioButton rbProslaZnamkaNe;
		private System.Windows.Forms.RadioButton rbProslaZnamkaAno;
		private System.Windows.Forms.TableLayoutPanel tlpPostovniZnamky1;
		private System.Windows.Forms.RadioButton rbRazitkoAno;
		private System.Windows.Forms.RadioButton rbRazitkoNe;
		private System.Windows.Forms.RadioButton rbRazitkoVse;
		private System.Windows.Forms.Label lblProslaPostouZnamka;
		private System.Windows.Forms.Label lblRazitko;
		private System.Windows.Forms.GroupBox gbVyznamenani;
		private System.Windows.Forms.TableLayoutPanel tlpVyznamenani3;
		private System.Windows.Forms.RadioButton rbPuvodniStuhaAno;
		private System.Windows.Forms.RadioButton rbPuvodniStuhaNe;
		private System.Windows.Forms.RadioButton rbPuvodniStuhaVse;
		private System.Windows.Forms.TableLayoutPanel tlpVyznamenani2;
		private System.Windows.Forms.RadioButton rbPuvodniEtueAno;
		private System.Windows.Forms.RadioButton rbPuvodniEtueNe;
		private System.Windows.Forms.RadioButton rbPuvodniEtueVse;
		private System.Windows.Forms.TableLayoutPanel tlpVyznamenani1;
		private System.Windows.Forms.RadioButton rbCislovanoAno;
		private System.Windows.Forms.RadioButton rbCislovanoNe;
		private System.Windows.Forms.RadioButton rbCislovanoVse;
		private System.Windows.Forms.Label lblPuvodniStuha;
		private System.Windows.Forms.Label lblPuvodniEtue;
		private System.Windows.Forms.Label lblCislovanoVyznamenani;
		private System.Windows.Forms.GroupBox gbVlacky;
		private System.Windows.Forms.TableLayoutPanel tlpVlacky4;
		private System.Windows.Forms.RadioButton rbOsvetleniAno;
		private System.Windows.Forms.RadioButton rbOsvetleniNe;
		private System.Windows.Forms.RadioButton rbOsvetleniVse;
		private System.Windows.Forms.TableLayoutPanel tlpVlacky3;
		private System.Windows.Forms.RadioButton rbKourovyGeneratorVse;
		private System.Windows.Forms.RadioButton rbKourovyGeneratorNe;
		private System.Windows.Forms.RadioButton rbKourovyGeneratorAno;
		private System.Windows.Forms.TableLayoutPanel tlpVlacky2;
		private System.Windows.Forms.RadioButton rbZvukVse;
		private System.Windows.Forms.RadioButton rbZvukAno;
		private System.Windows.Forms.RadioButton rbZvukNe;
		private System.Windows.Forms.TableLayoutPanel tlpVlacky1;
		private System.Windows.Forms.RadioButton rbDigitalNe;
		private System.Windows.Forms.RadioButton rbDigitalVse;
		private System.Windows.Forms.RadioButton rbDigitalAno;
		private System.Windows.Forms.Label lblOsvetleni;
		private System.Windows.Forms.Label lblKourovyGenerator;
		private System.Windows.Forms.Label lblZvuk;
		private System.Windows.Forms.Label lblDigital;
		private System.Windows.Forms.GroupBox gbZkameneliny;
		private System.Windows.Forms.TableLayoutPanel tlpVlastni;
		private System.Windows.Forms.RadioButton rbZkamenelinyVse;
		private System.Windows.Forms.RadioButton rbZkamenelinyNe;
		private System.Windows.Forms.RadioButton rbZkamenelinyAno;
		private System.Windows.Forms.Label lblVlastni;
		private System.Windows.Forms.Button butFiltr;
		private System.Windows.Forms.Button butZavrit;
		/// <summary>
		/// Holds the participant/customer block. FillComboBoxes finds this box by its Name string,
		/// so the designer Name must stay "gbZakaznik".
		/// </summary>
		private System.Windows.Forms.GroupBox gbZakaznik;
		private System.Windows.Forms.FlowLayoutPanel layoutPanel1;
		/// <summary>
		/// ShowCheckBox is on, and the picker's Checked state, not its Value, decides whether a
		/// registration date is stored at all.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dateRegistrace;
		private System.Windows.Forms.Label lblDatumRegistrace;
		private System.Windows.Forms.Label lblZaplaceno;
		private System.Windows.Forms.Label lblUbytovani;
		private System.Windows.Forms.ComboBox comboStartovne;
		private System.Windows.Forms.Label lblStartovne;
		private System.Windows.Forms.ComboBox comboPrihlaska;
		private System.Windows.Forms.Label lblPrihlaska;
		/// <summary>
		/// The designer range is 0 to 25 (default Minimum, Maximum 25). ShowSettings assigns a
		/// stored value into it, and a value outside that range makes the assignment throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numRocnik;
		private System.Windows.Forms.Label lblRocnik;
		private System.Windows.Forms.Label lblNaNedeli;
		private System.Windows.Forms.ComboBox comboNaNedeli;
		private System.Windows.Forms.Label lblPochod;
		private System.Windows.Forms.Label lblNaSobotu;
		private System.Windows.Forms.ComboBox comboNaSobotu;
		private System.Windows.Forms.ComboBox comboKategorie;
		private System.Windows.Forms.Label lblKategorie;
		private System.Windows.Forms.Label lblSnidane;
		private System.Windows.Forms.TableLayoutPanel tlpZakaznici1;
		private System.Windows.Forms.RadioButton rbSnidaneNe;
		private System.Windows.Forms.RadioButton rbSnidaneVse;
		private System.Windows.Forms.RadioButton rbSnidaneAno;
		private System.Windows.Forms.Label lblBalicek;
		private System.Windows.Forms.TableLayoutPanel tlpZakaznici2;
		private System.Windows.Forms.RadioButton rbBalicekAno;
		private System.Windows.Forms.RadioButton rbBalicekNe;
		private System.Windows.Forms.RadioButton rbBalicekVse;
		private System.Windows.Forms.TableLayoutPanel tlpZakaznici3;
		private System.Windows.Forms.RadioButton rbVecereAno;
		private System.Windows.Forms.RadioButton rbVecereNe;
		private System.Windows.Forms.RadioButton rbVecereVse;
		private System.Windows.Forms.Label lblVecere;
		private System.Windows.Forms.Label lblStarostribro;
		private System.Windows.Forms.TableLayoutPanel tlpZakaznici4;
		private System.Windows.Forms.RadioButton rbStarostribroNe;
		private System.Windows.Forms.RadioButton rbStarostribroVse;
		private System.Windows.Forms.RadioButton rbStarostribroAno;
		private System.Windows.Forms.Label lblStarobronz;
		private System.Windows.Forms.TableLayoutPanel tlpZakaznici5;
		private System.Windows.Forms.RadioButton rbStarobronzNe;
		private System.Windows.Forms.RadioButton rbStarobronzVse;
		private System.Windows.Forms.RadioButton rbStarobronzAno;
		private System.Windows.Forms.TableLayoutPanel tlpZakaznici6;
		private System.Windows.Forms.RadioButton rbZaplacenoNe;
		private System.Windows.Forms.RadioButton rbZaplacenoVse;
		private System.Windows.Forms.RadioButton rbZaplacenoAno;

        /// <summary>
        /// Replaced by the constructor argument. ShowSettings reads from it and ReadSettings writes
        /// into it, so the caller can read the result from this public field after the dialog
        /// returns OK.
        /// </summary>
        public PrintSettings Settings = 
            new PrintSettings();

		/// <summary>
		/// Only stores state and touches no control, because InitializeComponent runs last and the
		/// controls are filled later by the Load handler. mode becomes PageNumber: 1 selects the
		/// participant captions, and any other value selects the customer captions with most
		/// participant fields disabled.
		/// </summary>
		public AdvancedFilterForm(PrintSettings settings,
			LocalizedTexts texts,
			string caption,
			Color colorPrimary,
			Color colorSecondary,
			Color colorTertiary,
			int mode)
		{
			Settings = settings;

			Texts2 = new LocalizedTexts();
			// Texts2 supplies every caption and also the strings that ReadSettings compares combo
			// selections against, so showing and reading must use the same set of texts.
			Texts2 = texts;

			SelectedCategory = caption;
			BackgroundColor = colorPrimary;
			ButtonColor = colorSecondary;
			TextBoxColor = colorTertiary;
			PageNumber = mode;

			//
			// Obligatorní konstruktor pro podporu Návrháře Windows Forms
			//
			InitializeComponent();
		}
        #endregion

        /// <summary>
        /// Runs the setup steps in a fixed order. FillComboBoxes comes before ShowSettings, so the
        /// texts that ShowSettings puts in the combos are among their items.
        /// DisableCustomerControls comes last, so it acts on controls that already hold loaded
        /// values. Disabled controls keep those values, and ReadSettings copies them back
        /// unchanged.
        /// </summary>
        private void AdvancedFilterForm_Load(object sender, EventArgs e)
        {
            ApplyColorTheme();

            UpdateGroupAvailability();

            ApplyTexts();

            FillComboBoxes();

            ShowSettings();

            // PageNumber 1 is the participant mode. For any other value the participant-only
            // fields are greyed out, while the category combo stays usable as long as gbZakaznik
            // itself is enabled.
            if (PageNumber != 1)
            {
                DisableCustomerControls();
            }
        }

        /// <summary>
        /// Disables controls one by one rather than the whole group box, so comboKategorie and
        /// lblKategorie stay enabled. Disabling each TableLayoutPanel disables its three radio
        /// buttons, and disabling layoutPanel1 disables the registration date picker it contains.
        /// </summary>
        private void DisableCustomerControls()
        {
            lblPochod.Enabled = false;
            lblRocnik.Enabled = false;
            numRocnik.Enabled = false;
            comboPrihlaska.Enabled = false;
            comboStartovne.Enabled = false;
            lblUbytovani.Enabled = false;
            lblNaSobotu.Enabled = false;
            lblNaNedeli.Enabled = false;
            comboNaSobotu.Enabled = false;
            comboNaNedeli.Enabled = false;
            lblSnidane.Enabled = false;
            lblVecere.Enabled = false;
            lblStarobronz.Enabled = false;
            lblStarostribro.Enabled = false;
            lblBalicek.Enabled = false;
            tlpZakaznici1.Enabled = false;
            tlpZakaznici2.Enabled = false;
            tlpZakaznici3.Enabled = false;
            tlpZakaznici4.Enabled = false;
            tlpZakaznici5.Enabled = false;
            tlpZakaznici6.Enabled = false;
            layoutPanel1.Enabled = false;
        }

        /// <summary>
        /// Copies Settings into the controls. Every radio criterion decodes the same way: 2 checks
        /// Ano, 1 checks Ne, and any other value, including 0 or an unexpected 5, checks Vše.
        /// ReadSettings writes 0 for Vše, so an unexpected value is normalized to 0 on the next
        /// save. Checking one button unchecks its siblings in the same panel.
        /// </summary>
        private void ShowSettings()
        {

            // NumericOption01 to NumericOption17 map in order to the coin, investment, badge, four
            // postcard, two stamp, three decoration, four train and one fossil criteria, matching
            // the order ReadSettings writes them.
            if (Settings.NumericOption01 == 2)
            {
                rbMinceAno.Checked = true;
            }
            else if (Settings.NumericOption01 == 1)
            {
                rbMinceNe.Checked = true;
            }
            else
            {
                rbMinceVse.Checked = true;
            }

            if (Settings.NumericOption02 == 2)
            {
                rbInvesticniPredmetAno.Checked = true;
            }
            else if (Settings.NumericOption02 == 1)
            {
                rbInvesticniPredmetNe.Checked = true;
            }
            else
            {
                rbInvesticniPredmetVse.Checked = true;
            }

            if (Settings.NumericOption03 == 2)
            {
                rbOdznakyAno.Checked = true;
            }
            else if (Settings.NumericOption03 == 1)
            {
                rbOdznakyNe.Checked = true;
            }
            else
            {
                rbOdznakyVse.Checked = true;
            }

            if (Settings.NumericOption04 == 2)
            {
                rbDlouhaAdresaAno.Checked = true;
            }
            else if (Settings.NumericOption04 == 1)
            {
                rbDlouhaAdresaNe.Checked = true;
            }
            else
            {
                rbDlouhaAdresaVse.Checked = true;
            }

            if (Settings.NumericOption05 == 2)
            {
                rbPopsanaPohledniceAno.Checked = true;
            }
            else if (Settings.NumericOption05 == 1)
            {
                rbPopsanaPohledniceNe.Checked = true;
            }
            else
            {
                rbPopsanaPohledniceVse.Checked = true;
            }

            if (Settings.NumericOption06 == 2)
            {
                rbProslaPohledniceAno.Checked = true;
            }
            else if (Settings.NumericOption06 == 1)
            {
                rbProslaPohledniceNe.Checked = true;
            }
            else
            {
                rbProslaPohledniceVse.Checked = true;
            }

            if (Settings.NumericOption07 == 2)
            {
                rbStrzenaZnamkaAno.Checked = true;
            }
            else if (Settings.NumericOption07 == 1)
            {
                rbStrzenaZnamkaNe.Checked = true;
            }
            else
            {
                rbStrzenaZnamkaVse.Checked = true;
            }

            if (Settings.NumericOption08 == 2)
            {
                rbRazitkoAno.Checked = true;
            }
            else if (Settings.NumericOption08 == 1)
            {
                rbRazitkoNe.Checked = true;
            }
            else
            {
                rbRazitkoVse.Checked = true;
            }

            if (Settings.NumericOption09 == 2)
            {
                rbProslaZnamkaAno.Checked = true;
            }
            else if (Settings.NumericOption09 == 1)
            {
                rbProslaZnamkaNe.Checked = true;
            }
            else
            {
                rbProslaZnamkaVse.Checked = true;
            }

            if (Settings.NumericOption10 == 2)
            {
                rbCislovanoAno.Checked = true;
            }
            else if (Settings.NumericOption10 == 1)
            {
                rbCislovanoNe.Checked = true;
            }
            else
            {
                rbCislovanoVse.Checked = true;
            }

            if (Settings.NumericOption11 == 2)
            {
                rbPuvodniEtueAno.Checked = true;
            }
            else if (Settings.NumericOption11 == 1)
            {
                rbPuvodniEtueNe.Checked = true;
            }
            else
            {
                rbPuvodniEtueVse.Checked = true;
            }

            if (Settings.NumericOption12 == 2)
            {
                rbPuvodniStuhaAno.Checked = true;
            }
            else if (Settings.NumericOption12 == 1)
            {
                rbPuvodniStuhaNe.Checked = true;
            }
            else
            {
                rbPuvodniStuhaVse.Checked = true;
            }

            if (Settings.NumericOption13 == 2)
            {
                rbDigitalAno.Checked = true;
            }
            else if (Settings.NumericOption13 == 1)
            {
                rbDigitalNe.Checked = true;
            }
            else
            {
                rbDigitalVse.Checked = true;
            }

            if (Settings.NumericOption14 == 2)
            {
                rbZvukAno.Checked = true;
            }
            else if (Settings.NumericOption14 == 1)
            {
                rbZvukNe.Checked = true;
            }
            else
            {
                rbZvukVse.Checked = true;
            }

            if (Settings.NumericOption15 == 2)
            {
                rbKourovyGeneratorAno.Checked = true;
            }
            else if (Settings.NumericOption15 == 1)
            {
                rbKourovyGeneratorNe.Checked = true;
            }
            else
            {
                rbKourovyGeneratorVse.Checked = true;
            }

            if (Settings.NumericOption16 == 2)
            {
                rbOsvetleniAno.Checked = true;
            }
            else if (Settings.NumericOption16 == 1)
            {
                rbOsvetleniNe.Checked = true;
            }
            else
            {
                rbOsvetleniVse.Checked = true;
            }

            if (Settings.NumericOption17 == 2)
            {
                rbZkamenelinyAno.Checked = true;
            }
            else if (Settings.NumericOption17 == 1)
            {
                rbZkamenelinyNe.Checked = true;
            }
            else
            {
                rbZkamenelinyVse.Checked = true;
            }

            // Část pro form zákazníka
            if (string.IsNullOrEmpty(Settings.TextOption01) == false)
            {
                // TextOption01 holds the numRocnik value as text. Convert.ToDecimal parses it with
                // the current culture, so "3" sets 3 and non-numeric text throws FormatException.
                // A null or empty value falls back to 1.
                numRocnik.Value = Convert.ToDecimal(Settings.TextOption01);
            }
            else
            {
                numRocnik.Value = 1;
            }

            // The application choice is stored as one of the Digit values: DigitTwo shows
            // Organizer, DigitOne LongRoute and DigitZero ShortRoute. Anything else, including the
            // empty string that ReadSettings writes for no choice, falls through to the blank
            // entry.
            if (Settings.TextOption03 == DigitTwo)
            {
                comboPrihlaska.Text = Texts2.Organizer;
            }
            else if (Settings.TextOption03 == DigitOne)
            {
                comboPrihlaska.Text = Texts2.LongRoute;
            }
            else if (Settings.TextOption03 == DigitZero)
            {
                comboPrihlaska.Text = Texts2.ShortRoute;
            }
            else
            {
                // A single space equals the blank first item that FillComboBoxes adds, so "no
                // choice" shows as the empty list entry.
                comboPrihlaska.Text = " ";
            }

            // The participation fee uses the same scheme: DigitTwo, DigitOne and DigitZero select
            // StandardWithoutPo, Standard and Placeholder, the reverse of their order in the list.
            if (Settings.TextOption04 == DigitTwo)
            {
                comboStartovne.Text = Texts2.StandardWithoutPo;
            }
            else if (Settings.TextOption04 == DigitOne)
            {
                comboStartovne.Text = Texts2.Standard;
            }
            else if (Settings.TextOption04 == DigitZero)
            {
                comboStartovne.Text = Texts2.Placeholder;
            }
            else
            {
                comboStartovne.Text = " ";
            }

            // Saturday and Sunday accommodation share the codes DigitTwo for Tent, DigitOne for
            // Yes and DigitZero for No. These match the items FillComboBoxes adds to these two
            // combos.
            if (Settings.TextOption05 == DigitTwo)
            {
                comboNaSobotu.Text = Texts2.Tent;
            }
            else if (Settings.TextOption05 == DigitOne)
            {
                comboNaSobotu.Text = Texts2.Yes;
            }
            else if (Settings.TextOption05 == DigitZero)
            {
                comboNaSobotu.Text = Texts2.No;
            }
            else
            {
                comboNaSobotu.Text = " ";
            }

            if (Settings.TextOption06 == DigitTwo)
            {
                comboNaNedeli.Text = Texts2.Tent;
            }
            else if (Settings.TextOption06 == DigitOne)
            {
                comboNaNedeli.Text = Texts2.Yes;
            }
            else if (Settings.TextOption06 == DigitZero)
            {
                comboNaNedeli.Text = Texts2.No;
            }
            else
            {
                comboNaNedeli.Text = " ";
            }

            // Category codes follow the item order: DigitOne is Wholesale, DigitTwo Advantageous
            // and DigitThree Standard. There is no else branch, so an unknown or empty code leaves
            // the combo text as it is.
            if (Settings.TextOption02 == DigitOne)
            {
                comboKategorie.Text = Texts2.PriceLevelWholesale;
            }
            else if (Settings.TextOption02 == DigitTwo)
            {
                comboKategorie.Text = Texts2.PriceLevelAdvantageous;
            }
            else if (Settings.TextOption02 == DigitThree)
            {
                comboKategorie.Text = Texts2.PriceLevelStandard;
            }

            // Jestli existuje registrace
            if (Settings.NumericOption18 != 0)
            {
                // A non-zero year means a date was saved, and the three parts rebuild it. A month
                // or day outside the valid range makes the DateTime constructor throw
                // ArgumentOutOfRangeException.
                dateRegistrace.Value = new DateTime(
                    Settings.NumericOption18,
                    Settings.NumericOption19,
                    Settings.NumericOption20);
                // Ticking the picker's checkbox marks the date as an active criterion, and
                // ReadSettings checks this flag.
                dateRegistrace.Checked = true;
            }
            else
            {
                // With no stored date the picker shows the current date but stays unticked, so
                // that date is not saved back.
                dateRegistrace.Value = DateTime.Now;
                dateRegistrace.Checked = false;
            }

            // NumericOption21 to NumericOption26 use the same 2/1/other decoding for the paid,
            // breakfast, package, dinner, antique silver and antique bronze criteria.
            if (Settings.NumericOption21 == 2)
            {
                rbZaplacenoAno.Checked = true;
            }
            else if (Settings.NumericOption21 == 1)
            {
                rbZaplacenoNe.Checked = true;
            }
            else
            {
                rbZaplacenoVse.Checked = true;
            }

            if (Settings.NumericOption22 == 2)
            {
                rbSnidaneAno.Checked = true;
            }
            else if (Settings.NumericOption22 == 1)
            {
                rbSnidaneNe.Checked = true;
            }
            else
            {
                rbSnidaneVse.Checked = true;
            }

            if (Settings.NumericOption23 == 2)
            {
                rbBalicekAno.Checked = true;
            }
            else if (Settings.NumericOption23 == 1)
            {
                rbBalicekNe.Checked = true;
            }
            else
            {
                rbBalicekVse.Checked = true;
            }

            if (Settings.NumericOption24 == 2)
            {
                rbVecereAno.Checked = true;
            }
            else if (Settings.NumericOption24 == 1)
            {
                rbVecereNe.Checked = true;
            }
            else
            {
                rbVecereVse.Checked = true;
            }

            if (Settings.NumericOption25 == 2)
            {
                rbStarostribroAno.Checked = true;
            }
            else if (Settings.NumericOption25 == 1)
            {
                rbStarostribroNe.Checked = true;
            }
            else
            {
                rbStarostribroVse.Checked = true;
            }

            if (Settings.NumericOption26 == 2)
            {
                rbStarobronzAno.Checked = true;
            }
            else if (Settings.NumericOption26 == 1)
            {
                rbStarobronzNe.Checked = true;
            }
            else
            {
                rbStarobronzVse.Checked = true;
            }
         }

        /// <summary>
        /// Each of FlagOption01 to FlagOption09 switches one group box on or off, and a disabled
        /// GroupBox disables everything inside it. For each switched-off collection group the Vše
        /// button of every criterion is checked. FlagOption09 governs the participant/customer
        /// block and checks no buttons.
        /// </summary>
        private void UpdateGroupAvailability()
        {
            // Vypnutí panelů
            if (Settings.FlagOption01 == false)	// Mince
            {
                gbMince.Enabled = false;
                rbMinceVse.Checked = true;
            }
            else
            {
                gbMince.Enabled = true;
            }

            if (Settings.FlagOption03 == false)
            {
                gbOdznaky.Enabled = false;
                rbOdznakyVse.Checked = true;
            }
            else
            {
                gbOdznaky.Enabled = true;
            }

            // FlagOption06 governs decorations and FlagOption05 stamps, so the flag numbers do not
            // follow the order of these checks or of the boxes on screen.
            if (Settings.FlagOption06 == false)
            {
                gbVyznamenani.Enabled = false;
                rbCislovanoVse.Checked = true;
                rbPuvodniEtueVse.Checked = true;
                rbPuvodniStuhaVse.Checked = true;
            }
            else
            {
                gbVyznamenani.Enabled = true;
            }

            if (Settings.FlagOption05 == false)
            {
                gbPostovniZnamky.Enabled = false;
                rbRazitkoVse.Checked = true;
                rbProslaZnamkaVse.Checked = true;
            }
            else
            {
                gbPostovniZnamky.Enabled = true;
            }

            if (Settings.FlagOption04 == false)
            {
                gbPohlednice.Enabled = false;
                rbDlouhaAdresaVse.Checked = true;
                rbPopsanaPohledniceVse.Checked = true;
                rbProslaPohledniceVse.Checked = true;
                rbStrzenaZnamkaVse.Checked = true;
            }
            else
            {
                gbPohlednice.Enabled = true;
            }

            if (Settings.FlagOption02 == false)
            {
                gbInvesticniPredmety.Enabled = false;
                rbInvesticniPredmetVse.Checked = true;
            }
            else
            {
                gbInvesticniPredmety.Enabled = true;
            }

            if (Settings.FlagOption07 == false)
            {
                gbVlacky.Enabled = false;
                rbDigitalVse.Checked = true;
                rbZvukVse.Checked = true;
                rbKourovyGeneratorVse.Checked = true;
                rbOsvetleniVse.Checked = true;
            }
            else
            {
                gbVlacky.Enabled = true;
            }

            if (Settings.FlagOption08 == false)
            {
                gbZkameneliny.Enabled = false;
                rbZkamenelinyVse.Checked = true;
            }
            else
            {
                gbZkameneliny.Enabled = true;
            }

            if (Settings.FlagOption09 == false)
            {
                // Only enables or disables the box; the customer fields keep whatever ShowSettings
                // loads into them.
                gbZakaznik.Enabled = false;
            }
            else
            {
                gbZakaznik.Enabled = true;
            }
        }

        /// <summary>
        /// Each list starts with a blank " " entry meaning no restriction. That entry matches no
        /// localized text, so ReadSettings turns it into an empty string. Items are appended, so
        /// each call adds another full set; Load calls this method once.
        /// </summary>
        private void FillComboBoxes()
        {
            // Naplnění seznamů kategorií
            comboKategorie.Items.Add(" ");
            comboKategorie.Items.Add(Texts2.PriceLevelWholesale);
            comboKategorie.Items.Add(Texts2.PriceLevelAdvantageous);
            comboKategorie.Items.Add(Texts2.PriceLevelStandard);

            // Naplnění seznamů přihlášek
            comboPrihlaska.Items.Add(" ");
            comboPrihlaska.Items.Add(Texts2.ShortRoute);
            comboPrihlaska.Items.Add(Texts2.LongRoute);
            comboPrihlaska.Items.Add(Texts2.Organizer);

            // Naplnění seznamů startovného
            comboStartovne.Items.Add(" ");
            comboStartovne.Items.Add(Texts2.Placeholder);
            comboStartovne.Items.Add(Texts2.Standard);
            comboStartovne.Items.Add(Texts2.StandardWithoutPo);

            // Najití GroupBoxu se jménem gbZakaznik a v tomto panelu naplnění pole
            Control control = null;
            // With forward set to true, GetNextControl walks the form's controls in tab order,
            // starts from the first control when passed null and returns null after the last one,
            // which ends the loop.
            while ((control =
                this.GetNextControl(control, true)) != null)
            {
                if ((control is GroupBox) == true &&
                    control.Name == "gbZakaznik")
                {
                    Control childControl = null;
                    // This inner walk covers only gbZakaznik's descendants, including controls
                    // inside its nested panels.
                    while ((childControl =
                        control.GetNextControl(childControl, true)) != null)
                    {
                        // Excluding the three combos that have their own lists leaves
                        // comboNaSobotu and comboNaNedeli, which get the blank, Yes, No and Tent
                        // items. Any combo added to this group box later also gets these items
                        // unless its name is excluded here.
                        if ((childControl is ComboBox) == true &&
                            childControl.Name != "comboPrihlaska" &&
                            childControl.Name != "comboStartovne" &&
                            childControl.Name != "comboKategorie")
                        {
                            ComboBox comboBox = (ComboBox)childControl;
                            comboBox.Items.Add(" ");
                            comboBox.Items.Add(Texts2.Yes);
                            comboBox.Items.Add(Texts2.No);
                            comboBox.Items.Add(Texts2.Tent);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the Czech designer captions with Texts2 strings, so the displayed language
        /// comes entirely from the texts passed to the constructor.
        /// </summary>
        private void ApplyTexts()
        {
            this.Text = Texts2.AdvancedFilter;

            gbMince.Text = Texts2.Coins;
            gbInvesticniPredmety.Text = Texts2.Investments;
            gbOdznaky.Text = Texts2.Badges;
            gbPohlednice.Text = Texts2.Postcard;
            gbPostovniZnamky.Text = Texts2.Stamps;
            gbVyznamenani.Text = Texts2.Decorations;
            gbVlacky.Text = Texts2.Trains;
            gbPohlednice.Text = Texts2.Postcard;
            butFiltr.Text = Texts2.Filter;
            butZavrit.Text = Texts2.Close;

            // In a chained assignment the rightmost Texts2 value is assigned to every Text
            // property in the chain.
            rbCislovanoVse.Text = rbDlouhaAdresaVse.Text = rbInvesticniPredmetVse.Text =
            rbMinceVse.Text = Texts2.All;
            rbCislovanoNe.Text = rbDlouhaAdresaNe.Text = rbInvesticniPredmetNe.Text =
            rbMinceNe.Text = Texts2.No;
            rbCislovanoAno.Text = rbDlouhaAdresaAno.Text = rbInvesticniPredmetAno.Text =
            rbMinceAno.Text = Texts2.Yes;

            rbOdznakyVse.Text = rbPopsanaPohledniceVse.Text = rbProslaPohledniceVse.Text =
            rbProslaZnamkaVse.Text = Texts2.All;
            rbOdznakyNe.Text = rbPopsanaPohledniceNe.Text = rbProslaPohledniceNe.Text =
            rbProslaZnamkaNe.Text = Texts2.No;
            rbOdznakyAno.Text = rbPopsanaPohledniceAno.Text = rbProslaPohledniceAno.Text =
             rbProslaZnamkaAno.Text = Texts2.Yes;

            rbPuvodniEtueVse.Text = rbPuvodniStuhaVse.Text = rbRazitkoVse.Text =
            rbStrzenaZnamkaVse.Text = Texts2.All;
            rbPuvodniEtueNe.Text = rbPuvodniStuhaNe.Text = rbRazitkoNe.Text =
            rbStrzenaZnamkaNe.Text = Texts2.No;
            rbPuvodniEtueAno.Text = rbPuvodniStuhaAno.Text = rbRazitkoAno.Text =
            rbStrzenaZnamkaAno.Text = Texts2.Yes;

            rbZkamenelinyVse.Text = rbDigitalVse.Text = rbZvukVse.Text =
            rbKourovyGeneratorVse.Text = rbOsvetleniVse.Text =
            Texts2.All;
            rbZkamenelinyAno.Text = rbDigitalAno.Text = rbZvukAno.Text = rbKourovyGeneratorAno.Text =
             rbOsvetleniAno.Text = Texts2.Yes;
            rbZkamenelinyNe.Text = rbDigitalNe.Text = rbZvukNe.Text = rbKourovyGeneratorNe.Text =
                rbOsvetleniNe.Text = Texts2.No;

            // The fossil group caption is built from four texts, all but the first lowercased with
            // the current culture. For example, Fossils, Shells, Scallops and Minerals give
            // "Fossils / shells / scallops / minerals".
            gbZkameneliny.Text = Texts2.Fossils + " / " +
                Texts2.Shells.ToLower() + " / " +
                Texts2.Scallops.ToLower() + " / " +
                Texts2.Minerals.ToLower();

            lblPametni.Text = Texts2.Commemorative;
            lblCislovanoInvesticniPredmet.Text = Texts2.Numbered;
            lblCislovanoOdznaky.Text = Texts2.Numbered;
            lblDlouhaAdresa.Text = Texts2.LongAddress;
            lblPopsana.Text = Texts2.WrittenOnBack;
            lblProslaPostou.Text = Texts2.SentByPost;
            lblStrzenaZnamka.Text = Texts2.StampTornOff;
            lblRazitko.Text = Texts2.Postmark;
            lblProslaPostouZnamka.Text = Texts2.SentByPost;
            lblCislovanoVyznamenani.Text = Texts2.Numbered;
            lblPuvodniEtue.Text = Texts2.OriginalCase;
            lblPuvodniStuha.Text = Texts2.OriginalRibbon;
            lblDigital.Text = Texts2.Digital;
            lblZvuk.Text = Texts2.Sound;
            lblKourovyGenerator.Text = Texts2.SmokeGenerator;
            lblOsvetleni.Text = Texts2.Lighting;
            lblVlastni.Text = Texts2.Custom;

            // The same group box is captioned Participants in mode 1 and Customer otherwise, the
            // same condition that the Load handler uses to call DisableCustomerControls.
            if (PageNumber == 1)
            {
                gbZakaznik.Text = Texts2.Participants;
            }
            else
            {
                gbZakaznik.Text = Texts2.Customer;
            }

            lblPochod.Text = Texts2.March;
            lblRocnik.Text = Texts2.YearShort;
            lblKategorie.Text = Texts2.Categories;
            lblStartovne.Text = Texts2.ParticipationFee;
            lblPrihlaska.Text = Texts2.Application;
            lblUbytovani.Text = Texts2.Accommodation;
            lblNaSobotu.Text = Texts2.OnSaturday;
            lblNaNedeli.Text = Texts2.OnSunday;
            lblDatumRegistrace.Text = Texts2.RegistrationDate;
            lblZaplaceno.Text = Texts2.Paid;
            lblSnidane.Text = Texts2.Breakfast;
            lblBalicek.Text = Texts2.Package;
            lblVecere.Text = Texts2.Dinner;
            lblStarostribro.Text = Texts2.AntiqueSilver;
            lblStarobronz.Text = Texts2.AntiqueBronze;

            rbSnidaneAno.Text = rbBalicekAno.Text = rbVecereAno.Text = rbStarostribroAno.Text =
                rbStarobronzAno.Text = rbZaplacenoAno.Text =
                Texts2.Yes;
            rbSnidaneNe.Text = rbBalicekNe.Text = rbVecereNe.Text = rbStarostribroNe.Text =
                rbStarobronzNe.Text = rbZaplacenoNe.Text =
                Texts2.No;
            rbSnidaneVse.Text = rbBalicekVse.Text = rbVecereVse.Text = rbStarostribroVse.Text =
                rbStarobronzVse.Text = rbZaplacenoVse.Text =
                Texts2.All;
        }

        /// <summary>
        /// Saves first and then sets the OK result, so a caller can tell acceptance from Cancel
        /// before reading Settings.
        /// </summary>
        private void butFiltr_Click(object sender, EventArgs e)
        {
            ReadSettings();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Reverses ShowSettings. Each radio criterion is read as Ano 2, Ne 1 and otherwise 0, so a
        /// criterion with nothing checked also stores 0. Combo texts must equal a Texts2 string
        /// exactly, with case-sensitive ordinal comparison, so typed text that differs from every
        /// item stores an empty code.
        /// </summary>
        private void ReadSettings()
        {
            // The numbers written here must stay the ones ShowSettings decodes; otherwise a saved
            // filter would reload with different buttons checked.
            if (rbMinceAno.Checked)
            {
                Settings.NumericOption01 = 2;
            }
            else if (rbMinceNe.Checked)
            {
                Settings.NumericOption01 = 1;
            }
            else
            {
                Settings.NumericOption01 = 0;
            }

            if (rbInvesticniPredmetAno.Checked)
            {
                Settings.NumericOption02 = 2;
            }
            else if (rbInvesticniPredmetNe.Checked)
            {
                Settings.NumericOption02 = 1;
            }
            else
            {
                Settings.NumericOption02 = 0;
            }

            if (rbOdznakyAno.Checked)
            {
                Settings.NumericOption03 = 2;
            }
            else if (rbOdznakyNe.Checked)
            {
                Settings.NumericOption03 = 1;
            }
            else
            {
                Settings.NumericOption03 = 0;
            }

            if (rbDlouhaAdresaAno.Checked)
            {
                Settings.NumericOption04 = 2;
            }
            else if (rbDlouhaAdresaNe.Checked)
            {
                Settings.NumericOption04 = 1;
            }
            else
            {
                Settings.NumericOption04 = 0;
            }

            if (rbPopsanaPohledniceAno.Checked)
            {
                Settings.NumericOption05 = 2;
            }
            else if (rbPopsanaPohledniceNe.Checked)
            {
                Settings.NumericOption05 = 1;
            }
            else
            {
                Settings.NumericOption05 = 0;
            }

            if (rbProslaPohledniceAno.Checked)
            {
                Settings.NumericOption06 = 2;
            }
            else if (rbProslaPohledniceNe.Checked)
            {
                Settings.NumericOption06 = 1;
            }
            else
            {
                Settings.NumericOption06 = 0;
            }

            if (rbStrzenaZnamkaAno.Checked)
            {
                Settings.NumericOption07 = 2;
            }
            else if (rbStrzenaZnamkaNe.Checked)
            {
                Settings.NumericOption07 = 1;
            }
            else
            {
                Settings.NumericOption07 = 0;
            }

            if (rbRazitkoAno.Checked)
            {
                Settings.NumericOption08 = 2;
            }
            else if (rbRazitkoNe.Checked)
            {
                Settings.NumericOption08 = 1;
            }
            else
            {
                Settings.NumericOption08 = 0;
            }

            if (rbProslaZnamkaAno.Checked)
            {
                Settings.NumericOption09 = 2;
            }
            else if (rbProslaZnamkaNe.Checked)
            {
                Settings.NumericOption09 = 1;
            }
            else
            {
                Settings.NumericOption09 = 0;
            }

            if (rbCislovanoAno.Checked)
            {
                Settings.NumericOption10 = 2;
            }
            else if (rbCislovanoNe.Checked)
            {
                Settings.NumericOption10 = 1;
            }
            else
            {
                Settings.NumericOption10 = 0;
            }

            if (rbPuvodniEtueAno.Checked)
            {
                Settings.NumericOption11 = 2;
            }
            else if (rbPuvodniEtueNe.Checked)
            {
                Settings.NumericOption11 = 1;
            }
            else
            {
                Settings.NumericOption11 = 0;
            }

            if (rbPuvodniStuhaAno.Checked)
            {
                Settings.NumericOption12 = 2;
            }
            else if (rbPuvodniStuhaNe.Checked)
            {
                Settings.NumericOption12 = 1;
            }
            else
            {
                Settings.NumericOption12 = 0;
            }

            if (rbDigitalAno.Checked)
            {
                Settings.NumericOption13 = 2;
            }
            else if (rbDigitalNe.Checked)
            {
                Settings.NumericOption13 = 1;
            }
            else
            {
                Settings.NumericOption13 = 0;
            }

            if (rbZvukAno.Checked)
            {
                Settings.NumericOption14 = 2;
            }
            else if (rbZvukNe.Checked)
            {
                Settings.NumericOption14 = 1;
            }
            else
            {
                Settings.NumericOption14 = 0;
            }

            if (rbKourovyGeneratorAno.Checked)
            {
                Settings.NumericOption15 = 2;
            }
            else if (rbKourovyGeneratorNe.Checked)
            {
                Settings.NumericOption15 = 1;
            }
            else
            {
                Settings.NumericOption15 = 0;
            }

            if (rbOsvetleniAno.Checked)
            {
                Settings.NumericOption16 = 2;
            }
            else if (rbOsvetleniNe.Checked)
            {
                Settings.NumericOption16 = 1;
            }
            else
            {
                Settings.NumericOption16 = 0;
            }

            if (rbZkamenelinyAno.Checked)
            {
                Settings.NumericOption17 = 2;
            }
            else if (rbZkamenelinyNe.Checked)
            {
                Settings.NumericOption17 = 1;
            }
            else
            {
                Settings.NumericOption17 = 0;
            }

            // Cast pro form zákazníka
            Settings.TextOption01 = numRocnik.Value.ToString();

            // Only the category text has each ';' replaced by SemicolonMarker before comparison;
            // the other combos compare their raw text.
            if (comboKategorie.Text.Replace(
                ";",
                SemicolonMarker) == Texts2.PriceLevelAdvantageous)
            {
                Settings.TextOption02 = DigitTwo;
            }
            else if (comboKategorie.Text.Replace(
                ";",
                SemicolonMarker) == Texts2.PriceLevelWholesale)
            {
                Settings.TextOption02 = DigitOne;
            }
            else if (comboKategorie.Text.Replace(
                ";",
                SemicolonMarker) == Texts2.PriceLevelStandard)
            {
                Settings.TextOption02 = DigitThree;
            }
            else
            {
                // A blank or unmatched category selection stores an empty string, and ShowSettings
                // then leaves the category combo unchanged on the next load.
                Settings.TextOption02 = "";
            }

            // These codes mirror ShowSettings: Tent is DigitTwo, Yes DigitOne, No DigitZero, and
            // anything else the empty string.
            if (comboNaSobotu.Text == Texts2.Tent)
            {
                Settings.TextOption05 = DigitTwo;
            }
            else if (comboNaSobotu.Text == Texts2.Yes)
            {
                Settings.TextOption05 = DigitOne;
            }
            else if (comboNaSobotu.Text == Texts2.No)
            {
                Settings.TextOption05 = DigitZero;
            }
            else
            {
                Settings.TextOption05 = "";
            }

            if (comboNaNedeli.Text == Texts2.Tent)
            {
                Settings.TextOption06 = DigitTwo;
            }
            else if (comboNaNedeli.Text == Texts2.Yes)
            {
                Settings.TextOption06 = DigitOne;
            }
            else if (comboNaNedeli.Text == Texts2.No)
            {
                Settings.TextOption06 = DigitZero;
            }
            else
            {
                Settings.TextOption06 = "";
            }

            if (comboPrihlaska.Text == Texts2.Organizer)
            {
                Settings.TextOption03 = DigitTwo;
            }
            else if (comboPrihlaska.Text == Texts2.LongRoute)
            {
                Settings.TextOption03 = DigitOne;
            }
            else if (comboPrihlaska.Text == Texts2.ShortRoute)
            {
                Settings.TextOption03 = DigitZero;
            }
            else
            {
                // For no choice, ReadSettings stores an empty string rather than the blank item's
                // " "; ShowSettings maps the empty string back to " ".
                Settings.TextOption03 = "";
            }

            if (comboStartovne.Text == Texts2.StandardWithoutPo)
            {
                Settings.TextOption04 = DigitTwo;
            }
            else if (comboStartovne.Text == Texts2.Standard)
            {
                Settings.TextOption04 = DigitOne;
            }
            else if (comboStartovne.Text == Texts2.Placeholder)
            {
                Settings.TextOption04 = DigitZero;
            }
            else
            {
                Settings.TextOption04 = "";
            }

            // A ticked picker stores year, month and day separately. An unticked picker stores
            // three zeros, and ShowSettings treats year 0 as no date.
            if (dateRegistrace.Checked == true)
            {
                Settings.NumericOption18 = dateRegistrace.Value.Year;
                Settings.NumericOption19 = dateRegistrace.Value.Month;
                Settings.NumericOption20 = dateRegistrace.Value.Day;
            }
            else
            {
                Settings.NumericOption18 = 0;
                Settings.NumericOption19 = 0;
                Settings.NumericOption20 = 0;
            }

            if (rbZaplacenoAno.Checked)
            {
                Settings.NumericOption21 = 2;
            }
            else if (rbZaplacenoNe.Checked)
            {
                Settings.NumericOption21 = 1;
            }
            else
            {
                Settings.NumericOption21 = 0;
            }

            if (rbSnidaneAno.Checked)
            {
                Settings.NumericOption22 = 2;
            }
            else if (rbSnidaneNe.Checked)
            {
                Settings.NumericOption22 = 1;
            }
            else
            {
                Settings.NumericOption22 = 0;
            }

            if (rbBalicekAno.Checked)
            {
                Settings.NumericOption23 = 2;
            }
            else if (rbBalicekNe.Checked)
            {
                Settings.NumericOption23 = 1;
            }
            else
            {
                Settings.NumericOption23 = 0;
            }

            if (rbVecereAno.Checked)
            {
                Settings.NumericOption24 = 2;
            }
            else if (rbVecereNe.Checked)
            {
                Settings.NumericOption24 = 1;
            }
            else
            {
                Settings.NumericOption24 = 0;
            }

            if (rbStarostribroAno.Checked)
            {
                Settings.NumericOption25 = 2;
            }
            else if (rbStarostribroNe.Checked)
            {
                Settings.NumericOption25 = 1;
            }
            else
            {
                Settings.NumericOption25 = 0;
            }

            if (rbStarobronzAno.Checked)
            {
                Settings.NumericOption26 = 2;
            }
            else if (rbStarobronzNe.Checked)
            {
                Settings.NumericOption26 = 1;
            }
            else
            {
                Settings.NumericOption26 = 0;
            }
        }

        /// <summary>
        /// Cancel skips ReadSettings, and no other method here writes to Settings, so the settings
        /// passed in remain as they were.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, not on finalization,
        /// and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Each criterion's Ano, Ne and Vše buttons sit in columns 0, 1
        /// and 2 of their own one-row TableLayoutPanel. numRocnik gets Maximum 25, dateRegistrace
        /// gets ShowCheckBox, and the button Click handlers and the Load handler are wired here.
        /// The Czech captions set here are defaults that ApplyTexts replaces.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedFilterForm));
            this.gbZakaznik = new System.Windows.Forms.GroupBox();
            this.tlpZakaznici6 = new System.Windows.Forms.TableLayoutPanel();
            this.rbZaplacenoNe = new System.Windows.Forms.RadioButton();
            this.rbZaplacenoVse = new System.Windows.Forms.RadioButton();
            this.rbZaplacenoAno = new System.Windows.Forms.RadioButton();
            this.lblStarobronz = new System.Windows.Forms.Label();
            this.tlpZakaznici5 = new System.Windows.Forms.TableLayoutPanel();
            this.rbStarobronzNe = new System.Windows.Forms.RadioButton();
            this.rbStarobronzVse = new System.Windows.Forms.RadioButton();
            this.rbStarobronzAno = new System.Windows.Forms.RadioButton();
            this.lblStarostribro = new System.Windows.Forms.Label();
            this.tlpZakaznici4 = new System.Windows.Forms.TableLayoutPanel();
            this.rbStarostribroNe = new System.Windows.Forms.RadioButton();
            this.rbStarostribroVse = new System.Windows.Forms.RadioButton();
            this.rbStarostribroAno = new System.Windows.Forms.RadioButton();
            this.lblVecere = new System.Windows.Forms.Label();
            this.tlpZakaznici3 = new System.Windows.Forms.TableLayoutPanel();
            this.rbVecereAno = new System.Windows.Forms.RadioButton();
            this.rbVecereNe = new System.Windows.Forms.RadioButton();
            this.rbVecereVse = new System.Windows.Forms.RadioButton();
            this.lblBalicek = new System.Windows.Forms.Label();
            this.tlpZakaznici2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbBalicekAno = new System.Windows.Forms.RadioButton();
            this.rbBalicekNe = new System.Windows.Forms.RadioButton();
            this.rbBalicekVse = new System.Windows.Forms.RadioButton();
            this.lblSnidane = new System.Windows.Forms.Label();
            this.tlpZakaznici1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbSnidaneNe = new System.Windows.Forms.RadioButton();
            this.rbSnidaneVse = new System.Windows.Forms.RadioButton();
            this.rbSnidaneAno = new System.Windows.Forms.RadioButton();
            this.comboKategorie = new System.Windows.Forms.ComboBox();
            this.lblKategorie = new System.Windows.Forms.Label();
            this.layoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dateRegistrace = new System.Windows.Forms.DateTimePicker();
            this.lblDatumRegistrace = new System.Windows.Forms.Label();
            this.lblZaplaceno = new System.Windows.Forms.Label();
            this.lblUbytovani = new System.Windows.Forms.Label();
            this.comboStartovne = new System.Windows.Forms.ComboBox();
            this.lblStartovne = new System.Windows.Forms.Label();
            this.comboPrihlaska = new System.Windows.Forms.ComboBox();
            this.lblPrihlaska = new System.Windows.Forms.Label();
            this.numRocnik = new System.Windows.Forms.NumericUpDown();
            this.lblRocnik = new System.Windows.Forms.Label();
            this.lblNaNedeli = new System.Windows.Forms.Label();
            this.comboNaNedeli = new System.Windows.Forms.ComboBox();
            this.lblPochod = new System.Windows.Forms.Label();
            this.lblNaSobotu = new System.Windows.Forms.Label();
            this.comboNaSobotu = new System.Windows.Forms.ComboBox();
            this.gbMince = new System.Windows.Forms.GroupBox();
            this.tlpMince = new System.Windows.Forms.TableLayoutPanel();
            this.rbMinceVse = new System.Windows.Forms.RadioButton();
            this.rbMinceAno = new System.Windows.Forms.RadioButton();
            this.rbMinceNe = new System.Windows.Forms.RadioButton();
            this.lblPametni = new System.Windows.Forms.Label();
            this.butFiltr = new System.Windows.Forms.Button();
            this.gbInvesticniPredmety = new System.Windows.Forms.GroupBox();
            this.tlpInvesticniPredmety = new System.Windows.Forms.TableLayoutPanel();
            this.rbInvesticniPredmetVse = new System.Windows.Forms.RadioButton();
            this.rbInvesticniPredmetNe = new System.Windows.Forms.RadioButton();
            this.rbInvesticniPredmetAno = new System.Windows.Forms.RadioButton();
            this.lblCislovanoInvesticniPredmet = new System.Windows.Forms.Label();
            this.butZavrit = new System.Windows.Forms.Button();
            this.gbOdznaky = new System.Windows.Forms.GroupBox();
            this.tlpOdznaky = new System.Windows.Forms.TableLayoutPanel();
            this.rbOdznakyVse = new System.Windows.Forms.RadioButton();
            this.rbOdznakyNe = new System.Windows.Forms.RadioButton();
            this.rbOdznakyAno = new System.Windows.Forms.RadioButton();
            this.lblCislovanoOdznaky = new System.Windows.Forms.Label();
            this.gbPohlednice = new System.Windows.Forms.GroupBox();
            this.tlpPohlednice4 = new System.Windows.Forms.TableLayoutPanel();
            this.rbStrzenaZnamkaAno = new System.Windows.Forms.RadioButton();
            this.rbStrzenaZnamkaNe = new System.Windows.Forms.RadioButton();
            this.rbStrzenaZnamkaVse = new System.Windows.Forms.RadioButton();
            this.tlpPohlednice3 = new System.Windows.Forms.TableLayoutPanel();
            this.rbProslaPohledniceVse = new System.Windows.Forms.RadioButton();
            this.rbProslaPohledniceNe = new System.Windows.Forms.RadioButton();
            this.rbProslaPohledniceAno = new System.Windows.Forms.RadioButton();
            this.tlpPohlednice2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbPopsanaPohledniceVse = new System.Windows.Forms.RadioButton();
            this.rbPopsanaPohledniceAno = new System.Windows.Forms.RadioButton();
            this.rbPopsanaPohledniceNe = new System.Windows.Forms.RadioButton();
            this.tlpPohlednice1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbDlouhaAdresaNe = new System.Windows.Forms.RadioButton();
            this.rbDlouhaAdresaVse = new System.Windows.Forms.RadioButton();
            this.rbDlouhaAdresaAno = new System.Windows.Forms.RadioButton();
            this.lblStrzenaZnamka = new System.Windows.Forms.Label();
            this.lblProslaPostou = new System.Windows.Forms.Label();
            this.lblPopsana = new System.Windows.Forms.Label();
            this.lblDlouhaAdresa = new System.Windows.Forms.Label();
            this.gbZkameneliny = new System.Windows.Forms.GroupBox();
            this.tlpVlastni = new System.Windows.Forms.TableLayoutPanel();
            this.rbZkamenelinyVse = new System.Windows.Forms.RadioButton();
            this.rbZkamenelinyNe = new System.Windows.Forms.RadioButton();
            this.rbZkamenelinyAno = new System.Windows.Forms.RadioButton();
            this.lblVlastni = new System.Windows.Forms.Label();
            this.gbPostovniZnamky = new System.Windows.Forms.GroupBox();
            this.tlpPostovniZnamky2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbProslaZnamkaVse = new System.Windows.Forms.RadioButton();
            this.rbProslaZnamkaNe = new System.Windows.Forms.RadioButton();
            this.rbProslaZnamkaAno = new System.Windows.Forms.RadioButton();
            this.tlpPostovniZnamky1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbRazitkoAno = new System.Windows.Forms.RadioButton();
            this.rbRazitkoNe = new System.Windows.Forms.RadioButton();
            this.rbRazitkoVse = new System.Windows.Forms.RadioButton();
            this.lblProslaPostouZnamka = new System.Windows.Forms.Label();
            this.lblRazitko = new System.Windows.Forms.Label();
            this.gbVlacky = new System.Windows.Forms.GroupBox();
            this.tlpVlacky4 = new System.Windows.Forms.TableLayoutPanel();
            this.rbOsvetleniAno = new System.Windows.Forms.RadioButton();
            this.rbOsvetleniNe = new System.Windows.Forms.RadioButton();
            this.rbOsvetleniVse = new System.Windows.Forms.RadioButton();
            this.tlpVlacky3 = new System.Windows.Forms.TableLayoutPanel();
            this.rbKourovyGeneratorVse = new System.Windows.Forms.RadioButton();
            this.rbKourovyGeneratorNe = new System.Windows.Forms.RadioButton();
            this.rbKourovyGeneratorAno = new System.Windows.Forms.RadioButton();
            this.tlpVlacky2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbZvukVse = new System.Windows.Forms.RadioButton();
            this.rbZvukAno = new System.Windows.Forms.RadioButton();
            this.rbZvukNe = new System.Windows.Forms.RadioButton();
            this.tlpVlacky1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbDigitalNe = new System.Windows.Forms.RadioButton();
            this.rbDigitalVse = new System.Windows.Forms.RadioButton();
            this.rbDigitalAno = new System.Windows.Forms.RadioButton();
            this.lblOsvetleni = new System.Windows.Forms.Label();
            this.lblKourovyGenerator = new System.Windows.Forms.Label();
            this.lblZvuk = new System.Windows.Forms.Label();
            this.lblDigital = new System.Windows.Forms.Label();
            this.gbVyznamenani = new System.Windows.Forms.GroupBox();
            this.tlpVyznamenani3 = new System.Windows.Forms.TableLayoutPanel();
            this.rbPuvodniStuhaAno = new System.Windows.Forms.RadioButton();
            this.rbPuvodniStuhaNe = new System.Windows.Forms.RadioButton();
            this.rbPuvodniStuhaVse = new System.Windows.Forms.RadioButton();
            this.tlpVyznamenani2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbPuvodniEtueAno = new System.Windows.Forms.RadioButton();
            this.rbPuvodniEtueNe = new System.Windows.Forms.RadioButton();
            this.rbPuvodniEtueVse = new System.Windows.Forms.RadioButton();
            this.tlpVyznamenani1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbCislovanoAno = new System.Windows.Forms.RadioButton();
            this.rbCislovanoNe = new System.Windows.Forms.RadioButton();
            this.rbCislovanoVse = new System.Windows.Forms.RadioButton();
            this.lblPuvodniStuha = new System.Windows.Forms.Label();
            this.lblPuvodniEtue = new System.Windows.Forms.Label();
            this.lblCislovanoVyznamenani = new System.Windows.Forms.Label();
            this.gbZakaznik.SuspendLayout();
            this.tlpZakaznici6.SuspendLayout();
            this.tlpZakaznici5.SuspendLayout();
            this.tlpZakaznici4.SuspendLayout();
            this.tlpZakaznici3.SuspendLayout();
            this.tlpZakaznici2.SuspendLayout();
            this.tlpZakaznici1.SuspendLayout();
            this.layoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRocnik)).BeginInit();
            this.gbMince.SuspendLayout();
            this.tlpMince.SuspendLayout();
            this.gbInvesticniPredmety.SuspendLayout();
            this.tlpInvesticniPredmety.SuspendLayout();
            this.gbOdznaky.SuspendLayout();
            this.tlpOdznaky.SuspendLayout();
            this.gbPohlednice.SuspendLayout();
            this.tlpPohlednice4.SuspendLayout();
            this.tlpPohlednice3.SuspendLayout();
            this.tlpPohlednice2.SuspendLayout();
            this.tlpPohlednice1.SuspendLayout();
            this.gbZkameneliny.SuspendLayout();
            this.tlpVlastni.SuspendLayout();
            this.gbPostovniZnamky.SuspendLayout();
            this.tlpPostovniZnamky2.SuspendLayout();
            this.tlpPostovniZnamky1.SuspendLayout();
            this.gbVlacky.SuspendLayout();
            this.tlpVlacky4.SuspendLayout();
            this.tlpVlacky3.SuspendLayout();
            this.tlpVlacky2.SuspendLayout();
            this.tlpVlacky1.SuspendLayout();
            this.gbVyznamenani.SuspendLayout();
            this.tlpVyznamenani3.SuspendLayout();
            this.tlpVyznamenani2.SuspendLayout();
            this.tlpVyznamenani1.SuspendLayout();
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
            // gbZakaznik
            // 
            this.gbZakaznik.Controls.Add(this.tlpZakaznici6);
            this.gbZakaznik.Controls.Add(this.lblStarobronz);
            this.gbZakaznik.Controls.Add(this.tlpZakaznici5);
            this.gbZakaznik.Controls.Add(this.lblStarostribro);
            this.gbZakaznik.Controls.Add(this.tlpZakaznici4);
            this.gbZakaznik.Controls.Add(this.lblVecere);
            this.gbZakaznik.Controls.Add(this.tlpZakaznici3);
            this.gbZakaznik.Controls.Add(this.lblBalicek);
            this.gbZakaznik.Controls.Add(this.tlpZakaznici2);
            this.gbZakaznik.Controls.Add(this.lblSnidane);
            this.gbZakaznik.Controls.Add(this.tlpZakaznici1);
            this.gbZakaznik.Controls.Add(this.comboKategorie);
            this.gbZakaznik.Controls.Add(this.lblKategorie);
            this.gbZakaznik.Controls.Add(this.layoutPanel1);
            this.gbZakaznik.Controls.Add(this.lblDatumRegistrace);
            this.gbZakaznik.Controls.Add(this.lblZaplaceno);
            this.gbZakaznik.Controls.Add(this.lblUbytovani);
            this.gbZakaznik.Controls.Add(this.comboStartovne);
            this.gbZakaznik.Controls.Add(this.lblStartovne);
            this.gbZakaznik.Controls.Add(this.comboPrihlaska);
            this.gbZakaznik.Controls.Add(this.lblPrihlaska);
            this.gbZakaznik.Controls.Add(this.numRocnik);
            this.gbZakaznik.Controls.Add(this.lblRocnik);
            this.gbZakaznik.Controls.Add(this.lblNaNedeli);
            this.gbZakaznik.Controls.Add(this.comboNaNedeli);
            this.gbZakaznik.Controls.Add(this.lblPochod);
            this.gbZakaznik.Controls.Add(this.lblNaSobotu);
            this.gbZakaznik.Controls.Add(this.comboNaSobotu);
            this.gbZakaznik.Location = new System.Drawing.Point(459, 12);
            this.gbZakaznik.Name = "gbZakaznik";
            this.gbZakaznik.Size = new System.Drawing.Size(286, 569);
            this.gbZakaznik.TabIndex = 201;
            this.gbZakaznik.TabStop = false;
            this.gbZakaznik.Text = "Zákazník";
            // 
            // tlpZakaznici6
            // 
            this.tlpZakaznici6.ColumnCount = 3;
            this.tlpZakaznici6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici6.Controls.Add(this.rbZaplacenoNe, 1, 0);
            this.tlpZakaznici6.Controls.Add(this.rbZaplacenoVse, 2, 0);
            this.tlpZakaznici6.Controls.Add(this.rbZaplacenoAno, 0, 0);
            this.tlpZakaznici6.Location = new System.Drawing.Point(86, 197);
            this.tlpZakaznici6.Name = "tlpZakaznici6";
            this.tlpZakaznici6.RowCount = 1;
            this.tlpZakaznici6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZakaznici6.Size = new System.Drawing.Size(191, 22);
            this.tlpZakaznici6.TabIndex = 286;
            // 
            // rbZaplacenoNe
            // 
            this.rbZaplacenoNe.AutoSize = true;
            this.rbZaplacenoNe.Location = new System.Drawing.Point(66, 3);
            this.rbZaplacenoNe.Name = "rbZaplacenoNe";
            this.rbZaplacenoNe.Size = new System.Drawing.Size(37, 16);
            this.rbZaplacenoNe.TabIndex = 220;
            this.rbZaplacenoNe.TabStop = true;
            this.rbZaplacenoNe.Text = "ne";
            this.rbZaplacenoNe.UseVisualStyleBackColor = true;
            // 
            // rbZaplacenoVse
            // 
            this.rbZaplacenoVse.AutoSize = true;
            this.rbZaplacenoVse.Location = new System.Drawing.Point(129, 3);
            this.rbZaplacenoVse.Name = "rbZaplacenoVse";
            this.rbZaplacenoVse.Size = new System.Drawing.Size(42, 16);
            this.rbZaplacenoVse.TabIndex = 221;
            this.rbZaplacenoVse.TabStop = true;
            this.rbZaplacenoVse.Text = "vše";
            this.rbZaplacenoVse.UseVisualStyleBackColor = true;
            // 
            // rbZaplacenoAno
            // 
            this.rbZaplacenoAno.AutoSize = true;
            this.rbZaplacenoAno.Location = new System.Drawing.Point(3, 3);
            this.rbZaplacenoAno.Name = "rbZaplacenoAno";
            this.rbZaplacenoAno.Size = new System.Drawing.Size(43, 16);
            this.rbZaplacenoAno.TabIndex = 219;
            this.rbZaplacenoAno.TabStop = true;
            this.rbZaplacenoAno.Text = "ano";
            this.rbZaplacenoAno.UseVisualStyleBackColor = true;
            // 
            // lblStarobronz
            // 
            this.lblStarobronz.AutoSize = true;
            this.lblStarobronz.Location = new System.Drawing.Point(6, 334);
            this.lblStarobronz.Name = "lblStarobronz";
            this.lblStarobronz.Size = new System.Drawing.Size(58, 13);
            this.lblStarobronz.TabIndex = 238;
            this.lblStarobronz.Text = "Starobronz";
            // 
            // tlpZakaznici5
            // 
            this.tlpZakaznici5.ColumnCount = 3;
            this.tlpZakaznici5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici5.Controls.Add(this.rbStarobronzNe, 1, 0);
            this.tlpZakaznici5.Controls.Add(this.rbStarobronzVse, 2, 0);
            this.tlpZakaznici5.Controls.Add(this.rbStarobronzAno, 0, 0);
            this.tlpZakaznici5.Location = new System.Drawing.Point(86, 331);
            this.tlpZakaznici5.Name = "tlpZakaznici5";
            this.tlpZakaznici5.RowCount = 1;
            this.tlpZakaznici5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZakaznici5.Size = new System.Drawing.Size(191, 22);
            this.tlpZakaznici5.TabIndex = 285;
            // 
            // rbStarobronzNe
            // 
            this.rbStarobronzNe.AutoSize = true;
            this.rbStarobronzNe.Location = new System.Drawing.Point(66, 3);
            this.rbStarobronzNe.Name = "rbStarobronzNe";
            this.rbStarobronzNe.Size = new System.Drawing.Size(37, 16);
            this.rbStarobronzNe.TabIndex = 240;
            this.rbStarobronzNe.TabStop = true;
            this.rbStarobronzNe.Text = "ne";
            this.rbStarobronzNe.UseVisualStyleBackColor = true;
            // 
            // rbStarobronzVse
            // 
            this.rbStarobronzVse.AutoSize = true;
            this.rbStarobronzVse.Location = new System.Drawing.Point(129, 3);
            this.rbStarobronzVse.Name = "rbStarobronzVse";
            this.rbStarobronzVse.Size = new System.Drawing.Size(42, 16);
            this.rbStarobronzVse.TabIndex = 241;
            this.rbStarobronzVse.TabStop = true;
            this.rbStarobronzVse.Text = "vše";
            this.rbStarobronzVse.UseVisualStyleBackColor = true;
            // 
            // rbStarobronzAno
            // 
            this.rbStarobronzAno.AutoSize = true;
            this.rbStarobronzAno.Location = new System.Drawing.Point(3, 3);
            this.rbStarobronzAno.Name = "rbStarobronzAno";
            this.rbStarobronzAno.Size = new System.Drawing.Size(43, 16);
            this.rbStarobronzAno.TabIndex = 239;
            this.rbStarobronzAno.TabStop = true;
            this.rbStarobronzAno.Text = "ano";
            this.rbStarobronzAno.UseVisualStyleBackColor = true;
            // 
            // lblStarostribro
            // 
            this.lblStarostribro.AutoSize = true;
            this.lblStarostribro.Location = new System.Drawing.Point(6, 310);
            this.lblStarostribro.Name = "lblStarostribro";
            this.lblStarostribro.Size = new System.Drawing.Size(63, 13);
            this.lblStarostribro.TabIndex = 234;
            this.lblStarostribro.Text = "Starostříbro";
            // 
            // tlpZakaznici4
            // 
            this.tlpZakaznici4.ColumnCount = 3;
            this.tlpZakaznici4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici4.Controls.Add(this.rbStarostribroNe, 1, 0);
            this.tlpZakaznici4.Controls.Add(this.rbStarostribroVse, 2, 0);
            this.tlpZakaznici4.Controls.Add(this.rbStarostribroAno, 0, 0);
            this.tlpZakaznici4.Location = new System.Drawing.Point(86, 305);
            this.tlpZakaznici4.Name = "tlpZakaznici4";
            this.tlpZakaznici4.RowCount = 1;
            this.tlpZakaznici4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZakaznici4.Size = new System.Drawing.Size(191, 22);
            this.tlpZakaznici4.TabIndex = 283;
            // 
            // rbStarostribroNe
            // 
            this.rbStarostribroNe.AutoSize = true;
            this.rbStarostribroNe.Location = new System.Drawing.Point(66, 3);
            this.rbStarostribroNe.Name = "rbStarostribroNe";
            this.rbStarostribroNe.Size = new System.Drawing.Size(37, 16);
            this.rbStarostribroNe.TabIndex = 236;
            this.rbStarostribroNe.TabStop = true;
            this.rbStarostribroNe.Text = "ne";
            this.rbStarostribroNe.UseVisualStyleBackColor = true;
            // 
            // rbStarostribroVse
            // 
            this.rbStarostribroVse.AutoSize = true;
            this.rbStarostribroVse.Location = new System.Drawing.Point(129, 3);
            this.rbStarostribroVse.Name = "rbStarostribroVse";
            this.rbStarostribroVse.Size = new System.Drawing.Size(42, 16);
            this.rbStarostribroVse.TabIndex = 237;
            this.rbStarostribroVse.TabStop = true;
            this.rbStarostribroVse.Text = "vše";
            this.rbStarostribroVse.UseVisualStyleBackColor = true;
            // 
            // rbStarostribroAno
            // 
            this.rbStarostribroAno.AutoSize = true;
            this.rbStarostribroAno.Location = new System.Drawing.Point(3, 3);
            this.rbStarostribroAno.Name = "rbStarostribroAno";
            this.rbStarostribroAno.Size = new System.Drawing.Size(43, 16);
            this.rbStarostribroAno.TabIndex = 235;
            this.rbStarostribroAno.TabStop = true;
            this.rbStarostribroAno.Text = "ano";
            this.rbStarostribroAno.UseVisualStyleBackColor = true;
            // 
            // lblVecere
            // 
            this.lblVecere.AutoSize = true;
            this.lblVecere.Location = new System.Drawing.Point(6, 281);
            this.lblVecere.Name = "lblVecere";
            this.lblVecere.Size = new System.Drawing.Size(42, 13);
            this.lblVecere.TabIndex = 230;
            this.lblVecere.Text = "Večeře";
            // 
            // tlpZakaznici3
            // 
            this.tlpZakaznici3.ColumnCount = 3;
            this.tlpZakaznici3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici3.Controls.Add(this.rbVecereAno, 0, 0);
            this.tlpZakaznici3.Controls.Add(this.rbVecereNe, 1, 0);
            this.tlpZakaznici3.Controls.Add(this.rbVecereVse, 2, 0);
            this.tlpZakaznici3.Location = new System.Drawing.Point(86, 278);
            this.tlpZakaznici3.Name = "tlpZakaznici3";
            this.tlpZakaznici3.RowCount = 1;
            this.tlpZakaznici3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZakaznici3.Size = new System.Drawing.Size(191, 22);
            this.tlpZakaznici3.TabIndex = 281;
            // 
            // rbVecereAno
            // 
            this.rbVecereAno.AutoSize = true;
            this.rbVecereAno.Location = new System.Drawing.Point(3, 3);
            this.rbVecereAno.Name = "rbVecereAno";
            this.rbVecereAno.Size = new System.Drawing.Size(43, 16);
            this.rbVecereAno.TabIndex = 231;
            this.rbVecereAno.TabStop = true;
            this.rbVecereAno.Text = "ano";
            this.rbVecereAno.UseVisualStyleBackColor = true;
            // 
            // rbVecereNe
            // 
            this.rbVecereNe.AutoSize = true;
            this.rbVecereNe.Location = new System.Drawing.Point(66, 3);
            this.rbVecereNe.Name = "rbVecereNe";
            this.rbVecereNe.Size = new System.Drawing.Size(37, 16);
            this.rbVecereNe.TabIndex = 232;
            this.rbVecereNe.TabStop = true;
            this.rbVecereNe.Text = "ne";
            this.rbVecereNe.UseVisualStyleBackColor = true;
            // 
            // rbVecereVse
            // 
            this.rbVecereVse.AutoSize = true;
            this.rbVecereVse.Location = new System.Drawing.Point(129, 3);
            this.rbVecereVse.Name = "rbVecereVse";
            this.rbVecereVse.Size = new System.Drawing.Size(42, 16);
            this.rbVecereVse.TabIndex = 233;
            this.rbVecereVse.TabStop = true;
            this.rbVecereVse.Text = "vše";
            this.rbVecereVse.UseVisualStyleBackColor = true;
            // 
            // lblBalicek
            // 
            this.lblBalicek.AutoSize = true;
            this.lblBalicek.Location = new System.Drawing.Point(6, 256);
            this.lblBalicek.Name = "lblBalicek";
            this.lblBalicek.Size = new System.Drawing.Size(44, 13);
            this.lblBalicek.TabIndex = 226;
            this.lblBalicek.Text = "Balíček";
            // 
            // tlpZakaznici2
            // 
            this.tlpZakaznici2.ColumnCount = 3;
            this.tlpZakaznici2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici2.Controls.Add(this.rbBalicekAno, 0, 0);
            this.tlpZakaznici2.Controls.Add(this.rbBalicekNe, 1, 0);
            this.tlpZakaznici2.Controls.Add(this.rbBalicekVse, 2, 0);
            this.tlpZakaznici2.Location = new System.Drawing.Point(86, 251);
            this.tlpZakaznici2.Name = "tlpZakaznici2";
            this.tlpZakaznici2.RowCount = 1;
            this.tlpZakaznici2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZakaznici2.Size = new System.Drawing.Size(191, 22);
            this.tlpZakaznici2.TabIndex = 279;
            // 
            // rbBalicekAno
            // 
            this.rbBalicekAno.AutoSize = true;
            this.rbBalicekAno.Location = new System.Drawing.Point(3, 3);
            this.rbBalicekAno.Name = "rbBalicekAno";
            this.rbBalicekAno.Size = new System.Drawing.Size(43, 16);
            this.rbBalicekAno.TabIndex = 227;
            this.rbBalicekAno.TabStop = true;
            this.rbBalicekAno.Text = "ano";
            this.rbBalicekAno.UseVisualStyleBackColor = true;
            // 
            // rbBalicekNe
            // 
            this.rbBalicekNe.AutoSize = true;
            this.rbBalicekNe.Location = new System.Drawing.Point(66, 3);
            this.rbBalicekNe.Name = "rbBalicekNe";
            this.rbBalicekNe.Size = new System.Drawing.Size(37, 16);
            this.rbBalicekNe.TabIndex = 228;
            this.rbBalicekNe.TabStop = true;
            this.rbBalicekNe.Text = "ne";
            this.rbBalicekNe.UseVisualStyleBackColor = true;
            // 
            // rbBalicekVse
            // 
            this.rbBalicekVse.AutoSize = true;
            this.rbBalicekVse.Location = new System.Drawing.Point(129, 3);
            this.rbBalicekVse.Name = "rbBalicekVse";
            this.rbBalicekVse.Size = new System.Drawing.Size(42, 16);
            this.rbBalicekVse.TabIndex = 229;
            this.rbBalicekVse.TabStop = true;
            this.rbBalicekVse.Text = "vše";
            this.rbBalicekVse.UseVisualStyleBackColor = true;
            // 
            // lblSnidane
            // 
            this.lblSnidane.AutoSize = true;
            this.lblSnidane.Location = new System.Drawing.Point(6, 229);
            this.lblSnidane.Name = "lblSnidane";
            this.lblSnidane.Size = new System.Drawing.Size(48, 13);
            this.lblSnidane.TabIndex = 222;
            this.lblSnidane.Text = "Snídaně";
            // 
            // tlpZakaznici1
            // 
            this.tlpZakaznici1.ColumnCount = 3;
            this.tlpZakaznici1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpZakaznici1.Controls.Add(this.rbSnidaneNe, 1, 0);
            this.tlpZakaznici1.Controls.Add(this.rbSnidaneVse, 2, 0);
            this.tlpZakaznici1.Controls.Add(this.rbSnidaneAno, 0, 0);
            this.tlpZakaznici1.Location = new System.Drawing.Point(86, 224);
            this.tlpZakaznici1.Name = "tlpZakaznici1";
            this.tlpZakaznici1.RowCount = 1;
            this.tlpZakaznici1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpZakaznici1.Size = new System.Drawing.Size(191, 22);
            this.tlpZakaznici1.TabIndex = 277;
            // 
            // rbSnidaneNe
            // 
            this.rbSnidaneNe.AutoSize = true;
            this.rbSnidaneNe.Location = new System.Drawing.Point(66, 3);
            this.rbSnidaneNe.Name = "rbSnidaneNe";
            this.rbSnidaneNe.Size = new System.Drawing.Size(37, 16);
            this.rbSnidaneNe.TabIndex = 224;
            this.rbSnidaneNe.TabStop = true;
            this.rbSnidaneNe.Text = "ne";
            this.rbSnidaneNe.UseVisualStyleBackColor = true;
            // 
            // rbSnidaneVse
            // 
            this.rbSnidaneVse.AutoSize = true;
            this.rbSnidaneVse.Location = new System.Drawing.Point(129, 3);
            this.rbSnidaneVse.Name = "rbSnidaneVse";
            this.rbSnidaneVse.Size = new System.Drawing.Size(42, 16);
            this.rbSnidaneVse.TabIndex = 225;
            this.rbSnidaneVse.TabStop = true;
            this.rbSnidaneVse.Text = "vše";
            this.rbSnidaneVse.UseVisualStyleBackColor = true;
            // 
            // rbSnidaneAno
            // 
            this.rbSnidaneAno.AutoSize = true;
            this.rbSnidaneAno.Location = new System.Drawing.Point(3, 3);
            this.rbSnidaneAno.Name = "rbSnidaneAno";
            this.rbSnidaneAno.Size = new System.Drawing.Size(43, 16);
            this.rbSnidaneAno.TabIndex = 223;
            this.rbSnidaneAno.TabStop = true;
            this.rbSnidaneAno.Text = "ano";
            this.rbSnidaneAno.UseVisualStyleBackColor = true;
            // 
            // comboKategorie
            // 
            this.comboKategorie.FormattingEnabled = true;
            this.comboKategorie.Location = new System.Drawing.Point(86, 39);
            this.comboKategorie.Name = "comboKategorie";
            this.comboKategorie.Size = new System.Drawing.Size(191, 21);
            this.comboKategorie.TabIndex = 206;
            // 
            // lblKategorie
            // 
            this.lblKategorie.AutoSize = true;
            this.lblKategorie.Location = new System.Drawing.Point(6, 42);
            this.lblKategorie.Name = "lblKategorie";
            this.lblKategorie.Size = new System.Drawing.Size(52, 13);
            this.lblKategorie.TabIndex = 205;
            this.lblKategorie.Text = "Kategorie";
            // 
            // layoutPanel1
            // 
            this.layoutPanel1.Controls.Add(this.dateRegistrace);
            this.layoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel1.Location = new System.Drawing.Point(108, 162);
            this.layoutPanel1.Name = "layoutPanel1";
            this.layoutPanel1.Size = new System.Drawing.Size(143, 27);
            this.layoutPanel1.TabIndex = 217;
            // 
            // dateRegistrace
            // 
            this.dateRegistrace.Location = new System.Drawing.Point(4, 3);
            this.dateRegistrace.Name = "dateRegistrace";
            this.dateRegistrace.ShowCheckBox = true;
            this.dateRegistrace.Size = new System.Drawing.Size(136, 20);
            this.dateRegistrace.TabIndex = 1;
            // 
            // lblDatumRegistrace
            // 
            this.lblDatumRegistrace.AutoSize = true;
            this.lblDatumRegistrace.Location = new System.Drawing.Point(6, 167);
            this.lblDatumRegistrace.Name = "lblDatumRegistrace";
            this.lblDatumRegistrace.Size = new System.Drawing.Size(87, 13);
            this.lblDatumRegistrace.TabIndex = 216;
            this.lblDatumRegistrace.Text = "Datum registrace";
            this.lblDatumRegistrace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblZaplaceno
            // 
            this.lblZaplaceno.AutoSize = true;
            this.lblZaplaceno.Location = new System.Drawing.Point(6, 202);
            this.lblZaplaceno.Name = "lblZaplaceno";
            this.lblZaplaceno.Size = new System.Drawing.Size(58, 13);
            this.lblZaplaceno.TabIndex = 218;
            this.lblZaplaceno.Text = "Zaplaceno";
            this.lblZaplaceno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUbytovani
            // 
            this.lblUbytovani.AutoSize = true;
            this.lblUbytovani.Location = new System.Drawing.Point(6, 138);
            this.lblUbytovani.Name = "lblUbytovani";
            this.lblUbytovani.Size = new System.Drawing.Size(57, 13);
            this.lblUbytovani.TabIndex = 211;
            this.lblUbytovani.Text = "Ubytování";
            // 
            // comboStartovne
            // 
            this.comboStartovne.FormattingEnabled = true;
            this.comboStartovne.Location = new System.Drawing.Point(86, 93);
            this.comboStartovne.Name = "comboStartovne";
            this.comboStartovne.Size = new System.Drawing.Size(191, 21);
            this.comboStartovne.TabIndex = 210;
            // 
            // lblStartovne
            // 
            this.lblStartovne.AutoSize = true;
            this.lblStartovne.Location = new System.Drawing.Point(6, 97);
            this.lblStartovne.Name = "lblStartovne";
            this.lblStartovne.Size = new System.Drawing.Size(53, 13);
            this.lblStartovne.TabIndex = 209;
            this.lblStartovne.Text = "Startovné";
            // 
            // comboPrihlaska
            // 
            this.comboPrihlaska.FormattingEnabled = true;
            this.comboPrihlaska.Location = new System.Drawing.Point(86, 66);
            this.comboPrihlaska.Name = "comboPrihlaska";
            this.comboPrihlaska.Size = new System.Drawing.Size(191, 21);
            this.comboPrihlaska.TabIndex = 208;
            // 
            // lblPrihlaska
            // 
            this.lblPrihlaska.AutoSize = true;
            this.lblPrihlaska.Location = new System.Drawing.Point(6, 70);
            this.lblPrihlaska.Name = "lblPrihlaska";
            this.lblPrihlaska.Size = new System.Drawing.Size(51, 13);
            this.lblPrihlaska.TabIndex = 207;
            this.lblPrihlaska.Text = "Přihláška";
            // 
            // numRocnik
            // 
            this.numRocnik.Location = new System.Drawing.Point(117, 13);
            this.numRocnik.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            this.numRocnik.Name = "numRocnik";
            this.numRocnik.Size = new System.Drawing.Size(45, 20);
            this.numRocnik.TabIndex = 204;
            // 
            // lblRocnik
            // 
            this.lblRocnik.AutoSize = true;
            this.lblRocnik.Location = new System.Drawing.Point(85, 16);
            this.lblRocnik.Name = "lblRocnik";
            this.lblRocnik.Size = new System.Drawing.Size(25, 13);
            this.lblRocnik.TabIndex = 203;
            this.lblRocnik.Text = "roč.";
            // 
            // lblNaNedeli
            // 
            this.lblNaNedeli.AutoSize = true;
            this.lblNaNedeli.Location = new System.Drawing.Point(188, 118);
            this.lblNaNedeli.Name = "lblNaNedeli";
            this.lblNaNedeli.Size = new System.Drawing.Size(50, 13);
            this.lblNaNedeli.TabIndex = 213;
            this.lblNaNedeli.Text = "na neděli";
            // 
            // comboNaNedeli
            // 
            this.comboNaNedeli.FormattingEnabled = true;
            this.comboNaNedeli.Location = new System.Drawing.Point(189, 135);
            this.comboNaNedeli.Name = "comboNaNedeli";
            this.comboNaNedeli.Size = new System.Drawing.Size(88, 21);
            this.comboNaNedeli.TabIndex = 215;
            // 
            // lblPochod
            // 
            this.lblPochod.AutoSize = true;
            this.lblPochod.Location = new System.Drawing.Point(6, 16);
            this.lblPochod.Name = "lblPochod";
            this.lblPochod.Size = new System.Drawing.Size(44, 13);
            this.lblPochod.TabIndex = 202;
            this.lblPochod.Text = "Pochod";
            // 
            // lblNaSobotu
            // 
            this.lblNaSobotu.AutoSize = true;
            this.lblNaSobotu.Location = new System.Drawing.Point(86, 118);
            this.lblNaSobotu.Name = "lblNaSobotu";
            this.lblNaSobotu.Size = new System.Drawing.Size(54, 13);
            this.lblNaSobotu.TabIndex = 212;
            this.lblNaSobotu.Text = "na sobotu";
            // 
            // comboNaSobotu
            // 
            this.comboNaSobotu.FormattingEnabled = true;
            this.comboNaSobotu.Location = new System.Drawing.Point(86, 135);
            this.comboNaSobotu.Name = "comboNaSobotu";
            this.comboNaSobotu.Size = new System.Drawing.Size(88, 21);
            this.comboNaSobotu.TabIndex = 214;
            // 
            // gbMince
            // 
            this.gbMince.Controls.Add(this.tlpMince);
            this.gbMince.Controls.Add(this.lblPametni);
            this.gbMince.Location = new System.Drawing.Point(12, 12);
            this.gbMince.Name = "gbMince";
            this.gbMince.Size = new System.Drawing.Size(432, 38);
            this.gbMince.TabIndex = 101;
            this.gbMince.TabStop = false;
            this.gbMince.Text = "Mince";
            // 
            // tlpMince
            // 
            this.tlpMince.ColumnCount = 3;
            this.tlpMince.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMince.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMince.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMince.Controls.Add(this.rbMinceVse, 2, 0);
            this.tlpMince.Controls.Add(this.rbMinceAno, 0, 0);
            this.tlpMince.Controls.Add(this.rbMinceNe, 1, 0);
            this.tlpMince.Location = new System.Drawing.Point(111, 12);
            this.tlpMince.Name = "tlpMince";
            this.tlpMince.RowCount = 1;
            this.tlpMince.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMince.Size = new System.Drawing.Size(314, 22);
            this.tlpMince.TabIndex = 134;
            // 
            // rbMinceVse
            // 
            this.rbMinceVse.AutoSize = true;
            this.rbMinceVse.Location = new System.Drawing.Point(211, 3);
            this.rbMinceVse.Name = "rbMinceVse";
            this.rbMinceVse.Size = new System.Drawing.Size(42, 16);
            this.rbMinceVse.TabIndex = 105;
            this.rbMinceVse.TabStop = true;
            this.rbMinceVse.Text = "vše";
            this.rbMinceVse.UseVisualStyleBackColor = true;
            // 
            // rbMinceAno
            // 
            this.rbMinceAno.AutoSize = true;
            this.rbMinceAno.Location = new System.Drawing.Point(3, 3);
            this.rbMinceAno.Name = "rbMinceAno";
            this.rbMinceAno.Size = new System.Drawing.Size(43, 16);
            this.rbMinceAno.TabIndex = 103;
            this.rbMinceAno.TabStop = true;
            this.rbMinceAno.Text = "ano";
            this.rbMinceAno.UseVisualStyleBackColor = true;
            // 
            // rbMinceNe
            // 
            this.rbMinceNe.AutoSize = true;
            this.rbMinceNe.Location = new System.Drawing.Point(107, 3);
            this.rbMinceNe.Name = "rbMinceNe";
            this.rbMinceNe.Size = new System.Drawing.Size(37, 16);
            this.rbMinceNe.TabIndex = 104;
            this.rbMinceNe.TabStop = true;
            this.rbMinceNe.Text = "ne";
            this.rbMinceNe.UseVisualStyleBackColor = true;
            // 
            // lblPametni
            // 
            this.lblPametni.AutoSize = true;
            this.lblPametni.Location = new System.Drawing.Point(5, 16);
            this.lblPametni.Name = "lblPametni";
            this.lblPametni.Size = new System.Drawing.Size(47, 13);
            this.lblPametni.TabIndex = 102;
            this.lblPametni.Text = "Pamětní";
            // 
            // butFiltr
            // 
            this.butFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butFiltr.BackColor = System.Drawing.Color.Aquamarine;
            this.butFiltr.Location = new System.Drawing.Point(603, 584);
            this.butFiltr.Name = "butFiltr";
            this.butFiltr.Size = new System.Drawing.Size(68, 23);
            this.butFiltr.TabIndex = 160;
            this.butFiltr.Text = "&Filtr";
            this.butFiltr.UseVisualStyleBackColor = false;
            this.butFiltr.Click += new System.EventHandler(this.butFiltr_Click);
            // 
            // gbInvesticniPredmety
            // 
            this.gbInvesticniPredmety.Controls.Add(this.tlpInvesticniPredmety);
            this.gbInvesticniPredmety.Controls.Add(this.lblCislovanoInvesticniPredmet);
            this.gbInvesticniPredmety.Location = new System.Drawing.Point(12, 61);
            this.gbInvesticniPredmety.Name = "gbInvesticniPredmety";
            this.gbInvesticniPredmety.Size = new System.Drawing.Size(432, 38);
            this.gbInvesticniPredmety.TabIndex = 106;
            this.gbInvesticniPredmety.TabStop = false;
            this.gbInvesticniPredmety.Text = "Investiční předměty";
            // 
            // tlpInvesticniPredmety
            // 
            this.tlpInvesticniPredmety.ColumnCount = 3;
            this.tlpInvesticniPredmety.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpInvesticniPredmety.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpInvesticniPredmety.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpInvesticniPredmety.Controls.Add(this.rbInvesticniPredmetVse, 2, 0);
            this.tlpInvesticniPredmety.Controls.Add(this.rbInvesticniPredmetNe, 1, 0);
            this.tlpInvesticniPredmety.Controls.Add(this.rbInvesticniPredmetAno, 0, 0);
            this.tlpInvesticniPredmety.Location = new System.Drawing.Point(111, 11);
            this.tlpInvesticniPredmety.Name = "tlpInvesticniPredmety";
            this.tlpInvesticniPredmety.RowCount = 1;
            this.tlpInvesticniPredmety.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInvesticniPredmety.Size = new System.Drawing.Size(314, 22);
            this.tlpInvesticniPredmety.TabIndex = 135;
            // 
            // rbInvesticniPredmetVse
            // 
            this.rbInvesticniPredmetVse.AutoSize = true;
            this.rbInvesticniPredmetVse.Location = new System.Drawing.Point(211, 3);
            this.rbInvesticniPredmetVse.Name = "rbInvesticniPredmetVse";
            this.rbInvesticniPredmetVse.Size = new System.Drawing.Size(42, 16);
            this.rbInvesticniPredmetVse.TabIndex = 110;
            this.rbInvesticniPredmetVse.TabStop = true;
            this.rbInvesticniPredmetVse.Text = "vše";
            this.rbInvesticniPredmetVse.UseVisualStyleBackColor = true;
            // 
            // rbInvesticniPredmetNe
            // 
            this.rbInvesticniPredmetNe.AutoSize = true;
            this.rbInvesticniPredmetNe.Location = new System.Drawing.Point(107, 3);
            this.rbInvesticniPredmetNe.Name = "rbInvesticniPredmetNe";
            this.rbInvesticniPredmetNe.Size = new System.Drawing.Size(37, 16);
            this.rbInvesticniPredmetNe.TabIndex = 109;
            this.rbInvesticniPredmetNe.TabStop = true;
            this.rbInvesticniPredmetNe.Text = "ne";
            this.rbInvesticniPredmetNe.UseVisualStyleBackColor = true;
            // 
            // rbInvesticniPredmetAno
            // 
            this.rbInvesticniPredmetAno.AutoSize = true;
            this.rbInvesticniPredmetAno.Location = new System.Drawing.Point(3, 3);
            this.rbInvesticniPredmetAno.Name = "rbInvesticniPredmetAno";
            this.rbInvesticniPredmetAno.Size = new System.Drawing.Size(43, 16);
            this.rbInvesticniPredmetAno.TabIndex = 108;
            this.rbInvesticniPredmetAno.TabStop = true;
            this.rbInvesticniPredmetAno.Text = "ano";
            this.rbInvesticniPredmetAno.UseVisualStyleBackColor = true;
            // 
            // lblCislovanoInvesticniPredmet
            // 
            this.lblCislovanoInvesticniPredmet.AutoSize = true;
            this.lblCislovanoInvesticniPredmet.Location = new System.Drawing.Point(5, 16);
            this.lblCislovanoInvesticniPredmet.Name = "lblCislovanoInvesticniPredmet";
            this.lblCislovanoInvesticniPredmet.Size = new System.Drawing.Size(55, 13);
            this.lblCislovanoInvesticniPredmet.TabIndex = 107;
            this.lblCislovanoInvesticniPredmet.Text = "Číslováno";
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(675, 584);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(68, 23);
            this.butZavrit.TabIndex = 159;
            this.butZavrit.Text = "&Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // gbOdznaky
            // 
            this.gbOdznaky.Controls.Add(this.tlpOdznaky);
            this.gbOdznaky.Controls.Add(this.lblCislovanoOdznaky);
            this.gbOdznaky.Location = new System.Drawing.Point(12, 110);
            this.gbOdznaky.Name = "gbOdznaky";
            this.gbOdznaky.Size = new System.Drawing.Size(432, 38);
            this.gbOdznaky.TabIndex = 111;
            this.gbOdznaky.TabStop = false;
            this.gbOdznaky.Text = "Odznaky";
            // 
            // tlpOdznaky
            // 
            this.tlpOdznaky.ColumnCount = 3;
            this.tlpOdznaky.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOdznaky.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOdznaky.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOdznaky.Controls.Add(this.rbOdznakyVse, 2, 0);
            this.tlpOdznaky.Controls.Add(this.rbOdznakyNe, 1, 0);
            this.tlpOdznaky.Controls.Add(this.rbOdznakyAno, 0, 0);
            this.tlpOdznaky.Location = new System.Drawing.Point(111, 11);
            this.tlpOdznaky.Name = "tlpOdznaky";
            this.tlpOdznaky.RowCount = 1;
            this.tlpOdznaky.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOdznaky.Size = new System.Drawing.Size(314, 22);
            this.tlpOdznaky.TabIndex = 136;
            // 
            // rbOdznakyVse
            // 
            this.rbOdznakyVse.AutoSize = true;
            this.rbOdznakyVse.Location = new System.Drawing.Point(211, 3);
            this.rbOdznakyVse.Name = "rbOdznakyVse";
            this.rbOdznakyVse.Size = new System.Drawing.Size(42, 16);
            this.rbOdznakyVse.TabIndex = 115;
            this.rbOdznakyVse.TabStop = true;
            this.rbOdznakyVse.Text = "vše";
            this.rbOdznakyVse.UseVisualStyleBackColor = true;
            // 
            // rbOdznakyNe
            // 
            this.rbOdznakyNe.AutoSize = true;
            this.rbOdznakyNe.Location = new System.Drawing.Point(107, 3);
            this.rbOdznakyNe.Name = "rbOdznakyNe";
            this.rbOdznakyNe.Size = new System.Drawing.Size(37, 16);
            this.rbOdznakyNe.TabIndex = 114;
            this.rbOdznakyNe.TabStop = true;
            this.rbOdznakyNe.Text = "ne";
            this.rbOdznakyNe.UseVisualStyleBackColor = true;
            // 
            // rbOdznakyAno
            // 
            this.rbOdznakyAno.AutoSize = true;
            this.rbOdznakyAno.Location = new System.Drawing.Point(3, 3);
            this.rbOdznakyAno.Name = "rbOdznakyAno";
            this.rbOdznakyAno.Size = new System.Drawing.Size(43, 16);
            this.rbOdznakyAno.TabIndex = 113;
            this.rbOdznakyAno.TabStop = true;
            this.rbOdznakyAno.Text = "ano";
            this.rbOdznakyAno.UseVisualStyleBackColor = true;
            // 
            // lblCislovanoOdznaky
            // 
            this.lblCislovanoOdznaky.AutoSize = true;
            this.lblCislovanoOdznaky.Location = new System.Drawing.Point(5, 16);
            this.lblCislovanoOdznaky.Name = "lblCislovanoOdznaky";
            this.lblCislovanoOdznaky.Size = new System.Drawing.Size(55, 13);
            this.lblCislovanoOdznaky.TabIndex = 112;
            this.lblCislovanoOdznaky.Text = "Číslováno";
            // 
            // gbPohlednice
            // 
            this.gbPohlednice.Controls.Add(this.tlpPohlednice4);
            this.gbPohlednice.Controls.Add(this.tlpPohlednice3);
            this.gbPohlednice.Controls.Add(this.tlpPohlednice2);
            this.gbPohlednice.Controls.Add(this.tlpPohlednice1);
            this.gbPohlednice.Controls.Add(this.lblStrzenaZnamka);
            this.gbPohlednice.Controls.Add(this.lblProslaPostou);
            this.gbPohlednice.Controls.Add(this.lblPopsana);
            this.gbPohlednice.Controls.Add(this.lblDlouhaAdresa);
            this.gbPohlednice.Location = new System.Drawing.Point(12, 159);
            this.gbPohlednice.Name = "gbPohlednice";
            this.gbPohlednice.Size = new System.Drawing.Size(432, 99);
            this.gbPohlednice.TabIndex = 116;
            this.gbPohlednice.TabStop = false;
            this.gbPohlednice.Text = "Pohlednice";
            // 
            // tlpPohlednice4
            // 
            this.tlpPohlednice4.ColumnCount = 3;
            this.tlpPohlednice4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice4.Controls.Add(this.rbStrzenaZnamkaAno, 0, 0);
            this.tlpPohlednice4.Controls.Add(this.rbStrzenaZnamkaNe, 1, 0);
            this.tlpPohlednice4.Controls.Add(this.rbStrzenaZnamkaVse, 2, 0);
            this.tlpPohlednice4.Location = new System.Drawing.Point(111, 72);
            this.tlpPohlednice4.Name = "tlpPohlednice4";
            this.tlpPohlednice4.RowCount = 1;
            this.tlpPohlednice4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPohlednice4.Size = new System.Drawing.Size(314, 22);
            this.tlpPohlednice4.TabIndex = 138;
            // 
            // rbStrzenaZnamkaAno
            // 
            this.rbStrzenaZnamkaAno.AutoSize = true;
            this.rbStrzenaZnamkaAno.Location = new System.Drawing.Point(3, 3);
            this.rbStrzenaZnamkaAno.Name = "rbStrzenaZnamkaAno";
            this.rbStrzenaZnamkaAno.Size = new System.Drawing.Size(43, 16);
            this.rbStrzenaZnamkaAno.TabIndex = 130;
            this.rbStrzenaZnamkaAno.TabStop = true;
            this.rbStrzenaZnamkaAno.Text = "ano";
            this.rbStrzenaZnamkaAno.UseVisualStyleBackColor = true;
            // 
            // rbStrzenaZnamkaNe
            // 
            this.rbStrzenaZnamkaNe.AutoSize = true;
            this.rbStrzenaZnamkaNe.Location = new System.Drawing.Point(107, 3);
            this.rbStrzenaZnamkaNe.Name = "rbStrzenaZnamkaNe";
            this.rbStrzenaZnamkaNe.Size = new System.Drawing.Size(37, 16);
            this.rbStrzenaZnamkaNe.TabIndex = 131;
            this.rbStrzenaZnamkaNe.TabStop = true;
            this.rbStrzenaZnamkaNe.Text = "ne";
            this.rbStrzenaZnamkaNe.UseVisualStyleBackColor = true;
            // 
            // rbStrzenaZnamkaVse
            // 
            this.rbStrzenaZnamkaVse.AutoSize = true;
            this.rbStrzenaZnamkaVse.Location = new System.Drawing.Point(211, 3);
            this.rbStrzenaZnamkaVse.Name = "rbStrzenaZnamkaVse";
            this.rbStrzenaZnamkaVse.Size = new System.Drawing.Size(42, 16);
            this.rbStrzenaZnamkaVse.TabIndex = 132;
            this.rbStrzenaZnamkaVse.TabStop = true;
            this.rbStrzenaZnamkaVse.Text = "vše";
            this.rbStrzenaZnamkaVse.UseVisualStyleBackColor = true;
            // 
            // tlpPohlednice3
            // 
            this.tlpPohlednice3.ColumnCount = 3;
            this.tlpPohlednice3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice3.Controls.Add(this.rbProslaPohledniceVse, 2, 0);
            this.tlpPohlednice3.Controls.Add(this.rbProslaPohledniceNe, 1, 0);
            this.tlpPohlednice3.Controls.Add(this.rbProslaPohledniceAno, 0, 0);
            this.tlpPohlednice3.Location = new System.Drawing.Point(111, 51);
            this.tlpPohlednice3.Name = "tlpPohlednice3";
            this.tlpPohlednice3.RowCount = 1;
            this.tlpPohlednice3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPohlednice3.Size = new System.Drawing.Size(314, 22);
            this.tlpPohlednice3.TabIndex = 137;
            // 
            // rbProslaPohledniceVse
            // 
            this.rbProslaPohledniceVse.AutoSize = true;
            this.rbProslaPohledniceVse.Location = new System.Drawing.Point(211, 3);
            this.rbProslaPohledniceVse.Name = "rbProslaPohledniceVse";
            this.rbProslaPohledniceVse.Size = new System.Drawing.Size(42, 16);
            this.rbProslaPohledniceVse.TabIndex = 128;
            this.rbProslaPohledniceVse.TabStop = true;
            this.rbProslaPohledniceVse.Text = "vše";
            this.rbProslaPohledniceVse.UseVisualStyleBackColor = true;
            // 
            // rbProslaPohledniceNe
            // 
            this.rbProslaPohledniceNe.AutoSize = true;
            this.rbProslaPohledniceNe.Location = new System.Drawing.Point(107, 3);
            this.rbProslaPohledniceNe.Name = "rbProslaPohledniceNe";
            this.rbProslaPohledniceNe.Size = new System.Drawing.Size(37, 16);
            this.rbProslaPohledniceNe.TabIndex = 127;
            this.rbProslaPohledniceNe.TabStop = true;
            this.rbProslaPohledniceNe.Text = "ne";
            this.rbProslaPohledniceNe.UseVisualStyleBackColor = true;
            // 
            // rbProslaPohledniceAno
            // 
            this.rbProslaPohledniceAno.AutoSize = true;
            this.rbProslaPohledniceAno.Location = new System.Drawing.Point(3, 3);
            this.rbProslaPohledniceAno.Name = "rbProslaPohledniceAno";
            this.rbProslaPohledniceAno.Size = new System.Drawing.Size(43, 16);
            this.rbProslaPohledniceAno.TabIndex = 126;
            this.rbProslaPohledniceAno.TabStop = true;
            this.rbProslaPohledniceAno.Text = "ano";
            this.rbProslaPohledniceAno.UseVisualStyleBackColor = true;
            // 
            // tlpPohlednice2
            // 
            this.tlpPohlednice2.ColumnCount = 3;
            this.tlpPohlednice2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice2.Controls.Add(this.rbPopsanaPohledniceVse, 2, 0);
            this.tlpPohlednice2.Controls.Add(this.rbPopsanaPohledniceAno, 0, 0);
            this.tlpPohlednice2.Controls.Add(this.rbPopsanaPohledniceNe, 1, 0);
            this.tlpPohlednice2.Location = new System.Drawing.Point(111, 31);
            this.tlpPohlednice2.Name = "tlpPohlednice2";
            this.tlpPohlednice2.RowCount = 1;
            this.tlpPohlednice2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPohlednice2.Size = new System.Drawing.Size(314, 22);
            this.tlpPohlednice2.TabIndex = 134;
            // 
            // rbPopsanaPohledniceVse
            // 
            this.rbPopsanaPohledniceVse.AutoSize = true;
            this.rbPopsanaPohledniceVse.Location = new System.Drawing.Point(211, 3);
            this.rbPopsanaPohledniceVse.Name = "rbPopsanaPohledniceVse";
            this.rbPopsanaPohledniceVse.Size = new System.Drawing.Size(42, 16);
            this.rbPopsanaPohledniceVse.TabIndex = 124;
            this.rbPopsanaPohledniceVse.TabStop = true;
            this.rbPopsanaPohledniceVse.Text = "vše";
            this.rbPopsanaPohledniceVse.UseVisualStyleBackColor = true;
            // 
            // rbPopsanaPohledniceAno
            // 
            this.rbPopsanaPohledniceAno.AutoSize = true;
            this.rbPopsanaPohledniceAno.Location = new System.Drawing.Point(3, 3);
            this.rbPopsanaPohledniceAno.Name = "rbPopsanaPohledniceAno";
            this.rbPopsanaPohledniceAno.Size = new System.Drawing.Size(43, 16);
            this.rbPopsanaPohledniceAno.TabIndex = 122;
            this.rbPopsanaPohledniceAno.TabStop = true;
            this.rbPopsanaPohledniceAno.Text = "ano";
            this.rbPopsanaPohledniceAno.UseVisualStyleBackColor = true;
            // 
            // rbPopsanaPohledniceNe
            // 
            this.rbPopsanaPohledniceNe.AutoSize = true;
            this.rbPopsanaPohledniceNe.Location = new System.Drawing.Point(107, 3);
            this.rbPopsanaPohledniceNe.Name = "rbPopsanaPohledniceNe";
            this.rbPopsanaPohledniceNe.Size = new System.Drawing.Size(37, 16);
            this.rbPopsanaPohledniceNe.TabIndex = 123;
            this.rbPopsanaPohledniceNe.TabStop = true;
            this.rbPopsanaPohledniceNe.Text = "ne";
            this.rbPopsanaPohledniceNe.UseVisualStyleBackColor = true;
            // 
            // tlpPohlednice1
            // 
            this.tlpPohlednice1.ColumnCount = 3;
            this.tlpPohlednice1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPohlednice1.Controls.Add(this.rbDlouhaAdresaNe, 1, 0);
            this.tlpPohlednice1.Controls.Add(this.rbDlouhaAdresaVse, 2, 0);
            this.tlpPohlednice1.Controls.Add(this.rbDlouhaAdresaAno, 0, 0);
            this.tlpPohlednice1.Location = new System.Drawing.Point(111, 11);
            this.tlpPohlednice1.Name = "tlpPohlednice1";
            this.tlpPohlednice1.RowCount = 1;
            this.tlpPohlednice1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPohlednice1.Size = new System.Drawing.Size(314, 22);
            this.tlpPohlednice1.TabIndex = 133;
            // 
            // rbDlouhaAdresaNe
            // 
            this.rbDlouhaAdresaNe.AutoSize = true;
            this.rbDlouhaAdresaNe.Location = new System.Drawing.Point(107, 3);
            this.rbDlouhaAdresaNe.Name = "rbDlouhaAdresaNe";
            this.rbDlouhaAdresaNe.Size = new System.Drawing.Size(37, 16);
            this.rbDlouhaAdresaNe.TabIndex = 119;
            this.rbDlouhaAdresaNe.TabStop = true;
            this.rbDlouhaAdresaNe.Text = "ne";
            this.rbDlouhaAdresaNe.UseVisualStyleBackColor = true;
            // 
            // rbDlouhaAdresaVse
            // 
            this.rbDlouhaAdresaVse.AutoSize = true;
            this.rbDlouhaAdresaVse.Location = new System.Drawing.Point(211, 3);
            this.rbDlouhaAdresaVse.Name = "rbDlouhaAdresaVse";
            this.rbDlouhaAdresaVse.Size = new System.Drawing.Size(42, 16);
            this.rbDlouhaAdresaVse.TabIndex = 120;
            this.rbDlouhaAdresaVse.TabStop = true;
            this.rbDlouhaAdresaVse.Text = "vše";
            this.rbDlouhaAdresaVse.UseVisualStyleBackColor = true;
            // 
            // rbDlouhaAdresaAno
            // 
            this.rbDlouhaAdresaAno.AutoSize = true;
            this.rbDlouhaAdresaAno.Location = new System.Drawing.Point(3, 3);
            this.rbDlouhaAdresaAno.Name = "rbDlouhaAdresaAno";
            this.rbDlouhaAdresaAno.Size = new System.Drawing.Size(43, 16);
            this.rbDlouhaAdresaAno.TabIndex = 118;
            this.rbDlouhaAdresaAno.TabStop = true;
            this.rbDlouhaAdresaAno.Text = "ano";
            this.rbDlouhaAdresaAno.UseVisualStyleBackColor = true;
            // 
            // lblStrzenaZnamka
            // 
            this.lblStrzenaZnamka.AutoSize = true;
            this.lblStrzenaZnamka.Location = new System.Drawing.Point(5, 76);
            this.lblStrzenaZnamka.Name = "lblStrzenaZnamka";
            this.lblStrzenaZnamka.Size = new System.Drawing.Size(83, 13);
            this.lblStrzenaZnamka.TabIndex = 129;
            this.lblStrzenaZnamka.Text = "Stržená známka";
            // 
            // lblProslaPostou
            // 
            this.lblProslaPostou.AutoSize = true;
            this.lblProslaPostou.Location = new System.Drawing.Point(5, 56);
            this.lblProslaPostou.Name = "lblProslaPostou";
            this.lblProslaPostou.Size = new System.Drawing.Size(71, 13);
            this.lblProslaPostou.TabIndex = 125;
            this.lblProslaPostou.Text = "Prošlá poštou";
            // 
            // lblPopsana
            // 
            this.lblPopsana.AutoSize = true;
            this.lblPopsana.Location = new System.Drawing.Point(5, 35);
            this.lblPopsana.Name = "lblPopsana";
            this.lblPopsana.Size = new System.Drawing.Size(49, 13);
            this.lblPopsana.TabIndex = 121;
            this.lblPopsana.Text = "Popsaná";
            // 
            // lblDlouhaAdresa
            // 
            this.lblDlouhaAdresa.AutoSize = true;
            this.lblDlouhaAdresa.Location = new System.Drawing.Point(5, 15);
            this.lblDlouhaAdresa.Name = "lblDlouhaAdresa";
            this.lblDlouhaAdresa.Size = new System.Drawing.Size(76, 13);
            this.lblDlouhaAdresa.TabIndex = 117;
            this.lblDlouhaAdresa.Text = "Dlouhá adresa";
            // 
            // gbZkameneliny
            // 
            this.gbZkameneliny.Controls.Add(this.tlpVlastni);
            this.gbZkameneliny.Controls.Add(this.lblVlastni);
            this.gbZkameneliny.Location = new System.Drawing.Point(12, 542);
            this.gbZkameneliny.Name = "gbZkameneliny";
            this.gbZkameneliny.Size = new System.Drawing.Size(432, 39);
            this.gbZkameneliny.TabIndex = 156;
            this.gbZkameneliny.TabStop = false;
            this.gbZkameneliny.Text = "Zkameněliny / mušle / lastury / minerály";
            // 
            // tlpVlastni
            // 
            this.tlpVlastni.ColumnCount = 3;
            this.tlpVlastni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlastni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlastni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlastni.Controls.Add(this.rbZkamenelinyVse, 2, 0);
            this.tlpVlastni.Controls.Add(this.rbZkamenelinyNe, 1, 0);
            this.tlpVlastni.Controls.Add(this.rbZkamenelinyAno, 0, 0);
            this.tlpVlastni.Location = new System.Drawing.Point(111, 13);
            this.tlpVlastni.Name = "tlpVlastni";
            this.tlpVlastni.RowCount = 1;
            this.tlpVlastni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVlastni.Size = new System.Drawing.Size(314, 22);
            this.tlpVlastni.TabIndex = 136;
            // 
            // rbZkamenelinyVse
            // 
            this.rbZkamenelinyVse.AutoSize = true;
            this.rbZkamenelinyVse.Location = new System.Drawing.Point(211, 3);
            this.rbZkamenelinyVse.Name = "rbZkamenelinyVse";
            this.rbZkamenelinyVse.Size = new System.Drawing.Size(42, 16);
            this.rbZkamenelinyVse.TabIndex = 176;
            this.rbZkamenelinyVse.TabStop = true;
            this.rbZkamenelinyVse.Text = "vše";
            this.rbZkamenelinyVse.UseVisualStyleBackColor = true;
            // 
            // rbZkamenelinyNe
            // 
            this.rbZkamenelinyNe.AutoSize = true;
            this.rbZkamenelinyNe.Location = new System.Drawing.Point(107, 3);
            this.rbZkamenelinyNe.Name = "rbZkamenelinyNe";
            this.rbZkamenelinyNe.Size = new System.Drawing.Size(37, 16);
            this.rbZkamenelinyNe.TabIndex = 175;
            this.rbZkamenelinyNe.TabStop = true;
            this.rbZkamenelinyNe.Text = "ne";
            this.rbZkamenelinyNe.UseVisualStyleBackColor = true;
            // 
            // rbZkamenelinyAno
            // 
            this.rbZkamenelinyAno.AutoSize = true;
            this.rbZkamenelinyAno.Location = new System.Drawing.Point(3, 3);
            this.rbZkamenelinyAno.Name = "rbZkamenelinyAno";
            this.rbZkamenelinyAno.Size = new System.Drawing.Size(43, 16);
            this.rbZkamenelinyAno.TabIndex = 174;
            this.rbZkamenelinyAno.TabStop = true;
            this.rbZkamenelinyAno.Text = "ano";
            this.rbZkamenelinyAno.UseVisualStyleBackColor = true;
            // 
            // lblVlastni
            // 
            this.lblVlastni.AutoSize = true;
            this.lblVlastni.Location = new System.Drawing.Point(5, 16);
            this.lblVlastni.Name = "lblVlastni";
            this.lblVlastni.Size = new System.Drawing.Size(40, 13);
            this.lblVlastni.TabIndex = 112;
            this.lblVlastni.Text = "Vlastní";
            // 
            // gbPostovniZnamky
            // 
            this.gbPostovniZnamky.Controls.Add(this.tlpPostovniZnamky2);
            this.gbPostovniZnamky.Controls.Add(this.tlpPostovniZnamky1);
            this.gbPostovniZnamky.Controls.Add(this.lblProslaPostouZnamka);
            this.gbPostovniZnamky.Controls.Add(this.lblRazitko);
            this.gbPostovniZnamky.Location = new System.Drawing.Point(12, 269);
            this.gbPostovniZnamky.Name = "gbPostovniZnamky";
            this.gbPostovniZnamky.Size = new System.Drawing.Size(432, 60);
            this.gbPostovniZnamky.TabIndex = 133;
            this.gbPostovniZnamky.TabStop = false;
            this.gbPostovniZnamky.Text = "Poštovní známky";
            // 
            // tlpPostovniZnamky2
            // 
            this.tlpPostovniZnamky2.ColumnCount = 3;
            this.tlpPostovniZnamky2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPostovniZnamky2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPostovniZnamky2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPostovniZnamky2.Controls.Add(this.rbProslaZnamkaVse, 2, 0);
            this.tlpPostovniZnamky2.Controls.Add(this.rbProslaZnamkaNe, 1, 0);
            this.tlpPostovniZnamky2.Controls.Add(this.rbProslaZnamkaAno, 0, 0);
            this.tlpPostovniZnamky2.Location = new System.Drawing.Point(111, 33);
            this.tlpPostovniZnamky2.Name = "tlpPostovniZnamky2";
            this.tlpPostovniZnamky2.RowCount = 1;
            this.tlpPostovniZnamky2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPostovniZnamky2.Size = new System.Drawing.Size(314, 22);
            this.tlpPostovniZnamky2.TabIndex = 143;
            // 
            // rbProslaZnamkaVse
            // 
            this.rbProslaZnamkaVse.AutoSize = true;
            this.rbProslaZnamkaVse.Location = new System.Drawing.Point(211, 3);
            this.rbProslaZnamkaVse.Name = "rbProslaZnamkaVse";
            this.rbProslaZnamkaVse.Size = new System.Drawing.Size(42, 16);
            this.rbProslaZnamkaVse.TabIndex = 141;
            this.rbProslaZnamkaVse.TabStop = true;
            this.rbProslaZnamkaVse.Text = "vše";
            this.rbProslaZnamkaVse.UseVisualStyleBackColor = true;
            // 
            // rbProslaZnamkaNe
            // 
            this.rbProslaZnamkaNe.AutoSize = true;
            this.rbProslaZnamkaNe.Location = new System.Drawing.Point(107, 3);
            this.rbProslaZnamkaNe.Name = "rbProslaZnamkaNe";
            this.rbProslaZnamkaNe.Size = new System.Drawing.Size(37, 16);
            this.rbProslaZnamkaNe.TabIndex = 140;
            this.rbProslaZnamkaNe.TabStop = true;
            this.rbProslaZnamkaNe.Text = "ne";
            this.rbProslaZnamkaNe.UseVisualStyleBackColor = true;
            // 
            // rbProslaZnamkaAno
            // 
            this.rbProslaZnamkaAno.AutoSize = true;
            this.rbProslaZnamkaAno.Location = new System.Drawing.Point(3, 3);
            this.rbProslaZnamkaAno.Name = "rbProslaZnamkaAno";
            this.rbProslaZnamkaAno.Size = new System.Drawing.Size(43, 16);
            this.rbProslaZnamkaAno.TabIndex = 139;
            this.rbProslaZnamkaAno.TabStop = true;
            this.rbProslaZnamkaAno.Text = "ano";
            this.rbProslaZnamkaAno.UseVisualStyleBackColor = true;
            // 
            // tlpPostovniZnamky1
            // 
            this.tlpPostovniZnamky1.ColumnCount = 3;
            this.tlpPostovniZnamky1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPostovniZnamky1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPostovniZnamky1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPostovniZnamky1.Controls.Add(this.rbRazitkoAno, 0, 0);
            this.tlpPostovniZnamky1.Controls.Add(this.rbRazitkoNe, 1, 0);
            this.tlpPostovniZnamky1.Controls.Add(this.rbRazitkoVse, 2, 0);
            this.tlpPostovniZnamky1.Location = new System.Drawing.Point(111, 12);
            this.tlpPostovniZnamky1.Name = "tlpPostovniZnamky1";
            this.tlpPostovniZnamky1.RowCount = 1;
            this.tlpPostovniZnamky1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPostovniZnamky1.Size = new System.Drawing.Size(314, 22);
            this.tlpPostovniZnamky1.TabIndex = 142;
            // 
            // rbRazitkoAno
            // 
            this.rbRazitkoAno.AutoSize = true;
            this.rbRazitkoAno.Location = new System.Drawing.Point(3, 3);
            this.rbRazitkoAno.Name = "rbRazitkoAno";
            this.rbRazitkoAno.Size = new System.Drawing.Size(43, 16);
            this.rbRazitkoAno.TabIndex = 135;
            this.rbRazitkoAno.TabStop = true;
            this.rbRazitkoAno.Text = "ano";
            this.rbRazitkoAno.UseVisualStyleBackColor = true;
            // 
            // rbRazitkoNe
            // 
            this.rbRazitkoNe.AutoSize = true;
            this.rbRazitkoNe.Location = new System.Drawing.Point(107, 3);
            this.rbRazitkoNe.Name = "rbRazitkoNe";
            this.rbRazitkoNe.Size = new System.Drawing.Size(37, 16);
            this.rbRazitkoNe.TabIndex = 136;
            this.rbRazitkoNe.TabStop = true;
            this.rbRazitkoNe.Text = "ne";
            this.rbRazitkoNe.UseVisualStyleBackColor = true;
            // 
            // rbRazitkoVse
            // 
            this.rbRazitkoVse.AutoSize = true;
            this.rbRazitkoVse.Location = new System.Drawing.Point(211, 3);
            this.rbRazitkoVse.Name = "rbRazitkoVse";
            this.rbRazitkoVse.Size = new System.Drawing.Size(42, 16);
            this.rbRazitkoVse.TabIndex = 137;
            this.rbRazitkoVse.TabStop = true;
            this.rbRazitkoVse.Text = "vše";
            this.rbRazitkoVse.UseVisualStyleBackColor = true;
            // 
            // lblProslaPostouZnamka
            // 
            this.lblProslaPostouZnamka.AutoSize = true;
            this.lblProslaPostouZnamka.Location = new System.Drawing.Point(5, 38);
            this.lblProslaPostouZnamka.Name = "lblProslaPostouZnamka";
            this.lblProslaPostouZnamka.Size = new System.Drawing.Size(71, 13);
            this.lblProslaPostouZnamka.TabIndex = 138;
            this.lblProslaPostouZnamka.Text = "Prošlá poštou";
            // 
            // lblRazitko
            // 
            this.lblRazitko.AutoSize = true;
            this.lblRazitko.Location = new System.Drawing.Point(5, 17);
            this.lblRazitko.Name = "lblRazitko";
            this.lblRazitko.Size = new System.Drawing.Size(45, 13);
            this.lblRazitko.TabIndex = 134;
            this.lblRazitko.Text = "Razítko";
            // 
            // gbVlacky
            // 
            this.gbVlacky.Controls.Add(this.tlpVlacky4);
            this.gbVlacky.Controls.Add(this.tlpVlacky3);
            this.gbVlacky.Controls.Add(this.tlpVlacky2);
            this.gbVlacky.Controls.Add(this.tlpVlacky1);
            this.gbVlacky.Controls.Add(this.lblOsvetleni);
            this.gbVlacky.Controls.Add(this.lblKourovyGenerator);
            this.gbVlacky.Controls.Add(this.lblZvuk);
            this.gbVlacky.Controls.Add(this.lblDigital);
            this.gbVlacky.Location = new System.Drawing.Point(12, 432);
            this.gbVlacky.Name = "gbVlacky";
            this.gbVlacky.Size = new System.Drawing.Size(432, 99);
            this.gbVlacky.TabIndex = 155;
            this.gbVlacky.TabStop = false;
            this.gbVlacky.Text = "Vláčky";
            // 
            // tlpVlacky4
            // 
            this.tlpVlacky4.ColumnCount = 3;
            this.tlpVlacky4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky4.Controls.Add(this.rbOsvetleniAno, 0, 0);
            this.tlpVlacky4.Controls.Add(this.rbOsvetleniNe, 1, 0);
            this.tlpVlacky4.Controls.Add(this.rbOsvetleniVse, 2, 0);
            this.tlpVlacky4.Location = new System.Drawing.Point(111, 72);
            this.tlpVlacky4.Name = "tlpVlacky4";
            this.tlpVlacky4.RowCount = 1;
            this.tlpVlacky4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVlacky4.Size = new System.Drawing.Size(314, 22);
            this.tlpVlacky4.TabIndex = 138;
            // 
            // rbOsvetleniAno
            // 
            this.rbOsvetleniAno.AutoSize = true;
            this.rbOsvetleniAno.Location = new System.Drawing.Point(3, 3);
            this.rbOsvetleniAno.Name = "rbOsvetleniAno";
            this.rbOsvetleniAno.Size = new System.Drawing.Size(43, 16);
            this.rbOsvetleniAno.TabIndex = 169;
            this.rbOsvetleniAno.TabStop = true;
            this.rbOsvetleniAno.Text = "ano";
            this.rbOsvetleniAno.UseVisualStyleBackColor = true;
            // 
            // rbOsvetleniNe
            // 
            this.rbOsvetleniNe.AutoSize = true;
            this.rbOsvetleniNe.Location = new System.Drawing.Point(107, 3);
            this.rbOsvetleniNe.Name = "rbOsvetleniNe";
            this.rbOsvetleniNe.Size = new System.Drawing.Size(37, 16);
            this.rbOsvetleniNe.TabIndex = 170;
            this.rbOsvetleniNe.TabStop = true;
            this.rbOsvetleniNe.Text = "ne";
            this.rbOsvetleniNe.UseVisualStyleBackColor = true;
            // 
            // rbOsvetleniVse
            // 
            this.rbOsvetleniVse.AutoSize = true;
            this.rbOsvetleniVse.Location = new System.Drawing.Point(211, 3);
            this.rbOsvetleniVse.Name = "rbOsvetleniVse";
            this.rbOsvetleniVse.Size = new System.Drawing.Size(42, 16);
            this.rbOsvetleniVse.TabIndex = 171;
            this.rbOsvetleniVse.TabStop = true;
            this.rbOsvetleniVse.Text = "vše";
            this.rbOsvetleniVse.UseVisualStyleBackColor = true;
            // 
            // tlpVlacky3
            // 
            this.tlpVlacky3.ColumnCount = 3;
            this.tlpVlacky3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky3.Controls.Add(this.rbKourovyGeneratorVse, 2, 0);
            this.tlpVlacky3.Controls.Add(this.rbKourovyGeneratorNe, 1, 0);
            this.tlpVlacky3.Controls.Add(this.rbKourovyGeneratorAno, 0, 0);
            this.tlpVlacky3.Location = new System.Drawing.Point(111, 51);
            this.tlpVlacky3.Name = "tlpVlacky3";
            this.tlpVlacky3.RowCount = 1;
            this.tlpVlacky3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVlacky3.Size = new System.Drawing.Size(314, 22);
            this.tlpVlacky3.TabIndex = 137;
            // 
            // rbKourovyGeneratorVse
            // 
            this.rbKourovyGeneratorVse.AutoSize = true;
            this.rbKourovyGeneratorVse.Location = new System.Drawing.Point(211, 3);
            this.rbKourovyGeneratorVse.Name = "rbKourovyGeneratorVse";
            this.rbKourovyGeneratorVse.Size = new System.Drawing.Size(42, 16);
            this.rbKourovyGeneratorVse.TabIndex = 167;
            this.rbKourovyGeneratorVse.TabStop = true;
            this.rbKourovyGeneratorVse.Text = "vše";
            this.rbKourovyGeneratorVse.UseVisualStyleBackColor = true;
            // 
            // rbKourovyGeneratorNe
            // 
            this.rbKourovyGeneratorNe.AutoSize = true;
            this.rbKourovyGeneratorNe.Location = new System.Drawing.Point(107, 3);
            this.rbKourovyGeneratorNe.Name = "rbKourovyGeneratorNe";
            this.rbKourovyGeneratorNe.Size = new System.Drawing.Size(37, 16);
            this.rbKourovyGeneratorNe.TabIndex = 166;
            this.rbKourovyGeneratorNe.TabStop = true;
            this.rbKourovyGeneratorNe.Text = "ne";
            this.rbKourovyGeneratorNe.UseVisualStyleBackColor = true;
            // 
            // rbKourovyGeneratorAno
            // 
            this.rbKourovyGeneratorAno.AutoSize = true;
            this.rbKourovyGeneratorAno.Location = new System.Drawing.Point(3, 3);
            this.rbKourovyGeneratorAno.Name = "rbKourovyGeneratorAno";
            this.rbKourovyGeneratorAno.Size = new System.Drawing.Size(43, 16);
            this.rbKourovyGeneratorAno.TabIndex = 165;
            this.rbKourovyGeneratorAno.TabStop = true;
            this.rbKourovyGeneratorAno.Text = "ano";
            this.rbKourovyGeneratorAno.UseVisualStyleBackColor = true;
            // 
            // tlpVlacky2
            // 
            this.tlpVlacky2.ColumnCount = 3;
            this.tlpVlacky2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky2.Controls.Add(this.rbZvukVse, 2, 0);
            this.tlpVlacky2.Controls.Add(this.rbZvukAno, 0, 0);
            this.tlpVlacky2.Controls.Add(this.rbZvukNe, 1, 0);
            this.tlpVlacky2.Location = new System.Drawing.Point(111, 31);
            this.tlpVlacky2.Name = "tlpVlacky2";
            this.tlpVlacky2.RowCount = 1;
            this.tlpVlacky2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVlacky2.Size = new System.Drawing.Size(314, 22);
            this.tlpVlacky2.TabIndex = 134;
            // 
            // rbZvukVse
            // 
            this.rbZvukVse.AutoSize = true;
            this.rbZvukVse.Location = new System.Drawing.Point(211, 3);
            this.rbZvukVse.Name = "rbZvukVse";
            this.rbZvukVse.Size = new System.Drawing.Size(42, 16);
            this.rbZvukVse.TabIndex = 163;
            this.rbZvukVse.TabStop = true;
            this.rbZvukVse.Text = "vše";
            this.rbZvukVse.UseVisualStyleBackColor = true;
            // 
            // rbZvukAno
            // 
            this.rbZvukAno.AutoSize = true;
            this.rbZvukAno.Location = new System.Drawing.Point(3, 3);
            this.rbZvukAno.Name = "rbZvukAno";
            this.rbZvukAno.Size = new System.Drawing.Size(43, 16);
            this.rbZvukAno.TabIndex = 161;
            this.rbZvukAno.TabStop = true;
            this.rbZvukAno.Text = "ano";
            this.rbZvukAno.UseVisualStyleBackColor = true;
            // 
            // rbZvukNe
            // 
            this.rbZvukNe.AutoSize = true;
            this.rbZvukNe.Location = new System.Drawing.Point(107, 3);
            this.rbZvukNe.Name = "rbZvukNe";
            this.rbZvukNe.Size = new System.Drawing.Size(37, 16);
            this.rbZvukNe.TabIndex = 162;
            this.rbZvukNe.TabStop = true;
            this.rbZvukNe.Text = "ne";
            this.rbZvukNe.UseVisualStyleBackColor = true;
            // 
            // tlpVlacky1
            // 
            this.tlpVlacky1.ColumnCount = 3;
            this.tlpVlacky1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVlacky1.Controls.Add(this.rbDigitalNe, 1, 0);
            this.tlpVlacky1.Controls.Add(this.rbDigitalVse, 2, 0);
            this.tlpVlacky1.Controls.Add(this.rbDigitalAno, 0, 0);
            this.tlpVlacky1.Location = new System.Drawing.Point(111, 11);
            this.tlpVlacky1.Name = "tlpVlacky1";
            this.tlpVlacky1.RowCount = 1;
            this.tlpVlacky1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVlacky1.Size = new System.Drawing.Size(314, 22);
            this.tlpVlacky1.TabIndex = 133;
            // 
            // rbDigitalNe
            // 
            this.rbDigitalNe.AutoSize = true;
            this.rbDigitalNe.Location = new System.Drawing.Point(107, 3);
            this.rbDigitalNe.Name = "rbDigitalNe";
            this.rbDigitalNe.Size = new System.Drawing.Size(37, 16);
            this.rbDigitalNe.TabIndex = 158;
            this.rbDigitalNe.TabStop = true;
            this.rbDigitalNe.Text = "ne";
            this.rbDigitalNe.UseVisualStyleBackColor = true;
            // 
            // rbDigitalVse
            // 
            this.rbDigitalVse.AutoSize = true;
            this.rbDigitalVse.Location = new System.Drawing.Point(211, 3);
            this.rbDigitalVse.Name = "rbDigitalVse";
            this.rbDigitalVse.Size = new System.Drawing.Size(42, 16);
            this.rbDigitalVse.TabIndex = 159;
            this.rbDigitalVse.TabStop = true;
            this.rbDigitalVse.Text = "vše";
            this.rbDigitalVse.UseVisualStyleBackColor = true;
            // 
            // rbDigitalAno
            // 
            this.rbDigitalAno.AutoSize = true;
            this.rbDigitalAno.Location = new System.Drawing.Point(3, 3);
            this.rbDigitalAno.Name = "rbDigitalAno";
            this.rbDigitalAno.Size = new System.Drawing.Size(43, 16);
            this.rbDigitalAno.TabIndex = 157;
            this.rbDigitalAno.TabStop = true;
            this.rbDigitalAno.Text = "ano";
            this.rbDigitalAno.UseVisualStyleBackColor = true;
            // 
            // lblOsvetleni
            // 
            this.lblOsvetleni.AutoSize = true;
            this.lblOsvetleni.Location = new System.Drawing.Point(5, 76);
            this.lblOsvetleni.Name = "lblOsvetleni";
            this.lblOsvetleni.Size = new System.Drawing.Size(53, 13);
            this.lblOsvetleni.TabIndex = 168;
            this.lblOsvetleni.Text = "Osvětlení";
            // 
            // lblKourovyGenerator
            // 
            this.lblKourovyGenerator.AutoSize = true;
            this.lblKourovyGenerator.Location = new System.Drawing.Point(5, 56);
            this.lblKourovyGenerator.Name = "lblKourovyGenerator";
            this.lblKourovyGenerator.Size = new System.Drawing.Size(95, 13);
            this.lblKourovyGenerator.TabIndex = 164;
            this.lblKourovyGenerator.Text = "Kouřový generátor";
            // 
            // lblZvuk
            // 
            this.lblZvuk.AutoSize = true;
            this.lblZvuk.Location = new System.Drawing.Point(5, 35);
            this.lblZvuk.Name = "lblZvuk";
            this.lblZvuk.Size = new System.Drawing.Size(32, 13);
            this.lblZvuk.TabIndex = 160;
            this.lblZvuk.Text = "Zvuk";
            // 
            // lblDigital
            // 
            this.lblDigital.AutoSize = true;
            this.lblDigital.Location = new System.Drawing.Point(5, 15);
            this.lblDigital.Name = "lblDigital";
            this.lblDigital.Size = new System.Drawing.Size(36, 13);
            this.lblDigital.TabIndex = 156;
            this.lblDigital.Text = "Digital";
            // 
            // gbVyznamenani
            // 
            this.gbVyznamenani.Controls.Add(this.tlpVyznamenani3);
            this.gbVyznamenani.Controls.Add(this.tlpVyznamenani2);
            this.gbVyznamenani.Controls.Add(this.tlpVyznamenani1);
            this.gbVyznamenani.Controls.Add(this.lblPuvodniStuha);
            this.gbVyznamenani.Controls.Add(this.lblPuvodniEtue);
            this.gbVyznamenani.Controls.Add(this.lblCislovanoVyznamenani);
            this.gbVyznamenani.Location = new System.Drawing.Point(12, 340);
            this.gbVyznamenani.Name = "gbVyznamenani";
            this.gbVyznamenani.Size = new System.Drawing.Size(432, 81);
            this.gbVyznamenani.TabIndex = 142;
            this.gbVyznamenani.TabStop = false;
            this.gbVyznamenani.Text = "Vyznamenání";
            // 
            // tlpVyznamenani3
            // 
            this.tlpVyznamenani3.ColumnCount = 3;
            this.tlpVyznamenani3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVyznamenani3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVyznamenani3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVyznamenani3.Controls.Add(this.rbPuvodniStuhaAno, 0, 0);
            this.tlpVyznamenani3.Controls.Add(this.rbPuvodniStuhaNe, 1, 0);
            this.tlpVyznamenani3.Controls.Add(this.rbPuvodniStuhaVse, 2, 0);
            this.tlpVyznamenani3.Location = new System.Drawing.Point(111, 54);
            this.tlpVyznamenani3.Name = "tlpVyznamenani3";
            this.tlpVyznamenani3.RowCount = 1;
            this.tlpVyznamenani3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVyznamenani3.Size = new System.Drawing.Size(314, 22);
            this.tlpVyznamenani3.TabIndex = 157;
            // 
            // rbPuvodniStuhaAno
            // 
            this.rbPuvodniStuhaAno.AutoSize = true;
            this.rbPuvodniStuhaAno.Location = new System.Drawing.Point(3, 3);
            this.rbPuvodniStuhaAno.Name = "rbPuvodniStuhaAno";
            this.rbPuvodniStuhaAno.Size = new System.Drawing.Size(43, 16);
            this.rbPuvodniStuhaAno.TabIndex = 152;
            this.rbPuvodniStuhaAno.TabStop = true;
            this.rbPuvodniStuhaAno.Text = "ano";
            this.rbPuvodniStuhaAno.UseVisualStyleBackColor = true;
            // 
            // rbPuvodniStuhaNe
            // 
            this.rbPuvodniStuhaNe.AutoSize = true;
            this.rbPuvodniStuhaNe.Location = new System.Drawing.Point(107, 3);
            this.rbPuvodniStuhaNe.Name = "rbPuvodniStuhaNe";
            this.rbPuvodniStuhaNe.Size = new System.Drawing.Size(37, 16);
            this.rbPuvodniStuhaNe.TabIndex = 153;
            this.rbPuvodniStuhaNe.TabStop = true;
            this.rbPuvodniStuhaNe.Text = "ne";
            this.rbPuvodniStuhaNe.UseVisualStyleBackColor = true;
            // 
            // rbPuvodniStuhaVse
            // 
            this.rbPuvodniStuhaVse.AutoSize = true;
            this.rbPuvodniStuhaVse.Location = new System.Drawing.Point(211, 3);
            this.rbPuvodniStuhaVse.Name = "rbPuvodniStuhaVse";
            this.rbPuvodniStuhaVse.Size = new System.Drawing.Size(42, 16);
            this.rbPuvodniStuhaVse.TabIndex = 154;
            this.rbPuvodniStuhaVse.TabStop = true;
            this.rbPuvodniStuhaVse.Text = "vše";
            this.rbPuvodniStuhaVse.UseVisualStyleBackColor = true;
            // 
            // tlpVyznamenani2
            // 
            this.tlpVyznamenani2.ColumnCount = 3;
            this.tlpVyznamenani2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVyznamenani2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVyznamenani2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVyznamenani2.Controls.Add(this.rbPuvodniEtueAno, 0, 0);
            this.tlpVyznamenani2.Controls.Add(this.rbPuvodniEtueNe, 1, 0);
            this.tlpVyznamenani2.Controls.Add(this.rbPuvodniEtueVse, 2, 0);
            this.tlpVyznamenani2.Location = new System.Drawing.Point(111, 33);
            this.tlpVyznamenani2.Name = "tlpVyznamenani2";
            this.tlpVyznamenani2.RowCount = 1;
            this.tlpVyznamenani2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVyznamenani2.Size = new System.Drawing.Size(314, 22);
            this.tlpVyznamenani2.TabIndex = 156;
            // 
            // rbPuvodniEtueAno
            // 
            this.rbPuvodniEtueAno.AutoSize = true;
            this.rbPuvodniEtueAno.Location = new System.Drawing.Point(3, 3);
            this.rbPuvodniEtueAno.Name = "rbPuvodniEtueAno";
            this.rbPuvodniEtueAno.Size = new System.Drawing.Size(43, 16);
            this.rbPuvodniEtueAno.TabIndex = 148;
            this.rbPuvodniEtueAno.TabStop = true;
            this.rbPuvodniEtueAno.Text = "ano";
            this.rbPuvodniEtueAno.UseVisualStyleBackColor = true;
            // 
            // rbPuvodniEtueNe
            // 
            this.rbPuvodniEtueNe.AutoSize = true;
            this.rbPuvodniEtueNe.Location = new System.Drawing.Point(107, 3);
            this.rbPuvodniEtueNe.Name = "rbPuvodniEtueNe";
            this.rbPuvodniEtueNe.Size = new System.Drawing.Size(37, 16);
            this.rbPuvodniEtueNe.TabIndex = 149;
            this.rbPuvodniEtueNe.TabStop = true;
            this.rbPuvodniEtueNe.Text = "ne";
            this.rbPuvodniEtueNe.UseVisualStyleBackColor = true;
            // 
            // rbPuvodniEtueVse
            // 
            this.rbPuvodniEtueVse.AutoSize = true;
            this.rbPuvodniEtueVse.Location = new System.Drawing.Point(211, 3);
            this.rbPuvodniEtueVse.Name = "rbPuvodniEtueVse";
            this.rbPuvodniEtueVse.Size = new System.Drawing.Size(42, 16);
            this.rbPuvodniEtueVse.TabIndex = 150;
            this.rbPuvodniEtueVse.TabStop = true;
            this.rbPuvodniEtueVse.Text = "vše";
            this.rbPuvodniEtueVse.UseVisualStyleBackColor = true;
            // 
            // tlpVyznamenani1
            // 
            this.tlpVyznamenani1.ColumnCount = 3;
            this.tlpVyznamenani1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVyznamenani1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVyznamenani1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVyznamenani1.Controls.Add(this.rbCislovanoAno, 0, 0);
            this.tlpVyznamenani1.Controls.Add(this.rbCislovanoNe, 1, 0);
            this.tlpVyznamenani1.Controls.Add(this.rbCislovanoVse, 2, 0);
            this.tlpVyznamenani1.Location = new System.Drawing.Point(111, 12);
            this.tlpVyznamenani1.Name = "tlpVyznamenani1";
            this.tlpVyznamenani1.RowCount = 1;
            this.tlpVyznamenani1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVyznamenani1.Size = new System.Drawing.Size(314, 22);
            this.tlpVyznamenani1.TabIndex = 155;
            // 
            // rbCislovanoAno
            // 
            this.rbCislovanoAno.AutoSize = true;
            this.rbCislovanoAno.Location = new System.Drawing.Point(3, 3);
            this.rbCislovanoAno.Name = "rbCislovanoAno";
            this.rbCislovanoAno.Size = new System.Drawing.Size(43, 16);
            this.rbCislovanoAno.TabIndex = 144;
            this.rbCislovanoAno.TabStop = true;
            this.rbCislovanoAno.Text = "ano";
            this.rbCislovanoAno.UseVisualStyleBackColor = true;
            // 
            // rbCislovanoNe
            // 
            this.rbCislovanoNe.AutoSize = true;
            this.rbCislovanoNe.Location = new System.Drawing.Point(107, 3);
            this.rbCislovanoNe.Name = "rbCislovanoNe";
            this.rbCislovanoNe.Size = new System.Drawing.Size(37, 16);
            this.rbCislovanoNe.TabIndex = 145;
            this.rbCislovanoNe.TabStop = true;
            this.rbCislovanoNe.Text = "ne";
            this.rbCislovanoNe.UseVisualStyleBackColor = true;
            // 
            // rbCislovanoVse
            // 
            this.rbCislovanoVse.AutoSize = true;
            this.rbCislovanoVse.Location = new System.Drawing.Point(211, 3);
            this.rbCislovanoVse.Name = "rbCislovanoVse";
            this.rbCislovanoVse.Size = new System.Drawing.Size(42, 16);
            this.rbCislovanoVse.TabIndex = 146;
            this.rbCislovanoVse.TabStop = true;
            this.rbCislovanoVse.Text = "vše";
            this.rbCislovanoVse.UseVisualStyleBackColor = true;
            // 
            // lblPuvodniStuha
            // 
            this.lblPuvodniStuha.AutoSize = true;
            this.lblPuvodniStuha.Location = new System.Drawing.Point(5, 58);
            this.lblPuvodniStuha.Name = "lblPuvodniStuha";
            this.lblPuvodniStuha.Size = new System.Drawing.Size(77, 13);
            this.lblPuvodniStuha.TabIndex = 151;
            this.lblPuvodniStuha.Text = "Původní stuha";
            // 
            // lblPuvodniEtue
            // 
            this.lblPuvodniEtue.AutoSize = true;
            this.lblPuvodniEtue.Location = new System.Drawing.Point(5, 36);
            this.lblPuvodniEtue.Name = "lblPuvodniEtue";
            this.lblPuvodniEtue.Size = new System.Drawing.Size(72, 13);
            this.lblPuvodniEtue.TabIndex = 147;
            this.lblPuvodniEtue.Text = "Původní etue";
            // 
            // lblCislovanoVyznamenani
            // 
            this.lblCislovanoVyznamenani.AutoSize = true;
            this.lblCislovanoVyznamenani.Location = new System.Drawing.Point(5, 17);
            this.lblCislovanoVyznamenani.Name = "lblCislovanoVyznamenani";
            this.lblCislovanoVyznamenani.Size = new System.Drawing.Size(55, 13);
            this.lblCislovanoVyznamenani.TabIndex = 143;
            this.lblCislovanoVyznamenani.Text = "Číslováno";
            // 
            // Filtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 619);
            this.Controls.Add(this.gbZakaznik);
            this.Controls.Add(this.gbMince);
            this.Controls.Add(this.butFiltr);
            this.Controls.Add(this.gbInvesticniPredmety);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.gbOdznaky);
            this.Controls.Add(this.gbPohlednice);
            this.Controls.Add(this.gbZkameneliny);
            this.Controls.Add(this.gbPostovniZnamky);
            this.Controls.Add(this.gbVlacky);
            this.Controls.Add(this.gbVyznamenani);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Filtr";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozšířený filtr";
            this.Load += new System.EventHandler(this.AdvancedFilterForm_Load);
            this.gbZakaznik.ResumeLayout(false);
            this.gbZakaznik.PerformLayout();
            this.tlpZakaznici6.ResumeLayout(false);
            this.tlpZakaznici6.PerformLayout();
            this.tlpZakaznici5.ResumeLayout(false);
            this.tlpZakaznici5.PerformLayout();
            this.tlpZakaznici4.ResumeLayout(false);
            this.tlpZakaznici4.PerformLayout();
            this.tlpZakaznici3.ResumeLayout(false);
            this.tlpZakaznici3.PerformLayout();
            this.tlpZakaznici2.ResumeLayout(false);
            this.tlpZakaznici2.PerformLayout();
            this.tlpZakaznici1.ResumeLayout(false);
            this.tlpZakaznici1.PerformLayout();
            this.layoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRocnik)).EndInit();
            this.gbMince.ResumeLayout(false);
            this.gbMince.PerformLayout();
            this.tlpMince.ResumeLayout(false);
            this.tlpMince.PerformLayout();
            this.gbInvesticniPredmety.ResumeLayout(false);
            this.gbInvesticniPredmety.PerformLayout();
            this.tlpInvesticniPredmety.ResumeLayout(false);
            this.tlpInvesticniPredmety.PerformLayout();
            this.gbOdznaky.ResumeLayout(false);
            this.gbOdznaky.PerformLayout();
            this.tlpOdznaky.ResumeLayout(false);
            this.tlpOdznaky.PerformLayout();
            this.gbPohlednice.ResumeLayout(false);
            this.gbPohlednice.PerformLayout();
            this.tlpPohlednice4.ResumeLayout(false);
            this.tlpPohlednice4.PerformLayout();
            this.tlpPohlednice3.ResumeLayout(false);
            this.tlpPohlednice3.PerformLayout();
            this.tlpPohlednice2.ResumeLayout(false);
            this.tlpPohlednice2.PerformLayout();
            this.tlpPohlednice1.ResumeLayout(false);
            this.tlpPohlednice1.PerformLayout();
            this.gbZkameneliny.ResumeLayout(false);
            this.gbZkameneliny.PerformLayout();
            this.tlpVlastni.ResumeLayout(false);
            this.tlpVlastni.PerformLayout();
            this.gbPostovniZnamky.ResumeLayout(false);
            this.gbPostovniZnamky.PerformLayout();
            this.tlpPostovniZnamky2.ResumeLayout(false);
            this.tlpPostovniZnamky2.PerformLayout();
            this.tlpPostovniZnamky1.ResumeLayout(false);
            this.tlpPostovniZnamky1.PerformLayout();
            this.gbVlacky.ResumeLayout(false);
            this.gbVlacky.PerformLayout();
            this.tlpVlacky4.ResumeLayout(false);
            this.tlpVlacky4.PerformLayout();
            this.tlpVlacky3.ResumeLayout(false);
            this.tlpVlacky3.PerformLayout();
            this.tlpVlacky2.ResumeLayout(false);
            this.tlpVlacky2.PerformLayout();
            this.tlpVlacky1.ResumeLayout(false);
            this.tlpVlacky1.PerformLayout();
            this.gbVyznamenani.ResumeLayout(false);
            this.gbVyznamenani.PerformLayout();
            this.tlpVyznamenani3.ResumeLayout(false);
            this.tlpVyznamenani3.PerformLayout();
            this.tlpVyznamenani2.ResumeLayout(false);
            this.tlpVyznamenani2.PerformLayout();
            this.tlpVyznamenani1.ResumeLayout(false);
            this.tlpVyznamenani1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

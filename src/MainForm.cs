/*
 * Runs a guided, cascading filter of three combo boxes (file, catalog, chapter) that leads to the
 * item list, and loads the localized texts the form shows. The constructor wires tooltip refreshes
 * and picture double-clicks onto the designer-built controls. Once CheckFileSelected sets
 * filterReady, each change handler refills the next combo, clears the selections below it,
 * rebuilds that level's context menu and moves the red "fill this next" marker one step down.
 * ResetFilterLevels is called with the depth reached so far and reports the required-field error
 * on each combo down to that depth. LoadLanguage replaces Texts, so messages shown after it come
 * from the chosen language.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        /// <summary>
        /// Public and replaced as a whole object by LoadLanguage, so a reference taken before a
        /// language change keeps the old texts; every message box and label text in this form reads
        /// from it.
        /// </summary>
        public LocalizedTexts Texts = new LocalizedTexts();

        private PrintSettings filterOptions = new PrintSettings();
        private string currentFile = string.Empty;
        private string catalogFilterText = string.Empty;
        private string chapterFilterText = string.Empty;
        private List<TextTriple> catalogEntries = new List<TextTriple>();
        private List<string> fileNames = new List<string>();
        private List<string> catalogNames = new List<string>();
        private List<string> chapterNames = new List<string>();
        private List<CatalogItem> entries = new List<CatalogItem>();
        /// <summary>
        /// Passed as the width argument of ShowComboBoxError: the first for comboSoubor, the second
        /// for comboKatalog, the third for comboKapitola, as ResetFilterLevels shows.
        /// </summary>
        private const int ComboMinWidth = 274;
        private const int ComboMaxWidth = 274;
        private const int ComboDefaultWidth = 274;
        /// <summary>
        /// filterReady stays false until CheckFileSelected runs, and until then the change handlers
        /// refill combos without any red highlighting; chapterSelected becomes true once a
        /// non-empty chapter is chosen while filterReady is set.
        /// </summary>
        private bool filterReady, chapterSelected, catalogSelected, fileSelected, collectionFlagA, collectionFlagB, collectionFlagC, collectionFlagD, collectionFlagE, collectionFlagF, collectionFlagG, collectionFlagH, collectionFlagI, collectionFlagJ, collectionFlagK, collectionFlagL;
        private System.ComponentModel.IContainer components;
        private GroupBox gbDetail;
        private TextBox txtKatalogCislo;
        private TextBox txtNominal;
        private Label lblNominal;
        private Label noteLabel;
        private Label lblEvidCislo;
        private TextBox txtPoznamka;
        private Label lblKatalogCislo;
        private TextBox txtEvidCislo;
        private TextBox txtRocnik;
        private Label yearLabel;
        private GroupBox gbVyraditZeSeznamu;
        private CheckBox chkZnamkyTaboru;
        private CheckBox chkNouzoveMince;
        private CheckBox chkPlakety;
        private CheckBox chkZetony;
        private CheckBox chkUceloveZnamky;
        private CheckBox chkMedaile;
        private CheckBox dogBadgesBox;
        private CheckBox chkPohlednice;
        private CheckBox chkMince;
        private GroupBox gbNastaveni;
        private Label lblBarvaEditu;
        private ComboBox comboBarvaEditu;
        private Label lblBarvaButtonu;
        private ComboBox comboBarvaButtonu;
        private Label lblBarvaDialogu;
        private ComboBox comboBarvaDialogu;
        private Label lblLanguage;
        private ComboBox comboLanguage;
        private GroupBox gbRubZenrilin;
        private PictureBox obrazek2;
        private GroupBox gbLicZenrilin;
        private PictureBox obrazek1;
        private Button butStorno;
        private GroupBox gbVyber;
        private CheckBox chkSmazane;
        private CheckBox chkFiltr;
        private Label lblKapitola;
        private ComboBox comboKapitola;
        private Label lblSoubor;
        private ComboBox comboSoubor;
        private Label lblKatalog;
        private Button butFiltr;
        private CheckBox immediateCheck;
        private ComboBox comboKatalog;
        private ListBox listSeznam;
        private CheckBox chkVyznamenani;
        private CheckBox chkBankovky;
        private CheckBox badgesCheck;
        private CheckBox chkSvatostky;
        private CheckBox chkInvesticniPredmety;
        private CheckBox chkLiteraturu;
        private CheckBox chkPostovniZnamky;
        private PictureBox placeholderImage2;
        private PictureBox licenseLogoPicture;
        private TextBox txtFullTextObsahuje;
        private GroupBox gbFullTextObsahuje;
        private Label notContainsLabel;
        private TextBox txtFullTextNeobsahuje;
        private TextBox txtFullTextObsahuje2;
        private TextBox txtFullTextObsahuje3;
        private RadioButton rbObsahujeNektere;
        private RadioButton rbObsahujeVsechny;
        private RadioButton excludesAllRadio;
        private RadioButton rbNeobsahujeNektere;
        private TextBox txtFullTextNeobsahuje3;
        private TextBox txtFullTextNeobsahuje2;
        private Label containsLabel;
        private GroupBox gbFullTextNeobsahuje;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox gbFiltr;
        private CheckBox chkMinceSeznam;
        private Button butLicence;
        private Button butJakZacit;
        private Button butZrusitZatrzeni;
        private Button selectAllButton;
        private Button butDefault;
        private Label lblPocetPolozekSeznamu;
        private GroupBox gbPocetPolozekSeznamu;
        private Button butNovinky;
        private GroupBox listGroup;
        private Button butStatistika;
        private Button butRozsirenyFiltr;
        private Timer timerFiltr;
        private Button butSmazatFiltr;
        private CheckBox chkMimoSbirku;
        private Button butAktualizovat;
        private Button butExport;
        private Button butImport;
        private Button butTisk;
        private Button htmlButton;
        private Button butZalohovat;
        private CheckBox chkAutomatickyZalohovat;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button butNastaveni;
        private Button butZavritVyrazeni;
        private CheckBox chkModely;
        private CheckBox chkRychleVkladani;
        private CheckBox chkVlacky;
        private Timer timerVyraditZeSeznamuSize;
        private CheckBox chkFotografie;
        private CheckBox chkHodinky;
        private CheckBox chkHudebniNosice;
        private CheckBox chkMineraly;
        private CheckBox chkObrazy;
        private CheckBox chkZkameneliny;
        private CheckBox chkUniformy;
        private CheckBox chkPivniKuriozity;
        private CheckBox chkTechnika;
        private CheckBox chkStrelneZbrane;
        private CheckBox chkSochyASosky;
        private CheckBox chkSecneZbrane;
        private CheckBox headwearBox;
        private CheckBox chkRozlisovaciZnaky;
        private CheckBox chkMusle;
        private CheckBox chkMeteority;
        private CheckBox chkSportovniKarticky;
        private CheckBox chkLosy;
        private CheckBox chkLastury;
        private CheckBox chkMechanickeBudiky;
        private CheckBox chkUniverzalniKarty;
        private CheckBox chkRecepty;
        private CheckBox clientsBox;
        private CheckBox chkTuristickeStitky;
        private CheckBox activeCheck;
        private Label lblZobrazit;
        private CheckBox chkUzavrene;
        private Button butManual;
        private static System.Net.Security.RemoteCertificateValidationCallback certificateCallback;
        /// <summary>
        /// Builds the controls, then attaches anonymous handlers; these can't be detached later
        /// because no reference to them is kept.
        /// </summary>
        public MainForm()
        {
            // Must run first, since every handler below is attached to a control created here;
            // attaching earlier would dereference null fields.
            InitializeComponent();
            // Double-clicking either picture passes that same PictureBox to OtevritObrazek.
            obrazek1.DoubleClick += delegate (object s, EventArgs ev) { OtevritObrazek(obrazek1); };
            obrazek2.DoubleClick += delegate (object s, EventArgs ev) { OtevritObrazek(obrazek2); };
            // Each text box passes itself to UpdateTextBoxTooltip on every text change, so its
            // tooltip follows what is typed or set in code.
            txtFullTextObsahuje.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtFullTextObsahuje); };
            txtFullTextObsahuje2.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtFullTextObsahuje2); };
            txtFullTextObsahuje3.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtFullTextObsahuje3); };
            txtFullTextNeobsahuje.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtFullTextNeobsahuje); };
            txtFullTextNeobsahuje2.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtFullTextNeobsahuje2); };
            txtFullTextNeobsahuje3.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtFullTextNeobsahuje3); };
            txtNominal.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtNominal); };
            txtKatalogCislo.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtKatalogCislo); };
            txtRocnik.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtRocnik); };
            txtEvidCislo.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtEvidCislo); };
            txtPoznamka.TextChanged += delegate (object s, EventArgs ev) { UpdateTextBoxTooltip(txtPoznamka); };
            // The combos get the same treatment through UpdateComboTooltip, including the three
            // filter combos whose text the change handlers below clear.
            comboLanguage.TextChanged += delegate (object s, EventArgs ev) { UpdateComboTooltip(comboLanguage); };
            comboBarvaDialogu.TextChanged += delegate (object s, EventArgs ev) { UpdateComboTooltip(comboBarvaDialogu); };
            comboBarvaButtonu.TextChanged += delegate (object s, EventArgs ev) { UpdateComboTooltip(comboBarvaButtonu); };
            comboBarvaEditu.TextChanged += delegate (object s, EventArgs ev) { UpdateComboTooltip(comboBarvaEditu); };
            comboSoubor.TextChanged += delegate (object s, EventArgs ev) { UpdateComboTooltip(comboSoubor); };
            comboKatalog.TextChanged += delegate (object s, EventArgs ev) { UpdateComboTooltip(comboKatalog); };
            comboKapitola.TextChanged += delegate (object s, EventArgs ev) { UpdateComboTooltip(comboKapitola); };
        }
        /// <summary>
        /// Levels are cumulative: level 1 covers only comboSoubor, level 2 adds comboKatalog, and
        /// level 3 adds comboKapitola, each with its own error provider. For example, level 2
        /// reports Texts.RequiredField on comboSoubor through TextErrorProvider and on comboKatalog
        /// through RequiredErrorProvider. Any value other than 1, 2 or 3, including 0, does
        /// nothing.
        /// </summary>
        private void ResetFilterLevels(int level)
        {
            if (level == 1 || level == 2 || level == 3)
            {
                ShowComboBoxError(comboSoubor, Texts.RequiredField, TextErrorProvider, ComboMinWidth, null);
            }
            if (level == 2 || level == 3)
            {
                ShowComboBoxError(comboKatalog, Texts.RequiredField, RequiredErrorProvider, ComboMaxWidth, null);
            }
            if (level == 3)
            {
                ShowComboBoxError(comboKapitola, Texts.RequiredField, DateErrorProvider, ComboDefaultWidth, null);
            }
        }
        /// <summary>
        /// Starts the guided mode: arms filterReady, then either flags the empty file combo or,
        /// when a file is already chosen, shows the hint about picking a chapter. Any exception
        /// raised inside ends the handler without a message.
        /// </summary>
        private void CheckFileSelected(object sender, EventArgs e)
        {
            try
            {
                // Set before the checks, so even the empty-file branch leaves later change
                // handlers highlighting the next step.
                filterReady = true;
                ResetFilterLevels(1);
                // An empty file combo turns both its label and its box red, shows
                // Texts.FillRedFields and moves focus to the combo so typing can start at once.
                if (comboSoubor.Text == string.Empty)
                    {
                    lblSoubor.ForeColor = Color.Red;
                    comboSoubor.BackColor = Color.Red;
                    MessageBox.Show(Texts.FillRedFields, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboSoubor.Select();
                }
                else
                    {
                    MessageBox.Show(Texts.FirstChapterHelper, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// First step of the cascade: a new file makes the catalog and chapter choices stale, so
        /// the catalog list is refilled and both lower selections are emptied before the file's
        /// context menu is rebuilt.
        /// </summary>
        private void HandleFileChanged(object sender, EventArgs e)
        {
            // The combo's own text is cleaned before it is used to fill comboKatalog.
            RemoveSpecialCharsCombo(comboSoubor);
            FillComboBox(comboKatalog);
            // Text is only assigned when not already empty.
            if (comboKatalog.Text != string.Empty)
            {
                comboKatalog.Text = string.Empty;
            }
            if (comboKapitola.Text != string.Empty)
            {
                comboKapitola.Text = string.Empty;
            }
            BuildFileContextMenu();
            // Only in guided mode and with a real file: the file level returns to normal colors
            // and the catalog becomes the red next step. Clearing the file to empty leaves the
            // colors as they were.
            if (filterReady && comboSoubor.Text != string.Empty)
            {
                // Depth 2 because file and catalog are now the levels in play.
                ResetFilterLevels(2);
                lblSoubor.ForeColor = Color.Black;
                comboSoubor.BackColor = TextBoxColor;
                lblKatalog.ForeColor = Color.Red;
                comboKatalog.BackColor = Color.Red;
            }
        }//comboSoubor
        /// <summary>
        /// Second step: a new catalog refills the chapter list and empties the chapter choice; the
        /// file choice is left alone.
        /// </summary>
        private void HandleCatalogChanged(object sender, EventArgs e)
        {
            RemoveSpecialCharsCombo(comboKatalog);
            FillComboBox(comboKapitola);
            if (comboKapitola.Text != string.Empty)
            {
                comboKapitola.Text = string.Empty;
            }
            BuildCatalogContextMenu();
            // Same gating as the file step; with a catalog chosen the marker moves from the
            // catalog to the chapter combo.
            if (filterReady && comboKatalog.Text != string.Empty)
            {
                ResetFilterLevels(3);
                lblKatalog.ForeColor = Color.Black;
                comboKatalog.BackColor = TextBoxColor;
                lblKapitola.ForeColor = Color.Red;
                comboKapitola.BackColor = Color.Red;
            }

        }//comboKatalog
        /// <summary>
        /// Last step: a chapter change reloads the item list directly instead of refilling another
        /// combo, then rebuilds the chapter context menu.
        /// </summary>
        private void HandleChapterChanged(object sender, EventArgs e)
        {
            RemoveSpecialCharsCombo(comboKapitola);
            // The list is refreshed even outside guided mode and when the chapter text is empty,
            // so it always reflects the current combo text.
            RefreshList();
            BuildChapterContextMenu();
            // With a chapter chosen in guided mode the red marker lands on the list itself, and
            // its group caption is swapped for Texts.RightClickRedBox to say how to continue.
            if (filterReady && comboKapitola.Text != string.Empty)
            {
                chapterSelected = true;
                // Stays at depth 3 because no level below the chapter exists.
                ResetFilterLevels(3);
                lblKapitola.ForeColor = Color.Black;
                comboKapitola.BackColor = TextBoxColor;
                listGroup.ForeColor = Color.Red;
                listSeznam.BackColor = Color.Red;
                listGroup.Text = Texts.RightClickRedBox;
                chkRychleVkladani.ForeColor = Color.Black;
            }
        }//comboKapitola
        /// <summary>
        /// Picks a LabelProvider factory by the exact text of comboLanguage and stores its result
        /// in Texts.
        /// </summary>
        private void LoadLanguage()
        {
            try
            {
                LabelProvider labelProvider = new LabelProvider();
                // Matching is by exact string, so any text not listed here, including an empty
                // combo, leaves Texts as it was; so does an exception from a factory, since the
                // catch swallows it before the assignment.
                if (comboLanguage.Text == "Česky")
                {
                    Texts = labelProvider.GetTexts();
                }
                else if (comboLanguage.Text == LanguageGerman)
                {
                    Texts = labelProvider.CreateStringTable();
                }
                else if (comboLanguage.Text == "Slovensky")
                {
                    Texts = labelProvider.CreateLabels();
                }
                else if (comboLanguage.Text == "Polski")
                {
                    Texts = labelProvider.CreateLabels4();
                }
                else if (comboLanguage.Text == "Italiano")
                {
                    Texts = labelProvider.CreateLabels2();
                }
                else if (comboLanguage.Text == "English")
                {
                    Texts = labelProvider.CreateLabels3();
                }
                else if (comboLanguage.Text == "Pусский")
                {
                    Texts = labelProvider.Create();
                }
            }
            catch
            {
            }
        }//comboLanguage
    }
}

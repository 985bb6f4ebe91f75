/*
 * Collects one catalog entry in a borderless dialog and appends it as a new line to the category's
 * catalog file, writing the note to its own file. Loading sets labels, context menus and the
 * optional print field from ItemKey, and builds ItemCode from the three catalog name parts. Every
 * save button calls SaveRecord. When UseFormattedCodes is set, SaveRecord first applies a 50-line
 * limit; otherwise it checks a line of the Eula file against host or hardware identifiers read
 * through WMI. The record has 59 columns filled at category-specific indexes, and a 1.5-second
 * timer then hides the saved notice and re-enables the buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Formulář pro rychlé vkládání
    /// </summary>
    public class QuickEntryForm : CollectionForm
    {
        /// <summary>
        /// Owns timer1, so Dispose releases the timer together with the form.
        /// </summary>
        private IContainer components;
        private Button butUlozit;
        private Button butZavrit;
        private Button butUlozitAZavrit;
        private Button butUlozitANovy;
        private GroupBox gbNazev;
        private TextBox txtKatalogCislo;
        private TextBox txtNominal;
        private Label lblNominal;
        private Label lblPoznamka;
        private Label lblEvidCislo;
        private TextBox txtPoznamka;
        private Label lblKatalogCislo;
        private TextBox txtEvidCislo;
        private TextBox txtRocnik;
        private Label lblRocnik;
        private CheckBox chkMimoSbirku;
        private Label lblZaznamBylUlozen;
        /// <summary>
        /// Ticks every 1500 ms once Save or Save and New starts it; its single tick hides the saved
        /// notice and turns the save buttons back on.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private TextBox txtTypProTisk;
        private Label lblTypProTisk;
        private Label lblKazdeStisknuti;
        /// <summary>
        /// SaveRecord resets this to false each time it starts and sets it to true only after the
        /// record line has been appended. butUlozitANovy_Click reads it to decide whether to clear
        /// the inputs.
        /// </summary>
        private bool lastSaveSucceeded;

        /// <summary>
        /// Konstruktor třídy
        /// </summary>
        /// <param name="appFolder">Aplikační cesta</param>
        /// <param name="texts">Reference na jazykovou sadu</param>
        /// <param name="itemKey">Identifikace kategorie sbírky</param>
        /// <param name="manufacturer">První část názvu katalogu</param>
        /// <param name="series">Druhá část názvu katalogu</param>
        /// <param name="variant">Třetí část názvu katalogu</param>
        /// <param name="backgroundColor">Barva pozadí</param>
        /// <param name="buttonColor">Barva tlačítek</param>
        /// <param name="textBoxColor">Barva textových polí</param>
        /// <param name="useFormattedCodes">Zkušební verze</param>
        /// <param name="pendingEntry">Označení univerzální sbírky</param>
        /// <param name="showImages">Alternativní popis evidenčního čísla</param>
        public QuickEntryForm(string appFolder, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, string pendingEntry, bool showImages)
        {
            // The arguments go into inherited properties before InitializeComponent runs, so the
            // load handler and SaveRecord read them from there rather than from constructor
            // parameters.
            AppFolder = appFolder;
            // Texts2 ends up holding the caller's texts object, so every caption and message later
            // in this form comes from that shared instance.
            Texts2 = new LocalizedTexts();
            Texts2 = texts;

            ItemKey = itemKey;
            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;

            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;

            UseFormattedCodes = useFormattedCodes;
            PendingEntry = pendingEntry;
            ShowImages = showImages;
            
            // The text boxes are created here, so the TextChanged handlers below must be attached
            // afterwards or they would reach null fields.
            InitializeComponent();

            // Each handler passes its own box to UpdateTextBoxTooltip whenever its text changes,
            // including when Save and New clears it to an empty string.
            txtNominal.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtNominal);
            txtRocnik.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtRocnik);
            txtKatalogCislo.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtKatalogCislo);
            txtEvidCislo.TextChanged += (s, ev) => UpdateTextBoxTooltip(txtEvidCislo);
        }

        /// <summary>
        /// Zjistí, zda je aktuální kategorie jednou z uvedených.
        /// </summary>
        private bool IsCategory(params string[] categories)
        {
            // Returns true on the first entry equal to ItemKey, using ordinal string equality;
            // called with no arguments it returns false. For example, ItemKey equal to
            // MusclesCategory with arguments (StoneFossilsCategory, MusclesCategory) returns true
            // on the second comparison.
            foreach (string category in categories)
            {
                if (ItemKey == category)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Přidá textovým polím kontextové nabídky podle kategorie
        /// </summary>
        private void SetupTextBoxMenus()
        {
            // In each branch of this chain, the number passed with a box equals the record column
            // SaveRecord writes that box's text into. Stamps put the year box in column 8, and
            // fossils put the nominal, year and print boxes in 23, 24 and 19. Only the first
            // matching branch runs.
            if (ItemKey == PostalStampCategory)
            {
                AddFullContextMenu(txtRocnik, 8, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == InvestmentItemsCategory)
            {
                AddFullContextMenu(txtRocnik, 10, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == TrainsCategory)
            {
                AddFullContextMenu(txtRocnik, 13, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == ModelsCategory || ItemKey == CivilianModelsCategory)
            {
                // Models and civilian models also get a menu on the print box, which
                // ShowPrintTypeField makes visible for them.
                AddFullContextMenu(txtRocnik, 15, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtTypProTisk, 19, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == StoneFossilsCategory)
            {
                AddFullContextMenu(txtNominal, 23, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtRocnik, 24, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtTypProTisk, 19, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == MusclesCategory || ItemKey == LeatherCategory)
            {
                AddFullContextMenu(txtNominal, 23, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtRocnik, 24, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == PhotosACategory || ItemKey == PhotosBCategory)
            {
                AddFullContextMenu(txtRocnik, 9, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtKatalogCislo, 15, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == MusicCarrierCategory)
            {
                AddFullContextMenu(txtRocnik, 8, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtTypProTisk, 19, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtKatalogCislo, 13, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == FirearmWeaponsCategory || ItemKey == PuzzleBadgesCategory || ItemKey == BeerCoastersCategory)
            {
                AddFullContextMenu(txtRocnik, 8, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtTypProTisk, 19, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == MechanicalToysCategory)
            {
                AddFullContextMenu(txtRocnik, 8, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtKatalogCislo, 23, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == MineralsCategory || ItemKey == MeteoritesCategory)
            {
                AddFullContextMenu(txtRocnik, 10, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == UniversalCategory)
            {
                AddFullContextMenu(txtNominal, 7, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtRocnik, 8, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtKatalogCislo, 9, Texts2, UseFormattedCodes);
            }
            else if (ItemKey == RecipeCategory)
            {
                AddFullContextMenu(txtNominal, 7, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtRocnik, 15, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtKatalogCislo, 9, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtTypProTisk, 19, Texts2, UseFormattedCodes);
            }

            // Ročník
            if (!IsCategory(InvestmentItemsCategory, PostalStampCategory, ModelsCategory, CivilianModelsCategory, StoneFossilsCategory, MusclesCategory, LeatherCategory, PhotosACategory, PhotosBCategory, MusicCarrierCategory, FirearmWeaponsCategory, PuzzleBadgesCategory, MechanicalToysCategory, BeerCoastersCategory, UniversalCategory, RecipeCategory))
            {
                // Categories missing from this list get the year menu for column 20. Trains,
                // Minerals and Meteorites are absent from it, so their year box receives this menu
                // in addition to the one from their branch above.
                AddFullContextMenu(txtRocnik, 20, Texts2, UseFormattedCodes);
            }

            // Nominál
            if (!IsCategory(StoneFossilsCategory, MusclesCategory, LeatherCategory, UniversalCategory, RecipeCategory))
            {
                // The column 7 nominal menu is skipped only for the five listed categories: three
                // of them put the nominal in column 23 above, and the other two already added
                // column 7.
                AddFullContextMenu(txtNominal, 7, Texts2, UseFormattedCodes);
            }

            // Katalogové číslo
            if (!IsCategory(PhotosACategory, PhotosBCategory, MusicCarrierCategory, MechanicalToysCategory, UniversalCategory, RecipeCategory))
            {
                // The column 34 catalog menu is skipped for the six categories whose branch above
                // already placed the catalog box at column 15, 13, 23 or 9.
                AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            }

            // Evidenční číslo
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
        }

        /// <summary>
        /// Načtení formuláře
        /// </summary>
        private void QuickEntryForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ApplyColorTheme();

            // Must run before any save, because VerifyLicense matches Eula lines against the
            // ReportFooter built here.
            BuildEulaLinePrefix();

            ApplyLabels();

            HookComboAndTextContextMenus(Texts2.QuickEntryMenuKey, null);

            ShowPrintTypeField();

            // Joins the three catalog name parts; the result names both the catalog file and the
            // note files. For example, parts "A", "B" and "C" give ItemCode "ABC" and the catalog
            // file Katalogy\ABC.ptr.
            ItemCode = Manufacturer + Series + Variant2;

            SetupTextBoxMenus();

            // True when the catalog file does not exist yet; SaveRecord then numbers the first
            // record 1 instead of asking the file for the next number.
            IsReadOnly = IsFileMissing(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");

            ConfigureToolTipTimings();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sestaví začátek řádku licence, který se hledá v souboru Eula.
        /// </summary>
        private void BuildEulaLinePrefix()
        {
            // VerifyLicense compares the first six characters of each Eula line with this string,
            // so a line can match only when these six parts together are exactly six characters
            // long.
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.EulaProductCode + RarityCode;
        }

        /// <summary>
        /// Zobrazí pole pro tisk u kategorií, které ho používají
        /// </summary>
        private void ShowPrintTypeField()
        {
            // InitializeComponent leaves the print-type label and box disabled and hidden; only
            // these eight categories reveal them. SaveRecord and SetupTextBoxMenus use the print
            // box for the same eight categories.
            if (IsCategory(ModelsCategory, CivilianModelsCategory, StoneFossilsCategory, MusicCarrierCategory, FirearmWeaponsCategory, PuzzleBadgesCategory, BeerCoastersCategory, RecipeCategory))
            {
                lblTypProTisk.Enabled = true;
                lblTypProTisk.Visible = true;

                txtTypProTisk.Enabled = true;
                txtTypProTisk.Visible = true;
            }
        }

        /// <summary>
        /// Nastaví popisky formuláře podle kategorie
        /// </summary>
        private void ApplyLabels()
        {
            // Any exception in this block, such as a missing universal settings file or a short
            // line in it, ends caption assignment at that point and is swallowed. The remaining
            // labels and buttons then keep their designer text.
            try
            {
                this.Text = Texts2.LightBox;

                // Only the first matching branch runs. Categories with an empty branch, or with no
                // branch at all, keep the designer captions for the group box and the nominal and
                // year labels.
                if (ItemKey == CoinsCategory)
                {
                    gbNazev.Text = Texts2.Coins;
                    lblNominal.Text = Texts2.Denomination;
                    lblRocnik.Text = Texts2.Year;
                }
                else if (ItemKey == CoinsMemoryType)
                {
                    gbNazev.Text = Texts2.Coins;
                    lblNominal.Text = Texts2.Denomination;
                    lblRocnik.Text = Texts2.Year;
                }
                else if (ItemKey == CoinsMemoryTradeType)
                {
                    gbNazev.Text = Texts2.BusinessCommemorativeCoin;
                    lblNominal.Text = Texts2.Denomination;
                    lblRocnik.Text = Texts2.Year;
                }
                else if (ItemKey == CoinsMediumCategory)
                {
                    gbNazev.Text = Texts2.MedievalCoins;
                    lblNominal.Text = Texts2.Denomination;
                    lblRocnik.Text = Texts2.YearOfIssue;
                    // The catalog caption set here survives, because the generic catalog caption
                    // further down skips the medieval and church coin categories.
                    lblKatalogCislo.Text = Texts2.Citation1;
                }
                else if (ItemKey == CoinsCirculationCategory)
                {
                    gbNazev.Text = Texts2.ChurchCoins;
                    lblNominal.Text = Texts2.Denomination;
                    lblRocnik.Text = Texts2.YearOfIssue;
                    lblKatalogCislo.Text = Texts2.Citation1;
                }
                else if (ItemKey == MedalsCategory)
                {
                    gbNazev.Text = Texts2.Medals;
                    lblNominal.Text = Texts2.Occasion;
                    lblRocnik.Text = Texts2.YearNumber;
                }
                else if (ItemKey == MedalsTradeCategory)
                {
                    gbNazev.Text = Texts2.BusinessMedal;
                    lblNominal.Text = Texts2.Occasion;
                    lblRocnik.Text = Texts2.Type;
                }
                else if (ItemKey == TokensCategory)
                {
                    gbNazev.Text = Texts2.Tokens;
                    lblNominal.Text = Texts2.Occasion;
                    lblRocnik.Text = Texts2.YearNumber;
                }
                else if (ItemKey == BanknotesCategory)
                {
                    gbNazev.Text = Texts2.Banknotes;
                    lblNominal.Text = Texts2.Specimen;
                    lblRocnik.Text = Texts2.Series;
                }
                else if (ItemKey == TrainsCategory)
                {
                    gbNazev.Text = Texts2.Trains;
                    lblNominal.Text = Texts2.Description;
                    lblRocnik.Text = Texts2.Designation;
                }
                else if (ItemKey == PlaquesCategory)
                {
                    gbNazev.Text = Texts2.Plaques;
                    lblNominal.Text = Texts2.Occasion;
                    lblRocnik.Text = Texts2.YearNumber;
                }
                else if (ItemKey == ModelsCategory || ItemKey == CivilianModelsCategory)
                {
                    gbNazev.Text = Texts2.Models;
                    lblNominal.Text = Texts2.Name;
                    lblRocnik.Text = Texts2.Scale;
                    lblTypProTisk.Text = Texts2.ForPrint;
                }
                else if (ItemKey == UtilityStampCategory)
                {
                    gbNazev.Text = Texts2.EmergencyMoneyCompanies;
                    lblNominal.Text = Texts2.Denomination;
                    lblRocnik.Text = Texts2.Year;
                }
                else if (ItemKey == EmergencyCoinsCategory)
                {
                    gbNazev.Text = Texts2.EmergencyMoneyCities;
                    lblNominal.Text = Texts2.Denomination;
                    lblRocnik.Text = Texts2.Year;
                }
                else if (ItemKey == StampAlbumCategory)
                {
                    gbNazev.Text = Texts2.CampMoney;
                    lblNominal.Text = Texts2.Denomination;
                    lblRocnik.Text = Texts2.Year;
                }
                else if (ItemKey == DogStampCategory)
                {
                    gbNazev.Text = Texts2.DogTags;
                    lblNominal.Text = Texts2.City;
                    lblRocnik.Text = Texts2.YearNumber;
                }
                else if (ItemKey == CommemorativesCategory || ItemKey == CommemorativesBCategory)
                {
                    gbNazev.Text = Texts2.Decorations;
                    lblNominal.Text = Texts2.Description;
                    lblRocnik.Text = Texts2.Dated;
                }
                else if (ItemKey == CommemorativesTradeType)
                {
                    gbNazev.Text = Texts2.BusinessDecorations;
                    lblNominal.Text = Texts2.Description;
                    lblRocnik.Text = Texts2.Type;
                }
                else if (ItemKey == HolidayStampCategory)
                {
                    gbNazev.Text = Texts2.SacramentThemes;
                    lblNominal.Text = Texts2.Place;
                    lblRocnik.Text = Texts2.Dated;
                }
                else if (ItemKey == TouristBadgeType)
                {
                    gbNazev.Text = Texts2.TouristTags;
                    lblNominal.Text = Texts2.Place;
                    lblRocnik.Text = Texts2.Area;
                }
                else if (ItemKey == BadgesCategory)
                {
                    gbNazev.Text = Texts2.Badges;
                    lblNominal.Text = Texts2.Description;
                    lblRocnik.Text = Texts2.YearNumber;
                }
                else if (ItemKey == BadgesTradeCategory)
                {
                    gbNazev.Text = Texts2.BusinessBadge;
                    lblNominal.Text = Texts2.Description;
                    lblRocnik.Text = Texts2.Type;
                }
                else if (ItemKey == InvestmentItemsCategory)
                {
                    gbNazev.Text = Texts2.Investments;
                    lblNominal.Text = Texts2.Subject;
                    lblRocnik.Text = Texts2.Material;
                }
                else if (ItemKey == PostcardsCategory || ItemKey == PostcardsBCategory)
                {
                    gbNazev.Text = Texts2.Postcard;
                    lblNominal.Text = Texts2.Description;
                    lblRocnik.Text = Texts2.Dated;
                }
                else if (ItemKey == PostalStampCategory)
                {
                    gbNazev.Text = Texts2.Stamps;
                    lblNominal.Text = Texts2.Value;
                    lblRocnik.Text = Texts2.Occasion;
                }
                else if (ItemKey == LiteratureCategory)
                {
                    gbNazev.Text = Texts2.Literature;
                    lblNominal.Text = Texts2.Name;
                    lblRocnik.Text = Texts2.IssueYear;
                }
                else if (ItemKey == PhotosACategory || ItemKey == PhotosBCategory)
                {
                    gbNazev.Text = Texts2.Photos;
                    lblNominal.Text = Texts2.Description;
                    lblRocnik.Text = Texts2.Theme;
                    lblKatalogCislo.Text = Texts2.Photographer;
                }
                else if (ItemKey == WatchesCategory)
                {
                    // Popisky zůstávají z návrhu formuláře.
                }
                else if (ItemKey == MusicCarrierCategory)
                {
                    gbNazev.Text = Texts2.MusicMedia;
                    lblNominal.Text = Texts2.Performer;
                    lblRocnik.Text = Texts2.Name;
                    lblTypProTisk.Text = Texts2.ForPrint;
                    lblKatalogCislo.Text = Texts2.Medium;
                }
                else if (ItemKey == MineralsCategory)
                {
                    gbNazev.Text = Texts2.Minerals;
                    lblNominal.Text = Texts2.Name;
                    lblRocnik.Text = Texts2.MineralComposition;
                    lblKatalogCislo.Text = Texts2.Specimen;
                }
                else if (ItemKey == MeteoritesCategory)
                {
                    gbNazev.Text = Texts2.Meteorites;
                    lblNominal.Text = Texts2.Name;
                    lblRocnik.Text = Texts2.MineralComposition;
                    lblKatalogCislo.Text = Texts2.References;
                }
                else if (ItemKey == PicturesACategory || ItemKey == PicturesBCategory)
                {
                    // Popisky zůstávají z návrhu formuláře.
                }
                else if (ItemKey == BeerCoastersCategory)
                {
                    gbNazev.Text = Texts2.BeerCuriosities;
                    lblNominal.Text = Texts2.Subject;
                    lblRocnik.Text = Texts2.Name;
                    lblTypProTisk.Text = Texts2.ForPrint;
                }
                else if (ItemKey == CoverHeadingsCategory)
                {
                    // Popisky zůstávají z návrhu formuláře.
                }
                else if (ItemKey == PuzzleBadgesCategory)
                {
                    gbNazev.Text = Texts2.Insignia;
                    lblNominal.Text = Texts2.Description;
                    lblRocnik.Text = Texts2.InsigniaType;
                    lblTypProTisk.Text = Texts2.ForPrint;
                }
                else if (ItemKey == SecondaryWeaponsCategory)
                {
                    // Popisky zůstávají z návrhu formuláře.
                }
                else if (ItemKey == CupCategory)
                {
                    gbNazev.Text = Texts2.Statuettes;
                    lblNominal.Text = Texts2.Name;
                    lblRocnik.Text = Texts2.Theme;
                }
                else if (ItemKey == StatueCategory)
                {
                    gbNazev.Text = Texts2.Statues;
                    lblNominal.Text = Texts2.Name;
                    lblRocnik.Text = Texts2.Theme;
                }
                else if (ItemKey == FigurineCategory)
                {
                    gbNazev.Text = Texts2.Figures;
                    lblNominal.Text = Texts2.Name;
                    lblRocnik.Text = Texts2.Theme;
                }
                else if (ItemKey == FirearmWeaponsCategory)
                {
                    gbNazev.Text = Texts2.Firearms;
                    lblNominal.Text = Texts2.Name;
                    lblRocnik.Text = Texts2.Specimen;
                    lblTypProTisk.Text = Texts2.ForPrint;
                }
                else if (ItemKey == MechanicalToysCategory)
                {
                    gbNazev.Text = Texts2.MechanicalAlarmClocks;
                    lblNominal.Text = Texts2.Subject;
                    lblRocnik.Text = Texts2.Description;
                    lblKatalogCislo.Text = Texts2.Manufacturer;
                }
                else if (ItemKey == RecipeCategory)
                {
                    gbNazev.Text = Texts2.Recipes;
                    lblNominal.Text = Texts2.Name;
                    lblRocnik.Text = Texts2.Author;
                    lblTypProTisk.Text = Texts2.ForPrint;
                    lblKatalogCislo.Text = Texts2.State;
                }
                else if (ItemKey == TechnologyCategory || ItemKey == UniformCategory)
                {
                    // Popisky zůstávají z návrhu formuláře.
                }
                else if (ItemKey == StoneFossilsCategory)
                {
                    gbNazev.Text = Texts2.Fossils;
                    lblNominal.Text = Texts2.Genus;
                    lblRocnik.Text = Texts2.FossilSpecies;
                    lblTypProTisk.Text = Texts2.ForPrint;
                    lblKatalogCislo.Text = Texts2.Holotype;
                }
                else if (ItemKey == MusclesCategory)
                {
                    gbNazev.Text = Texts2.Shells;
                    lblNominal.Text = Texts2.Genus;
                    lblRocnik.Text = Texts2.FossilSpecies;
                    lblKatalogCislo.Text = Texts2.Holotype;
                }
                else if (ItemKey == LeatherCategory)
                {
                    gbNazev.Text = Texts2.Scallops;
                    lblNominal.Text = Texts2.Genus;
                    lblRocnik.Text = Texts2.FossilSpecies;
                    lblKatalogCislo.Text = Texts2.Holotype;
                }
                else if (ItemKey == SportsCardCategory)
                {
                    // Popisky zůstávají z návrhu formuláře.
                }
                else if (ItemKey == LotteryCategory)
                {
                    gbNazev.Text = Texts2.Tickets;
                    lblNominal.Text = Texts2.Sequence;
                    lblRocnik.Text = Texts2.Lottery;
                }
                else if (ItemKey == Subscriber2Category)
                {
                    gbNazev.Text = Texts2.Customers;
                    lblNominal.Text = Texts2.FirstName;
                    lblRocnik.Text = Texts2.LastName;
                    lblKatalogCislo.Text = Texts2.EmailAddress;
                }
                else if (ItemKey == SubscriberCategory)
                {
                    gbNazev.Text = Texts2.Participant;
                    lblNominal.Text = Texts2.FirstName;
                    lblRocnik.Text = Texts2.LastName;
                    lblKatalogCislo.Text = Texts2.EmailAddress;
                }
                else if (ItemKey == UniversalCategory)
                {
                    // Popisky univerzální sbírky jsou uloženy v nastavení.
                    StreamReader reader = new StreamReader(AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr");
                    string line = "";
                    string[] parts = null;

                    // Each non-empty line is split on semicolons; when column 1 equals
                    // PendingEntry, columns 2 to 4 become the nominal, year and catalog captions.
                    // Matching lines are applied in order, so the last one wins. A line without a
                    // semicolon throws at parts[1], a matching line with fewer than five columns
                    // throws before all three captions are set, and either exception lands in the
                    // outer catch.
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        if (!string.IsNullOrEmpty(line))
                        {
                            parts = line.Split(new char[] { ';' });
                            if (PendingEntry == parts[1])
                            {
                                lblNominal.Text = parts[2];
                                lblRocnik.Text = parts[3];
                                lblKatalogCislo.Text = parts[4];
                            }
                        }
                    }

                    reader.Close();
                }

                // Both subscriber categories caption the evidence box as a collector number. For
                // all other categories, ShowImages chooses between the short increment-number
                // caption and the short record-number caption.
                if (ItemKey == SubscriberCategory || ItemKey == Subscriber2Category)
                {
                    lblEvidCislo.Text = Texts2.CollectorNumber;
                }
                else if (ShowImages == true)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }

                // Each category in this list set its own catalog caption in a branch above; every
                // other category gets the generic catalog-number caption.
                if (!IsCategory(StoneFossilsCategory, MusclesCategory, LeatherCategory, PhotosACategory, PhotosBCategory, MusicCarrierCategory, MechanicalToysCategory, MineralsCategory, UniversalCategory, RecipeCategory, CoinsMediumCategory, CoinsCirculationCategory, MeteoritesCategory, Subscriber2Category, SubscriberCategory))
                {
                    lblKatalogCislo.Text = Texts2.CatalogNumber;
                }

                // The four trade categories and both subscriber categories caption the checkbox as
                // outside records, and the rest use the not-in-collection caption. SaveRecord
                // stores the checkbox in column 41 under either caption.
                if (IsCategory(CoinsMemoryTradeType, MedalsTradeCategory, BadgesTradeCategory, CommemorativesTradeType, SubscriberCategory, Subscriber2Category))
                {
                    chkMimoSbirku.Text = Texts2.OutsideRecords;
                }
                else
                {
                    chkMimoSbirku.Text = Texts2.NotInCollection;
                }

                lblPoznamka.Text = Texts2.Note;
                lblZaznamBylUlozen.Text = Texts2.EntryInserted;
                lblKazdeStisknuti.Text = Texts2.SaveAlwaysInsertsNew;

                butUlozit.Text = Texts2.Save;
                butUlozitANovy.Text = Texts2.SaveAndNew;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uloží nový záznam do katalogu
        /// </summary>
        private void SaveRecord()
        {
            // Reset first, so every early return and every caught exception below leaves the flag
            // false.
            lastSaveSucceeded = false;

            // With UseFormattedCodes set, 50 or more lines across the catalog files other than
            // Zenrilin.ptr block the save with a message, and the form stays open; 49 lines still
            // allow the save.
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // VerifyLicense runs only when UseFormattedCodes is false, and it may change
            // UseFormattedCodes itself. If it fails, the form closes with Cancel, so the entry is
            // neither written nor kept.
            if (!UseFormattedCodes && !VerifyLicense())
            {
                MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            try
            {
                // The record number goes into PageSize, is written to column 4 and also names the
                // note file.
                if (IsReadOnly == true)
                {
                    // The catalog file was absent at load and nothing has been saved since, so
                    // numbering starts at 1.
                    PageSize = 1;
                }
                else
                {
                    // GetNextRecordNumber works from the existing catalog file. After a successful
                    // save IsReadOnly is cleared, so every later save in the same session takes
                    // this path.
                    PageSize = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
                }

                // Day, month and year without zero padding, joined by hyphens; for example, day 5
                // of month 3 gives "5-3-" followed by the year.
                string dateText = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                // Semicolons typed into the four single-line values are replaced with
                // SemicolonMarker before any of them goes into a column. The evidence number gets
                // the same treatment further down.
                string nominal = txtNominal.Text.Replace(";", SemicolonMarker);
                string year = txtRocnik.Text.Replace(";", SemicolonMarker);
                string catalog = txtKatalogCislo.Text.Replace(";", SemicolonMarker);
                string printType = txtTypProTisk.Text.Replace(";", SemicolonMarker);

                // Sloupce záznamu katalogu
                string[] fields = new string[59];
                // Every column starts empty, so unused columns still appear as empty entries
                // between separators; 59 columns always give 58 separators.
                for (int i = 0; i < fields.Length; i++)
                {
                    fields[i] = string.Empty;
                }

                // Columns 0 to 6 are the same for every category: the key, the three catalog name
                // parts, the record number, then DigitOne and DigitZero.
                fields[0] = ItemKey;
                fields[1] = Manufacturer;
                fields[2] = Series;
                fields[3] = Variant2;
                fields[4] = Convert.ToString(PageSize);
                fields[5] = DigitOne;
                fields[6] = DigitZero;

                // Only the first matching branch runs. TouristBadgeType is caught by the early
                // branch, so the later IsCategory branch only applies to cups, statues, figurines
                // and lottery tickets; both branches put the year into column 8.
                if (ItemKey == PostalStampCategory)
                {
                    fields[8] = year;
                }
                else if (ItemKey == InvestmentItemsCategory)
                {
                    fields[10] = year;
                }
                else if (ItemKey == TrainsCategory)
                {
                    fields[13] = year;
                }
                else if (ItemKey == TouristBadgeType)
                {
                    fields[8] = year;
                }
                else if (ItemKey == ModelsCategory || ItemKey == CivilianModelsCategory)
                {
                    fields[19] = printType;
                    fields[15] = year;
                }
                else if (ItemKey == StoneFossilsCategory)
                {
                    fields[19] = printType;
                    fields[23] = nominal;
                    fields[24] = year;
                }
                else if (ItemKey == MusclesCategory || ItemKey == LeatherCategory)
                {
                    fields[23] = nominal;
                    fields[24] = year;
                }
                else if (ItemKey == PhotosACategory || ItemKey == PhotosBCategory)
                {
                    fields[9] = year;
                    fields[15] = catalog;
                }
                else if (ItemKey == MusicCarrierCategory)
                {
                    fields[8] = year;
                    fields[13] = catalog;
                    fields[19] = printType;
                }
                else if (ItemKey == MineralsCategory || ItemKey == MeteoritesCategory)
                {
                    fields[10] = year;
                }
                else if (ItemKey == FirearmWeaponsCategory || ItemKey == PuzzleBadgesCategory || ItemKey == BeerCoastersCategory)
                {
                    fields[8] = year;
                    fields[19] = printType;
                }
                else if (ItemKey == MechanicalToysCategory)
                {
                    fields[8] = year;
                    fields[23] = catalog;
                }
                else if (ItemKey == UniversalCategory)
                {
                    fields[7] = nominal;
                    fields[8] = year;
                    fields[9] = catalog;
                    fields[21] = PendingEntry;
                }
                else if (ItemKey == RecipeCategory)
                {
                    fields[7] = nominal;
                    fields[15] = year;
                    fields[9] = catalog;
                    fields[19] = printType;
                }
                else if (IsCategory(TouristBadgeType, CupCategory, StatueCategory, FigurineCategory, LotteryCategory))
                {
                    fields[8] = year;
                }
                else if (ItemKey == Subscriber2Category || ItemKey == SubscriberCategory)
                {
                    // For subscribers, the nominal box (captioned first name) goes to column 8,
                    // the year box (captioned last name) to column 7, and the catalog box
                    // (captioned email) to column 16.
                    fields[8] = nominal;
                    fields[7] = year;
                    fields[16] = catalog;
                }
                else if (ItemKey == MedalsTradeCategory)
                {
                    // Trade medals store the nominal in column 30 and the year in column 7, which
                    // is why the generic nominal step below skips this category.
                    fields[30] = nominal;
                    fields[7] = year;
                }
                else if (ItemKey == CommemorativesTradeType || ItemKey == BadgesTradeCategory)
                {
                    fields[7] = nominal;
                    fields[8] = year;
                }

                // Year fallback to column 20 for categories not in this list. Trains is not
                // listed, so its year is written to both column 13 and column 20.
                if (!IsCategory(InvestmentItemsCategory, PostalStampCategory, ModelsCategory, CivilianModelsCategory, StoneFossilsCategory, MusclesCategory, LeatherCategory, PhotosACategory, PhotosBCategory, MusicCarrierCategory, FirearmWeaponsCategory, PuzzleBadgesCategory, MechanicalToysCategory, MineralsCategory, BeerCoastersCategory, UniversalCategory, RecipeCategory, TouristBadgeType, CupCategory, StatueCategory, FigurineCategory, MeteoritesCategory, SubscriberCategory, Subscriber2Category, MedalsTradeCategory, CommemorativesTradeType, BadgesTradeCategory))
                {
                    fields[20] = year;
                }

                // Nominal fallback to column 7. The excluded categories either placed the nominal
                // elsewhere or set column 7 themselves. For subscribers and trade medals, column 7
                // already holds the year, which this step would overwrite.
                if (!IsCategory(StoneFossilsCategory, MusclesCategory, LeatherCategory, UniversalCategory, RecipeCategory, SubscriberCategory, Subscriber2Category, MedalsTradeCategory, CommemorativesTradeType, BadgesTradeCategory))
                {
                    fields[7] = nominal;
                }

                // Catalog fallback to column 34. It is skipped for the categories whose branch
                // above put the catalog value in column 15, 13, 23, 9 or 16.
                if (!IsCategory(PhotosACategory, PhotosBCategory, MusicCarrierCategory, MechanicalToysCategory, UniversalCategory, RecipeCategory, SubscriberCategory, Subscriber2Category))
                {
                    fields[34] = catalog;
                }

                // The evidence number goes to column 35 for every category.
                fields[35] = txtEvidCislo.Text.Replace(";", SemicolonMarker);

                // A checked box stores DigitOne in column 41; an unchecked box leaves the column
                // empty rather than writing a zero.
                if (chkMimoSbirku.Checked)
                {
                    fields[41] = DigitOne;
                }

                // The save date built above goes into column 55.
                fields[55] = dateText;

                var record = new StringBuilder();
                // Joins the columns with FieldSeparator2, placing it before every column except
                // the first.
                for (int i = 0; i < fields.Length; i++)
                {
                    if (i > 0)
                    {
                        record.Append(FieldSeparator2);
                    }

                    record.Append(fields[i]);
                }

                // Opens the catalog in append mode with UTF-8 and creates the file when it does
                // not exist. The verbatim path keeps its doubled backslashes as written, and
                // Windows path handling treats repeated separators as one.
                using (var writer = new StreamWriter(AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                {
                    // Line breaks, for example from pasted text, are stripped so the record stays
                    // on one line, and CRLF then ends it; each call adds exactly one line.
                    writer.Write(record.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                    // SourceNotes receives the same date string that was written into column 55.
                    SourceNotes = dateText;
                }

                // The catalog file now exists, so the next save in this session numbers its record
                // from the file.
                IsReadOnly = false;
                // The flag is set before the note is written, so an error while writing the note
                // is reported below but the save still counts as successful.
                lastSaveSucceeded = true;

                // Each record gets one note file, named from ItemCode and the record number;
                // ItemCode "ABC" with record 7 gives Poznamky\ABC_7.ptr. The file is written even
                // when the note is empty.
                WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamka.Text);
            }
            catch (Exception ex)
            {
                // Shows the full exception text; the user stays in the form with the entered
                // values intact.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Nastaví dostupnost tlačítek pro uložení.
        /// </summary>
        /// <param name="enabled">Zda jsou dostupná.</param>
        private void SetSaveButtonsEnabled(bool enabled)
        {
            // Each save handler disables these buttons and timer1_Tick re-enables them, so presses
            // while the saved notice is showing have no effect.
            butUlozit.Enabled = enabled;
            butUlozitANovy.Enabled = enabled;
            butUlozitAZavrit.Enabled = enabled;
        }

        /// <summary>
        /// Test zda je formulář úplně "prázdný".
        /// </summary>
        private bool IsFormEmpty()
        {
            // Only the five single-line boxes count. A form holding just a note or a checked box
            // is treated as empty, and nothing is saved.
            if (string.IsNullOrEmpty(txtNominal.Text) && string.IsNullOrEmpty(txtRocnik.Text) && string.IsNullOrEmpty(txtEvidCislo.Text) && string.IsNullOrEmpty(txtKatalogCislo.Text) && string.IsNullOrEmpty(txtTypProTisk.Text))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Událost při kliknutí na tlačítko butUlozitANovy.
        /// Uloží a nastaví pole textbox na prázdné hodnoty.
        /// </summary>
        private void butUlozitANovy_Click(object sender, EventArgs e)
        {
            // An empty form returns before any button is disabled or any notice is shown.
            if (IsFormEmpty())
            {
                return;
            }

            SetSaveButtonsEnabled(false);
            SaveRecord();

            // The notice and timer follow every SaveRecord call that returns here; only the
            // clearing below depends on whether the line was written.
            lblZaznamBylUlozen.Visible = true;
            timer1.Enabled = true;

            // On failure the values stay in place for another attempt. On success every input,
            // including the note and the checkbox, is reset.
            if (lastSaveSucceeded)
            {
                txtNominal.Text = string.Empty;
                txtRocnik.Text = string.Empty;
                txtEvidCislo.Text = string.Empty;
                txtKatalogCislo.Text = string.Empty;
                txtPoznamka.Text = string.Empty;
                txtTypProTisk.Text = string.Empty;

                chkMimoSbirku.Checked = false;
            }
        }

        /// <summary>
        /// Událost při kliknutí na tlačítko butUlozit.
        /// Uloží.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {
            // Unlike Save and New, this leaves the values in the boxes, so pressing again appends
            // another new record with the same content and the next record number.
            if (IsFormEmpty())
            {
                return;
            }

            SetSaveButtonsEnabled(false);
            SaveRecord();

            lblZaznamBylUlozen.Visible = true;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Událost při kliknutí na tlačítko butUlozitAZavrit.
        /// Uloží a zavře okno.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {
            // Same empty-form guard as the other save buttons.
            if (IsFormEmpty())
            {
                return;
            }

            SetSaveButtonsEnabled(false);
            SaveRecord();

            // No timer is started here because the form closes straight away.
            lblZaznamBylUlozen.Visible = true;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Po uplynutí intervalu skryje hlášení o uložení a povolí tlačítka.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first means each save produces exactly one tick.
            timer1.Enabled = false;
            lblZaznamBylUlozen.Visible = false;
            SetSaveButtonsEnabled(true);
        }

        /// <summary>
        /// Událost při kliknutí na tlačítko butZavrit.
        /// Zavře okno.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            // butZavrit also carries Cancel as its designer DialogResult; Close ends the dialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Ověří licenční klíč ze souboru Eula.
        /// </summary>
        /// <returns></returns>
        private bool VerifyLicense()
        {
            // Returns true as soon as a Eula line with the right prefix holds a valid key for this
            // machine. A matching line with an invalid key, or any exception while reading, sets
            // UseFormattedCodes and yields false.
            bool result = true;
            StreamReader reader = null;

            try
            {
                string hostId = string.Empty;

                try
                {
                    // Identifier order: first the serial stored in LicenseSettings, then the WMI
                    // identifier, then HardwareIdFallback. A value made only of spaces counts as
                    // missing.
                    hostId = (string)Texts2.LicenseSettings[Texts2.SerialNumberProperty];

                    if (string.IsNullOrEmpty(hostId.Replace(" ", "")))
                    {
                        hostId = string.Empty;
                    }

                    if (string.IsNullOrEmpty(hostId))
                    {
                        try
                        {
                            hostId = ReadPrimaryOrSecondaryId();
                        }
                        catch
                        {
                            hostId = Texts2.HardwareIdFallback;
                        }
                    }
                }
                catch
                {
                    // Reached when the settings lookup or cast throws, including when the stored
                    // value is null and Replace fails on it; the same order of WMI first, then
                    // fallback, applies here.
                    try
                    {
                        hostId = ReadPrimaryOrSecondaryId();
                    }
                    catch
                    {
                        hostId = Texts2.HardwareIdFallback;
                    }
                }

                // Eula.ptr is read from the Nastaveni folder under AppFolder; if the file is
                // missing, the exception goes to the outer catch.
                reader = new StreamReader(AppFolder + @"\Nastaveni\Eula.ptr");
                string line = "";

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // A candidate line must be longer than nine characters and begin with the
                    // six-character ReportFooter. Everything after those six characters is the
                    // key, so a 20-character line yields a 14-character key.
                    if (!string.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == ReportFooter)
                    {
                        // A valid key returns at once. An invalid one marks failure, but reading
                        // continues, so a later valid line with the same prefix still succeeds.
                        if (!IsKeyValid(hostId, GetHardwareId(), line.Substring(6, line.Length - 6)))
                        {
                            UseFormattedCodes = true;
                            result = false;
                        }
                        else
                        {
                            UseFormattedCodes = false;
                            return true;
                        }
                    }
                }
            }
            catch
            {
                // Any exception, such as a missing Eula file, is treated as a failed check.
                UseFormattedCodes = true;
                result = false;
            }
            finally
            {
                // ukončení práce se souborem
                if (reader != null)
                {
                    // Runs on every path, including the early return for a valid key.
                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Přečte identifikaci z primárního dotazu WMI, při neplatné hodnotě použije sekundární.
        /// </summary>
        private string ReadPrimaryOrSecondaryId()
        {
            // Queries PrimaryIdSearcher and keeps the property of the last returned object. If
            // that property is null, ToString throws and the exception leaves this method.
            string serial = "";

            foreach (ManagementObject item in Texts2.PrimaryIdSearcher.Get())
            {
                serial = item[Texts2.SerialNumberProperty].ToString();
            }

            // Whitespace-only values are turned into an empty string so the test below rejects
            // them.
            if (string.IsNullOrEmpty(serial.Replace(" ", "")))
            {
                serial = string.Empty;
            }

            // The primary value is used only when it is non-empty and does not contain
            // InvalidIdMarker. Otherwise the secondary query is tried, and if that throws, the
            // result is SecondaryIdFallback.
            if (serial.IndexOf(Texts2.InvalidIdMarker) == -1 && !string.IsNullOrEmpty(serial))
            {
                return serial;
            }

            try
            {
                return ReadSecondaryId();
            }
            catch
            {
                return Texts2.SecondaryIdFallback;
            }
        }

        /// <summary>
        /// Přečte identifikaci ze sekundárního dotazu WMI.
        /// </summary>
        private string ReadSecondaryId()
        {
            // Returns the property of the last object from SecondaryIdSearcher, or an empty string
            // when the query returns nothing.
            string value = "";

            foreach (ManagementObject item in Texts2.SecondaryIdSearcher.Get())
            {
                value = item[Texts2.SecondaryIdProperty].ToString();
            }

            return value;
        }

        /// <summary>
        /// Získání hardwarové identifikace počítače
        /// </summary>
        /// <returns></returns>
        private string GetHardwareId()
        {
            // Three levels: the primary query with its secondary step, then the secondary query
            // alone if that throws, then HardwareIdFallback.
            try
            {
                return ReadPrimaryOrSecondaryId();
            }
            catch
            {
                try
                {
                    return ReadSecondaryId();
                }
                catch
                {
                    return Texts2.HardwareIdFallback;
                }
            }
        }

        /// <summary>
        /// Ověří klíč podle staršího způsobu kódování identifikace.
        /// </summary>
        private bool MatchesLegacyKey(string id, string key)
        {
            // Builds a legacy code by mapping each character of id to a fragment and appending the
            // fragments in order. The key matches only when it equals the whole concatenation and
            // AreEqualIfEnabled also returns true; a null or empty id gives false.
            bool matches = false;

            if (!string.IsNullOrEmpty(id))
            {
                string encoded = string.Empty;

                // Branches are tested top to bottom, and the first equal symbol decides the
                // fragment. Several symbols map to the same fragment, so different ids can produce
                // the same code.
                for (int i = 0; i < id.Length; i++)
                {
                    string symbol = id.Substring(i, 1);

                    if (symbol == Texts2.SymbolA)
                    {
                        encoded += Texts2.LegacyCodeA;
                    }
                    else if (symbol == Texts2.SymbolB)
                    {
                        encoded += RArsFormat;
                    }
                    else if (symbol == Texts2.SymbolC)
                    {
                        encoded += Texts2.LegacyCodeC;
                    }
                    else if (symbol == Texts2.SymbolD)
                    {
                        encoded += Texts2.LegacyCodeD;
                    }
                    else if (symbol == PatternTokenFive)
                    {
                        encoded += PatternTokenSgr;
                    }
                    else if (symbol == PatternTokenSix)
                    {
                        encoded += Texts2.LegacyCodeF;
                    }
                    else if (symbol == PatternTokenSeven)
                    {
                        encoded += PatternTokenCs;
                    }
                    else if (symbol == Texts2.SymbolE)
                    {
                        encoded += PatternTokenWe21;
                    }
                    else if (symbol == Texts2.SymbolF)
                    {
                        encoded += PatternTokenWe;
                    }
                    else if (symbol == PatternTokenZero)
                    {
                        encoded += Texts2.LegacyCodeZero;
                    }
                    else if (symbol == PatternTokenDash)
                    {
                        encoded += Texts2.LegacyCodeDash;
                    }
                    else if (symbol == PatternTokenOLetter)
                    {
                        encoded += Texts2.LegacyCodeO;
                    }
                    else if (symbol == Texts2.SymbolG)
                    {
                        encoded += Texts2.LegacyCodeG;
                    }
                    else if (symbol == PatternTokenMLetter)
                    {
                        encoded += Texts2.LegacyCodeG;
                    }
                    else if (symbol == PatternTokenALetter)
                    {
                        encoded += PatternTokenTO0;
                    }
                    else if (symbol == Texts2.SymbolH)
                    {
                        encoded += PatternTokenWetO;
                    }
                    else if (symbol == PatternTokenCLetter)
                    {
                        encoded += Texts2.LegacyCodeDash;
                    }
                    else if (symbol == Texts2.SymbolI)
                    {
                        encoded += Texts2.LegacyCodeZero;
                    }
                    else if (symbol == PatternTokenFLetter)
                    {
                        encoded += PatternToken27ap;
                    }
                    else
                    {
                        // Every character not matched above adds LegacyCodeOther, so the code
                        // always has exactly one fragment per character of id.
                        encoded += Texts2.LegacyCodeOther;
                    }
                }

                // AreEqualIfEnabled receives false, PatternTokenWxP and KeyCheckToken; both
                // conditions must hold for a match.
                if (encoded == key && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckToken))
                {
                    matches = true;
                }
            }

            return matches;
        }

        /// <summary>
        /// Nejprve ověří klíč starším způsobem pro HostID i hardwarové ID.
        /// Potom ověří klíč zakódovaný z HostID a jeho výskyt v seznamu platných klíčů.
        /// </summary>
        /// <param name="hostId"></param>
        /// <param name="hardwareId"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private bool IsKeyValid(string hostId, string hardwareId, string key)
        {
            // Checks in order: the legacy code from hostId, the legacy code from hardwareId, then
            // the current code built from hostId alone. The first two return true directly,
            // without consulting the key list.
            bool valid = false;

            if (MatchesLegacyKey(hostId, key))
            {
                return true;
            }

            if (MatchesLegacyKey(hardwareId, key))
            {
                return true;
            }

            // The current encoding uses the same symbol tests as MatchesLegacyKey with its own
            // fragment set; hardwareId plays no part in it.
            if (!string.IsNullOrEmpty(hostId))
            {
                string encoded = string.Empty;

                for (int i = 0; i < hostId.Length; i++)
                {
                    string symbol = hostId.Substring(i, 1);

                    if (symbol == Texts2.SymbolA)
                    {
                        encoded += Texts2.KeyCodeA;
                    }
                    else if (symbol == Texts2.SymbolB)
                    {
                        encoded += ZprFormat;
                    }
                    else if (symbol == Texts2.SymbolC)
                    {
                        encoded += Texts2.KeyCodeC;
                    }
                    else if (symbol == Texts2.SymbolD)
                    {
                        encoded += Texts2.KeyCodeD;
                    }
                    else if (symbol == PatternTokenFive)
                    {
                        encoded += PatternTokenF;
                    }
                    else if (symbol == PatternTokenSix)
                    {
                        encoded += Texts2.KeyCodeF;
                    }
                    else if (symbol == PatternTokenSeven)
                    {
                        encoded += PatternTokenA;
                    }
                    else if (symbol == Texts2.SymbolE)
                    {
                        encoded += PatternTokenRWe;
                    }
                    else if (symbol == Texts2.SymbolF)
                    {
                        encoded += PatternTokenDigits;
                    }
                    else if (symbol == PatternTokenZero)
                    {
                        encoded += Texts2.KeyCodeZero;
                    }
                    else if (symbol == PatternTokenDash)
                    {
                        encoded += Texts2.KeyCodeDash;
                    }
                    else if (symbol == PatternTokenOLetter)
                    {
                        encoded += Texts2.KeyCodeO;
                    }
                    else if (symbol == Texts2.SymbolG)
                    {
                        encoded += Texts2.KeyCodeG;
                    }
                    else if (symbol == PatternTokenMLetter)
                    {
                        encoded += Texts2.KeyCodeM;
                    }
                    else if (symbol == PatternTokenALetter)
                    {
                        encoded += PatternTokenO0tR;
                    }
                    else if (symbol == Texts2.SymbolH)
                    {
                        encoded += PatternTokenO0R;
                    }
                    else if (symbol == PatternTokenCLetter)
                    {
                        encoded += PatternTokenO0t;
                    }
                    else if (symbol == Texts2.SymbolI)
                    {
                        encoded += Texts2.KeyCodeI;
                    }
                    else if (symbol == PatternTokenFLetter)
                    {
                        encoded += PatternToken26tw;
                    }
                    else
                    {
                        encoded += Texts2.KeyCodeOther;
                    }
                }

                // The encoded value must equal the supplied key and pass the same
                // AreEqualIfEnabled test as the legacy check.
                if (encoded == key && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckToken))
                {
                    valid = true;
                }

                if (valid)
                {
                    // A matching key is accepted only if it also appears in ValidKeyList, so a
                    // correctly encoded key that is not listed still fails.
                    valid = IsKeyListed(encoded);
                }
            }

            return valid;
        }

        /// <summary>
        /// Zjištění, zda je klíč v seznamu.
        /// </summary>
        private bool IsKeyListed(string key)
        {
            bool listed = false;
            string[] keys = null;

            // ValidKeyList is split on semicolons, and each entry is compared with ordinal,
            // case-sensitive equality; the first equal entry returns true.
            keys = Texts2.ValidKeyList.Split(new char[] { ';' });

            foreach (string item in keys)
            {
                if (key == item)
                {
                    return true;
                }
            }

            return listed;
        }

        /// <summary>
        /// Spočítá řádky ve všech katalozích kromě hlavního.
        /// </summary>
        private int CountCatalogRecords()
        {
            // Counts every line, empty ones included, in each .ptr file of the Katalogy folder
            // except Zenrilin.ptr; SaveRecord compares the total with 49.
            int count = 0;

            var dirInfo = new DirectoryInfo(AppFolder + @"\Katalogy\");
            FileInfo[] files = dirInfo.GetFiles("*.ptr");

            string nazevSouboru;
            StreamReader reader;

            foreach (FileInfo fileInfo in files)
            {
                nazevSouboru = fileInfo.Name;
                // The file name comparison is exact and case-sensitive.
                if (nazevSouboru != "Zenrilin.ptr")
                {
                    // Each file is read to its end only to count lines, and its reader is closed
                    // before the next file is opened.
                    reader = new StreamReader(AppFolder + @"\Katalogy\" + nazevSouboru);
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        count++;
                    }
                    reader.Close();
                }
            }

            return count;
        }

        /// <summary>
        /// Standardní metoda pro uvolnění komponent.
        /// </summary>
        /// <param name="disposing">bool</param>
        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing it releases the timer before the base form
            // disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The print-type box and label start disabled and
        /// hidden until ShowPrintTypeField reveals them, and the saved notice starts hidden. timer1
        /// ticks every 1500 ms and belongs to components. The inherited smallImageList is filled
        /// from the form resources, with key names for slots 48 to 65. The form is borderless,
        /// centers on its parent and attaches QuickEntryForm_Load to Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QuickEntryForm));
            butUlozit = new Button();
            butZavrit = new Button();
            butUlozitAZavrit = new Button();
            butUlozitANovy = new Button();
            gbNazev = new GroupBox();
            txtTypProTisk = new TextBox();
            lblTypProTisk = new Label();
            chkMimoSbirku = new CheckBox();
            txtKatalogCislo = new TextBox();
            txtNominal = new TextBox();
            lblNominal = new Label();
            lblPoznamka = new Label();
            lblEvidCislo = new Label();
            txtPoznamka = new TextBox();
            lblKatalogCislo = new Label();
            txtEvidCislo = new TextBox();
            txtRocnik = new TextBox();
            lblRocnik = new Label();
            lblZaznamBylUlozen = new Label();
            timer1 = new System.Windows.Forms.Timer(components);
            lblKazdeStisknuti = new Label();
            gbNazev.SuspendLayout();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("smallImageList.ImageStream");
            for (int i = 0; i < 48; i++)
            {
                smallImageList.Images.SetKeyName(i, "");
            }
            smallImageList.Images.SetKeyName(48, "today.png");
            smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
            smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
            smallImageList.Images.SetKeyName(51, "");
            smallImageList.Images.SetKeyName(52, "slozka.ico");
            smallImageList.Images.SetKeyName(53, "pohled.ico");
            smallImageList.Images.SetKeyName(54, "modul.ico");
            smallImageList.Images.SetKeyName(55, "ico_suma.ico");
            smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
            smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
            smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
            smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
            smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
            smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
            smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
            smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
            smallImageList.Images.SetKeyName(64, "Refresh.ico");
            smallImageList.Images.SetKeyName(65, "search.ico");
            // 
            // butUlozit
            // 
            butUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butUlozit.BackColor = Color.Aquamarine;
            butUlozit.Location = new Point(610, 153);
            butUlozit.Name = "butUlozit";
            butUlozit.Size = new Size(90, 23);
            butUlozit.TabIndex = 12;
            butUlozit.Text = "Uložit";
            butUlozit.UseVisualStyleBackColor = false;
            butUlozit.Click += new EventHandler(butUlozit_Click);
            // 
            // butZavrit
            // 
            butZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butZavrit.BackColor = Color.Aquamarine;
            butZavrit.DialogResult = DialogResult.Cancel;
            butZavrit.Location = new Point(818, 153);
            butZavrit.Name = "butZavrit";
            butZavrit.Size = new Size(90, 23);
            butZavrit.TabIndex = 14;
            butZavrit.Text = "Zavřít";
            butZavrit.UseVisualStyleBackColor = false;
            butZavrit.Click += new EventHandler(butZavrit_Click);
            // 
            // butUlozitAZavrit
            // 
            butUlozitAZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butUlozitAZavrit.BackColor = Color.Aquamarine;
            butUlozitAZavrit.Location = new Point(714, 153);
            butUlozitAZavrit.Name = "butUlozitAZavrit";
            butUlozitAZavrit.Size = new Size(90, 23);
            butUlozitAZavrit.TabIndex = 13;
            butUlozitAZavrit.Text = "Uložit a zavřít";
            butUlozitAZavrit.UseVisualStyleBackColor = false;
            butUlozitAZavrit.Click += new EventHandler(butUlozitAZavrit_Click);
            // 
            // butUlozitANovy
            // 
            butUlozitANovy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butUlozitANovy.BackColor = Color.Aquamarine;
            butUlozitANovy.Location = new Point(506, 153);
            butUlozitANovy.Name = "butUlozitANovy";
            butUlozitANovy.Size = new Size(90, 23);
            butUlozitANovy.TabIndex = 11;
            butUlozitANovy.Text = "Uložit a nový";
            butUlozitANovy.UseVisualStyleBackColor = false;
            butUlozitANovy.Click += new EventHandler(butUlozitANovy_Click);
            // 
            // gbNazev
            // 
            gbNazev.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            gbNazev.Controls.Add(txtTypProTisk);
            gbNazev.Controls.Add(lblTypProTisk);
            gbNazev.Controls.Add(chkMimoSbirku);
            gbNazev.Controls.Add(txtKatalogCislo);
            gbNazev.Controls.Add(txtNominal);
            gbNazev.Controls.Add(lblNominal);
            gbNazev.Controls.Add(lblPoznamka);
            gbNazev.Controls.Add(lblEvidCislo);
            gbNazev.Controls.Add(txtPoznamka);
            gbNazev.Controls.Add(lblKatalogCislo);
            gbNazev.Controls.Add(txtEvidCislo);
            gbNazev.Controls.Add(txtRocnik);
            gbNazev.Controls.Add(lblRocnik);
            gbNazev.Location = new Point(12, 5);
            gbNazev.Name = "gbNazev";
            gbNazev.Size = new Size(896, 127);
            gbNazev.TabIndex = 1;
            gbNazev.TabStop = false;
            gbNazev.Text = "Název";
            // 
            // txtTypProTisk
            // 
            txtTypProTisk.BackColor = Color.LightCyan;
            txtTypProTisk.Enabled = false;
            txtTypProTisk.Location = new Point(269, 39);
            txtTypProTisk.MaxLength = 30;
            txtTypProTisk.Name = "txtTypProTisk";
            txtTypProTisk.Size = new Size(129, 20);
            txtTypProTisk.TabIndex = 216;
            txtTypProTisk.Visible = false;
            // 
            // lblTypProTisk
            // 
            lblTypProTisk.AutoSize = true;
            lblTypProTisk.Enabled = false;
            lblTypProTisk.Location = new Point(203, 42);
            lblTypProTisk.Name = "lblTypProTisk";
            lblTypProTisk.Size = new Size(42, 13);
            lblTypProTisk.TabIndex = 217;
            lblTypProTisk.Text = "Pro tisk";
            lblTypProTisk.Visible = false;
            // 
            // chkMimoSbirku
            // 
            chkMimoSbirku.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            chkMimoSbirku.Location = new Point(72, 42);
            chkMimoSbirku.Name = "chkMimoSbirku";
            chkMimoSbirku.Size = new Size(129, 15);
            chkMimoSbirku.TabIndex = 5;
            chkMimoSbirku.Text = "Mimo sbírku";
            chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // txtKatalogCislo
            // 
            txtKatalogCislo.BackColor = Color.LightCyan;
            txtKatalogCislo.Location = new Point(499, 13);
            txtKatalogCislo.MaxLength = 30;
            txtKatalogCislo.Name = "txtKatalogCislo";
            txtKatalogCislo.Size = new Size(140, 20);
            txtKatalogCislo.TabIndex = 3;
            // 
            // txtNominal
            // 
            txtNominal.BackColor = Color.LightCyan;
            txtNominal.Location = new Point(72, 13);
            txtNominal.MaxLength = 50;
            txtNominal.Name = "txtNominal";
            txtNominal.Size = new Size(129, 20);
            txtNominal.TabIndex = 1;
            // 
            // lblNominal
            // 
            lblNominal.AutoSize = true;
            lblNominal.Location = new Point(4, 16);
            lblNominal.Name = "lblNominal";
            lblNominal.Size = new Size(45, 13);
            lblNominal.TabIndex = 16;
            lblNominal.Text = "Nominál";
            // 
            // lblPoznamka
            // 
            lblPoznamka.AutoSize = true;
            lblPoznamka.Location = new Point(4, 65);
            lblPoznamka.Name = "lblPoznamka";
            lblPoznamka.Size = new Size(57, 13);
            lblPoznamka.TabIndex = 18;
            lblPoznamka.Text = "Poznámka";
            // 
            // lblEvidCislo
            // 
            lblEvidCislo.AutoSize = true;
            lblEvidCislo.Location = new Point(642, 16);
            lblEvidCislo.Name = "lblEvidCislo";
            lblEvidCislo.Size = new Size(82, 13);
            lblEvidCislo.TabIndex = 20;
            lblEvidCislo.Text = "Evidenční číslo";
            // 
            // txtPoznamka
            // 
            txtPoznamka.BackColor = Color.LightCyan;
            txtPoznamka.Location = new Point(72, 64);
            txtPoznamka.MaxLength = 5000;
            txtPoznamka.Multiline = true;
            txtPoznamka.Name = "txtPoznamka";
            txtPoznamka.ScrollBars = ScrollBars.Vertical;
            txtPoznamka.Size = new Size(812, 55);
            txtPoznamka.TabIndex = 6;
            // 
            // lblKatalogCislo
            // 
            lblKatalogCislo.AutoSize = true;
            lblKatalogCislo.Location = new Point(400, 16);
            lblKatalogCislo.Name = "lblKatalogCislo";
            lblKatalogCislo.Size = new Size(87, 13);
            lblKatalogCislo.TabIndex = 22;
            lblKatalogCislo.Text = "Katalogové číslo";
            // 
            // txtEvidCislo
            // 
            txtEvidCislo.BackColor = Color.LightCyan;
            txtEvidCislo.Location = new Point(744, 13);
            txtEvidCislo.MaxLength = 30;
            txtEvidCislo.Name = "txtEvidCislo";
            txtEvidCislo.Size = new Size(140, 20);
            txtEvidCislo.TabIndex = 4;
            // 
            // txtRocnik
            // 
            txtRocnik.BackColor = Color.LightCyan;
            txtRocnik.Location = new Point(269, 13);
            txtRocnik.MaxLength = 50;
            txtRocnik.Name = "txtRocnik";
            txtRocnik.Size = new Size(129, 20);
            txtRocnik.TabIndex = 2;
            // 
            // lblRocnik
            // 
            lblRocnik.AutoSize = true;
            lblRocnik.Location = new Point(203, 16);
            lblRocnik.Name = "lblRocnik";
            lblRocnik.Size = new Size(43, 13);
            lblRocnik.TabIndex = 11;
            lblRocnik.Text = "Ročník";
            // 
            // lblZaznamBylUlozen
            // 
            lblZaznamBylUlozen.AutoSize = true;
            lblZaznamBylUlozen.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lblZaznamBylUlozen.Location = new Point(12, 147);
            lblZaznamBylUlozen.Name = "lblZaznamBylUlozen";
            lblZaznamBylUlozen.Size = new Size(169, 24);
            lblZaznamBylUlozen.TabIndex = 15;
            lblZaznamBylUlozen.Text = "Záznam byl uložen";
            lblZaznamBylUlozen.Visible = false;
            // 
            // timer1
            // 
            timer1.Interval = 1500;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // lblKazdeStisknuti
            // 
            lblKazdeStisknuti.AutoSize = true;
            lblKazdeStisknuti.Location = new Point(507, 138);
            lblKazdeStisknuti.Name = "lblKazdeStisknuti";
            lblKazdeStisknuti.Size = new Size(281, 13);
            lblKazdeStisknuti.TabIndex = 16;
            lblKazdeStisknuti.Text = "Každé stisknutí tlačítek Uložit = vždy založí nový záznam.";
            // 
            // QuickEntryForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MediumAquamarine;
            ClientSize = new Size(920, 188);
            this.Controls.Add(lblKazdeStisknuti);
            this.Controls.Add(lblZaznamBylUlozen);
            this.Controls.Add(gbNazev);
            this.Controls.Add(butUlozitANovy);
            this.Controls.Add(butUlozitAZavrit);
            this.Controls.Add(butUlozit);
            this.Controls.Add(butZavrit);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "RychleVkladani";
            ShowIcon = true;
            StartPosition = FormStartPosition.CenterParent;
            this.Text = "Rychlé vkládání";
            Load += new EventHandler(QuickEntryForm_Load);
            gbNazev.ResumeLayout(false);
            gbNazev.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

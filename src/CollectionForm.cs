/*
 * Base form that the program's windows share. It holds category, language and character-list
 * constants, shared UI state, and helpers that derived forms call: validation icons and tooltips,
 * input filters and number formatting, HTML-escaped export text, semicolon-delimited record files
 * under AppFolder, and image files copied into picture folders. The record helpers read a file
 * line by line, split each line on ';' and select by field 4 (the item number), field 6 or field
 * 7; UpdateStockRecord rewrites a whole catalog through a Temp copy. Many file helpers catch
 * exceptions and either ignore them or show the exception text in a message box.
 * InitializeComponent, run by the constructor, must fill smallImageList first, because the icon
 * helpers index it by position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Zenrilin
{
    /// <summary>
    /// Base je hlavní třída, kterou dědí všechna okna programu.
    /// Obsahuje především konstanty a metody.
    /// </summary>
    public class CollectionForm : Form
    {       
        #region konstanty programu

        // konstanty oborů sbírek
        internal const string CoinsCategory              = "MINCE";
        internal const string CoinsMemoryType            = "TYPMINCEPAMETNI";
        internal const string CoinsMemoryTradeType       = "TYPMINCEPAMETNIOBCHODNI";
        internal const string CoinsMediumCategory        = "MINCESTREDOVEK";
        internal const string CoinsCirculationCategory   = "MINCECIRKEVNI";
        internal const string CoinsChapterCategory       = "MINCEKAPITOLA";
        internal const string MedalsCategory             = "MEDAILE";
        internal const string MedalsTradeCategory        = "MEDAILEOBCHODNI";
        internal const string TokensCategory             = "ZETON";
        internal const string PlaquesCategory            = "PLAKETA";
        internal const string PostcardsCategory          = "POHLEDNICE";
        internal const string PostcardsBCategory         = "POHLEDNICEB";
        internal const string PhotosACategory            = "FOTOGRAFIEA";
        internal const string PhotosBCategory            = "FOTOGRAFIEB";
        internal const string UtilityStampCategory       = "UCELOVAZNAMKA";
        internal const string EmergencyCoinsCategory     = "NOUZOVAMINCE";
        internal const string StampAlbumCategory         = "ZNAMKATABORA";
        internal const string DogStampCategory           = "PSIZNAMKA";
        internal const string CommemorativesCategory     = "VYZNAMENANIA";
        internal const string CommemorativesBCategory    = "VYZNAMENANIB";
        internal const string CommemorativesTradeType    = "TYPVYZNAMENANIOBCHODNI";
        internal const string HolidayStampCategory       = "SVATOSTKA";
        internal const string TouristBadgeType           = "TYPTURISTICKYSTITEK";
        internal const string BadgesCategory             = "ODZNAK";
        internal const string BadgesTradeCategory        = "ODZNAKOBCHODNI";
        internal const string InvestmentItemsCategory    = "INVESTICNIPREDMET";
        internal const string PostalStampCategory        = "POSTOVNIZNAMKA";
        internal const string LiteratureCategory         = "LITERATURA";
        internal const string WatchesCategory            = "HODINKY";
        internal const string MusicCarrierCategory       = "HUDEBNINOSIC";
        internal const string MineralsCategory           = "MINERAL";
        internal const string MeteoritesCategory         = "METEORIT";
        internal const string MechanicalToysCategory     = "MECHANICKYBUDIK";
        internal const string FirearmWeaponsCategory     = "STRELNAZBRAN";
        internal const string PuzzleBadgesCategory       = "ROZLISOVACIZNAK";
        internal const string BeerCoastersCategory       = "PIVNIKURIOZITA";
        internal const string StoneFossilsCategory       = "ZKAMENELINA";
        internal const string ModelsCategory             = "MODEL";
        internal const string CivilianModelsCategory     = "MODELCIVILNI";
        internal const string TrainsCategory             = "VLACEK";
        internal const string BanknotesCategory          = "BANKOVKA";
        internal const string PicturesACategory          = "OBRAZA";
        internal const string PicturesBCategory          = "OBRAZB";
        internal const string PictureCategory            = "OBRAZEK";
        internal const string CoverHeadingsCategory      = "POKRYVKAHLAVY";
        internal const string SecondaryWeaponsCategory   = "SECNAZBRAN";
        internal const string CupCategory                = "SOSKA";
        internal const string StatueCategory             = "SOCHA";
        internal const string FigurineCategory           = "FIGURKA";
        internal const string TechnologyCategory         = "TECHNIKA";
        internal const string UniformCategory            = "UNIFORMA";
        internal const string MusclesCategory            = "MUSLE";
        internal const string LeatherCategory            = "LASTURA";
        internal const string SportsCardCategory         = "SPORTOVNIKARTICKA";
        internal const string LotteryCategory            = "LOS";
        internal const string UniversalCategory          = "UNIVERZALNIA";          

        // konstanty typů záznamů
        internal const string RecipeCategory             = "RECEPT";
        /// <summary>
        /// Subscriber2Category and SubscriberCategory differ only by the trailing digit, so a
        /// StartsWith test on "ZAKAZNIK" would match both codes.
        /// </summary>
        internal const string Subscriber2Category        = "ZAKAZNIK2";
        internal const string SubscriberCategory         = "ZAKAZNIK";
        internal const string DeletedCategory            = "SMAZANO";

        // konstanty jazyků
        internal const string LanguageCzech              = "čeština";
        internal const string LanguageSlovak             = "slovenčina";
        internal const string LanguageHungarian          = "magyar";
        internal const string LanguageRussian            = "русский";
        internal const string LanguageBulgarian          = "български";
        internal const string LanguageRomanian           = "românesc";
        internal const string LanguageGreek              = "ελληνικά";
        internal const string LanguageGerman             = "Deutsch";
        internal const string LanguagePolish             = "polski";
        internal const string LanguageFrench             = "français";
        internal const string LanguageItalian            = "italiano";
        /// <summary>
        /// FillLanguageList adds Vietnamese last, after the symbol and digit sets, not next to the
        /// other language names.
        /// </summary>
        internal const string LanguageVietnamese         = "tiếng việt";

        // znaky
        internal const string ArabicDigits               = "١٢٣٤٥٦٧٨٩١٠";
        /// <summary>
        /// Unlike its neighbours, Ligatures is a word rather than a sample of characters;
        /// FillLanguageList shows it as a combo item just like the language names.
        /// </summary>
        internal const string Ligatures                  = "ligatures";
        internal const string SymbolsSet                 = "☺☻♥♦♣♠";
        internal const string CircledDigits              = "⓪①②③④⑤⑥";
        internal const string CircledNegativeDigits      = "⓿❶❷❸❹❺❻";
        /// <summary>
        /// Each list constant holds single letters or symbols separated by ';' with no trailing
        /// separator, so Split(';') yields one entry per letter, beginning with "a" and "á" here.
        /// </summary>
        internal const string CzechAlphabet              = "a;á;b;c;č;d;ď;e;é;ě;f;g;h;i;í;j;k;l;m;n;ň;o;ó;p;q;r;ř;s;š;t;ť;u;ú;ů;v;w;x;y;ý;z;ž";
        internal const string SlovakAlphabet             = "a;á;ä;b;c;č;d;ď;e;é;f;g;h;i;í;j;k;l;ĺ;ľ;m;n;ň;o;ó;ô;p;q;r;ŕ;s;š;t;ť;u;ú;v;w;x;y;ý;z;ž";
        internal const string HungarianAlphabet          = "a;á;b;c;d;e;é;f;g;h;i;í;j;k;l;m;n;o;ó;ö;ő;p;q;r;s;t;u;ú;ü;ű;v;w;x;y;z";
        internal const string RussianAlphabet            = "а;б;в;г;д;е;ё;ж;з;и;й;к;л;м;н;о;п;р;с;т;у;ф;х;ц;ч;ш;щ;ъ;ы;ь;э;ю;я";
        internal const string BulgarianAlphabet          = "а;б;в;г;д;е;ж;з;и;й;к;л;м;н;о;п;р;с;т;у;ф;х;ц;ч;ш;щ;ъ;ь;ю;я";
        internal const string RomanianAlphabet           = "a;ă;â;b;c;d;e;f;g;h;i;î;j;l;m;n;o;p;r;s;ş;t;ţ;u;v;x;z";
        /// <summary>
        /// The lower-case list also carries the final sigma ς, which has no capital form, so it has
        /// one entry more than GreekAlphabetUpper, and past ω the two lists no longer pair up index
        /// by index.
        /// </summary>
        internal const string GreekAlphabetLower         = "α;β;γ;δ;ε;ζ;η;θ;ι;κ;λ;μ;ν;ξ;ο;π;ρ;σ;τ;υ;φ;χ;ψ;ω;ς;ϝ;ϻ;ϸ;ϙ";
        internal const string GreekAlphabetUpper         = "Α;Β;Γ;Δ;Ε;Ζ;Η;Θ;Ι;Κ;Λ;Μ;Ν;Ξ;Ο;Π;Ρ;Σ;Τ;Υ;Φ;Χ;Ψ;Ω;Ϝ;Ϻ;Ϸ;Ϙ";
        internal const string GermanAlphabet             = "a;ä;b;c;d;e;f;g;h;i;j;k;l;m;n;o;ö;p;q;r;s;ß;t;u;ü;v;w;x;y;z";
        internal const string PolishAlphabet             = "a;ą;b;c;ć;d;e;ę;f;g;h;i;j;k;l;ł;m;n;ń;o;ó;p;r;s;ś;t;u;w;y;z;ź;ż";
        internal const string FrenchAlphabet             = "a;à;â;æ;b;c;ç;d;e;ë;è;é;ê;f;g;h;i;ï;î;j;k;l;m;n;o;ô;œ;p;q;r;s;t;u;ü;ù;û;v;w;x;y;ÿ;z";
        internal const string ItalianAlphabet            = "a;à;b;c;d;e;é;è;f;g;h;i;ì;j;k;l;m;n;o;ò;p;q;r;s;t;u;ù;v;w;x;y;z";
        internal const string VietnameseAlphabet         = "a;ă;â;b;c;d;đ;e;ê;g;h;i;k;l;m;n;o;ô;ơ;p;q;r;s;t;u;ư;v;x;y";
        /// <summary>
        /// Entries are strings, not chars, and the last one is two characters long.
        /// </summary>
        internal const string ArabicDigitList            = "١;٢;٣;٤;٥;٦;٧;٨;٩;١٠";
        internal const string SymbolList                 = "☺;☻;♥;♦;♣;♠;•;◘;○;◙;♂;♀;♪;♫;☼;►;◄;↕;‼;¶;§;▬;↨;↑;↓;→;←;∟;↔;▲;▼;★";
        /// <summary>
        /// Covers zero to twenty, while CircledDigits above holds only zero to six.
        /// </summary>
        internal const string CircledNumberList          = "⓪;①;②;③;④;⑤;⑥;⑦;⑧;⑨;⑩;⑪;⑫;⑬;⑭;⑮;⑯;⑰;⑱;⑲;⑳";
        internal const string CircledNegativeNumberList  = "⓿;❶;❷;❸;❹;❺;❻;❼;❽;❾;❿;⓫;⓬;⓭;⓮;⓯;⓰;⓱;⓲;⓳;⓴";
        internal const string LatinLigatureLowerList     = "æ;ȸ;œ;ŋ;ƕ;ǆ;ǉ;ǌ;ʣ;ɮ;ʤ;ǳ;ʥ;ʦ;ʧ;ʨ;ʩ;ʪ;ʫ;ʬ;ᵫ;ﬁ;ﬂ";
        /// <summary>
        /// The upper list is much shorter than the lower one, so the entries of the two ligature
        /// lists do not pair up by index.
        /// </summary>
        internal const string LatinLigatureUpperList     = "Æ;Œ;Ĳ;Ŋ;Ƕ;Ǆ;ǅ;Ǉ;ǈ;Ǌ;ǋ;Ǳ;ǲ";

        #endregion


        #region proměnné

        public bool ShowImages = false;

        internal bool IsSearchEnabled;
        internal bool IsSortedAscending;
        internal bool IsModified;
        internal bool IsExporting;
        internal bool IsReadOnly;
        internal bool IsLoading;
        /// <summary>
        /// UpdateStockRecord compares its movement type with two texts of this object, so it must
        /// be assigned before that method runs.
        /// </summary>
        internal LocalizedTexts Texts2;
        internal bool IsLocked;
        internal bool IsFilterActive;
        public int SelectedIndex;
        internal bool EnableTextValidation = true;
        internal bool EnableComboValidation = true;
        internal bool EnableNumberValidation = true;
        internal bool EnableDateValidation = true;
        internal bool EnableRequiredValidation = true;
        public bool ShowPrices = false;
        /// <summary>
        /// Separate providers let one kind of error be cleared without touching another, because
        /// ShowTextBoxError and ShowComboBoxError call Clear, which drops every error the given
        /// provider holds.
        /// </summary>
        internal ErrorProvider TextErrorProvider = new ErrorProvider();
        internal ErrorProvider RequiredErrorProvider = new ErrorProvider();
        internal ErrorProvider NumberErrorProvider = new ErrorProvider();
        internal ErrorProvider DateErrorProvider = new ErrorProvider();
        internal ErrorProvider GeneralErrorProvider = new ErrorProvider();
        internal ErrorProvider ComboErrorProvider = new ErrorProvider();
        internal string EmptyText = string.Empty;
        /// <summary>
        /// DigitZero to DigitThree are the one-character strings that the digit filters below
        /// compare against; changing one changes which character those filters keep.
        /// </summary>
        internal string DigitThree = "3";
        internal string DigitTwo = "2";
        internal string DigitOne = "1";
        internal string DigitZero = "0";
        /// <summary>
        /// The ';' that separates record fields: UpdateStockRecord appends it after every field and
        /// RemoveSeparators strips it from input.
        /// </summary>
        internal string FieldSeparator2 = ";";
        internal string EnterMarker = "@ENTER@";
        /// <summary>
        /// FormatExportText turns this marker back into ';' before escaping, so stored text can
        /// carry a semicolon without adding a field when the line is split on ';'.
        /// </summary>
        internal string SemicolonMarker = "@SEMICOLON@";

        internal string PendingEntry = string.Empty;
        internal string PendingImagePath = string.Empty;
        internal int Quantity = 1;
        public long TotalValue = 0;
        public long MaxValue = 0;
        /// <summary>
        /// PadRecordLines fills this list with exactly 97 empty strings.
        /// </summary>
        internal List<string> RecordLines = new List<string>();

        /// <summary>
        /// Paths are built as AppFolder followed by parts that start with a backslash, such as
        /// "\Katalogy\" and "\Temp\", so the value should not end with a separator itself.
        /// </summary>
        internal string AppFolder = string.Empty;
        internal string SelectedCategory = string.Empty;        
        /// <summary>
        /// EditNoteInDialog passes this key to ItemPickerForm together with the note index.
        /// </summary>
        internal string ItemKey = string.Empty;
        internal string CurrentItemNumber = string.Empty;
        /// <summary>
        /// EditItemDetails replaces Manufacturer, Series and Variant2 when its dialog ends with OK,
        /// and rebuilds ItemCode from them.
        /// </summary>
        internal string Manufacturer = string.Empty;
        internal string Series = string.Empty;
        internal string Variant2 = string.Empty;
        internal string ItemCode = string.Empty;
        /// <summary>
        /// EditItemDetails puts BaseTitle in front of the three chosen values in the window title.
        /// </summary>
        internal string BaseTitle = string.Empty;
        internal string BaseCatalogNumber = string.Empty;
        internal string SourceNotes = string.Empty;
        internal string SearchText = string.Empty;
        internal string ImagePath = string.Empty;

        // nastavení tooltipu
        internal ToolTip ToolTips = new ToolTip();
        /// <summary>
        /// Tooltip timings in milliseconds, applied by ConfigureToolTipTimings: a tip appears after
        /// 100, hides after 8000, and takes 50 to reappear when the pointer moves to another
        /// control.
        /// </summary>
        internal Int32 ToolTipAutoPopDelay = 8000;
        internal Int32 ToolTipInitialDelay = 100;
        internal Int32 ToolTipReshowDelay = 50;
        internal int PageNumber;
        internal int PageSize;

        // konstanty barev pozadí
        internal Color BackgroundColor = Color.MediumAquamarine;
        internal Color ButtonColor = Color.Aquamarine;
        internal Color TextBoxColor = Color.LightCyan;

        internal bool ShowToolTips = true;
        internal bool UseDefaultColors = true;
        internal bool ShowClipboardMenus = true;
        internal bool ConfirmDeletes = true;
        public bool UseFormattedCodes = true;
        
        public string ReportTitle = string.Empty;
        public string ReportAuthor = string.Empty;
        public string ReportFooter = string.Empty;
        public string ReportHeader = string.Empty;        

        public string DayCodeLower = "d";
        public string DayCodeUpper = "D";
        public string OwnerCodeLower = "o";
        public string OwnerCodeUpper = "O";
        public string BrandCode = "B";
        public string UnitCode = "U";
        public string PriceCode = "P";
        public string NominalCode = "N";
        public string MintCode = "M";
        public string LossCode = "L";
        public string RarityCode = "R";
        public string AuctionCode = "A";
        public string SaleCode = "S";
        public string ZprFormat = "ZpR";
        public string RArsFormat = "R-ArS";
        public string WpUFormat = "WpU";
        public string PatternTokenF = "59tRf";
        public string PatternTokenSgr = "38sgr";
        public string PatternTokenA = "59tRa";
        public string PatternTokenCs = "11cs";
        public string PatternTokenK = "59tRk";
        public string PatternTokenRWe = "23r-we";
        public string PatternTokenWe21 = "we-21";
        public string PatternTokenDigits = "2323";
        public string PatternTokenWe = "we";
        public string PatternTokenO0tR = "O0tR";
        public string PatternTokenTO0 = "tO0";
        public string PatternTokenO0R = "O0R";
        public string PatternTokenWetO = "wetO";
        public string PatternTokenO0t = "O0t";
        public string PatternToken26tw = "26tw";
        public string PatternToken27ap = "27ap";
        public string PatternTokenFive = "5";
        public string PatternTokenSix = "6";
        public string PatternTokenSeven = "7";

        public string PatternTokenZero = "0"; 
        public string PatternTokenDash = "-"; 

        public string PatternTokenOLetter = "O"; 
        public string PatternTokenMLetter = "M"; 
        public string PatternTokenALetter = "A"; 
        public string PatternTokenCLetter = "C"; 
        public string PatternTokenFLetter = "F"; 
        public string PatternTokenWxP = "WxP"; 
        public string ExtraNotes = string.Empty; 

        /// <summary>
        /// Owns the image list and error provider created in InitializeComponent; Dispose releases
        /// it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Helpers take images from this list by position: 48 for error icons, 16 on copy items, 9
        /// on paste items, and 51, 53 and 38 on other menu items. Reordering the images changes all
        /// of those icons.
        /// </summary>
        public ImageList smallImageList;
        private ErrorProvider errorProvider1;
        #endregion

        /// <summary>
        /// smallImageList stays null until InitializeComponent runs, so this must happen before any
        /// helper that takes an icon from it.
        /// </summary>
        public CollectionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list is emptied first, so the loop always starts at zero and leaves exactly 97 empty
        /// strings whatever the list held before; callers can then assign RecordLines[0] to
        /// RecordLines[96] without Add.
        /// </summary>
        internal void PadRecordLines()
        {
            RecordLines.Clear();
            for (int i = RecordLines.Count; i < 97; i++)
            {
                RecordLines.Add(string.Empty);
            }
        }

        /// <summary>
        /// Shows message beside an empty text box, or removes the error once the box has text.
        /// While in error the box is 20 pixels narrower, which leaves room for the icon; otherwise
        /// it gets its full width back. Height defaults to 20. Example: width 200 with empty text
        /// gives a 180 x 20 box with the icon, and typing then restores 200 x 20.
        /// </summary>
        internal void ShowTextBoxError(TextBox textBox, string message, ErrorProvider errorProvider, int width, int? height = null)
        {
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            // The icon is rebuilt from image 48 on every call. GetHicon creates an unmanaged
            // handle that Icon.FromHandle does not own, so the provider is given a clone and the
            // handle is then freed.
            using (Bitmap bitmap = new Bitmap(smallImageList.Images[48]))
            {
                IntPtr iconHandle = bitmap.GetHicon();
                using (Icon icon = Icon.FromHandle(iconHandle))
                {
                    errorProvider.Icon = (Icon)icon.Clone();
                }
                // DestroyIcon comes from user32.dll, so it is called only where the path separator
                // is a backslash, that is on Windows; on other systems the handle is left alone.
                if (Path.DirectorySeparatorChar == '\\')
                {
                    DestroyIcon(iconHandle);
                }
            }
            if (string.IsNullOrEmpty(textBox.Text))
            {
                textBox.Size = new Size(width - 20, height ?? 20);
                errorProvider.SetError(textBox, message);
                return;
            }
            textBox.Size = new Size(width, height ?? 20);
            // Clear removes the errors of every control that shares this provider, not only the
            // error of this box.
            errorProvider.Clear();
        }

        /// <summary>
        /// Frees an icon handle made by Bitmap.GetHicon; both callers ignore the return value.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr handle);

        /// <summary>
        /// Same steps as ShowTextBoxError, applied to a combo box, with a default height of 21.
        /// </summary>
        internal void ShowComboBoxError(ComboBox comboBox, string message, ErrorProvider errorProvider, int width, int? height)
        {
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            using (Bitmap bitmap = new Bitmap(smallImageList.Images[48]))
            {
                IntPtr iconHandle = bitmap.GetHicon();
                using (Icon icon = Icon.FromHandle(iconHandle))
                {
                    errorProvider.Icon = (Icon)icon.Clone();
                }
                if (Path.DirectorySeparatorChar == '\\')
                {
                    DestroyIcon(iconHandle);
                }
            }
            if (string.IsNullOrEmpty(comboBox.Text))
            {
                comboBox.Size = new Size(width - 20, height ?? 21);
                errorProvider.SetError(comboBox, message);
                return;
            }
            comboBox.Size = new Size(width, height ?? 21);
            errorProvider.Clear();
        }

        /// <summary>
        /// Adds seventeen entries in a fixed order: eleven language names, then Ligatures and four
        /// character samples, then Vietnamese. Items are appended, so calling this twice on one
        /// combo lists everything twice. Any exception is swallowed and leaves the items added so
        /// far.
        /// </summary>
        internal void FillLanguageList(ComboBox comboBox)
        {
            try
            {
                comboBox.Items.Add(LanguageCzech);
                comboBox.Items.Add(LanguageSlovak);
                comboBox.Items.Add(LanguageHungarian);
                comboBox.Items.Add(LanguageRussian);
                comboBox.Items.Add(LanguageBulgarian);
                comboBox.Items.Add(LanguageRomanian);
                comboBox.Items.Add(LanguageGreek);
                comboBox.Items.Add(LanguageGerman);
                comboBox.Items.Add(LanguagePolish);
                comboBox.Items.Add(LanguageFrench);
                comboBox.Items.Add(LanguageItalian);
                comboBox.Items.Add(Ligatures);
                comboBox.Items.Add(SymbolsSet);
                comboBox.Items.Add(CircledDigits);
                comboBox.Items.Add(CircledNegativeDigits);
                comboBox.Items.Add(ArabicDigits);
                comboBox.Items.Add(LanguageVietnamese);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Colours the form, then walks every nested control in tab order through GetNextControl.
        /// Buttons get ButtonColor, group boxes and split containers get BackgroundColor, and text,
        /// list and combo boxes and flow panels get TextBoxColor, with the exceptions below.
        /// Controls of any other type keep their colour.
        /// </summary>
        internal void ApplyColorTheme()
        {
            BackColor = BackgroundColor;
            Control control = null;
            while ((control = GetNextControl(control, true)) != null)
            {
                if (control is Button)
                {
                    control.BackColor = ButtonColor;
                }
                else if (control is SplitContainer)
                {
                    control.BackColor = BackgroundColor;
                    // The descendants of a split container are coloured here as well: group boxes
                    // get the background colour and text boxes get TextBoxColor.
                    Control child = null;
                    while ((child = control.GetNextControl(child, true)) != null)
                    {
                        if (child is GroupBox)
                        {
                            child.BackColor = BackgroundColor;
                        }
                        else if (child is TextBox)
                        {
                            child.BackColor = TextBoxColor;
                        }
                    }
                }
                else if (control is GroupBox)
                {
                    control.BackColor = BackgroundColor;
                }
                else
                {
                    // Name here is the form's own name, not the control's, so every flow panel of
                    // those two forms takes the background colour before the type rules below
                    // apply.
                    if ((Name == "Zenrilin" || Name == "Poznamka") && control is FlowLayoutPanel)
                    {
                        control.BackColor = BackgroundColor;
                        continue;
                    }
                    if (control is TextBox || control is FlowLayoutPanel || control is ListBox || control is ComboBox)
                    {
                        // Text boxes whose name is longer than five characters and starts with
                        // "stTxt" get ButtonColor. Example: "stTxtA" gets ButtonColor, while
                        // "stTxt" alone is exactly five characters long, falls to the last branch
                        // and gets TextBoxColor.
                        if (control is TextBox && control.Name.Length > 5)
                        {
                            if (control.Name.Substring(0, 5) == "stTxt")
                            {
                                control.BackColor = ButtonColor;
                            }
                            else
                            {
                                control.BackColor = TextBoxColor;
                            }
                        }
                        else if (control is FlowLayoutPanel && control.Name.IndexOf("flowNastaveni") > -1)
                        {
                            control.BackColor = BackgroundColor;
                        }
                        else
                        {
                            control.BackColor = TextBoxColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every text and combo box inside the group box, at any depth, gets a TextChanged handler
        /// that copies its text into its tooltip. Each lambda captures its own local variable, so
        /// it updates the right control. Calling this twice for the same group attaches a second
        /// handler to every box.
        /// </summary>
        internal void HookTextChangedTooltips(GroupBox groupBox)
        {
            Control control = null;
            while ((control = groupBox.GetNextControl(control, true)) != null)
            {
                if (control is TextBox)
                {
                    TextBox textBox = (TextBox)control;
                    textBox.TextChanged += (sender, args) => UpdateTextBoxTooltip(textBox);
                }
                else if (control is ComboBox)
                {
                    ComboBox comboBox = (ComboBox)control;
                    comboBox.TextChanged += (sender, args) => UpdateComboTooltip(comboBox);
                }
            }
        }

        internal void UpdateTextBoxTooltip(TextBox textBox)
        {
            ToolTips.SetToolTip(textBox, textBox.Text);
        }

        /// <summary>
        /// Runs FilterNumericInput first, so the tooltip shows the cleaned text. The filter sets
        /// Text, which also fires any TextChanged handler on the box.
        /// </summary>
        internal void RefreshTextBoxTooltip(TextBox textBox)
        {
            FilterNumericInput(textBox);
            ToolTips.SetToolTip(textBox, textBox.Text);
        }

        /// <summary>
        /// Sets the tooltip to the label and the product of the box value and the multiplier. An
        /// empty box is written back as "0", so this can change the text, and an empty multiplier
        /// counts as 0. Example: text "3", multiplier "4" and label "Total" give "Total: 12".
        /// Convert.ToInt32 throws for text such as "1,5".
        /// </summary>
        internal void SetProductTooltip(TextBox textBox, string label, string multiplier)
        {
            if (string.IsNullOrEmpty(textBox.Text))
            {
                textBox.Text = DigitZero;
            }
            if (string.IsNullOrEmpty(multiplier))
            {
                multiplier = DigitZero;
            }
            ToolTips.SetToolTip(textBox, label + ": " + (Convert.ToInt32(textBox.Text) * Convert.ToInt32(multiplier)).ToString());
        }

        internal void SetLabeledTooltip(TextBox textBox, string label)
        {
            ToolTips.SetToolTip(textBox, label + ": " + textBox.Text);
        }

        internal void UpdateComboTooltip(ComboBox comboBox)
        {
            ToolTips.SetToolTip(comboBox, comboBox.Text);
        }

        /// <summary>
        /// ShowAlways keeps tips showing even when the form is not the active window. The timings
        /// from the fields take effect only once this has run.
        /// </summary>
        internal void ConfigureToolTipTimings()
        {
            ToolTips.AutoPopDelay = ToolTipAutoPopDelay;
            ToolTips.InitialDelay = ToolTipInitialDelay;
            ToolTips.ReshowDelay = ToolTipReshowDelay;
            ToolTips.ShowAlways = true;
        }

        /// <summary>
        /// Joins fields 7 to 40 (34 values) and then 43, 44 and 45 with ", ", 37 values in all.
        /// Fields 41 and 42 are left out, and the array needs at least 46 entries. Empty fields
        /// leave runs such as ", , " that FormatExportText can collapse.
        /// </summary>
        internal string JoinCatalogFields(string[] fields)
        {
            List<string> parts = new List<string>();
            for (int i = 7; i <= 40; i++)
            {
                parts.Add(Convert.ToString(fields[i]));
            }
            parts.Add(Convert.ToString(fields[43]));
            parts.Add(Convert.ToString(fields[44]));
            parts.Add(Convert.ToString(fields[45]));
            return string.Join(", ", parts);
        }

        /// <summary>
        /// Prepares stored text for HTML output: it restores semicolons, squeezes empty list
        /// entries, applies the length rule chosen by maxLength, then escapes special characters. A
        /// maxLength above 1000 means wrapping at a width of maxLength minus 1000; from 1 to 1000
        /// the text is truncated; zero or less leaves the length alone. Example: "a, , , b, "
        /// becomes "a, b".
        /// </summary>
        internal string FormatExportText(string text, int maxLength, bool keepBreaks = false)
        {
            text = text.Replace(SemicolonMarker, ";");
            text = text.Replace(", , , , ", ", ").Replace(", , , ", ", ").Replace(", , ", ", ");
            text = text.Replace(",,,,", ",").Replace(",,,", ",").Replace(",,", ",");
            // Only one trailing ", " is cut, and only when the text is longer than two characters.
            if (text.Length > 2 && text.Substring(text.Length - 2, 2) == ", ")
            {
                text = text.Substring(0, text.Length - 2);
            }
            if (maxLength > 1000)
            {
                maxLength -= 1000;
                string[] words = text.Split(' ');
                text = string.Empty;
                foreach (string word in words)
                {
                    // The test measures the whole text built so far, and the limit doubles after
                    // each break, so the breaks land near W, 2W and 4W characters of cumulative
                    // text rather than every W. Example: maxLength 1010 gives W = 10; with "aaaa
                    // bbbb cccc", "aaaa bbbb" is 9 long, adding "cccc" would reach 14 > 10, so a
                    // break goes in and the result ends as "aaaa bbbb<BR>&nbsp; cccc".
                    if (text.Length + word.Length + 1 > maxLength)
                    {
                        // "#BR #" holds the break through the entity escaping below, because it
                        // contains none of the escaped characters. It becomes "<BR>&nbsp;" at the
                        // end.
                        text += "#BR #";
                        maxLength *= 2;
                    }
                    // The text is empty only before the first word, so if that word alone is wider
                    // than the limit, the marker goes in first and the output starts with a break
                    // followed by a space.
                    if (text.Length == 0)
                    {
                        text = word;
                    }
                    else
                    {
                        text = text + " " + word;
                    }
                }
            }
            else if (maxLength > 0 && text.Length > maxLength)
            {
                text = text.Substring(0, maxLength);
            }
            // & is escaped first so that the entities added by the following replacements keep
            // their own ampersands.
            text = text.Replace("&", "&amp;").Replace("§", "&sect;");
            // With keepBreaks, existing <BR> tags are parked as "&BR&;", which holds no character
            // escaped later, and are restored afterwards; without it they come out as &lt;BR&gt;.
            if (keepBreaks)
            {
                text = text.Replace("<BR>", "&BR&;");
            }
            // $ and @ become numeric references; the double quote is escaped, but the apostrophe
            // is not.
            text = text.Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("£", "&pound;");
            text = text.Replace("$", "&#36;").Replace("@", "&#64;").Replace("©", "&copy;").Replace("®", "&reg;");
            text = text.Replace("±", "&plusmn;").Replace("°", "&deg;").Replace("µ", "&micro;").Replace("˜", "&tilde;");
            if (keepBreaks)
            {
                text = text.Replace("&BR&;", "<BR>");
            }
            text = text.Replace("#BR #", "<BR>&nbsp;");
            return text;
        }

        /// <summary>
        /// Hands the file to the shell with the PRINT verb, so the associated application prints
        /// it. A missing file, or a file type with no print verb, ends in a message box with the
        /// full exception text.
        /// </summary>
        internal void PrintFile(string path)
        {
            try
            {
                Process.Start(new ProcessStartInfo(path) { Verb = "PRINT" });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Overwrites the whole file in UTF-8, and Encoding.UTF8 writes a byte-order mark at the
        /// start. If the write fails, for example because the folder is missing or the file is
        /// locked, the exception text is shown and false is returned.
        /// </summary>
        internal bool WriteTextFile(string path, string content)
        {
            bool success = true;
            try
            {
                using (StreamWriter writer = new StreamWriter(path, false, Encoding.UTF8))
                {
                    writer.Write(content);
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                success = false;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return success;
        }

        /// <summary>
        /// A missing file returns an empty string without a message, just like an empty file; only
        /// a read failure shows one. StreamReader honours a byte-order mark and otherwise reads
        /// UTF-8.
        /// </summary>
        internal string ReadTextFile(string path)
        {
            string content = string.Empty;
            try
            {
                if (File.Exists(path))
                {
                    StreamReader reader = new StreamReader(path);
                    content = reader.ReadToEnd();
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return content;
        }

        /// <summary>
        /// Landscape images are rejected when the width exceeds the height by more than 37 percent
        /// of the height. Example: 1400x1000 is 40 percent and is rejected, while 1300x1000 passes.
        /// An empty path, "x" (a photo-page slot without a picture), a portrait image or a square
        /// image counts as suitable.
        /// </summary>
        internal bool IsImageSuitable(string path)
        {
            bool suitable = true;
            if (!string.IsNullOrEmpty(path) && path != "x")
            {
                // Backslashes are turned into the platform separator. A missing or unreadable file
                // throws out of this method, and the using block releases the file lock that
                // Image.FromFile holds.
                using (Image image = Image.FromFile(path.Replace('\\', Path.DirectorySeparatorChar)))
                {
                    int height = image.Height;
                    int width = image.Width;
                    if (width > height)
                    {
                        int difference = width - height;
                        // height / 100d is one percent of the height, so the quotient is the
                        // excess width in percent. Example: 1380x1000 gives 380 / 10 = 38 and is
                        // rejected, while 1370x1000 gives exactly 37, which is not above the limit
                        // and passes.
                        if (difference / (height / 100d) > 37d)
                        {
                            suitable = false;
                        }
                    }
                }
            }
            return suitable;
        }

        /// <summary>
        /// Looks for basePath with each extension in the fixed order .jpg, .bmp, .gif, .png, .tif
        /// and stops at the first file that exists, so a .jpg wins over a .png of the same name.
        /// With checkOnly the picture box is left untouched. The returned path keeps the separators
        /// of basePath; an empty string means no file was found.
        /// </summary>
        internal string LoadImageByExtension(PictureBox pictureBox, string basePath, bool checkOnly)
        {
            foreach (string extension in new[] { ".jpg", ".bmp", ".gif", ".png", ".tif" })
            {
                string path = basePath + extension;
                if (File.Exists(path))
                {
                    if (!checkOnly)
                    {
                        // A GIF is assigned through ImageLocation with the path as given, while
                        // other formats are loaded with Load after the separators are converted.
                        if (extension == ".gif")
                        {
                            pictureBox.ImageLocation = path;
                        }
                        else
                        {
                            pictureBox.Load(path.Replace('\\', Path.DirectorySeparatorChar));
                        }
                    }
                    return path;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns one more than the largest integer in field 4 of the non-empty lines. Errors are
        /// swallowed: a missing file gives 1, and a line with fewer than five fields, or a
        /// non-number there, stops the scan, so only the lines before it count. Example: field 4
        /// values 3, 7 and 5 give 8.
        /// </summary>
        internal int GetNextRecordNumber(string path)
        {
            int highest = 0;
            try
            {
                StreamReader reader = new StreamReader(path);
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        string[] fields = line.Split(';');
                        if (Convert.ToInt32(fields[4]) > highest)
                        {
                            highest = Convert.ToInt32(fields[4]);
                        }
                    }
                }
                reader.Close();
            }
            catch
            {
            }
            return highest + 1;
        }

        internal void OpenFile(string path)
        {
            try
            {
                // The "x" placeholder is skipped. Any other path is opened with its associated
                // application, and failures such as a missing file are ignored.
                if (path == "x")
                {
                    return;
                }
                Process.Start(path);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Overwrites the target. Any failure is swallowed, so callers cannot tell whether the copy
        /// happened.
        /// </summary>
        internal void CopyFile(string source, string target)
        {
            try
            {
                File.Copy(source, target, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// File.Delete does not throw for a file that does not exist, so that case also returns
        /// true; false means an exception such as a locked file or a bad path.
        /// </summary>
        internal bool DeleteFile(string path)
        {
            bool deleted = false;
            try
            {
                File.Delete(path);
                deleted = true;
            }
            catch
            {
                deleted = false;
            }
            return deleted;
        }

        /// <summary>
        /// Deletes the image file, shows the placeholder in place of the picture, and returns an
        /// empty string for the caller to store as the new path. A failed delete is ignored.
        /// </summary>
        internal string ClearPicture(PictureBox picture, PictureBox placeholder, string path)
        {
            DeleteFile(path);
            placeholder.Visible = true;
            picture.Visible = false;
            return string.Empty;
        }

        /// <summary>
        /// Builds the source path as AppFolder\Obrazky plus folderSuffix, then name_number plus
        /// fileSuffix. If that file exists, it is copied under the target name and number into the
        /// same folder, and the source stays. Example: "A", 3, "KN", "k.jpg" and a target number of
        /// 7 copy ObrazkyKN\A_3k.jpg to ObrazkyKN\A_7k.jpg.
        /// </summary>
        private void CopyImageIfPresent(string appFolder, string sourceName, string targetName, int sourceNumber, int targetNumber, string folderSuffix, string fileSuffix)
        {
            if (!IsFileMissing(appFolder + "\\Obrazky" + folderSuffix + "\\" + sourceName + "_" + sourceNumber.ToString() + fileSuffix))
            {
                string sourceFileName = sourceName + "_" + sourceNumber.ToString() + fileSuffix;
                string targetFileName = targetName + "_" + targetNumber.ToString() + fileSuffix;
                string sourcePath = appFolder + "\\Obrazky" + folderSuffix + "\\" + sourceName + "_" + sourceNumber.ToString() + fileSuffix;
                MoveImageToFolder(sourcePath, appFolder, targetFileName, sourceFileName, folderSuffix);
            }
        }

        /// <summary>
        /// Tries twelve letter suffixes with five extensions each, 60 names in all. The letter's
        /// index picks the folder: k to n use ObrazkyKN, o to r use ObrazkyOR, and s to v use
        /// ObrazkySV.
        /// </summary>
        internal void CopyAllImageFormats(string appFolder, string sourceName, string targetName, int sourceNumber, int targetNumber)
        {
            string[] extensions = { ".jpg", ".bmp", ".gif", ".png", ".tif" };
            string letters = "klmnopqrstuv";
            for (int i = 0; i < letters.Length; i++)
            {
                string folderSuffix = i < 4 ? "KN" : (i < 8 ? "OR" : "SV");
                foreach (string extension in extensions)
                {
                    CopyImageIfPresent(appFolder, sourceName, targetName, sourceNumber, targetNumber, folderSuffix, letters[i] + extension);
                }
            }
        }

        /// <summary>
        /// Copies the source into Temp under tempName, renames it there to newName, copies it into
        /// the Obrazky folder with the suffix, and deletes the Temp copy; the source itself is not
        /// removed. Only the rename is unguarded: if the copy into Temp failed, or newName already
        /// exists in Temp, FileInfo.MoveTo throws to the caller. Returns the final path.
        /// </summary>
        internal string MoveImageToFolder(string sourcePath, string appFolder, string newName, string tempName, string folderSuffix)
        {
            CopyFile(sourcePath, appFolder + "\\Temp\\" + tempName);
            FileInfo tempFile = new FileInfo(appFolder + "\\Temp\\" + tempName);
            tempFile.MoveTo(appFolder + "\\Temp\\" + newName);
            CopyFile(appFolder + "\\Temp\\" + newName, appFolder + "\\Obrazky" + folderSuffix + "\\" + newName);
            DeleteFile(appFolder + "\\Temp\\" + newName);
            return appFolder + "\\Obrazky" + folderSuffix + "\\" + newName;
        }

        /// <summary>
        /// The same four steps as MoveImageToFolder, but the target is the folder named by folder
        /// directly under appFolder, and an exception ends the sequence silently. If the rename
        /// throws, the Temp copy under tempName stays.
        /// </summary>
        internal void MoveImageSafely(string sourcePath, string appFolder, string newName, string tempName, string folder)
        {
            try
            {
                CopyFile(sourcePath, appFolder + "\\Temp\\" + tempName);
                FileInfo tempFile = new FileInfo(appFolder + "\\Temp\\" + tempName);
                tempFile.MoveTo(appFolder + "\\Temp\\" + newName);
                CopyFile(appFolder + "\\Temp\\" + newName, appFolder + "\\" + folder + "\\" + newName);
                DeleteFile(appFolder + "\\Temp\\" + newName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// sourceFolder and targetFolder are appended to AppFolder and must start and end with a
        /// backslash, because the file name is appended to them directly.
        /// </summary>
        internal void MoveMatchingFiles(string prefix, string sourceFolder, string targetFolder)
        {
            DirectoryInfo directory = new DirectoryInfo(AppFolder + sourceFolder);
            // The main files of the chapters on the same side (live or trash) as sourceFolder.
            FileInfo[] chapters = new DirectoryInfo(AppFolder + (sourceFolder.StartsWith("\\Smazane\\") ? "\\Smazane\\Katalogy\\" : "\\Katalogy\\")).GetFiles("*.ptr");
            foreach (FileInfo file in directory.GetFiles())
            {
                // The match is "prefix_" at the start of the name, ignoring case. The name must be
                // longer than that, so a file named exactly "prefix_" is skipped. Files of another
                // chapter whose longer key starts with "prefix_" (chapter "A_B" beside "A") stay:
                // its main file and the files named with its own key plus "_".
                int prefixLength = (prefix + "_").Length;
                // A chapter file takes part only when its name is longer than prefix plus "_" plus
                // three characters, that is, when its key is longer than prefix, given the four
                // characters of ".ptr". Example: prefix "A" gives a length of 2, so "A.ptr" (5
                // characters) is not counted, while "AB.ptr" (6) and "A_B.ptr" (7) are.
                if (file.Name.Length > prefixLength && (prefix + "_").ToUpper() == file.Name.ToUpper().Substring(0, prefixLength)
                    && !Array.Exists(chapters, c => c.Name.Length > prefixLength + 3 && ((sourceFolder.EndsWith("\\Katalogy\\") && file.Name.ToUpper() == c.Name.ToUpper()) || file.Name.ToUpper().StartsWith((Path.GetFileNameWithoutExtension(c.Name) + "_").ToUpper()))))
                {
                    MoveFile(AppFolder + sourceFolder + file.Name, AppFolder + targetFolder + file.Name);
                }
            }
        }

        /// <summary>
        /// The source is deleted only after the copy succeeded.
        /// </summary>
        internal void MoveFile(string source, string target)
        {
            try
            {
                // File.Copy overwrites an existing target. A failed delete after a good copy is
                // swallowed by DeleteFile and leaves the file in both places.
                File.Copy(source, target, true);
                DeleteFile(source);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies an image to AppFolder plus fileName under a normalized extension and shows it. It
        /// returns true on success and reports the extension used through extension. The
        /// placeholder is shown first, so any failure leaves the picture hidden. Files with a known
        /// extension are copied as they are (.jpeg saved as .jpg, .tiff as .tif); any other file is
        /// identified from its first line.
        /// </summary>
        internal bool LoadPictureFromFile(string sourcePath, PictureBox picture, PictureBox placeholder, string fileName, LocalizedTexts texts, out string extension)
        {
            bool loaded = false;
            extension = string.Empty;
            try
            {
                placeholder.Visible = true;
                picture.Visible = false;
                // Takes the text after the last dot, lower-cased. A path without a dot yields the
                // whole path, which matches no extension and goes to the header check.
                extension = GetLastSegment(sourcePath.ToLower(), '.');
                string target = (AppFolder + fileName).Replace('\\', Path.DirectorySeparatorChar);
                string tempFile = (AppFolder + "\\\\Temp\\\\PicturesSave").Replace('\\', Path.DirectorySeparatorChar);
                if (extension == "jpg" || extension == "jpeg")
                {
                    File.Copy(sourcePath, target + ".jpg", true);
                    picture.Load(target + ".jpg");
                    loaded = true;
                }
                else if (extension == "png")
                {
                    File.Copy(sourcePath, target + ".png", true);
                    picture.Load(target + ".png");
                    loaded = true;
                }
                else if (extension == "gif")
                {
                    File.Copy(sourcePath, target + ".gif", true);
                    picture.ImageLocation = target + ".gif";
                    loaded = true;
                }
                else if (extension == "tif" || extension == "tiff")
                {
                    File.Copy(sourcePath, target + ".tif", true);
                    picture.Load(target + ".tif");
                    loaded = true;
                }
                else if (extension == "bmp")
                {
                    File.Copy(sourcePath, target + ".bmp", true);
                    picture.Load(target + ".bmp");
                    loaded = true;
                }
                else
                {
                    // Unknown types go through Temp\PicturesSave, which is overwritten on each
                    // call, and the file's first line is read as text. Signatures are tried in the
                    // order JFIF, PNG, GIF, BM, II*, and the first one found wins. For an empty
                    // file ReadLine returns null, and the exception lands in the catch below.
                    File.Copy(sourcePath, tempFile, true);
                    using (StreamReader reader = new StreamReader(tempFile))
                    {
                        string header = reader.ReadLine();
                        if (header.IndexOf("JFIF") > -1)
                        {
                            extension = "jpg";
                            File.Copy(tempFile, target + ".jpg", true);
                            picture.Load(target + ".jpg");
                            loaded = true;
                        }
                        else if (header.IndexOf("PNG") > -1)
                        {
                            extension = "png";
                            File.Copy(tempFile, target + ".png", true);
                            picture.Load(target + ".png");
                            loaded = true;
                        }
                        else if (header.IndexOf("GIF") > -1)
                        {
                            extension = "gif";
                            File.Copy(tempFile, target + ".gif", true);
                            picture.ImageLocation = target + ".gif";
                            loaded = true;
                        }
                        else if (header.IndexOf("BM") > -1)
                        {
                            extension = "bmp";
                            File.Copy(tempFile, target + ".bmp", true);
                            picture.Load(target + ".bmp");
                            loaded = true;
                        }
                        else if (header.IndexOf("II*") > -1)
                        {
                            // This match is not copied but re-encoded as JPEG through Bitmap, so
                            // both the saved file and the reported extension are jpg.
                            extension = "jpg";
                            using (Bitmap bitmap = new Bitmap(tempFile))
                            {
                                bitmap.Save(target + ".jpg", ImageFormat.Jpeg);
                            }
                            picture.Load(target + ".jpg");
                            loaded = true;
                        }
                        else
                        {
                            // With no signature found, a message is shown, loaded stays false, and
                            // nothing is written to the target.
                            MessageBox.Show(texts.FileNotSupportedImage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        reader.Close();
                    }
                }
                if (loaded)
                {
                    placeholder.Visible = false;
                    picture.Visible = true;
                }
            }
            catch
            {
                // Any exception, including a failed copy or load, shows ImageProcessingError; a
                // file already copied to the target stays there.
                MessageBox.Show(texts.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return loaded;
        }

        /// <summary>
        /// Downloads an image to Temp\PicturesSave and checks that it opens as an image. It then
        /// copies it to AppFolder plus fileName, with an extension taken from the URL or from the
        /// file header, and shows it. Returns true only when the picture was loaded; the
        /// placeholder stays visible otherwise.
        /// </summary>
        internal bool LoadPictureFromUrl(string url, PictureBox picture, PictureBox placeholder, string fileName, LocalizedTexts texts, out string extension)
        {
            bool loaded = false;
            extension = string.Empty;
            try
            {
                placeholder.Visible = true;
                picture.Visible = false;
                WebClient client = new WebClient();
                string lastPart = string.Empty;
                // The exact value "\r\n\t" is not downloaded; it gets the OnlyOneImageDownload
                // message instead.
                if (url != "\r\n\t")
                {
                    extension = GetLastSegment(url.ToLower(), '.');
                    lastPart = GetLastSegment(url.ToLower(), '/');
                    // URLs ending in .html or .htm, or whose part after the last '/' contains ':',
                    // are taken for a web page and are not downloaded.
                    if (extension == "html" || extension == "htm" || lastPart.IndexOf(":") > -1)
                    {
                        MessageBox.Show(texts.DownloadWholeWebsite, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        string tempFile = (AppFolder + "\\\\Temp\\\\PicturesSave").Replace('\\', Path.DirectorySeparatorChar);
                        string target = (AppFolder + fileName).Replace('\\', Path.DirectorySeparatorChar);
                        // DownloadFile overwrites the temp file; a network error throws to the
                        // catch at the end.
                        client.DownloadFile(url, tempFile);
                        FileInfo info = new FileInfo(tempFile);
                        if (info.Length > 0L)
                        {
                            // Image.FromFile throws for data that is not an image, which also ends
                            // in ImageProcessingError. The image is disposed before the copies
                            // below.
                            Image image = Image.FromFile(tempFile);
                            if (image.Width == 0)
                            {
                                MessageBox.Show(texts.DownloadedFileNotImage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                try
                                {
                                    image.Dispose();
                                    if (!DeleteFile(tempFile))
                                    {
                                        MessageBox.Show(texts.FileDeletionError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show(texts.FileDeletionError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                return false;
                            }
                            image.Dispose();
                        }
                        else
                        {
                            MessageBox.Show(texts.NoDataToSave, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        // A URL with a query string is matched by ".jpg?" and the like, because
                        // its last-dot segment then contains the query. Example: ".../p.jpg?w=200"
                        // gives the extension "jpg?w=200", which fails the equality test but
                        // contains ".jpg?". TIFF URLs are not listed, so they reach the header
                        // check.
                        string lowerUrl = url.ToLower();
                        if (extension == "jpg" || extension == "jpeg" || lowerUrl.IndexOf(".jpg?") > -1)
                        {
                            File.Copy(tempFile, target + ".jpg", true);
                            picture.Load(target + ".jpg");
                            loaded = true;
                        }
                        else if (extension == "png" || lowerUrl.IndexOf(".png?") > -1)
                        {
                            File.Copy(tempFile, target + ".png", true);
                            picture.Load(target + ".png");
                            loaded = true;
                        }
                        else if (extension == "gif" || lowerUrl.IndexOf(".gif?") > -1)
                        {
                            File.Copy(tempFile, target + ".gif", true);
                            picture.ImageLocation = target + ".gif";
                            loaded = true;
                        }
                        else if (extension == "bmp" || lowerUrl.IndexOf(".bmp?") > -1)
                        {
                            File.Copy(tempFile, target + ".bmp", true);
                            picture.Load(target + ".bmp");
                            loaded = true;
                        }
                        else
                        {
                            using (StreamReader reader = new StreamReader(tempFile))
                            {
                                string header = reader.ReadLine();
                                if (header.IndexOf("JFIF") > -1)
                                {
                                    extension = "jpg";
                                    File.Copy(tempFile, target + ".jpg", true);
                                    picture.Load(target + ".jpg");
                                    loaded = true;
                                }
                                else if (header.IndexOf("PNG") > -1)
                                {
                                    extension = "png";
                                    File.Copy(tempFile, target + ".png", true);
                                    picture.Load(target + ".png");
                                    loaded = true;
                                }
                                else if (header.IndexOf("GIF") > -1)
                                {
                                    extension = "gif";
                                    File.Copy(tempFile, target + ".gif", true);
                                    picture.ImageLocation = target + ".gif";
                                    loaded = true;
                                }
                                else if (header.IndexOf("BM") > -1)
                                {
                                    extension = "bmp";
                                    File.Copy(tempFile, target + ".bmp", true);
                                    picture.Load(target + ".bmp");
                                    loaded = true;
                                }
                                else if (header.IndexOf("II*") > -1)
                                {
                                    extension = "jpg";
                                    Bitmap bitmap = new Bitmap(tempFile);
                                    bitmap.Save(target + ".jpg", ImageFormat.Jpeg);
                                    bitmap.Dispose();
                                    picture.Load(target + ".jpg");
                                    loaded = true;
                                }
                                else if (header.IndexOf("HTML") > -1)
                                {
                                    MessageBox.Show(texts.DownloadWholeWebsite, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                else if (header.IndexOf("") > -1)
                                {
                                    MessageBox.Show(texts.NoDataToSave, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                reader.Close();
                            }
                        }
                        if (loaded)
                        {
                            placeholder.Visible = false;
                            picture.Visible = true;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(texts.OnlyOneImageDownload, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show(texts.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return loaded;
        }

        /// <summary>
        /// Returns the last piece of Split, so text without the separator comes back whole and text
        /// ending in the separator gives an empty string. Example: "photo.tar.gz" with '.' gives
        /// "gz".
        /// </summary>
        internal string GetLastSegment(string text, char separator)
        {
            string last = string.Empty;
            foreach (string part in text.Split(separator))
            {
                last = part;
            }
            return last;
        }

        /// <summary>
        /// Removes each listed punctuation character everywhere it occurs, with one Replace over
        /// the whole text when the character is first met, then puts the caret at the end. Example:
        /// "a.b,c" becomes "abc". Each removal sets Text and so fires TextChanged.
        /// </summary>
        internal void RemoveSpecialCharsCombo(ComboBox comboBox)
        {
            string[] specialChars = { ".", "?", "!", "'", "\"", "\\", "§", "#", "/", "*", ",", ":", "<", ">", "|", "(", ")", "{", "}", "[", "]", "+", ";", "   " };
            if (!string.IsNullOrEmpty(comboBox.Text))
            {
                for (int i = 0; i < comboBox.Text.Length; i++)
                {
                    string character = comboBox.Text.Substring(i, 1);
                    if (Array.IndexOf(specialChars, character) > -1)
                    {
                        comboBox.Text = comboBox.Text.Replace(character, "");
                    }
                }
                comboBox.Select(comboBox.Text.Length, 0);
            }
        }

        /// <summary>
        /// Same character list and steps as RemoveSpecialCharsCombo, plus ScrollToCaret so that the
        /// end of a long text is visible.
        /// </summary>
        internal void RemoveSpecialChars(TextBox textBox)
        {
            string[] specialChars = { ".", "?", "!", "'", "\"", "\\", "§", "#", "/", "*", ",", ":", "<", ">", "|", "(", ")", "{", "}", "[", "]", "+", ";", "   " };
            if (!string.IsNullOrEmpty(textBox.Text))
            {
                for (int i = 0; i < textBox.Text.Length; i++)
                {
                    string character = textBox.Text.Substring(i, 1);
                    if (Array.IndexOf(specialChars, character) > -1)
                    {
                        textBox.Text = textBox.Text.Replace(character, "");
                    }
                }
                textBox.Select(textBox.Text.Length, 0);
                textBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Keeps digits and commas, turns every '.' into ',', and removes every other character;
        /// one Replace pass then turns each ",," into ",". Example: "12.5a" becomes "12,5". The
        /// caret is moved to the end afterwards.
        /// </summary>
        internal void FilterNumericInput(TextBox textBox)
        {
            if (!string.IsNullOrEmpty(textBox.Text))
            {
                for (int i = 0; i < textBox.Text.Length; i++)
                {
                    string character = textBox.Text.Substring(i, 1);
                    if (character != DigitOne && character != DigitTwo && character != DigitThree && character != "4" && character != "5" && character != "6" && character != "7" && character != "8" && character != "9" && character != DigitZero && character != ",")
                    {
                        if (character == ".")
                        {
                            textBox.Text = textBox.Text.Replace(character, ",");
                        }
                        else
                        {
                            textBox.Text = textBox.Text.Replace(character, "");
                        }
                    }
                }
                textBox.Text = textBox.Text.Replace(",,", ",");
                textBox.Select(textBox.Text.Length, 0);
                textBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Returns only the digits of text. The index steps back after each removal because Replace
        /// shortens the string and moves the next character into the current slot. Empty input, or
        /// input without digits, gives "0". Example: "a1-2b" gives "12", and "n/a" gives "0".
        /// </summary>
        internal string ExtractDigits(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                for (int i = 0; i < text.Length; i++)
                {
                    string character = text.Substring(i, 1);
                    if (character != DigitOne && character != DigitTwo && character != DigitThree && character != "4" && character != "5" && character != "6" && character != "7" && character != "8" && character != "9" && character != DigitZero)
                    {
                        text = text.Replace(character, "");
                        i--;
                    }
                }
            }
            if (text.Length == 0)
            {
                text = "0";
            }
            return text;
        }

        /// <summary>
        /// Keeps digits only, except that a '.' is replaced by ','. Commas already present are
        /// removed, while a comma made from a '.' sits at the index just checked and is not looked
        /// at again. Example: "1.5" becomes "1,5", but "1,5" becomes "15".
        /// </summary>
        internal void FilterNumericTextBox(TextBox textBox)
        {
            if (!string.IsNullOrEmpty(textBox.Text))
            {
                for (int i = 0; i < textBox.Text.Length; i++)
                {
                    string character = textBox.Text.Substring(i, 1);
                    if (character != DigitOne && character != DigitTwo && character != DigitThree && character != "4" && character != "5" && character != "6" && character != "7" && character != "8" && character != "9" && character != DigitZero)
                    {
                        if (character == ".")
                        {
                            textBox.Text = textBox.Text.Replace(character, ",");
                        }
                        else
                        {
                            textBox.Text = textBox.Text.Replace(character, "");
                        }
                    }
                }
                textBox.Text = textBox.Text.Replace(",,", ",");
                textBox.Select(textBox.Text.Length, 0);
                textBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Strips every ';' so the text cannot add a field when a record line is split on ';'; the
        /// caret then goes to the end.
        /// </summary>
        internal void RemoveSeparators(TextBox textBox)
        {
            if (!string.IsNullOrEmpty(textBox.Text))
            {
                for (int i = 0; i < textBox.Text.Length; i++)
                {
                    string character = textBox.Text.Substring(i, 1);
                    if (character == FieldSeparator2)
                    {
                        textBox.Text = textBox.Text.Replace(character, "");
                    }
                }
                textBox.Select(textBox.Text.Length, 0);
                textBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Cuts the text to its first maxLength characters; shorter text is returned unchanged.
        /// Example: "abcdef" with 3 gives "abc".
        /// </summary>
        internal string TruncateText(string text, int maxLength)
        {
            if (text.Length > maxLength)
            {
                return text.Substring(0, maxLength);
            }
            return text;
        }

        /// <summary>
        /// Collects the non-empty lines of a ';' file whose field 4 differs from number, or every
        /// non-empty line when includeAll is set. Field 4 is converted before includeAll is looked
        /// at, so even with includeAll a line with a missing or non-numeric field 4 stops the read.
        /// The message then shows and the lines read so far are returned.
        /// </summary>
        internal List<string> ReadRecordsExcludingNumber(string path, int number, bool includeAll = false)
        {
            List<string> records = new List<string>();
            try
            {
                StreamReader reader = new StreamReader(path);
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        string[] fields = line.Split(';');
                        if (Convert.ToInt32(fields[4]) != number || includeAll)
                        {
                            records.Add(line);
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return records;
        }

        /// <summary>
        /// Same scan, keyed on field 7 compared as a case-sensitive string. A line with fewer than
        /// eight fields stops the read in the same way.
        /// </summary>
        internal List<string> ReadRecordsExcludingCategory(string path, string category, bool includeAll = false)
        {
            List<string> records = new List<string>();
            try
            {
                StreamReader reader = new StreamReader(path);
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        string[] fields = line.Split(';');
                        if (fields[7] != category || includeAll)
                        {
                            records.Add(line);
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return records;
        }

        /// <summary>
        /// Returns the fields of the first non-empty line whose field 6 equals value, or null when
        /// no line matches or reading fails; later matches are never looked at.
        /// </summary>
        internal string[] FindRecordByField6(string path, string value)
        {
            string[] result = null;
            try
            {
                StreamReader reader = new StreamReader(path);
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        string[] fields = line.Split(';');
                        if (fields[6] == value)
                        {
                            result = line.Split(';');
                            break;
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return result;
        }

        /// <summary>
        /// Applies a stock movement to one catalog record. Every other line is copied to a Temp
        /// file; the chosen record gets one of three counts changed, field 47 recomputed and field
        /// 56 set to today, and is written last; the Temp file then replaces the catalog. The
        /// changed record therefore moves to the end of the file. Nothing happens for an itemNumber
        /// of 0 or less.
        /// </summary>
        public void UpdateStockRecord(int itemNumber, string catalogName, string movementType, string appFolder, string addedCount, string removedCount)
        {
            try
            {
                // Day-month-year without leading zeros: day 5 of month 3 is written as "5-3-"
                // followed by the year.
                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                string stockA = string.Empty;
                string stockB = string.Empty;
                string stockC = string.Empty;
                string remaining = string.Empty;
                if (itemNumber > 0)
                {
                    StringBuilder line = new StringBuilder();
                    // includeAll is set so that the record being changed is read as well; the loop
                    // below separates it from the rest.
                    List<string> records = ReadRecordsExcludingNumber(appFolder + "\\Katalogy\\" + catalogName + ".ptr", itemNumber, true);
                    // The temp file is opened for overwriting and removed only after the copy back,
                    // so anything left in it from an earlier run is discarded.
                    using (StreamWriter writer = new StreamWriter(appFolder + "\\\\Temp\\\\" + catalogName + ".ptr", false, Encoding.UTF8))
                    {
                        string[] item = null;
                        foreach (string record in records)
                        {
                            string[] fields = record.Split(';');
                            if (Convert.ToInt32(fields[4]) != itemNumber)
                            {
                                line.Remove(0, line.Length);
                                line.AppendLine(record);
                                writer.Write(line.ToString());
                            }
                            else
                            {
                                item = record.Split(';');
                            }
                        }
                        // If no line has this item number, item stays null and this throws. The
                        // catch shows the message, and the catalog is not replaced, because the
                        // copy back comes later.
                        stockA = item[40];
                        stockB = item[39];
                        stockC = item[48];
                        // movementType picks the count: PriceLevelWholesale changes field 40,
                        // PriceLevelAdvantageous changes field 39, and anything else changes field
                        // 48, each by added minus removed. Texts2 must be set, or the comparison
                        // throws.
                        if (movementType == Texts2.PriceLevelWholesale)
                        {
                            stockA = (Convert.ToInt32(stockA) + Convert.ToInt32(addedCount) - Convert.ToInt32(removedCount)).ToString();
                        }
                        else if (movementType == Texts2.PriceLevelAdvantageous)
                        {
                            stockB = (Convert.ToInt32(stockB) + Convert.ToInt32(addedCount) - Convert.ToInt32(removedCount)).ToString();
                        }
                        else
                        {
                            stockC = (Convert.ToInt32(stockC) + Convert.ToInt32(addedCount) - Convert.ToInt32(removedCount)).ToString();
                        }
                        // Field 47 is field 21 minus the three counts. Example: field 21 = 10,
                        // counts 2, 1 and 0, and a wholesale movement adding 3 and removing 1 make
                        // field 40 = 4 and field 47 = 10 - 4 - 1 - 0 = 5. Results can go negative;
                        // nothing clamps them.
                        remaining = (Convert.ToInt32(item[21]) - Convert.ToInt32(stockA) - Convert.ToInt32(stockB) - Convert.ToInt32(stockC)).ToString();

                        StringBuilder updated = new StringBuilder();
                        // The record is rebuilt from fields 0 to 57, each followed by ';', so the
                        // stored line needs at least 58 fields, and any field beyond 57 is
                        // dropped.
                        for (int i = 0; i <= 57; i++)
                        {
                            string value;
                            switch (i)
                            {
                                case 4: value = Convert.ToString(itemNumber); break;
                                case 39: value = stockB; break;
                                case 40: value = stockA; break;
                                case 47: value = remaining; break;
                                case 48: value = stockC; break;
                                case 56: value = today; break;
                                default: value = item[i]; break;
                            }
                            updated.Append(value + FieldSeparator2);
                        }
                        line.Remove(0, line.Length);
                        line.AppendLine(updated.ToString());
                        // Line breaks inside the rebuilt record are removed and the record ends
                        // with CRLF, while the other lines were written with AppendLine.
                        writer.Write(line.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    }
                    // The copy back overwrites the catalog. CopyFile swallows errors, so a failure
                    // here leaves the old catalog in place; the Temp file is deleted either way.
                    CopyFile(appFolder + "\\\\Temp\\\\" + catalogName + ".ptr", appFolder + "\\\\Katalogy\\\\" + catalogName + ".ptr");
                    DeleteFile(appFolder + "\\\\Temp\\\\" + catalogName + ".ptr");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void CreateFolder(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates Nastaveni, Temp, Smazane and eighteen data folders, then the same eighteen again
        /// under Smazane, which provides the \Smazane\Katalogy\ folder that MoveMatchingFiles
        /// reads. Existing folders are left as they are, and a failure on one folder does not stop
        /// the others.
        /// </summary>
        internal void CreateAppFolders(string appFolder)
        {
            string[] dataFolders = { "Obrazky", "ObrazkyKN", "ObrazkyOR", "ObrazkySV", "Poznamky", "Interpreti", "Pouziti", "PopisyAversu", "PopisyReversu", "PoznamkyDetailu", "Popisy", "Historie", "Skladby", "Ceny", "Katalogy", "Ingredience", "Postupy", "Obchod" };
            CreateFolder(appFolder + "\\Nastaveni");
            foreach (string folder in dataFolders)
            {
                CreateFolder(appFolder + "\\" + folder);
            }
            CreateFolder(appFolder + "\\Temp");
            CreateFolder(appFolder + "\\Smazane");
            foreach (string folder in dataFolders)
            {
                CreateFolder(appFolder + "\\Smazane\\" + folder);
            }
        }

        internal void EnsureFileExists(string path)
        {
            try
            {
                if (!File.Exists(path))
                {
                    // File.Create returns an open stream; disposing it at once leaves an empty
                    // file that other code can open straight away.
                    File.Create(path).Dispose();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when the file is absent or the check throws. File.Exists returns false,
        /// rather than throwing, for invalid or inaccessible paths, so those count as missing too.
        /// </summary>
        internal bool IsFileMissing(string path)
        {
            bool missing = false;
            try
            {
                if (!File.Exists(path))
                {
                    missing = true;
                }
            }
            catch
            {
                missing = true;
            }
            return missing;
        }

        private void DisableTextBox(TextBox textBox)
        {
            textBox.Enabled = false;
        }

        /// <summary>
        /// Disables every text box, button, check box and date picker on the form at any depth,
        /// except the buttons named butZavrit and butFotografie. It also removes the old-style
        /// ContextMenu of up to ten picture boxes, skipping null entries. Combo boxes and
        /// ContextMenuStrip menus are left unchanged.
        /// </summary>
        internal void LockFormForReadOnly(Form form, PictureBox picture1, PictureBox picture2, PictureBox picture3 = null, PictureBox picture4 = null, PictureBox picture5 = null, PictureBox picture6 = null, PictureBox picture7 = null, PictureBox picture8 = null, PictureBox picture9 = null, PictureBox picture10 = null)
        {
            Control control = null;
            while ((control = form.GetNextControl(control, true)) != null)
            {
                if (control is TextBox)
                {
                    DisableTextBox((TextBox)control);
                }
                else if (control is Button || control is CheckBox || control is DateTimePicker)
                {
                    if (control.Name != "butZavrit" && control.Name != "butFotografie")
                    {
                        control.Enabled = false;
                    }
                }
            }
            foreach (PictureBox picture in new[] { picture1, picture2, picture3, picture4, picture5, picture6, picture7, picture8, picture9, picture10 })
            {
                if (picture != null)
                {
                    picture.ContextMenu = null;
                }
            }
        }

        /// <summary>
        /// The result comes from AreStringsEqual on the two strings.
        /// </summary>
        internal bool AreEqualIfEnabled(bool enabled, string first, string second)
        {
            if (AreStringsEqual(first, second))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// On OK the three chosen values replace Manufacturer, Series and Variant2. The window
        /// title becomes BaseTitle followed by the three values, joined by " - ", and ItemCode is
        /// the three values run together without separators: "A", "B" and "C" give "ABC". Any other
        /// result changes nothing and returns false.
        /// </summary>
        internal bool EditItemDetails(LocalizedTexts texts)
        {
            ChapterSelectDialog dialog = new ChapterSelectDialog(AppFolder, texts, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor);
            dialog.ShowDialog();
            if (dialog.DialogResult == DialogResult.OK)
            {
                Manufacturer = dialog.Manufacturer;
                Series = dialog.Series;
                Variant2 = dialog.Variant2;
                Text = BaseTitle + " - " + Manufacturer + " - " + Series + " - " + Variant2;
                ItemCode = Manufacturer + Series + Variant2;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gives every text and combo box inside groupBox, or in the whole form when groupBox is
        /// null, its own new one-item menu; any ContextMenuStrip they had before is replaced.
        /// </summary>
        internal void HookComboAndTextContextMenus(string menuText, GroupBox groupBox)
        {
            Control container = groupBox != null ? (Control)groupBox : this;
            Control control = null;
            while ((control = container.GetNextControl(control, true)) != null)
            {
                if (control is TextBox)
                {
                    AddContextMenu((TextBox)control, null, menuText);
                }
                else if (control is ComboBox)
                {
                    AddContextMenu(null, (ComboBox)control, menuText);
                }
            }
        }

        /// <summary>
        /// If both controls are passed, they share the same menu instance. The single item shows
        /// image 51.
        /// </summary>
        internal void AddContextMenu(TextBox textBox, ComboBox comboBox, string menuText)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem item = new ToolStripMenuItem(menuText);
            item.Image = smallImageList.Images[51];
            menu.Items.Add(item);
            if (textBox != null)
            {
                textBox.ContextMenuStrip = menu;
            }
            if (comboBox != null)
            {
                comboBox.ContextMenuStrip = menu;
            }
        }

        /// <summary>
        /// The click handler reads textBox.Text when the item is clicked, so it copies the current
        /// text, not the text at setup time.
        /// </summary>
        internal void AddCopyContextMenu(TextBox textBox, string copyText)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem copyItem = new ToolStripMenuItem(copyText);
            copyItem.Image = smallImageList.Images[16];
            copyItem.Click += (sender, args) => Clipboard.SetText(textBox.Text);
            menu.Items.Add(copyItem);
            textBox.ContextMenuStrip = menu;
        }

        /// <summary>
        /// Paste appends the clipboard text to the end of the box rather than inserting it at the
        /// caret.
        /// </summary>
        internal void AddCopyPasteContextMenu(TextBox textBox, string copyText, string pasteText)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem copyItem = new ToolStripMenuItem(copyText);
            ToolStripMenuItem pasteItem = new ToolStripMenuItem(pasteText);
            copyItem.Image = smallImageList.Images[16];
            pasteItem.Image = smallImageList.Images[9];
            copyItem.Click += (sender, args) => Clipboard.SetText(textBox.Text);
            pasteItem.Click += (sender, args) => textBox.Text += Clipboard.GetText();
            menu.Items.Add(copyItem);
            menu.Items.Add(pasteItem);
            textBox.ContextMenuStrip = menu;
        }

        /// <summary>
        /// Items appear in the order pick, keyboard, copy, paste. The pick item is added only when
        /// noteIndex is not negative, and the keyboard item only when hideKeyboard is false; copy
        /// and paste are always added. noteIndex is passed on to ItemPickerForm.
        /// </summary>
        internal void AddFullContextMenu(TextBox textBox, int noteIndex, LocalizedTexts texts, bool hideKeyboard)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem pickItem = new ToolStripMenuItem(texts.SelectItemFromList);
            ToolStripMenuItem keyboardItem = new ToolStripMenuItem(texts.ShowKeyboard);
            ToolStripMenuItem copyItem = new ToolStripMenuItem(texts.Copy);
            ToolStripMenuItem pasteItem = new ToolStripMenuItem(texts.Insert);
            pickItem.Image = smallImageList.Images[53];
            keyboardItem.Image = smallImageList.Images[38];
            copyItem.Image = smallImageList.Images[16];
            pasteItem.Image = smallImageList.Images[9];
            pickItem.Click += (sender, args) => EditNoteInDialog(textBox, noteIndex, texts.Close);
            keyboardItem.Click += (sender, args) => EditTextInDialog(textBox, texts);
            copyItem.Click += (sender, args) => Clipboard.SetText(textBox.Text);
            pasteItem.Click += (sender, args) => textBox.Text += Clipboard.GetText();
            if (noteIndex > -1)
            {
                menu.Items.Add(pickItem);
            }
            if (!hideKeyboard)
            {
                menu.Items.Add(keyboardItem);
            }
            menu.Items.Add(copyItem);
            menu.Items.Add(pasteItem);
            textBox.ContextMenuStrip = menu;
        }

        /// <summary>
        /// The dialog starts from the current text and the box's MaxLength. OK takes its
        /// ResultText, any other result puts the original text back, and focus then returns to the
        /// box.
        /// </summary>
        internal void EditTextInDialog(TextBox textBox, LocalizedTexts texts)
        {
            KeyboardForm dialog = new KeyboardForm(texts, BackgroundColor, ButtonColor, TextBoxColor, textBox.Text, textBox.MaxLength);
            string originalText = textBox.Text;
            dialog.ShowDialog();
            if (dialog.DialogResult == DialogResult.OK)
            {
                textBox.Text = dialog.ResultText;
            }
            else
            {
                textBox.Text = originalText;
            }
            textBox.Focus();
        }

        /// <summary>
        /// ItemPickerForm is opened with AppFolder, ItemKey and noteIndex. OK writes SelectedItem
        /// into the box; any other result restores the original text. Focus is not moved.
        /// </summary>
        internal void EditNoteInDialog(TextBox textBox, int noteIndex, string title)
        {
            ItemPickerForm dialog = new ItemPickerForm(AppFolder, title, ButtonColor, TextBoxColor, ItemKey, noteIndex);
            string originalText = textBox.Text;
            dialog.ShowDialog();
            if (dialog.DialogResult == DialogResult.OK)
            {
                textBox.Text = dialog.SelectedItem;
                return;
            }
            textBox.Text = originalText;
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison; two nulls count as equal.
        /// </summary>
        internal bool AreStringsEqual(string first, string second)
        {
            if (first == second)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The &amp;&amp; test in GetFreeSpace keeps this from being called where paths use
        /// backslashes, so libc is needed only on systems with '/' as the separator.
        /// </summary>
        [DllImport("libc")]
        private static extern int statvfs(string path, ulong[] info);

        /// <summary>
        /// driveName must already be upper case and in the drive's root form, for example "C:\". -1
        /// means no ready drive matched. Where paths have no drive letters (Mono on Linux), the free
        /// space of the root file system is returned.
        /// </summary>
        public long GetFreeSpace(string driveName)
        {
            // DriveInfo would query every mount point, and one that does not answer stops it.
            ulong[] info = new ulong[16];
            // If statvfs fails, the code falls through to DriveInfo instead of returning an error.
            if (Path.DirectorySeparatorChar == '/' && statvfs("/", info) == 0)
            {
                return (long)(info[4] * info[1]); // f_bavail * f_frsize
            }
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && drive.Name.ToUpper() == driveName)
                {
                    // AvailableFreeSpace is the space available to the current user, which can be
                    // less than the drive's total free space when quotas apply.
                    return drive.AvailableFreeSpace;
                }
            }
            return -1L;
        }

        /// <summary>
        /// Rewrites the text as a price with a comma, two decimals and spaces between thousands.
        /// Spaces are dropped first; a '-' anywhere makes the result negative and is removed; '.'
        /// counts as ','. Example: "-1234.5" gives "-1 234,50".
        /// </summary>
        public void FormatPriceInput(TextBox textBox)
        {
            bool negative = false;
            textBox.Text = textBox.Text.Replace(" ", "");
            if (textBox.Text.IndexOf("-") > -1)
            {
                textBox.Text = textBox.Text.Replace("-", "");
                negative = true;
            }
            textBox.Text = textBox.Text.Replace(".", ",");
            string[] parts = textBox.Text.Split(',');
            string wholePart = string.Empty;
            string decimalPart = string.Empty;
            // The first non-empty part becomes the whole part and the last later part the
            // decimals. So ",5" gives the whole part "5" and the result "5,00", and "1,2,3" gives
            // the whole part "1" with decimals "3".
            foreach (string part in parts)
            {
                if (string.IsNullOrEmpty(wholePart))
                {
                    wholePart = part;
                }
                else
                {
                    decimalPart = part;
                }
            }
            // Decimals are padded to two digits but longer decimals are kept, so "1,234" stays
            // "1,234" and gets no spaces.
            if (decimalPart.Length == 0)
            {
                decimalPart = DigitZero + DigitZero;
            }
            else if (decimalPart.Length == 1)
            {
                decimalPart += DigitZero;
            }
            string text = wholePart + "," + decimalPart;
            // The length is the whole part plus three, so lengths 7 to 16 cover whole parts of 4
            // to 13 digits, and spaces go in from the right end first. Example: "1234567,00" has
            // length 10; a space at 4 gives "1234 567,00", then a space at 1 gives "1 234 567,00".
            // From 16 on, the same four positions are used.
            if (text.Length == 7)
            {
                text = text.Insert(1, " ");
            }
            else if (text.Length == 8)
            {
                text = text.Insert(2, " ");
            }
            else if (text.Length == 9)
            {
                text = text.Insert(3, " ");
            }
            else if (text.Length == 10)
            {
                text = text.Insert(4, " ").Insert(1, " ");
            }
            else if (text.Length == 11)
            {
                text = text.Insert(5, " ").Insert(2, " ");
            }
            else if (text.Length == 12)
            {
                text = text.Insert(6, " ").Insert(3, " ");
            }
            else if (text.Length == 13)
            {
                text = text.Insert(7, " ").Insert(4, " ").Insert(1, " ");
            }
            else if (text.Length == 14)
            {
                text = text.Insert(8, " ").Insert(5, " ").Insert(2, " ");
            }
            else if (text.Length == 15)
            {
                text = text.Insert(9, " ").Insert(6, " ").Insert(3, " ");
            }
            else if (text.Length >= 16)
            {
                text = text.Insert(10, " ").Insert(7, " ").Insert(4, " ").Insert(1, " ");
            }
            if (negative)
            {
                text = "-" + text;
            }
            textBox.Text = text;
        }

        /// <summary>
        /// Inserts spaces into a code according to its length; text shorter than four characters is
        /// left unchanged. Example: "1234" gives "1 234", and "123456" gives "123 456".
        /// </summary>
        public void FormatCodeInput(TextBox textBox)
        {
            string text = textBox.Text;
            switch (text.Length)
            {
                case 4:
                    textBox.Text = text.Insert(1, " ");
                    return;
                case 5:
                    textBox.Text = text.Insert(2, " ");
                    return;
                case 6:
                    textBox.Text = text.Insert(3, " ");
                    return;
                case 7:
                    textBox.Text = text.Insert(1, " ").Insert(1, " ");
                    return;
                case 8:
                    textBox.Text = text.Insert(2, " ").Insert(2, " ");
                    return;
                case 9:
                    textBox.Text = text.Insert(3, " ").Insert(3, " ");
                    return;
                case 10:
                    textBox.Text = text.Insert(4, " ").Insert(1, " ").Insert(1, " ");
                    return;
                case 11:
                    textBox.Text = text.Insert(5, " ").Insert(2, " ").Insert(2, " ");
                    return;
                case 12:
                    textBox.Text = text.Insert(6, " ").Insert(3, " ").Insert(3, " ");
                    return;
            }
            if (text.Length >= 13)
            {
                textBox.Text = text.Insert(7, " ").Insert(4, " ").Insert(1, " ").Insert(1, " ");
            }
        }

        /// <summary>
        /// Disposing the components container also releases the image list and error provider built
        /// in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads smallImageList from the form's resources and sets the form's default look. The
        /// order of the images fixes the indices that the helpers above use, and only some entries
        /// carry key names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectionForm));
            this.smallImageList = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.TransparentColor = System.Drawing.Color.White;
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(490, 104);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Base";
            this.ShowIcon = false;
            this.Text = "Base";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

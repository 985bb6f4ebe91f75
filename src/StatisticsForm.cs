/*
 * Builds a read-only summary table for one statistics type. It reads every catalog file in the
 * Katalogy folder line by line, passes each semicolon-separated line through the FilterOptions
 * checks, and sums lines of the categories that belong to the chosen type into MeasurementRecord
 * rows keyed by a title. The constructor only stores its arguments; all work happens on Load,
 * which applies colors, runs LoadStatistics and then sets header texts through ApplyTexts. Raw
 * field text is turned into numbers by ParseAmount, titles for type 0 come from a settings file
 * through GetUniversalTitle, and the sums are shown through FormatAmount.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Management;

namespace Zenrilin
{
    public partial class StatisticsForm : CollectionForm
    {
        /// <summary>
        /// Entries used only when filter.SelectedListOnly is set; a catalog line counts only if its
        /// number, file, catalog and chapter fields all match one of these items.
        /// </summary>
        List<CatalogItem> selectedItems = new List<CatalogItem>();
        /// <summary>
        /// Flags that decide which lines LoadStatistics skips: outside-collection, active, deleted
        /// and closed lines, the selected-list restriction, and AllSheets for chapter coin lines.
        /// </summary>
        FilterOptions filter = new FilterOptions();
        /// <summary>
        /// Aggregated output with one row per title. LoadStatistics appends to it without clearing
        /// it first, and every record becomes one grid row in the order it was first created.
        /// </summary>
        List<MeasurementRecord> records = new List<MeasurementRecord>();
        /// <summary>
        /// Chooses which category branch of LoadStatistics is active (0 to 7) and, when it is 4,
        /// the price-level column headers. The initial -1 matches no branch.
        /// </summary>
        int statisticsType = -1;

        /// <summary>
        /// Stores the appearance settings on the base form and keeps the selection, filter and type
        /// for later; nothing is read from disk here. InitializeComponent runs only after all of
        /// these values are assigned.
        /// </summary>
        public StatisticsForm(string appFolder, LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor, List<CatalogItem> items, FilterOptions filterOptions, int type)
        {
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            selectedItems = items;
            filter = filterOptions;
            statisticsType = type;

            InitializeComponent();
        }

        private void StatisticsForm_Load(object sender, EventArgs e)
        {
            // LoadStatistics fills the rows before ApplyTexts sets the headers. The header texts
            // depend on statisticsType, which the constructor has already set.
            ApplyColorTheme();
            gridStatistika.BackgroundColor = TextBoxColor;
            LoadStatistics();
            ApplyTexts();
        }

        /// <summary>
        /// Reads all catalog lines, filters them, and sums each line into the record whose title
        /// matches the active type's grouping key, creating the record on first sight. Any
        /// exception anywhere in the loop ends the method through the empty catch. Because the grid
        /// is filled only after all files are read, the grid then stays empty.
        /// </summary>
        private void LoadStatistics()
        {
            try
            {
                // Only files with the .ptr extension directly in this folder are read; subfolders
                // are not searched.
                DirectoryInfo dir = new DirectoryInfo(AppFolder + "\\Katalogy\\");
                foreach (FileInfo f in dir.GetFiles("*.ptr"))
                {
                    string aktualnisouborneakt = f.Name;
                    // Zenrilin.ptr is excluded from the statistics even though it has the same
                    // extension.
                    if (aktualnisouborneakt != "Zenrilin.ptr")
                    {
                        // One reader per file; the file is closed only after its last line has
                        // been processed.
                        StreamReader strSoubor = new StreamReader(AppFolder + "\\Katalogy\\" + aktualnisouborneakt);
                        string str = "";
                        while (!(strSoubor.EndOfStream))
                        {
                            str = strSoubor.ReadLine();

                            string[] fields = null;
                            // Field positions are fixed. fields[0] holds the category code,
                            // fields[1] to fields[4] identify the item, and fields[41], fields[53]
                            // and fields[54] are the flags tested by the filters below. A line
                            // with fewer fields throws when an index is read.
                            fields = str.Split(';');

                            // With OutsideCollection off, lines whose fields[41] equals DigitOne
                            // are skipped.
                            if (filter.OutsideCollection == false)
                            {
                                if (fields[41] == DigitOne) { continue; }
                            }

                            // With IncludeActive off, a line survives only if at least one of
                            // fields[53], fields[54] or fields[41] equals DigitOne. A line with
                            // none of these flags set is treated as active and skipped.
                            if (filter.IncludeActive == false)
                            {
                                if (fields[53] != DigitOne && fields[54] != DigitOne && fields[41] != DigitOne) { continue; }
                            }

                            if (filter.SelectedListOnly == true)
                            {
                                // Starts as true and is cleared only by a match on all four keys,
                                // so an empty selectedItems list skips every line.
                                bool notSelected = true;
                                foreach(CatalogItem item in selectedItems)
                                {
                                    // fields[4] goes through Convert.ToInt32 for every item
                                    // compared. Non-numeric text throws, and the outer catch then
                                    // ends the whole load.
                                    if (item.ItemNumber == Convert.ToInt32(fields[4]))
                                    {
                                        if (item.FileName == fields[1])
                                        {
                                            if (item.CatalogName == fields[2])
                                            {
                                                if (item.ChapterName == fields[3])
                                                {
                                                    notSelected = false;
                                                }
                                            }
                                        }
                                    }
                                }
                                if(notSelected == true) { continue; }
                            }

                            // The deleted and closed filters run after the active filter, so with
                            // IncludeActive off a line kept for its fields[54] or fields[53] flag
                            // can still be dropped here.
                            if (filter.IncludeDeleted == false) 
                            {
                                if (fields[54] == DigitOne) { continue; }
                            }

                            if (filter.IncludeClosed == false)
                            {
                                if (fields[53] == DigitOne) { continue; }
                            }

                            // Each category block does work only when statisticsType matches.
                            // Every other block just compares fields[0] and falls through.
                            if (fields[0] == CivilianModelsCategory || fields[0] == ModelsCategory)
                            {
                                // Type 7 groups models by the raw text of fields[12], so titles
                                // that differ only in spacing or case become separate rows.
                                if (statisticsType == 7)
                                {
                                    bool found = false;
                                    // For an existing title, one piece is added and the parsed
                                    // fields[48], fields[39] and fields[40] are added to Amount,
                                    // Ratio and Offset. Those three fields feed the three price
                                    // columns of the grid.
                                    foreach(MeasurementRecord record in records)
                                    {
                                        if(fields[12].ToString() == record.Title)
                                        {
                                            record.Quantity = record.Quantity + 1;
                                            record.Amount = record.Amount + ParseAmount(fields[48].ToString());
                                            record.Ratio = record.Ratio + ParseAmount(fields[39].ToString());
                                            record.Offset = record.Offset + ParseAmount(fields[40].ToString());
                                            found = true;
                                        }
                                    }
                                    // First line with this title: the record starts with one piece
                                    // and this line's parsed amounts.
                                    if(found == false)
                                    {
                                        MeasurementRecord newRecord = new MeasurementRecord();
                                        newRecord.Title = fields[12].ToString();
                                        newRecord.Quantity = 1;
                                        newRecord.Amount = ParseAmount(fields[48].ToString());
                                        newRecord.Ratio = ParseAmount(fields[39].ToString());
                                        newRecord.Offset = ParseAmount(fields[40].ToString());
                                        records.Add(newRecord);
                                    }
                                }
                            }

                            if (fields[0] == StoneFossilsCategory)
                            {
                                // Type 6 groups stone fossil lines by the raw text of fields[7],
                                // using the same summing as type 7.
                                if(statisticsType == 6)
                                {
                                    bool found = false;
                                    foreach(MeasurementRecord record in records)
                                    {
                                        if(fields[7].ToString() == record.Title)
                                        {
                                            record.Quantity = record.Quantity + 1;
                                            record.Amount = record.Amount + ParseAmount(fields[48].ToString());
                                            record.Ratio = record.Ratio + ParseAmount(fields[39].ToString());
                                            record.Offset = record.Offset + ParseAmount(fields[40].ToString());
                                            found = true;
                                        }
                                    }
                                    if(found == false)
                                    {
                                        MeasurementRecord newRecord = new MeasurementRecord();
                                        newRecord.Title = fields[7].ToString();
                                        newRecord.Quantity = 1;
                                        newRecord.Amount = ParseAmount(fields[48].ToString());
                                        newRecord.Ratio = ParseAmount(fields[39].ToString());
                                        newRecord.Offset = ParseAmount(fields[40].ToString());
                                        records.Add(newRecord);
                                    }
                                }
                            }

                            if (fields[0] == MusclesCategory || fields[0] == LeatherCategory)
                            {
                                // Type 5 merges each of the two categories into one localized row,
                                // Shells or Scallops, whatever the line's other fields hold.
                                if (statisticsType == 5)
                                {
                                    string title = string.Empty;
                                    if (fields[0] == MusclesCategory)
                                    {
                                        title = Texts2.Shells;
                                    }
                                    else if (fields[0] == LeatherCategory)
                                    {
                                        title = Texts2.Scallops;
                                    }

                                    bool found = false;
                                    foreach (MeasurementRecord record in records)
                                    {
                                        if(title == record.Title)
                                        {
                                            record.Quantity = record.Quantity + 1;
                                            record.Amount = record.Amount + ParseAmount(fields[48].ToString());
                                            record.Ratio = record.Ratio + ParseAmount(fields[39].ToString());
                                            record.Offset = record.Offset + ParseAmount(fields[40].ToString());
                                            found = true;
                                        }
                                    }
                                    if(found == false)
                                    {
                                        MeasurementRecord newRecord = new MeasurementRecord();
                                        newRecord.Title = title;
                                        newRecord.Quantity = 1;
                                        newRecord.Amount = ParseAmount(fields[48].ToString());
                                        newRecord.Ratio = ParseAmount(fields[39].ToString());
                                        newRecord.Offset = ParseAmount(fields[40].ToString());
                                        records.Add(newRecord);
                                    }
                                }
                            }

                            if (fields[0] == CoinsMemoryTradeType || fields[0] == MedalsTradeCategory || fields[0] == BadgesTradeCategory || fields[0] == CommemorativesTradeType)
                            {
                                // Type 4 keeps three rows per trade category: total, sold and
                                // remaining. Here the count fields are quantities, and fields[26],
                                // fields[27] and fields[28] are unit prices at the three price
                                // levels that ApplyTexts uses as column headers.
                                if (statisticsType == 4)
                                {
                                    string firstTitle = string.Empty;
                                    string thirdTitle = string.Empty;
                                    string secondTitle = string.Empty;
                                    // The titles are built from localized words, so rows from
                                    // different categories never share a title.
                                    if (fields[0] == CoinsMemoryTradeType)
                                    {
                                        firstTitle = Texts2.Coins + " " + Texts2.Total.ToLower();
                                        secondTitle = Texts2.Coins + " " + Texts2.Sold.ToLower();
                                        thirdTitle = Texts2.Coins + " " + Texts2.Remaining.ToLower();
                                    }
                                    else if (fields[0] == MedalsTradeCategory)
                                    {
                                        firstTitle = Texts2.Medals + " " + Texts2.Total.ToLower();
                                        secondTitle = Texts2.Medals + " " + Texts2.Sold.ToLower();
                                        thirdTitle = Texts2.Medals + " " + Texts2.Remaining.ToLower();
                                    }
                                    else if (fields[0] == BadgesTradeCategory)
                                    {
                                        firstTitle = Texts2.Badges + " " + Texts2.Total.ToLower();
                                        secondTitle = Texts2.Badges + " " + Texts2.Sold.ToLower();
                                        thirdTitle = Texts2.Badges + " " + Texts2.Remaining.ToLower();
                                    }
                                    else if (fields[0] == CommemorativesTradeType)
                                    {
                                        firstTitle = Texts2.Decoration + " " + Texts2.Total.ToLower();
                                        secondTitle = Texts2.Decoration + " " + Texts2.Sold.ToLower();
                                        thirdTitle = Texts2.Decoration + " " + Texts2.Remaining.ToLower();
                                    }

                                    bool found = false;
                                    bool foundSecond = false;
                                    bool foundThird = false;
                                    // Each matching row gets count times unit price at each level.
                                    // Example: fields[21]="8", fields[26]="5", fields[27]="4",
                                    // fields[28]="3" adds Quantity 8, Amount 40, Ratio 32, Offset
                                    // 24 to the total row.
                                    foreach(MeasurementRecord record in records)
                                    {
                                        if(firstTitle == record.Title)
                                        {
                                            // An empty total count leaves the row unchanged but
                                            // still marks it as found, so no duplicate is created
                                            // below.
                                            if(!string.IsNullOrEmpty(fields[21]) == true)
                                            {
                                                record.Quantity += Convert.ToInt32(fields[21]);
                                                if (!string.IsNullOrEmpty(fields[26]) == true) { record.Amount += Convert.ToDouble(fields[26]) * Convert.ToDouble(fields[21]); }
                                                if (!string.IsNullOrEmpty(fields[27]) == true) { record.Ratio += Convert.ToDouble(fields[27]) * Convert.ToDouble(fields[21]); }
                                                if (!string.IsNullOrEmpty(fields[28]) == true) { record.Offset += Convert.ToDouble(fields[28]) * Convert.ToDouble(fields[21]); }
                                            }
                                            found = true;
                                        }
                                        // Sold pieces are split by price level: fields[48] at
                                        // fields[26], fields[39] at fields[27] and fields[40] at
                                        // fields[28]. Each level adds only its own column, and all
                                        // three add to Quantity. Example: "3", "4" and an empty
                                        // fields[40] give Quantity 7, Amount 15, Ratio 16, Offset
                                        // 0.
                                        if(secondTitle == record.Title)
                                        {
                                            if (!string.IsNullOrEmpty(fields[48]) == true) 
                                            {
                                                record.Quantity += Convert.ToInt32(fields[48]);
                                                if (!string.IsNullOrEmpty(fields[26]) == true) { record.Amount += Convert.ToDouble(fields[26]) * Convert.ToDouble(fields[48]); } 
                                            }
                                            if (!string.IsNullOrEmpty(fields[39]) == true) 
                                            {
                                                record.Quantity += Convert.ToInt32(fields[39]);
                                                if (!string.IsNullOrEmpty(fields[27]) == true) { record.Ratio += Convert.ToDouble(fields[27]) * Convert.ToDouble(fields[39]); } 
                                            }
                                            if (!string.IsNullOrEmpty(fields[40]) == true) 
                                            {
                                                record.Quantity += Convert.ToInt32(fields[40]);
                                                if (!string.IsNullOrEmpty(fields[28]) == true) { record.Offset += Convert.ToDouble(fields[28]) * Convert.ToDouble(fields[40]); } 
                                            }
                                            foundSecond = true;
                                        }
                                        // Remaining pieces in fields[47] are valued at all three
                                        // price levels, like the total row.
                                        if(thirdTitle == record.Title)
                                        {
                                            if(!string.IsNullOrEmpty(fields[47]) == true)
                                            {
                                                record.Quantity += Convert.ToInt32(fields[47]);
                                                if (!string.IsNullOrEmpty(fields[26]) == true) { record.Amount += Convert.ToDouble(fields[26]) * Convert.ToDouble(fields[47]); }
                                                if (!string.IsNullOrEmpty(fields[27]) == true) { record.Ratio += Convert.ToDouble(fields[27]) * Convert.ToDouble(fields[47]); }
                                                if (!string.IsNullOrEmpty(fields[28]) == true) { record.Offset += Convert.ToDouble(fields[28]) * Convert.ToDouble(fields[47]); }
                                            }
                                            foundThird = true;
                                        }
                                    }
                                    // A new row is created for each of the three titles that has
                                    // no record yet. Each new row is added only if its own
                                    // count fields are non-empty.
                                    if(found == false || foundSecond == false || foundThird == false)
                                    {
                                        // The total row is created only when no total row exists
                                        // yet and fields[21] is non-empty. A later line with a
                                        // count can create it instead.
                                        MeasurementRecord newRecord = new MeasurementRecord();
                                        newRecord.Title = firstTitle;
                                        if (found == false && !string.IsNullOrEmpty(fields[21]) == true) 
                                        {
                                            newRecord.Quantity = Convert.ToInt32(fields[21]);
                                            if (!string.IsNullOrEmpty(fields[26]) == true) { newRecord.Amount = Convert.ToDouble(fields[26]) * Convert.ToDouble(fields[21]); }
                                            if (!string.IsNullOrEmpty(fields[27]) == true) { newRecord.Ratio = Convert.ToDouble(fields[27]) * Convert.ToDouble(fields[21]); }
                                            if (!string.IsNullOrEmpty(fields[28]) == true) { newRecord.Offset = Convert.ToDouble(fields[28]) * Convert.ToDouble(fields[21]); }
                                            records.Add(newRecord);
                                        }
                                        // The sold values are computed even when a sold row
                                        // already exists. The record is added only when
                                        // foundSecond is false and at least one of the three sold
                                        // counts is non-empty.
                                        newRecord = new MeasurementRecord();
                                        newRecord.Title = secondTitle;
                                        if (!string.IsNullOrEmpty(fields[48]) == true)
                                        {
                                            newRecord.Quantity += Convert.ToInt32(fields[48]);
                                            if (!string.IsNullOrEmpty(fields[26]) == true) { newRecord.Amount += Convert.ToDouble(fields[26]) * Convert.ToDouble(fields[48]); } 
                                        }
                                        if (!string.IsNullOrEmpty(fields[39]) == true)
                                        {
                                            newRecord.Quantity += Convert.ToInt32(fields[39]);
                                            if (!string.IsNullOrEmpty(fields[27]) == true) { newRecord.Ratio += Convert.ToDouble(fields[27]) * Convert.ToDouble(fields[39]); } 
                                        }
                                        if (!string.IsNullOrEmpty(fields[40]) == true)
                                        {
                                            newRecord.Quantity += Convert.ToInt32(fields[40]);
                                            if (!string.IsNullOrEmpty(fields[28]) == true) { newRecord.Offset += Convert.ToDouble(fields[28]) * Convert.ToDouble(fields[40]); } 
                                        }
                                        if (foundSecond == false && (string.IsNullOrEmpty(fields[48]) == false || string.IsNullOrEmpty(fields[39]) == false || string.IsNullOrEmpty(fields[40]) == false)) { records.Add(newRecord); }
                                        newRecord = new MeasurementRecord();
                                        newRecord.Title = thirdTitle;
                                        // The remaining row needs both a missing existing row and
                                        // a non-empty fields[47].
                                        if (foundThird == false && !string.IsNullOrEmpty(fields[47]) == true)
                                        {
                                            newRecord.Quantity = Convert.ToInt32(fields[47]);
                                            if (!string.IsNullOrEmpty(fields[26]) == true) { newRecord.Amount = Convert.ToDouble(fields[26]) * Convert.ToDouble(fields[47]); }
                                            if (!string.IsNullOrEmpty(fields[27]) == true) { newRecord.Ratio = Convert.ToDouble(fields[27]) * Convert.ToDouble(fields[47]); }
                                            if (!string.IsNullOrEmpty(fields[28]) == true) { newRecord.Offset = Convert.ToDouble(fields[28]) * Convert.ToDouble(fields[47]); }
                                            records.Add(newRecord);
                                        }
                                    }
                                }
                            }

                            if (fields[0] == PhotosACategory || fields[0] == PhotosBCategory || fields[0] == PictureCategory)
                            {
                                // Type 3 puts both photo categories into a single Photos row;
                                // picture lines go to Images.
                                if (statisticsType == 3)
                                {
                                    string title = string.Empty;
                                    if (fields[0] == PhotosACategory)
                                    {
                                        title = Texts2.Photos;
                                    }
                                    else if (fields[0] == PhotosBCategory)
                                    {
                                        title = Texts2.Photos;
                                    }
                                    else if (fields[0] == PictureCategory)
                                    {
                                        title = Texts2.Images;
                                    }

                                    bool found = false;
                                    foreach(MeasurementRecord record in records)
                                    {
                                        if(title == record.Title)
                                        {
                                            record.Quantity = record.Quantity + 1;
                                            record.Amount = record.Amount + ParseAmount(fields[48].ToString());
                                            record.Ratio = record.Ratio + ParseAmount(fields[39].ToString());
                                            record.Offset = record.Offset + ParseAmount(fields[40].ToString());
                                            found = true;
                                        }
                                    }
                                    if(found == false)
                                    {
                                        MeasurementRecord newRecord = new MeasurementRecord();
                                        newRecord.Title = title;
                                        newRecord.Quantity = 1;
                                        newRecord.Amount = ParseAmount(fields[48].ToString());
                                        newRecord.Ratio = ParseAmount(fields[39].ToString());
                                        newRecord.Offset = ParseAmount(fields[40].ToString());
                                        records.Add(newRecord);
                                    }
                                }
                            }

                            if (fields[0] == StatueCategory || fields[0] == CupCategory || fields[0] == FigurineCategory)
                            {
                                // Type 2 gives each of the three categories its own localized row.
                                if (statisticsType == 2)
                                {
                                    string title = string.Empty;
                                    if (fields[0] == StatueCategory)
                                    {
                                        title = Texts2.Statues;
                                    }
                                    else if (fields[0] == CupCategory)
                                    {
                                        title = Texts2.Statuettes;
                                    }
                                    else if (fields[0] == FigurineCategory)
                                    {
                                        title = Texts2.Figures;
                                    }

                                    bool found = false;
                                    foreach(MeasurementRecord record in records)
                                    {
                                        if(title == record.Title)
                                        {
                                            record.Quantity = record.Quantity + 1;
                                            record.Amount = record.Amount + ParseAmount(fields[48].ToString());
                                            record.Ratio = record.Ratio + ParseAmount(fields[39].ToString());
                                            record.Offset = record.Offset + ParseAmount(fields[40].ToString());
                                            found = true;
                                        }
                                    }
                                    if(found == false)
                                    {
                                        MeasurementRecord newRecord = new MeasurementRecord();
                                        newRecord.Title = title;
                                        newRecord.Quantity = 1;
                                        newRecord.Amount = ParseAmount(fields[48].ToString());
                                        newRecord.Ratio = ParseAmount(fields[39].ToString());
                                        newRecord.Offset = ParseAmount(fields[40].ToString());
                                        records.Add(newRecord);
                                    }
                                }
                            }

                            // Because && binds tighter than ||, the fields[52] and AllSheets
                            // condition applies only to CoinsChapterCategory lines. The other four
                            // coin categories always enter this block.
                            if (fields[0] == CoinsCategory || fields[0] == CoinsMemoryType || fields[0] == CoinsMediumCategory || fields[0] == CoinsCirculationCategory || fields[0] == CoinsChapterCategory && (fields[52] == DigitOne || (fields[52] != DigitOne && filter.AllSheets == true)))
                            {
                                if (statisticsType == 1)
                                {
                                    string title = string.Empty;
                                    // This check runs first, so any coin line whose fields[24] is
                                    // "1" is counted as commemorative, whatever its category.
                                    // CoinsCategory and CoinsChapterCategory lines without that
                                    // mark share the Coins row.
                                    if (fields[0] == CoinsMemoryType || fields[24].ToString() == "1")
                                    {
                                        title = Texts2.CommemorativeCoin;
                                    }
                                    else if (fields[0] == CoinsCategory)
                                    {
                                        title = Texts2.Coins;
                                    }
                                    else if (fields[0] == CoinsCirculationCategory)
                                    {
                                        title = Texts2.ChurchCoins;
                                    }
                                    else if (fields[0] == CoinsMediumCategory)
                                    {
                                        title = Texts2.MedievalCoins;
                                    }
                                    else if (fields[0] == CoinsChapterCategory)
                                    {
                                        title = Texts2.Coins;
                                    }

                                    bool found = false;
                                    foreach(MeasurementRecord record in records)
                                    {
                                        if(title == record.Title)
                                        {
                                            record.Quantity = record.Quantity + 1;
                                            record.Amount = record.Amount + ParseAmount(fields[48].ToString());
                                            record.Ratio = record.Ratio + ParseAmount(fields[39].ToString());
                                            record.Offset = record.Offset + ParseAmount(fields[40].ToString());
                                            found = true;
                                        }
                                    }
                                    if(found == false)
                                    {
                                        MeasurementRecord newRecord = new MeasurementRecord();
                                        newRecord.Title = title;
                                        newRecord.Quantity = 1;
                                        newRecord.Amount = ParseAmount(fields[48].ToString());
                                        newRecord.Ratio = ParseAmount(fields[39].ToString());
                                        newRecord.Offset = ParseAmount(fields[40].ToString());
                                        records.Add(newRecord);
                                    }
                                }
                            }

                            if (fields[0] == UniversalCategory)
                            {
                                // Type 0 groups universal lines by the title that
                                // GetUniversalTitle finds for the code in fields[21]. Codes with
                                // no title in the settings file all fall into one row with an
                                // empty title.
                                if (statisticsType == 0)
                                {
                                    bool found = false;
                                    foreach (MeasurementRecord record in records)
                                    {
                                        // GetUniversalTitle reopens and rereads the settings file
                                        // on every call, so this runs once per existing record for
                                        // each line, and once more when a record is created.
                                        if (GetUniversalTitle(fields[21]) == record.Title)
                                        {
                                            record.Quantity = record.Quantity + 1;
                                            record.Amount = record.Amount + ParseAmount(fields[48].ToString());
                                            record.Ratio = record.Ratio + ParseAmount(fields[39].ToString());
                                            record.Offset = record.Offset + ParseAmount(fields[40].ToString());
                                            found = true;
                                        }
                                    }
                                    if (found == false)
                                    {
                                        MeasurementRecord newRecord = new MeasurementRecord();
                                        newRecord.Title = GetUniversalTitle(fields[21]);
                                        newRecord.Quantity = 1;
                                        newRecord.Amount = ParseAmount(fields[48].ToString());
                                        newRecord.Ratio = ParseAmount(fields[39].ToString());
                                        newRecord.Offset = ParseAmount(fields[40].ToString());
                                        records.Add(newRecord);
                                    }
                                }
                            }
                        }
                        strSoubor.Close();
                    }
                }

                // Rows follow record creation order. The piece count is shown as an integer and
                // the three sums go through FormatAmount.
                foreach (MeasurementRecord record in records) { gridStatistika.Rows.Add(new object[] { record.Title, record.Quantity.ToString(), FormatAmount(record.Amount), FormatAmount(record.Ratio), FormatAmount(record.Offset) }); }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Formats a number with spaces between thousands groups and at least two decimal places,
        /// working on the text that value.ToString() produces in the current culture. Example:
        /// under a comma-decimal culture, 3456789.5 becomes "3456789,5", then "3 456 789,50".
        /// </summary>
        string FormatAmount(double value)
        {
            string text = value.ToString();
            string wholePart = string.Empty;
            string decimalPart = string.Empty;
            string[] parts = null;
            try
            {
                // Splits at ','. Without a comma the whole text is treated as the whole part, and
                // the decimal part stays empty.
                parts = text.Split(',');
                if (text.IndexOf(",") > -1)
                {
                    decimalPart = parts[1];
                }
                wholePart = parts[0];
                // Each inserted space shifts the next group boundary by four characters, hence 3,
                // 7, 11 and 15. "3456789" becomes "3456 789" and then "3 456 789". At most four
                // spaces are inserted.
                if (wholePart.Length > 3) { wholePart = wholePart.Insert(wholePart.Length - 3, " "); }
                if (wholePart.Length > 7) { wholePart = wholePart.Insert(wholePart.Length - 7, " "); }
                if (wholePart.Length > 11) { wholePart = wholePart.Insert(wholePart.Length - 11, " "); }
                if (wholePart.Length > 15) { wholePart = wholePart.Insert(wholePart.Length - 15, " "); }
                // Pads to two decimals. A decimal part longer than two digits is kept unchanged,
                // for example "0,375" stays "0,375".
                if (decimalPart.Length == 0)
                {
                    decimalPart = "00";
                }
                else if (decimalPart.Length == 1)
                {
                    decimalPart += "0";
                }
            }
            catch
            {
            }
            // The separator is always ','. If the try block fails, the result is built from
            // whatever parts were set before the failure.
            text = wholePart + "," + decimalPart;
            return text;
        }

        private void ApplyTexts()
        {
            Karta.HeaderText = Texts2.Card;
            PocetKusu.HeaderText = Texts2.PieceCount;
            // Type 4 columns hold values at three price levels instead of purchase, current and
            // selling prices. The wholesale header has its spaces removed, probably so it fits the
            // fixed 120-pixel column.
            if(statisticsType == 4)
            {
                PorizovaciCena.HeaderText = Texts2.StandardPriceLevel;
                AktualniCena.HeaderText = Texts2.AdvantageousPriceLevel;
                ProdejniCena.HeaderText = Texts2.WholesalePriceLevel.Replace(" ", "");
            }
            else
            {
                PorizovaciCena.HeaderText = Texts2.PurchasePrice;
                AktualniCena.HeaderText = Texts2.CurrentPrice;
                ProdejniCena.HeaderText = Texts2.SellingPrice;
            }
            butZavrit.Text = Texts2.Close;
        }

        /// <summary>
        /// Looks up the title for a universal type code. Each non-empty settings line is split as
        /// "title;code", and when several lines carry the same code the last one wins. If the file
        /// is missing or a line has no second field, the title found so far is returned, or an
        /// empty string if none was found.
        /// </summary>
        string GetUniversalTitle(string code)
        {
            string result = string.Empty;
            try
            {
                StreamReader strSoubor = new StreamReader(AppFolder + "\\\\Nastaveni\\\\NastaveniUniverzalniA.ptr");
                string str = "";

                string[] parts = null;
                while (!(strSoubor.EndOfStream))
                {
                    str = strSoubor.ReadLine();
                    if(!string.IsNullOrEmpty(str))
                    {
                        parts = str.Split(';');
                        if(code == parts[1].ToString() )
                        {
                            result = parts[0].ToString();
                        }
                    }
                }
                strSoubor.Close();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Closes the form with a Cancel result; the caller gets no data back from this form.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Turns free text into a double by keeping the last run of digits and commas. Example:
        /// "34.56 EUR" becomes "34,56EUR", then "34,56   " after the scan, and the last token
        /// "34,56" parses as 34.56 under a comma-decimal culture. Null or empty input is replaced
        /// with DigitZero before parsing.
        /// </summary>
        public double ParseAmount(string text)
        {
            if (string.IsNullOrEmpty(text) == false)
            {
                // Dots and semicolons are unified to commas, and the input's own spaces are
                // removed, so any spaces left afterwards come only from the scan below.
                text = text.Replace(".", ",").Replace(";", ",").Replace(" ", "");
                bool boloCislo = false;
                // Any character that is not a digit is replaced with a space. A comma is kept only
                // when it directly follows a digit. Replace swaps every occurrence of that
                // character in the string, and because it swaps one character for one, the indexes
                // stay valid during the loop.
                for (int intCount = 0; intCount < text.Length; intCount++)
                {
                    string myChar = "";
                    myChar = text.Substring(intCount, 1);
                    if (myChar != DigitOne
                      && myChar != DigitTwo
                      && myChar != "3"
                      && myChar != "4"
                      && myChar != "5"
                      && myChar != "6"
                      && myChar != "7"
                      && myChar != "8"
                      && myChar != "9"
                      && myChar != DigitZero
                      && myChar != " ")
                    {
                        // A comma that follows a digit is kept, but the flag resets afterwards, so
                        // a second comma in a row is replaced with a space.
                        if (boloCislo == false || (boloCislo == true && myChar != ","))
                        {
                            text = text.Replace(myChar, " ");
                        }
                        boloCislo = false;
                    }
                    else if (myChar != " ")
                    {
                        boloCislo = true;
                    }
                }
            }
            else { text = DigitZero; }

            double result = 0;
            try
            {
                string[] parts = null;
                // Spaces now separate the number-like runs, and only the last non-empty run is
                // parsed. When no run is left, DigitZero is parsed instead.
                parts = text.Split(' ');
                text = DigitZero;
                foreach (string part in parts)
                {
                    if (string.IsNullOrEmpty(part) == false)
                    {
                        text = part;
                    }
                }
                parts = text.Split(',');
                List<string> partList = new List<string>();
                foreach (string part in parts)
                {
                    partList.Add(part);
                }
                // A single comma followed by one or two digits is a decimal separator ("34,5").
                // One followed by three or more digits is treated as thousands grouping, so
                // "4,560" becomes "4560".
                if (partList.Count == 1)
                {
                    text = partList[0];
                }
                else if (partList.Count == 2)
                {
                    if (partList[1].Length < 3) { text = partList[0] + "," + partList[1]; }
                    else { text = partList[0] + partList[1]; }
                }
                else
                {
                    // With several commas, every comma except the last is dropped and the last one
                    // becomes the decimal separator: "4,567,89" becomes "4567,89".
                    text = string.Empty;
                    for (int i = 0; i < partList.Count - 1; i++)
                    {
                        text += partList[i];
                    }
                    text = text + "," + partList[partList.Count - 1];
                }
                result = Convert.ToDouble(text);
            }
            catch
            {
                // The retry swaps the comma for a dot. If this parse also fails, the exception
                // goes to the caller; in LoadStatistics that ends the whole load.
                text = text.Replace(",", ".");
                result = Convert.ToDouble(text);
            }
            return result; 
        }
    }
}

using System;

namespace Zenrilin
{
    /// <summary>
    /// One variant (year) of a coin type in CoinCatalogForm: one line of the catalogue file.
    /// </summary>
    public class CoinRecord
    {
        public string LabelText;      // name of the lblItem label that shows the variant
        public string Id;             // field 5, variant number within the page
        public string Supplement;     // field 6, record number of the linked coin card
        public string Year;           // field 20
        public string Minted;         // field 21
        public string Rarity;         // field 22
        public string Mint;           // field 23
        public string Price2;         // field 26
        public string Price1;         // field 27
        public string Price0;         // field 28
        public string PricePP;        // field 29
        public string Price5;         // field 30
        public string Price4;         // field 31
        public string Price3;         // field 32
        public string Storage;        // field 33
        public string CatalogNumber;  // field 34
        public string RegistryNumber; // field 35
        public string CurrentPrice;   // field 39
        public string SalePrice;      // field 40
        public bool OutsideCollection; // field 41
        public string DetailNote;     // field 42 or the variant's note file
        public string AcquiredWhere;  // field 46
        public string AcquiredCondition; // field 47
        public string AcquiredPrice;  // field 48
        public DateTime? AcquiredOn;  // fields 49-51
        public string Accession;      // field 52, "1" shows the label bold
        public bool DoNotPrint;       // field 57
        public string Discarded;      // "1" when the variant was removed; it is not saved
    }
}

namespace Zenrilin
{
    /// <summary>
    /// Stavy filtrů souhrnu (CollectionSummaryForm), které si bere StatisticsForm.
    /// </summary>
    public class FilterOptions
    {
        public bool OutsideCollection { get; set; }   // chkMimoSbirku
        public bool IncludeActive { get; set; }       // activeCheck
        public bool SelectedListOnly { get; set; }    // rbVybranySeznam
        public bool IncludeDeleted { get; set; }      // chkSmazane
        public bool IncludeClosed { get; set; }       // chkUzavrene
        public bool AllSheets { get; set; }           // chkListyVse
    }
}

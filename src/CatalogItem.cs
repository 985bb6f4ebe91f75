namespace Zenrilin
{
    /// <summary>
    /// Jedna položka hlavního seznamu, jak ji plní MainForm.RefreshList z řádku záznamu.
    /// </summary>
    public class CatalogItem
    {
        public string Category { get; set; }      // pole 0
        public string FileName { get; set; }      // pole 1
        public string CatalogName { get; set; }   // pole 2
        public string ChapterName { get; set; }   // pole 3
        public int ItemNumber { get; set; }       // pole 4
        public int VariantNumber { get; set; }    // pole 5
        public string Field19 { get; set; }       // pole 19
        public string Field21 { get; set; }       // pole 21
        public string Field42 { get; set; }       // pole 42
        public int Position { get; set; }         // pořadí v seznamu
    }
}

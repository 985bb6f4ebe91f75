/*
 * Carries one recipe's printable values from the form that fills them to the form that prints
 * them. Every value, including servings, energy, times, prices and the record number, is a plain
 * string with an automatic property. Nothing here parses, checks or defaults a value, so an unset
 * property stays null.
 */
namespace Zenrilin
{
    /// <summary>
    /// Hodnoty receptu pro tisk: RecipeForm je plní z formuláře, PrintRecipeForm je tiskne.
    /// </summary>
    public class PrintData
    {
        public string Name { get; set; }
        public string PrintType { get; set; }
        public string Storage { get; set; }
        public string Freezing { get; set; }
        public string Literature { get; set; }
        public string Author { get; set; }
        public string Country { get; set; }
        public string RegistrationNumber { get; set; }
        public string Servings { get; set; }
        /// <summary>
        /// Calories and Joules are set separately. Nothing in this class converts one into the
        /// other.
        /// </summary>
        public string Calories { get; set; }
        public string Joules { get; set; }
        public string Hours { get; set; }
        public string Minutes { get; set; }
        public string Ingredients { get; set; }
        public string ScaledIngredients { get; set; }
        public string Procedure { get; set; }
        public string Note { get; set; }
        public string Rating { get; set; }
        public string Difficulty { get; set; }
        public string PricePerServing { get; set; }
        public string PriceAllServings { get; set; }
        public string Part1 { get; set; }         // obrázek: Manufacturer
        public string Part2 { get; set; }         // obrázek: Series
        public string Part3 { get; set; }         // obrázek: Variant2
        public string RecipeId { get; set; }      // číslo záznamu (PageSize)
    }
}

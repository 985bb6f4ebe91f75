using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zenrilin.Tests
{
    public partial class CustomersRecipesTests
    {
        private static RecipeForm Recipe(string folder, int record)
        {
            RecipeForm form = new RecipeForm(folder, record, new LocalizedTexts(), "RECEPT", "Recepty", "Kucharka", "Masa",
                Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true, false, false);
            form.Show();
            return form;
        }

        [Fact]
        public void ARecipeIsAddedEditedAndSavedWithIngredientsAndProcedure()
        {
            string folder = TestFolder.Create();
            RecipeForm form = Recipe(folder, 0);
            Get<TextBox>(form, "txtNazev").Text = "Svíčková na smetaně";
            Get<TextBox>(form, "txtTypProTisk").Text = "Hlavní jídlo";
            Get<TextBox>(form, "txtPocetPorci").Text = "4";
            Get<TextBox>(form, "txtIngredience").Text = "hovězí zadní 1 kg\r\nsmetana 250 ml";
            Get<TextBox>(form, "txtPostup").Text = "Maso prošpikujeme a pečeme.";
            Get<Button>(form, "butUlozitAZavrit").PerformClick();
            string[] fields = Lines(folder, @"Katalogy\ReceptyKucharkaMasa.ptr").Single().Split(';');
            Assert.Equal(new[] { "RECEPT", "Recepty", "Kucharka", "Masa", "1" }, fields.Take(5));
            Assert.Equal(new[] { "Svíčková na smetaně", "4", "Hlavní jídlo" }, new[] { fields[7], fields[13], fields[19] });
            Assert.Equal("hovězí zadní 1 kg\r\nsmetana 250 ml", File.ReadAllText(Path.Combine(folder, @"Ingredience\ReceptyKucharkaMasa_1.ptr")));
            Assert.Equal("Maso prošpikujeme a pečeme.", File.ReadAllText(Path.Combine(folder, @"Postupy\ReceptyKucharkaMasa_1.ptr")));

            form = Recipe(folder, 1);
            Assert.Equal("hovězí zadní 1 kg\r\nsmetana 250 ml", Get<TextBox>(form, "txtIngredience").Text);
            Get<TextBox>(form, "txtPostup").Text = "Maso prošpikujeme, pečeme a podáváme s knedlíkem.";
            Get<TextBox>(form, "txtPocetPorci").Text = "6";
            Get<Button>(form, "butUlozitAZavrit").PerformClick();
            fields = Lines(folder, @"Katalogy\ReceptyKucharkaMasa.ptr").Single().Split(';');
            Assert.Equal(new[] { "Svíčková na smetaně", "6" }, new[] { fields[7], fields[13] });
            Assert.Equal("Maso prošpikujeme, pečeme a podáváme s knedlíkem.", File.ReadAllText(Path.Combine(folder, @"Postupy\ReceptyKucharkaMasa_1.ptr")));
        }

        [Fact]
        public void AnEmptyRecipeNameIsMarked()
        {
            RecipeForm form = Recipe(TestFolder.Create(), 0);
            ErrorProvider marks = (ErrorProvider)typeof(CollectionForm).GetField("TextErrorProvider", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            TextBox name = Get<TextBox>(form, "txtNazev");
            Assert.Equal(new LocalizedTexts().dsfguierhfkjsdjk, marks.GetError(name));
            name.Text = "Bramboráky";
            Assert.Equal("", marks.GetError(name));
            form.Close();
        }
    }
}

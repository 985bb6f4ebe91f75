/*
 * Exercises the customer, purchase and recipe cards on their own, outside the main window, each
 * against a fresh folder from TestFolder.Create. Each card is built with its catalogue parts and
 * shown, its controls are found by name and filled, and the results are read back from the
 * semicolon-separated .ptr files and side files it writes. WhenOpen drives the modal windows a
 * click opens by polling on the message loop, which keeps running while a modal window is up.
 * ShopMedal seeds a stocked medal that the purchase tests buy and return.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zenrilin.Tests
{
    public class CustomersRecipesTests
    {
        private static T Get<T>(Form form, string name) where T : Control
        {
            // Searches the whole control tree; a missing name throws at the index and a control of
            // another type throws at the cast, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string[] Lines(string folder, string file)
        {
            // Blank lines are dropped, so a file holding only line breaks counts as having no
            // records, which the return test relies on.
            return File.ReadAllLines(Path.Combine(folder, file)).Where(l => l.Length > 0).ToArray();
        }

        // Drives the first modal window of type T (windows other tests left open are passed over).
        private static Timer WhenOpen<T>(Action<T> drive, Form besides = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, and its ticks still arrive while a
            // modal window runs its own message loop, so it can reach a dialog that blocks the
            // click that opened it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only modal windows count, and besides keeps the window under test out of the
                // search when T is as broad as Form.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f != besides && f.Modal);
                if (form == null) return;
                // The timer stops before drive runs, so a window that drive closes or opens is not
                // driven twice; if no matching window ever appears, the timer keeps ticking until
                // the caller stops or disposes it.
                timer.Stop();
                drive(form);
            };
            timer.Start();
            return timer;
        }

        private static CustomerPurchaseForm Customer(string folder, int record, string category)
        {
            // Record 0 starts a new card, which is saved as record 1, and passing 1 reopens that
            // record; the three parts name the catalogue file, here
            // Katalogy\ZakazniciKlub2024.ptr.
            CustomerPurchaseForm form = new CustomerPurchaseForm(folder, record, new LocalizedTexts(), category, "Zakaznici", "Klub", "2024",
                Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true, false, false);
            form.Show();
            return form;
        }

        [Theory]
        [InlineData("ZAKAZNIK")]
        [InlineData("ZAKAZNIK2")]
        public void ACustomerIsAddedEditedAndSaved(string category)
        {
            string folder = TestFolder.Create();
            CustomerPurchaseForm form = Customer(folder, 0, category);
            Get<TextBox>(form, "txtPrijmeni").Text = "Novák";
            Get<TextBox>(form, "txtJmeno").Text = "Jan";
            Get<TextBox>(form, "txtMesto").Text = "Brno";
            Get<ComboBox>(form, "comboKategorie").Text = new LocalizedTexts().PriceLevelAdvantageous;
            Get<Button>(form, "butUlozitAZavrit").PerformClick();
            // Single asserts that the save wrote exactly one record; fields 0 to 4 are the
            // category, the three parts and the record number, 7 and 8 are the surname and first
            // name, and 25 is the city.
            string[] fields = Lines(folder, @"Katalogy\ZakazniciKlub2024.ptr").Single().Split(';');
            Assert.Equal(new[] { category, "Zakaznici", "Klub", "2024", "1" }, fields.Take(5));
            Assert.Equal(new[] { "Novák", "Jan" }, fields.Skip(7).Take(2));
            // PriceLevelAdvantageous chosen in comboKategorie is stored as "2" in field 14.
            Assert.Equal("2", fields[14]);
            Assert.Equal("Brno", fields[25]);

            form = Customer(folder, 1, category);
            Assert.Equal("Novák", Get<TextBox>(form, "txtPrijmeni").Text);
            Get<TextBox>(form, "txtMesto").Text = "Olomouc";
            Get<Button>(form, "butUlozitAZavrit").PerformClick();
            // The file still holds a single line after the edit, so saving record 1 replaced its
            // line instead of appending one, and field 8 kept the first name that was not touched.
            fields = Lines(folder, @"Katalogy\ZakazniciKlub2024.ptr").Single().Split(';');
            Assert.Equal("Olomouc", fields[25]);
            Assert.Equal("Jan", fields[8]);
        }

        [Fact]
        public void AnEmptyNameIsMarkedAsRequired()
        {
            CustomerPurchaseForm form = Customer(TestFolder.Create(), 0, "ZAKAZNIK");
            // The error provider is reached by reflection on the CollectionForm field, with both
            // public and non-public flags so it is found whatever its access; GetValue on the card
            // works because the card is a CollectionForm.
            ErrorProvider marks = (ErrorProvider)typeof(CollectionForm).GetField("TextErrorProvider", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
            TextBox name = Get<TextBox>(form, "txtJmeno");
            // An empty first name is marked with RecommendedItem as soon as the card is shown,
            // without any save.
            Assert.Equal(new LocalizedTexts().RecommendedItem, marks.GetError(name));
            name.Text = "Jan";
            // Typing a name clears the mark, and GetError then returns an empty string rather than
            // null.
            Assert.Equal("", marks.GetError(name));
            form.Close();
        }

        // A shop medal with 10 pieces in stock, in its own catalogue file Katalogy\ObchodMedaile2024.ptr.
        private static void ShopMedal(string folder)
        {
            // The record has 58 fields, empty except those set below, and the line ends in a
            // trailing separator and CRLF.
            string[] f = Enumerable.Repeat("", 58).ToArray();
            f[0] = "MEDAILEOBCHODNI"; f[1] = "Obchod"; f[2] = "Medaile"; f[3] = "2024"; f[4] = "1"; f[6] = "m-1";
            // Field 47 holds the stock of 10; buying lowers it by the count bought while field 40
            // rises by the same count, and returning reverses both.
            f[21] = "10"; f[30] = "Medaile T. G. Masaryk"; f[34] = "K12"; f[39] = "0"; f[40] = "0"; f[47] = "10"; f[48] = "0";
            File.WriteAllText(Path.Combine(folder, @"Katalogy\ObchodMedaile2024.ptr"), string.Join(";", f) + ";\r\n");
        }

        [Fact]
        public void ABoughtItemIsKeptInTheShopFileAndReturnedToStock()
        {
            string folder = TestFolder.Create();
            ShopMedal(folder);
            CustomerPurchaseForm form = Customer(folder, 0, "ZAKAZNIK");
            Get<TextBox>(form, "txtPrijmeni").Text = "Novák";
            Get<ComboBox>(form, "comboKategorie").Text = new LocalizedTexts().PriceLevelWholesale;
            // The timer is armed before the menu click because the add-item window opens modally;
            // it enters 3 pieces, ticks the first listed item (the medal) and adds it.
            WhenOpen<AddItemForm>(add =>
            {
                Get<TextBox>(add, "txtPocet").Text = "3";
                Get<CheckedListBox>(add, "listCheck").SetItemChecked(0, true);
                Get<Button>(add, "butPridat").PerformClick();
            });
            DataGridView grid = Get<DataGridView>(form, "gridZakoupenePredmety");
            // The grid's first context-menu item opens the add-item window; the second, used
            // below, returns the selected row.
            grid.ContextMenuStrip.Items[0].PerformClick();

            // Bought items go to Obchod\ZakazniciKlub2024_1.ptr; fields 7 to 12 copy the medal's
            // code, record number, three parts and kind, and field 15 holds the count.
            string[] bought = Lines(folder, @"Obchod\ZakazniciKlub2024_1.ptr").Single().Split(';');
            Assert.Equal(new[] { "m-1", "1", "Obchod", "Medaile", "2024", "MEDAILEOBCHODNI" }, bought.Skip(7).Take(6));
            Assert.Equal("3", bought[15]);
            string[] medal = Lines(folder, @"Katalogy\ObchodMedaile2024.ptr").Single().Split(';');
            // Buying 3 of 10 leaves field 40 at 3 and field 47 at 10 - 3 = 7.
            Assert.Equal(new[] { "3", "7" }, new[] { medal[40], medal[47] });
            Assert.Equal("Medaile T. G. Masaryk", grid.Rows[0].Cells[0].Value);

            grid.Rows[0].Selected = true;
            grid.ContextMenuStrip.Items[1].PerformClick();
            // The shop file stays but holds no records, and the medal is back to 0 in field 40 and
            // 10 in stock.
            Assert.Empty(Lines(folder, @"Obchod\ZakazniciKlub2024_1.ptr"));
            medal = Lines(folder, @"Katalogy\ObchodMedaile2024.ptr").Single().Split(';');
            Assert.Equal(new[] { "0", "10" }, new[] { medal[40], medal[47] });
            Assert.Equal(0, grid.Rows.Count);
            form.Close();
        }

        [Fact]
        public void AnItemWithoutACountIsRefused()
        {
            string folder = TestFolder.Create();
            ShopMedal(folder);
            // The add-item window is built directly, with no count entered in txtPocet.
            AddItemForm add = new AddItemForm(folder, new LocalizedTexts(), Color.MediumAquamarine, Color.Aquamarine, Color.LightCyan, "Zakaznici", "Klub", "2024", 1, "c-1", "ZAKAZNIK", true, "");
            add.Show();
            Get<CheckedListBox>(add, "listCheck").SetItemChecked(0, true);
            // Closes whatever modal message the refused add shows; add itself is shown modeless
            // and is also passed as besides, so it is never picked.
            WhenOpen<Form>(box => box.Close(), add);
            Get<Button>(add, "butPridat").PerformClick();
            // When the count is missing, the window stays open and no shop file is created.
            Assert.True(add.Visible);
            Assert.False(File.Exists(Path.Combine(folder, @"Obchod\ZakazniciKlub2024_1.ptr")));
            add.Close();
        }

        private static RecipeForm Recipe(string folder, int record)
        {
            // The three parts give the catalogue file Katalogy\ReceptyKucharkaMasa.ptr and name
            // the side files for ingredients and procedure.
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
            // Field 7 holds the name, field 13 the portions and field 19 the type for printing.
            Assert.Equal(new[] { "Svíčková na smetaně", "4", "Hlavní jídlo" }, new[] { fields[7], fields[13], fields[19] });
            // Ingredients and procedure are kept in files under Ingredience and Postupy, named by
            // the parts and the record number, and are read whole so the CRLF between ingredients
            // is checked too.
            Assert.Equal("hovězí zadní 1 kg\r\nsmetana 250 ml", File.ReadAllText(Path.Combine(folder, @"Ingredience\ReceptyKucharkaMasa_1.ptr")));
            Assert.Equal("Maso prošpikujeme a pečeme.", File.ReadAllText(Path.Combine(folder, @"Postupy\ReceptyKucharkaMasa_1.ptr")));

            form = Recipe(folder, 1);
            // Reopening record 1 loads the multi-line ingredients back from their side file.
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
            Assert.Equal(new LocalizedTexts().RecommendedItem, marks.GetError(name));
            name.Text = "Bramboráky";
            Assert.Equal("", marks.GetError(name));
            form.Close();
        }

        // In the trial the card hides its print button, so the print window is opened as the card's
        // butTisk_Click opens it, with the values it hands over.
        [Fact]
        public void ARecipeIsPrintedAsAnHtmlPage()
        {
            string folder = TestFolder.Create();
            PrintData data = new PrintData { Name = "Bramboráky", Hours = "1", Minutes = "15", Ingredients = "brambory 1 kg\r\nmajoránka",
                ScaledIngredients = "brambory 2 kg\r\nmajoránka", Procedure = "Brambory nastrouháme.", Part1 = "Recepty", Part2 = "Kucharka", Part3 = "Masa", RecipeId = "1" };
            PrintRecipeForm print = new PrintRecipeForm(folder, new LocalizedTexts(), Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, data);
            print.Show();
            // The large-preview list layout is chosen and chkNahled is cleared, and the page
            // checked below is the one written to Temp\SeznamRecept.html.
            Get<RadioButton>(print, "rbTisknoutSeznamVelkyNahled").Checked = true;
            Get<CheckBox>(print, "chkNahled").Checked = false;
            // Closes any modal window that printing shows, other than the print window itself;
            // disposing the timer after the click stops the polling even if no such window
            // appeared.
            Timer closer = WhenOpen<Form>(box => box.Close(), print);
            Get<Button>(print, "butTisknout").PerformClick();
            closer.Dispose();
            print.Close();
            string page = File.ReadAllText(Path.Combine(folder, @"Temp\SeznamRecept.html"));
            Assert.Contains("Bramboráky", page);
            // Line breaks in both the ingredients and the scaled ingredients are written as <BR>.
            Assert.Contains("brambory 1 kg<BR>majoránka", page);
            Assert.Contains("brambory 2 kg<BR>majoránka", page);
            // Hours and minutes are joined into one preparation-time line, so 1 and 15 give "1 h
            // 15 m".
            Assert.Contains("Doba přípravy: 1 h 15 m", page);
            Assert.Contains("Brambory nastrouháme.", page);
        }
    }
}

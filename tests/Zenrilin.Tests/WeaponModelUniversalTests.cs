/*
 * Opens each kind of item card on a fresh program folder through the TestFolder helpers, types
 * into it, saves, and checks the semicolon line written to the catalogue file named from A, B and
 * C. It then reopens record 1 to see the value come back. Other tests cover an edit replacing its
 * line, a stale copy left in Temp, copying and moving to another chapter through
 * ChapterSelectDialog, the closed and deleted flags, the required-field mark, and universal card
 * labels set in SettingsForm. Modal dialogs are handled by WinForms timers whose ticks run inside
 * the modal loop that blocks Click.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static Zenrilin.Tests.TestFolder;

namespace Zenrilin.Tests
{
    /// <summary>Weapon, clock, sacred plaque, tourist tag, train, model, investment, lottery, universal and shell cards.</summary>
    public class WeaponModelUniversalTests
    {
        /// <summary>
        /// Each row gives the form type, the category expected in field 0 and a text field that the
        /// form saves.
        /// </summary>
        [Theory]
        [InlineData(typeof(WeaponDetailForm), "STRELNAZBRAN", "txtNazev")]
        [InlineData(typeof(ItemDetailForm), "MECHANICKYBUDIK", "txtPredmet")]
        [InlineData(typeof(ItemDetailForm2), "SVATOSTKA", "txtMisto")]
        [InlineData(typeof(ItemDetailForm2), "TYPTURISTICKYSTITEK", "txtMisto")]
        [InlineData(typeof(CatalogItemForm), "VLACEK", "txtPopis")]
        [InlineData(typeof(ItemEditForm), "MODEL", "txtNazev")]
        [InlineData(typeof(ItemEditForm), "MODELCIVILNI", "txtNazev")]
        [InlineData(typeof(InvestmentItemForm), "INVESTICNIPREDMET", "txtPredmet")]
        [InlineData(typeof(LotDetailForm), "LOS", "txtPoradi")]
        [InlineData(typeof(MainForm2), "MUSLE", "txtNazev")]
        [InlineData(typeof(MainForm2), "LASTURA", "txtNazev")]
        public void ANewCardIsSavedAsALineOfItsCatalogueAndOpensAgain(Type formType, string category, string field)
        {
            string folder = TestFolder.Create();
            Form form = Open(formType, folder, 0, category);
            // The text holds the field separator itself; the assertions below show it is stored so
            // the line still splits into its fields and comes back unchanged.
            Type(form, field, "Zadáno; v testu");
            Click(form, "butUlozit");
            form.Close();
            string[] fields = Lines(folder, "ABC").Single().Split(';');
            // The first card saved in file A, catalogue B, chapter C starts its line with the
            // category, these three and record number 1.
            Assert.Equal(new[] { category, "A", "B", "C", "1" }, fields.Take(5));
            // Exactly one field carries the text, so the semicolon was not written raw; what
            // stands in its place between the two ends is left unchecked.
            Assert.Single(fields, f => f.StartsWith("Zadáno") && f.EndsWith(" v testu"));
            // Reopening record 1 shows the original text, semicolon included.
            form = Open(formType, folder, 1, category);
            Assert.Equal("Zadáno; v testu", Get<TextBox>(form, field).Text);
            form.Close();
        }

        [Theory]
        [InlineData(typeof(ItemEditForm), "MODEL", "txtNazev")]
        [InlineData(typeof(InvestmentItemForm), "INVESTICNIPREDMET", "txtPredmet")]
        [InlineData(typeof(LotDetailForm), "LOS", "txtPoradi")]
        public void AnEditDropsWhatAFailedSaveLeftInTemp(Type formType, string category, string field)
        {
            string folder = TestFolder.Create();
            Form form = Open(formType, folder, 0, category);
            Type(form, field, "První");
            Click(form, "butUlozit");
            form.Close();
            // A copy of the saved catalogue is put into Temp, the state a save that failed halfway
            // would leave.
            File.Copy(Path.Combine(folder, "Katalogy", "ABC.ptr"), Path.Combine(folder, "Temp", "ABC.ptr"));
            form = Open(formType, folder, 1, category);
            Type(form, field, "Druhý");
            Click(form, "butUlozit");
            form.Close();
            // The second save still succeeds and leaves a single line with the new text, so the
            // leftover Temp file neither blocks it nor adds a line.
            Assert.Contains("Druhý", Lines(folder, "ABC").Single().Split(';'));
        }

        [Fact]
        public void AnEditedCardReplacesItsLine()
        {
            string folder = TestFolder.Create();
            Form form = Open(typeof(WeaponDetailForm), folder, 0, "STRELNAZBRAN");
            Type(form, "txtNazev", "Puška");
            Click(form, "butUlozit");
            form.Close();
            form = Open(typeof(WeaponDetailForm), folder, 1, "STRELNAZBRAN");
            Assert.Equal("Puška", Get<TextBox>(form, "txtNazev").Text);
            Type(form, "txtNazev", "Puška vz. 24");
            Click(form, "butUlozit");
            form.Close();
            // Single shows the edit replaced the line instead of adding one; field 7 holds the
            // weapon name.
            Assert.Equal("Puška vz. 24", Lines(folder, "ABC").Single().Split(';')[7]);
        }

        [Fact]
        public void ACopiedCardIsSavedAsANewLineInTheChosenChapter()
        {
            string folder = TestFolder.Create();
            // Zenrilin.ptr lists chapters C and D under A;B, so D exists to be picked as the
            // target.
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "A;B;C\r\nA;B;D\r\n");
            Form form = Open(typeof(ItemEditForm), folder, 0, "MODEL");
            Type(form, "txtNazev", "Tatra 87");
            Click(form, "butUlozit");
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.OfType<ChapterSelectDialog>().FirstOrDefault();
                if (dialog == null) return;
                // The timer stops as soon as it finds the dialog, so the choice is made once;
                // clicking OK closes the modal dialog and lets butKopirovat return.
                timer.Stop();
                Get<ComboBox>(dialog, "comboKapitola").Text = "D";
                Get<Button>(dialog, "butOK").PerformClick();
            };
            timer.Start();
            Click(form, "butKopirovat");
            Click(form, "butUlozit");
            form.Close();
            Assert.Equal("Tatra 87", Lines(folder, "ABC").Single().Split(';')[7]);
            string[] copy = Lines(folder, "ABD").Single().Split(';');
            // The copy gets record number 1 in its own file ABD, while the original line in ABC
            // keeps its name.
            Assert.Equal(new[] { "MODEL", "A", "B", "D", "1" }, copy.Take(5));
            Assert.Equal("Tatra 87", copy[7]);
        }

        [Fact]
        public void AMoveWhoseOriginalCannotBeRewrittenMakesNoCopy()
        {
            string folder = TestFolder.Create();
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "A;B;C\r\nA;B;D\r\n");
            Form form = Open(typeof(ItemDetailForm2), folder, 0, "SVATOSTKA");
            Type(form, "txtMisto", "Hostýn");
            Click(form, "butUlozit");
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The last visible window other than the card is taken: the chapter dialog is
                // answered with D and any other window that appears is closed, so this timer keeps
                // running instead of stopping itself.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f != form);
                if (dialog is ChapterSelectDialog)
                {
                    Get<ComboBox>(dialog, "comboKapitola").Text = "D";
                    Get<Button>(dialog, "butOK").PerformClick();
                }
                else if (dialog != null) dialog.Close();
            };
            timer.Start();
            // Another program holds the catalogue open, so the original cannot be marked deleted.
            // (Mono empties a file it fails to overwrite; Windows leaves it, so only the copy is checked.)
            using (new FileStream(Path.Combine(folder, "Katalogy", "ABC.ptr"), FileMode.Open, FileAccess.Read, FileShare.Read))
                Click(form, "butPresunout");
            timer.Stop();
            form.Close();
            Assert.False(File.Exists(Path.Combine(folder, "Katalogy", "ABD.ptr")));
        }

        [Fact]
        public void AClosedAndDeletedCardIsSavedWithItsFlagsAndLocked()
        {
            string folder = TestFolder.Create();
            Form form = Open(typeof(LotDetailForm), folder, 0, "LOS");
            Type(form, "txtPoradi", "12");
            Get<CheckBox>(form, "chkUzavreno").Checked = true;
            Get<CheckBox>(form, "chkSmazano").Checked = true;
            Click(form, "butUlozit");
            // After a save with the closed box ticked, the save button is disabled, so the card is
            // locked against further edits.
            Assert.False(Get<Button>(form, "butUlozit").Enabled);
            form.Close();
            string[] fields = Lines(folder, "ABC").Single().Split(';');
            // Both flags are written as 1 in their fixed positions.
            Assert.Equal("1", fields[53]);
            Assert.Equal("1", fields[54]);
        }

        [Fact]
        public void AnEmptyRequiredFieldIsMarked()
        {
            Form form = Open(typeof(WeaponDetailForm), TestFolder.Create(), 0, "STRELNAZBRAN");
            // The form is used as a CollectionForm to reach the ErrorProvider kept for its text
            // fields.
            ErrorProvider provider = ((CollectionForm)form).TextErrorProvider;
            TextBox name = Get<TextBox>(form, "txtNazev");
            // The mark is present as soon as the card opens, before any save is tried.
            Assert.Equal("Doporučená položka", provider.GetError(name));
            name.Text = "Puška";
            // Setting Text clears the mark at once, with no save or focus change.
            Assert.Equal(string.Empty, provider.GetError(name));
            form.Close();
        }

        [Fact]
        public void UniversalLabelsSetInSettingsAreReadBackByTheCard()
        {
            string folder = TestFolder.Create();
            SettingsForm settings = new SettingsForm(folder, new LocalizedTexts(), Color.White, Color.White, Color.White);
            settings.Show();
            // The combo text names the universal card, and the three boxes give its print name and
            // the labels of its first two fields.
            Get<ComboBox>(settings, "comboVybratKartu").Text = "Doutníkové pásky";
            Type(settings, "txtProTisk", "pásky");
            Type(settings, "txtPolozka1", "Značka");
            Type(settings, "txtPolozka2", "Země");
            Click(settings, "butUlozitAZavrit");
            // The settings line holds the name, print name, label 1 and label 2 in that order.
            Assert.StartsWith("Doutníkové pásky;pásky;Značka;Země;", File.ReadAllText(Path.Combine(folder, "Nastaveni", "NastaveniUniverzalniA.ptr")));

            // The card is built for category UNIVERZALNIA in A, B, C with the same print name, and
            // its label and title match the settings just written.
            UniversalCardForm card = new UniversalCardForm(folder, 0, new LocalizedTexts(), "UNIVERZALNIA", "A", "B", "C", Color.White, Color.White, Color.White, true, false, "pásky", false);
            card.Show();
            Assert.Equal("Značka", Get<Label>(card, "lblPopis1").Text);
            Assert.StartsWith("Doutníkové pásky", card.Text);
            Type(card, "txtPolozka1", "Partagás");
            Click(card, "butUlozit");
            card.Close();
            string[] fields = Lines(folder, "ABC").Single().Split(';');
            Assert.Equal("UNIVERZALNIA", fields[0]);
            // Field 21 of the saved line holds the print name pásky.
            Assert.Equal("pásky", fields[21]);
            Assert.Contains("Partagás", fields);
        }

        [Fact]
        public void UniversalSettingsWithoutACardNameAreRefused()
        {
            string folder = TestFolder.Create();
            SettingsForm settings = new SettingsForm(folder, new LocalizedTexts(), Color.White, Color.White, Color.White);
            settings.Show();
            Type(settings, "txtProTisk", "pásky");
            Click(settings, "butUlozitAZavrit");
            // Without a card name the form stays open and writes no settings file.
            Assert.True(settings.Visible);
            Assert.False(File.Exists(Path.Combine(folder, "Nastaveni", "NastaveniUniverzalniA.ptr")));
            settings.Close();
        }
    }
}

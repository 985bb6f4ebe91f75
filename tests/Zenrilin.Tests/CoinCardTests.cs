/*
 * Drives the coin, medal, banknote and token cards through their own controls and checks the
 * chapter files they write. Card opens a form on a temporary program folder, and Find, Type and
 * Click act on its controls, pumping the message loop after each step so event handlers finish
 * before the next assertion. WhenOpen and the message-box timers answer modal windows from a
 * WinForms timer, whose ticks run inside the dialog's own message loop while the click that opened
 * it is still blocked. Lines reads back the KSV.ptr file the cards save to, and the theories reuse
 * the Kinds table across every form and category pairing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zenrilin.Tests
{
    /// <summary>Coin, medal, banknote and token cards, opened as MainForm opens them (chapter K/S/V).</summary>
    public class CoinCardTests
    {
        /// <summary>
        /// Every card and the price editor get the same three colours, so no test depends on the
        /// theme.
        /// </summary>
        static readonly Color Back = Color.Aquamarine, Button = Color.MediumAquamarine, Box = Color.LightCyan;

        /// <summary>
        /// Builds the named card for chapter K/S/V, calling each form's constructor with its own
        /// flag count, and throws ArgumentException for an unknown name. Tests pass record 0 for a
        /// new card and 1 to reopen the record saved with number 1 in field 4.
        /// </summary>
        static CollectionForm Card(string form, string folder, string category, int record)
        {
            LocalizedTexts t = new LocalizedTexts();
            CollectionForm card;
            switch (form)
            {
                case "CoinForm": card = new CoinForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, false, true, false); break;
                case "CoinEditForm": card = new CoinEditForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, false, true, false); break;
                case "CoinCatalogForm": card = new CoinCatalogForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, false, true, false); break;
                case "MedievalCoinForm": card = new MedievalCoinForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                case "CoinDetailForm": card = new CoinDetailForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                case "BanknoteForm": card = new BanknoteForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                case "CommemorativeTokenForm": card = new CommemorativeTokenForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                case "DogTagForm": card = new DogTagForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                case "DecorationForm": card = new DecorationForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                case "MedalEditForm": card = new MedalEditForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                case "MedalDetailForm": card = new MedalDetailForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                case "CoinDetailForm2": card = new CoinDetailForm2(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                case "MedalSaleForm": card = new MedalSaleForm(folder, record, t, category, "K", "S", "V", Back, Button, Box, true, true, false); break;
                default: throw new ArgumentException(form);
            }
            // Show creates the handles and runs the load handlers, and DoEvents lets any posted
            // messages finish before the caller types into the card.
            card.Show();
            Application.DoEvents();
            return card;
        }

        /// <summary>
        /// Searches all nested controls; a missing name throws IndexOutOfRangeException at [0], and
        /// a control of the wrong kind throws InvalidCastException.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        /// <summary>
        /// Setting Text raises TextChanged, and DoEvents runs whatever that handler queues before
        /// the next step.
        /// </summary>
        static void Type(Control form, string name, string text) { Find<TextBox>(form, name).Text = text; Application.DoEvents(); }
        static void Click(Control form, string name) { Find<System.Windows.Forms.Button>(form, name).PerformClick(); Application.DoEvents(); }
        /// <summary>
        /// The file name joins the three chapter letters into KSV. Empty lines are dropped so a
        /// trailing newline is not counted as a record.
        /// </summary>
        static string[] Lines(string folder) => File.ReadAllLines(Path.Combine(folder, "Katalogy", "KSV.ptr")).Where(l => l.Length > 0).ToArray();

        /// <summary>Runs the action on the first open form of type T (a modal dialog), from a timer.</summary>
        static Timer WhenOpen<T>(Action<T> action) where T : Form
        {
            // Polls every 100 ms on the UI thread. A modal dialog runs its own message loop, so
            // the tick still fires while the Click that opened it waits for it to close.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                // A form can be in OpenForms before it is shown, so the action waits until it is
                // visible.
                if (dialog == null || !dialog.Visible) return;
                // Stopping before the action keeps a slow action, or a second dialog it opens,
                // from being entered again on the next tick. If no dialog ever opens, the timer
                // keeps ticking until the caller's using block disposes it.
                timer.Stop();
                action(dialog);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Each row holds the form class, the category written to field 0, and the text box whose
        /// value the theories expect in field 7. Several categories share one form.
        /// </summary>
        public static readonly object[][] Kinds =
        {
            new object[] { "CoinForm", "MINCE", "txtNominal" },
            new object[] { "CoinEditForm", "TYPMINCEPAMETNI", "txtNominal" },
            new object[] { "MedievalCoinForm", "MINCESTREDOVEK", "txtNominal" },
            new object[] { "CoinDetailForm", "MINCECIRKEVNI", "stTxtNominal" },
            new object[] { "MedalEditForm", "MEDAILE", "txtPrilezitost" },
            new object[] { "MedalEditForm", "ZETON", "txtPrilezitost" },
            new object[] { "MedalEditForm", "PLAKETA", "txtPrilezitost" },
            new object[] { "BanknoteForm", "BANKOVKA", "txtVzor" },
            new object[] { "CommemorativeTokenForm", "UCELOVAZNAMKA", "txtNominal" },
            new object[] { "CommemorativeTokenForm", "NOUZOVAMINCE", "txtNominal" },
            new object[] { "CommemorativeTokenForm", "ZNAMKATABORA", "txtNominal" },
            new object[] { "DogTagForm", "PSIZNAMKA", "txtMesto" },
            new object[] { "DecorationForm", "VYZNAMENANIA", "txtPopis" },
            new object[] { "DecorationForm", "HODINKY", "txtPopis" },
            new object[] { "DecorationForm", "OBRAZA", "txtPopis" },
            new object[] { "DecorationForm", "OBRAZB", "txtPopis" },
            new object[] { "DecorationForm", "POKRYVKAHLAVY", "txtPopis" },
            new object[] { "DecorationForm", "SECNAZBRAN", "txtPopis" },
            new object[] { "DecorationForm", "TECHNIKA", "txtPopis" },
            new object[] { "DecorationForm", "UNIFORMA", "txtPopis" },
            new object[] { "DecorationForm", "SPORTOVNIKARTICKA", "txtPopis" },
            new object[] { "MedalDetailForm", "VYZNAMENANIB", "txtPopis" },
            new object[] { "MedalSaleForm", "TYPVYZNAMENANIOBCHODNI", "txtPopis" },
            new object[] { "CoinDetailForm2", "TYPMINCEPAMETNIOBCHODNI", "txtPopis" },
            new object[] { "CoinDetailForm2", "MEDAILEOBCHODNI", "txtPopis" },
        };

        [Theory, MemberData(nameof(Kinds))]
        public void ANewCardIsSavedAsALineOfItsCategory(string form, string category, string field)
        {
            string folder = TestFolder.Create();
            CollectionForm card = Card(form, folder, category, 0);
            // The typed text contains a semicolon, the field separator of the file.
            Type(card, field, "Svatý Václav; 1929");
            Click(card, "butUlozitAZavrit");
            // Single also asserts that exactly one record was written.
            string[] line = Lines(folder).Single().Split(';');
            // The first five fields are the category, the three chapter letters and record number
            // 1.
            Assert.Equal(new[] { category, "K", "S", "V", "1" }, line.Take(5));
            // The semicolon is stored as the card's SemicolonMarker, so splitting on ';' still
            // leaves the whole value in field 7.
            Assert.Equal("Svatý Václav" + card.SemicolonMarker + " 1929", line[7]);
        }

        [Theory, MemberData(nameof(Kinds))]
        public void ASavedCardIsEditedDeletedAndReopened(string form, string category, string field)
        {
            string folder = TestFolder.Create();
            CollectionForm card = Card(form, folder, category, 0);
            Type(card, field, "10 Kč");
            Click(card, "butUlozitAZavrit");

            // Reopening record 1 must load the saved value before it is changed.
            card = Card(form, folder, category, 1);
            Assert.Equal("10 Kč", Find<TextBox>(card, field).Text);
            Type(card, field, "20 Kč");
            Find<CheckBox>(card, "chkSmazano").Checked = true;
            Click(card, "butUlozitAZavrit");
            // Single proves the edit replaced the line rather than appending a second one.
            Assert.Equal("20 Kč", Lines(folder).Single().Split(';')[7]);

            card = Card(form, folder, category, 1);
            // The deleted flag set before saving must come back checked.
            Assert.True(Find<CheckBox>(card, "chkSmazano").Checked);
            card.Close();
        }

        [Theory, InlineData("CoinForm", "MINCE", "txtNominal"), InlineData("BanknoteForm", "BANKOVKA", "txtVzor")]
        [InlineData("CommemorativeTokenForm", "UCELOVAZNAMKA", "txtNominal"), InlineData("DecorationForm", "HODINKY", "txtPopis")]
        public void ATempFileLeftByAFailedSaveDoesNotDuplicateRecords(string form, string category, string field)
        {
            string folder = TestFolder.Create();
            CollectionForm card = Card(form, folder, category, 0);
            Type(card, field, "10 Kč");
            Click(card, "butUlozitAZavrit");
            // Leaves a copy of the saved catalog in Temp, as a save that failed after writing it
            // would. The next save must still end with one line holding the new value.
            File.Copy(Path.Combine(folder, "Katalogy", "KSV.ptr"), Path.Combine(folder, "Temp", "KSV.ptr"));
            card = Card(form, folder, category, 1);
            Type(card, field, "20 Kč");
            Click(card, "butUlozitAZavrit");
            Assert.Equal("20 Kč", Lines(folder).Single().Split(';')[7]);
        }

        [Theory, InlineData("CoinEditForm", "TYPMINCEPAMETNI"), InlineData("MedievalCoinForm", "MINCESTREDOVEK")]
        public void ASemicolonInTheSearchTextStaysInItsField(string form, string category)
        {
            string folder = TestFolder.Create();
            // A 58-field record with number 1 in field 4; field 25 already holds encoded text and
            // field 35 a plain value.
            string[] record = Enumerable.Repeat(string.Empty, 58).ToArray();
            record[0] = category; record[1] = "K"; record[2] = "S"; record[3] = "V"; record[4] = "1"; record[25] = "Praha@SEMICOLON@Brno"; record[35] = "E-17";
            File.WriteAllText(Path.Combine(folder, "Katalogy", "KSV.ptr"), string.Join(";", record) + "\r\n");
            // Opening and saving without changes must write field 25 unchanged. If the marker were
            // turned back into a real semicolon, the later fields would shift and field 35 would
            // no longer read E-17.
            Click(Card(form, folder, category, 1), "butUlozitAZavrit");
            string[] fields = Lines(folder).Single().Split(';');
            Assert.Equal("Praha@SEMICOLON@Brno", fields[25]);
            Assert.Equal("E-17", fields[35]);
        }

        [Theory, InlineData("TYPMINCEPAMETNIOBCHODNI"), InlineData("MEDAILEOBCHODNI")]
        public void ATradeCoinOrMedalKeepsItsOccasionInField30(string category)
        {
            string folder = TestFolder.Create();
            CollectionForm card = Card("CoinDetailForm2", folder, category, 0);
            Type(card, "txtTypVyznamenani", "Olympiáda 1980");
            Type(card, "txtUlozeni", "Album 2");
            Click(card, "butUlozitAZavrit");
            string[] line = Lines(folder).Single().Split(';');
            // The trade form writes the occasion to field 30 and the storage place to 33, and
            // leaves field 8 empty.
            Assert.Equal(new[] { "", "Olympiáda 1980", "Album 2" }, new[] { line[8], line[30], line[33] });
            card = Card("CoinDetailForm2", folder, category, 1);
            Assert.Equal("Olympiáda 1980", Find<TextBox>(card, "txtTypVyznamenani").Text);
            Assert.Equal("Album 2", Find<TextBox>(card, "txtUlozeni").Text);
            card.Close();
        }

        [Fact]
        public void ACopiedCoinIsANewRecordInTheChosenChapter()
        {
            string folder = TestFolder.Create();
            // The name file lists the single chapter K/S/V, and the copy dialog's chapter box is
            // set to W.
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "K;S;V\r\n");
            CollectionForm card = Card("CoinForm", folder, "MINCE", 0);
            Type(card, "txtNominal", "5 Kčs");
            // Saving first keeps the card open with record 1, so the copy below is made from a
            // saved coin.
            Click(card, "butUlozit");
            // The copy opens ChapterSelectDialog modally, so its answer is set up before the
            // click.
            using (WhenOpen<ChapterSelectDialog>(d => { d.Controls.Find("comboKapitola", true)[0].Text = "W"; Click(d, "butOK"); }))
                Click(card, "butKopirovat");
            Click(card, "butUlozitAZavrit");
            Assert.Equal("5 Kčs", Lines(folder).Single().Split(';')[7]);
            // The copy goes to KSW.ptr as that chapter's record 1, while KSV.ptr still holds
            // exactly one line.
            string[] copy = File.ReadAllLines(Path.Combine(folder, "Katalogy", "KSW.ptr"))[0].Split(';');
            Assert.Equal(new[] { "MINCE", "K", "S", "W", "1" }, copy.Take(5));
            Assert.Equal("5 Kčs", copy[7]);
        }

        [Fact]
        public void TheTrialVersionRefusesACopyPastFiftyRecords()
        {
            string folder = TestFolder.Create();
            // Fifty records numbered 1 to 50. Each has 5 fields plus 55 more semicolons, giving 60
            // fields per line.
            File.WriteAllLines(Path.Combine(folder, "Katalogy", "KSV.ptr"), Enumerable.Range(1, 50).Select(i => "MINCE;K;S;V;" + i + new string(';', 55)));
            CollectionForm card = Card("CoinForm", folder, "MINCE", 1);
            bool refused = false;
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                // Any open form whose type name contains MessageBox counts as the refusal and is
                // closed, so the Click below can return.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box != null) { refused = true; box.Close(); }
            };
            using (closer)
            {
                closer.Start();
                Click(card, "butKopirovat");
            }
            Assert.True(refused);
            // No line is added and the chapter dialog never opens, so the refusal comes before the
            // copy starts.
            Assert.Equal(50, Lines(folder).Length);
            Assert.False(Application.OpenForms.OfType<ChapterSelectDialog>().Any());
            card.Close();
        }

        [Fact]
        public void AnEmptyRequiredFieldIsMarkedUntilItIsFilled()
        {
            CollectionForm card = Card("CoinForm", TestFolder.Create(), "MINCE", 0);
            TextBox nominal = Find<TextBox>(card, "txtNominal");
            // A new card already marks the empty nominal field, before anything has been typed.
            Assert.NotEqual(string.Empty, card.TextErrorProvider.GetError(nominal));
            Type(card, "txtNominal", "1 Kč");
            Assert.Equal(string.Empty, card.TextErrorProvider.GetError(nominal));
            card.Close();
        }

        [Fact]
        public void ALongNoteGoesThroughTheNoteEditorIntoTheNotesFile()
        {
            string folder = TestFolder.Create();
            CollectionForm card = Card("CoinForm", folder, "MINCE", 0);
            Type(card, "txtNominal", "1 Kč");
            // A 300-character note is typed into the detail box, and that opens NoteEditorDialog.
            string note = new string('n', 300);
            // The editor's text, not the typed one, must reach the file, so the editor appends a
            // word before closing.
            using (WhenOpen<NoteEditorDialog>(d => { d.txtNote.Text = note + " konec"; d.Close(); }))
                Type(card, "txtPoznamkaDetail", note);
            Click(card, "butUlozitAZavrit");
            // The note file is named from the chapter letters and record number 1.
            Assert.Equal(note + " konec", File.ReadAllText(Path.Combine(folder, "Poznamky", "KSV_1.ptr")));
        }

        [Fact]
        public void TypingInTheValuePickerKeepsItOpenUntilAValueIsPicked()
        {
            string folder = TestFolder.Create();
            CollectionForm card = Card("CoinForm", folder, "MINCE", 0);
            // Saves a record with 5 Kčs first, so the picker has a value to offer.
            Type(card, "txtNominal", "5 Kčs");
            Click(card, "butUlozitAZavrit");
            card = Card("CoinForm", folder, "MINCE", 0);
            TextBox nominal = Find<TextBox>(card, "txtNominal");
            // Starting at Abort means None can only come from the picker's own DialogResult read
            // inside the callback.
            DialogResult afterTyping = DialogResult.Abort;
            // Typing a partial value must leave the picker open (DialogResult still None), and
            // selecting entry 0 then fills the nominal box.
            using (WhenOpen<ItemPickerForm>(p => { ComboBox c = Find<ComboBox>(p, "comboPolozka"); c.Text = "5"; afterTyping = p.DialogResult; c.SelectedIndex = 0; }))
                nominal.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(DialogResult.None, afterTyping);
            Assert.Equal("5 Kčs", nominal.Text);
            card.Close();
        }

        [Fact]
        public void AChapterOfCoinsSavesOneLinePerYear()
        {
            string folder = TestFolder.Create();
            CollectionForm card = Card("CoinCatalogForm", folder, "MINCEKAPITOLA", 0);
            Type(card, "txtNominal", "1 Kčs");
            // Each butAdd takes the year currently in txtRocnik as one coin of the chapter.
            foreach (string year in new[] { "1957", "1922" })
            {
                Type(card, "txtRocnik", year);
                Click(card, "butAdd");
            }
            Click(card, "butUlozitAZavrit");
            string[][] lines = Lines(folder).Select(l => l.Split(';')).ToArray();
            // The years are sorted before comparing, so the check does not depend on the order of
            // the lines.
            Assert.Equal(new[] { "1922", "1957" }, lines.Select(l => l[20]).OrderBy(y => y));
            // Every line, one per year, carries the category and the shared nominal.
            Assert.All(lines, l => Assert.Equal(new[] { "MINCEKAPITOLA", "1 Kčs" }, new[] { l[0], l[7] }));
        }

        [Fact]
        public void ANewChapterOfCoinsKeepsItsInsertDateWhenSavedAgain()
        {
            string folder = TestFolder.Create();
            CollectionForm card = Card("CoinCatalogForm", folder, "MINCEKAPITOLA", 0);
            Type(card, "txtNominal", "1 Kčs");
            Type(card, "txtRocnik", "1957");
            Click(card, "butAdd");
            // The first save writes 1957; the second adds 1922 to the same chapter card.
            Click(card, "butUlozit");
            Type(card, "txtRocnik", "1922");
            Click(card, "butAdd");
            Click(card, "butUlozitAZavrit");
            // The date is day-month-year with no leading zeros, built the same way the asserted
            // field 55 is expected to hold it.
            string today = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
            // Both lines, including the one added after the first save, must keep the insert date
            // in field 55.
            Assert.All(Lines(folder), l => Assert.Equal(today, l.Split(';')[55]));
            card = Card("CoinCatalogForm", folder, "MINCEKAPITOLA", 1);
            // The reopened card's title shows the insert date after the suffix text.
            Assert.Contains(card.Texts2.EntryInsertedSuffix + today, card.Text);
            card.Close();
        }

        [Fact]
        public void ClosingTheCoinDialogUnsavedKeepsTheCoin()
        {
            string folder = TestFolder.Create();
            CollectionForm card = Card("CoinCatalogForm", folder, "MINCEKAPITOLA", 0);
            Type(card, "txtNominal", "1 Kčs");
            Type(card, "txtRocnik", "1957");
            Type(card, "txtCena1", "100");
            Click(card, "butAdd");
            Click(card, "butUlozit");
            // EditCoinLabel is private and normally runs from a click on the item label, so it is
            // called by reflection with lblItem1.
            System.Reflection.MethodInfo edit = typeof(CoinCatalogForm).GetMethod("EditCoinLabel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            Timer boxCloser = new Timer { Interval = 100 };
            // Closes any open message box on each tick, so prompts shown while the coin dialog
            // closes do not block the loop.
            boxCloser.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
            string[] line = null;
            using (boxCloser)
                foreach (string button in new[] { "butZavrit", "butUlozitAZavrit", "butZavrit" })
                {
                    // Start on a timer that is already running only keeps it running; the using
                    // block disposes it after the loop.
                    boxCloser.Start();
                    using (WhenOpen<CoinForm>(d => Click(d, button)))
                        edit.Invoke(card, new object[] { Find<Label>(card, "lblItem1") });
                    // Only the MINCEKAPITOLA line is checked, so other lines the file may hold do
                    // not break Single.
                    line = Lines(folder).Single(l => l.StartsWith("MINCEKAPITOLA")).Split(';');
                    Assert.Equal(new[] { "1957", "100" }, new[] { line[20], line[27] });
                }
            Assert.Equal("", line[49]);
            card.Close();
        }

        [Fact]
        public void ThePriceOverviewRecommendsFromTheSavedPrices()
        {
            string folder = TestFolder.Create();
            PriceEditorForm prices = new PriceEditorForm(folder, 1, 0, new LocalizedTexts(), "MINCE", "K", "S", "V", Back, Button, Box, true);
            prices.Show();
            Type(prices, "txtCena1", "100");
            Type(prices, "txtCena2", "120");
            Type(prices, "txtCena3", "140");
            Click(prices, "butUlozit");
            // Each saved price is one line of seven fields with the price in field 5, in
            // Ceny/KSV_1.ptr for record 1.
            Assert.Equal(new[] { ";;;;;100;", ";;;;;120;", ";;;;;140;" }, File.ReadAllLines(Path.Combine(folder, "Ceny", "KSV_1.ptr")));

            Type(prices, "txtCenaDoporucit", "90");
            Find<CheckBox>(prices, "chkIgnorovatStav").Checked = true;
            // With both boxes checked, the average takes all three saved prices: (100 + 120 + 140)
            // / 3 = 120, shown as 120,00.
            Find<CheckBox>(prices, "chkIgnorovatDatum").Checked = true;
            string advice = null, average = null;
            // RecommendationForm opens modally from butDoporucit, so its labels are read and it is
            // closed from the timer.
            using (WhenOpen<RecommendationForm>(r => { advice = r.Controls.Find("lblDoporuceno", true)[0].Text; average = r.Controls.Find("txtPrumernaCena", true)[0].Text; r.Close(); }))
                Click(prices, "butDoporucit");
            Assert.Equal("DOPORUČENO", advice);
            Assert.Equal("120,00", average);
        }

        [Fact]
        public void ThePriceOverviewReadsDecimalPricesUnderADotCulture()
        {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            // Switches the thread to a culture whose decimal separator is a dot, to check how the
            // prices are parsed and shown.
            System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            try
            {
                PriceEditorForm prices = new PriceEditorForm(TestFolder.Create(), 1, 0, new LocalizedTexts(), "MINCE", "K", "S", "V", Back, Button, Box, true);
                prices.Show();
                Type(prices, "txtCena1", "10,5");
                // One price is typed with a comma and one with a dot, and nothing is saved before
                // the overview opens.
                Type(prices, "txtCenaDoporucit", "12.5");
                Find<CheckBox>(prices, "chkIgnorovatStav").Checked = true;
                Find<CheckBox>(prices, "chkIgnorovatDatum").Checked = true;
                string compared = null, average = null;
                using (WhenOpen<RecommendationForm>(r => { compared = r.Controls.Find("txtPorovnavanaCena", true)[0].Text; average = r.Controls.Find("txtPrumernaCena", true)[0].Text; r.Close(); }))
                    Click(prices, "butDoporucit");
                // Both values must come out as 12,50 and 10,50 under en-US.
                Assert.Equal(new[] { "12,50", "10,50" }, new[] { compared, average });
            }
            finally
            {
                // Restores the thread's culture even when an assertion fails, so later tests on
                // this thread are not affected.
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ADecorationIsSoldToACustomerIntoTheShopFile()
        {
            string folder = TestFolder.Create();
            // Sixty fields, with the unset ones null; string.Join writes them as empty fields.
            // This is record 3 of chapter A/B/C, with category ZAKAZNIK and the code g-1 in field
            // 6.
            string[] customer = new string[60];
            customer[0] = "ZAKAZNIK"; customer[1] = "A"; customer[2] = "B"; customer[3] = "C"; customer[4] = "3";
            customer[6] = "g-1"; customer[7] = "Novák"; customer[8] = "Jan"; customer[35] = "77";
            File.WriteAllText(Path.Combine(folder, "Katalogy", "ABC.ptr"), string.Join(";", customer) + "\r\n");
            CollectionForm card = Card("MedalSaleForm", folder, "TYPVYZNAMENANIOBCHODNI", 0);
            Type(card, "txtPopis", "Řád Bílého lva");
            Type(card, "txtVyrobenoKusu", "5");
            // Saves the card first, giving it record number 1 for the sale line.
            Click(card, "butUlozit");
            // The first context-menu item of the customer grid opens AddCustomerForm. The callback
            // checks the first listed customer, enters a count of 2 and adds it.
            using (WhenOpen<AddCustomerForm>(d => { ((CheckedListBox)d.Controls.Find("listCheck", true)[0]).SetItemChecked(0, true); Type(d, "txtPocet", "2"); Click(d, "butPridat"); }))
                Find<DataGridView>(card, "gridSeznamZakazniku").ContextMenuStrip.Items[0].PerformClick();
            // The sale is filed under the customer's chapter and number, in ABC_3.ptr.
            string[] sale = File.ReadAllLines(Path.Combine(folder, "Obchod", "ABC_3.ptr"))[0].Split(';');
            // The expected fields are: the customer code and number, the card's chapter letters
            // joined, its record number, its category, and the sold count.
            Assert.Equal(new[] { "g-1", "3", "KSV", "1", "TYPVYZNAMENANIOBCHODNI", "2" },
                new[] { sale[0], sale[1], sale[9] + sale[10] + sale[11], sale[8], sale[12], sale[15] });
            Assert.Equal("3", Lines(folder).Single().Split(';')[47]);
            card.Close();
        }
    }
}

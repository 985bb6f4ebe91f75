/*
 * Opens each card type by reflection with its 13-argument constructor, fills its boxes and presses
 * its buttons by control name, then reads back the line-per-record chapter file
 * SouborKatalogKapitola.ptr under Katalogy. Each test starts from a new folder from
 * TestFolder.Create. Modal dialogs are handled by a polling timer, queued before the click that
 * opens them. The Kinds table runs the shared save, edit, copy and delete tests once per category.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Zenrilin.Tests
{
    /// <summary>
    /// Badge, postcard, photo, publication, stamp, music, mineral and curiosity cards, opened the
    /// way MainForm opens them (13-argument constructor, file "Soubor", catalogue "Katalog",
    /// chapter "Kapitola", unlicensed) and driven through their boxes and buttons.
    /// </summary>
    public class BadgeStampCardTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            // Controls.Find with true searches nested containers as well. First throws if no
            // control has that name.
            return (T)form.Controls.Find(name, true).First();
        }

        private static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        private static string[] Records(string folder, string chapter = "Kapitola")
        {
            // The chapter file name joins file, catalogue and chapter with no separator, for
            // example SouborKatalogKopie.ptr for the chapter Kopie.
            string file = Path.Combine(folder, "Katalogy", "SouborKatalog" + chapter + ".ptr");
            // Blank lines are dropped so a trailing line break does not count as a record. A
            // missing file reads as no records.
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l.Length > 0).ToArray() : new string[0];
        }

        /// <summary>Acts on the modal window of type T (matched by name) once it is shown.</summary>
        private static void WhenOpen(string typeName, Action<Form> act)
        {
            // The Windows Forms timer ticks on the UI thread, and a modal dialog keeps pumping
            // messages. So act runs while the click that opened the dialog is still waiting.
            // WhenOpen must therefore be called before that click.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Matches any visible open form whose type name contains the given text, so it
                // finds the first such window.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains(typeName) && f.Visible);
                if (dialog != null)
                {
                    // Stopping before act runs means act runs once, even if the dialog stays open
                    // across later ticks.
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
        }

        private static Form Card(string form, string category, string folder, int record)
        {
            Type type = typeof(CollectionForm).Assembly.GetType("Zenrilin." + form);
            // The argument order must match the card constructors: folder, record number, texts,
            // category, file, catalogue, chapter, three colours and three flags. Record 0 opens an
            // empty card, and a positive number loads that record.
            Form card = (Form)Activator.CreateInstance(type, folder, record, new LocalizedTexts(), category, "Soubor", "Katalog", "Kapitola", Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true, false, false);
            card.Show();
            return card;
        }

        /// <summary>Saves a new card with the given text typed in its main box; returns the folder.</summary>
        private static string SaveNew(string form, string category, string box, string text)
        {
            string folder = TestFolder.Create();
            Form card = Card(form, category, folder, 0);
            Find<TextBox>(card, box).Text = text;
            // Every new card also gets the evidence number E-17, so the tests can check that a
            // second box is saved as well.
            Find<TextBox>(card, "txtEvidCislo").Text = "E-17";
            Click(card, "butUlozitAZavrit");
            return folder;
        }

        /// <summary>
        /// Each row gives a form type, a category and the name of the box the test types into.
        /// PostcardEditorForm and MineralDetailForm appear with several categories.
        /// </summary>
        public static readonly object[][] Kinds =
        {
            new object[] { "BadgeForm", "ODZNAK", "txtPopis" },
            new object[] { "SalesBadgeForm", "ODZNAKOBCHODNI", "txtPopis" },
            new object[] { "BadgeEditForm", "ROZLISOVACIZNAK", "txtPopis" },
            new object[] { "PostcardEditorForm", "POHLEDNICE", "txtPopis" },
            new object[] { "PostcardEditorForm", "POHLEDNICEB", "txtPopis" },
            new object[] { "PostcardEditorForm", "FOTOGRAFIEA", "txtPopis" },
            new object[] { "PostcardEditorForm", "FOTOGRAFIEB", "txtPopis" },
            new object[] { "PhotoDetailForm", "OBRAZEK", "txtNazev" },
            new object[] { "StampDetailForm", "POSTOVNIZNAMKA", "txtPopis" },
            new object[] { "PublicationForm", "LITERATURA", "txtNazev" },
            new object[] { "RecordEditForm", "HUDEBNINOSIC", "txtNazev" },
            new object[] { "MineralDetailForm", "MINERAL", "txtNazev" },
            new object[] { "MineralDetailForm", "METEORIT", "txtNazev" },
            new object[] { "CollectionItemForm", "PIVNIKURIOZITA", "txtNazev" },
        };

        [Theory, MemberData(nameof(Kinds))]
        public void ANewCardIsSavedAsALineOfItsChapter(string form, string category, string box)
        {
            string folder = SaveNew(form, category, box, "Sokolský slet 1932");
            string[] fields = Records(folder).Single().Split(';');
            // The first five fields are category, file, catalogue, chapter and record number. The
            // first record in an empty chapter gets 1.
            Assert.Equal(new[] { category, "Soubor", "Katalog", "Kapitola", "1" }, fields.Take(5));
            Assert.Contains("Sokolský slet 1932", fields);
            Assert.Contains("E-17", fields);
        }

        [Theory, MemberData(nameof(Kinds))]
        public void AnEditedCardRewritesItsLine(string form, string category, string box)
        {
            string folder = SaveNew(form, category, box, "Sokolský slet 1932");
            Form card = Card(form, category, folder, 1);
            // Reopening record 1 must show the saved text in the same box.
            Assert.Equal("Sokolský slet 1932", Find<TextBox>(card, box).Text);
            Find<TextBox>(card, box).Text = "Všesokolský slet 1938";
            Click(card, "butUlozitAZavrit");
            string[] fields = Records(folder).Single().Split(';');
            Assert.Equal("1", fields[4]);
            Assert.Contains("Všesokolský slet 1938", fields);
            Assert.DoesNotContain("Sokolský slet 1932", fields);
        }

        [Theory, InlineData("BadgeForm", "ODZNAK", "txtPopis"), InlineData("RecordEditForm", "HUDEBNINOSIC", "txtNazev")]
        public void ATempFileLeftByAFailedSaveDoesNotDuplicateRecords(string form, string category, string box)
        {
            string folder = SaveNew(form, category, box, "Sokolský slet 1932");
            // A copy of the chapter file is placed in Temp, as a save interrupted partway through
            // would leave it. Saving again must still leave one record.
            File.Copy(Path.Combine(folder, "Katalogy", "SouborKatalogKapitola.ptr"), Path.Combine(folder, "Temp", "SouborKatalogKapitola.ptr"));
            Click(Card(form, category, folder, 1), "butUlozitAZavrit");
            Assert.Single(Records(folder));
        }

        [Theory, MemberData(nameof(Kinds))]
        public void ACopiedCardIsSavedIntoTheChosenChapter(string form, string category, string box)
        {
            string folder = SaveNew(form, category, box, "Sokolský slet 1932");
            // Writes a catalogue list line naming Soubor, Katalog and Kapitola before the chapter
            // dialog is opened.
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "Soubor;Katalog;Kapitola\r\n");
            Form card = Card(form, category, folder, 1);
            // Queued before the copy button is pressed. It types a new chapter name, Kopie, into
            // the dialog and confirms it.
            WhenOpen("ChapterSelectDialog", dialog =>
            {
                Find<ComboBox>(dialog, "comboKapitola").Text = "Kopie";
                Click(dialog, "butOK");
            });
            Click(card, "butKopirovat");
            Click(card, "butUlozitAZavrit");
            Assert.Single(Records(folder));
            string[] fields = Records(folder, "Kopie").Single().Split(';');
            // The copy is stored in its own chapter file and numbered 1 there, while the original
            // chapter keeps its single line.
            Assert.Equal(new[] { category, "Soubor", "Katalog", "Kopie", "1" }, fields.Take(5));
            Assert.Contains("Sokolský slet 1932", fields);
        }

        [Theory, MemberData(nameof(Kinds))]
        public void ADeletedCardIsMarkedAndClosingWritesNothing(string form, string category, string box)
        {
            string folder = SaveNew(form, category, box, "Sokolský slet 1932");
            Form card = Card(form, category, folder, 1);
            Find<CheckBox>(card, "chkSmazano").Checked = true;
            Click(card, "butUlozit");
            // After the plain save button, field 54 of the line holds "1" for a card marked as
            // deleted.
            Assert.Equal("1", Records(folder).Single().Split(';')[54]);

            card = Card(form, category, folder, 1);
            Find<TextBox>(card, box).Text = "neuloženo";
            // The close button returns Cancel, and the text typed after reopening must not reach
            // the file.
            Click(card, "butZavrit");
            Assert.Equal(DialogResult.Cancel, card.DialogResult);
            Assert.DoesNotContain("neuloženo", File.ReadAllText(Path.Combine(folder, "Katalogy", "SouborKatalogKapitola.ptr")));
        }
    
        [Fact]
        public void AStampKeepsValueOccasionAndCountryInTheirFields()
        {
            string folder = TestFolder.Create();
            Form card = Card("StampDetailForm", "POSTOVNIZNAMKA", folder, 0);
            Find<TextBox>(card, "txtPopis").Text = "5 Kčs";
            Find<TextBox>(card, "txtTema").Text = "Olympijské hry";
            Find<TextBox>(card, "txtStat").Text = "ČSR";
            Find<CheckBox>(card, "chkDlouhaAdresa").Checked = true;
            Click(card, "butUlozitAZavrit");
            string[] fields = Records(folder).Single().Split(';');
            // Fields 7, 8 and 9 must be value, occasion and country in that order. This holds only
            // because StampDetailForm swaps fields 8 and 9 relative to the postcard layout when it
            // reads and writes.
            Assert.Equal(new[] { "5 Kčs", "Olympijské hry", "ČSR" }, fields.Skip(7).Take(3));
            // The postmark check box reuses the postcard's long-address box, which is stored in
            // field 30.
            Assert.Equal("1", fields[30]);
        }

        [Fact]
        public void APostcardsNoteIsShownAgainAndKeptByTheNextSave()
        {
            string folder = SaveNew("PostcardEditorForm", "POHLEDNICE", "txtPopis", "Karlův most");
            Form card = Card("PostcardEditorForm", "POHLEDNICE", folder, 1);
            Find<TextBox>(card, "txtPoznamkaDetail").Text = "Koupeno v Brně";
            Click(card, "butUlozitAZavrit");
            card = Card("PostcardEditorForm", "POHLEDNICE", folder, 1);
            Assert.Equal("Koupeno v Brně", Find<TextBox>(card, "txtPoznamkaDetail").Text);
            // The second save leaves the note box untouched, so this checks that a loaded note is
            // written back unchanged.
            Click(card, "butUlozitAZavrit");
            // The note lives outside the record line, in Poznamky, named after the chapter file
            // plus "_" and the record number.
            Assert.Equal("Koupeno v Brně", File.ReadAllText(Path.Combine(folder, "Poznamky", "SouborKatalogKapitola_1.ptr")));
        }

        [Fact]
        public void AMusicCarriersTrackListIsSavedBesideItsLine()
        {
            string folder = TestFolder.Create();
            Form card = Card("RecordEditForm", "HUDEBNINOSIC", folder, 0);
            Find<TextBox>(card, "txtNazev").Text = "Má vlast";
            Find<TextBox>(card, "txtPoradi1").Text = "1";
            Find<TextBox>(card, "txtSkladba1").Text = "Vyšehrad";
            Find<TextBox>(card, "txtCas1").Text = "15:20";
            Click(card, "butUlozitAZavrit");
            Assert.Contains("Má vlast", Records(folder).Single().Split(';'));
            string[] tracks = File.ReadAllLines(Path.Combine(folder, "Skladby", "SouborKatalogKapitola_1.ptr"));
            // A track row is order, title, lyrics, music and time, each followed by a semicolon.
            // Here the lyrics and music are empty.
            Assert.Equal("1;Vyšehrad;;;15:20;", tracks[0]);
            // The file holds 80 rows, so every track row is written even when it is empty.
            Assert.Equal(80, tracks.Length);
        }

        private static Form QuickEntry(string folder, string category)
        {
            // Quick entry takes no record number and has a different argument list from the cards.
            QuickEntryForm form = new QuickEntryForm(folder, new LocalizedTexts(), category, "Soubor", "Katalog", "Kapitola", Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true, string.Empty, false);
            form.Show();
            return form;
        }

        [Fact]
        public void QuickEntryAddsARecordAndRefusesAnEmptyForm()
        {
            string folder = TestFolder.Create();
            Form form = QuickEntry(folder, "ODZNAK");
            Click(form, "butUlozit");
            // Saving an empty quick-entry form writes no line and does not even create a record.
            Assert.Empty(Records(folder));
            Find<TextBox>(form, "txtNominal").Text = "Sokolský slet";
            Find<TextBox>(form, "txtRocnik").Text = "1932";
            Click(form, "butUlozitAZavrit");
            string[] fields = Records(folder).Single().Split(';');
            Assert.Equal(new[] { "ODZNAK", "Soubor", "Katalog", "Kapitola", "1" }, fields.Take(5));
            Assert.Contains("Sokolský slet", fields);
            Assert.Contains("1932", fields);
        }

        [Fact]
        public void TheTrialStopsQuickEntryAtFiftyRecords()
        {
            string folder = TestFolder.Create();
            // Fifty ODZNAK lines in another catalogue file count toward the trial limit, so the
            // next record is refused even though this chapter is empty.
            File.WriteAllLines(Path.Combine(folder, "Katalogy", "Jiny.ptr"), Enumerable.Repeat("ODZNAK;Jiny", 50));
            Form form = QuickEntry(folder, "ODZNAK");
            Find<TextBox>(form, "txtNominal").Text = "Sokolský slet";
            // The refusal message is closed from the timer so that the click can return.
            WhenOpen("MessageBox", box => box.Close());
            Click(form, "butUlozit");
            Assert.Empty(Records(folder));
        }

        [Fact]
        public void ASaleWithoutPiecesIsRefused()
        {
            string folder = TestFolder.Create();
            Form card = Card("SalesBadgeForm", "ODZNAKOBCHODNI", folder, 0);
            Find<TextBox>(card, "txtPopis").Text = "Odznak na prodej";
            bool refused = false;
            WhenOpen("MessageBox", box => { refused = true; box.Close(); });
            // The first item of the customer grid's context menu starts a sale. With the
            // made-pieces box left empty, it must show a message and save nothing.
            Find<DataGridView>(card, "gridSeznamZakazniku").ContextMenuStrip.Items[0].PerformClick();
            Assert.True(refused);
            Assert.Empty(Records(folder));
        }

        [Fact]
        public void ABusinessBadgeIsSoldToACustomer()
        {
            string folder = TestFolder.Create();
            // The customer line has 58 fields, all empty except category, file, catalogue,
            // chapter, record number 1, evidence number Z-1, surname and first name.
            string[] customer = new string[58];
            for (int i = 0; i < customer.Length; i++) customer[i] = string.Empty;
            customer[0] = "ZAKAZNIK2"; customer[1] = "Zak"; customer[2] = "Kat"; customer[3] = "Kap"; customer[4] = "1"; customer[6] = "Z-1"; customer[7] = "Novák"; customer[8] = "Jan";
            File.WriteAllText(Path.Combine(folder, "Katalogy", "ZakKatKap.ptr"), string.Join(";", customer) + "\r\n");
            Form card = Card("SalesBadgeForm", "ODZNAKOBCHODNI", folder, 0);
            Find<TextBox>(card, "txtPopis").Text = "Odznak na prodej";
            Find<TextBox>(card, "txtVyrobenoKusu").Text = "10";
            WhenOpen("AddCustomerForm", dialog =>
            {
                Find<CheckedListBox>(dialog, "listCheck").SetItemChecked(0, true);
                Find<TextBox>(dialog, "txtPocet").Text = "2";
                Click(dialog, "butPridat");
            });
            Find<DataGridView>(card, "gridSeznamZakazniku").ContextMenuStrip.Items[0].PerformClick();
            // The sale is stored under Obchod in a file named after the customer's chapter file
            // and record number, here ZakKatKap_1.ptr.
            string[] sale = File.ReadAllLines(Path.Combine(folder, "Obchod", "ZakKatKap_1.ptr")).Where(l => l.Length > 0).Single().Split(';');
            Assert.Equal(new[] { "Z-1", "1", "Zak", "Kat", "Kap" }, sale.Take(5));
            Assert.Equal("ODZNAKOBCHODNI", sale[12]);
            // Field 12 of the sale holds the card's category, and field 15 holds the 2 pieces
            // sold.
            Assert.Equal("2", sale[15]);
            // Of 10 pieces made, 2 are sold, which leaves 8 in the remaining box.
            Assert.Equal("8", Find<TextBox>(card, "txtZbyva").Text);
            // Making the sale also saves the card itself as a record.
            Assert.Contains("Odznak na prodej", Records(folder).Single().Split(';'));
        }

        [Fact]
        public void ADroppedPictureBecomesAnImageRecord()
        {
            string folder = TestFolder.Create();
            string picture = Path.Combine(folder, "Temp", "hrad.png");
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            ImageInsertDialog dialog = new ImageInsertDialog(folder, new LocalizedTexts(), "OBRAZEK", "Soubor", "Katalog", "Kapitola", Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true, false, false);
            dialog.Show();
            Find<TextBox>(dialog, "txtEvidCislo").Text = "O-3";
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { picture });
            Panel panel = Find<Panel>(dialog, "panel1");
            // OnDragDrop is protected, so it is called by reflection to feed the panel a file
            // drop. The drop alone saves the record, with no button pressed.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
            string[] fields = Records(folder).Single().Split(';');
            Assert.Equal(new[] { "OBRAZEK", "Soubor", "Katalog", "Kapitola", "1" }, fields.Take(5));
            Assert.Contains("O-3", fields);
            // The picture is copied into Obrazky under the chapter file name, the record number
            // and the letter a.
            Assert.True(File.Exists(Path.Combine(folder, "Obrazky", "SouborKatalogKapitola_1a.png")));
        }

        [Fact]
        public void ASemicolonInASavedSourcePathStaysInItsField()
        {
            string folder = TestFolder.Create();
            // The file name contains a semicolon, the same character that separates fields in a
            // record line. With chkUlozitZdroj checked, this path is saved as a field and must not
            // split the line.
            string picture = Path.Combine(folder, "Temp", "hrad;zima.png");
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            ImageInsertDialog dialog = new ImageInsertDialog(folder, new LocalizedTexts(), "OBRAZEK", "Soubor", "Katalog", "Kapitola", Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true, false, false);
            dialog.Show();
            Find<CheckBox>(dialog, "chkUlozitZdroj").Checked = true;
            Find<TextBox>(dialog, "txtEvidCislo").Text = "O-3";
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { picture });
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Panel>(dialog, "panel1"), new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
            string[] fields = Records(folder).Single().Split(';');
            // PhotoDetailForm reads the source from field 14 and the evidence number from field 35.
            Assert.Equal(picture, fields[14].Replace("@SEMICOLON@", ";"));
            // The evidence number must still land in field 35, which shows that the path did not
            // shift the later fields.
            Assert.Equal("O-3", fields[35]);
        }
    }
}

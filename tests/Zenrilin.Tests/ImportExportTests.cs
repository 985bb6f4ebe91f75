/*
 * Drives the import and export windows end to end on a fresh test folder and checks the .ptr files
 * they write. Imports either open CatalogImportForm directly with in-memory lines, targeting
 * chapter Knihy/Beletrie/Klasika, or go through ImportForm, whose click opens AssignmentForm and
 * CatalogImportForm as modal windows. Answering runs a timer during the blocking click so those
 * windows are filled in and message boxes are closed and recorded. MapColumns picks the import
 * type and then one field per visible column combo. Records are checked by splitting lines on
 * semicolons, with the category, three chapter names and record number in fields 0 to 4.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Zenrilin.Tests
{
    public class ImportExportTests
    {
        /// <summary>
        /// One shared set of texts supplies the import type captions and the expected message
        /// texts, so assertions compare against it instead of literal strings.
        /// </summary>
        private static readonly LocalizedTexts Texts = new LocalizedTexts();

        /// <summary>
        /// Searches nested containers too; throws IndexOutOfRangeException when no control has the
        /// name, which fails the test at that step.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>The visible field combos of the import dialog, in the order of the file's columns.</summary>
        private static List<ComboBox> FieldCombos(Form form)
        {
            List<ComboBox> combos = new List<ComboBox>();
            Control control = null;
            // GetNextControl with forward true walks the descendants in tab order, starting from
            // the first when given null; that order is taken as the column order of the file.
            while ((control = form.GetNextControl(control, true)) != null)
            {
                // The type combo and hidden combos are skipped so index i of the result lines up
                // with column i.
                if (control is ComboBox && control.Name != "comboTyp" && control.Visible)
                {
                    combos.Add((ComboBox)control);
                }
            }
            return combos;
        }

        /// <summary>Chooses the import type and, for each column of the file, the field it fills.</summary>
        private static void MapColumns(Form form, string type, params string[] fields)
        {
            // The type is set before the combos are gathered because FieldCombos keeps only the
            // combos visible at that moment.
            Find<ComboBox>(form, "comboTyp").Text = type;
            List<ComboBox> combos = FieldCombos(form);
            for (int i = 0; i < fields.Length; i++)
            {
                // Combo items are KeyValuePair<string, string> and are matched by key, such as
                // Title or PurchaseDate, not by the caption shown; First throws when no item of
                // that combo has the key.
                combos[i].SelectedItem = combos[i].Items.Cast<object>().First(item => item is KeyValuePair<string, string> field && field.Key == fields[i]);
            }
        }

        /// <summary>Answers the modal windows that open while action runs; returns the texts of the message boxes.</summary>
        private static List<string> Answering(Action action, Action<Form> answer)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and its ticks still run inside the
            // message loop of a modal window, so it can answer the window that keeps action from
            // returning; the check runs every 50 ms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.Modal && open.GetType().Name.Contains("MessageBox"))
                    {
                        // The message text is read through reflection from a non-public instance
                        // field named msgbox_text of the message box form.
                        messages.Add((string)open.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(open));
                        open.Close();
                    }
                    else if (open.Modal && open.Visible)
                    {
                        // answer runs again on each tick for as long as the window stays open, so
                        // an answer that leaves the window open is repeated; the coin test guards
                        // its answer with shown.
                        answer(open);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally so the timer does not keep closing windows after action
                // returns or throws.
                timer.Stop();
            }
            return messages;
        }

        private static CatalogImportForm OpenImport(string folder, params string[] lines)
        {
            // The three names after the lines are the target chapter; records land in
            // Katalogy/KnihyBeletrieKlasika.ptr.
            CatalogImportForm form = new CatalogImportForm(folder, Texts, Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, lines.ToList(), "Knihy", "Beletrie", "Klasika", true);
            // Show, not ShowDialog, so the call returns and the test can set the controls itself.
            form.Show();
            return form;
        }

        [Fact]
        public void ALiteratureFileWithAHeaderRowBecomesRecordsWithTheirDates()
        {
            string folder = TestFolder.Create();
            CatalogImportForm form = OpenImport(folder, "Název;Autor;Koupeno", "Babička;Božena Němcová;2019-03-05", "Krakatit;Karel Čapek;");
            // With this box cleared the header row is not imported: the file ends up with the two
            // data rows only.
            Find<CheckBox>(form, "chkImportovatPrvniRadek").Checked = false;
            MapColumns(form, Texts.Literature, "Title", "Author", "PurchaseDate");
            Find<Button>(form, "butImportovat").PerformClick();

            string[] records = File.ReadAllLines(Path.Combine(folder, "Katalogy", "KnihyBeletrieKlasika.ptr"), Encoding.UTF8);
            Assert.Equal(2, records.Length);
            string[] first = records[0].Split(';');
            Assert.Equal(new[] { "LITERATURA", "Knihy", "Beletrie", "Klasika", "1" }, first.Take(5));
            Assert.Equal("Babička", first[7]);
            Assert.Equal("Božena Němcová", first[8]);
            // The date 2019-03-05 is stored as the three fields 2019;3;5, with no leading zeros.
            Assert.Contains("2019;3;5", records[0]);
            // Record numbers count up per row, and the row with an empty date is still written.
            Assert.Equal("2", records[1].Split(';')[4]);
            Assert.Equal("Krakatit", records[1].Split(';')[7]);
        }
    

        [Fact]
        public void AnUnreadableDateIsRefusedWithItsWarningAndTheRowKeptWithoutIt()
        {
            string folder = TestFolder.Create();
            // The first-row box keeps its default here, under which the single line is imported as
            // a record.
            CatalogImportForm form = OpenImport(folder, "Babička;zítra");
            MapColumns(form, Texts.Literature, "Title", "PurchaseDate");
            List<string> messages = Answering(() => Find<Button>(form, "butImportovat").PerformClick(), open => { });

            // Exactly one message box appears, the invalid date warning, and the import still
            // writes the row.
            Assert.Equal(new[] { Texts.InvalidDateFormat }, messages);
            string record = File.ReadAllText(Path.Combine(folder, "Katalogy", "KnihyBeletrieKlasika.ptr"), Encoding.UTF8);
            // Fields 4 to 6 read 1;1;0 and the title follows at field 7.
            Assert.StartsWith("LITERATURA;Knihy;Beletrie;Klasika;1;1;0;Babička;", record);
            Assert.DoesNotContain("zítra", record);
        }

        [Fact]
        public void ACsvFileIsImportedThroughTheImportWindowIntoANewChapter()
        {
            string folder = TestFolder.Create();
            string csv = Path.Combine(folder, "Temp", "nosice.csv");
            // The CSV file is written in code page 1250 with a header row, which the import window
            // is told to skip.
            File.WriteAllText(csv, "Album;Interpret\r\nMá vlast;Česká filharmonie\r\n", Encoding.GetEncoding(1250));
            ImportForm import = new ImportForm(folder, Texts, Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true);
            import.Show();
            Find<RadioButton>(import, "rbCSV").Checked = true;
            Find<RadioButton>(import, "rbVytvoritNoveKapitoly").Checked = true;
            Find<TextBox>(import, "txtCesta").Text = csv;
            // The click first opens AssignmentForm, filled with names for a new file, catalogue
            // and chapter, then CatalogImportForm, where the columns are mapped and the import
            // runs before the completion message box.
            List<string> messages = Answering(() => Find<Button>(import, "butImportovat").PerformClick(), open =>
            {
                if (open is AssignmentForm)
                {
                    Find<TextBox>(open, "txtSouborNew").Text = "Hudba";
                    Find<TextBox>(open, "txtKatalogNew").Text = "Klasika";
                    Find<TextBox>(open, "txtKapitolaNew").Text = "Desky";
                    Find<Button>(open, "butPriradit").PerformClick();
                }
                else if (open is CatalogImportForm)
                {
                    Find<CheckBox>(open, "chkImportovatPrvniRadek").Checked = false;
                    MapColumns(open, Texts.MusicMedium, "Column1", "PerformersColumn");
                    Find<Button>(open, "butImportovat").PerformClick();
                }
            });

            Assert.Equal(new[] { Texts.ImportCompleted }, messages);
            string record = File.ReadAllText(Path.Combine(folder, "Katalogy", "HudbaKlasikaDesky.ptr"), Encoding.UTF8);
            Assert.StartsWith("HUDEBNINOSIC;Hudba;Klasika;Desky;1;1;0;Má vlast;", record);
            // The performer column is kept apart from the record, in Interpreti under the
            // chapter's name with suffix _1 for record 1.
            Assert.Equal("Česká filharmonie", File.ReadAllText(Path.Combine(folder, "Interpreti", "HudbaKlasikaDesky_1.ptr")));
            // The new chapter is also listed in Katalogy/Zenrilin.ptr.
            Assert.Contains("Hudba;Klasika;Desky", File.ReadAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr")));
        }
    

        [Fact]
        public void OnTheFirstRunACsvFileIsImportedIntoAnExistingChapter()
        {
            string folder = TestFolder.Create();
            // The chapter is listed in Zenrilin.ptr beforehand, so the assignment window's combos
            // can name it; no chapter radio button is set in this test.
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "Hudba;Klasika;Desky;\r\n", Encoding.UTF8);
            string csv = Path.Combine(folder, "Temp", "nosice.csv");
            File.WriteAllText(csv, "Album;Interpret\r\nMá vlast;Česká filharmonie\r\n", Encoding.GetEncoding(1250));
            ImportForm import = new ImportForm(folder, Texts, Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true);
            import.Show();
            Find<RadioButton>(import, "rbCSV").Checked = true;
            Find<TextBox>(import, "txtCesta").Text = csv;
            List<string> messages = Answering(() => Find<Button>(import, "butImportovat").PerformClick(), open =>
            {
                if (open is AssignmentForm)
                {
                    Find<ComboBox>(open, "comboSoubor").Text = "Hudba";
                    Find<ComboBox>(open, "comboKatalog").Text = "Klasika";
                    Find<ComboBox>(open, "comboKapitola").Text = "Desky";
                    Find<Button>(open, "butPriradit").PerformClick();
                }
                else if (open is CatalogImportForm)
                {
                    Find<CheckBox>(open, "chkImportovatPrvniRadek").Checked = false;
                    MapColumns(open, Texts.MusicMedium, "Column1", "PerformersColumn");
                    Find<Button>(open, "butImportovat").PerformClick();
                }
            });

            Assert.Equal(new[] { Texts.ImportCompleted }, messages);
            // Single requires exactly one record in the chapter.
            Assert.StartsWith("HUDEBNINOSIC;Hudba;Klasika;Desky;1;1;0;Má vlast;", TestFolder.Lines(folder, "HudbaKlasikaDesky").Single());
        }

        [Fact]
        public void CoinChaptersOfAnotherInstallationKeepTheirRecordsApartInOneNewChapter()
        {
            string folder = TestFolder.Create();
            // The source is a program folder under Temp with its own Katalogy holding the export
            // files.
            string source = Path.Combine(folder, "Temp", "Zdroj");
            Directory.CreateDirectory(Path.Combine(source, "Katalogy"));
            // The two coin records come from chapters CSR and CSSR, and both carry record number
            // 1.
            File.WriteAllText(Path.Combine(source, "Katalogy", "ZenrilinExport.ptr"), "MINCEKAPITOLA;Stara;Mince;CSR;1;1;1 Kčs\r\nMINCEKAPITOLA;Stara;Mince;CSSR;1;1;2 Kčs\r\n");
            // This program folder has no universal settings yet.
            File.WriteAllText(Path.Combine(source, "Katalogy", "ZenrilinExportUni.ptr"), "UNIVERZALNIA;Hodinky\r\n");
            ImportForm import = new ImportForm(folder, Texts, Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true);
            import.Show();
            // With the program's own format the path is a folder, not a file.
            Find<RadioButton>(import, "rbVlastniFormat").Checked = true;
            Find<RadioButton>(import, "rbVytvoritNoveKapitoly").Checked = true;
            Find<TextBox>(import, "txtCesta").Text = source;
            // Each modal window is answered as the assignment window, without checking its type.
            List<string> messages = Answering(() => Find<Button>(import, "butImportovat").PerformClick(), open =>
            {
                Find<TextBox>(open, "txtSouborNew").Text = "Sbirka";
                Find<TextBox>(open, "txtKatalogNew").Text = "Mince";
                Find<TextBox>(open, "txtKapitolaNew").Text = "Republika";
                Find<Button>(open, "butPriradit").PerformClick();
            });

            Assert.Equal(new[] { Texts.ImportCompleted }, messages);
            // Both records land in Sbirka/Mince/Republika, renumbered 1 and 2 so they stay apart,
            // and each line gains a trailing semicolon: ...;CSR;1;1;1 Kčs becomes
            // ...;Republika;1;1;1 Kčs;.
            Assert.Equal(new[] { "MINCEKAPITOLA;Sbirka;Mince;Republika;1;1;1 Kčs;", "MINCEKAPITOLA;Sbirka;Mince;Republika;2;1;2 Kčs;" }, TestFolder.Lines(folder, "SbirkaMinceRepublika"));
            // The universal settings file is imported too, into
            // Nastaveni/NastaveniUniverzalniA.ptr.
            Assert.Contains("UNIVERZALNIA;Hodinky", File.ReadAllText(Path.Combine(folder, "Nastaveni", "NastaveniUniverzalniA.ptr")));
        }

        [Fact]
        public void CoinsFromACsvFileAreImportedIntoAnExistingChapterAndOpenInTheCoinCard()
        {
            string folder = TestFolder.Create();
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "Sbirka;Mince;CSR;\r\n", Encoding.UTF8);
            string csv = Path.Combine(folder, "Temp", "mince.csv");
            // Six columns, one of them the mint; the two data rows become records 1 and 2.
            File.WriteAllText(csv, "Nominál;Materiál;Ročník;Mincovna;Cena;Evid. číslo\r\n1 Kčs;Al;1962;Kremnica;5;E-1\r\n2 Kčs;CuNi;1972;Praha;8;E-2\r\n", Encoding.GetEncoding(1250));
            ImportForm import = new ImportForm(folder, Texts, Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, false);
            import.Show();
            Find<RadioButton>(import, "rbCSV").Checked = true;
            Find<RadioButton>(import, "rbPouzitExistujiciKapitoly").Checked = true;
            Find<TextBox>(import, "txtCesta").Text = csv;
            // Stays null until the columns are mapped once; the guard keeps later ticks from
            // mapping the still open window again while the queued click is pending.
            List<string> shown = null;
            List<string> messages = Answering(() => Find<Button>(import, "butImportovat").PerformClick(), open =>
            {
                if (open is AssignmentForm)
                {
                    Find<ComboBox>(open, "comboSoubor").Text = "Sbirka";
                    Find<ComboBox>(open, "comboKatalog").Text = "Mince";
                    Find<ComboBox>(open, "comboKapitola").Text = "CSR";
                    Find<Button>(open, "butPriradit").PerformClick();
                }
                else if (open is CatalogImportForm && shown == null)
                {
                    Find<CheckBox>(open, "chkImportovatPrvniRadek").Checked = false;
                    // The mint column key comes from ColumnMap rather than a literal.
                    MapColumns(open, Texts.Coin, "Denomination", "MaterialType", "Year", ColumnMap.MintColumns, "PurchasePrice", "RegistrationNumber");
                    // The captions the combos show after mapping, checked against the localized
                    // field names below.
                    shown = FieldCombos(open).Select(combo => combo.Text).ToList();
                    // Clicked from the message loop, not from the timer, so the timer still closes
                    // a message box the import shows.
                    open.BeginInvoke((Action)(() => Find<Button>(open, "butImportovat").PerformClick()));
                }
            });

            Assert.Equal(new[] { Texts.ImportCompleted }, messages);
            Assert.Equal(new[] { Texts.Denomination, Texts.Material, Texts.Year, Texts.Mint, Texts.PurchasePrice, Texts.RecordNumberShort }, shown);
            string[] records = TestFolder.Lines(folder, "SbirkaMinceCSR");
            Assert.Equal(2, records.Length);
            Assert.All(records, record => Assert.StartsWith("MINCE;Sbirka;Mince;CSR;", record));
            foreach (int number in new[] { 1, 2 })
            {
                // Each record opens in the coin card by its number, under category MINCE and
                // chapter Sbirka/Mince/CSR.
                CoinForm card = new CoinForm(folder, number, Texts, "MINCE", "Sbirka", "Mince", "CSR", Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true, false, false, false);
                card.Show();
                Assert.Equal(number + " Kčs", Find<TextBox>(card, "txtNominal").Text);
                // The year field shows the year and the mint together, as 1962 Kremnica, while the
                // mint also has its own field.
                Assert.Equal(number == 1 ? "1962 Kremnica" : "1972 Praha", Find<TextBox>(card, "txtRocnik").Text);
                Assert.Equal(number == 1 ? "Kremnica" : "Praha", Find<TextBox>(card, "txtMincovna").Text);
                card.Close();
            }
        }

        [Fact]
        public void EachRowOfACoinListGetsItsOwnRecordNumber()
        {
            string folder = TestFolder.Create();
            CatalogImportForm form = OpenImport(folder, "1 Kčs;Kremnica", "2 Kčs;Praha");
            MapColumns(form, Texts.CoinLists, "Denomination", ColumnMap.MintColumns);
            Find<Button>(form, "butImportovat").PerformClick();

            string[] records = TestFolder.Lines(folder, "KnihyBeletrieKlasika");
            // Fields 4 and 5 of each record: the number counts up, 1 then 2, while field 5 stays
            // 1.
            Assert.Equal(new[] { "1;1", "2;1" }, records.Select(record => string.Join(";", record.Split(';').Skip(4).Take(2))));
        }

        [Fact]
        public void ATouristTagKeepsItsDescriptionApartFromTheObverseDescription()
        {
            string folder = TestFolder.Create();
            CatalogImportForm form = OpenImport(folder, "Krkonoše;1990;Sněžka;Vrchol");
            MapColumns(form, Texts.TouristTag, "Column1", "Column2", "Column3", "Column4");
            Find<Button>(form, "butImportovat").PerformClick();

            string[] fields = TestFolder.Lines(folder, "KnihyBeletrieKlasika")[0].Split(';');
            // Column3 lands in field 18 and Column4 in field 24, so the two descriptions keep
            // separate fields.
            Assert.Equal(new[] { "Sněžka", "Vrchol" }, new[] { fields[18], fields[24] });
        }

        [Fact]
        public void AChapterLeftEmptyIsRefusedWhenAssigningTheImport()
        {
            // Empty names are passed in, and only the new file and catalogue names are typed
            // below.
            AssignmentForm assignment = new AssignmentForm(TestFolder.Create(), Texts, Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, "", "", "", true, "");
            assignment.Show();
            Find<TextBox>(assignment, "txtSouborNew").Text = "Hudba";
            Find<TextBox>(assignment, "txtKatalogNew").Text = "Klasika";
            List<string> messages = Answering(() => Find<Button>(assignment, "butPriradit").PerformClick(), open => { });

            Assert.Equal(new[] { Texts.AllFieldsRequired }, messages);
            // After the refusal the window stays shown and its DialogResult stays None.
            Assert.True(assignment.Visible);
            Assert.Equal(DialogResult.None, assignment.DialogResult);
        }

        /// <summary>A program folder with two books imported into the chapter Knihy / Beletrie / Klasika.</summary>
        private static string FolderWithBooks()
        {
            // With the first-row box at its default both lines are imported: Babička as record 1
            // and Krakatit as record 2.
            string folder = TestFolder.Create();
            CatalogImportForm form = OpenImport(folder, "Babička;Božena Němcová", "Krakatit;Karel Čapek");
            MapColumns(form, Texts.Literature, "Title", "Author");
            Find<Button>(form, "butImportovat").PerformClick();
            return folder;
        }

        private static List<CatalogItem> Listed(int number)
        {
            // One list entry naming the LITERATURA record by its number in the
            // Knihy/Beletrie/Klasika chapter.
            return new List<CatalogItem> { new CatalogItem { Category = "LITERATURA", FileName = "Knihy", CatalogName = "Beletrie", ChapterName = "Klasika", ItemNumber = number } };
        }

        [Fact]
        public void TheListedRecordIsExportedAndTheExportSettingsKept()
        {
            string folder = FolderWithBooks();
            string target = Path.Combine(folder, "Temp");
            // Listed(2) selects Krakatit only, so Babička must not appear in the export.
            ExportForm export = new ExportForm(folder, Texts, Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, Listed(2));
            export.Show();
            Find<TextBox>(export, "txtCesta").Text = target;
            Find<CheckBox>(export, "chkPrepisovatExport").Checked = true;
            List<string> messages = Answering(() => Find<Button>(export, "butExportovat").PerformClick(), open => { });

            Assert.Equal(new[] { Texts.ExportSucceeded }, messages);
            // The export goes under target/ZenrilinExport with the same
            // Katalogy/ZenrilinExport.ptr layout the coin chapter test reads as its source.
            string exported = File.ReadAllText(Path.Combine(target, "ZenrilinExport", "Katalogy", "ZenrilinExport.ptr"));
            Assert.StartsWith("LITERATURA;Knihy;Beletrie;Klasika;2;1;0;Krakatit;Karel Čapek;", exported);
            Assert.DoesNotContain("Babička", exported);
            // The export settings file begins with the chosen path followed by 1 in its next
            // field.
            Assert.StartsWith(target + ";1;", File.ReadAllText(Path.Combine(folder, "Nastaveni", "Export.ptr")));
        }

        [Fact]
        public void TheHtmlCatalogueShowsTheListedRecordWithItsPicture()
        {
            string folder = FolderWithBooks();
            using (Bitmap picture = new Bitmap(40, 60))
            {
                // Named for record 1 with letter a, so it belongs to Babička, the listed record.
                picture.Save(Path.Combine(folder, "Obrazky", "KnihyBeletrieKlasika_1a.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            string target = Path.Combine(folder, "Temp");
            ExportForm2 html = new ExportForm2(folder, Texts, Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, Listed(1), 50);
            html.Show();
            Find<TextBox>(html, "txtCesta").Text = target;
            Find<CheckBox>(html, "chkPrepisovatHtml").Checked = true;
            // The page's picture paths are relative to the export folder; the program checks them
            // from its own folder, the one it runs in.
            string started = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            List<string> messages;
            try
            {
                messages = Answering(() => Find<Button>(html, "butGenerovatHtml").PerformClick(), open => { });
            }
            finally
            {
                // Restored in finally because the current directory is process-wide and must not
                // stay changed if the click throws.
                Directory.SetCurrentDirectory(started);
            }

            Assert.Equal(new[] { Texts.HtmlGenerationSucceeded }, messages);
            string page = File.ReadAllText(Path.Combine(target, "ZenrilinHtml", "Index.html"));
            Assert.Contains("Literatura: název: Babička", page);
            Assert.DoesNotContain("Krakatit", page);
            // The page links the picture by a relative path, and the file is copied into
            // ZenrilinHtml/Obrazky.
            Assert.Contains("<IMG SRC=\"Obrazky/KnihyBeletrieKlasika_1a.png\" HEIGHT=\"98\">", page);
            Assert.True(File.Exists(Path.Combine(target, "ZenrilinHtml", "Obrazky", "KnihyBeletrieKlasika_1a.png")));
            // The HTML settings file begins with the chosen target path.
            Assert.StartsWith(target + ";", File.ReadAllText(Path.Combine(folder, "Nastaveni", "VyberHtml.ptr")));
        }
    }
}

/*
 * Drives the main window through the card settings dialog and checks what each saved setting
 * changes: the settings file, which kind boxes and context-menu items the main window shows, the
 * 96-item preview, the marked-coin conversion and the default kinds. SaveSettings answers the
 * dialog, ListChapter writes a three-record chapter to disk and lists it, and MenuItem looks items
 * up in the list's context menu. Each test starts from a fresh folder and its own main window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using static Zenrilin.Tests.TestFolder;

namespace Zenrilin.Tests
{
    /// <summary>The card settings (Nastavení) as the main window applies them once they are saved.</summary>
    public class CardSettingsTests
    {
        /// <summary>Opens Nastavení from the main window, ticks the named boxes (after the named buttons) and clicks "Uložit a zavřít".</summary>
        private static void SaveSettings(MainForm main, string[] buttons, params string[] boxes)
        {
            // The answering timer is armed before the click below so that it can drive the dialog
            // the click opens, and it is stopped afterwards so it cannot answer windows opened by
            // later steps.
            Timer settings = MainFormTests.Answer(new List<string>(), form =>
            {
                // Any other window reaching the callback is passed over.
                if (!(form is CardSettingsForm)) return;
                // Buttons are clicked first and the boxes ticked last, so whatever a button
                // changes, the named boxes are ticked when the dialog is saved;
                // DefTicksTheDefaultKinds depends on this order.
                foreach (string button in buttons) Click(form, button);
                foreach (string box in boxes) Get<CheckBox>(form, box).Checked = true;
                Click(form, "butUlozitAZavrit");
            });
            Click(main, "butNastaveni");
            settings.Stop();
        }

        /// <summary>A chapter of a marked coin (field 24), an unmarked coin and a banknote, listed in the main window.</summary>
        private static string ListChapter(MainForm main, string folder)
        {
            // The index file names one chapter as file;catalogue;chapter, and the chapter file's
            // name joins the same three parts: Sbirka + Katalog1 + Kapitola1.
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "Sbirka;Katalog1;Kapitola1;\n");
            string[][] records = { new[] { "MINCE", "1", "Dukát", "1" }, new[] { "MINCE", "2", "Groš", "" }, new[] { "BANKOVKA", "3", "Sto korun", "" } };
            string path = Path.Combine(folder, "Katalogy", "SbirkaKatalog1Kapitola1.ptr");
            File.WriteAllLines(path, records.Select(r =>
            {
                // Every record is 60 semicolon-separated fields, all empty except those set on the
                // next line.
                string[] f = Enumerable.Repeat(string.Empty, 60).ToArray();
                // Field 0 holds the kind, fields 1 to 3 the chapter's three parts, 4 the record
                // number, 7 the name and 24 the mark, which only Dukát carries as "1".
                f[0] = r[0]; f[1] = "Sbirka"; f[2] = "Katalog1"; f[3] = "Kapitola1"; f[4] = r[1]; f[5] = "1"; f[7] = r[2]; f[24] = r[3];
                return string.Join(";", f);
            }));
            // The three combos select the chapter just written and butFiltr lists it in
            // listSeznam; the path is returned so that tests can read or lock the file.
            Get<ComboBox>(main, "comboSoubor").Text = "Sbirka";
            Get<ComboBox>(main, "comboKatalog").Text = "Katalog1";
            Get<ComboBox>(main, "comboKapitola").Text = "Kapitola1";
            Click(main, "butFiltr");
            return path;
        }

        private static ToolStripItem MenuItem(MainForm main, string text)
        {
            // Matches the exact item text and yields null when the menu lacks it, which the tests
            // use to assert that an item is absent.
            return Get<ListBox>(main, "listSeznam").ContextMenuStrip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text);
        }

        [Fact]
        public void AHiddenKindLosesItsBoxAndItsNewCardItem()
        {
            string folder = MainFormTests.Folder();
            MainForm main = MainFormTests.Start(folder);
            Assert.NotNull(MenuItem(main, "Nová karta medaile"));
            SaveSettings(main, new string[0], "chkMedaile");
            // The settings file may begin with a byte order mark, which is trimmed before
            // comparing; with only chkMedaile ticked, the third field is 1 and the first, second
            // and fourth are 0.
            Assert.StartsWith("0;0;1;0;", File.ReadAllText(Path.Combine(folder, "Nastaveni", "NastaveniKaret.ptr")).TrimStart('\uFEFF'));
            // Ticking a kind in the settings hides that kind's box in the main window, while the
            // other kinds stay visible.
            Assert.False(Get<CheckBox>(main, "chkMedaile").Visible);
            Assert.True(Get<CheckBox>(main, "chkZetony").Visible);
            Assert.Null(MenuItem(main, "Nová karta medaile"));
            Assert.NotNull(MenuItem(main, "Nová karta žetonu"));
        }

        [Fact]
        public void ATickedPo96PreviewShowsTheListedRecordsAndLetsGoOfTheCatalogue()
        {
            string folder = MainFormTests.Folder();
            MainForm main = MainFormTests.Start(folder);
            string chapter = ListChapter(main, folder);
            // The preview item exists only once chkPo96 has been saved.
            Assert.Null(MenuItem(main, "Náhled položek po 96"));
            SaveSettings(main, new string[0], "chkPo96");
            ToolStripItem preview = MenuItem(main, "Náhled položek po 96");
            Assert.NotNull(preview);
            List<string> seen = new List<string>(), captions = new List<string>();
            // The viewer is answered while the preview item runs; its three photo group boxes
            // carry the names of the listed records in list order.
            Timer viewer = MainFormTests.Answer(seen, form =>
            {
                if (!(form is PhotoViewerForm2)) return;
                for (int i = 1; i <= 3; i++) captions.Add(Get<GroupBox>(form, "gbFotografie" + i).Text);
                form.Close();
            });
            preview.PerformClick();
            viewer.Stop();
            Assert.Contains("PhotoViewerForm2", seen);
            Assert.Equal(new[] { "Dukát", "Groš", "Sto korun" }, captions);
            // Opening the chapter with FileShare.None throws if any handle on it is still open, so
            // the test passes only if the viewer released the chapter file.
            using (new FileStream(chapter, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void OnlyTheMarkedCoinBecomesACommemorativeCoin()
        {
            string folder = MainFormTests.Folder();
            MainForm main = MainFormTests.Start(folder);
            string chapter = ListChapter(main, folder);
            SaveSettings(main, new string[0], "chkMinciNaPametniMinciJenOznacene");
            ToolStripItem convert = MenuItem(main, "Minci na pamětní minci (jen označené)");
            Assert.NotNull(convert);
            Timer ok = MainFormTests.Answer(new List<string>());
            convert.PerformClick();
            ok.Stop();
            string[] lines = Lines(folder, "SbirkaKatalog1Kapitola1");
            Assert.Equal(3, lines.Length);
            // Only the record marked in field 24 changes: its kind becomes TYPMINCEPAMETNI and
            // field 25 is filled, while the unmarked coin and the banknote keep their kinds; the
            // line count shows that no record was added or lost.
            string[] dukat = lines.Single(l => l.Contains(";Dukát;")).TrimStart('\uFEFF').Split(';');
            Assert.Equal("TYPMINCEPAMETNI", dukat[0]);
            Assert.Equal("MINTOPAM", dukat[25]);
            Assert.StartsWith("MINCE;", lines.Single(l => l.Contains(";Groš;")).TrimStart('\uFEFF'));
            Assert.StartsWith("BANKOVKA;", lines.Single(l => l.Contains(";Sto korun;")).TrimStart('\uFEFF'));
        }

        [Fact]
        public void DefTicksTheDefaultKinds()
        {
            string folder = MainFormTests.Folder();
            MainForm main = MainFormTests.Start(folder);
            ListChapter(main, folder);
            SaveSettings(main, new[] { "butZrusitZatrzeniDef" }, "chkMedaileDef", "chkBankovkyDef");
            Click(main, "butDefault");
            // butDefault ticks, in flowLayoutPanel1, exactly the kinds whose Def boxes were saved,
            // in panel order: chkMedaile before chkBankovky.
            string[] ticked = Get<FlowLayoutPanel>(main, "flowLayoutPanel1").Controls.Cast<CheckBox>().Where(c => c.Checked).Select(c => c.Name).ToArray();
            Assert.Equal(new[] { "chkMedaile", "chkBankovky" }, ticked);
            // Each list item is the record's name, then separators, then its record number; for
            // example, Dukát with record number 1 gives "Dukát;; ; ;1".
            Assert.Equal(new object[] { "Dukát;; ; ;1", "Groš;; ; ;2" }, Get<ListBox>(main, "listSeznam").Items.Cast<object>().ToArray());
        }
    }
}

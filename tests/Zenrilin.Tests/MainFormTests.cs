/*
 * Starts MainForm on a temporary program folder and drives its file, catalog and chapter combos,
 * filters, list and toolbar, checking what each writes to disk. Start removes the form's own Load
 * handler and calls its private start-up steps by reflection, in order, through Call. Answer is a
 * polling timer that clicks or closes every window that opens on top of the main form while a step
 * runs. Folder and Chapter lay out the settings, name file and chapter files the tests read back
 * through the helpers imported from TestFolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static Zenrilin.Tests.TestFolder;

namespace Zenrilin.Tests
{
    /// <summary>
    /// The main window. The test host is not Zenrilin.exe, so GetApplicationFolder cannot find the
    /// program folder here: Start runs the steps of MainForm.OnFormLoad after it (same order) on
    /// the test's program folder.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Includes non-public members, so private start-up steps, handlers and fields can be
        /// reached.
        /// </summary>
        private static readonly BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static object Call(object form, string method, params object[] args)
        {
            // GetMethod by name throws AmbiguousMatchException for an overloaded name, and Invoke
            // fails on null when the name is missing. The result is the method's boxed return
            // value, or null for a void method.
            return form.GetType().GetMethod(method, All).Invoke(form, args);
        }

        /// <summary>Answers every window that opens on top: clicks its OK or "Souhlasím" button (or closes it) and records its type.</summary>
        internal static Timer Answer(List<string> seen, Action<Form> answer = null)
        {
            // Ticks every 200 ms on the UI thread. Because a modal window pumps its own messages,
            // it is answered while the call that opened it is still blocked.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Takes a snapshot with ToList, since closing a form changes OpenForms while it is
                // being enumerated.
                foreach (Form open in Application.OpenForms.Cast().ToList())
                {
                    if (open is MainForm || !open.Visible || !open.IsHandleCreated) continue;
                    // Adds the name again on every tick a form stays open, for example when a
                    // custom answer leaves it alone, so seen can hold duplicates.
                    seen.Add(open.GetType().Name);
                    if (answer != null) { answer(open); continue; }
                    // Looks through all nested buttons for an exact OK or Souhlasím caption; a
                    // window without one is closed instead.
                    Button ok = Buttons(open).FirstOrDefault(b => b.Text == "OK" || b.Text == "Souhlasím");
                    if (ok != null) ok.PerformClick(); else open.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Depth-first: each button is yielded before the buttons nested inside it.
        /// </summary>
        private static IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button) yield return (Button)control;
                foreach (Button inner in Buttons(control)) yield return inner;
            }
        }

        internal static MainForm Start(string folder, List<string> seen = null)
        {
            MainForm main = new MainForm();
            // A delegate built for the same instance and method compares equal to the one the form
            // subscribed, so this removes OnFormLoad before Show can run it.
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(MainForm).GetMethod("OnFormLoad", All));
            main.AppFolder = folder;
            // Any window opened during the start-up steps is answered and, when the caller passes
            // a list, recorded.
            Timer answer = Answer(seen ?? new List<string>());
            main.Show();
            main.Activate();
            foreach (string step in new[] { "UpdateFileFlag", "NactiNastaveniKaret", "PopulateLanguages", "BuildPaths" }) Call(main, step);
            main.CreateAppFolders(folder);
            // If the EULA check returns false the form is closed, but the remaining steps still
            // run on it.
            if (!(bool)Call(main, "CheckEulaAccepted")) main.Close();
            foreach (string step in new[] { "ApplyColorTheme", "LoadLanguageSetting", "PadRecordLines", "PopulateDialogColors", "PopulateButtonColors", "PopulateEditColors", "InitializeCollections" }) Call(main, step);
            // LoadCatalogEntries only returns the entries, so its result is stored in the private
            // field the later steps read.
            main.GetType().GetField("catalogEntries", All).SetValue(main, Call(main, "LoadCatalogEntries"));
            Call(main, "FillComboBox", Get<ComboBox>(main, "comboSoubor"));
            foreach (string step in new[] { "ResetFilters", "LoadFilterFile", "LoadLanguage", "ApplyLocalizedTexts", "DisableControlsIfLocked", "RefreshList", "BuildListContextMenu" }) Call(main, step);
            answer.Stop();
            return main;
        }

        /// <summary>A program folder whose EULA was accepted on an earlier start (EulaForm needs Zenrilin.exe's folder).</summary>
        internal static string Folder()
        {
            string folder = TestFolder.Create();
            // Writes the acceptance file before Start, so CheckEulaAccepted finds it.
            File.WriteAllText(Path.Combine(folder, "Nastaveni", "Eula.ptr"), "NUMBRDO\nULA1\n");
            return folder;
        }

        private static string Chapter(string folder)
        {
            // The name file lists one chapter as collection;catalog;chapter.
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "Sbirka;Katalog1;Kapitola1;\n");
            string[] a = new string[60], b = new string[60];
            for (int i = 0; i < 60; i++) { a[i] = b[i] = string.Empty; }
            // Two 60-field LITERATURA records share the collection, catalog and chapter names and
            // field 5. They differ in number (field 4), title (field 7) and year (field 20).
            a[0] = b[0] = "LITERATURA"; a[1] = b[1] = "Sbirka"; a[2] = b[2] = "Katalog1"; a[3] = b[3] = "Kapitola1"; a[5] = b[5] = "1";
            a[4] = "1"; a[7] = "Babička"; a[20] = "1855";
            b[4] = "2"; b[7] = "Dědeček"; b[20] = "1900";
            // The chapter file name joins the three names with nothing between them.
            string path = Path.Combine(folder, "Katalogy", "SbirkaKatalog1Kapitola1.ptr");
            File.WriteAllText(path, string.Join(";", a) + "\n" + string.Join(";", b) + "\n");
            return path;
        }

        private static void Pick(MainForm main, string file, string catalog, string chapter)
        {
            // Each Text assignment raises the combo's change handler in turn: file, then catalog,
            // then chapter.
            Get<ComboBox>(main, "comboSoubor").Text = file;
            Get<ComboBox>(main, "comboKatalog").Text = catalog;
            Get<ComboBox>(main, "comboKapitola").Text = chapter;
        }

        [Fact]
        public void AStartAfterTheAcceptedEulaMakesTheFoldersAndRunsAsTrial()
        {
            // Built without Folder, so only Nastaveni exists at first and Start has to create the
            // other folders itself.
            string folder = Path.Combine(Path.GetTempPath(), "zenrilin-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "Nastaveni"));
            File.WriteAllText(Path.Combine(folder, "Nastaveni", "Eula.ptr"), "NUMBRDO\nULA1\n");
            List<string> seen = new List<string>();
            MainForm main = Start(folder, seen);
            // Nothing opened on top during start-up.
            Assert.Empty(seen);
            Assert.True(main.Visible);
            Assert.True(Directory.Exists(Path.Combine(folder, "Katalogy")));
            Assert.True(Directory.Exists(Path.Combine(folder, "Smazane")));
            Assert.True(main.UseFormattedCodes);
        }

        [Fact]
        public void AFileACatalogAndAChapterAreAddedFromTheirMenus()
        {
            string folder = Folder();
            MainForm main = Start(folder);
            string name = null;
            // The custom answer fills only NewFileDialog and leaves other windows open. name is
            // read when the tick fires, so each menu click below gets its own value.
            Timer typer = Answer(new List<string>(), form =>
            {
                if (!(form is NewFileDialog)) return;
                TextBox box = Get<TextBox>(form, "txtNovySoubor");
                box.Text = name;
                // OnKeyPress is protected, so Enter is simulated by invoking it through
                // reflection.
                typeof(TextBox).GetMethod("OnKeyPress", All).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
            });
            foreach (string[] step in new[] { new[] { "comboSoubor", "Sbirka" }, new[] { "comboKatalog", "Katalog1" }, new[] { "comboKapitola", "Kapitola1" } })
            {
                name = step[1];
                Get<ComboBox>(main, step[0]).ContextMenuStrip.Items[0].PerformClick();
            }
            typer.Stop();
            // Strips a byte-order mark and line breaks, so the check holds whichever encoding and
            // line ending the file is written with.
            Assert.Equal("Sbirka;Katalog1;Kapitola1;", File.ReadAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr")).Trim('\uFEFF', '\r', '\n'));
        }

        [Fact]
        public void TheChaptersRecordsAreListedAndTheSelectedOneIsShownInDetail()
        {
            string folder = Folder();
            Chapter(folder);
            MainForm main = Start(folder);
            Pick(main, "Sbirka", "Katalog1", "Kapitola1");
            Get<Button>(main, "butFiltr").PerformClick();
            ListBox list = Get<ListBox>(main, "listSeznam");
            Assert.Equal(2, list.Items.Count);
            // Changing the selection runs the list's handler, which fills the detail boxes from
            // the second record.
            list.SelectedIndex = 1;
            Assert.Equal("Dědeček", Get<TextBox>(main, "txtNominal").Text);
            Assert.Equal("1900", Get<TextBox>(main, "txtRocnik").Text);
        }

        [Fact]
        public void FullTextSearchAndTheCategoryChecksNarrowTheList()
        {
            string folder = Folder();
            Chapter(folder);
            MainForm main = Start(folder);
            Pick(main, "Sbirka", "Katalog1", "Kapitola1");
            ListBox list = Get<ListBox>(main, "listSeznam");
            Get<TextBox>(main, "txtFullTextObsahuje").Text = "Dědeč";
            Get<Button>(main, "butFiltr").PerformClick();
            Assert.Single(list.Items);
            Get<Button>(main, "butSmazatFiltr").PerformClick();
            Assert.Equal(2, list.Items.Count);
            // Both records are LITERATURA, and with this box checked the filter leaves the list
            // empty; butZrusitZatrzeni clears the box again.
            Get<CheckBox>(main, "chkLiteraturu").Checked = true;
            Get<Button>(main, "butFiltr").PerformClick();
            Assert.Empty(list.Items);
            Get<Button>(main, "butZrusitZatrzeni").PerformClick();
            Get<Button>(main, "butFiltr").PerformClick();
            Assert.Equal(2, list.Items.Count);
        }

        [Fact]
        public void LanguageAndColourChoicesApply()
        {
            MainForm main = Start(Folder());
            // Setting the combo's text alone switches the captions, with no button pressed.
            Get<ComboBox>(main, "comboLanguage").Text = "English";
            Assert.Equal("Close", Get<Button>(main, "butStorno").Text);
            Get<ComboBox>(main, "comboBarvaDialogu").Text = "Gold";
            Assert.Equal(System.Drawing.Color.Gold, main.BackColor);
        }

        [Fact]
        public void CloseSavesTheFilterAndTheNextStartRestoresIt()
        {
            string folder = Folder();
            Chapter(folder);
            MainForm main = Start(folder);
            Pick(main, "Sbirka", "Katalog1", "Kapitola1");
            Get<CheckBox>(main, "chkLiteraturu").Checked = true;
            Get<TextBox>(main, "txtFullTextObsahuje").Text = "Babi";
            // Closing through butStorno writes the chosen chapter and filters to Filtr.ptr, which
            // the second Start reads back.
            Get<Button>(main, "butStorno").PerformClick();
            Assert.Contains("Sbirka;Katalog1;Kapitola1", File.ReadAllText(Path.Combine(folder, "Nastaveni", "Filtr.ptr")));
            MainForm next = Start(folder);
            Assert.Equal("Kapitola1", Get<ComboBox>(next, "comboKapitola").Text);
            Assert.True(Get<CheckBox>(next, "chkLiteraturu").Checked);
            Assert.Equal("Babi", Get<TextBox>(next, "txtFullTextObsahuje").Text);
        }

        [Fact]
        public void AChapterIsDeletedToTheTrashAndItsNameRemoved()
        {
            string folder = Folder();
            string chapter = Chapter(folder);
            // Adds a second chapter name, which must stay in the name file after the delete.
            File.AppendAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "Sbirka;Katalog1;Kapitola2;\n");
            // A chapter whose name begins with the deleted one's keeps its files.
            File.WriteAllText(Path.Combine(folder, "Katalogy", "SbirkaKatalog1Kapitola1_B.ptr"), File.ReadAllText(chapter).Replace("Kapitola1", "Kapitola1_B"));
            // Notes for record 1 of each chapter. Only the deleted chapter's note moves to the
            // trash.
            File.WriteAllText(Path.Combine(folder, "Poznamky", "SbirkaKatalog1Kapitola1_1.ptr"), "A");
            File.WriteAllText(Path.Combine(folder, "Poznamky", "SbirkaKatalog1Kapitola1_B_1.ptr"), "B");
            MainForm main = Start(folder);
            main.UseFormattedCodes = false;
            Pick(main, "Sbirka", "Katalog1", "Kapitola1");
            Timer ok = Answer(new List<string>());
            // The menu handler is called directly with main as sender, and Answer confirms its
            // prompts.
            Call(main, "DeleteChapterFiles", main, EventArgs.Empty);
            ok.Stop();
            Assert.False(File.Exists(chapter));
            Assert.True(File.Exists(Path.Combine(folder, "Smazane", "Katalogy", "SbirkaKatalog1Kapitola1.ptr")));
            Assert.True(File.Exists(Path.Combine(folder, "Smazane", "Poznamky", "SbirkaKatalog1Kapitola1_1.ptr")));
            Assert.True(File.Exists(Path.Combine(folder, "Katalogy", "SbirkaKatalog1Kapitola1_B.ptr")));
            Assert.True(File.Exists(Path.Combine(folder, "Poznamky", "SbirkaKatalog1Kapitola1_B_1.ptr")));
            string names = File.ReadAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"));
            Assert.DoesNotContain("Kapitola1", names);
            Assert.Contains("Sbirka;Katalog1;Kapitola2;", names);
        }

        [Fact]
        public void RemovingTheLastChapterEmptiesTheNameFile()
        {
            string folder = Folder();
            Chapter(folder);
            MainForm main = Start(folder);
            main.UseFormattedCodes = false;
            Pick(main, "Sbirka", "Katalog1", "Kapitola1");
            Timer ok = Answer(new List<string>());
            // Removes the only chapter listed in the name file.
            Call(main, "ConfirmRemoveChapter", main, EventArgs.Empty);
            ok.Stop();
            Assert.DoesNotContain("Kapitola1", File.ReadAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr")));
        }

        [Fact]
        public void RemovingTheDeletedRecordsKeepsEveryFieldInPlace()
        {
            string folder = Folder();
            string chapter = Chapter(folder);
            string[] fields = File.ReadAllLines(chapter)[0].Split(';');
            // Fills fields 25 and 26 of record 1 and sets field 54, the values the check below
            // expects to survive in place.
            fields[25] = "X"; fields[26] = "Y"; fields[54] = "1";
            File.WriteAllText(chapter, string.Join(";", fields) + "\n");
            MainForm main = Start(folder);
            Pick(main, "Sbirka", "Katalog1", "Kapitola1");
            // Shows the deleted records before the reset removes them.
            Get<CheckBox>(main, "chkSmazane").Checked = true;
            Get<Button>(main, "butFiltr").PerformClick();
            Timer ok = Answer(new List<string>());
            Call(main, "OnResetAllClick", main, EventArgs.Empty);
            ok.Stop();
            string[] record = Lines(folder, "SbirkaKatalog1Kapitola1").Single().Split(';');
            // Exactly one line remains. Its first field reads SMAZANO, and fields 25 and 26 keep
            // their values at the same indices.
            Assert.Equal(new[] { "SMAZANO", "X", "Y" }, new[] { record[0], record[25], record[26] });
        }

        [Fact]
        public void TheTrialRefusesAFiftyFirstRecord()
        {
            string folder = Folder();
            string chapter = Chapter(folder);
            string line = File.ReadAllLines(chapter)[0];
            // Fifty identical copies of the first record.
            File.WriteAllLines(chapter, Enumerable.Repeat(line, 50));
            MainForm main = Start(folder);
            Assert.True(main.UseFormattedCodes);
            Pick(main, "Sbirka", "Katalog1", "Kapitola1");
            List<string> seen = new List<string>();
            Timer ok = Answer(seen);
            Call(main, "OnAddCoverClick", main, EventArgs.Empty);
            ok.Stop();
            // The detail form never opens and the file still has fifty lines.
            Assert.DoesNotContain("ItemDetailForm2", seen);
            Assert.Equal(50, File.ReadAllLines(chapter).Length);
        }

        [Fact]
        public void AUniformCardMadeFromTheListMenuOpensOnDoubleClickAndItsEditReplacesItsLine()
        {
            string folder = Folder();
            string chapter = Chapter(folder);
            MainForm main = Start(folder);
            Pick(main, "Sbirka", "Katalog1", "Kapitola1");
            string shown = null, typed = "Uniforma vz. 85";
            // Fills and saves each DecorationForm that opens. typed is read when the tick fires,
            // so the second opening gets the changed text, and shown ends up with what the
            // reopened card displayed.
            Timer card = Answer(new List<string>(), form =>
            {
                if (!(form is DecorationForm)) return;
                shown = Get<TextBox>(form, "txtPopis").Text;
                Type(form, "txtPopis", typed);
                Click(form, "butUlozitAZavrit");
            });
            // Creates a new uniform card from the list's menu and saves it with the first text.
            Call(main, "OnFolderClick", main, EventArgs.Empty);
            ListBox list = Get<ListBox>(main, "listSeznam");
            int row = list.FindString(typed);
            Assert.NotEqual(ListBox.NoMatches, row);
            list.SelectedIndex = row;
            typed = "Uniforma vz. 85 polní";
            // A left button press with a click count of 2 is handled as a double-click on the
            // selected row.
            Call(main, "EntryListMouseUp", list, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            card.Stop();
            Assert.Equal("Uniforma vz. 85", shown);
            string[] lines = File.ReadAllLines(chapter).Where(l => l.Length > 0).ToArray();
            // Two original records plus the uniform: the edit replaced the uniform's line rather
            // than adding one.
            Assert.Equal(3, lines.Length);
            Assert.Equal("Uniforma vz. 85 polní", lines.Single(l => l.StartsWith("UNIFORMA;")).Split(';')[7]);
        }

        [Fact]
        public void EveryToolbarButtonOpensItsWindow()
        {
            MainForm main = Start(Folder());
            // Maps each toolbar button to the type name of the window it must open.
            var buttons = new Dictionary<string, string>
            {
                { "butNastaveni", "CardSettingsForm" }, { "butZalohovat", "BackupDialog" }, { "htmlButton", "ExportForm2" },
                { "butTisk", "PhotoViewerForm" }, { "butImport", "ImportForm" }, { "butExport", "ExportForm" },
                { "butStatistika", "CollectionSummaryForm" }, { "butRozsirenyFiltr", "AdvancedFilterForm" }
            };
            foreach (var pair in buttons)
            {
                List<string> seen = new List<string>();
                // A fresh list and closing timer for each button, so one window's name cannot
                // satisfy another button's check.
                Timer close = Answer(seen, form => form.Close());
                Get<Button>(main, pair.Key).PerformClick();
                close.Stop();
                Assert.Contains(pair.Value, seen);
            }
        }
    }
}

/*
 * Drives the collection summary, detail statistics, card settings, backup and restore windows on a
 * program folder made by TestFolder.Create, feeding them catalogue lines built by Record and
 * checking the numbers and files they produce. Each form is shown with Show and its controls are
 * read straight away. Any modal window that a button opens is handled by the WinForms timer from
 * AnswerDialogsWithOk. Its ticks still run inside the modal loop that blocks PerformClick, and it
 * ends that loop by setting DialogResult. Every test builds its own program folder, and the backup
 * tests also make their own random temp folders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static Zenrilin.Tests.TestFolder;

namespace Zenrilin.Tests
{
    /// <summary>Statistics, card settings, backup and restore, driven as the main window opens them.</summary>
    public class StatisticsTests
    {
        // A catalogue line of 60 fields: 0 kind, 1-3 file/catalogue/chapter, 4 number,
        // 39 current, 40 selling, 48 acquisition price, 41 outside collection, 53 closed, 54 deleted.
        private static string Record(string kind, int number, string acquired, string current, string selling, string deleted = "0")
        {
            // Every field starts empty, so the line always has exactly 60 fields and 59
            // separators; only the positions set below carry values.
            string[] f = Enumerable.Repeat(string.Empty, 60).ToArray();
            f[0] = kind; f[1] = "Sbirka"; f[2] = "Evropa"; f[3] = "Rakousko"; f[4] = number.ToString();
            // Fields 41 and 53 are fixed at 0, so the record is inside the collection and open;
            // only field 54 varies, which lets FolderWithCoins mark one record deleted.
            f[39] = current; f[40] = selling; f[48] = acquired; f[41] = "0"; f[52] = "1"; f[53] = "0"; f[54] = deleted;
            // Joined with ';', the same separator the tests split catalogue lines on.
            return string.Join(";", f);
        }

        /// <summary>
        /// Four records in one catalogue: two live coins (acquired 100 and 50, current 150 and 60,
        /// selling 200 and 70), one deleted coin at 1000 for every price, and one medal at
        /// 30/40/45; the summary tests' expected totals are traced from these.
        /// </summary>
        private static string FolderWithCoins()
        {
            string folder = TestFolder.Create();
            File.WriteAllLines(Path.Combine(folder, "Katalogy", "Mince.ptr"), new[]
            {
                Record("MINCE", 1, "100", "150", "200"),
                Record("MINCE", 2, "50", "60", "70"),
                Record("MINCE", 3, "1000", "1000", "1000", deleted: "1"),
                Record("MEDAILE", 4, "30", "40", "45"),
            });
            return folder;
        }

        private static CollectionSummaryForm OpenSummary(string folder)
        {
            // The empty item list and the 0 are passed as they stand; the textboxes are asserted
            // right after Show, so they are filled by the time it returns.
            CollectionSummaryForm form = new CollectionSummaryForm(folder, new LocalizedTexts(), string.Empty,
                Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, new List<CatalogItem>(), 0);
            form.Show();
            return form;
        }

        /// <summary>Answers every modal window (message box, folder browser) with OK while a job runs.</summary>
        private static Timer AnswerDialogsWithOk(Action<Form> onForm = null)
        {
            // A WinForms timer ticks on the UI thread, and its ticks keep firing while ShowDialog
            // runs a modal loop, so it can reach a dialog that is blocking PerformClick; it checks
            // every 200 ms.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList because closing a form during the loop would
                // change the collection being enumerated.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.Modal)
                    {
                        // The callback runs first, so a caller can read the dialog's controls
                        // while they still hold their results.
                        onForm?.Invoke(open);
                        // The callback may already have closed the form, so it is answered only if
                        // still open and visible; setting DialogResult on a modal form ends its
                        // ShowDialog.
                        if (!open.IsDisposed && open.Visible) open.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheSummaryCountsAndValuesEachCategoryFromTheCatalogues()
        {
            CollectionSummaryForm form = OpenSummary(FolderWithCoins());
            // Deleted coin 3 is left out: count 2, acquired 100 + 50 = 150, current 150 + 60 =
            // 210; the medal is its own category with count 1.
            Assert.Equal("2", Get<TextBox>(form, "txtPocetMince").Text);
            Assert.Equal("150,00", Get<TextBox>(form, "txtCenaZiskanoMince").Text);
            Assert.Equal("210,00", Get<TextBox>(form, "txtCenaAktualniMince").Text);
            Assert.Equal("1", Get<TextBox>(form, "txtPocetMedaile").Text);
            // Totals cross categories: 2 coins + 1 medal = 3 items, and 150 + 30 = 180 acquired.
            Assert.Equal("3", Get<TextBox>(form, "txtPocetCelkem").Text);
            Assert.Equal("180,00", Get<TextBox>(form, "txtCenaZiskanoCelkem").Text);
            form.Close();
        }

        [Fact]
        public void DeletedRecordsAreCountedOnlyWhenTheirFilterIsTicked()
        {
            CollectionSummaryForm form = OpenSummary(FolderWithCoins());
            // Ticking the filter recomputes at once without reopening: coin 3 joins, giving 3
            // coins and 100 + 50 + 1000 = 1150 acquired, written 1 150,00 in the expected text.
            Get<CheckBox>(form, "chkSmazane").Checked = true;
            Assert.Equal("3", Get<TextBox>(form, "txtPocetMince").Text);
            Assert.Equal("1 150,00", Get<TextBox>(form, "txtCenaZiskanoMince").Text);
            // Unticking brings the count back to 2, so it removes exactly what ticking added.
            Get<CheckBox>(form, "chkSmazane").Checked = false;
            Assert.Equal("2", Get<TextBox>(form, "txtPocetMince").Text);
            form.Close();
        }

        // A shop item as the CSV import writes it: the standard price cell keeps its currency.
        [Fact]
        public void AShopPriceWithItsCurrencyIsTotalledAndTheOtherCataloguesStillCount()
        {
            string folder = FolderWithCoins();
            // Starts from an ordinary line with all three prices empty; field 26 gets a price with
            // a currency suffix and field 47 gets 2, and the line goes into a second catalogue
            // file next to Mince.ptr.
            string[] medal = Record("TYPVYZNAMENANIOBCHODNI", 1, "", "", "").Split(';');
            medal[26] = "150 Kč"; medal[47] = "2";
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Obchod.ptr"), string.Join(";", medal));
            CollectionSummaryForm form = OpenSummary(folder);
            // The expected 300,00 is the 150 from 150 Kč times the 2 in field 47, and the total
            // count rising from 3 to 5 shows the shop line counts as 2 items.
            Assert.Equal("300,00", Get<TextBox>(form, "txtCenaObchodniStandardni").Text);
            Assert.Equal("2", Get<TextBox>(form, "txtPocetMince").Text);
            Assert.Equal("5", Get<TextBox>(form, "txtPocetCelkem").Text);
            form.Close();
        }

        [Fact]
        public void TheCoinsButtonOpensTheDetailStatisticsWithTheSameFilter()
        {
            CollectionSummaryForm form = OpenSummary(FolderWithCoins());
            List<string> rows = new List<string>();
            // The callback copies every grid row of the modal StatisticsForm, cells joined by |,
            // before the timer closes it with OK.
            Timer timer = AnswerDialogsWithOk(open =>
            {
                if (open is StatisticsForm)
                {
                    foreach (DataGridViewRow row in Get<DataGridView>(open, "gridStatistika").Rows)
                        rows.Add(string.Join("|", row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))));
                }
            });
            // PerformClick returns only after the modal detail window is closed, so rows is filled
            // by then.
            Get<Button>(form, "butMince").PerformClick();
            timer.Stop();
            // One row for coins: name, count 2, acquired 150, current 210 and selling 200 + 70 =
            // 270; the deleted coin stays out, as in the summary.
            Assert.Equal(new[] { "Mince|2|150,00|210,00|270,00" }, rows);
            form.Close();
        }

        private static CardSettingsForm OpenCardSettings(string folder)
        {
            CardSettingsForm form = new CardSettingsForm(folder, new LocalizedTexts(), Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan);
            form.Show();
            return form;
        }

        [Fact]
        public void CardSettingsAreSavedAndReadBackAtTheNextStart()
        {
            string folder = TestFolder.Create();
            CardSettingsForm form = OpenCardSettings(folder);
            // Only two boxes are changed from how the form opens; saving writes NastaveniKaret.ptr
            // and KartyDefault.ptr under Nastaveni.
            Get<CheckBox>(form, "chkMedaile").Checked = true;
            Get<CheckBox>(form, "chkPohledniceDef").Checked = false;
            Get<Button>(form, "butUlozit").PerformClick();
            form.Close();

            string[] hidden = File.ReadAllText(Path.Combine(folder, "Nastaveni", "NastaveniKaret.ptr")).Split(';');
            // After ticking only the medal box, the first three semicolon fields come out as 0, 0,
            // 1.
            Assert.Equal(new[] { "0", "0", "1" }, hidden.Take(3).ToArray());
            Assert.True(File.Exists(Path.Combine(folder, "Nastaveni", "KartyDefault.ptr")));

            // A fresh form reads both files back: medals stay ticked, coins stay unticked, the
            // cleared postcard default stays cleared and the untouched medal default stays ticked.
            CardSettingsForm again = OpenCardSettings(folder);
            Assert.True(Get<CheckBox>(again, "chkMedaile").Checked);
            Assert.False(Get<CheckBox>(again, "chkMince").Checked);
            Assert.False(Get<CheckBox>(again, "chkPohledniceDef").Checked);
            Assert.True(Get<CheckBox>(again, "chkMedaileDef").Checked);
            again.Close();
        }

        private static BackupDialog OpenBackup(string folder)
        {
            BackupDialog dialog = new BackupDialog(folder, new LocalizedTexts(), Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, false);
            dialog.Show();
            return dialog;
        }

        [Fact]
        public void BackupOptionsAreSavedAndShownAgain()
        {
            string folder = TestFolder.Create();
            BackupDialog dialog = OpenBackup(folder);
            Get<TextBox>(dialog, "txtCesta").Text = @"D:\Zalohy";
            Get<CheckBox>(dialog, "chkZalohovatObrazky").Checked = true;
            Get<Button>(dialog, "butUlozit").PerformClick();
            dialog.Close();

            // The options line starts with the path followed by flags; with the picture option
            // ticked they read 0;1;1;0 here.
            Assert.StartsWith(@"D:\Zalohy;0;1;1;0;", File.ReadAllText(Path.Combine(folder, "Nastaveni", "Zalohovani.ptr")));
            BackupDialog again = OpenBackup(folder);
            Assert.Equal(@"D:\Zalohy", Get<TextBox>(again, "txtCesta").Text);
            Assert.True(Get<CheckBox>(again, "chkZalohovatObrazky").Checked);
            again.Close();
        }

        [Fact]
        public void ABackupCopiesTheDataIntoThePickedFolder()
        {
            string folder = TestFolder.Create();
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Mince.ptr"), Record("MINCE", 1, "100", "150", "200"));
            File.WriteAllText(Path.Combine(folder, "Poznamky", "Poznamka1.txt"), "Ražba z roku 1923");
            // A random name under the temp folder gives each run its own target, created up front.
            string target = Path.Combine(Path.GetTempPath(), "zenrilin-zaloha-" + Path.GetRandomFileName());
            Directory.CreateDirectory(target);

            BackupDialog dialog = OpenBackup(folder);
            // Overwrite is ticked before the job starts, and the timer confirms any modal window
            // the job shows.
            Get<CheckBox>(dialog, "chkPrepisovatZalohu").Checked = true;
            Get<TextBox>(dialog, "txtCesta").Text = target;
            Timer timer = AnswerDialogsWithOk();
            Get<Button>(dialog, "butZalohovat").PerformClick();
            timer.Stop();

            // On success the dialog's result is OK, and the data lands in a ZenrilinZaloha folder
            // inside the picked path, keeping the Katalogy and Poznamky layout and the note's
            // diacritics.
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(File.ReadAllText(Path.Combine(folder, "Katalogy", "Mince.ptr")), File.ReadAllText(Path.Combine(target, "ZenrilinZaloha", "Katalogy", "Mince.ptr")));
            Assert.Equal("Ražba z roku 1923", File.ReadAllText(Path.Combine(target, "ZenrilinZaloha", "Poznamky", "Poznamka1.txt")));
        }

        [Fact]
        public void ABackupWithoutAPathIsRefusedAndCopiesNothing()
        {
            string folder = TestFolder.Create();
            BackupDialog dialog = OpenBackup(folder);
            Timer timer = AnswerDialogsWithOk();
            // With no path the job is refused: the dialog stays visible and not even the options
            // file is written.
            Get<Button>(dialog, "butZalohovat").PerformClick();
            timer.Stop();
            Assert.True(dialog.Visible);
            Assert.False(File.Exists(Path.Combine(folder, "Nastaveni", "Zalohovani.ptr")));
            dialog.Close();
        }

        [Fact]
        public void RestoreCopiesTheBackupBackIntoTheProgramFolder()
        {
            string folder = TestFolder.Create();
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Mince.ptr"), Record("MINCE", 1, "1", "1", "1"));
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Navic.ptr"), Record("MINCE", 9, "1", "1", "1"));
            string backup = Path.Combine(Path.GetTempPath(), "zenrilin-zaloha-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(backup, "Katalogy"));
            Directory.CreateDirectory(Path.Combine(backup, "Poznamky"));
            // The backup holds a two-line Mince.ptr that differs from the one-line copy in the
            // program folder, and it has no Navic.ptr.
            File.WriteAllText(Path.Combine(backup, "Katalogy", "Mince.ptr"), Record("MINCE", 1, "100", "150", "200") + "\r\n" + Record("MINCE", 2, "50", "60", "70"));
            File.WriteAllText(Path.Combine(backup, "Poznamky", "Poznamka1.txt"), "Ražba z roku 1923");

            RestoreForm form = new RestoreForm(folder, new LocalizedTexts(), Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, backup);
            form.Show();
            Timer timer = AnswerDialogsWithOk();
            // The path button is clicked while the timer runs, so any modal window it opens is
            // confirmed before butObnovit starts the restore.
            Get<Button>(form, "butVybratCestu").PerformClick();
            Get<Button>(form, "butObnovit").PerformClick();
            timer.Stop();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(File.ReadAllText(Path.Combine(backup, "Katalogy", "Mince.ptr")), File.ReadAllText(Path.Combine(folder, "Katalogy", "Mince.ptr")));
            // Navic.ptr, present only in the program folder, is gone afterwards, so the restore
            // replaces the Katalogy contents instead of merging into them.
            Assert.False(File.Exists(Path.Combine(folder, "Katalogy", "Navic.ptr")));
            Assert.Equal("Ražba z roku 1923", File.ReadAllText(Path.Combine(folder, "Poznamky", "Poznamka1.txt")));
        }
    }
}

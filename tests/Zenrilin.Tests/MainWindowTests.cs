/*
 * Opens the main window's dialogs without a modal loop on a fresh test folder, drives their
 * controls and checks the files they move, write or leave alone. CloseOtherWindows starts a 300 ms
 * timer on the UI thread that closes every open form not passed to it, so a message box raised
 * inside a click is dismissed. The caller stops the returned timer once the click returns.
 * FormCollectionExtensions gives FormCollection a typed enumeration, which that timer uses to
 * snapshot the open forms before closing any.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static Zenrilin.Tests.TestFolder;

namespace Zenrilin.Tests
{
    /// <summary>The dialogs the main window opens: trash, lost chapters, licence, new name.</summary>
    public class MainWindowTests
    {
        /// <summary>Closes every message box (or other window) that opens on top of the given forms.</summary>
        internal static Timer CloseOtherWindows(params Form[] keep)
        {
            List<Form> kept = new List<Form>(keep);
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // Copied to a list first, since closing a form removes it from
                // Application.OpenForms.
                foreach (Form open in new List<Form>(Application.OpenForms.Cast()))
                {
                    // Every other form is closed, not only message boxes.
                    if (!kept.Contains(open)) open.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TrashRestoresADeletedChapter()
        {
            string folder = TestFolder.Create();
            // Deleted chapter files sit under Smazane/Katalogy; the trash lists them by file name
            // without .ptr.
            File.WriteAllText(Path.Combine(folder, "Smazane", "Katalogy", "SbirkaKatalogKapitola.ptr"), "LITERATURA;Sbirka;Katalog;Kapitola;1;1\n");
            TrashForm trash = new TrashForm(folder, new LocalizedTexts(), Color.SkyBlue, Color.LightSteelBlue, Color.Gainsboro);
            trash.Show();
            CheckedListBox list = Get<CheckedListBox>(trash, "listCheck");
            Assert.Equal("SbirkaKatalogKapitola", list.Items[0]);
            list.SetItemChecked(0, true);
            Get<Button>(trash, "butObnovit").PerformClick();
            Assert.True(trash.itemsRestored);
            // Restoring moves the file back to Katalogy: it exists there and no longer in Smazane.
            Assert.True(File.Exists(Path.Combine(folder, "Katalogy", "SbirkaKatalogKapitola.ptr")));
            Assert.False(File.Exists(Path.Combine(folder, "Smazane", "Katalogy", "SbirkaKatalogKapitola.ptr")));
            trash.Close();
        }

        [Fact]
        public void ALostChapterIsFoundAndGetsItsNamesBack()
        {
            string folder = TestFolder.Create();
            // Zenrilin.ptr lists only Sbirka/Katalog/Kapitola, so StaraSbirka.ptr is the one
            // chapter file no line refers to.
            File.WriteAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr"), "Sbirka;Katalog;Kapitola;\n");
            File.WriteAllText(Path.Combine(folder, "Katalogy", "SbirkaKatalogKapitola.ptr"), "LITERATURA;Sbirka;Katalog;Kapitola;1;1\n");
            File.WriteAllText(Path.Combine(folder, "Katalogy", "StaraSbirka.ptr"), "LITERATURA;Stara;Sbirka;;1;1\n");
            LostChaptersForm lost = new LostChaptersForm(folder, new LocalizedTexts(), Color.SkyBlue, Color.LightSteelBlue, Color.Gainsboro);
            lost.Show();
            Assert.Equal("StaraSbirka", Get<TextBox>(lost, "txtNalezenyZaznam").Text);
            Get<TextBox>(lost, "txtSoubor").Text = "Stara";
            Get<TextBox>(lost, "txtKatalog").Text = "Sbirka";
            Get<TextBox>(lost, "txtKapitola").Text = "Obnovena";
            Get<Button>(lost, "butObnovit").PerformClick();
            // Restoring writes the typed names as a line of Zenrilin.ptr.
            Assert.Contains("Stara;Sbirka;Obnovena;", File.ReadAllText(Path.Combine(folder, "Katalogy", "Zenrilin.ptr")));
            Assert.Equal(DialogResult.OK, lost.DialogResult);
        }

        [Fact]
        public void TheLicenceDialogRefusesAMadeUpKey()
        {
            string folder = TestFolder.Create();
            string eula = Path.Combine(folder, "Nastaveni", "Eula.ptr");
            // The file must read the same, character for character, after the refused key.
            File.WriteAllText(eula, "NUMBRDO\nULA1\n");
            LicenceForm licence = new LicenceForm(folder, new LocalizedTexts(), Color.SkyBlue, Color.LightSteelBlue, Color.Gainsboro);
            licence.Show();
            Get<TextBox>(licence, "txtLicenceCislo").Text = "ABC-123";
            // Started before the click so any message box shown during the click is closed while
            // the click blocks, and stopped right after.
            Timer closer = CloseOtherWindows(licence);
            Get<Button>(licence, "butAktivovat").PerformClick();
            closer.Stop();
            Assert.NotEqual(DialogResult.OK, licence.DialogResult);
            Assert.Equal("NUMBRDO\nULA1\n", File.ReadAllText(eula));
            licence.Close();
        }

        [Fact]
        public void TheNewNameDialogHandsBackTheTypedName()
        {
            NewFileDialog dialog = new NewFileDialog(Color.SkyBlue, Color.Gainsboro, new LocalizedTexts());
            dialog.Show();
            TextBox box = Get<TextBox>(dialog, "txtNovySoubor");
            box.Text = "Moje sbírka";
            box.Focus();
            // OnKeyPress is protected, so it is invoked through reflection with '\r', the
            // character Enter produces, to raise KeyPress as a keystroke would.
            typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
            Assert.Equal("Moje sbírka", dialog.ChosenFileName);
        }
    }

    internal static class FormCollectionExtensions
    {
        /// <summary>
        /// Each form of the collection, typed as Form, in the collection's order; it is evaluated
        /// lazily, so callers copy it before closing forms.
        /// </summary>
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms) yield return form;
        }
    }
}

/*
 * Tests the picture windows: one card's album, PhotoForm opened with a record number, and the list
 * pages PhotoForm, PhotoViewerForm and PhotoViewerForm2 opened with CatalogItem lists, whose
 * settings files are Foto12, Foto6 and Foto96. Catalogue writes Katalogy/MSV.ptr and the matching
 * items. Pictures are small GIFs named after the card name MSV, the record number and a letter, in
 * Obrazky or ObrazkyKN. Each test checks slot captions, RecordLines entries, the page label, the
 * print page Temp/SeznamFotografie.html and the settings the window writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Zenrilin.Tests
{
    public class PhotoTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Only the bytes are compared, so a blank 8 by 6 GIF is enough.
        /// </summary>
        private static string MakeGif(string path)
        {
            using (Bitmap bitmap = new Bitmap(8, 6))
            {
                bitmap.Save(path, ImageFormat.Gif);
            }
            return path;
        }

        /// <summary>The user drops a file from the file manager onto a control.</summary>
        private static void DropFile(Control target, string file)
        {
            // One path in the FileDrop format, as the file manager passes it; position 0,0, all
            // effects allowed and no effect chosen yet.
            DragEventArgs args = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            // OnDragDrop is protected, so it is invoked through reflection to raise DragDrop
            // without a mouse drag.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { args });
        }

        /// <summary>Catalogue Katalogy\MSV.ptr with the given item numbers (field 4) and captions (field 7), and the items MainForm lists.</summary>
        private static List<CatalogItem> Catalogue(string folder, int count)
        {
            List<CatalogItem> items = new List<CatalogItem>();
            List<string> lines = new List<string>();
            for (int number = 1; number <= count; number++)
            {
                // The file name MSV joins the names M, S and V given to every item.
                lines.Add("K;M;S;V;" + number + ";0;x;Mince " + number + ";;");
                items.Add(new CatalogItem { Category = "K", FileName = "M", CatalogName = "S", ChapterName = "V", ItemNumber = number, Position = number });
            }
            File.WriteAllLines(Path.Combine(folder, "Katalogy", "MSV.ptr"), lines);
            return items;
        }

        /// <summary>Preview opens the page in the shell; this machine has no program for .html.</summary>
        private static void Print(Button button)
        {
            Exception error = Record.Exception(() => button.PerformClick());
            // Any other exception fails the assertion, with its text as the message.
            Assert.True(error == null || error is System.ComponentModel.Win32Exception, error?.ToString());
        }

        [Fact]
        public void ACardsAlbumKeepsShowsAndRemovesAPictureDroppedOnASlot()
        {
            string folder = TestFolder.Create();
            string source = MakeGif(Path.Combine(folder, "Temp", "lic.gif"));
            PhotoForm album = new PhotoForm(folder, 5, 0, new LabelProvider().GetTexts(), "MSV", "M", "S", "V", Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true, false, false, false);
            album.Show();

            // Dropped on slot 1 of record 5, the file is copied unchanged to ObrazkyKN/MSV_5k.gif:
            // card name, record number, letter k.
            DropFile(Find<Panel>(album, "panel1"), source);
            string stored = Path.Combine(folder, "ObrazkyKN", "MSV_5k.gif");
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(stored));
            // The slot shows the picture and hides its placeholder.
            Assert.True(Find<PictureBox>(album, "obrazek1").Visible);
            Assert.False(Find<PictureBox>(album, "placeholder1").Visible);
            album.Close();

            // Opened again, the album finds the picture under the card's name.
            album = new PhotoForm(folder, 5, 0, new LabelProvider().GetTexts(), "MSV", "M", "S", "V", Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, true, false, false, false);
            album.Show();
            // RecordLines is indexed by slot, counting from 1, and holds the full path with
            // backslashes.
            Assert.Equal(folder + "\\ObrazkyKN\\MSV_5k.gif", album.RecordLines[1]);
            PictureBox picture = Find<PictureBox>(album, "obrazek1");
            // The second item of the picture's context menu deletes the file and puts the
            // placeholder back.
            picture.ContextMenuStrip.Items[1].PerformClick();
            Assert.False(File.Exists(stored));
            Assert.True(Find<PictureBox>(album, "placeholder1").Visible);
            album.Close();
        }

        [Fact]
        public void TheTwelvePicturePageShowsTheListedRecordsAndWritesThePrintPage()
        {
            string folder = TestFolder.Create();
            List<CatalogItem> items = Catalogue(folder, 2);
            // Only record 2 gets a picture, checked at RecordLines[2].
            MakeGif(Path.Combine(folder, "Obrazky", "MSV_2a.gif"));
            PhotoForm page = new PhotoForm(folder, new LabelProvider().GetTexts(), Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, items);
            page.Show();
            Assert.Equal("Mince 1", Find<GroupBox>(page, "gbFotografie1").Text);
            Assert.Equal("Mince 2", Find<GroupBox>(page, "gbFotografie2").Text);
            Assert.Equal(folder + "\\Obrazky\\MSV_2a.gif", page.RecordLines[2]);
            // With two items the page label reads items 1 to 2 of 2.
            Assert.Equal("Položky 1 až 2 z 2", Find<Label>(page, "lblPolozkaXazYzZ").Text);

            Print(Find<Button>(page, "butTisk"));
            string html = File.ReadAllText(Path.Combine(folder, "Temp", "SeznamFotografie.html"));
            // The print page refers to the picture by its path with forward slashes.
            Assert.Contains((folder + "\\Obrazky\\MSV_2a.gif").Replace("\\", "/"), html);
            Assert.Contains("Mince 2", html);
            // Before the window closes, Nastaveni/Foto12.ptr already holds settings starting
            // 1;1;1.
            Assert.StartsWith("1;1;1;", File.ReadAllText(Path.Combine(folder, "Nastaveni", "Foto12.ptr")));
            page.Close();
        }

        [Fact]
        public void TheSixPicturePageTurnsPagesAndKeepsItsSettings()
        {
            string folder = TestFolder.Create();
            List<CatalogItem> items = Catalogue(folder, 7);
            MakeGif(Path.Combine(folder, "Obrazky", "MSV_7b.gif"));
            PhotoViewerForm page = new PhotoViewerForm(folder, new LabelProvider().GetTexts(), Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, items);
            page.Show();
            // The second picture option and no captions; after closing these are saved as 1;0;2 at
            // the start of Foto6.ptr and read back on reopening.
            Find<RadioButton>(page, "rbFoto2").Checked = true;
            Find<CheckBox>(page, "chkPopisky").Checked = false;
            // One turn forward puts record 7 in the first slot, and the forward button is disabled
            // since no records follow.
            Find<Button>(page, "butVpred").PerformClick();
            Assert.Equal("Mince 7", Find<GroupBox>(page, "gbFotografie1").Text);
            Assert.Equal(folder + "\\Obrazky\\MSV_7b.gif", page.RecordLines[1]);
            Assert.False(Find<Button>(page, "butVpred").Enabled);

            Print(Find<Button>(page, "butTisk"));
            Assert.Contains((folder + "\\Obrazky\\MSV_7b.gif").Replace("\\", "/"), File.ReadAllText(Path.Combine(folder, "Temp", "SeznamFotografie.html")));
            page.Close();
            Assert.StartsWith("1;0;2;", File.ReadAllText(Path.Combine(folder, "Nastaveni", "Foto6.ptr")));

            page = new PhotoViewerForm(folder, new LabelProvider().GetTexts(), Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, items);
            page.Show();
            Assert.True(Find<RadioButton>(page, "rbFoto2").Checked);
            Assert.False(Find<CheckBox>(page, "chkPopisky").Checked);
            page.Close();
        }

        [Fact]
        public void TheNinetySixPicturePageTurnsPagesAndWritesThePrintPage()
        {
            string folder = TestFolder.Create();
            // 97 items: the first page shows 1 to 96, the second only 97, in slot 1.
            List<CatalogItem> items = Catalogue(folder, 97);
            MakeGif(Path.Combine(folder, "Obrazky", "MSV_97a.gif"));
            PhotoViewerForm2 page = new PhotoViewerForm2(folder, new LabelProvider().GetTexts(), Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, items);
            page.Show();
            Assert.Equal("Položky 1 až 96 z 97", Find<Label>(page, "ItemLabel").Text);
            Assert.Equal("Mince 96", Find<GroupBox>(page, "gbFotografie96").Text);
            Find<Button>(page, "butVpred").PerformClick();
            Assert.Equal("Položky 97 až 97 z 97", Find<Label>(page, "ItemLabel").Text);
            Assert.Equal("Mince 97", Find<GroupBox>(page, "gbFotografie1").Text);
            Assert.Equal(folder + "\\Obrazky\\MSV_97a.gif", page.RecordLines[1]);

            Print(Find<Button>(page, "butTisk"));
            Assert.Contains((folder + "\\Obrazky\\MSV_97a.gif").Replace("\\", "/"), File.ReadAllText(Path.Combine(folder, "Temp", "SeznamFotografie.html")));
            // Foto96.ptr starts with 1;1;1 after printing.
            Assert.StartsWith("1;1;1;", File.ReadAllText(Path.Combine(folder, "Nastaveni", "Foto96.ptr")));
            page.Close();
        }
    }
}

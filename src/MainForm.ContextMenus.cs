/*
 * Builds the right-click menus for the file, catalog and chapter combo boxes and handles their
 * commands. It also gathers catalog items for photo dialogs and opens the per-category entry
 * dialogs. The texts of comboSoubor, comboKatalog and comboKapitola together form the key that
 * every chapter operation works on: it filters chapterNames and catalogEntries before SaveEntries
 * writes them, and it names the files moved into the Smazane tree. The entry handlers share one
 * guard sequence, then copy UseFormattedCodes back from the dialog they opened and refresh the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        /// <summary>
        /// Creates a fresh menu for comboSoubor on each call and puts it on the combo once it is
        /// filled; the new-file item is the only one added to the strip.
        /// </summary>
        private void BuildFileContextMenu()
        {
            comboSoubor.ContextMenuStrip = null;
            ContextMenuStrip fileMenu = new ContextMenuStrip();
            ToolStripMenuItem addFileItem = new ToolStripMenuItem(Texts.NewFile);
            ToolStripMenuItem removeFileItem = new ToolStripMenuItem(Texts.RemoveFileNames);
            // Images come from smallImageList by position; the catalog and chapter menus use the
            // same two positions, so all three add items share one icon and the remove items share
            // the other.
            addFileItem.Image = smallImageList.Images[61];
            removeFileItem.Image = smallImageList.Images[63];
            addFileItem.Click += OnAddFileClick;
            removeFileItem.Click += OnClearSelectionClicked;
            fileMenu.Items.Add(addFileItem);
            comboSoubor.ContextMenuStrip = fileMenu;
        }

        /// <summary>
        /// Same pattern as the file menu, for comboKatalog: a new strip whose single added item
        /// starts the new-catalog handler.
        /// </summary>
        private void BuildCatalogContextMenu()
        {
            comboKatalog.ContextMenuStrip = null;
            ContextMenuStrip catalogMenu = new ContextMenuStrip();
            ToolStripMenuItem addCatalogItem = new ToolStripMenuItem(Texts.NewCatalog);
            ToolStripMenuItem clearCatalogItem = new ToolStripMenuItem(Texts.RemoveCatalogNames);
            addCatalogItem.Image = smallImageList.Images[61];
            clearCatalogItem.Image = smallImageList.Images[63];
            addCatalogItem.Click += OnAddCatalogClick;
            clearCatalogItem.Click += OnClearSelectionClicked;
            catalogMenu.Items.Add(addCatalogItem);
            comboKatalog.ContextMenuStrip = catalogMenu;
        }

        /// <summary>
        /// The conditions are checked only while the menu is built, so the menu must be rebuilt
        /// whenever comboKapitola.Text or UseFormattedCodes changes for it to offer the right
        /// items.
        /// </summary>
        private void BuildChapterContextMenu()
        {
            comboKapitola.ContextMenuStrip = null;
            ContextMenuStrip chapterMenu = new ContextMenuStrip();
            ToolStripMenuItem addChapterItem = new ToolStripMenuItem(Texts.NewChapter);
            ToolStripMenuItem removeChapterItem = new ToolStripMenuItem(Texts.RemoveChapterNames);
            ToolStripMenuItem deleteChapterItem = new ToolStripMenuItem(Texts.RemoveAllChapters);
            ToolStripMenuItem trashItem = new ToolStripMenuItem(Texts.OpenRecycleBin);
            ToolStripMenuItem catalogBrowserItem = new ToolStripMenuItem(Texts.LostChapters);

            addChapterItem.Image = smallImageList.Images[61];
            removeChapterItem.Image = smallImageList.Images[63];
            deleteChapterItem.Image = smallImageList.Images[63];
            trashItem.Image = smallImageList.Images[0];
            catalogBrowserItem.Image = smallImageList.Images[29];

            addChapterItem.Click += OnAddChapterClick;
            removeChapterItem.Click += ConfirmRemoveChapter;
            deleteChapterItem.Click += DeleteChapterFiles;
            trashItem.Click += OpenChapterEditor;
            catalogBrowserItem.Click += OnOpenCatalogBrowserClick;

            // The add-chapter item is always present, whatever the chapter text or code mode.
            chapterMenu.Items.Add(addChapterItem);

            // Both removal items need a chapter name in the combo, because their handlers build
            // every key and path from comboKapitola.Text; with UseFormattedCodes set they are left
            // out entirely.
            if (!string.IsNullOrEmpty(comboKapitola.Text) && !UseFormattedCodes)
            {
                chapterMenu.Items.Add(removeChapterItem);
            }
            if (!string.IsNullOrEmpty(comboKapitola.Text) && !UseFormattedCodes)
            {
                chapterMenu.Items.Add(deleteChapterItem);
            }
            // The recycle-bin item depends only on the code mode, not on whether a chapter is
            // selected.
            if (!UseFormattedCodes)
            {
                chapterMenu.Items.Add(trashItem);
            }
            // The catalog-browser item is added last and unconditionally, so it is always the
            // final entry.
            chapterMenu.Items.Add(catalogBrowserItem);
            comboKapitola.ContextMenuStrip = chapterMenu;
        }

        /// <summary>
        /// Shows TrashForm modally and, only when that dialog reports itemsRestored, follows with
        /// LostChaptersForm so restored chapters can be handled straight away. Both constructors
        /// take ButtonColor before BackgroundColor, unlike the photo dialogs further down.
        /// </summary>
        private void OpenChapterEditor(object sender, EventArgs e)
        {
            TrashForm trashForm = new TrashForm(AppFolder, Texts, ButtonColor, BackgroundColor, TextBoxColor);
            trashForm.ShowDialog();
            if (trashForm.itemsRestored)
            {
                LostChaptersForm lostChaptersForm = new LostChaptersForm(AppFolder, Texts, ButtonColor, BackgroundColor, TextBoxColor);
                lostChaptersForm.ShowDialog();
            }
        }

        private void ClearSelection()
        {
        }

        /// <summary>
        /// Drops the current chapter from the in-memory lists and saves them; it reads all three
        /// combo texts, so callers must run it before they clear comboKapitola.Text.
        /// </summary>
        private void RemoveChapterEntries()
        {
            // With no chapter name selected, nothing is filtered or saved.
            if (string.IsNullOrEmpty(comboKapitola.Text))
            {
                return;
            }
            List<string> remainingChapters = new List<string>();
            List<TextTriple> remainingEntries = new List<TextTriple>();
            // Filters by chapter name alone, so every copy of that name is removed from
            // chapterNames, whatever file or catalog it came from.
            foreach (string chapterName in chapterNames)
            {
                if (comboKapitola.Text != chapterName)
                {
                    remainingChapters.Add(chapterName);
                }
            }
            chapterNames.Clear();
            chapterNames = remainingChapters;
            foreach (TextTriple catalogEntry in catalogEntries)
            {
                // An entry is kept unless all three values match. Example: with combos A, B, C,
                // the triples (A,B,C), (A,B,D) and (A,X,C) leave (A,B,D) and (A,X,C).
                if (comboSoubor.Text != catalogEntry.FirstValue || comboKatalog.Text != catalogEntry.SecondValue || comboKapitola.Text != catalogEntry.ThirdValue)
                {
                    remainingEntries.Add(catalogEntry);
                }
            }
            catalogEntries.Clear();
            catalogEntries = remainingEntries;
            // Saving comes after both lists have been replaced, so the stored data reflects both
            // removals.
            SaveEntries();
        }

        /// <summary>
        /// Removes only the chapter's names and entries after an OK/Cancel prompt; files on disk
        /// are left alone.
        /// </summary>
        private void ConfirmRemoveChapter(object sender, EventArgs e)
        {
            if (MessageBox.Show(Texts.ConfirmRemoveChapterNames, Texts.RemoveChapterNames, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Runs before the combo text is cleared, because the removal reads that text.
                RemoveChapterEntries();
                comboKapitola.Text = string.Empty;
                FillComboBox(comboKapitola);
            }
        }

        /// <summary>
        /// After confirmation, moves the chapter's catalog file and every file tied to it into the
        /// Smazane tree under AppFolder. Otherwise it only reports that the chapter is already in
        /// the recycle bin.
        /// </summary>
        private void DeleteChapterFiles(object sender, EventArgs e)
        {
            if (MessageBox.Show(Texts.ConfirmRemoveChapters, Texts.RemoveAllChapters, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The key is the three combo texts joined with no separator. The move goes ahead
                // only when IsFileMissing reports true for the recycle-bin copy of the .ptr file;
                // otherwise control falls through to the message below.
                if (IsFileMissing(AppFolder + "\\Smazane\\Katalogy\\" + comboSoubor.Text + comboKatalog.Text + comboKapitola.Text + ".ptr"))
                {
                    // Entries are removed first, while the combo texts still hold the key; every
                    // path below is also rebuilt from those texts, so they must not change until
                    // all moves are done.
                    RemoveChapterEntries();
                    string sourcePath = AppFolder + "\\Katalogy\\" + comboSoubor.Text + comboKatalog.Text + comboKapitola.Text + ".ptr";
                    string trashPath = AppFolder + "\\Smazane\\Katalogy\\" + comboSoubor.Text + comboKatalog.Text + comboKapitola.Text + ".ptr";
                    // The exact chapter file is moved on its own before the per-folder sweeps.
                    MoveFile(sourcePath, trashPath);
                    // Each call pairs a data folder under AppFolder with the folder of the same
                    // name under Smazane and passes the same key, so each related file goes to its
                    // parallel recycle-bin folder.
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Obrazky\\", "\\Smazane\\Obrazky\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\ObrazkyKN\\", "\\Smazane\\ObrazkyKN\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\ObrazkyOR\\", "\\Smazane\\ObrazkyOR\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\ObrazkySV\\", "\\Smazane\\ObrazkySV\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Poznamky\\", "\\Smazane\\Poznamky\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Interpreti\\", "\\Smazane\\Interpreti\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Pouziti\\", "\\Smazane\\Pouziti\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Ingredience\\", "\\Smazane\\Ingredience\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Postupy\\", "\\Smazane\\Postupy\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Obchod\\", "\\Smazane\\Obchod\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\PopisyAversu\\", "\\Smazane\\PopisyAversu\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\PopisyReversu\\", "\\Smazane\\PopisyReversu\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\PoznamkyDetailu\\", "\\Smazane\\PoznamkyDetailu\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Popisy\\", "\\Smazane\\Popisy\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Historie\\", "\\Smazane\\Historie\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Skladby\\", "\\Smazane\\Skladby\\");
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Ceny\\", "\\Smazane\\Ceny\\");
                    // Katalogy is swept by prefix after the exact chapter file has already been
                    // moved; another chapter's file whose name starts with the same key stays.
                    MoveMatchingFiles(comboSoubor.Text + comboKatalog.Text + comboKapitola.Text, "\\Katalogy\\", "\\Smazane\\Katalogy\\");
                    // The chapter text is cleared and the combo refilled only after the last move,
                    // since every call above reads the text.
                    comboKapitola.Text = string.Empty;
                    FillComboBox(comboKapitola);
                    // Returning here keeps the recycle-bin message below for the blocked case
                    // only.
                    return;
                }
                // Shown only after OK when the recycle-bin copy already exists; the message is
                // formatted with the joined key, and nothing is removed or moved.
                MessageBox.Show(string.Format(Texts.ChapterInRecycleBinFormat, comboSoubor.Text + comboKatalog.Text + comboKapitola.Text), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void OnClearSelectionClicked(object sender, EventArgs e)
        {
            ClearSelection();
        }

        /// <summary>
        /// Collects every item in entries whose Position equals the id in field index 4 of each
        /// listSeznam row, then opens PhotoForm with them. The loop runs once per element of
        /// entries and reads the row at the same index, so listSeznam must hold at least that many
        /// rows. Each row scans all of entries, so the work grows with the square of the count.
        /// </summary>
        private void OpenMatchingItemsOne(object sender, EventArgs e)
        {
            List<CatalogItem> matchingItems = new List<CatalogItem>();
            for (int index = 0; index < entries.Count; index++)
            {
                string line = string.Empty;
                object listItem = listSeznam.Items[index];
                if (listItem != null)
                {
                    line = listItem.ToString();
                }
                else
                {
                    // A null row ends the handler at once; items already gathered are dropped and
                    // no dialog opens.
                    return;
                }

                if (string.IsNullOrEmpty(line))
                {
                    // An empty row also abandons the handler without opening the dialog.
                    return;
                }

                string[] parts = null;

                // Rows are semicolon-separated. For a row such as "a;b;c;d;12", field index 4 is
                // "12", so the id is 12.
                parts = line.Split(new char[] { ';' });

                // Convert.ToInt32 throws if that field is not an integer, and the indexer throws
                // if the row has fewer than five fields.
                int itemId = Convert.ToInt32(parts[4]);

                // Any item with a matching Position is added, so one id can contribute several
                // items, and a repeated id adds the same items again.
                foreach (CatalogItem item in entries)
                {
                    if (item.Position == itemId)
                    {
                        matchingItems.Add(item);
                    }
                }
            }
            // The photo dialogs take BackgroundColor before ButtonColor, the reverse of
            // TrashForm's order.
            PhotoForm photoForm = new PhotoForm(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, matchingItems);
            photoForm.ShowDialog();
        }

        /// <summary>
        /// Gathers items exactly as OpenMatchingItemsOne does, with the same early exits on a null
        /// or empty row, but shows them in PhotoViewerForm.
        /// </summary>
        private void OpenMatchingItemsTwo(object sender, EventArgs e)
        {
            List<CatalogItem> matchingItems = new List<CatalogItem>();
            for (int index = 0; index < entries.Count; index++)
            {
                string line = string.Empty;
                object listItem = listSeznam.Items[index];
                if (listItem != null)
                {
                    line = listItem.ToString();
                }
                else
                {
                    return;
                }

                if (string.IsNullOrEmpty(line))
                {
                    return;
                }

                string[] parts = null;

                parts = line.Split(new char[] { ';' });

                int itemId = Convert.ToInt32(parts[4]);

                foreach (CatalogItem item in entries)
                {
                    if (item.Position == itemId)
                    {
                        matchingItems.Add(item);
                    }
                }
            }
            PhotoViewerForm photoViewerForm = new PhotoViewerForm(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, matchingItems);
            photoViewerForm.ShowDialog();
        }

        /// <summary>
        /// Same gathering as OpenMatchingItemsOne, shown in PhotoViewerForm2.
        /// </summary>
        private void OpenMatchingItemsThree(object sender, EventArgs e)
        {
            List<CatalogItem> matchingItems = new List<CatalogItem>();
            for (int index = 0; index < entries.Count; index++)
            {
                string line = string.Empty;
                object listItem = listSeznam.Items[index];
                if (listItem != null)
                {
                    line = listItem.ToString();
                }
                else
                {
                    return;
                }

                if (string.IsNullOrEmpty(line))
                {
                    return;
                }

                string[] parts = null;

                parts = line.Split(new char[] { ';' });

                int itemId = Convert.ToInt32(parts[4]);

                foreach (CatalogItem item in entries)
                {
                    if (item.Position == itemId)
                    {
                        matchingItems.Add(item);
                    }
                }
            }
            PhotoViewerForm2 itemFilterDialog = new PhotoViewerForm2(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, matchingItems);
            itemFilterDialog.ShowDialog();
        }

        /// <summary>
        /// Identical to OpenMatchingItemsThree, including the dialog type; only the local variable
        /// name differs.
        /// </summary>
        private void OpenMatchingItemsFour(object sender, EventArgs e)
        {
            List<CatalogItem> matchingItems = new List<CatalogItem>();
            for (int index = 0; index < entries.Count; index++)
            {
                string line = string.Empty;
                object listItem = listSeznam.Items[index];
                if (listItem != null)
                {
                    line = listItem.ToString();
                }
                else
                {
                    return;
                }

                if (string.IsNullOrEmpty(line))
                {
                    return;
                }

                string[] parts = null;

                parts = line.Split(new char[] { ';' });

                int itemId = Convert.ToInt32(parts[4]);

                foreach (CatalogItem item in entries)
                {
                    if (item.Position == itemId)
                    {
                        matchingItems.Add(item);
                    }
                }
            }
            PhotoViewerForm2 itemPreviewDialog = new PhotoViewerForm2(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, matchingItems);
            itemPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// Identical to OpenMatchingItemsThree as well, also opening PhotoViewerForm2.
        /// </summary>
        private void OpenMatchingItemsFive(object sender, EventArgs e)
        {
            List<CatalogItem> matchingItems = new List<CatalogItem>();
            for (int index = 0; index < entries.Count; index++)
            {
                string line = string.Empty;
                object listItem = listSeznam.Items[index];
                if (listItem != null)
                {
                    line = listItem.ToString();
                }
                else
                {
                    return;
                }

                if (string.IsNullOrEmpty(line))
                {
                    return;
                }

                string[] parts = null;

                parts = line.Split(new char[] { ';' });

                int itemId = Convert.ToInt32(parts[4]);

                foreach (CatalogItem item in entries)
                {
                    if (item.Position == itemId)
                    {
                        matchingItems.Add(item);
                    }
                }
            }
            PhotoViewerForm2 photoViewerForm = new PhotoViewerForm2(AppFolder, Texts, BackgroundColor, ButtonColor, TextBoxColor, matchingItems);
            photoViewerForm.ShowDialog();
        }

        /// <summary>
        /// Opens a new-card dialog in UniversalCategory for the current file, catalog and chapter,
        /// with the card type taken from the menu item that raised the event. Afterward it
        /// refreshes the list.
        /// </summary>
        private void RunEntryDialogWithSender(object sender, EventArgs e)
        {
            // Nothing opens if ValidateSearchInputs fails; the shown code does not display a
            // message on this path.
            if (!ValidateSearchInputs())
            {
                return;
            }
            // With UseFormattedCodes on, a count of 50 or more from CountCatalogLines blocks the
            // dialog and shows Texts.fdghtuighskhgkrtjgre instead.
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // SelectEntry runs only after both guards have passed.
            SelectEntry();
            // The chkRychleVkladani checkbox picks the quick-entry form instead of the full card
            // form.
            if (chkRychleVkladani.Checked)
            {
                // For a ToolStripItem sender, ToString returns the item text. Removing
                // Texts.NewCard plus a space leaves the card type, so an item whose text is that
                // prefix, a space and "Coins" passes "Coins".
                QuickEntryForm quickEntryForm = new QuickEntryForm(AppFolder, Texts, UniversalCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, sender.ToString().Replace(Texts.NewCard + " ", ""), ShowImages);
                quickEntryForm.ShowDialog();
                // The quick form's result is not checked: the mode is copied back and the list
                // refreshed even if that dialog was closed without saving.
                UseFormattedCodes = quickEntryForm.UseFormattedCodes;
            }
            else
            {
                UniversalCardForm universalCardForm = new UniversalCardForm(AppFolder, 0, Texts, UniversalCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, sender.ToString().Replace(Texts.NewCard + " ", ""), IsExporting);
                // Cancelling the full form returns before UseFormattedCodes is copied back and
                // before the refresh.
                if (universalCardForm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                UseFormattedCodes = universalCardForm.UseFormattedCodes;
            }
            RefreshList();
            // Only for the Texts.NewUniversalCardTypeA item is the list menu rebuilt, after the
            // refresh.
            if (sender.ToString() == Texts.NewUniversalCardTypeA)
            {
                BuildListContextMenu();
            }
        }

        /// <summary>
        /// Same guards and flow as RunEntryDialogWithSender, for RecipeCategory, with RecipeForm as
        /// the full dialog. There is no card type and no menu rebuild.
        /// </summary>
        private void RunSimpleEntryDialog(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
            {
                return;
            }
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                // The quick form receives an empty card type, since this handler does not read the
                // sender.
                QuickEntryForm quickEntryForm = new QuickEntryForm(AppFolder, Texts, RecipeCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickEntryForm.ShowDialog();
                UseFormattedCodes = quickEntryForm.UseFormattedCodes;
            }
            else
            {
                // Cancelling RecipeForm skips the mode copy and the refresh, as in the universal
                // handler.
                RecipeForm recipeForm = new RecipeForm(AppFolder, 0, Texts, RecipeCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (recipeForm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                UseFormattedCodes = recipeForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Same flow for MechanicalToysCategory, using ItemDetailForm as the full dialog.
        /// </summary>
        private void RunPageEntryDialog(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
            {
                return;
            }
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntryForm = new QuickEntryForm(AppFolder, Texts, MechanicalToysCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickEntryForm.ShowDialog();
                UseFormattedCodes = quickEntryForm.UseFormattedCodes;
            }
            else
            {
                ItemDetailForm itemDetailForm = new ItemDetailForm(AppFolder, 0, Texts, MechanicalToysCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (itemDetailForm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                UseFormattedCodes = itemDetailForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Same flow for LotteryCategory, using LotDetailForm as the full dialog.
        /// </summary>
        private void RunTitleEntryDialog(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
            {
                return;
            }
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntryForm = new QuickEntryForm(AppFolder, Texts, LotteryCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickEntryForm.ShowDialog();
                UseFormattedCodes = quickEntryForm.UseFormattedCodes;
            }
            else
            {
                LotDetailForm lotDetailForm = new LotDetailForm(AppFolder, 0, Texts, LotteryCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (lotDetailForm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                UseFormattedCodes = lotDetailForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Same flow for SportsCardCategory, using DecorationForm as the full dialog.
        /// </summary>
        private void RunNoteEntryDialog(object sender, EventArgs e)
        {
            if (!ValidateSearchInputs())
            {
                return;
            }
            if (UseFormattedCodes && CountCatalogLines() > 49)
            {
                MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SelectEntry();
            if (chkRychleVkladani.Checked)
            {
                QuickEntryForm quickEntryForm = new QuickEntryForm(AppFolder, Texts, SportsCardCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, ButtonColor, BackgroundColor, TextBoxColor, UseFormattedCodes, string.Empty, ShowImages);
                quickEntryForm.ShowDialog();
                UseFormattedCodes = quickEntryForm.UseFormattedCodes;
            }
            else
            {
                DecorationForm decorationForm = new DecorationForm(AppFolder, 0, Texts, SportsCardCategory, comboSoubor.Text, comboKatalog.Text, comboKapitola.Text, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (decorationForm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                UseFormattedCodes = decorationForm.UseFormattedCodes;
            }
            RefreshList();
        }

        /// <summary>
        /// Passes LeatherCategory to AddEntry and does nothing else.
        /// </summary>
        private void OnMoveUpClicked(object sender, EventArgs e)
        {
            AddEntry(LeatherCategory);
        }

        /// <summary>
        /// Passes MusclesCategory to AddEntry and does nothing else.
        /// </summary>
        private void OnMoveDownClicked(object sender, EventArgs e)
        {
            AddEntry(MusclesCategory);
        }
    }
}

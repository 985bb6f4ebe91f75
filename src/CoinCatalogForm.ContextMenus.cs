/*
 * Wires the right-click menus of the coin catalog form, runs its load sequence, and matches a
 * machine identifier against lines of a settings file. CoinCatalogForm_Load saves the base title,
 * builds ReportFooter and ItemCode, and calls InitializeContextMenus before the current item is
 * loaded. The three picture menus read and write slots 1 to 3 of RecordLines, and each item label
 * gets its own menu that sends clicks back to that label. CheckLicense compares the first six
 * characters of each line in Eula.ptr with ReportFooter and sets UseFormattedCodes from the
 * outcome. GetHardwareId repeats the same two-step System.Management lookup that CheckLicense
 * runs, with a slightly different fallback path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Zenrilin;
using System.Management;
namespace Zenrilin
{
    public partial class CoinCatalogForm : CollectionForm
    {
        
        
        /// <summary>
        /// Builds one shared menu for each picture slot and per-field menus for the labels and text
        /// boxes. Image indices 53, 19, 54, 23 and 63 are read from smallImageList here and in
        /// AddLabelContextMenu, so that list must already hold at least 64 images when this runs.
        /// Each call creates new ContextMenuStrip objects, so calling it again replaces the menus
        /// rather than adding to them.
        /// </summary>
        private void InitializeContextMenus()
        {
            System.Windows.Forms.ContextMenuStrip contextMenu = new System.Windows.Forms.ContextMenuStrip();
            // In each picture menu the first item shows the InsertImage text and runs the
            // PictureNClick handler, the second shows RemoveImage and clears the slot, and the
            // third shows OpenImage and opens the stored path; go by text and handler, not by the
            // variable names, when editing.
            System.Windows.Forms.ToolStripMenuItem smazatFotografii = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem vybratFotografii = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem zvetsitFotografii = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            smazatFotografii.Image = smallImageList.Images[53];
            vybratFotografii.Image = smallImageList.Images[19];
            zvetsitFotografii.Image = smallImageList.Images[54];
            smazatFotografii.Click += new System.EventHandler(Picture1Click);
            // The anonymous handlers read RecordLines when they are clicked, not when the menu is
            // built, so they always act on the record that is loaded at that moment.
            vybratFotografii.Click += delegate(object s, System.EventArgs ev)
            {
                // ClearPicture gets the picture box, its placeholder and the current slot value,
                // and its return value is written back so RecordLines[1] matches what the form
                // shows after clearing.
                RecordLines[1] = ClearPicture(obrazek1, PlaceholderPicture1, RecordLines[1]);
            };
            zvetsitFotografii.Click += delegate(object s, System.EventArgs ev)
            {
                // OpenFile receives whatever slot 1 holds at click time, which may be the value
                // ClearPicture left behind.
                OpenFile(RecordLines[1]);
            };
            contextMenu.Items.Add(smazatFotografii);
            contextMenu.Items.Add(vybratFotografii);
            contextMenu.Items.Add(zvetsitFotografii);
            // The same strip goes on the picture and on its placeholder, so the menu is reachable
            // whether or not an image is shown.
            obrazek1.ContextMenuStrip = contextMenu;
            PlaceholderPicture1.ContextMenuStrip = contextMenu;
            // Second picture menu, identical to the first except that it uses slot 2, obrazek2,
            // PlaceholderPicture2 and Picture2Click.
            System.Windows.Forms.ContextMenuStrip contextMenu2 = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem smazatFotografii2 = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem vybratFotografii2 = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem zvetsitFotografii2 = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            smazatFotografii2.Image = smallImageList.Images[53];
            vybratFotografii2.Image = smallImageList.Images[19];
            zvetsitFotografii2.Image = smallImageList.Images[54];
            smazatFotografii2.Click += new System.EventHandler(Picture2Click);
            vybratFotografii2.Click += delegate(object s, System.EventArgs ev)
            {
                RecordLines[2] = ClearPicture(obrazek2, PlaceholderPicture2, RecordLines[2]);
            };
            zvetsitFotografii2.Click += delegate(object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[2]);
            };
            contextMenu2.Items.Add(smazatFotografii2);
            contextMenu2.Items.Add(vybratFotografii2);
            contextMenu2.Items.Add(zvetsitFotografii2);
            obrazek2.ContextMenuStrip = contextMenu2;
            PlaceholderPicture2.ContextMenuStrip = contextMenu2;
            // Third picture menu, bound to slot 3, obrazek3, PlaceholderPicture3 and
            // Picture3Click.
            System.Windows.Forms.ContextMenuStrip contextMenu3 = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem smazatFotografii3 = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem vybratFotografii3 = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem zvetsitFotografii3 = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            smazatFotografii3.Image = smallImageList.Images[53];
            vybratFotografii3.Image = smallImageList.Images[19];
            zvetsitFotografii3.Image = smallImageList.Images[54];
            smazatFotografii3.Click += new System.EventHandler(Picture3Click);
            vybratFotografii3.Click += delegate(object s, System.EventArgs ev)
            {
                RecordLines[3] = ClearPicture(obrazek3, PlaceholderPicture3, RecordLines[3]);
            };
            zvetsitFotografii3.Click += delegate(object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[3]);
            };
            contextMenu3.Items.Add(smazatFotografii3);
            contextMenu3.Items.Add(vybratFotografii3);
            contextMenu3.Items.Add(zvetsitFotografii3);
            obrazek3.ContextMenuStrip = contextMenu3;
            PlaceholderPicture3.ContextMenuStrip = contextMenu3;
            // Each of the 150 item labels gets a separate four-item menu, so 150 ContextMenuStrip
            // objects are created; a new label needs its own call here.
            AddLabelContextMenu(lblItem1);
            AddLabelContextMenu(lblItem2);
            AddLabelContextMenu(lblItem3);
            AddLabelContextMenu(lblItem4);
            AddLabelContextMenu(lblItem5);
            AddLabelContextMenu(lblItem6);
            AddLabelContextMenu(lblItem7);
            AddLabelContextMenu(lblItem8);
            AddLabelContextMenu(lblItem9);
            AddLabelContextMenu(lblItem10);
            AddLabelContextMenu(lblItem11);
            AddLabelContextMenu(lblItem12);
            AddLabelContextMenu(lblItem13);
            AddLabelContextMenu(lblItem14);
            AddLabelContextMenu(lblItem15);
            AddLabelContextMenu(lblItem16);
            AddLabelContextMenu(lblItem17);
            AddLabelContextMenu(lblItem18);
            AddLabelContextMenu(lblItem19);
            AddLabelContextMenu(lblItem20);
            AddLabelContextMenu(lblItem21);
            AddLabelContextMenu(lblItem22);
            AddLabelContextMenu(lblItem23);
            AddLabelContextMenu(lblItem24);
            AddLabelContextMenu(lblItem25);
            AddLabelContextMenu(lblItem26);
            AddLabelContextMenu(lblItem27);
            AddLabelContextMenu(lblItem28);
            AddLabelContextMenu(lblItem29);
            AddLabelContextMenu(lblItem30);
            AddLabelContextMenu(lblItem31);
            AddLabelContextMenu(lblItem32);
            AddLabelContextMenu(lblItem33);
            AddLabelContextMenu(lblItem34);
            AddLabelContextMenu(lblItem35);
            AddLabelContextMenu(lblItem36);
            AddLabelContextMenu(lblItem37);
            AddLabelContextMenu(lblItem38);
            AddLabelContextMenu(lblItem39);
            AddLabelContextMenu(lblItem40);
            AddLabelContextMenu(lblItem41);
            AddLabelContextMenu(lblItem42);
            AddLabelContextMenu(lblItem43);
            AddLabelContextMenu(lblItem44);
            AddLabelContextMenu(lblItem45);
            AddLabelContextMenu(lblItem46);
            AddLabelContextMenu(lblItem47);
            AddLabelContextMenu(lblItem48);
            AddLabelContextMenu(lblItem49);
            AddLabelContextMenu(lblItem50);
            AddLabelContextMenu(lblItem51);
            AddLabelContextMenu(lblItem52);
            AddLabelContextMenu(lblItem53);
            AddLabelContextMenu(lblItem54);
            AddLabelContextMenu(lblItem55);
            AddLabelContextMenu(lblItem56);
            AddLabelContextMenu(lblItem57);
            AddLabelContextMenu(lblItem58);
            AddLabelContextMenu(lblItem59);
            AddLabelContextMenu(lblItem60);
            AddLabelContextMenu(lblItem61);
            AddLabelContextMenu(lblItem62);
            AddLabelContextMenu(lblItem63);
            AddLabelContextMenu(lblItem64);
            AddLabelContextMenu(lblItem65);
            AddLabelContextMenu(lblItem66);
            AddLabelContextMenu(lblItem67);
            AddLabelContextMenu(lblItem68);
            AddLabelContextMenu(lblItem69);
            AddLabelContextMenu(lblItem70);
            AddLabelContextMenu(lblItem71);
            AddLabelContextMenu(lblItem72);
            AddLabelContextMenu(lblItem73);
            AddLabelContextMenu(lblItem74);
            AddLabelContextMenu(lblItem75);
            AddLabelContextMenu(lblItem76);
            AddLabelContextMenu(lblItem77);
            AddLabelContextMenu(lblItem78);
            AddLabelContextMenu(lblItem79);
            AddLabelContextMenu(lblItem80);
            AddLabelContextMenu(lblItem81);
            AddLabelContextMenu(lblItem82);
            AddLabelContextMenu(lblItem83);
            AddLabelContextMenu(lblItem84);
            AddLabelContextMenu(lblItem85);
            AddLabelContextMenu(lblItem86);
            AddLabelContextMenu(lblItem87);
            AddLabelContextMenu(lblItem88);
            AddLabelContextMenu(lblItem89);
            AddLabelContextMenu(lblItem90);
            AddLabelContextMenu(lblItem91);
            AddLabelContextMenu(lblItem92);
            AddLabelContextMenu(lblItem93);
            AddLabelContextMenu(lblItem94);
            AddLabelContextMenu(lblItem95);
            AddLabelContextMenu(lblItem96);
            AddLabelContextMenu(lblItem97);
            AddLabelContextMenu(lblItem98);
            AddLabelContextMenu(lblItem99);
            AddLabelContextMenu(lblItem100);
            AddLabelContextMenu(lblItem101);
            AddLabelContextMenu(lblItem102);
            AddLabelContextMenu(lblItem103);
            AddLabelContextMenu(lblItem104);
            AddLabelContextMenu(lblItem105);
            AddLabelContextMenu(lblItem106);
            AddLabelContextMenu(lblItem107);
            AddLabelContextMenu(lblItem108);
            AddLabelContextMenu(lblItem109);
            AddLabelContextMenu(lblItem110);
            AddLabelContextMenu(lblItem111);
            AddLabelContextMenu(lblItem112);
            AddLabelContextMenu(lblItem113);
            AddLabelContextMenu(lblItem114);
            AddLabelContextMenu(lblItem115);
            AddLabelContextMenu(lblItem116);
            AddLabelContextMenu(lblItem117);
            AddLabelContextMenu(lblItem118);
            AddLabelContextMenu(lblItem119);
            AddLabelContextMenu(lblItem120);
            AddLabelContextMenu(lblItem121);
            AddLabelContextMenu(lblItem122);
            AddLabelContextMenu(lblItem123);
            AddLabelContextMenu(lblItem124);
            AddLabelContextMenu(lblItem125);
            AddLabelContextMenu(lblItem126);
            AddLabelContextMenu(lblItem127);
            AddLabelContextMenu(lblItem128);
            AddLabelContextMenu(lblItem129);
            AddLabelContextMenu(lblItem130);
            AddLabelContextMenu(lblItem131);
            AddLabelContextMenu(lblItem132);
            AddLabelContextMenu(lblItem133);
            AddLabelContextMenu(lblItem134);
            AddLabelContextMenu(lblItem135);
            AddLabelContextMenu(lblItem136);
            AddLabelContextMenu(lblItem137);
            AddLabelContextMenu(lblItem138);
            AddLabelContextMenu(lblItem139);
            AddLabelContextMenu(lblItem140);
            AddLabelContextMenu(lblItem141);
            AddLabelContextMenu(lblItem142);
            AddLabelContextMenu(lblItem143);
            AddLabelContextMenu(lblItem144);
            AddLabelContextMenu(lblItem145);
            AddLabelContextMenu(lblItem146);
            AddLabelContextMenu(lblItem147);
            AddLabelContextMenu(lblItem148);
            AddLabelContextMenu(lblItem149);
            AddLabelContextMenu(lblItem150);
            // The number passed with each box differs per field and is not sorted, so keep each
            // box paired with its own value when adding or moving lines. UseFormattedCodes is read
            // now, so the menus are built with the value it has at this point of the load.
            AddFullContextMenu(txtNominal, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPrumer, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(notesTextBox, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRocnik, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRazeno, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(rarityTextBox, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMincovna, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena2, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena1, 27, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena0, 28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaPP, 29, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena5, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena4, 31, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena3, 32, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 33, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // This notes box gets only copy and paste items, with no field number and no
            // UseFormattedCodes flag, unlike the other boxes.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            // The numbers here run 46, 48, 47 because each is tied to its box, not to the order of
            // the calls.
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }
        
        /// <summary>
        /// Gives one label a four-item menu. Each handler captures the label parameter, and every
        /// call has its own copy, so each menu acts only on the label it was attached to. The item
        /// texts and actions pair as ChangeHighlight with ToggleLabelBold,
        /// GenerateCardsInCollection with AddCoinFromLabel, GenerateCardsInChapter with
        /// RenameCoinLabel, and RemoveItem with ResetLabel.
        /// </summary>
        private void AddLabelContextMenu(System.Windows.Forms.Label label)
        {
            System.Windows.Forms.ContextMenuStrip contextMenu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem boldItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.ChangeHighlight);
            System.Windows.Forms.ToolStripMenuItem addCoinItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.GenerateCardsInCollection);
            System.Windows.Forms.ToolStripMenuItem renameItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.GenerateCardsInChapter);
            System.Windows.Forms.ToolStripMenuItem resetItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveItem);
            boldItem.Image = smallImageList.Images[54];
            addCoinItem.Image = smallImageList.Images[23];
            renameItem.Image = smallImageList.Images[23];
            resetItem.Image = smallImageList.Images[63];
            boldItem.Click += delegate(object s, System.EventArgs ev)
            {
                ToggleLabelBold(label);
            };
            addCoinItem.Click += delegate(object s, System.EventArgs ev)
            {
                AddCoinFromLabel(label);
            };
            renameItem.Click += delegate(object s, System.EventArgs ev)
            {
                RenameCoinLabel(label);
            };
            resetItem.Click += delegate(object s, System.EventArgs ev)
            {
                ResetLabel(label);
            };
            contextMenu.Items.Add(boldItem);
            contextMenu.Items.Add(addCoinItem);
            contextMenu.Items.Add(renameItem);
            contextMenu.Items.Add(resetItem);
            // Assigning the strip replaces any menu the label already had, so a second call for
            // the same label leaves only the newer menu attached.
            label.ContextMenuStrip = contextMenu;
        }
        
        /// <summary>
        /// Load order matters: the theme, RecordLines padding, ReportFooter and label texts are set
        /// first, BaseTitle is saved before the title is extended, and the menus are built before
        /// any item is loaded. The wait cursor covers the whole sequence and is reset at the end.
        /// </summary>
        private void CoinCatalogForm_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ApplyColorTheme();
            PadRecordLines();
            BuildReportFooter();
            LoadLabelTexts();
            // BaseTitle keeps the designer title without the suffix added two lines below, so the
            // title can be rebuilt later without repeating the suffix.
            BaseTitle = this.Text;
            // The picker is set to today and then unchecked, so no acquisition date counts as
            // chosen, but ticking the box starts from the current date.
            dateZiskanoKdy.Value = System.DateTime.Now;
            dateZiskanoKdy.Checked = false;
            // Example: a base title "Catalog" with Manufacturer "A", Series "B" and Variant2 "C"
            // becomes "Catalog - A - B - C".
            this.Text = this.Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // ItemCode joins the three parts with no separator, so "A", "B" and "C" give "ABC",
            // and the file checked below becomes AppFolder\Katalogy\ABC.ptr.
            ItemCode = Manufacturer + Series + Variant2;
            InitializeContextMenus();
            // A positive PageSize loads the current item. Zero or a negative value skips loading
            // and sets read-only mode from whether the .ptr file for this ItemCode is missing.
            if ((PageSize > 0))
            {
                LoadItem(true);
            }
            else
            {
                IsReadOnly = IsFileMissing(((AppFolder + "\\Katalogy\\" + ItemCode) 
                            + ".ptr"));
            }
            // Validation runs after loading so the error markers reflect the loaded field values
            // rather than empty boxes.
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            // IsModified is set at the end of the load sequence, after the item has been loaded.
            IsModified = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        
        /// <summary>
        /// Each of the four boxes uses a different error provider, so updating one marker never
        /// clears another. txtNominal passes DefaultCodeBase, while the other three pass 106.
        /// </summary>
        private void ValidateRequiredFields()
        {
            ShowTextBoxError(txtNominal, Texts2.RecommendedItem, TextErrorProvider, DefaultCodeBase, ((int?)(null)));
            ShowTextBoxError(txtRocnik, Texts2.RecommendedItem, RequiredErrorProvider, 106, ((int?)(null)));
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, 106, ((int?)(null)));
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, 106, ((int?)(null)));
        }
        
        /// <summary>
        /// Change handler that re-checks all four fields whichever one changed, so every marker
        /// stays current.
        /// </summary>
        private void RequiredFieldChanged(object sender, System.EventArgs e)
        {
            ValidateRequiredFields();
        }
        
        private void BuildReportFooter()
        {
            // The result is the six-character prefix that CheckLicense looks for. A line in
            // Eula.ptr can match only if this string is exactly six characters long, because
            // Substring(0, 6) is compared with it.
            ReportFooter = ((((NominalCode + UnitCode) 
                        + MintCode) 
                        + BrandCode) 
                        + Texts2.dghfrezfgksdjjfkdfh) 
                        + RarityCode;
        }
        
        /// <summary>
        /// Chooses a machine identifier, then scans Eula.ptr for lines whose first six characters
        /// equal ReportFooter. Each such line's remainder goes to IsSearchMatch together with that
        /// identifier and GetHardwareId(). The first accepted line returns true with
        /// UseFormattedCodes false. A rejected line sets result to false and UseFormattedCodes to
        /// true, but the scan continues, so a later line can still return true. Any exception sets
        /// the same failure state.
        /// </summary>
        private bool CheckLicense()
        {
            bool result = true;
            StreamReader reader = null;
            try
            {
                string machineId = string.Empty;
                try
                {
                    // The cast reads the Texts2 lookup. If it yields null, Replace on the next
                    // line throws and control goes to the outer catch, which retries with the
                    // System.Management query.
                    machineId = ((string)(Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd]));
                    // Spaces are removed only for the emptiness test, so a value made only of
                    // spaces, such as "   ", counts as empty and triggers the query.
                    string compactId = machineId.Replace(" ", "");
                    if (string.IsNullOrEmpty(compactId))
                    {
                        machineId = string.Empty;
                    }
                    if (string.IsNullOrEmpty(machineId))
                    {
                        try
                        {
                            System.Management.ManagementObjectCollection primaryResults = Texts2.dhfhjkrfgjkshfkj.Get();
                            string primaryValue = "";
                            // Only the last object's property survives the loop. If the collection
                            // is empty, primaryValue stays "" and the secondary query runs.
                            foreach (System.Management.ManagementObject primaryObject in primaryResults)
                            {
                                primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString();
                            }
                            string compactValue = primaryValue.Replace(" ", "");
                            if (string.IsNullOrEmpty(compactValue))
                            {
                                primaryValue = string.Empty;
                            }
                            // The primary value is accepted only if it is non-empty and does not
                            // contain Texts2.sdhfkdhgkjhjkhdf. Otherwise the secondary query
                            // supplies the identifier, and its value is taken even if it is empty.
                            if (((primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) <= -1) 
                                        && (string.IsNullOrEmpty(primaryValue) == false)))
                            {
                                machineId = primaryValue;
                            }
                            else
                            {
                                try
                                {
                                    System.Management.ManagementObjectCollection secondaryResults = Texts2.dklfjdkjfsjkdf.Get();
                                    string secondaryValue = "";
                                    foreach (System.Management.ManagementObject secondaryObject in secondaryResults)
                                    {
                                        secondaryValue = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString();
                                    }
                                    machineId = secondaryValue;
                                }
                                catch
                                {
                                    // A failure in the secondary query yields dkhfkjhjksdfh, while
                                    // a failure anywhere in the primary query yields
                                    // djsfhhdhfjksdfh, so the fallback string shows which step
                                    // failed.
                                    machineId = Texts2.dkhfkjhjksdfh;
                                }
                            }
                        }
                        catch
                        {
                            machineId = Texts2.djsfhhdhfjksdfh;
                        }
                    }
                }
                catch
                {
                    // Same primary-then-secondary sequence as above, used when reading the first
                    // lookup throws.
                    try
                    {
                        System.Management.ManagementObjectCollection primaryResults = Texts2.dhfhjkrfgjkshfkj.Get();
                        string primaryValue = "";
                        foreach (System.Management.ManagementObject primaryObject in primaryResults)
                        {
                            primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString();
                        }
                        string compactValue = primaryValue.Replace(" ", "");
                        if (string.IsNullOrEmpty(compactValue))
                        {
                            primaryValue = string.Empty;
                        }
                        if (((primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) <= -1) 
                                    && (string.IsNullOrEmpty(primaryValue) == false)))
                        {
                            machineId = primaryValue;
                        }
                        else
                        {
                            try
                            {
                                System.Management.ManagementObjectCollection secondaryResults = Texts2.dklfjdkjfsjkdf.Get();
                                string secondaryValue = "";
                                foreach (System.Management.ManagementObject secondaryObject in secondaryResults)
                                {
                                    secondaryValue = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString();
                                }
                                machineId = secondaryValue;
                            }
                            catch
                            {
                                machineId = Texts2.dkhfkjhjksdfh;
                            }
                        }
                    }
                    catch
                    {
                        machineId = Texts2.djsfhhdhfjksdfh;
                    }
                }
                // A missing or unreadable file throws into the outer catch, which returns false
                // and sets UseFormattedCodes to true.
                reader = new System.IO.StreamReader((AppFolder + "\\Nastaveni\\Eula.ptr"));
                string line = "";
                while ((reader.EndOfStream == false))
                {
                    line = reader.ReadLine();
                    // Requiring more than nine characters makes Substring(0, 6) safe and leaves at
                    // least four characters after the prefix. For example, a 12-character line
                    // gives a 6-character prefix and a 6-character remainder.
                    if ((((string.IsNullOrEmpty(line) == false) 
                                && (line.Length > 9)) 
                                && (line.Substring(0, 6) == ReportFooter)))
                    {
                        // GetHardwareId runs its own queries on every qualifying line, separately
                        // from the identifier chosen above.
                        if ((IsSearchMatch(machineId, GetHardwareId(), line.Substring(6, (line.Length - 6))) == false))
                        {
                            UseFormattedCodes = true;
                            result = false;
                        }
                        else
                        {
                            UseFormattedCodes = false;
                            bool typeTmpVar = true;
                            // Returning from inside try still runs the finally block, so the
                            // reader is closed on this path too.
                            return typeTmpVar;
                        }
                    }
                }
            }
            catch
            {
                UseFormattedCodes = true;
                result = false;
            }
            finally
            {
                // reader stays null when the StreamReader constructor throws, so it is closed only
                // if the file was opened.
                if ((reader != null))
                {
                    reader.Close();
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns the primary System.Management property if it is non-empty and does not contain
        /// Texts2.sdhfkdhgkjhjkhdf, and otherwise the secondary one. If the primary query throws,
        /// the secondary query is still tried before falling back to djsfhhdhfjksdfh, whereas the
        /// same failure in CheckLicense goes straight to that fallback. An empty secondary
        /// collection yields an empty string.
        /// </summary>
        private string GetHardwareId()
        {
            string hardwareId = string.Empty;
            try
            {
                System.Management.ManagementObjectCollection primaryResults = Texts2.dhfhjkrfgjkshfkj.Get();
                string primaryValue = "";
                foreach (System.Management.ManagementObject primaryObject in primaryResults)
                {
                    // As in CheckLicense, only the last returned object's property is kept.
                    primaryValue = primaryObject[Texts2.dhfhfsdjkfjkdd].ToString();
                }
                string compactValue = primaryValue.Replace(" ", "");
                if (string.IsNullOrEmpty(compactValue))
                {
                    primaryValue = string.Empty;
                }
                if (((primaryValue.IndexOf(Texts2.sdhfkdhgkjhjkhdf) <= -1) 
                            && (string.IsNullOrEmpty(primaryValue) == false)))
                {
                    hardwareId = primaryValue;
                }
                else
                {
                    try
                    {
                        System.Management.ManagementObjectCollection secondaryResults = Texts2.dklfjdkjfsjkdf.Get();
                        string secondaryValue = "";
                        foreach (System.Management.ManagementObject secondaryObject in secondaryResults)
                        {
                            secondaryValue = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString();
                        }
                        hardwareId = secondaryValue;
                    }
                    catch
                    {
                        // The secondary query failed after the primary was rejected, so the
                        // secondary-failure fallback string is returned.
                        hardwareId = Texts2.dkhfkjhjksdfh;
                    }
                }
            }
            catch
            {
                // The primary query threw, so this path goes straight to the secondary query and
                // ignores the primary result.
                try
                {
                    System.Management.ManagementObjectCollection secondaryResults = Texts2.dklfjdkjfsjkdf.Get();
                    string secondaryValue = "";
                    foreach (System.Management.ManagementObject secondaryObject in secondaryResults)
                    {
                        secondaryValue = secondaryObject[Texts2.djkfhjdkhfjkshd].ToString();
                    }
                    hardwareId = secondaryValue;
                }
                catch
                {
                    // Both queries failed, so the primary-failure fallback string is returned,
                    // matching the value CheckLicense uses when its primary query throws.
                    hardwareId = Texts2.djsfhhdhfjksdfh;
                }
            }
            return hardwareId;
        }
    }
}

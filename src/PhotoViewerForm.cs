/*
 * Shows the photos of a list of catalog items six at a time in the 3×2 grid of group boxes from
 * the designer, numbered 1–3 on the top row and 4–6 below. The user can page through the items,
 * pick one of five photo variants, and print or preview the current page as HTML. Slots 1–6 of the
 * inherited RecordLines hold each cell's state: an empty string means free, "x" means used but
 * without a picture, and anything else is the loaded image path. The double-click handlers, the
 * context menus and the print code all read that state. The Load handler must run LoadSettings
 * before LoadPage, and it keeps IsModified false until setup ends so that the radio buttons do not
 * trigger reloads.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Management;

namespace Zenrilin
{
    /// <summary>
    /// Fotografie6
    /// </summary>
    public partial class PhotoViewerForm : CollectionForm
    {
        /// <summary>
        /// The caller's catalog items. A page is a run of six consecutive positions in this list,
        /// counted from 1, not by ItemNumber.
        /// </summary>
        private List<CatalogItem> items = new List<CatalogItem>();
        /// <summary>
        /// The 1-based list position of the first item on the current page. The paging buttons move
        /// it in steps of six: 1, 7, 13 and so on.
        /// </summary>
        private int pageStart = 1;
        /// <summary>
        /// The maximum caption length that LoadPage passes to TruncateText for each group box
        /// title.
        /// </summary>
        private int maxCaptionLength = 30;
        /// <summary>
        /// Fotografie6
        /// </summary>
        public PhotoViewerForm(string appFolder, LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor, List<CatalogItem> catalogItems)
        {
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            // This stores a reference to the caller's list, not a copy, so later changes to that
            // list show up on the next LoadPage.
            items = catalogItems;

            InitializeComponent();

            // Handlers are attached only after InitializeComponent, because the obrazek picture
            // boxes are null until the designer code creates them.
            AttachDoubleClickHandlers();
        }

        /// <summary>
        /// Each lambda reads RecordLines[N] when the click happens, not when it is attached, so a
        /// double-click always opens whatever the current page put in slot N. Only the image boxes
        /// get this handler; a placeholder can be opened only through its context menu.
        /// </summary>
        private void AttachDoubleClickHandlers()
        {
            //Obrázok 1
            obrazek1.DoubleClick += (s, ev) =>
            {
                OpenFile(RecordLines[1]);
            };

            //Obrázok 2
            obrazek2.DoubleClick += (s, ev) =>
            {
                OpenFile(RecordLines[2]);
            };

            //Obrázok 3
            obrazek3.DoubleClick += (s, ev) =>
            {
                OpenFile(RecordLines[3]);
            };

            //Obrázok 4
            obrazek4.DoubleClick += (s, ev) =>
            {
                OpenFile(RecordLines[4]);
            };

            //Obrázok 5
            obrazek5.DoubleClick += (s, ev) =>
            {
                OpenFile(RecordLines[5]);
            };

            //Obrázok 6
            obrazek6.DoubleClick += (s, ev) =>
            {
                OpenFile(RecordLines[6]);
            };
        }

        /// <summary>
        /// Gives each of the six slots its own one-item menu, titled Texts2.OpenImage and using
        /// image 54 of smallImageList. The image box and the placeholder of a slot share one menu,
        /// so the slot can still be opened while its placeholder is showing. Like the double-click
        /// handlers, the click reads RecordLines at click time.
        /// </summary>
        private void CreateContextMenus()
        {
            //Obrázok 1
            ContextMenuStrip menu1 = new ContextMenuStrip();
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem1.Image = smallImageList.Images[54];
            openItem1.Click += (s, ev) =>
            {
                OpenFile(RecordLines[1]);
            };
            menu1.Items.Add(openItem1);
            obrazek1.ContextMenuStrip = menu1;
            placeholder1.ContextMenuStrip = menu1;

            //Obrázok 2
            ContextMenuStrip menu2 = new ContextMenuStrip();
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem2.Image = smallImageList.Images[54];
            openItem2.Click += (s, ev) =>
            {
                OpenFile(RecordLines[2]);
            };
            menu2.Items.Add(openItem2);
            obrazek2.ContextMenuStrip = menu2;
            placeholder2.ContextMenuStrip = menu2;

            //Obrázok 3
            ContextMenuStrip menu3 = new ContextMenuStrip();
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem3.Image = smallImageList.Images[54];
            openItem3.Click += (s, ev) =>
            {
                OpenFile(RecordLines[3]);
            };
            menu3.Items.Add(openItem3);
            obrazek3.ContextMenuStrip = menu3;
            placeholder3.ContextMenuStrip = menu3;

            //Obrázok 4
            ContextMenuStrip menu4 = new ContextMenuStrip();
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem4.Image = smallImageList.Images[54];
            openItem4.Click += (s, ev) =>
            {
                OpenFile(RecordLines[4]);
            };
            menu4.Items.Add(openItem4);
            obrazek4.ContextMenuStrip = menu4;
            placeholder4.ContextMenuStrip = menu4;

            //Obrázok 5
            ContextMenuStrip menu5 = new ContextMenuStrip();
            ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem5.Image = smallImageList.Images[54];
            openItem5.Click += (s, ev) =>
            {
                OpenFile(RecordLines[5]);
            };
            menu5.Items.Add(openItem5);
            obrazek5.ContextMenuStrip = menu5;
            placeholder5.ContextMenuStrip = menu5;

            //Obrázok 6
            ContextMenuStrip menu6 = new ContextMenuStrip();
            ToolStripMenuItem openItem6 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem6.Image = smallImageList.Images[54];
            openItem6.Click += (s, ev) =>
            {
                OpenFile(RecordLines[6]);
            };
            menu6.Items.Add(openItem6);
            obrazek6.ContextMenuStrip = menu6;
            placeholder6.ContextMenuStrip = menu6;
        }

        /// <summary>
        /// Clears all six slots before a page is filled. The empty string written back for each
        /// slot is what tells LoadPage's first-empty-slot search that the slot is free.
        /// </summary>
        private void ResetImages()
        {
            RecordLines[1] = ShowPlaceholder(obrazek1, placeholder1);
            RecordLines[2] = ShowPlaceholder(obrazek2, placeholder2);
            RecordLines[3] = ShowPlaceholder(obrazek3, placeholder3);
            RecordLines[4] = ShowPlaceholder(obrazek4, placeholder4);
            RecordLines[5] = ShowPlaceholder(obrazek5, placeholder5);
            RecordLines[6] = ShowPlaceholder(obrazek6, placeholder6);
        }

        /// <summary>
        /// Swaps the slot to its placeholder view. It returns an empty string so that ResetImages
        /// can hide the picture and mark the slot free in one assignment.
        /// </summary>
        private string ShowPlaceholder(System.Windows.Forms.PictureBox image, System.Windows.Forms.PictureBox placeholder)
        {
            placeholder.Visible = true;
            image.Visible = false;

            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Metóda pri načítaní formulára
        /// </summary>
        private void Fotografie6_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Setting rbFoto1 below and the radio changes in LoadSettings raise
            // rbFoto_CheckedChanged. With IsModified false those events do not reload the page
            // before the settings are applied.
            IsModified = false;

            ApplyColorTheme();

            // The default variant. It stays in effect if the settings file is missing or its third
            // field matches none of the five radio codes.
            rbFoto1.Checked = true;

            // Runs before LoadPage, which reads and writes RecordLines[1] through RecordLines[6].
            PadRecordLines();

            Text += " - " + Manufacturer + " - " + Series + " - " + Variant2;

            // The three values are joined with no separator between them.
            ItemCode = Manufacturer + Series + Variant2;

            CreateContextMenus();

            TranslateForm(false);

            // LoadSettings must come before LoadPage, because the radio button it restores decides
            // which variant letter LoadPage loads.
            LoadSettings();

            LoadPage();

            butVpred.Visible = true;
            butZpet.Visible = true;
            lblPolozkaXazYzZ.Visible = true;
            // The form always opens on the first page, so the back button starts disabled.
            butZpet.Enabled = false;

            // With pageStart at 1, the next page would start at position 7, so fewer than 7 items
            // means everything fits on this page and there is nothing to go forward to.
            if (items.Count < 7)
            {
                butVpred.Enabled = false;
            }

            // From here on, any change of the photo variant radio reloads the current page.
            IsModified = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills the six slots from the items at positions pageStart and up, and then updates the
        /// range label.
        /// </summary>
        private void LoadPage()
        {
            // Resets every group box caption to the generic photo text, so that slots left empty
            // on a short last page do not keep captions from the previous page.
            TranslateForm(true);

            ResetImages();

            int index = 0;
            foreach (CatalogItem item in items)
            {
                // The index starts at 1, matching pageStart. For example, with pageStart 7 the
                // first six items are skipped.
                index++;
                if (index >= pageStart)
                {
                    // Each item opens its own catalog file, whose name is built from three of the
                    // item's fields followed by .ptr.
                    System.IO.StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + item.FileName + item.CatalogName + item.ChapterName + ".ptr");
                    string line = "";
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        string[] fields = null;
                        fields = line.Split(';');
                        // Field 4 of a line holds the item number. A non-numeric field 4 makes
                        // Convert.ToInt32 throw, and so does a line with fewer than five fields;
                        // nothing in this method catches either exception. Every matching line
                        // fills a slot, so one item with several matching lines takes several
                        // slots.
                        if (Convert.ToInt32(fields[4]) == item.ItemNumber)
                        {
                            // Radio buttons 1 to 5 select the suffixes a to e. For example, with
                            // rbFoto3 checked, item 12 looks for the image base name ending
                            // "_12c".
                            string variant = "a";
                            if (rbFoto2.Checked)
                            {
                                variant = "b";
                            }
                            else if (rbFoto3.Checked)
                            {
                                variant = "c";
                            }
                            else if (rbFoto4.Checked)
                            {
                                variant = "d";
                            }
                            else if (rbFoto5.Checked)
                            {
                                variant = "e";
                            }

                            // Each match goes into the lowest-numbered free slot. Once all six
                            // slots are non-empty, later matches change nothing, although the
                            // files of the remaining items are still opened and read to the end.
                            if (string.IsNullOrEmpty(RecordLines[1]))
                            {
                                // Because ';' separates the fields, a semicolon inside the caption
                                // text is stored as SemicolonMarker and turned back into ';' here.
                                // Field 7 is the caption text.
                                gbFotografie1.Text = TruncateText(Convert.ToString(fields[7]).Replace(SemicolonMarker, ";"), maxCaptionLength);

                                // The path is passed without an extension. The returned string
                                // becomes the slot state, and this method treats an empty result
                                // as "no picture found".
                                RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + variant, false);

                                if (string.IsNullOrEmpty(RecordLines[1]))
                                {
                                    // "x" marks the slot as used without a picture. It stops the
                                    // next match from taking this slot, leaves the placeholder
                                    // visible, and still counts as non-empty when captions are
                                    // printed.
                                    RecordLines[1] = "x";
                                }
                                else
                                {
                                    obrazek1.Visible = true;
                                    placeholder1.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(RecordLines[2]))
                            {
                                gbFotografie2.Text = TruncateText(Convert.ToString(fields[7]).Replace(SemicolonMarker, ";"), maxCaptionLength);

                                RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + variant, false);

                                if (string.IsNullOrEmpty(RecordLines[2]))
                                {
                                    RecordLines[2] = "x";
                                }
                                else
                                {
                                    obrazek2.Visible = true;
                                    placeholder2.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(RecordLines[3]))
                            {
                                gbFotografie3.Text = TruncateText(Convert.ToString(fields[7]).Replace(SemicolonMarker, ";"), maxCaptionLength);

                                RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + variant, false);

                                if (string.IsNullOrEmpty(RecordLines[3]))
                                {
                                    RecordLines[3] = "x";
                                }
                                else
                                {
                                    obrazek3.Visible = true;
                                    placeholder3.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(RecordLines[4]))
                            {
                                gbFotografie4.Text = TruncateText(Convert.ToString(fields[7]).Replace(SemicolonMarker, ";"), maxCaptionLength);

                                RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + variant, false);

                                if (string.IsNullOrEmpty(RecordLines[4]))
                                {
                                    RecordLines[4] = "x";
                                }
                                else
                                {
                                    obrazek4.Visible = true;
                                    placeholder4.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(RecordLines[5]))
                            {
                                gbFotografie5.Text = TruncateText(Convert.ToString(fields[7]).Replace(SemicolonMarker, ";"), maxCaptionLength);

                                RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + variant, false);

                                if (string.IsNullOrEmpty(RecordLines[5]))
                                {
                                    RecordLines[5] = "x";
                                }
                                else
                                {
                                    obrazek5.Visible = true;
                                    placeholder5.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(RecordLines[6]))
                            {
                                gbFotografie6.Text = TruncateText(Convert.ToString(fields[7]).Replace(SemicolonMarker, ";"), maxCaptionLength);

                                RecordLines[6] = LoadImageByExtension(obrazek6, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + variant, false);

                                if (string.IsNullOrEmpty(RecordLines[6]))
                                {
                                    RecordLines[6] = "x";
                                }
                                else
                                {
                                    obrazek6.Visible = true;
                                    placeholder6.Visible = false;
                                }
                            }
                        }
                    }
                    reader.Close();
                }
            }

            // For example, with pageStart 7: if there are 20 items, 12 < 20 and the label shows 7,
            // 12 and 20; if there are 10 items, it shows 7, 10 and 10.
            if (pageStart + 5 < items.Count)
            {
                lblPolozkaXazYzZ.Text = string.Format(Texts2.ItemRangeFormat, pageStart, pageStart + 5, items.Count);
            }
            else
            {
                lblPolozkaXazYzZ.Text = string.Format(Texts2.ItemRangeFormat, pageStart, items.Count, items.Count);
            }
        }

        /// <summary>
        /// Preklad formulára
        /// </summary>
        private void TranslateForm(bool groupBoxesOnly)
        {
            try
            {
                // A full pass also sets the form title, the button texts, the checkbox texts and
                // the radio texts (the photo caption followed by the digits 1 to 5).
                if (!groupBoxesOnly)
                {
                    Text = Texts2.Photos;
                    butTisk.Text = Texts2.Print;
                    butZavrit.Text = Texts2.Close;
                    lblPolozkaXazYzZ.Text = Texts2.Items;
                    rbFoto1.Text = Texts2.PhotoCaption + "1";
                    rbFoto2.Text = Texts2.PhotoCaption + "2";
                    rbFoto3.Text = Texts2.PhotoCaption + "3";
                    rbFoto4.Text = Texts2.PhotoCaption + "4";
                    rbFoto5.Text = Texts2.PhotoCaption + "5";
                    chkNahled.Text = Texts2.Preview;
                    chkPopisky.Text = Texts2.Caption;
                }

                Control ctl = null;
                // GetNextControl(ctl, true) walks forward in tab order and goes into containers,
                // starting from the form when ctl is null and returning null after the last
                // control. This is how it reaches the group boxes nested in tableLayoutPanel1.
                while ((ctl = GetNextControl(ctl, true)) != null)
                {
                    if (ctl is GroupBox)
                    {
                        ctl.Text = Texts2.Photo;
                    }
                }
            }
            catch
            {
            }
        }

        private void butVpred_Click(object sender, EventArgs e)
        {
            // For example, with 13 items: the first click gives pageStart 7, the back button is
            // enabled, and 13 < 13 is false, so forward stays enabled. The next click gives
            // pageStart 13 and disables forward, and that page shows only item 13.
            pageStart = pageStart + 6;

            if (pageStart > 6)
            {
                butZpet.Enabled = true;
            }

            if (items.Count < pageStart + 6)
            {
                butVpred.Enabled = false;
            }
            else
            {
                butVpred.Enabled = true;
            }

            LoadPage();
        }

        private void butZpet_Click(object sender, EventArgs e)
        {
            // Going back from pageStart 7 returns to 1, which disables the back button. The page
            // just left began at the old pageStart, which is at most the item count, so forward is
            // enabled again whenever items remain beyond the new page.
            pageStart = pageStart - 6;

            if (pageStart == 1)
            {
                butZpet.Enabled = false;
            }

            if (items.Count >= pageStart + 6)
            {
                butVpred.Enabled = true;
            }

            LoadPage();
        }

        /// <summary>
        /// Builds an HTML page of three two-column rows holding slots 1–2, 3–4 and 5–6, writes it
        /// to the Temp folder, and then prints it or opens it.
        /// </summary>
        private void butTisk_Click(object sender, EventArgs e)
        {
            // The default size values for the image attributes, used when captions are off.
            string heightValue = "300";
            string widthValue = "350";

            SaveSettings();

            StringBuilder html = new StringBuilder();
            PrintPageBuilder pageBuilder = new PrintPageBuilder();
            string row = string.Empty;

            html.AppendLine(pageBuilder.BuildHeader());

            if (chkPopisky.Checked)
            {
                // With captions on, the height drops from 300 to 290 to leave room for the caption
                // text.
                heightValue = "290";
            }

            // Each row comes from a template containing placeholder markers for the left and right
            // image paths, their size attribute names and values, and their captions. Each Replace
            // call fills one of those markers.
            row = pageBuilder.BuildTwoColumnRow(chkPopisky.Checked);
            // Backslashes are converted to forward slashes for use in the HTML image paths.
            row = row.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
            row = row.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));

            // Images for which IsImageSuitable is true are sized by HEIGHT with heightValue; all
            // others are sized by WIDTH with 350.
            if (IsImageSuitable(RecordLines[1]))
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", heightValue);
            }
            else
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", widthValue);
            }

            if (IsImageSuitable(RecordLines[2]))
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", heightValue);
            }
            else
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", widthValue);
            }

            // A slot that stayed empty on a short page gets no caption. This keeps the generic
            // photo text that TranslateForm put on its group box out of the printout.
            if (!string.IsNullOrEmpty(RecordLines[1]))
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", gbFotografie1.Text);
            }
            else
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", "");
            }

            if (!string.IsNullOrEmpty(RecordLines[2]))
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", gbFotografie2.Text);
            }
            else
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", "");
            }

            html.AppendLine(row);

            row = pageBuilder.BuildTwoColumnRow(chkPopisky.Checked);
            row = row.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[3].Replace("\\", "/"));
            row = row.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[4].Replace("\\", "/"));

            if (IsImageSuitable(RecordLines[3]))
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", heightValue);
            }
            else
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", widthValue);
            }

            if (IsImageSuitable(RecordLines[4]))
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", heightValue);
            }
            else
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", widthValue);
            }

            if (!string.IsNullOrEmpty(RecordLines[3]))
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", gbFotografie3.Text);
            }
            else
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", "");
            }

            if (!string.IsNullOrEmpty(RecordLines[4]))
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", gbFotografie4.Text);
            }
            else
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", "");
            }

            html.AppendLine(row);

            row = pageBuilder.BuildTwoColumnRow(chkPopisky.Checked);
            row = row.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[5].Replace("\\", "/"));
            row = row.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[6].Replace("\\", "/"));

            if (IsImageSuitable(RecordLines[5]))
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", heightValue);
            }
            else
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", widthValue);
            }

            if (IsImageSuitable(RecordLines[6]))
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", heightValue);
            }
            else
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", widthValue);
            }

            if (!string.IsNullOrEmpty(RecordLines[5]))
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", gbFotografie5.Text);
            }
            else
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", "");
            }

            if (!string.IsNullOrEmpty(RecordLines[6]))
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", gbFotografie6.Text);
            }
            else
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", "");
            }

            html.AppendLine(row);

            html.AppendLine(pageBuilder.BuildFooter());

            string htmlPath = AppFolder + "\\Temp\\SeznamFotografie.html";
            // The old file is deleted before it is written again.
            DeleteFile(htmlPath);

            // The chained Replace calls shrink runs of spaces step by step. For example, seven
            // spaces become three after the five-space replacement, and one after the three-space
            // replacement.
            WriteTextFile(htmlPath, html.ToString().Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " "));

            // Without the preview option the file goes to PrintFile. With it, the file is opened
            // through Process.Start.
            if (!chkNahled.Checked)
            {
                PrintFile(htmlPath);
            }
            else
            {
                Process.Start(htmlPath);
            }
        }

        /// <summary>
        /// Saves the options to a one-line settings file. Field 0 holds the preview flag, field 1
        /// the caption flag, and field 2 the variant code: DigitOne or DigitTwo for the first two
        /// radio buttons, and "3" to "5" for the others. LoadSettings reads the same fields back.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // The writer opens in append mode, so deleting the file first is what keeps it
                // down to a single line.
                DeleteFile(AppFolder + "\\\\Nastaveni\\\\Foto6.ptr");

                using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Nastaveni\\\\Foto6.ptr", true, Encoding.UTF8))
                {
                    string line = string.Empty;
                    string value = string.Empty;

                    if (chkNahled.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkPopisky.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (rbFoto1.Checked)
                    {
                        value = DigitOne;
                    }
                    else if (rbFoto2.Checked)
                    {
                        value = DigitTwo;
                    }
                    else if (rbFoto3.Checked)
                    {
                        value = "3";
                    }
                    else if (rbFoto4.Checked)
                    {
                        value = "4";
                    }
                    else if (rbFoto5.Checked)
                    {
                        value = "5";
                    }

                    line = line + value + FieldSeparator2;
                    // These add twelve empty trailing fields after the variant field.
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;

                    writer.Write(line);
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user in a message box instead of being thrown.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the preview, caption and variant options. It returns true when the file was
        /// read or was missing, and false when an exception was caught.
        /// </summary>
        private bool LoadSettings()
        {
            bool loaded = false;
            try
            {
                // With no settings file yet, captions and preview both start switched on, and the
                // variant stays at the rbFoto1 default set in the Load handler.
                if (IsFileMissing(AppFolder + "\\\\Nastaveni\\\\Foto6.ptr"))
                {
                    chkPopisky.Checked = true;
                    chkNahled.Checked = true;

                    return true;
                }

                System.IO.StreamReader reader = new System.IO.StreamReader(AppFolder + "\\\\Nastaveni\\\\Foto6.ptr");
                string line = "";
                string[] fields = null;

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    // Every non-empty line is applied in turn, so when there are several lines,
                    // the last non-empty one wins.
                    if (!string.IsNullOrEmpty(line))
                    {
                        loaded = true;
                        fields = line.Split(';');

                        if (Convert.ToString(fields[0]).ToString() == DigitOne)
                        {
                            chkNahled.Checked = true;
                        }
                        else
                        {
                            chkNahled.Checked = false;
                        }

                        if (Convert.ToString(fields[1]).ToString() == DigitOne)
                        {
                            chkPopisky.Checked = true;
                        }
                        else
                        {
                            chkPopisky.Checked = false;
                        }

                        // A field 2 value matching none of the five codes leaves the current radio
                        // selection unchanged.
                        if (Convert.ToString(fields[2]).ToString() == DigitOne)
                        {
                            rbFoto1.Checked = true;
                        }
                        else if (Convert.ToString(fields[2]).ToString() == DigitTwo)
                        {
                            rbFoto2.Checked = true;
                        }
                        else if (Convert.ToString(fields[2]).ToString() == "3")
                        {
                            rbFoto3.Checked = true;
                        }
                        else if (Convert.ToString(fields[2]).ToString() == "4")
                        {
                            rbFoto4.Checked = true;
                        }
                        else if (Convert.ToString(fields[2]).ToString() == "5")
                        {
                            rbFoto5.Checked = true;
                        }
                    }
                }

                reader.Close();

                loaded = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return loaded;
        }

        /// <summary>
        /// The options are saved before closing, and the dialog always returns Cancel.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            SaveSettings();

            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This handler is shared by all five radio buttons. Switching from one button to another
        /// raises it for both the button being cleared and the one being checked, so LoadPage runs
        /// twice. Each run reads the current Checked states, so both runs load the new variant.
        /// </summary>
        private void rbFoto_CheckedChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                LoadPage();
            }
        }
    }
}

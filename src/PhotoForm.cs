/*
 * Runs a twelve-slot photo window in two modes. In item mode it loads, replaces, drops, removes
 * and opens pictures for one item, using file names built from the item code, page size, variant
 * and a slot letter. In browse mode it pages through a list of catalog items twelve at a time and
 * shows one chosen photo variant of each. Each slot is a picture box over a placeholder box inside
 * a drop-enabled panel, and RecordLines[1..12] hold each slot's current path; every handler stores
 * its result there, and printing reads from there. Load reads saved options from Foto12.ptr before
 * filling the slots. Closing and printing write those options back, and printing turns the slots
 * into an HTML page that is printed or previewed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class PhotoForm : Zenrilin.CollectionForm
    {
        /// <summary>
        /// Selects a variant of the item's picture files. When it is above zero, "_" plus the
        /// number goes between the page size and the slot letter in every file name built here, so
        /// 2 makes slot 1's name end "_2k". Zero or less leaves that part out.
        /// </summary>
        private int variantIndex;
        /// <summary>
        /// Items shown in browse mode, in display order. Only the second constructor fills it, so
        /// in item mode it stays empty. The paging buttons, the forward-button check in Load and
        /// the item range label all count against its Count.
        /// </summary>
        private List<CatalogItem> catalogItems = new List<CatalogItem>();
        /// <summary>
        /// firstItemIndex is the 1-based position in catalogItems of the item that goes into the
        /// first slot, moved in steps of twelve by the paging buttons. maxCaptionLength caps
        /// catalog captions at 20 characters through TruncateText.
        /// </summary>
        private int firstItemIndex = 1, maxCaptionLength = 20;
        /// <summary>
        /// True only when the catalog constructor built the form. It decides whether Load fills
        /// slots from catalog files or from the item's own files, whether the insert and remove
        /// menu entries exist, and whether a photo radio change reloads the page.
        /// </summary>
        private bool isBrowseMode;
        /// <summary>
        /// Builds the form for one item and keeps the arguments in inherited properties. ItemCode
        /// is the plain concatenation of manufacturer, series and second variant; for example "AB",
        /// "12" and "X" give "AB12X". Together with PageSize and variantIndex it forms every
        /// picture file name used by the slots.
        /// </summary>
        public PhotoForm(string appFolder, int pageSize, int variantIndex, Zenrilin.LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant2, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool isLocked, bool isFilterActive, bool isExporting)
        {
            this.AppFolder = appFolder;
            this.PageSize = pageSize;
            this.variantIndex = variantIndex;
            this.Texts2 = new Zenrilin.LocalizedTexts();
            this.Texts2 = texts;
            this.ItemKey = itemKey;
            this.Manufacturer = manufacturer;
            this.Series = series;
            this.Variant2 = variant2;
            this.BackgroundColor = backgroundColor;
            this.ButtonColor = buttonColor;
            this.TextBoxColor = textBoxColor;
            this.UseFormattedCodes = useFormattedCodes;
            this.IsLocked = isLocked;
            this.IsFilterActive = isFilterActive;
            // Manufacturer, Series and Variant2 are assigned just above, so the concatenation sees
            // the new values; Load rebuilds ItemCode the same way.
            this.ItemCode = Manufacturer + Series + Variant2;
            this.isBrowseMode = false;
            this.IsExporting = isExporting;
            // InitializeComponent has to run before AttachDoubleClickHandlers, because the picture
            // boxes that method subscribes to are created inside it.
            InitializeComponent();
            this.AttachDoubleClickHandlers();
        }
        /// <summary>
        /// Builds the form for browsing catalog items. PageSize, variantIndex and the item code
        /// parts are not set here, so the item-mode file names are not used. Load sees isBrowseMode
        /// and fills the slots from the given list a page at a time.
        /// </summary>
        public PhotoForm(string appFolder, Zenrilin.LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor, List<Zenrilin.CatalogItem> catalogItems)
        {
            //druhy konstruktor pro prohlédnutí fotografií z nastavení v modulu
            this.AppFolder = appFolder;
            this.Texts2 = new Zenrilin.LocalizedTexts();
            this.Texts2 = texts;
            this.BackgroundColor = backgroundColor;
            this.ButtonColor = buttonColor;
            this.TextBoxColor = textBoxColor;
            this.catalogItems = catalogItems;
            this.isBrowseMode = true;
            // As in the first constructor, the controls must exist before the double-click
            // handlers are attached.
            InitializeComponent();
            this.AttachDoubleClickHandlers();
        }
        /// <summary>
        /// Wires a double click on either box of a slot to OpenOrChangePicture with openExisting
        /// set, and stores the returned path in that slot. Both the picture and its placeholder get
        /// the handler because only one of them is visible at a time. The letters "k." to "v."
        /// stand for slots 1 to 12 in order and also end the file name built when a new picture is
        /// chosen.
        /// </summary>
        private void AttachDoubleClickHandlers()
        {
            // A double click on an empty slot 1 falls through to the file dialog. On a filled slot
            // it starts the stored file with its associated program. The lambdas read RecordLines
            // when they run, not when they are attached.
            obrazek1.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[1] = OpenOrChangePicture(this.obrazek1, this.placeholder1, "k.", true); });
            this.placeholder1.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[1] = OpenOrChangePicture(this.obrazek1, this.placeholder1, "k.", true); });
            obrazek2.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[2] = OpenOrChangePicture(this.obrazek2, this.placeholder2, "l.", true); });
            this.placeholder2.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[2] = OpenOrChangePicture(this.obrazek2, this.placeholder2, "l.", true); });
            obrazek3.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[3] = OpenOrChangePicture(this.obrazek3, this.placeholder3, "m.", true); });
            this.placeholder3.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[3] = OpenOrChangePicture(this.obrazek3, this.placeholder3, "m.", true); });
            obrazek4.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[4] = OpenOrChangePicture(this.obrazek4, this.placeholder4, "n.", true); });
            this.placeholder4.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[4] = OpenOrChangePicture(this.obrazek4, this.placeholder4, "n.", true); });
            obrazek5.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[5] = OpenOrChangePicture(this.obrazek5, this.placeholder5, "o.", true); });
            this.placeholder5.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[5] = OpenOrChangePicture(this.obrazek5, this.placeholder5, "o.", true); });
            obrazek6.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[6] = OpenOrChangePicture(this.obrazek6, this.placeholder6, "p.", true); });
            this.placeholder6.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[6] = OpenOrChangePicture(this.obrazek6, this.placeholder6, "p.", true); });
            obrazek7.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[7] = OpenOrChangePicture(this.obrazek7, this.placeholder7, "q.", true); });
            this.placeholder7.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[7] = OpenOrChangePicture(this.obrazek7, this.placeholder7, "q.", true); });
            obrazek8.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[8] = OpenOrChangePicture(this.obrazek8, this.placeholder8, "r.", true); });
            this.placeholder8.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[8] = OpenOrChangePicture(this.obrazek8, this.placeholder8, "r.", true); });
            obrazek9.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[9] = OpenOrChangePicture(this.obrazek9, this.placeholder9, "s.", true); });
            this.placeholder9.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[9] = OpenOrChangePicture(this.obrazek9, this.placeholder9, "s.", true); });
            obrazek10.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[10] = OpenOrChangePicture(this.obrazek10, this.placeholder10, "t.", true); });
            this.placeholder10.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[10] = OpenOrChangePicture(this.obrazek10, this.placeholder10, "t.", true); });
            obrazek11.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[11] = OpenOrChangePicture(this.obrazek11, this.placeholder11, "u.", true); });
            this.placeholder11.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[11] = OpenOrChangePicture(this.obrazek11, this.placeholder11, "u.", true); });
            obrazek12.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[12] = OpenOrChangePicture(this.obrazek12, this.placeholder12, "v.", true); });
            this.placeholder12.DoubleClick += new System.EventHandler((sender, e) => { this.RecordLines[12] = OpenOrChangePicture(this.obrazek12, this.placeholder12, "v.", true); });
        }
        /// <summary>
        /// Gives each slot its own context menu, shared by the picture and its placeholder. Insert
        /// goes through the InsertPictureN_Click handlers, Remove stores whatever ClearPicture
        /// returns for the slot, and Open passes the slot path to OpenFile. In browse mode only
        /// Open is added, so catalog pictures cannot be replaced or removed from this menu.
        /// </summary>
        private void BuildContextMenus()
        {
            ContextMenuStrip menu1 = new ContextMenuStrip();
            // Item captions come from Texts2, so this method has to run after the texts object is
            // set. Load calls it after ApplyColorTheme and before ApplyTexts.
            ToolStripMenuItem insertItem1 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem1 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);
            // Icons are taken by position from the inherited smallImageList loaded in the
            // designer, so reordering that list changes these menu icons.
            insertItem1.Image = smallImageList.Images[53];
            removeItem1.Image = smallImageList.Images[19];
            openItem1.Image = smallImageList.Images[54];
            insertItem1.Click += new System.EventHandler(this.InsertPicture1_Click);
            // The lambda reads RecordLines[1] at click time, so Remove works on whatever path the
            // slot holds at that moment and stores ClearPicture's result back into the same slot.
            removeItem1.Click += new System.EventHandler((sender, e) => { this.RecordLines[1] = this.ClearPicture(this.obrazek1, this.placeholder1, this.RecordLines[1]); });
            openItem1.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[1]); });
            // Insert and Remove are added only in item mode. Open is added after this check, so in
            // browse mode it is the menu's only entry.
            if (!this.isBrowseMode)
            {
                menu1.Items.Add(insertItem1);
                menu1.Items.Add(removeItem1);
            }
            menu1.Items.Add(openItem1);
            obrazek1.ContextMenuStrip = menu1;
            placeholder1.ContextMenuStrip = menu1;

            // Slots 2 to 12 repeat the slot 1 block. The RecordLines index, the picture and
            // placeholder pair, and the InsertPicture handler must stay in step whenever one of
            // them is edited.
            ContextMenuStrip menu2 = new ContextMenuStrip();
            ToolStripMenuItem insertItem2 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem2 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem2.Image = smallImageList.Images[53];
            removeItem2.Image = smallImageList.Images[19];
            openItem2.Image = smallImageList.Images[54];
            insertItem2.Click += new System.EventHandler(this.InsertPicture2_Click);
            removeItem2.Click += new System.EventHandler((sender, e) => { this.RecordLines[2] = this.ClearPicture(this.obrazek2, this.placeholder2, this.RecordLines[2]); });
            openItem2.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[2]); });
            if (!this.isBrowseMode)
            {
                menu2.Items.Add(insertItem2);
                menu2.Items.Add(removeItem2);
            }
            menu2.Items.Add(openItem2);
            obrazek2.ContextMenuStrip = menu2;
            placeholder2.ContextMenuStrip = menu2;

            ContextMenuStrip menu3 = new ContextMenuStrip();
            ToolStripMenuItem insertItem3 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem3 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem3.Image = smallImageList.Images[53];
            removeItem3.Image = smallImageList.Images[19];
            openItem3.Image = smallImageList.Images[54];
            insertItem3.Click += new System.EventHandler(this.InsertPicture3_Click);
            removeItem3.Click += new System.EventHandler((sender, e) => { this.RecordLines[3] = this.ClearPicture(this.obrazek3, this.placeholder3, this.RecordLines[3]); });
            openItem3.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[3]); });
            if (!this.isBrowseMode)
            {
                menu3.Items.Add(insertItem3);
                menu3.Items.Add(removeItem3);
            }
            menu3.Items.Add(openItem3);
            obrazek3.ContextMenuStrip = menu3;
            placeholder3.ContextMenuStrip = menu3;

            ContextMenuStrip menu4 = new ContextMenuStrip();
            ToolStripMenuItem insertItem4 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem4 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem4.Image = smallImageList.Images[53];
            removeItem4.Image = smallImageList.Images[19];
            openItem4.Image = smallImageList.Images[54];
            insertItem4.Click += new System.EventHandler(this.InsertPicture4_Click);
            removeItem4.Click += new System.EventHandler((sender, e) => { this.RecordLines[4] = this.ClearPicture(this.obrazek4, this.placeholder4, this.RecordLines[4]); });
            openItem4.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[4]); });
            if (!this.isBrowseMode)
            {
                menu4.Items.Add(insertItem4);
                menu4.Items.Add(removeItem4);
            }
            menu4.Items.Add(openItem4);
            obrazek4.ContextMenuStrip = menu4;
            placeholder4.ContextMenuStrip = menu4;

            ContextMenuStrip menu5 = new ContextMenuStrip();
            ToolStripMenuItem insertItem5 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem5 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem5.Image = smallImageList.Images[53];
            removeItem5.Image = smallImageList.Images[19];
            openItem5.Image = smallImageList.Images[54];
            insertItem5.Click += new System.EventHandler(this.InsertPicture5_Click);
            removeItem5.Click += new System.EventHandler((sender, e) => { this.RecordLines[5] = this.ClearPicture(this.obrazek5, this.placeholder5, this.RecordLines[5]); });
            openItem5.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[5]); });
            if (!this.isBrowseMode)
            {
                menu5.Items.Add(insertItem5);
                menu5.Items.Add(removeItem5);
            }
            menu5.Items.Add(openItem5);
            obrazek5.ContextMenuStrip = menu5;
            placeholder5.ContextMenuStrip = menu5;

            ContextMenuStrip menu6 = new ContextMenuStrip();
            ToolStripMenuItem insertItem6 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem6 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem6 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem6.Image = smallImageList.Images[53];
            removeItem6.Image = smallImageList.Images[19];
            openItem6.Image = smallImageList.Images[54];
            insertItem6.Click += new System.EventHandler(this.InsertPicture6_Click);
            removeItem6.Click += new System.EventHandler((sender, e) => { this.RecordLines[6] = this.ClearPicture(this.obrazek6, this.placeholder6, this.RecordLines[6]); });
            openItem6.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[6]); });
            if (!this.isBrowseMode)
            {
                menu6.Items.Add(insertItem6);
                menu6.Items.Add(removeItem6);
            }
            menu6.Items.Add(openItem6);
            obrazek6.ContextMenuStrip = menu6;
            placeholder6.ContextMenuStrip = menu6;

            ContextMenuStrip menu7 = new ContextMenuStrip();
            ToolStripMenuItem insertItem7 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem7 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem7 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem7.Image = smallImageList.Images[53];
            removeItem7.Image = smallImageList.Images[19];
            openItem7.Image = smallImageList.Images[54];
            insertItem7.Click += new System.EventHandler(this.InsertPicture7_Click);
            removeItem7.Click += new System.EventHandler((sender, e) => { this.RecordLines[7] = this.ClearPicture(this.obrazek7, this.placeholder7, this.RecordLines[7]); });
            openItem7.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[7]); });
            if (!this.isBrowseMode)
            {
                menu7.Items.Add(insertItem7);
                menu7.Items.Add(removeItem7);
            }
            menu7.Items.Add(openItem7);
            obrazek7.ContextMenuStrip = menu7;
            placeholder7.ContextMenuStrip = menu7;

            ContextMenuStrip menu8 = new ContextMenuStrip();
            ToolStripMenuItem insertItem8 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem8 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem8 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem8.Image = smallImageList.Images[53];
            removeItem8.Image = smallImageList.Images[19];
            openItem8.Image = smallImageList.Images[54];
            insertItem8.Click += new System.EventHandler(this.InsertPicture8_Click);
            removeItem8.Click += new System.EventHandler((sender, e) => { this.RecordLines[8] = this.ClearPicture(this.obrazek8, this.placeholder8, this.RecordLines[8]); });
            openItem8.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[8]); });
            if (!this.isBrowseMode)
            {
                menu8.Items.Add(insertItem8);
                menu8.Items.Add(removeItem8);
            }
            menu8.Items.Add(openItem8);
            obrazek8.ContextMenuStrip = menu8;
            placeholder8.ContextMenuStrip = menu8;

            ContextMenuStrip menu9 = new ContextMenuStrip();
            ToolStripMenuItem insertItem9 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem9 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem9 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem9.Image = smallImageList.Images[53];
            removeItem9.Image = smallImageList.Images[19];
            openItem9.Image = smallImageList.Images[54];
            insertItem9.Click += new System.EventHandler(this.InsertPicture9_Click);
            removeItem9.Click += new System.EventHandler((sender, e) => { this.RecordLines[9] = this.ClearPicture(this.obrazek9, this.placeholder9, this.RecordLines[9]); });
            openItem9.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[9]); });
            if (!this.isBrowseMode)
            {
                menu9.Items.Add(insertItem9);
                menu9.Items.Add(removeItem9);
            }
            menu9.Items.Add(openItem9);
            obrazek9.ContextMenuStrip = menu9;
            placeholder9.ContextMenuStrip = menu9;

            ContextMenuStrip menu10 = new ContextMenuStrip();
            ToolStripMenuItem insertItem10 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem10 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem10 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem10.Image = smallImageList.Images[53];
            removeItem10.Image = smallImageList.Images[19];
            openItem10.Image = smallImageList.Images[54];
            insertItem10.Click += new System.EventHandler(this.InsertPicture10_Click);
            removeItem10.Click += new System.EventHandler((sender, e) => { this.RecordLines[10] = this.ClearPicture(this.obrazek10, this.placeholder10, this.RecordLines[10]); });
            openItem10.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[10]); });
            if (!this.isBrowseMode)
            {
                menu10.Items.Add(insertItem10);
                menu10.Items.Add(removeItem10);
            }
            menu10.Items.Add(openItem10);
            obrazek10.ContextMenuStrip = menu10;
            placeholder10.ContextMenuStrip = menu10;

            ContextMenuStrip menu11 = new ContextMenuStrip();
            ToolStripMenuItem insertItem11 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem11 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem11 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem11.Image = smallImageList.Images[53];
            removeItem11.Image = smallImageList.Images[19];
            openItem11.Image = smallImageList.Images[54];
            insertItem11.Click += new System.EventHandler(this.InsertPicture11_Click);
            removeItem11.Click += new System.EventHandler((sender, e) => { this.RecordLines[11] = this.ClearPicture(this.obrazek11, this.placeholder11, this.RecordLines[11]); });
            openItem11.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[11]); });
            if (!this.isBrowseMode)
            {
                menu11.Items.Add(insertItem11);
                menu11.Items.Add(removeItem11);
            }
            menu11.Items.Add(openItem11);
            obrazek11.ContextMenuStrip = menu11;
            placeholder11.ContextMenuStrip = menu11;

            ContextMenuStrip menu12 = new ContextMenuStrip();
            ToolStripMenuItem insertItem12 = new ToolStripMenuItem(Texts2.InsertImage);
            ToolStripMenuItem removeItem12 = new ToolStripMenuItem(Texts2.RemoveImage);
            ToolStripMenuItem openItem12 = new ToolStripMenuItem(Texts2.OpenImage);
            insertItem12.Image = smallImageList.Images[53];
            removeItem12.Image = smallImageList.Images[19];
            openItem12.Image = smallImageList.Images[54];
            insertItem12.Click += new System.EventHandler(this.InsertPicture12_Click);
            removeItem12.Click += new System.EventHandler((sender, e) => { this.RecordLines[12] = this.ClearPicture(this.obrazek12, this.placeholder12, this.RecordLines[12]); });
            openItem12.Click += new System.EventHandler((sender, e) => { this.OpenFile(this.RecordLines[12]); });
            if (!this.isBrowseMode)
            {
                menu12.Items.Add(insertItem12);
                menu12.Items.Add(removeItem12);
            }
            menu12.Items.Add(openItem12);
            obrazek12.ContextMenuStrip = menu12;
            placeholder12.ContextMenuStrip = menu12;
        }
        /// <summary>
        /// Empties all twelve slots before a catalog page is filled: each slot path becomes empty
        /// and its placeholder replaces the picture. LoadCatalogPage relies on this, because it
        /// puts each found item into the first slot whose path is empty.
        /// </summary>
        private void ResetPictures()
        {
            RecordLines[1] = this.ShowPlaceholder(obrazek1, placeholder1);
            RecordLines[2] = this.ShowPlaceholder(obrazek2, this.placeholder2);
            RecordLines[3] = this.ShowPlaceholder(obrazek3, this.placeholder3);
            RecordLines[4] = this.ShowPlaceholder(obrazek4, this.placeholder4);
            RecordLines[5] = this.ShowPlaceholder(obrazek5, this.placeholder5);
            RecordLines[6] = this.ShowPlaceholder(obrazek6, this.placeholder6);
            RecordLines[7] = this.ShowPlaceholder(obrazek7, this.placeholder7);
            RecordLines[8] = this.ShowPlaceholder(obrazek8, this.placeholder8);
            RecordLines[9] = this.ShowPlaceholder(obrazek9, this.placeholder9);
            RecordLines[10] = this.ShowPlaceholder(obrazek10, this.placeholder10);
            RecordLines[11] = this.ShowPlaceholder(obrazek11, this.placeholder11);
            RecordLines[12] = this.ShowPlaceholder(obrazek12, this.placeholder12);
        }
        /// <summary>
        /// Switches a slot to its placeholder and returns an empty string for the caller to store
        /// as the slot path. Clearing the view and clearing the path therefore happen in one
        /// assignment.
        /// </summary>
        private string ShowPlaceholder(PictureBox picture, PictureBox placeholder)
        {
            placeholder.Visible = true;
            picture.Visible = false;
            return string.Empty;
        }
        /// <summary>
        /// Subscribes DragEnter and DragDrop for the twelve panels. The designer already sets
        /// AllowDrop on them, but Load calls this only in item mode, so in browse mode a drop onto
        /// a slot has no handler.
        /// </summary>
        private void AttachDragDropHandlers()
        {
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);

            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);

            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel3_DragDrop);
            this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel3_DragEnter);

            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel4_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel4_DragEnter);

            this.panel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel5_DragDrop);
            this.panel5.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel5_DragEnter);

            this.panel6.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel6_DragDrop);
            this.panel6.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel6_DragEnter);

            this.panel7.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel7_DragDrop);
            this.panel7.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel7_DragEnter);

            this.panel8.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel8_DragDrop);
            this.panel8.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel8_DragEnter);

            this.panel9.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel9_DragDrop);
            this.panel9.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel9_DragEnter);

            this.panel10.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel10_DragDrop);
            this.panel10.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel10_DragEnter);

            this.panel11.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel11_DragDrop);
            this.panel11.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel11_DragEnter);

            this.panel12.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel12_DragDrop);
            this.panel12.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel12_DragEnter);
        }
        /// <summary>
        /// The order of steps here matters. IsModified stays false until the end, so setting
        /// rbFoto1 and any radio chosen by LoadSettings does not trigger a reload in
        /// rbFoto_CheckedChanged. The menus need Texts2. Settings are read before the pictures, so
        /// the saved photo variant is already selected when the first catalog page loads.
        /// </summary>
        private void PhotoForm_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the file reading below and is restored at the end of the
            // method.
            Cursor.Current = Cursors.WaitCursor;
            this.IsModified = false;
            this.ApplyColorTheme();
            // Gives the radio group a default before LoadSettings runs. LoadSettings leaves the
            // radios alone when the settings file is missing or holds an unknown photo number.
            rbFoto1.Checked = true;
            // Runs before any slot of RecordLines is read or written below.
            this.PadRecordLines();
            this.Text += " - " + Manufacturer + " - " + Series + " - " + Variant2;
            ItemCode = Manufacturer + Series + Variant2;
            // The menus are built after ApplyColorTheme and before the pictures load. Their Insert
            // and Remove entries depend on isBrowseMode, which the constructor already set.
            this.BuildContextMenus();
            // With false, this sets every control caption, including the group boxes, from Texts2.
            this.ApplyTexts(false);
            this.LoadSettings();
            if (!this.isBrowseMode)
            {
                // In item mode, pictures come from the item's fixed file names, and drag and drop
                // is enabled only here, after the slots hold their paths.
                this.LoadItemPictures();
                this.AttachDragDropHandlers();
            }
            else
            {
                // The first page starts at firstItemIndex 1, the field's initial value.
                this.LoadCatalogPage();
            }
            // The paging buttons, the range label and the five photo radios start hidden in the
            // designer and are shown only in browse mode.
            if (this.isBrowseMode)
            {
                butVpred.Visible = true;
                butZpet.Visible = true;
                lblPolozkaXazYzZ.Visible = true;
                // Back is disabled because the first page is showing.
                butZpet.Enabled = false;
                // Twelve items fit on the first page, so forward stays off when there are fewer
                // than 13. For example, 12 items leave it disabled and 13 enable it.
                if (this.catalogItems.Count < 13)
                {
                    butVpred.Enabled = false;
                }
                rbFoto1.Visible = true;
                rbFoto2.Visible = true;
                rbFoto3.Visible = true;
                rbFoto4.Visible = true;
                rbFoto5.Visible = true;
            }
            // The preview and caption check boxes are shown in browse mode, and in item mode when
            // UseFormattedCodes is false. When hidden, their loaded values still steer printing.
            if (!this.UseFormattedCodes || this.isBrowseMode)
            {
                chkNahled.Visible = true;
                chkPopisky.Visible = true;
            }
            // From here on, a radio change in browse mode reloads the catalog page.
            this.IsModified = true;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Fills the twelve slots from catalogItems, starting at firstItemIndex. For each item from
        /// that position it opens the catalog's .ptr file under Katalogy, named from the item's
        /// file, catalog and chapter names. Every line whose fifth field equals the item number
        /// fills the next free slot, with a caption from the eighth field and a picture from
        /// Obrazky. Lines found after all twelve slots hold a path are still read, but they change
        /// nothing.
        /// </summary>
        private void LoadCatalogPage()
        {
            // Resets every group box caption to the generic photo text first, so a slot left empty
            // on this page does not keep the previous page's caption.
            ApplyTexts(true);
            // This must come before the loop, because a slot is filled only while its path is
            // empty.
            ResetPictures();
            // position is 1-based to match firstItemIndex. With firstItemIndex 13, the first
            // twelve items are skipped.
            int position = 0;
            foreach (CatalogItem item in this.catalogItems)
            {
                position++;
                if (position >= this.firstItemIndex)
                {
                    // One .ptr file is opened per item, even when several items share the same
                    // catalog file.
                    StreamReader reader = new StreamReader(this.AppFolder + "\\Katalogy\\" + item.FileName + item.CatalogName + item.ChapterName + ".ptr");
                    string line = "";
                    string[] fields = null;
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        fields = null;
                        // Fields are split on ';'. A semicolon inside a caption is therefore
                        // stored as SemicolonMarker and turned back into ';' when the caption is
                        // shown.
                        fields = line.Split(';');
                        // A line with fewer than five fields, or with a non-numeric fifth field,
                        // throws here.
                        if (Convert.ToInt32(fields[4]) == item.ItemNumber)
                        {
                            // The variant letter follows the checked radio: Foto1 gives "a", Foto2
                            // "b", and so on up to Foto5 "e". For example, item 7 with Foto3
                            // checked looks for Obrazky\ followed by the file, catalog and chapter
                            // names and "_7c".
                            string suffix = "a";
                            if (this.rbFoto2.Checked)
                            {
                                suffix = "b";
                            }
                            else if (this.rbFoto3.Checked)
                            {
                                suffix = "c";
                            }
                            else if (this.rbFoto4.Checked)
                            {
                                suffix = "d";
                            }
                            else if (this.rbFoto5.Checked)
                            {
                                suffix = "e";
                            }
                            // The first empty slot takes the match. The else-if chain repeats the
                            // same steps for slots 2 to 12.
                            if (string.IsNullOrEmpty(this.RecordLines[1]))
                            {
                                // The caption is the eighth field with the marker turned back into
                                // ';', shortened by TruncateText to maxCaptionLength characters.
                                this.gbFotografie1.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                // The path is passed without an extension. LoadImageByExtension's
                                // return value becomes the slot path, and an empty value means
                                // nothing was loaded.
                                this.RecordLines[1] = this.LoadImageByExtension(this.obrazek1, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[1]))
                                {
                                    // A slot whose picture did not load still gets "x", so the
                                    // next matching line moves on to slot 2 instead of reusing
                                    // this slot. The placeholder stays visible, and
                                    // OpenOrChangePicture returns early for a slot holding "x".
                                    this.RecordLines[1] = "x";
                                }
                                else
                                {
                                    // Only a loaded picture replaces the placeholder that
                                    // ResetPictures made visible.
                                    this.obrazek1.Visible = true;
                                    this.placeholder1.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[2]))
                            {
                                // Reached only once slot 1 holds either a path or "x"; the later
                                // branches follow the same rule for the slots before them.
                                this.gbFotografie2.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[2] = this.LoadImageByExtension(this.obrazek2, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[2]))
                                {
                                    this.RecordLines[2] = "x";
                                }
                                else
                                {
                                    this.obrazek2.Visible = true;
                                    this.placeholder2.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[3]))
                            {
                                this.gbFotografie3.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[3] = this.LoadImageByExtension(this.obrazek3, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[3]))
                                {
                                    this.RecordLines[3] = "x";
                                }
                                else
                                {
                                    this.obrazek3.Visible = true;
                                    this.placeholder3.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[4]))
                            {
                                this.gbFotografie4.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[4] = this.LoadImageByExtension(this.obrazek4, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[4]))
                                {
                                    this.RecordLines[4] = "x";
                                }
                                else
                                {
                                    this.obrazek4.Visible = true;
                                    this.placeholder4.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[5]))
                            {
                                this.gbFotografie5.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[5] = this.LoadImageByExtension(this.obrazek5, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[5]))
                                {
                                    this.RecordLines[5] = "x";
                                }
                                else
                                {
                                    this.obrazek5.Visible = true;
                                    this.placeholder5.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[6]))
                            {
                                this.gbFotografie6.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[6] = this.LoadImageByExtension(this.obrazek6, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[6]))
                                {
                                    this.RecordLines[6] = "x";
                                }
                                else
                                {
                                    this.obrazek6.Visible = true;
                                    this.placeholder6.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[7]))
                            {
                                this.gbFotografie7.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[7] = this.LoadImageByExtension(this.obrazek7, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[7]))
                                {
                                    this.RecordLines[7] = "x";
                                }
                                else
                                {
                                    this.obrazek7.Visible = true;
                                    this.placeholder7.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[8]))
                            {
                                this.gbFotografie8.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[8] = this.LoadImageByExtension(this.obrazek8, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[8]))
                                {
                                    this.RecordLines[8] = "x";
                                }
                                else
                                {
                                    this.obrazek8.Visible = true;
                                    this.placeholder8.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[9]))
                            {
                                this.gbFotografie9.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[9] = this.LoadImageByExtension(this.obrazek9, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[9]))
                                {
                                    this.RecordLines[9] = "x";
                                }
                                else
                                {
                                    this.obrazek9.Visible = true;
                                    this.placeholder9.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[10]))
                            {
                                this.gbFotografie10.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[10] = this.LoadImageByExtension(this.obrazek10, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[10]))
                                {
                                    this.RecordLines[10] = "x";
                                }
                                else
                                {
                                    this.obrazek10.Visible = true;
                                    this.placeholder10.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[11]))
                            {
                                this.gbFotografie11.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[11] = this.LoadImageByExtension(this.obrazek11, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[11]))
                                {
                                    this.RecordLines[11] = "x";
                                }
                                else
                                {
                                    this.obrazek11.Visible = true;
                                    this.placeholder11.Visible = false;
                                }
                            }
                            else if (string.IsNullOrEmpty(this.RecordLines[12]))
                            {
                                this.gbFotografie12.Text = this.TruncateText(Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";"), this.maxCaptionLength);
                                this.RecordLines[12] = this.LoadImageByExtension(this.obrazek12, AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + suffix, false);
                                if (string.IsNullOrEmpty(this.RecordLines[12]))
                                {
                                    this.RecordLines[12] = "x";
                                }
                                else
                                {
                                    this.obrazek12.Visible = true;
                                    this.placeholder12.Visible = false;
                                }
                            }
                        }
                    }
                    // Closed after each item's file has been read through, so the next item opens
                    // its own file again.
                    reader.Close();
                }
            }
            // The label shows first, last and total. With 30 items, start 1 gives 1, 12, 30. Start
            // 25 fails the check 36 < 30 and gives 25, 30, 30, so the last number shown is not
            // greater than the item count.
            if (this.firstItemIndex + 11 < this.catalogItems.Count)
            {
                this.lblPolozkaXazYzZ.Text = string.Format(this.Texts2.ItemRangeFormat, this.firstItemIndex, this.firstItemIndex + 11, this.catalogItems.Count);
            }
            else
            {
                this.lblPolozkaXazYzZ.Text = string.Format(this.Texts2.ItemRangeFormat, this.firstItemIndex, this.catalogItems.Count, this.catalogItems.Count);
            }
        }
        /// <summary>
        /// Fills the slots for one item from fixed file names. Slots 1 to 4 come from ObrazkyKN
        /// with letters k to n, 5 to 8 from ObrazkyOR with o to r, and 9 to 12 from ObrazkySV with
        /// s to v. The dialog and drop paths build the same names, so all three places must agree.
        /// </summary>
        private void LoadItemPictures()
        {
            string indexSuffix = string.Empty;
            // For example, ItemCode "AB12X", PageSize 3 and variantIndex 2 make slot 1 look for
            // ObrazkyKN\AB12X_3_2k. With variantIndex 0 the name is AB12X_3k.
            if (this.variantIndex > 0)
            {
                indexSuffix = "_" + this.variantIndex.ToString();
            }
            // Each returned string becomes the slot path. The rest of the form treats an empty
            // path as a slot with no picture.
            RecordLines[1] = this.LoadImageByExtension(this.obrazek1, AppFolder + "\\ObrazkyKN\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "k", false);
            RecordLines[2] = this.LoadImageByExtension(this.obrazek2, AppFolder + "\\ObrazkyKN\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "l", false);
            RecordLines[3] = this.LoadImageByExtension(this.obrazek3, AppFolder + "\\ObrazkyKN\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "m", false);
            RecordLines[4] = this.LoadImageByExtension(this.obrazek4, AppFolder + "\\ObrazkyKN\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "n", false);
            RecordLines[5] = this.LoadImageByExtension(this.obrazek5, AppFolder + "\\ObrazkyOR\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "o", false);
            RecordLines[6] = this.LoadImageByExtension(this.obrazek6, AppFolder + "\\ObrazkyOR\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "p", false);
            RecordLines[7] = this.LoadImageByExtension(this.obrazek7, AppFolder + "\\ObrazkyOR\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "q", false);
            RecordLines[8] = this.LoadImageByExtension(this.obrazek8, AppFolder + "\\ObrazkyOR\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "r", false);
            RecordLines[9] = this.LoadImageByExtension(this.obrazek9, AppFolder + "\\ObrazkySV\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "s", false);
            RecordLines[10] = this.LoadImageByExtension(this.obrazek10, AppFolder + "\\ObrazkySV\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "t", false);
            RecordLines[11] = this.LoadImageByExtension(this.obrazek11, AppFolder + "\\ObrazkySV\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "u", false);
            RecordLines[12] = this.LoadImageByExtension(this.obrazek12, AppFolder + "\\ObrazkySV\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + "v", false);
        }
        /// <summary>
        /// Returns the new path for the slot, and every caller stores the result in RecordLines.
        /// While locked or filtered it returns the current slot path, so the caller's assignment
        /// keeps it.
        /// </summary>
        private string OpenOrChangePicture(PictureBox picture, PictureBox placeholder, string letter, bool openExisting)
            #region funkce OpenOrChangePicture
        {
            // Maps the letter to a slot number: "k." is at index 0, giving slot 1; "o." gives slot
            // 5; "v." gives slot 12. A letter outside k to v yields index -1 and therefore slot 0.
            int slot = "klmnopqrstuv".IndexOf(letter[0]) + 1;
            // While the record is locked or filtered, not even opening the existing file happens.
            if (IsLocked || IsFilterActive)
            {
                return this.RecordLines[slot];
            }
            string result = string.Empty;
            // This is the double-click path: it opens the existing file, or falls through to the
            // dialog when the slot is empty.
            if (openExisting)
            {
                //Spustit - Open
                if (this.RecordLines[slot] == "x")
                {
                    // A catalog slot whose picture was missing holds "x". Returning early keeps
                    // "x" from being started as a file name and keeps the dialog from opening.
                    return this.RecordLines[slot];
                }
                // The slot is found again through the control's name, so the box passed in must
                // keep its designer name. Process.Start hands the stored path to the shell, which
                // opens it with the program associated with its extension.
                if (picture.Name == "obrazek1" && !string.IsNullOrEmpty(this.RecordLines[1]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[1]);
                    return this.RecordLines[1];
                }
                else if (picture.Name == "obrazek2" && !string.IsNullOrEmpty(this.RecordLines[2]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[2]);
                    return this.RecordLines[2];
                }
                else if (picture.Name == "obrazek3" && !string.IsNullOrEmpty(this.RecordLines[3]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[3]);
                    return this.RecordLines[3];
                }
                else if (picture.Name == "obrazek4" && !string.IsNullOrEmpty(this.RecordLines[4]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[4]);
                    return this.RecordLines[4];
                }
                else if (picture.Name == "obrazek5" && !string.IsNullOrEmpty(this.RecordLines[5]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[5]);
                    return this.RecordLines[5];
                }
                else if (picture.Name == "obrazek6" && !string.IsNullOrEmpty(this.RecordLines[6]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[6]);
                    return this.RecordLines[6];
                }
                else if (picture.Name == "obrazek7" && !string.IsNullOrEmpty(this.RecordLines[7]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[7]);
                    return this.RecordLines[7];
                }
                else if (picture.Name == "obrazek8" && !string.IsNullOrEmpty(this.RecordLines[8]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[8]);
                    return this.RecordLines[8];
                }
                else if (picture.Name == "obrazek9" && !string.IsNullOrEmpty(this.RecordLines[9]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[9]);
                    return this.RecordLines[9];
                }
                else if (picture.Name == "obrazek10" && !string.IsNullOrEmpty(this.RecordLines[10]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[10]);
                    return this.RecordLines[10];
                }
                else if (picture.Name == "obrazek11" && !string.IsNullOrEmpty(this.RecordLines[11]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[11]);
                    return this.RecordLines[11];
                }
                else if (picture.Name == "obrazek12" && !string.IsNullOrEmpty(this.RecordLines[12]))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[12]);
                    return this.RecordLines[12];
                }
            }
            /*vložit/změnit obrázek*/
            OpenFileDialog open = new OpenFileDialog();
            // Five filter entries, one per extension, each labelled with the localized Images
            // text. FilterIndex 1 preselects .jpg, and only one file can be picked.
            open.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", this.Texts2.Images);
            open.FilterIndex = 1;
            open.Multiselect = false;
            // On Cancel, the else branch below returns the slot's current path, so the caller's
            // assignment leaves the slot unchanged.
            if (open.ShowDialog() == DialogResult.OK)
            {
                // The variant part is built the same way as in LoadItemPictures, so the new file
                // gets the name that method looks for.
                string indexSuffix = string.Empty;
                if (this.variantIndex > 0)
                {
                    indexSuffix = "_" + this.variantIndex.ToString();
                }
                // result first holds the chosen file's full path, which is shown at once through
                // ImageLocation. It is later replaced by the path inside the app folder.
                result = open.FileName;
                string fileName = open.SafeFileName.ToString();
                // The extension is lower-cased so the stored name does not depend on the source
                // file's case. The letter already ends with a dot, so the name is the item code,
                // "_", the page size, any variant part, the letter and then the extension.
                string extension = GetLastSegment(fileName.ToString(), '.');
                extension = extension.ToLower();
                picture.ImageLocation = result;
                picture.Visible = true;
                placeholder.Visible = false;
                // Slots 1 to 4 go to KN, 5 to 8 to OR and 9 to 12 to SV, matching
                // LoadItemPictures. Here only the short folder suffix is passed; the stored path
                // below spells out the full Obrazky folder name.
                if (picture.Name == "obrazek1" || picture.Name == "obrazek2" || picture.Name == "obrazek3" || picture.Name == "obrazek4")
                {
                    this.MoveImageToFolder(result, AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter + extension, fileName.ToString(), "KN");
                }
                if (picture.Name == "obrazek5" || picture.Name == "obrazek6" || picture.Name == "obrazek7" || picture.Name == "obrazek8")
                {
                    this.MoveImageToFolder(result, AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter + extension, fileName.ToString(), "OR");
                }
                if (picture.Name == "obrazek9" || picture.Name == "obrazek10" || picture.Name == "obrazek11" || picture.Name == "obrazek12")
                {
                    this.MoveImageToFolder(result, AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter + extension, fileName.ToString(), "SV");
                }
                // The returned path must name the file MoveImageToFolder wrote, so it is rebuilt
                // here from the same parts rather than taken from the dialog.
                if (picture.Name == "obrazek1" || picture.Name == "obrazek2" || picture.Name == "obrazek3" || picture.Name == "obrazek4")
                {
                    result = this.AppFolder + "\\ObrazkyKN\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter + extension;
                }
                if (picture.Name == "obrazek5" || picture.Name == "obrazek6" || picture.Name == "obrazek7" || picture.Name == "obrazek8")
                {
                    result = this.AppFolder + "\\ObrazkyOR\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter + extension;
                }
                if (picture.Name == "obrazek9" || picture.Name == "obrazek10" || picture.Name == "obrazek11" || picture.Name == "obrazek12")
                {
                    result = this.AppFolder + "\\ObrazkySV\\" + this.ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter + extension;
                }
            }
            else
            {
                // Dialog cancelled or not shown: the letter selects the slot whose current path is
                // returned unchanged.
                if (letter == "k.")
                {
                    result = this.RecordLines[1];
                }
                if (letter == "l.")
                {
                    result = this.RecordLines[2];
                }
                if (letter == "m.")
                {
                    result = this.RecordLines[3];
                }
                if (letter == "n.")
                {
                    result = this.RecordLines[4];
                }
                if (letter == "o.")
                {
                    result = this.RecordLines[5];
                }
                if (letter == "p.")
                {
                    result = this.RecordLines[6];
                }
                if (letter == "q.")
                {
                    result = this.RecordLines[7];
                }
                if (letter == "r.")
                {
                    result = this.RecordLines[8];
                }
                if (letter == "s.")
                {
                    result = this.RecordLines[9];
                }
                if (letter == "t.")
                {
                    result = this.RecordLines[10];
                }
                if (letter == "u.")
                {
                    result = this.RecordLines[11];
                }
                if (letter == "v.")
                {
                    result = this.RecordLines[12];
                }
            }
            // Holds the new in-folder path after a pick, or the slot's old path after a cancel.
            return result;
        }
        #endregion
        /// <summary>
        /// Handler for the Insert menu entry. openExisting is false, so the dialog opens even when
        /// the slot already has a picture, and a picked file replaces it. Handlers 2 to 12 differ
        /// only in slot, boxes and letter.
        /// </summary>
        private void InsertPicture1_Click(object sender, System.EventArgs e)/*obrazek1*/
        {
            this.RecordLines[1] = OpenOrChangePicture(obrazek1, this.placeholder1, "k.", false);
        }
        private void InsertPicture2_Click(object sender, System.EventArgs e)/*obrazek2*/
        {
            this.RecordLines[2] = OpenOrChangePicture(obrazek2, this.placeholder2, "l.", false);
        }
        private void InsertPicture3_Click(object sender, System.EventArgs e)/*obrazek3*/
        {
            this.RecordLines[3] = OpenOrChangePicture(obrazek3, this.placeholder3, "m.", false);
        }
        private void InsertPicture4_Click(object sender, System.EventArgs e)/*obrazek4*/
        {
            this.RecordLines[4] = OpenOrChangePicture(obrazek4, this.placeholder4, "n.", false);
        }
        private void InsertPicture5_Click(object sender, System.EventArgs e)/*obrazek5*/
        {
            this.RecordLines[5] = OpenOrChangePicture(obrazek5, this.placeholder5, "o.", false);
        }
        private void InsertPicture6_Click(object sender, System.EventArgs e)/*obrazek6*/
        {
            this.RecordLines[6] = OpenOrChangePicture(obrazek6, this.placeholder6, "p.", false);
        }
        private void InsertPicture7_Click(object sender, System.EventArgs e)/*obrazek7*/
        {
            this.RecordLines[7] = OpenOrChangePicture(obrazek7, this.placeholder7, "q.", false);
        }
        private void InsertPicture8_Click(object sender, System.EventArgs e)/*obrazek8*/
        {
            this.RecordLines[8] = OpenOrChangePicture(obrazek8, this.placeholder8, "r.", false);
        }
        private void InsertPicture9_Click(object sender, System.EventArgs e)/*obrazek9*/
        {
            this.RecordLines[9] = OpenOrChangePicture(obrazek9, this.placeholder9, "s.", false);
        }
        private void InsertPicture10_Click(object sender, System.EventArgs e)/*obrazek10*/
        {
            this.RecordLines[10] = OpenOrChangePicture(obrazek10, this.placeholder10, "t.", false);
        }
        private void InsertPicture11_Click(object sender, System.EventArgs e)/*obrazek11*/
        {
            this.RecordLines[11] = OpenOrChangePicture(obrazek11, this.placeholder11, "u.", false);
        }
        private void InsertPicture12_Click(object sender, System.EventArgs e)/*obrazek12*/
        {
            this.RecordLines[12] = OpenOrChangePicture(obrazek12, this.placeholder12, "v.", false);
        }
        /// <summary>
        /// Saves the check box and radio choices, then closes with DialogResult Cancel whatever was
        /// done in the window.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            SaveSettings();
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
        /// <summary>
        /// With groupsOnly false, this also sets the form title, the buttons, the label, and the
        /// radio and check box captions; each radio caption is the localized photo caption plus 1
        /// to 5. In both cases, every GroupBox reached by GetNextControl gets the generic photo
        /// caption.
        /// </summary>
        private void ApplyTexts(bool groupsOnly)
        {
            // Errors are swallowed, so a missing text stops the remaining captions from being set,
            // with no message.
            try
            {
                if (!groupsOnly)
                {
                    this.Text = this.Texts2.Photos;
                    this.butTisk.Text = this.Texts2.Print;
                    this.butZavrit.Text = this.Texts2.Close;
                    this.lblPolozkaXazYzZ.Text = this.Texts2.Items;
                    this.rbFoto1.Text = this.Texts2.PhotoCaption + "1";
                    this.rbFoto2.Text = this.Texts2.PhotoCaption + "2";
                    this.rbFoto3.Text = this.Texts2.PhotoCaption + "3";
                    this.rbFoto4.Text = this.Texts2.PhotoCaption + "4";
                    this.rbFoto5.Text = this.Texts2.PhotoCaption + "5";
                    this.chkNahled.Text = this.Texts2.Preview;
                    this.chkPopisky.Text = this.Texts2.Caption;
                }
                Control control = null;
                // GetNextControl, moving forward from null, walks the descendant controls in tab
                // order, so it also reaches the group boxes nested in the table layout.
                while ((control = GetNextControl(control, true)) != null)
                {
                    if (control is GroupBox)
                    {
                        control.Text = this.Texts2.Photo;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Moves one page forward. With 30 items: 1 becomes 13, back turns on, and 30 &lt; 25 is
        /// false so forward stays on. Then 13 becomes 25, and 30 &lt; 37 turns forward off. With
        /// exactly 25 items, the page starting at 25 can still be reached.
        /// </summary>
        private void butVpred_Click(object sender, EventArgs e)
        {
            this.firstItemIndex += 12;
            if (this.firstItemIndex > 12)
            {
                butZpet.Enabled = true;
            }
            if (this.catalogItems.Count < this.firstItemIndex + 12)
            {
                butVpred.Enabled = false;
            }
            else
            {
                butVpred.Enabled = true;
            }
            this.LoadCatalogPage();
        }
        /// <summary>
        /// Moves one page back, and reaching 1 turns back off. Forward is enabled again when at
        /// least twelve items remain from the new start; for example, 30 items and start 13 give 30
        /// &gt;= 25.
        /// </summary>
        private void butZpet_Click(object sender, EventArgs e)
        {
            this.firstItemIndex -= 12;
            if (this.firstItemIndex == 1)
            {
                butZpet.Enabled = false;
            }
            if (this.catalogItems.Count >= this.firstItemIndex + 12)
            {
                butVpred.Enabled = true;
            }
            this.LoadCatalogPage();
        }
        /// <summary>
        /// Rewrites the settings file as one line: preview flag, captions flag, the number of the
        /// checked photo radio from 1 to 5, then thirteen empty trailing fields. LoadSettings
        /// splits on ';' and reads only the first three fields, so FieldSeparator2 must be that
        /// character for the values to read back.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // The old file is removed first because the writer below opens in append mode.
                // Without the delete, each save would add a line, and LoadSettings would apply the
                // last one.
                this.DeleteFile(this.AppFolder + "\\\\Nastaveni\\\\Foto12.ptr");
                using (StreamWriter sw = new StreamWriter(this.AppFolder + "\\\\Nastaveni\\\\Foto12.ptr", true, System.Text.Encoding.UTF8))
                {
                    string line = string.Empty;
                    string value = string.Empty;
                    if (this.chkNahled.Checked)
                    {
                        // DigitOne marks a checked box. LoadSettings compares against DigitOne, so
                        // any other value reads back as unchecked.
                        value = this.DigitOne;
                    }
                    else
                    {
                        value = this.DigitZero;
                    }
                    line += value + this.FieldSeparator2;
                    if (this.chkPopisky.Checked)
                    {
                        value = this.DigitOne;
                    }
                    else
                    {
                        value = this.DigitZero;
                    }
                    line += value + this.FieldSeparator2;
                    // Radios 1 and 2 are written through the digit properties and 3 to 5 as
                    // literals. LoadSettings compares against the same values.
                    if (rbFoto1.Checked)
                    {
                        value = this.DigitOne;
                    }
                    else if (rbFoto2.Checked)
                    {
                        value = this.DigitTwo;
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
                    line += value;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    line += this.FieldSeparator2;
                    sw.Write(line);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // Write failures show the full exception text. The calling close or print still
                // goes on.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Applies the saved options. A missing file turns preview and captions on and reports
        /// success without touching the radios. Each non-empty line overwrites the values of the
        /// previous one, so the last line wins. Returns false only when an exception occurs before
        /// any non-empty line is read.
        /// </summary>
        private bool LoadSettings()
        {
            bool loaded = false;
            try
            {
                // Reads the same path that SaveSettings deletes and writes.
                if (this.IsFileMissing(this.AppFolder + "\\\\Nastaveni\\\\Foto12.ptr"))
                {
                    chkPopisky.Checked = true;
                    chkNahled.Checked = true;
                    return true;
                }
                StreamReader reader = new StreamReader(this.AppFolder + "\\\\Nastaveni\\\\Foto12.ptr");
                string line = "";
                string[] fields = null;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // Empty lines are skipped. A line with fewer than three fields throws on the
                    // index and ends in the message box.
                    if (!string.IsNullOrEmpty(line))
                    {
                        loaded = true;
                        fields = line.Split(';');
                        if (Convert.ToString(fields[0]) == this.DigitOne)
                        {
                            this.chkNahled.Checked = true;
                        }
                        else
                        {
                            this.chkNahled.Checked = false;
                        }
                        if (Convert.ToString(fields[1]) == this.DigitOne)
                        {
                            this.chkPopisky.Checked = true;
                        }
                        else
                        {
                            this.chkPopisky.Checked = false;
                        }
                        if (Convert.ToString(fields[2]) == this.DigitOne)
                        {
                            // Setting a radio here raises rbFoto_CheckedChanged, but IsModified is
                            // still false during Load, so no page reload happens.
                            this.rbFoto1.Checked = true;
                        }
                        else if (Convert.ToString(fields[2]) == this.DigitTwo)
                        {
                            this.rbFoto2.Checked = true;
                        }
                        else if (Convert.ToString(fields[2]) == "3")
                        {
                            this.rbFoto3.Checked = true;
                        }
                        else if (Convert.ToString(fields[2]) == "4")
                        {
                            this.rbFoto4.Checked = true;
                        }
                        else if (Convert.ToString(fields[2]) == "5")
                        {
                            // Any other third field leaves the radio chosen before this call.
                            this.rbFoto5.Checked = true;
                        }
                    }
                }
                reader.Close();
                // Reached once the whole file has been read, so a file holding only empty lines
                // still counts as loaded.
                loaded = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return loaded;
        }
        /// <summary>
        /// Builds an HTML page of the twelve slots as four rows of three, in slot order, and then
        /// prints it or opens it for preview. The settings are saved first. Each row is a template
        /// from PrintPageBuilder; for each of its three cells the code fills in the image path, a
        /// size attribute and its value, and a caption.
        /// </summary>
        private void butTisk_Click(object sender, EventArgs e)/*Tisk*/
        {
            // Default image box: 220 high or 260 wide. With captions on, the height drops to 200.
            string imageHeight = "220";
            string imageWidth = "260";
            this.SaveSettings();
            StringBuilder html = new StringBuilder();
            Zenrilin.PrintPageBuilder builder = new Zenrilin.PrintPageBuilder();
            string row = string.Empty;
            html.AppendLine(builder.BuildHeader());
            if (chkPopisky.Checked)
            {
                imageHeight = "200";
            }
            // The captions flag is passed to the builder, so the template for rows with captions
            // and the one for rows without can differ.
            row = builder.BuildThreeColumnRow(chkPopisky.Checked);
            // Backslashes become forward slashes so the Windows path can serve as an image source
            // in the HTML page.
            row = row.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
            row = row.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
            row = row.Replace("@sgfiusdklfhdfhsdjkgfsredgf", RecordLines[3].Replace("\\", "/"));
            // IsImageSuitable decides, image by image, whether sizing is by HEIGHT or by WIDTH.
            // For example, with captions on, a suitable image gets HEIGHT 200 and any other gets
            // WIDTH 260.
            if (IsImageSuitable(RecordLines[1]))
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", imageHeight);
            }
            else
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", imageWidth);
            }
            if (IsImageSuitable(RecordLines[2]))
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", imageHeight);
            }
            else
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", imageWidth);
            }
            if (IsImageSuitable(RecordLines[3]))
            {
                row = row.Replace("@nbfuigksdhfgfjkdhfgdsfsd", "HEIGHT").Replace("@hfdgisudhkdfskdjhfsdgfsdgh", imageHeight);
            }
            else
            {
                row = row.Replace("@nbfuigksdhfgfjkdhfgdsfsd", "WIDTH").Replace("@hfdgisudhkdfskdjhfsdgfsdgh", imageWidth);
            }
            // A caption is printed only for a slot with a path; an empty slot gets an empty
            // caption instead of the generic group box text.
            if (!string.IsNullOrEmpty(RecordLines[1]))
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", this.gbFotografie1.Text);
            }
            else
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", "");
            }
            if (!string.IsNullOrEmpty(RecordLines[2]))
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", this.gbFotografie2.Text);
            }
            else
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", "");
            }
            if (!string.IsNullOrEmpty(RecordLines[3]))
            {
                row = row.Replace("@jkfhguifsdhfshdkjsgdjfsdhf", this.gbFotografie3.Text);
            }
            else
            {
                row = row.Replace("@jkfhguifsdhfshdkjsgdjfsdhf", "");
            }
            html.AppendLine(row);
            /*sekundeni*/
            row = builder.BuildThreeColumnRow(chkPopisky.Checked);
            // Second row, slots 4 to 6. It uses the same three cell tokens as the first row, which
            // is why each row starts from a new template.
            row = row.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[4].Replace("\\", "/"));
            row = row.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[5].Replace("\\", "/"));
            row = row.Replace("@sgfiusdklfhdfhsdjkgfsredgf", RecordLines[6].Replace("\\", "/"));
            if (IsImageSuitable(RecordLines[4]))
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", imageHeight);
            }
            else
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", imageWidth);
            }
            if (IsImageSuitable(RecordLines[5]))
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", imageHeight);
            }
            else
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", imageWidth);
            }
            if (IsImageSuitable(RecordLines[6]))
            {
                row = row.Replace("@nbfuigksdhfgfjkdhfgdsfsd", "HEIGHT").Replace("@hfdgisudhkdfskdjhfsdgfsdgh", imageHeight);
            }
            else
            {
                row = row.Replace("@nbfuigksdhfgfjkdhfgdsfsd", "WIDTH").Replace("@hfdgisudhkdfskdjhfsdgfsdgh", imageWidth);
            }
            if (!string.IsNullOrEmpty(RecordLines[4]))
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", this.gbFotografie4.Text);
            }
            else
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", "");
            }
            if (!string.IsNullOrEmpty(RecordLines[5]))
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", this.gbFotografie5.Text);
            }
            else
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", "");
            }
            if (!string.IsNullOrEmpty(RecordLines[6]))
            {
                row = row.Replace("@jkfhguifsdhfshdkjsgdjfsdhf", this.gbFotografie6.Text);
            }
            else
            {
                row = row.Replace("@jkfhguifsdhfshdkjsgdjfsdhf", "");
            }
            html.AppendLine(row);
            /*třetíeni*/
            row = builder.BuildThreeColumnRow(chkPopisky.Checked);
            // Third row, slots 7 to 9, filled the same way.
            row = row.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[7].Replace("\\", "/"));
            row = row.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[8].Replace("\\", "/"));
            row = row.Replace("@sgfiusdklfhdfhsdjkgfsredgf", RecordLines[9].Replace("\\", "/"));
            if (IsImageSuitable(RecordLines[7]))
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", imageHeight);
            }
            else
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", imageWidth);
            }
            if (IsImageSuitable(RecordLines[8]))
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", imageHeight);
            }
            else
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", imageWidth);
            }
            if (IsImageSuitable(RecordLines[9]))
            {
                row = row.Replace("@nbfuigksdhfgfjkdhfgdsfsd", "HEIGHT").Replace("@hfdgisudhkdfskdjhfsdgfsdgh", imageHeight);
            }
            else
            {
                row = row.Replace("@nbfuigksdhfgfjkdhfgdsfsd", "WIDTH").Replace("@hfdgisudhkdfskdjhfsdgfsdgh", imageWidth);
            }
            if (!string.IsNullOrEmpty(RecordLines[7]))
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", this.gbFotografie7.Text);
            }
            else
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", "");
            }
            if (!string.IsNullOrEmpty(RecordLines[8]))
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", this.gbFotografie8.Text);
            }
            else
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", "");
            }
            if (!string.IsNullOrEmpty(RecordLines[9]))
            {
                row = row.Replace("@jkfhguifsdhfshdkjsgdjfsdhf", this.gbFotografie9.Text);
            }
            else
            {
                row = row.Replace("@jkfhguifsdhfshdkjsgdjfsdhf", "");
            }
            html.AppendLine(row);
            /*čtvrteni*/
            row = builder.BuildThreeColumnRow(chkPopisky.Checked);
            // Fourth row, slots 10 to 12, filled the same way.
            row = row.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[10].Replace("\\", "/"));
            row = row.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[11].Replace("\\", "/"));
            row = row.Replace("@sgfiusdklfhdfhsdjkgfsredgf", RecordLines[12].Replace("\\", "/"));
            if (IsImageSuitable(RecordLines[10]))
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", imageHeight);
            }
            else
            {
                row = row.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", imageWidth);
            }
            if (IsImageSuitable(RecordLines[11]))
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", imageHeight);
            }
            else
            {
                row = row.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", imageWidth);
            }
            if (IsImageSuitable(RecordLines[12]))
            {
                row = row.Replace("@nbfuigksdhfgfjkdhfgdsfsd", "HEIGHT").Replace("@hfdgisudhkdfskdjhfsdgfsdgh", imageHeight);
            }
            else
            {
                row = row.Replace("@nbfuigksdhfgfjkdhfgdsfsd", "WIDTH").Replace("@hfdgisudhkdfskdjhfsdgfsdgh", imageWidth);
            }
            if (!string.IsNullOrEmpty(RecordLines[10]))
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", this.gbFotografie10.Text);
            }
            else
            {
                row = row.Replace("@lhfdhgvkdfhgdhjkhdfghkdf", "");
            }
            if (!string.IsNullOrEmpty(RecordLines[11]))
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", this.gbFotografie11.Text);
            }
            else
            {
                row = row.Replace("@zdsfkjshdfdgjkhfsdgsfgfsdfsd", "");
            }
            if (!string.IsNullOrEmpty(RecordLines[12]))
            {
                row = row.Replace("@jkfhguifsdhfshdkjsgdjfsdhf", this.gbFotografie12.Text);
            }
            else
            {
                row = row.Replace("@jkfhguifsdhfshdkjsgdjfsdhf", "");
            }
            html.AppendLine(row);
            // The footer closes the page that BuildHeader opened.
            html.AppendLine(builder.BuildFooter());
            // The file name in the Temp folder is fixed, so each print deletes and rewrites the
            // previous page.
            string htmlPath = AppFolder + "\\Temp\\SeznamFotografie.html";
            this.DeleteFile(htmlPath);
            // Runs of spaces are shortened in passes of five, four, three and two. Seven spaces,
            // for example, become three after the first pass and one after the three-space pass.
            this.WriteTextFile(htmlPath, html.ToString().Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " "));
            // With preview off, the page goes straight to PrintFile. With preview on, it opens in
            // the program associated with .html.
            if (!chkNahled.Checked)
            {
                PrintFile(htmlPath);
            }
            else
            {
                System.Diagnostics.Process.Start(htmlPath);
            }
        }
        /// <summary>
        /// Shared by all five photo radios. Windows Forms raises it both for the radio being
        /// cleared and for the one being set, and each call reloads the page.
        /// </summary>
        private void rbFoto_CheckedChanged(object sender, EventArgs e)
        {
            // Only browse mode reloads, and only after Load has finished.
            if (this.IsModified && this.isBrowseMode)
            {
                this.LoadCatalogPage();
            }
        }
        #region Drag Drop
        /// <summary>
        /// Accepts every drag as Move without looking at its data; DropPicture decides what the
        /// data holds.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Shared drop handler. slot is the RecordLines index, folder is the full Obrazky folder
        /// name, and letter is the name suffix without a dot. A file list loads its first file.
        /// Without a file list, and only while IsExporting is set, the dropped text is treated as a
        /// URL. The slot path changes only when the loader reports success.
        /// </summary>
        private void DropPicture(DragEventArgs e, int slot, string folder, string letter, PictureBox picture, PictureBox placeholder)
        {
            e.Effect = DragDropEffects.Move;
            try
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                string extension = string.Empty;
                // A drop with no file list is ignored unless IsExporting is set. In that case the
                // text branch below runs.
                if (null == files && !IsExporting)
                {
                    return;
                }
                // A filled slot asks before being replaced, and Cancel leaves it as it is. An
                // empty slot is replaced without asking.
                if (!string.IsNullOrEmpty(this.RecordLines[slot]) && MessageBox.Show(this.Texts2.ConfirmChangeImage, this.Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                // The variant part matches the one in LoadItemPictures and in the dialog path, so
                // all three produce the same base name.
                string indexSuffix = string.Empty;
                if (this.variantIndex > 0)
                {
                    indexSuffix = "_" + this.variantIndex.ToString();
                }
                if (files != null)
                {
                    if (files.Length > 0)
                    {
                        // Only the first of several dropped files is used. The target is given
                        // relative to the app folder, and the loader reports the extension it used
                        // through the out parameter.
                        if (LoadPictureFromFile(files[0], picture, placeholder, @"\" + folder + @"\" + ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter, this.Texts2, out extension))
                        {
                            // For example, folder ObrazkyKN, ItemCode AB12X, PageSize 3, no
                            // variant, letter k and extension jpg give
                            // AppFolder\ObrazkyKN\AB12X_3k.jpg, whose base name is the one
                            // LoadItemPictures builds for slot 1.
                            this.RecordLines[slot] = this.AppFolder + "\\" + folder + "\\" + ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter + "." + extension;
                        }
                    }
                }
                else
                {
                    // If the drop carries no text, GetData returns null, ToString throws, and the
                    // generic error message below is shown.
                    string text = e.Data.GetData(DataFormats.Text).ToString();
                    if (this.LoadPictureFromUrl(text, picture, placeholder, @"\" + folder + @"\" + ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter, this.Texts2, out extension))
                    {
                        this.RecordLines[slot] = this.AppFolder + "\\" + folder + "\\" + ItemCode + "_" + this.PageSize.ToString() + indexSuffix + letter + "." + extension;
                    }
                }
            }
            catch
            {
                // Any failure while reading the drop or loading the picture shows one generic
                // error. The slot path is not changed, because it is assigned only after a
                // successful load.
                MessageBox.Show(this.Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion Drag Drop
        #region Drag Drop centrální funkce5
        /// <summary>
        /// Slot 1 uses ObrazkyKN with letter k, matching LoadItemPictures and the "k." of the
        /// dialog path. The other panels follow the same table: 2 to 4 are KN with l to n, 5 to 8
        /// are OR with o to r, and 9 to 12 are SV with s to v.
        /// </summary>
        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 1, "ObrazkyKN", "k", this.obrazek1, this.placeholder1);
        }
        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 2, "ObrazkyKN", "l", this.obrazek2, this.placeholder2);
        }
        private void panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 3, "ObrazkyKN", "m", this.obrazek3, this.placeholder3);
        }
        private void panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel4_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 4, "ObrazkyKN", "n", this.obrazek4, this.placeholder4);
        }
        private void panel5_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel5_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 5, "ObrazkyOR", "o", this.obrazek5, this.placeholder5);
        }
        private void panel6_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel6_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 6, "ObrazkyOR", "p", this.obrazek6, this.placeholder6);
        }
        private void panel7_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel7_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 7, "ObrazkyOR", "q", this.obrazek7, this.placeholder7);
        }
        private void panel8_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel8_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 8, "ObrazkyOR", "r", this.obrazek8, this.placeholder8);
        }
        private void panel9_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel9_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 9, "ObrazkySV", "s", this.obrazek9, this.placeholder9);
        }
        private void panel10_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel10_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 10, "ObrazkySV", "t", this.obrazek10, this.placeholder10);
        }
        private void panel11_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel11_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 11, "ObrazkySV", "u", this.obrazek11, this.placeholder11);
        }
        private void panel12_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void panel12_DragDrop(object sender, DragEventArgs e)
        {
            this.DropPicture(e, 12, "ObrazkySV", "v", this.obrazek12, this.placeholder12);
        }
        #endregion
    }
}

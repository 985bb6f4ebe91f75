/*
 * Builds a photo form that keeps the caller's folder, texts, colors and catalog list, and puts
 * right-click menus on 96 numbered pairs of controls, obrazek1 to obrazek96 and Photo1 to Photo96.
 * The constructor stores every argument first and calls InitializeComponent last.
 * CreateContextMenus then gives each pair one shared ContextMenuStrip with a single item. The item
 * takes its caption from Texts2.OpenImage and its picture from image 54 of smallImageList, and it
 * calls OpenFile with the RecordLines entry whose index equals the pair's number. Texts2 and
 * smallImageList are read while the menus are built; RecordLines is read only when an item is
 * clicked.
 */
namespace Zenrilin
{
    using System.Windows.Forms;
    using System.Drawing;
    using System.Management;
    public partial class PhotoViewerForm2 : CollectionForm
    {
        /// <summary>
        /// Starts as an empty list, but the constructor replaces it with the caller's list object.
        /// After that the form and the caller hold the same list and see each other's changes.
        /// Passing null for catalogItems leaves this field null.
        /// </summary>
        private System.Collections.Generic.List<CatalogItem> PhotoList = new System.Collections.Generic.List<CatalogItem>();
        private int currentLevel = 1;
        private int maxSelections = 10;

        /// <summary>
        /// Fotografie96
        /// </summary>
        public PhotoViewerForm2(string appFolder, LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor, System.Collections.Generic.List<CatalogItem> catalogItems)
        {
            // Every argument is stored before InitializeComponent is called. Anything that runs
            // inside that call and reads these members therefore already sees the caller's values
            // instead of defaults.
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            // Texts2 ends up pointing at the caller's texts object, not a copy. CreateContextMenus
            // reads OpenImage from it, so a null texts argument makes that method throw on its
            // first caption.
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            // This is a plain reference assignment. No items are copied, and later edits the
            // caller makes to catalogItems show up through PhotoList.
            PhotoList = catalogItems;

            // Called after all the members above hold the caller's values.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the same steps 96 times, for N from 1 to 96. Each pass creates a new
        /// ContextMenuStrip and one item with the OpenImage caption and image 54. It attaches a
        /// click handler that calls OpenFile(RecordLines[N]) and sets the menu on both obrazekN and
        /// PhotoN. Texts2, smallImageList and all 192 controls must be non-null when this runs.
        /// Otherwise it throws part way through, leaving earlier slots wired and later ones without
        /// a menu. Each call builds new menus and replaces those already on the controls.
        /// </summary>
        void CreateContextMenus()
        {
            // Slot 1. Each slot needs its own ContextMenuStrip because the handler fixes its
            // index. A single menu shared by every slot could open only one entry.
            ContextMenuStrip menu1 = new ContextMenuStrip();
            // The caption is read from Texts2.OpenImage once, here, and stored in the
            // item's Text. Changing that value after this method runs does not relabel items
            // already built. All 96 items carry the same caption, so the slot number appears only
            // in the file that gets opened.
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(Texts2.OpenImage);
            // Every item in this method uses index 54 of smallImageList, so that list must hold at
            // least 55 images when this runs. The ImageList collection throws
            // ArgumentOutOfRangeException for an index it does not have.
            openItem1.Image = smallImageList.Images[54];
            // The anonymous handler ignores s and ev. It behaves the same whether the menu was
            // opened from obrazek1 or from Photo1.
            openItem1.Click += delegate (object s, System.EventArgs ev)
            {
                // RecordLines is read when the item is clicked, not when the handler is created,
                // so it may be filled or refilled after this method runs. Slot numbers start at 1,
                // so no item here uses index 0.
                OpenFile(RecordLines[1]);
            };
            // Adding the item before or after giving the menu to the controls makes no difference.
            // The controls hold a reference to this same menu object.
            menu1.Items.Add(openItem1);
            // One menu object is given to two controls, and right-clicking either of them shows
            // it.
            obrazek1.ContextMenuStrip = menu1;
            // After this line, obrazek1 and Photo1 both open slot 1's entry. No other control
            // receives menu1.
            Photo1.ContextMenuStrip = menu1;
            // Slot 2 has the same shape as slot 1, with 2 in place of 1. The menu and item are
            // new, so no two slots share items and each can be changed on its own.
            ContextMenuStrip menu2 = new ContextMenuStrip();
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem2.Image = smallImageList.Images[54];
            openItem2.Click += delegate (object s, System.EventArgs ev)
            {
                // Worked case: right-click obrazek2 or Photo2 and choose the item, and OpenFile
                // receives whatever RecordLines[2] holds at that moment.
                OpenFile(RecordLines[2]);
            };
            menu2.Items.Add(openItem2);
            obrazek2.ContextMenuStrip = menu2;
            Photo2.ContextMenuStrip = menu2;
            // Slot 3. The control names and the RecordLines index in this block must agree. If
            // only one is edited, a control opens another slot's entry.
            ContextMenuStrip menu3 = new ContextMenuStrip();
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem3.Image = smallImageList.Images[54];
            openItem3.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[3]);
            };
            menu3.Items.Add(openItem3);
            obrazek3.ContextMenuStrip = menu3;
            Photo3.ContextMenuStrip = menu3;
            // Slot 4. One menu is shared by obrazek4 and Photo4, so a right-click on either shows
            // the same item and leads to RecordLines[4].
            ContextMenuStrip menu4 = new ContextMenuStrip();
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem4.Image = smallImageList.Images[54];
            openItem4.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[4]);
            };
            menu4.Items.Add(openItem4);
            obrazek4.ContextMenuStrip = menu4;
            Photo4.ContextMenuStrip = menu4;
            // Slot 5. The number 5 is a literal inside the delegate, not a loop variable, so the
            // item always reads index 5. No captured counter can shift it.
            ContextMenuStrip menu5 = new ContextMenuStrip();
            ToolStripMenuItem openItem5 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem5.Image = smallImageList.Images[54];
            openItem5.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[5]);
            };
            menu5.Items.Add(openItem5);
            obrazek5.ContextMenuStrip = menu5;
            Photo5.ContextMenuStrip = menu5;
            // Slot 6 keeps the pattern: the caption from Texts2, image 54, and a handler on
            // RecordLines[6].
            ContextMenuStrip menu6 = new ContextMenuStrip();
            ToolStripMenuItem openItem6 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem6.Image = smallImageList.Images[54];
            openItem6.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[6]);
            };
            menu6.Items.Add(openItem6);
            obrazek6.ContextMenuStrip = menu6;
            Photo6.ContextMenuStrip = menu6;
            // Slot 7. Choosing the item calls OpenFile(RecordLines[7]). If RecordLines has no
            // index 7 at click time, the lookup fails inside the click handler, not here.
            ContextMenuStrip menu7 = new ContextMenuStrip();
            ToolStripMenuItem openItem7 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem7.Image = smallImageList.Images[54];
            openItem7.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[7]);
            };
            menu7.Items.Add(openItem7);
            obrazek7.ContextMenuStrip = menu7;
            Photo7.ContextMenuStrip = menu7;
            // Slot 8 pairs obrazek8 with Photo8 through menu8.
            ContextMenuStrip menu8 = new ContextMenuStrip();
            ToolStripMenuItem openItem8 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem8.Image = smallImageList.Images[54];
            openItem8.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[8]);
            };
            menu8.Items.Add(openItem8);
            obrazek8.ContextMenuStrip = menu8;
            Photo8.ContextMenuStrip = menu8;
            // Slot 9. Nothing in this method checks RecordLines, so an empty entry at index 9
            // still reaches OpenFile unchanged.
            ContextMenuStrip menu9 = new ContextMenuStrip();
            ToolStripMenuItem openItem9 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem9.Image = smallImageList.Images[54];
            openItem9.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[9]);
            };
            menu9.Items.Add(openItem9);
            obrazek9.ContextMenuStrip = menu9;
            Photo9.ContextMenuStrip = menu9;
            // Slot 10. This is the first two-digit suffix; the mapping is unchanged, and suffix 10
            // goes to index 10.
            ContextMenuStrip menu10 = new ContextMenuStrip();
            ToolStripMenuItem openItem10 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem10.Image = smallImageList.Images[54];
            openItem10.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[10]);
            };
            menu10.Items.Add(openItem10);
            obrazek10.ContextMenuStrip = menu10;
            Photo10.ContextMenuStrip = menu10;
            // Slot 11 pairs obrazek11 and Photo11 with RecordLines[11].
            ContextMenuStrip menu11 = new ContextMenuStrip();
            ToolStripMenuItem openItem11 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem11.Image = smallImageList.Images[54];
            openItem11.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[11]);
            };
            menu11.Items.Add(openItem11);
            obrazek11.ContextMenuStrip = menu11;
            Photo11.ContextMenuStrip = menu11;
            // Slot 12. The menu is built once per call of this method, and its handler then fires
            // once for each click on the item.
            ContextMenuStrip menu12 = new ContextMenuStrip();
            ToolStripMenuItem openItem12 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem12.Image = smallImageList.Images[54];
            openItem12.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[12]);
            };
            menu12.Items.Add(openItem12);
            obrazek12.ContextMenuStrip = menu12;
            Photo12.ContextMenuStrip = menu12;
            // Slot 13 follows the same steps; its index 13 is fixed when this line is written, not
            // computed.
            ContextMenuStrip menu13 = new ContextMenuStrip();
            ToolStripMenuItem openItem13 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem13.Image = smallImageList.Images[54];
            openItem13.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[13]);
            };
            menu13.Items.Add(openItem13);
            obrazek13.ContextMenuStrip = menu13;
            Photo13.ContextMenuStrip = menu13;
            // Slot 14. Right-clicking Photo14 or obrazek14 leads to the same
            // OpenFile(RecordLines[14]) call.
            ContextMenuStrip menu14 = new ContextMenuStrip();
            ToolStripMenuItem openItem14 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem14.Image = smallImageList.Images[54];
            openItem14.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[14]);
            };
            menu14.Items.Add(openItem14);
            obrazek14.ContextMenuStrip = menu14;
            Photo14.ContextMenuStrip = menu14;
            // Slot 15. Its item gets the same picture, image 54, as all the others.
            ContextMenuStrip menu15 = new ContextMenuStrip();
            ToolStripMenuItem openItem15 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem15.Image = smallImageList.Images[54];
            openItem15.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[15]);
            };
            menu15.Items.Add(openItem15);
            obrazek15.ContextMenuStrip = menu15;
            Photo15.ContextMenuStrip = menu15;
            // Slot 16. This menu is independent of menu15 and menu17; removing this block would
            // leave obrazek16 and Photo16 without this menu and change no other slot.
            ContextMenuStrip menu16 = new ContextMenuStrip();
            ToolStripMenuItem openItem16 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem16.Image = smallImageList.Images[54];
            openItem16.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[16]);
            };
            menu16.Items.Add(openItem16);
            obrazek16.ContextMenuStrip = menu16;
            Photo16.ContextMenuStrip = menu16;
            // Slot 17 maps suffix 17 to RecordLines[17].
            ContextMenuStrip menu17 = new ContextMenuStrip();
            ToolStripMenuItem openItem17 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem17.Image = smallImageList.Images[54];
            openItem17.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[17]);
            };
            menu17.Items.Add(openItem17);
            obrazek17.ContextMenuStrip = menu17;
            Photo17.ContextMenuStrip = menu17;
            // Slot 18. Its caption is taken from Texts2 at build time, the same as every earlier
            // slot.
            ContextMenuStrip menu18 = new ContextMenuStrip();
            ToolStripMenuItem openItem18 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem18.Image = smallImageList.Images[54];
            openItem18.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[18]);
            };
            menu18.Items.Add(openItem18);
            obrazek18.ContextMenuStrip = menu18;
            Photo18.ContextMenuStrip = menu18;
            // Slot 19. Both controls named with 19 share menu19.
            ContextMenuStrip menu19 = new ContextMenuStrip();
            ToolStripMenuItem openItem19 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem19.Image = smallImageList.Images[54];
            openItem19.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[19]);
            };
            menu19.Items.Add(openItem19);
            obrazek19.ContextMenuStrip = menu19;
            Photo19.ContextMenuStrip = menu19;
            // Slot 20. Worked case: a click on this item passes the entry at index 20, not 19 or
            // 21, because the literal matches the control suffix.
            ContextMenuStrip menu20 = new ContextMenuStrip();
            ToolStripMenuItem openItem20 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem20.Image = smallImageList.Images[54];
            openItem20.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[20]);
            };
            menu20.Items.Add(openItem20);
            obrazek20.ContextMenuStrip = menu20;
            Photo20.ContextMenuStrip = menu20;
            // Slot 21 pairs obrazek21 and Photo21 through menu21.
            ContextMenuStrip menu21 = new ContextMenuStrip();
            ToolStripMenuItem openItem21 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem21.Image = smallImageList.Images[54];
            openItem21.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[21]);
            };
            menu21.Items.Add(openItem21);
            obrazek21.ContextMenuStrip = menu21;
            Photo21.ContextMenuStrip = menu21;
            // Slot 22 maps to RecordLines[22].
            ContextMenuStrip menu22 = new ContextMenuStrip();
            ToolStripMenuItem openItem22 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem22.Image = smallImageList.Images[54];
            openItem22.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[22]);
            };
            menu22.Items.Add(openItem22);
            obrazek22.ContextMenuStrip = menu22;
            Photo22.ContextMenuStrip = menu22;
            // Slot 23. The handler ignores which of the two controls opened the menu, as in every
            // slot.
            ContextMenuStrip menu23 = new ContextMenuStrip();
            ToolStripMenuItem openItem23 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem23.Image = smallImageList.Images[54];
            openItem23.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[23]);
            };
            menu23.Items.Add(openItem23);
            obrazek23.ContextMenuStrip = menu23;
            Photo23.ContextMenuStrip = menu23;
            // Slot 24 repeats the pattern with index 24.
            ContextMenuStrip menu24 = new ContextMenuStrip();
            ToolStripMenuItem openItem24 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem24.Image = smallImageList.Images[54];
            openItem24.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[24]);
            };
            menu24.Items.Add(openItem24);
            obrazek24.ContextMenuStrip = menu24;
            Photo24.ContextMenuStrip = menu24;
            // Slot 25. By this point 25 menus exist, one for each slot handled so far, and each is
            // shared by exactly two controls.
            ContextMenuStrip menu25 = new ContextMenuStrip();
            ToolStripMenuItem openItem25 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem25.Image = smallImageList.Images[54];
            openItem25.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[25]);
            };
            menu25.Items.Add(openItem25);
            obrazek25.ContextMenuStrip = menu25;
            Photo25.ContextMenuStrip = menu25;
            // Slot 26 maps to RecordLines[26].
            ContextMenuStrip menu26 = new ContextMenuStrip();
            ToolStripMenuItem openItem26 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem26.Image = smallImageList.Images[54];
            openItem26.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[26]);
            };
            menu26.Items.Add(openItem26);
            obrazek26.ContextMenuStrip = menu26;
            Photo26.ContextMenuStrip = menu26;
            // Slot 27 pairs obrazek27 and Photo27 through menu27.
            ContextMenuStrip menu27 = new ContextMenuStrip();
            ToolStripMenuItem openItem27 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem27.Image = smallImageList.Images[54];
            openItem27.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[27]);
            };
            menu27.Items.Add(openItem27);
            obrazek27.ContextMenuStrip = menu27;
            Photo27.ContextMenuStrip = menu27;
            // Slot 28 maps to RecordLines[28].
            ContextMenuStrip menu28 = new ContextMenuStrip();
            ToolStripMenuItem openItem28 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem28.Image = smallImageList.Images[54];
            openItem28.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[28]);
            };
            menu28.Items.Add(openItem28);
            obrazek28.ContextMenuStrip = menu28;
            Photo28.ContextMenuStrip = menu28;
            // Slot 29. If Texts2.OpenImage is null or empty here, the item is still added, just
            // without a visible caption.
            ContextMenuStrip menu29 = new ContextMenuStrip();
            ToolStripMenuItem openItem29 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem29.Image = smallImageList.Images[54];
            openItem29.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[29]);
            };
            menu29.Items.Add(openItem29);
            obrazek29.ContextMenuStrip = menu29;
            Photo29.ContextMenuStrip = menu29;
            // Slot 30 maps to RecordLines[30].
            ContextMenuStrip menu30 = new ContextMenuStrip();
            ToolStripMenuItem openItem30 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem30.Image = smallImageList.Images[54];
            openItem30.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[30]);
            };
            menu30.Items.Add(openItem30);
            obrazek30.ContextMenuStrip = menu30;
            Photo30.ContextMenuStrip = menu30;
            // Slot 31 pairs obrazek31 and Photo31 through menu31.
            ContextMenuStrip menu31 = new ContextMenuStrip();
            ToolStripMenuItem openItem31 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem31.Image = smallImageList.Images[54];
            openItem31.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[31]);
            };
            menu31.Items.Add(openItem31);
            obrazek31.ContextMenuStrip = menu31;
            Photo31.ContextMenuStrip = menu31;
            // Slot 32 maps to RecordLines[32].
            ContextMenuStrip menu32 = new ContextMenuStrip();
            ToolStripMenuItem openItem32 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem32.Image = smallImageList.Images[54];
            openItem32.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[32]);
            };
            menu32.Items.Add(openItem32);
            obrazek32.ContextMenuStrip = menu32;
            Photo32.ContextMenuStrip = menu32;
            // Slot 33. A failure at this point, such as a null obrazek33, leaves slots 1 to 32
            // wired and the rest without menus.
            ContextMenuStrip menu33 = new ContextMenuStrip();
            ToolStripMenuItem openItem33 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem33.Image = smallImageList.Images[54];
            openItem33.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[33]);
            };
            menu33.Items.Add(openItem33);
            obrazek33.ContextMenuStrip = menu33;
            Photo33.ContextMenuStrip = menu33;
            // Slot 34 maps to RecordLines[34].
            ContextMenuStrip menu34 = new ContextMenuStrip();
            ToolStripMenuItem openItem34 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem34.Image = smallImageList.Images[54];
            openItem34.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[34]);
            };
            menu34.Items.Add(openItem34);
            obrazek34.ContextMenuStrip = menu34;
            Photo34.ContextMenuStrip = menu34;
            // Slot 35 pairs obrazek35 and Photo35 through menu35.
            ContextMenuStrip menu35 = new ContextMenuStrip();
            ToolStripMenuItem openItem35 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem35.Image = smallImageList.Images[54];
            openItem35.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[35]);
            };
            menu35.Items.Add(openItem35);
            obrazek35.ContextMenuStrip = menu35;
            Photo35.ContextMenuStrip = menu35;
            // Slot 36 maps to RecordLines[36].
            ContextMenuStrip menu36 = new ContextMenuStrip();
            ToolStripMenuItem openItem36 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem36.Image = smallImageList.Images[54];
            openItem36.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[36]);
            };
            menu36.Items.Add(openItem36);
            obrazek36.ContextMenuStrip = menu36;
            Photo36.ContextMenuStrip = menu36;
            // Slot 37 repeats the pattern with index 37.
            ContextMenuStrip menu37 = new ContextMenuStrip();
            ToolStripMenuItem openItem37 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem37.Image = smallImageList.Images[54];
            openItem37.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[37]);
            };
            menu37.Items.Add(openItem37);
            obrazek37.ContextMenuStrip = menu37;
            Photo37.ContextMenuStrip = menu37;
            // Slot 38 maps to RecordLines[38].
            ContextMenuStrip menu38 = new ContextMenuStrip();
            ToolStripMenuItem openItem38 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem38.Image = smallImageList.Images[54];
            openItem38.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[38]);
            };
            menu38.Items.Add(openItem38);
            obrazek38.ContextMenuStrip = menu38;
            Photo38.ContextMenuStrip = menu38;
            // Slot 39 pairs obrazek39 and Photo39 through menu39.
            ContextMenuStrip menu39 = new ContextMenuStrip();
            ToolStripMenuItem openItem39 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem39.Image = smallImageList.Images[54];
            openItem39.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[39]);
            };
            menu39.Items.Add(openItem39);
            obrazek39.ContextMenuStrip = menu39;
            Photo39.ContextMenuStrip = menu39;
            // Slot 40. Worked case: RecordLines must have an index 40 when this item is clicked,
            // or the click handler fails on the lookup.
            ContextMenuStrip menu40 = new ContextMenuStrip();
            ToolStripMenuItem openItem40 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem40.Image = smallImageList.Images[54];
            openItem40.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[40]);
            };
            menu40.Items.Add(openItem40);
            obrazek40.ContextMenuStrip = menu40;
            Photo40.ContextMenuStrip = menu40;
            // Slot 41 maps to RecordLines[41].
            ContextMenuStrip menu41 = new ContextMenuStrip();
            ToolStripMenuItem openItem41 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem41.Image = smallImageList.Images[54];
            openItem41.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[41]);
            };
            menu41.Items.Add(openItem41);
            obrazek41.ContextMenuStrip = menu41;
            Photo41.ContextMenuStrip = menu41;
            // Slot 42 pairs obrazek42 and Photo42 through menu42.
            ContextMenuStrip menu42 = new ContextMenuStrip();
            ToolStripMenuItem openItem42 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem42.Image = smallImageList.Images[54];
            openItem42.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[42]);
            };
            menu42.Items.Add(openItem42);
            obrazek42.ContextMenuStrip = menu42;
            Photo42.ContextMenuStrip = menu42;
            // Slot 43 maps to RecordLines[43].
            ContextMenuStrip menu43 = new ContextMenuStrip();
            ToolStripMenuItem openItem43 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem43.Image = smallImageList.Images[54];
            openItem43.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[43]);
            };
            menu43.Items.Add(openItem43);
            obrazek43.ContextMenuStrip = menu43;
            Photo43.ContextMenuStrip = menu43;
            // Slot 44 repeats the pattern with index 44.
            ContextMenuStrip menu44 = new ContextMenuStrip();
            ToolStripMenuItem openItem44 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem44.Image = smallImageList.Images[54];
            openItem44.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[44]);
            };
            menu44.Items.Add(openItem44);
            obrazek44.ContextMenuStrip = menu44;
            Photo44.ContextMenuStrip = menu44;
            // Slot 45 maps to RecordLines[45].
            ContextMenuStrip menu45 = new ContextMenuStrip();
            ToolStripMenuItem openItem45 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem45.Image = smallImageList.Images[54];
            openItem45.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[45]);
            };
            menu45.Items.Add(openItem45);
            obrazek45.ContextMenuStrip = menu45;
            Photo45.ContextMenuStrip = menu45;
            // Slot 46 pairs obrazek46 and Photo46 through menu46.
            ContextMenuStrip menu46 = new ContextMenuStrip();
            ToolStripMenuItem openItem46 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem46.Image = smallImageList.Images[54];
            openItem46.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[46]);
            };
            menu46.Items.Add(openItem46);
            obrazek46.ContextMenuStrip = menu46;
            Photo46.ContextMenuStrip = menu46;
            // Slot 47 maps to RecordLines[47].
            ContextMenuStrip menu47 = new ContextMenuStrip();
            ToolStripMenuItem openItem47 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem47.Image = smallImageList.Images[54];
            openItem47.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[47]);
            };
            menu47.Items.Add(openItem47);
            obrazek47.ContextMenuStrip = menu47;
            Photo47.ContextMenuStrip = menu47;
            // Slot 48. This is the midpoint: 48 of the 96 slots are wired once this block
            // finishes.
            ContextMenuStrip menu48 = new ContextMenuStrip();
            ToolStripMenuItem openItem48 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem48.Image = smallImageList.Images[54];
            openItem48.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[48]);
            };
            menu48.Items.Add(openItem48);
            obrazek48.ContextMenuStrip = menu48;
            Photo48.ContextMenuStrip = menu48;
            // Slot 49 maps to RecordLines[49].
            ContextMenuStrip menu49 = new ContextMenuStrip();
            ToolStripMenuItem openItem49 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem49.Image = smallImageList.Images[54];
            openItem49.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[49]);
            };
            menu49.Items.Add(openItem49);
            obrazek49.ContextMenuStrip = menu49;
            Photo49.ContextMenuStrip = menu49;
            // Slot 50 pairs obrazek50 and Photo50 through menu50.
            ContextMenuStrip menu50 = new ContextMenuStrip();
            ToolStripMenuItem openItem50 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem50.Image = smallImageList.Images[54];
            openItem50.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[50]);
            };
            menu50.Items.Add(openItem50);
            obrazek50.ContextMenuStrip = menu50;
            Photo50.ContextMenuStrip = menu50;
            // Slot 51 maps to RecordLines[51].
            ContextMenuStrip menu51 = new ContextMenuStrip();
            ToolStripMenuItem openItem51 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem51.Image = smallImageList.Images[54];
            openItem51.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[51]);
            };
            menu51.Items.Add(openItem51);
            obrazek51.ContextMenuStrip = menu51;
            Photo51.ContextMenuStrip = menu51;
            // Slot 52 repeats the pattern with index 52.
            ContextMenuStrip menu52 = new ContextMenuStrip();
            ToolStripMenuItem openItem52 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem52.Image = smallImageList.Images[54];
            openItem52.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[52]);
            };
            menu52.Items.Add(openItem52);
            obrazek52.ContextMenuStrip = menu52;
            Photo52.ContextMenuStrip = menu52;
            // Slot 53 maps to RecordLines[53].
            ContextMenuStrip menu53 = new ContextMenuStrip();
            ToolStripMenuItem openItem53 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem53.Image = smallImageList.Images[54];
            openItem53.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[53]);
            };
            menu53.Items.Add(openItem53);
            obrazek53.ContextMenuStrip = menu53;
            Photo53.ContextMenuStrip = menu53;
            // Slot 54. The suffix here happens to equal the image index 54 used by every item, but
            // the two numbers are unrelated. This slot's item still reads RecordLines[54].
            ContextMenuStrip menu54 = new ContextMenuStrip();
            ToolStripMenuItem openItem54 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem54.Image = smallImageList.Images[54];
            openItem54.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[54]);
            };
            menu54.Items.Add(openItem54);
            obrazek54.ContextMenuStrip = menu54;
            Photo54.ContextMenuStrip = menu54;
            // Slot 55 pairs obrazek55 and Photo55 through menu55.
            ContextMenuStrip menu55 = new ContextMenuStrip();
            ToolStripMenuItem openItem55 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem55.Image = smallImageList.Images[54];
            openItem55.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[55]);
            };
            menu55.Items.Add(openItem55);
            obrazek55.ContextMenuStrip = menu55;
            Photo55.ContextMenuStrip = menu55;
            // Slot 56 maps to RecordLines[56].
            ContextMenuStrip menu56 = new ContextMenuStrip();
            ToolStripMenuItem openItem56 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem56.Image = smallImageList.Images[54];
            openItem56.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[56]);
            };
            menu56.Items.Add(openItem56);
            obrazek56.ContextMenuStrip = menu56;
            Photo56.ContextMenuStrip = menu56;
            // Slot 57 repeats the pattern with index 57.
            ContextMenuStrip menu57 = new ContextMenuStrip();
            ToolStripMenuItem openItem57 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem57.Image = smallImageList.Images[54];
            openItem57.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[57]);
            };
            menu57.Items.Add(openItem57);
            obrazek57.ContextMenuStrip = menu57;
            Photo57.ContextMenuStrip = menu57;
            // Slot 58 maps to RecordLines[58].
            ContextMenuStrip menu58 = new ContextMenuStrip();
            ToolStripMenuItem openItem58 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem58.Image = smallImageList.Images[54];
            openItem58.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[58]);
            };
            menu58.Items.Add(openItem58);
            obrazek58.ContextMenuStrip = menu58;
            Photo58.ContextMenuStrip = menu58;
            // Slot 59 pairs obrazek59 and Photo59 through menu59.
            ContextMenuStrip menu59 = new ContextMenuStrip();
            ToolStripMenuItem openItem59 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem59.Image = smallImageList.Images[54];
            openItem59.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[59]);
            };
            menu59.Items.Add(openItem59);
            obrazek59.ContextMenuStrip = menu59;
            Photo59.ContextMenuStrip = menu59;
            // Slot 60 maps to RecordLines[60].
            ContextMenuStrip menu60 = new ContextMenuStrip();
            ToolStripMenuItem openItem60 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem60.Image = smallImageList.Images[54];
            openItem60.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[60]);
            };
            menu60.Items.Add(openItem60);
            obrazek60.ContextMenuStrip = menu60;
            Photo60.ContextMenuStrip = menu60;
            // Slot 61 repeats the pattern with index 61.
            ContextMenuStrip menu61 = new ContextMenuStrip();
            ToolStripMenuItem openItem61 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem61.Image = smallImageList.Images[54];
            openItem61.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[61]);
            };
            menu61.Items.Add(openItem61);
            obrazek61.ContextMenuStrip = menu61;
            Photo61.ContextMenuStrip = menu61;
            // Slot 62 maps to RecordLines[62].
            ContextMenuStrip menu62 = new ContextMenuStrip();
            ToolStripMenuItem openItem62 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem62.Image = smallImageList.Images[54];
            openItem62.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[62]);
            };
            menu62.Items.Add(openItem62);
            obrazek62.ContextMenuStrip = menu62;
            Photo62.ContextMenuStrip = menu62;
            // Slot 63 pairs obrazek63 and Photo63 through menu63.
            ContextMenuStrip menu63 = new ContextMenuStrip();
            ToolStripMenuItem openItem63 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem63.Image = smallImageList.Images[54];
            openItem63.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[63]);
            };
            menu63.Items.Add(openItem63);
            obrazek63.ContextMenuStrip = menu63;
            Photo63.ContextMenuStrip = menu63;
            // Slot 64 maps to RecordLines[64].
            ContextMenuStrip menu64 = new ContextMenuStrip();
            ToolStripMenuItem openItem64 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem64.Image = smallImageList.Images[54];
            openItem64.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[64]);
            };
            menu64.Items.Add(openItem64);
            obrazek64.ContextMenuStrip = menu64;
            Photo64.ContextMenuStrip = menu64;
            // Slot 65 repeats the pattern with index 65.
            ContextMenuStrip menu65 = new ContextMenuStrip();
            ToolStripMenuItem openItem65 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem65.Image = smallImageList.Images[54];
            openItem65.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[65]);
            };
            menu65.Items.Add(openItem65);
            obrazek65.ContextMenuStrip = menu65;
            Photo65.ContextMenuStrip = menu65;
            // Slot 66 maps to RecordLines[66].
            ContextMenuStrip menu66 = new ContextMenuStrip();
            ToolStripMenuItem openItem66 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem66.Image = smallImageList.Images[54];
            openItem66.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[66]);
            };
            menu66.Items.Add(openItem66);
            obrazek66.ContextMenuStrip = menu66;
            Photo66.ContextMenuStrip = menu66;
            // Slot 67 pairs obrazek67 and Photo67 through menu67.
            ContextMenuStrip menu67 = new ContextMenuStrip();
            ToolStripMenuItem openItem67 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem67.Image = smallImageList.Images[54];
            openItem67.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[67]);
            };
            menu67.Items.Add(openItem67);
            obrazek67.ContextMenuStrip = menu67;
            Photo67.ContextMenuStrip = menu67;
            // Slot 68 maps to RecordLines[68].
            ContextMenuStrip menu68 = new ContextMenuStrip();
            ToolStripMenuItem openItem68 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem68.Image = smallImageList.Images[54];
            openItem68.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[68]);
            };
            menu68.Items.Add(openItem68);
            obrazek68.ContextMenuStrip = menu68;
            Photo68.ContextMenuStrip = menu68;
            // Slot 69 repeats the pattern with index 69.
            ContextMenuStrip menu69 = new ContextMenuStrip();
            ToolStripMenuItem openItem69 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem69.Image = smallImageList.Images[54];
            openItem69.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[69]);
            };
            menu69.Items.Add(openItem69);
            obrazek69.ContextMenuStrip = menu69;
            Photo69.ContextMenuStrip = menu69;
            // Slot 70 maps to RecordLines[70].
            ContextMenuStrip menu70 = new ContextMenuStrip();
            ToolStripMenuItem openItem70 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem70.Image = smallImageList.Images[54];
            openItem70.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[70]);
            };
            menu70.Items.Add(openItem70);
            obrazek70.ContextMenuStrip = menu70;
            Photo70.ContextMenuStrip = menu70;
            // Slot 71 pairs obrazek71 and Photo71 through menu71.
            ContextMenuStrip menu71 = new ContextMenuStrip();
            ToolStripMenuItem openItem71 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem71.Image = smallImageList.Images[54];
            openItem71.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[71]);
            };
            menu71.Items.Add(openItem71);
            obrazek71.ContextMenuStrip = menu71;
            Photo71.ContextMenuStrip = menu71;
            // Slot 72. Worked case: 72 menus and 144 control assignments have been made once this
            // block ends.
            ContextMenuStrip menu72 = new ContextMenuStrip();
            ToolStripMenuItem openItem72 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem72.Image = smallImageList.Images[54];
            openItem72.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[72]);
            };
            menu72.Items.Add(openItem72);
            obrazek72.ContextMenuStrip = menu72;
            Photo72.ContextMenuStrip = menu72;
            // Slot 73 maps to RecordLines[73].
            ContextMenuStrip menu73 = new ContextMenuStrip();
            ToolStripMenuItem openItem73 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem73.Image = smallImageList.Images[54];
            openItem73.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[73]);
            };
            menu73.Items.Add(openItem73);
            obrazek73.ContextMenuStrip = menu73;
            Photo73.ContextMenuStrip = menu73;
            // Slot 74 pairs obrazek74 and Photo74 through menu74.
            ContextMenuStrip menu74 = new ContextMenuStrip();
            ToolStripMenuItem openItem74 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem74.Image = smallImageList.Images[54];
            openItem74.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[74]);
            };
            menu74.Items.Add(openItem74);
            obrazek74.ContextMenuStrip = menu74;
            Photo74.ContextMenuStrip = menu74;
            // Slot 75 repeats the pattern with index 75.
            ContextMenuStrip menu75 = new ContextMenuStrip();
            ToolStripMenuItem openItem75 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem75.Image = smallImageList.Images[54];
            openItem75.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[75]);
            };
            menu75.Items.Add(openItem75);
            obrazek75.ContextMenuStrip = menu75;
            Photo75.ContextMenuStrip = menu75;
            // Slot 76 maps to RecordLines[76].
            ContextMenuStrip menu76 = new ContextMenuStrip();
            ToolStripMenuItem openItem76 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem76.Image = smallImageList.Images[54];
            openItem76.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[76]);
            };
            menu76.Items.Add(openItem76);
            obrazek76.ContextMenuStrip = menu76;
            Photo76.ContextMenuStrip = menu76;
            // Slot 77 pairs obrazek77 and Photo77 through menu77.
            ContextMenuStrip menu77 = new ContextMenuStrip();
            ToolStripMenuItem openItem77 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem77.Image = smallImageList.Images[54];
            openItem77.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[77]);
            };
            menu77.Items.Add(openItem77);
            obrazek77.ContextMenuStrip = menu77;
            Photo77.ContextMenuStrip = menu77;
            // Slot 78 maps to RecordLines[78].
            ContextMenuStrip menu78 = new ContextMenuStrip();
            ToolStripMenuItem openItem78 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem78.Image = smallImageList.Images[54];
            openItem78.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[78]);
            };
            menu78.Items.Add(openItem78);
            obrazek78.ContextMenuStrip = menu78;
            Photo78.ContextMenuStrip = menu78;
            // Slot 79 repeats the pattern with index 79.
            ContextMenuStrip menu79 = new ContextMenuStrip();
            ToolStripMenuItem openItem79 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem79.Image = smallImageList.Images[54];
            openItem79.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[79]);
            };
            menu79.Items.Add(openItem79);
            obrazek79.ContextMenuStrip = menu79;
            Photo79.ContextMenuStrip = menu79;
            // Slot 80 maps to RecordLines[80].
            ContextMenuStrip menu80 = new ContextMenuStrip();
            ToolStripMenuItem openItem80 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem80.Image = smallImageList.Images[54];
            openItem80.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[80]);
            };
            menu80.Items.Add(openItem80);
            obrazek80.ContextMenuStrip = menu80;
            Photo80.ContextMenuStrip = menu80;
            // Slot 81 pairs obrazek81 and Photo81 through menu81.
            ContextMenuStrip menu81 = new ContextMenuStrip();
            ToolStripMenuItem openItem81 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem81.Image = smallImageList.Images[54];
            openItem81.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[81]);
            };
            menu81.Items.Add(openItem81);
            obrazek81.ContextMenuStrip = menu81;
            Photo81.ContextMenuStrip = menu81;
            // Slot 82 maps to RecordLines[82].
            ContextMenuStrip menu82 = new ContextMenuStrip();
            ToolStripMenuItem openItem82 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem82.Image = smallImageList.Images[54];
            openItem82.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[82]);
            };
            menu82.Items.Add(openItem82);
            obrazek82.ContextMenuStrip = menu82;
            Photo82.ContextMenuStrip = menu82;
            // Slot 83 repeats the pattern with index 83.
            ContextMenuStrip menu83 = new ContextMenuStrip();
            ToolStripMenuItem openItem83 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem83.Image = smallImageList.Images[54];
            openItem83.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[83]);
            };
            menu83.Items.Add(openItem83);
            obrazek83.ContextMenuStrip = menu83;
            Photo83.ContextMenuStrip = menu83;
            // Slot 84 maps to RecordLines[84].
            ContextMenuStrip menu84 = new ContextMenuStrip();
            ToolStripMenuItem openItem84 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem84.Image = smallImageList.Images[54];
            openItem84.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[84]);
            };
            menu84.Items.Add(openItem84);
            obrazek84.ContextMenuStrip = menu84;
            Photo84.ContextMenuStrip = menu84;
            // Slot 85 pairs obrazek85 and Photo85 through menu85.
            ContextMenuStrip menu85 = new ContextMenuStrip();
            ToolStripMenuItem openItem85 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem85.Image = smallImageList.Images[54];
            openItem85.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[85]);
            };
            menu85.Items.Add(openItem85);
            obrazek85.ContextMenuStrip = menu85;
            Photo85.ContextMenuStrip = menu85;
            // Slot 86 maps to RecordLines[86].
            ContextMenuStrip menu86 = new ContextMenuStrip();
            ToolStripMenuItem openItem86 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem86.Image = smallImageList.Images[54];
            openItem86.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[86]);
            };
            menu86.Items.Add(openItem86);
            obrazek86.ContextMenuStrip = menu86;
            Photo86.ContextMenuStrip = menu86;
            // Slot 87 repeats the pattern with index 87.
            ContextMenuStrip menu87 = new ContextMenuStrip();
            ToolStripMenuItem openItem87 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem87.Image = smallImageList.Images[54];
            openItem87.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[87]);
            };
            menu87.Items.Add(openItem87);
            obrazek87.ContextMenuStrip = menu87;
            Photo87.ContextMenuStrip = menu87;
            // Slot 88 maps to RecordLines[88].
            ContextMenuStrip menu88 = new ContextMenuStrip();
            ToolStripMenuItem openItem88 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem88.Image = smallImageList.Images[54];
            openItem88.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[88]);
            };
            menu88.Items.Add(openItem88);
            obrazek88.ContextMenuStrip = menu88;
            Photo88.ContextMenuStrip = menu88;
            // Slot 89 pairs obrazek89 and Photo89 through menu89.
            ContextMenuStrip menu89 = new ContextMenuStrip();
            ToolStripMenuItem openItem89 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem89.Image = smallImageList.Images[54];
            openItem89.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[89]);
            };
            menu89.Items.Add(openItem89);
            obrazek89.ContextMenuStrip = menu89;
            Photo89.ContextMenuStrip = menu89;
            // Slot 90 maps to RecordLines[90].
            ContextMenuStrip menu90 = new ContextMenuStrip();
            ToolStripMenuItem openItem90 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem90.Image = smallImageList.Images[54];
            openItem90.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[90]);
            };
            menu90.Items.Add(openItem90);
            obrazek90.ContextMenuStrip = menu90;
            Photo90.ContextMenuStrip = menu90;
            // Slot 91 repeats the pattern with index 91.
            ContextMenuStrip menu91 = new ContextMenuStrip();
            ToolStripMenuItem openItem91 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem91.Image = smallImageList.Images[54];
            openItem91.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[91]);
            };
            menu91.Items.Add(openItem91);
            obrazek91.ContextMenuStrip = menu91;
            Photo91.ContextMenuStrip = menu91;
            // Slot 92 maps to RecordLines[92].
            ContextMenuStrip menu92 = new ContextMenuStrip();
            ToolStripMenuItem openItem92 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem92.Image = smallImageList.Images[54];
            openItem92.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[92]);
            };
            menu92.Items.Add(openItem92);
            obrazek92.ContextMenuStrip = menu92;
            Photo92.ContextMenuStrip = menu92;
            // Slot 93 pairs obrazek93 and Photo93 through menu93.
            ContextMenuStrip menu93 = new ContextMenuStrip();
            ToolStripMenuItem openItem93 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem93.Image = smallImageList.Images[54];
            openItem93.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[93]);
            };
            menu93.Items.Add(openItem93);
            obrazek93.ContextMenuStrip = menu93;
            Photo93.ContextMenuStrip = menu93;
            // Slot 94 maps to RecordLines[94].
            ContextMenuStrip menu94 = new ContextMenuStrip();
            ToolStripMenuItem openItem94 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem94.Image = smallImageList.Images[54];
            openItem94.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[94]);
            };
            menu94.Items.Add(openItem94);
            obrazek94.ContextMenuStrip = menu94;
            Photo94.ContextMenuStrip = menu94;
            // Slot 95 repeats the pattern with index 95.
            ContextMenuStrip menu95 = new ContextMenuStrip();
            ToolStripMenuItem openItem95 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem95.Image = smallImageList.Images[54];
            openItem95.Click += delegate (object s, System.EventArgs ev)
            {
                OpenFile(RecordLines[95]);
            };
            menu95.Items.Add(openItem95);
            obrazek95.ContextMenuStrip = menu95;
            Photo95.ContextMenuStrip = menu95;
            // Slot 96 is the last slot and the highest index any item reads. With slots 1 to 96
            // and index 0 unused, a zero-based RecordLines needs at least 97 entries for this item
            // to find its entry.
            ContextMenuStrip menu96 = new ContextMenuStrip();
            ToolStripMenuItem openItem96 = new ToolStripMenuItem(Texts2.OpenImage);
            openItem96.Image = smallImageList.Images[54];
            openItem96.Click += delegate (object s, System.EventArgs ev)
            {
                // The same click-time rule holds here: the entry at index 96 is looked up only
                // when the item is chosen.
                OpenFile(RecordLines[96]);
            };
            menu96.Items.Add(openItem96);
            // The menu goes on obrazek96 before Photo96, the same order as every earlier slot,
            // though either order gives the same result.
            obrazek96.ContextMenuStrip = menu96;
            // After this line, every pair from 1 to 96 has its own menu and the method returns.
            // Nothing here reads RecordLines, so the menus exist even while it is still empty.
            Photo96.ContextMenuStrip = menu96;
        }
    }
}

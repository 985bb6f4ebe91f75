/*
 * Edits one catalogue record for a sellable item in a Windows Forms dialog and keeps its sales
 * tally in step with the sales files. FormLoad builds the title and ItemCode. When PageSize is
 * above zero it loads the record's line from the catalogue file named by ItemCode. It then
 * rebuilds the customer grid and the sold and remaining counts by scanning the sales files for
 * lines that carry the item's GUID. SaveItem either rewrites the catalogue through a Temp copy
 * with the edited line last, or appends a new line with a fresh GUID and the next record number.
 * Adding or removing a sale, placing a picture, copying and moving all go through SaveItem, so a
 * new item has its number before any file is named after it.
 */
namespace Zenrilin
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Text;
    using System.Windows.Forms;

    public class SalesBadgeForm : CollectionForm
    {
        /// <summary>
        /// Set to true only in SaveItem's catch. SaveAndCloseClick and MoveClick clear it before
        /// calling SaveItem and read it afterwards to tell whether the write went through.
        /// </summary>
        private bool saveFailed;
        /// <summary>
        /// Offsets handed to ShowTextBoxError for the four recommended fields. Description and type
        /// share one value, and the record number and catalogue number share the other.
        /// </summary>
        private const int DescriptionErrorOffset = 0xeb;
        private const int TypeErrorOffset = 0xeb;
        private const int EvidenceNumberErrorOffset = 0x55;
        private const int CatalogNumberErrorOffset = 0x55;

        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
        /// passes straight to the base class.
        /// </summary>
        private IContainer components = null;

        private GroupBox gbStav;
        /// <summary>
        /// txtVelkoObchodniCena, txtZvyhodnenaCena and txtStandardniCena are read-only and hold
        /// piece counts, not prices. LoadCustomerList sums into them the quantities sold at each
        /// level, and SaveItem stores them at record positions 40, 39 and 48.
        /// </summary>
        private TextBox txtVelkoObchodniCena;
        private TextBox txtZvyhodnenaCena;
        private Label lblZbyva;
        /// <summary>
        /// Remaining pieces: the produced count minus the three sold counts. AddSale refuses to
        /// open the sale dialog when this is empty or below 1.
        /// </summary>
        private TextBox txtZbyva;
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// The picker shows a check box. Only while it is checked does SaveItem write year, month
        /// and day; otherwise those three positions are saved empty.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblProdano;
        private TextBox txtStandardniCena;
        private GroupBox gbZakladniInfo;
        private TextBox txtPopis;
        private TextBox txtBarva;
        private Label lblBarva;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        private TextBox txtRub;
        private Label lblRub;
        private Label lblLic;
        private TextBox txtLic;
        private Label lblTvar;
        private TextBox txtTvar;
        private Label lblMilimetruSirka;
        private TextBox txtSirka;
        private Label lblSirka;
        private Label lblTyp;
        private TextBox txtTyp;
        private TextBox txtVyrobce;
        private Label lblVyrobce;
        private TextBox txtKatalogCislo;
        private Label lblKatalogCislo;
        private TextBox txtEvidCislo;
        private TextBox txtMena;
        private Label lblEvidCislo;
        private Label lblMena;
        private TextBox txtVyrobenoKusu;
        private TextBox txtPoznamkaDetail;
        private TextBox txtLetopocet;
        private Label lblPoznamkaDetail;
        private Label lblVyrobenoKusu;
        private Label lblLetopocet;
        private Label lblMilimetruVyska;
        private Label lblCeny;
        private TextBox txtLiteratura;
        private TextBox txtCenaVelkoObchodni;
        private Label lblLiteratura;
        private Label lblAutor;
        private TextBox txtAutor;
        private Label lblGramu;
        private TextBox txtMaterial;
        private Label lblHmotnost;
        private Label lblMaterial;
        private TextBox txtHmotnost;
        private TextBox txtVyska;
        private Label lblVyska;
        private Label lblPopis;
        private GroupBox gbButtny;
        private Button butDokumenty;
        private Button butFotografie;
        /// <summary>
        /// chkNetisknout, chkMimoSbirku, chkUzavreno and chkSmazano are saved as DigitOne when
        /// checked and as an empty field otherwise, at positions 57, 41, 53 and 54. LoadItem checks
        /// a box only when it reads DigitOne back.
        /// </summary>
        private CheckBox chkNetisknout;
        private CheckBox chkMimoSbirku;
        private Button butPresunout;
        private Button butCeny;
        /// <summary>
        /// When closed or deleted is checked, LoadItem and SaveClick lock the form through
        /// LockFormForReadOnly, and SelectPicture refuses to change either picture.
        /// </summary>
        private CheckBox chkUzavreno;
        private CheckBox chkSmazano;
        private Button butKopirovat;
        private Button butUlozit;
        private Button butUlozitAZavrit;
        private Button butZavrit;
        private GroupBox gbSeznamZakazniku;
        private SplitContainer splitContainer1;
        private GroupBox gbLic;
        private PictureBox picFrontPlaceholder;
        /// <summary>
        /// Each side stacks a picture box and a placeholder at the same spot, and code shows one
        /// while hiding the other. RecordLines[1] (front) and RecordLines[2] (back) hold the file
        /// path of the shown picture.
        /// </summary>
        private PictureBox obrazek1;
        private GroupBox gbRub;
        private PictureBox picBackPlaceholder;
        private PictureBox obrazek2;
        /// <summary>
        /// One row per sale of this item, sorted by the name text. Hidden columns 3 to 8 keep the
        /// values from which RemoveSaleClick rebuilds the sales file name and filters the lines.
        /// </summary>
        private DataGridView gridSeznamZakazniku;
        private Label lblStandardni;
        /// <summary>
        /// txtCenaStandardni, txtCenaZvyhodnena and txtCenaVelkoObchodni hold the prices
        /// themselves, at record positions 26 to 28. Their text also feeds the tooltips of the
        /// matching sold-count boxes.
        /// </summary>
        private TextBox txtCenaStandardni;
        private Label lblZvyhodnena;
        private TextBox txtCenaZvyhodnena;
        private Label lblVelkoObchodni;
        private Label lblStat;
        private TextBox txtStat;
        private Label lblKurz;
        private TextBox txtKurz;
        private DataGridViewTextBoxColumn Zakaznik;
        private DataGridViewTextBoxColumn ECZakaznika;
        private DataGridViewTextBoxColumn Pocet;
        private DataGridViewTextBoxColumn GuidZakaznik;
        private DataGridViewTextBoxColumn GuidPredmet;
        private DataGridViewTextBoxColumn NazevSoubor;
        private DataGridViewTextBoxColumn NazevKatalog;
        private DataGridViewTextBoxColumn NazevKapitola;
        private DataGridViewTextBoxColumn IDZakaznik;
        private Panel panel1;
        private Panel panel2;

        /// <summary>
        /// Copies the caller's settings into the inherited properties, builds the controls, then
        /// subscribes handlers that need those controls.
        /// </summary>
        public SalesBadgeForm(string appFolder, int pageSize, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            AppFolder = appFolder;
            PageSize = pageSize;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            ItemKey = itemKey;
            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            UseFormattedCodes = useFormattedCodes;
            ShowImages = showImages;
            IsExporting = isExporting;

            // InitializeComponent must run before the subscriptions below, because every one of
            // them attaches to a control it creates.
            InitializeComponent();

            //+++++++Události++++++++++++++++++++++++++++++++
            obrazek1.DoubleClick += delegate (object s, EventArgs ev)
            {
                // A double-click opens the stored picture when there is one (openExisting is
                // true), and otherwise asks for a file. The returned path replaces slot 1 either
                // way.
                RecordLines[1] = SelectPicture(obrazek1, picFrontPlaceholder, "a.", true);
            };

            // The placeholder is the visible control while no picture is loaded, so it gets the
            // same handler; otherwise a double-click on an empty side would do nothing.
            picFrontPlaceholder.DoubleClick += delegate (object s, EventArgs ev)
            {
                RecordLines[1] = SelectPicture(obrazek1, picFrontPlaceholder, "a.", true);
            };

            obrazek2.DoubleClick += delegate (object s, EventArgs ev)
            {
                // The back side uses slot 2 and the suffix "b.". SelectPicture appends the
                // lowercased extension after that dot.
                RecordLines[2] = SelectPicture(obrazek2, picBackPlaceholder, "b.", true);
            };

            picBackPlaceholder.DoubleClick += delegate (object s, EventArgs ev)
            {
                RecordLines[2] = SelectPicture(obrazek2, picBackPlaceholder, "b.", true);
            };

            // Each free-text box refreshes its own tooltip on every change through
            // UpdateTextBoxTooltip, whether the change comes from typing or from LoadItem.
            txtPopis.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtPopis);
            };

            txtTyp.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtTyp);
            };

            txtMaterial.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtMaterial);
            };

            txtBarva.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtBarva);
            };

            txtTvar.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtTvar);
            };

            txtVyska.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtVyska);
            };

            txtSirka.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtSirka);
            };

            txtHmotnost.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtHmotnost);
            };

            txtAutor.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtAutor);
            };

            txtLiteratura.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtLiteratura);
            };

            txtStat.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtStat);
            };

            txtLetopocet.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtLetopocet);
            };

            txtVyrobce.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtVyrobce);
            };

            txtMena.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtMena);
            };

            txtLic.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtLic);
            };

            txtRub.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtRub);
            };

            txtUlozeni.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtUlozeni);
            };

            txtEvidCislo.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtEvidCislo);
            };

            txtKatalogCislo.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtKatalogCislo);
            };

            txtZiskanoKde.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtZiskanoKde);
            };

            txtZbyva.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtZbyva);
            };

            txtCenaStandardni.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtCenaStandardni);
            };

            txtCenaZvyhodnena.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtCenaZvyhodnena);
            };

            txtCenaVelkoObchodni.TextChanged += delegate (object s, EventArgs ev)
            {
                UpdateTextBoxTooltip(txtCenaVelkoObchodni);
            };

            // A sold-count box's tooltip combines the price level's text with the current price
            // from the matching price box. The price handlers rebuild the same tooltip when a
            // price changes after loading.
            txtStandardniCena.TextChanged += delegate (object s, EventArgs ev)
            {
                this.SetProductTooltip(txtStandardniCena, this.Texts2.ForStandardPrice, txtCenaStandardni.Text);
            };

            txtZvyhodnenaCena.TextChanged += delegate (object s, EventArgs ev)
            {
                this.SetProductTooltip(txtZvyhodnenaCena, this.Texts2.ForAdvantageousPrice, txtCenaZvyhodnena.Text);
            };

            txtVelkoObchodniCena.TextChanged += delegate (object s, EventArgs ev)
            {
                this.SetProductTooltip(txtVelkoObchodniCena, this.Texts2.ForWholesalePrice, txtCenaVelkoObchodni.Text);
            };
        }

        /// <summary>
        /// Runs on every change to the wholesale price. While FormLoad is still filling the form
        /// (IsModified false), loaded values skip filtering. After that, FilterNumericTextBox
        /// strips disallowed characters and the wholesale sold-count tooltip is rebuilt with the
        /// new price.
        /// </summary>
        private void WholesalePriceTextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                FilterNumericTextBox(txtCenaVelkoObchodni);                                  // Odstranění nepovolených znaků
                SetProductTooltip(txtVelkoObchodniCena, Texts2.ForWholesalePrice, txtCenaVelkoObchodni.Text);
            }
            UpdateTextBoxTooltip(txtCenaVelkoObchodni);
        }

        /// <summary>
        /// Same pattern as WholesalePriceTextChanged, for the advantageous price and its sold-count
        /// box.
        /// </summary>
        private void DiscountPriceTextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                FilterNumericTextBox(txtCenaZvyhodnena);                                  // Odstranění nepovolených znaků
                SetProductTooltip(txtZvyhodnenaCena, Texts2.ForAdvantageousPrice, txtCenaZvyhodnena.Text);
            }
            UpdateTextBoxTooltip(txtCenaZvyhodnena);
        }

        /// <summary>
        /// Same pattern as WholesalePriceTextChanged, for the standard price and its sold-count
        /// box.
        /// </summary>
        private void StandardPriceTextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                FilterNumericTextBox(txtCenaStandardni);                                  // Odstranění nepovolených znaků
                SetProductTooltip(txtStandardniCena, Texts2.ForStandardPrice, txtCenaStandardni.Text);
            }
            UpdateTextBoxTooltip(txtCenaStandardni);
        }

        /// <summary>
        /// Filters with FilterNumericInput regardless of IsModified, so a rate read by LoadItem is
        /// filtered too, unlike the three price boxes.
        /// </summary>
        private void ExchangeRateTextChanged(object sender, EventArgs e)
        {
            FilterNumericInput(txtKurz);                        // zabrání zadání jiných znaků než čísel a odřádkování
            UpdateTextBoxTooltip(txtKurz);
        }

        /// <summary>
        /// Recomputes remaining as produced minus the three sold counts. For example, produced 100
        /// with 10 standard, 5 advantageous and 2 wholesale sold gives 83. A produced count below
        /// what is already sold gives a negative remainder, which AddSale then refuses. An empty
        /// produced box leaves remaining as it was.
        /// </summary>
        private void ProducedCountTextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                FilterNumericTextBox(txtVyrobenoKusu);                       // Odstranění nepovolených znaků
                if (!string.IsNullOrEmpty(txtVyrobenoKusu.Text))
                {
                    // Convert.ToInt32 needs whole numbers in all four boxes. LoadCustomerList
                    // seeds the three sold boxes with DigitZero before IsModified becomes true, so
                    // they are filled before this line can run.
                    txtZbyva.Text = (Convert.ToInt32(txtVyrobenoKusu.Text) - Convert.ToInt32(txtStandardniCena.Text) - Convert.ToInt32(txtZvyhodnenaCena.Text) - Convert.ToInt32(txtVelkoObchodniCena.Text)).ToString();
                }
            }
            UpdateTextBoxTooltip(txtVyrobenoKusu);
        }

        // ''' <summary>
        // ''' Odemčení dokumentu pro další úpravy
        // ''' </summary>
        // ''' <param name="sender">Objekt</param>
        // ''' <param name="e">Argumenty</param>
        private void UnlockMenuClick(object sender, EventArgs e)
        {
            // Unchecks closed and deleted and re-enables copy and both save buttons, so a locked
            // record can be changed and saved again. Unchecking deleted passes through
            // DeletedCheckedChanged, which acts only when the box becomes checked.
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;
            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;
            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }


        // ''' <summary>
        // ''' Přidání kontextních menu
        // ''' </summary>
        private void AddContextMenus()
        {
            // A right-click on the button group offers only the unlock item.
            var buttonsMenu = new ContextMenuStrip();

            var unlockItem = new ToolStripMenuItem(this.Texts2.RefreshItems);
            // Menu icons are taken from smallImageList by position: 34 for unlock, 53 insert, 19
            // remove, 54 open, 61 add sale and 63 remove sale.
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += UnlockMenuClick;

            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;

            var frontMenu = new ContextMenuStrip();

            var frontSelectItem = new ToolStripMenuItem(this.Texts2.InsertImage);
            var frontClearItem = new ToolStripMenuItem(this.Texts2.RemoveImage);
            var frontOpenItem = new ToolStripMenuItem(this.Texts2.OpenImage);

            frontSelectItem.Image = smallImageList.Images[53];
            frontClearItem.Image = smallImageList.Images[19];
            frontOpenItem.Image = smallImageList.Images[54];

            // Insert always asks for a file (openExisting false), unlike a double-click. Remove
            // passes the current path to ClearPicture and stores what it returns. Open hands the
            // stored path to OpenFile.
            frontSelectItem.Click += SelectFrontPictureClick;
            frontClearItem.Click += delegate (object s, EventArgs ev)
            {
                RecordLines[1] = ClearPicture(obrazek1, picFrontPlaceholder, RecordLines[1]);
            };
            frontOpenItem.Click += delegate (object s, EventArgs ev)
            {
                OpenFile(RecordLines[1]);
            };

            frontMenu.Items.Add(frontSelectItem);
            frontMenu.Items.Add(frontClearItem);
            frontMenu.Items.Add(frontOpenItem);

            // Both controls of a side share one menu, so it works whether the picture or the
            // placeholder is showing.
            obrazek1.ContextMenuStrip = frontMenu;
            picFrontPlaceholder.ContextMenuStrip = frontMenu;

            var backMenu = new ContextMenuStrip();


            var backSelectItem = new ToolStripMenuItem(this.Texts2.InsertImage);
            var backClearItem = new ToolStripMenuItem(this.Texts2.RemoveImage);
            var backOpenItem = new ToolStripMenuItem(this.Texts2.OpenImage);


            backSelectItem.Image = smallImageList.Images[53];
            backClearItem.Image = smallImageList.Images[19];
            backOpenItem.Image = smallImageList.Images[54];

            backSelectItem.Click += SelectBackPictureClick;
            backClearItem.Click += delegate (object s, EventArgs ev)
            {
                RecordLines[2] = ClearPicture(obrazek2, picBackPlaceholder, RecordLines[2]);
            };
            backOpenItem.Click += delegate (object s, EventArgs ev)
            {
                OpenFile(RecordLines[2]);
            };

            backMenu.Items.Add(backSelectItem);
            backMenu.Items.Add(backClearItem);
            backMenu.Items.Add(backOpenItem);

            obrazek2.ContextMenuStrip = backMenu;
            picBackPlaceholder.ContextMenuStrip = backMenu;

            var customersMenu = new ContextMenuStrip();

            var addSaleItem = new ToolStripMenuItem(this.Texts2.AddCustomers);
            addSaleItem.Image = smallImageList.Images[61];
            addSaleItem.Click += delegate (object s, EventArgs ev)
            {
                // Add and remove act on this item's sales; remove works on whatever grid rows are
                // selected.
                this.AddSale();
            };

            var removeSaleItem = new ToolStripMenuItem(this.Texts2.RemoveCustomers);
            removeSaleItem.Image = smallImageList.Images[63];
            removeSaleItem.Click += delegate (object s, EventArgs ev)
            {
                RemoveSaleClick(s, ev);
            };

            customersMenu.Items.Add(addSaleItem);
            customersMenu.Items.Add(removeSaleItem);

            gridSeznamZakazniku.ContextMenuStrip = customersMenu;


            // The second argument of AddFullContextMenu equals the record position each box is
            // read from in LoadItem and written to in SaveItem: 7 for the description through 46
            // for where it was obtained. The note box gets copy and paste only, since its text
            // lives in a separate note file.
            AddFullContextMenu(txtPopis, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTyp, 8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyska, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtSirka, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTvar, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtBarva, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMena, 18, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLetopocet, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobenoKusu, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobce, 23, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLic, 24, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRub, 25, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaStandardni, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaZvyhodnena, 27, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaVelkoObchodni, 28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKurz, 31, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);

        }

        // ''' <summary>
        // ''' Zobrazí okno pro přidání prodeje zákazníkovi
        // ''' </summary>
        private void AddSale()
        {
            // Opens the sale dialog for the remaining pieces. An empty remainder, or one below 1,
            // ends with a warning. After the dialog returns OK, the list is rebuilt and the item
            // saved again so the recounted remaining and sold counts reach the catalogue record.
            if (string.IsNullOrEmpty(txtZbyva.Text))
            {
                MessageBox.Show(this.Texts2.CannotAddPieceCountMissing, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Convert.ToInt32(txtZbyva.Text) < 1)
            {
                MessageBox.Show(this.Texts2.CannotAddRemainderBelowOne, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Před otevřením prodeje je nutno uložit nový katalogový předmět
            if (PageSize == 0)
            {
                // SaveItem assigns PageSize and CurrentItemNumber here. Both are handed to
                // AddCustomerForm next, so the new sale can point at the item.
                this.SaveItem();
            }

            // The dialog gets the remaining count as text, which gives it the upper limit for the
            // sale, plus the record number and the item GUID.
            var addCustomerForm = new AddCustomerForm(AppFolder, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.Manufacturer, this.Series, this.Variant2, txtZbyva.Text, PageSize, CurrentItemNumber, ItemKey, UseFormattedCodes);

            if (addCustomerForm.ShowDialog() == DialogResult.OK)
            {
                // Znovu načíst seznam zákazníků, kterým byly prodány předměty.
                LoadCustomerList();

                // Uložení předmětu
                this.SaveItem();
            }
        }

        /// <summary>
        /// Rebuilds the sale grid and the tallies from scratch. Every line of every *.ptr file in
        /// Obchod whose position 7 equals this item's GUID counts as one sale, and its position 15
        /// is the quantity. For example, produced 50 with sales of 3 at level "1" and 2 at level
        /// "3" gives remaining 45, wholesale 3 and standard 2.
        /// </summary>
        private void LoadCustomerList()
        {
            try
            {
                // Nejprve vyčištění seznamu
                gridSeznamZakazniku.Rows.Clear();

                // Reset before the scan. Without it, a second call after adding or removing a sale
                // would subtract the same sales again.
                txtZbyva.Text = txtVyrobenoKusu.Text;
                txtVelkoObchodniCena.Text = DigitZero;
                txtZvyhodnenaCena.Text = DigitZero;
                txtStandardniCena.Text = DigitZero;



                // Rows are collected as joined strings and added only after sorting.
                var entries = new System.Collections.Generic.List<string>();
                var salesFolder = new DirectoryInfo(this.AppFolder + "\\Obchod\\");
                // All sales files are read. The item is selected by the GUID comparison below, not
                // by the file name.
                foreach (FileInfo fDocKatalog in salesFolder.GetFiles("*.ptr"))
                {
                    string AktualniSoubor = fDocKatalog.Name;

                    var reader = new System.IO.StreamReader(this.AppFolder + "\\Obchod\\" + AktualniSoubor);
                    string line = "";
                    string[] SrovnaniHlavicek = null;
                    string[] DataZeSouboru;
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        if (! string.IsNullOrEmpty(line))
                        {
                            SrovnaniHlavicek = null;
                            SrovnaniHlavicek = line.Split(';');

                            if (SrovnaniHlavicek[7] == CurrentItemNumber)
                            {
                                // The linked record sits in the catalogue file named by the sale's
                                // positions 2, 3 and 4 joined, and FindRecordByField6 is given the
                                // sale's position 0 as the key.
                                DataZeSouboru = this.FindRecordByField6(AppFolder + "\\Katalogy\\" + SrovnaniHlavicek[2] + SrovnaniHlavicek[3] + SrovnaniHlavicek[4] + ".ptr", SrovnaniHlavicek[0]);
                                // Builds one ';'-joined row. It holds the linked positions 7 and 8
                                // as the name, then 35, the sale quantity, linked position 6, the
                                // item GUID, and linked positions 1 to 4. The name comes first, so
                                // the sort below orders rows by it.
                                entries.Add(DataZeSouboru[7] + " " + DataZeSouboru[8] + ";" + DataZeSouboru[35] + ";" + SrovnaniHlavicek[15] + ";" + DataZeSouboru[6] + ";" + CurrentItemNumber + ";" + DataZeSouboru[1] + ";" + DataZeSouboru[2] + ";" + DataZeSouboru[3] + ";" + DataZeSouboru[4]);
                                // Each sale lowers remaining by its quantity. With produced 10 and
                                // sales of 4 and 3, remaining goes 10, 6, 3.
                                txtZbyva.Text = (Convert.ToInt32(txtZbyva.Text) - Convert.ToInt32(SrovnaniHlavicek[15])).ToString();

                                // pokud byl prodán předmět ve velkoobchodní ceně
                                if (DataZeSouboru[14] == "1")
                                {
                                    // Level "1" in the linked record's position 14 adds to the
                                    // wholesale box, "2" to the advantageous box, and anything
                                    // else, including empty, to the standard box.
                                    txtVelkoObchodniCena.Text = (Convert.ToInt32(txtVelkoObchodniCena.Text) + Convert.ToInt32(SrovnaniHlavicek[15])).ToString();
                                }                                // pokud byl prodán předmět ve zvýhodněné ceně
                                else if (DataZeSouboru[14] == "2")
                                {
                                    txtZvyhodnenaCena.Text = (Convert.ToInt32(txtZvyhodnenaCena.Text) + Convert.ToInt32(SrovnaniHlavicek[15])).ToString();
                                }
                                else
                                {
                                    txtStandardniCena.Text = (Convert.ToInt32(txtStandardniCena.Text) + Convert.ToInt32(SrovnaniHlavicek[15])).ToString();
                                }
                            }
                        }
                    }

                    reader.Close();
                }

                // Sorting whole strings orders rows by the name column first, with ties broken by
                // the later columns.
                entries.Sort();

                string[] dats;

                foreach (string seznam in entries)
                {
                    dats = null;
                    dats = seznam.Split(';');
                    // Cells 5 to 8 receive linked positions 1 to 4, which RemoveSaleClick joins
                    // back into a sales file name.
                    gridSeznamZakazniku.Rows.Add(new object[] { dats[0], dats[1], dats[2], dats[3], dats[4], dats[5], dats[6], dats[7], dats[8] });
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ''' <summary>
        // ''' Událost pro zrušení prodeje vybranému zákazníkovi.
        // ''' </summary>
        // ''' <param name="sender">objekt</param>
        // ''' <param name="e">Argumenty</param>
        private void RemoveSaleClick(object sender, EventArgs e)
        {
            // For each selected row, rewrites the sales file named by the row's hidden cells
            // through a Temp copy. It then rebuilds the list and saves, so the record's tallies
            // follow. For example, cells 5 to 8 holding "A", "B", "C" and "7" name
            // Obchod\ABC_7.ptr. Rows whose file does not exist are passed over.
            try
            {
                // With no row selected nothing is rewritten, but the list is still rebuilt and the
                // item saved.
                int selectedCount = this.gridSeznamZakazniku.Rows.GetRowCount(DataGridViewElementStates.Selected);
                if (selectedCount > 0)
                {
                    for (int i = 0; i < selectedCount; i++)
                    {
                        // Načte obsah a vytvoří nový soubor prodejů, který již neobsahuje odstraněný prodej
                        var odstraneneProdeje = new StringBuilder();
                        DataGridViewRow selectedRow = this.gridSeznamZakazniku.SelectedRows[i];

                        // Cell 8 passes through Convert.ToInt32, so a value such as "07" still
                        // names the file ..._7.ptr.
                        if (System.IO.File.Exists(AppFolder + "\\Obchod\\" + selectedRow.Cells[5].Value.ToString() + selectedRow.Cells[6].Value.ToString() + selectedRow.Cells[7].Value.ToString() + "_" + Convert.ToInt32(selectedRow.Cells[8].Value) + ".ptr"))
                        {
                            // The helper receives the sales file path, the item GUID from cell 4
                            // and true. The loop below writes back only lines it returns.
                            var salesRecords = this.ReadRecordsExcludingCategory(this.AppFolder + "\\Obchod\\" + selectedRow.Cells[5].Value.ToString() + selectedRow.Cells[6].Value.ToString() + selectedRow.Cells[7].Value.ToString() + "_" + Convert.ToInt32(selectedRow.Cells[8].Value) + ".ptr", selectedRow.Cells[4].Value.ToString(), true);

                            // The writer overwrites the Temp file, so lines left by an earlier
                            // failure are not carried into this rewrite.
                            using (var writer = new System.IO.StreamWriter(this.AppFolder + "\\\\Temp\\\\" + selectedRow.Cells[5].Value.ToString() + selectedRow.Cells[6].Value.ToString() + selectedRow.Cells[7].Value.ToString() + "_" + Convert.ToInt32(selectedRow.Cells[8].Value) + ".ptr", false, Encoding.UTF8))
                            {
                                string[] SrovnaniHlavicek;

                                //+++Procházím soubor prodejů
                                foreach (string radek in salesRecords)
                                {
                                    SrovnaniHlavicek = null;
                                    // A returned line is kept only when its position 8 differs
                                    // from this item's record number (PageSize).
                                    SrovnaniHlavicek = radek.Split(';');

                                    // pokud nejde o odstraňovaný prodej, zapíše se do nového souboru prodejů
                                    if (Convert.ToInt32(SrovnaniHlavicek[8]) != this.PageSize)
                                    {
                                        // The builder is emptied before each line, so each write
                                        // carries exactly one line plus its line break.
                                        odstraneneProdeje.Remove(0, odstraneneProdeje.Length);
                                        odstraneneProdeje.AppendLine(radek);
                                        writer.Write(odstraneneProdeje.ToString());
                                    }
                                }

                                writer.Close();
                            }

                            // Soubor ve složce Obchod se nahradí souborem bez odebraných prodejů
                            var tempPath = AppFolder + "\\\\Temp\\\\" + selectedRow.Cells[5].Value.ToString() + selectedRow.Cells[6].Value.ToString() + selectedRow.Cells[7].Value.ToString() + "_" + Convert.ToInt32(selectedRow.Cells[8].Value) + ".ptr";
                            // The filtered copy is written over the live sales file first and the
                            // Temp copy deleted second, so the live file is replaced only from a
                            // finished copy.
                            CopyFile(tempPath, AppFolder + "\\\\Obchod\\\\" + selectedRow.Cells[5].Value.ToString() + selectedRow.Cells[6].Value.ToString() + selectedRow.Cells[7].Value.ToString() + "_" + Convert.ToInt32(selectedRow.Cells[8].Value) + ".ptr");

                            // Smažu dočasný soubor v adresáři Temp
                            DeleteFile(AppFolder + "\\\\Temp\\\\" + selectedRow.Cells[5].Value.ToString() + selectedRow.Cells[6].Value.ToString() + selectedRow.Cells[7].Value.ToString() + "_" + Convert.ToInt32(selectedRow.Cells[8].Value) + ".ptr");
                        }
                    }
                }

                // Načíst data o předmětech, které jsou v prodeji znovu
                LoadCustomerList();

                // Uložení předmětu
                this.SaveItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ''' <summary>
        // ''' UŽIVATELSKÉ AKCE - prováděné při načtení okna pro editování souboru
        // ''' </summary>
        // ''' <param name="sender">Událost načtení okna</param>
        // ''' <param name="e">Argumenty</param>
        private void FormLoad(object sender, EventArgs e)
        {
            // Sets up the form in a fixed order. Colours come first, then RecordLines padding
            // before any code reads slots 1 and 2, then ReportFooter, which the licence check in
            // SaveItem needs. Translated texts, which reset Text, come before the title, and the
            // menus before the record data. Error marks and the customer list follow, and
            // IsModified becomes true last, so the text handlers treat only later changes as user
            // edits.
            Cursor.Current = Cursors.WaitCursor;

            // Načtení nastavení programu
            this.ApplyColorTheme();
            // Doplnění řádků záznamu
            this.PadRecordLines();
            // --------------------------------------------------
            // Nejprve se dohledá a nastaví řetězce pro seznamy
            // --------------------------------------------------
            this.BuildReportFooter();

            // Načtení překladů
            this.ApplyTranslations();

            // BaseTitle keeps the translated title before the suffix is added. With manufacturer
            // "M", series "S" and variant "V", the title becomes "title - M - S - V", and ItemCode
            // "MSV" names Katalogy\MSV.ptr and prefixes the picture, note and price files.
            this.BaseTitle = this.Text;
            SalesBadgeForm argument = this;
            string title = argument.Text;
            argument.Text = title + " - " + this.Manufacturer + " - " + this.Series + " - " + this.Variant2;
            this.ItemCode = this.Manufacturer + this.Series + this.Variant2;

            this.AddContextMenus();
            // New items start with the current date but unchecked, so no date is saved unless the
            // user ticks it. LoadItem checks it again when the record holds a year.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;
            if (this.PageSize > 0)
            {
                this.LoadItem();

            }
            else
            {

                // For a new item, IsReadOnly records whether the catalogue file is missing.
                // SaveItem then numbers the first record 1 instead of asking GetNextRecordNumber.
                this.IsReadOnly = this.IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
            }


            // Zobrazení chyb povinných polí
            this.ShowRequiredFieldErrors();

            this.ConfigureToolTipTimings();

            // Runs after LoadItem, so the tallies read from positions 47, 48, 39 and 40 are
            // replaced by a fresh count from the sales files.
            this.LoadCustomerList();

            this.IsModified = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Passes the four recommended fields to ShowTextBoxError with the RecommendedItem text,
        /// each with its own error provider, so their marks are independent. It runs again on every
        /// edit of these fields and of the year field.
        /// </summary>
        private void ShowRequiredFieldErrors()
        {
            ShowTextBoxError(txtPopis, Texts2.RecommendedItem, TextErrorProvider, DescriptionErrorOffset, null);
            ShowTextBoxError(txtTyp, Texts2.RecommendedItem, RequiredErrorProvider, TypeErrorOffset, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, EvidenceNumberErrorOffset, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, CatalogNumberErrorOffset, null);
        }

        private void RequiredFieldTextChanged(object sender, EventArgs e)
        {
            this.ShowRequiredFieldErrors();
        }

        // ''' <summary>
        // ''' FUNKCE - Řetězec s obchodními názvy seznamů
        // ''' </summary>
        private void BuildReportFooter()
        {
            // Joins four codes, one Texts2 string and RarityCode into ReportFooter. VerifyLicense
            // compares the first six characters of each Eula.ptr line with it, so only a
            // six-character result can match.
            this.ReportFooter = this.NominalCode + this.UnitCode + this.MintCode + this.BrandCode + this.Texts2.dghfrezfgksdjjfkdfh + this.RarityCode;
        }

        // ''' <summary>
        // ''' Načtení starých dat
        // ''' </summary>
        private void LoadItem()
        {

            // Fills the form from the catalogue line whose position 0 equals ItemKey and position
            // 4 equals PageSize. One file holds several numbered records, so both must match, and
            // if several do the last wins. Stored text has ';' swapped for SemicolonMarker, and
            // line breaks for EnterMarker, which are turned back here. IsReadOnly matters again
            // only after copy or move reset PageSize to 0.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

            // Pictures are looked up as Obrazky\<ItemCode>_<number>a and ...b, without an
            // extension. Whatever LoadImageByExtension returns fills slots 1 and 2.
            this.RecordLines[1] = this.LoadImageByExtension(obrazek1, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + PageSize.ToString() + "a", false);
            this.RecordLines[2] = this.LoadImageByExtension(obrazek2, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + PageSize.ToString() + "b", false);

            try
            {
                var reader = new System.IO.StreamReader(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
                string line = "";
                string[] fields = null;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');
                        if ((Convert.ToString(fields[0]) == this.ItemKey) && (Convert.ToInt32(fields[4]) == this.PageSize))
                        {
                            // Position 6 is the item GUID. LoadCustomerList matches sales against
                            // it, and AddSale passes it to the sale dialog.
                            this.CurrentItemNumber = fields[6].ToString();
                            txtPopis.Text = Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";");
                            txtTyp.Text = Convert.ToString(fields[8]).Replace(this.SemicolonMarker, ";");
                            txtStat.Text = Convert.ToString(fields[9]).Replace(this.SemicolonMarker, ";");
                            txtMaterial.Text = Convert.ToString(fields[10]).Replace(this.SemicolonMarker, ";");
                            txtVyska.Text = Convert.ToString(fields[11]).Replace(this.SemicolonMarker, ";");
                            txtHmotnost.Text = Convert.ToString(fields[12]).Replace(this.SemicolonMarker, ";");
                            txtSirka.Text = Convert.ToString(fields[13]).Replace(this.SemicolonMarker, ";");
                            txtTvar.Text = Convert.ToString(fields[14]).Replace(this.SemicolonMarker, ";");
                            txtAutor.Text = Convert.ToString(fields[15]).Replace(this.SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(fields[16]).Replace(this.SemicolonMarker, ";");
                            txtBarva.Text = Convert.ToString(fields[17]).Replace(this.SemicolonMarker, ";");
                            txtMena.Text = Convert.ToString(fields[18]).Replace(this.SemicolonMarker, ";");
                            txtLetopocet.Text = Convert.ToString(fields[20]).Replace(this.SemicolonMarker, ";");
                            txtVyrobenoKusu.Text = Convert.ToString(fields[21]).Replace(this.SemicolonMarker, ";");
                            txtVyrobce.Text = Convert.ToString(fields[23]).Replace(this.SemicolonMarker, ";");
                            txtLic.Text = Convert.ToString(fields[24]).Replace(this.SemicolonMarker, ";");
                            txtRub.Text = Convert.ToString(fields[25]).Replace(this.SemicolonMarker, ";");
                            txtCenaStandardni.Text = Convert.ToString(fields[26]).Replace(this.SemicolonMarker, ";");
                            txtCenaZvyhodnena.Text = Convert.ToString(fields[27]).Replace(this.SemicolonMarker, ";");
                            txtCenaVelkoObchodni.Text = Convert.ToString(fields[28]).Replace(this.SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[30]).Replace(this.SemicolonMarker, ";");
                            txtKurz.Text = Convert.ToString(fields[31]).Replace(this.SemicolonMarker, ";");
                            txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(this.SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(this.SemicolonMarker, ";");
                            // Positions 39, 40, 47 and 48 hold the tallies as last saved.
                            // LoadCustomerList replaces them with a fresh count right after
                            // loading.
                            txtZvyhodnenaCena.Text = Convert.ToString(fields[39]).Replace(this.SemicolonMarker, ";");
                            txtVelkoObchodniCena.Text = Convert.ToString(fields[40]).Replace(this.SemicolonMarker, ";");
                            if (Convert.ToString(fields[41]) == this.DigitOne)
                            {
                                chkMimoSbirku.Checked = true;
                            }

                            // Poznámka - načte se ze souboru poznámek; pokud je prázdná, použije se pole poznámky ze souboru katalogu
                            var notePath = this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + PageSize.ToString() + ".ptr";
                            txtPoznamkaDetail.Text = ReadTextFile(notePath);
                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                // Position 42 is read only as a fallback: SaveItem writes it empty
                                // and keeps the note in the Poznamky file, so older text there
                                // shows only when the note file is empty.
                                txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(this.SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }

                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(this.SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZbyva.Text = Convert.ToString(fields[47]).Replace(this.SemicolonMarker, ";");
                            txtStandardniCena.Text = Convert.ToString(fields[48]).Replace(this.SemicolonMarker, ";");
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                // Year, month and day come from positions 49, 50 and 51, which
                                // SaveItem fills only while the date was checked.
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }

                            if (Convert.ToString(fields[53]) == this.DigitOne)
                            {
                                // Closed (53) and deleted (54) lead to the same lock, so either
                                // flag alone makes the record read-only.
                                chkUzavreno.Checked = true;
                                // --Pokud je soubor uzavřen, nepovolí se fungování tlačítek
                                LockFormForReadOnly(this, obrazek1, picFrontPlaceholder, obrazek2, picBackPlaceholder, null, null, null, null, null, null);
                            }

                            if (Convert.ToString(fields[54]) == this.DigitOne)
                            {
                                chkSmazano.Checked = true;
                                // --Pokud je soubor smazán, nepovolí se fungování tlačítek
                                LockFormForReadOnly(this, obrazek1, picFrontPlaceholder, obrazek2, picBackPlaceholder, null, null, null, null, null, null);
                            }

                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                // Position 55 is the stamp written when the record was created.
                                // Keeping it in SourceNotes lets every later save write it back
                                // unchanged, and it also goes into the title.
                                this.SourceNotes = Convert.ToString(fields[55]);
                                Text = Text + this.Texts2.EntryInsertedSuffix + this.SourceNotes;
                            }

                            // Position 56 holds the stamp of the last save of an existing record.
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                Text = Text + this.Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }

                            // If the line has no position 57, the index throws here and the empty
                            // catch leaves do-not-print unchecked, so loading carries on.
                            try
                            {
                                if (Convert.ToString(fields[57]) == this.DigitOne)
                                {
                                    chkNetisknout.Checked = true;
                                }
                            }
                            catch
                            {

                            }

                        }
                    }
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        // ''' <summary>
        // ''' FUNKCE - Ověření oprávnění
        // ''' </summary>
        private bool VerifyLicense()
        {
            // Checks Eula.ptr against identifiers gathered here and sets UseFormattedCodes to
            // match: false when a key passes, true when a matching line fails or reading throws.
            // The first identifier comes from a Texts2 lookup, then from management queries, and
            // finally from fixed Texts2 strings as each source fails. Each line longer than nine
            // characters that starts with ReportFooter supplies a key in the rest of the line. The
            // first passing line returns true at once.
            bool isValid = true;
            //+++++ ZÁPIS - EULA ++++++++++++++++++++++++++
            System.IO.StreamReader reader = null;
            string hardwareId = string.Empty;
            try
            {
                hardwareId = string.Empty;
                try
                {
                    // A blank or all-space value from the lookup counts as missing and sends
                    // control to the query path below.
                    hardwareId = (string)this.Texts2.dsfhhfhdjks[this.Texts2.dhfhfsdjkfjkdd];
                    string trimmed = hardwareId.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmed))
                    {
                        hardwareId = string.Empty;
                    }
                    if (string.IsNullOrEmpty(hardwareId))
                    {
                        try
                        {
                            // Only the property of the last object in the collection survives the
                            // loop.
                            var collection = this.Texts2.dhfhjkrfgjkshfkj.Get();
                            string value = "";
                            foreach (ManagementObject managementObject in collection)
                            {
                                value = managementObject[this.Texts2.dhfhfsdjkfjkdd].ToString();
                            }
                            string valueTrimmed = value.Replace(" ", "");
                            if (string.IsNullOrEmpty(valueTrimmed))
                            {
                                value = string.Empty;
                            }
                            // A nonblank value that does not contain the Texts2 marker string is
                            // taken. Otherwise the second query's property, again from its last
                            // object, is used.
                            if ((value.IndexOf(this.Texts2.sdhfkdhgkjhjkhdf) == -1) && !string.IsNullOrEmpty(value))
                            {
                                hardwareId = value;
                            }
                            else
                            {
                                try
                                {
                                    var fallbackCollection = this.Texts2.dklfjdkjfsjkdf.Get();
                                    string fallbackValue = "";
                                    foreach (ManagementObject managementObject in fallbackCollection)
                                    {
                                        fallbackValue = managementObject[this.Texts2.djkfhjdkhfjkshd].ToString();
                                    }
                                    hardwareId = fallbackValue;
                                }
                                catch
                                {
                                    hardwareId = this.Texts2.dkhfkjhjksdfh;
                                }
                            }
                        }
                        catch
                        {
                            hardwareId = this.Texts2.djsfhhdhfjksdfh;
                        }
                    }
                }
                catch
                {
                    // Reached when the lookup itself throws. It runs the same query chain as the
                    // branch above, with the same fixed fallbacks.
                    try
                    {
                        var collection = this.Texts2.dhfhjkrfgjkshfkj.Get();
                        string value = "";
                        foreach (ManagementObject managementObject in collection)
                        {
                            value = managementObject[this.Texts2.dhfhfsdjkfjkdd].ToString();
                        }
                        string valueTrimmed = value.Replace(" ", "");
                        if (string.IsNullOrEmpty(valueTrimmed))
                        {
                            value = string.Empty;
                        }
                        if ((value.IndexOf(this.Texts2.sdhfkdhgkjhjkhdf) == -1) && !string.IsNullOrEmpty(value))
                        {
                            hardwareId = value;
                        }
                        else
                        {
                            try
                            {
                                var fallbackCollection = this.Texts2.dklfjdkjfsjkdf.Get();
                                string fallbackValue = "";
                                foreach (ManagementObject managementObject in fallbackCollection)
                                {
                                    fallbackValue = managementObject[this.Texts2.djkfhjdkhfjkshd].ToString();
                                }
                                hardwareId = fallbackValue;
                            }
                            catch
                            {
                                hardwareId = this.Texts2.dkhfkjhjksdfh;
                            }
                        }
                    }
                    catch
                    {
                        hardwareId = this.Texts2.djsfhhdhfjksdfh;
                    }
                }
                // The file is opened only after the identifier is settled. If opening throws, the
                // outer catch sets UseFormattedCodes to true and the result is false.
                reader = new System.IO.StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                string line = "";
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // The length test runs first, so Substring(0, 6) is never called on a line too
                    // short for it.
                    if (!string.IsNullOrEmpty(line) && ((line.Length > 9) && (line.Substring(0, 6) == this.ReportFooter)))
                    {
                        // Two identifiers are tried: the one gathered above and a fresh
                        // GetHardwareId result. These can differ when the Texts2 lookup supplied
                        // the first.
                        if (!this.VerifyEulaKey(hardwareId, this.GetHardwareId(), line.Substring(6, line.Length - 6)))
                        {
                            // A failing line does not stop the loop, so a later line can still
                            // pass and return true.
                            this.UseFormattedCodes = true;
                            isValid = false;
                        }
                        else
                        {
                            this.UseFormattedCodes = false;
                            return true;
                        }
                    }
                }
            }
            catch
            {
                this.UseFormattedCodes = true;
                isValid = false;
            }
            finally
            {
                // The finally closes the reader on every path, including the early return true.
                if (reader != null)
                {
                    reader.Close();
                }
            }
            //+++++ KONEC - EULA ++++++++++++++++++++++++++
            return isValid;
        }

        // ''' <summary>
        // ''' FUNKCE - Mac adresa
        // ''' </summary>
        private string GetHardwareId()
        {
            // Runs the first management query and keeps the last object's property if it is
            // nonblank and lacks the marker string; otherwise it runs the second query. If the
            // inner second query fails, one fixed Texts2 string is returned. If the first query
            // throws and the second then fails, a different one is returned.
            string result = string.Empty;
            string value;
            try
            {
                var collection = this.Texts2.dhfhjkrfgjkshfkj.Get();
                value = "";
                foreach (ManagementObject managementObject in collection)
                {
                    value = managementObject[this.Texts2.dhfhfsdjkfjkdd].ToString();
                }
                // Values made only of spaces count as blank, so they fall through to the second
                // query.
                string trimmed = value.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmed))
                {
                    value = string.Empty;
                }
                if ((value.IndexOf(this.Texts2.sdhfkdhgkjhjkhdf) == -1) && !string.IsNullOrEmpty(value))
                {
                    result = value;
                }
                else
                {
                    try
                    {
                        var fallbackCollection = this.Texts2.dklfjdkjfsjkdf.Get();
                        value = "";
                        foreach (ManagementObject managementObject in fallbackCollection)
                        {
                            value = managementObject[this.Texts2.djkfhjdkhfjkshd].ToString();
                        }
                        result = value;
                    }
                    catch
                    {
                        result = this.Texts2.dkhfkjhjksdfh;
                    }
                }
            }
            catch
            {
                try
                {
                    var fallbackCollection = this.Texts2.dklfjdkjfsjkdf.Get();
                    value = "";
                    foreach (ManagementObject managementObject in fallbackCollection)
                    {
                        value = managementObject[this.Texts2.djkfhjdkhfjkshd].ToString();
                    }

                    result = value;
                }
                catch
                {
                    result = this.Texts2.djsfhhdhfjksdfh;
                }
            }


            return result;
        }


        // ''' <summary>
        // ''' FUNKCE - Uložení předmětu
        // ''' </summary>
        private void SaveItem()
        {
            // Writes the form to the catalogue. With PageSize above zero, the file is rebuilt in
            // Temp from the other records plus this record's new line last, then copied back. With
            // PageSize 0, a number and GUID are assigned and the line appended. The licence check
            // runs only while UseFormattedCodes is false, and a failure closes the form with
            // Cancel before anything is written. Exceptions set saveFailed.
            if (!this.UseFormattedCodes && !this.VerifyLicense())
            {
                MessageBox.Show(this.Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            string deletedFlag = string.Empty;
            string closedFlag = string.Empty;
            string outOfCollectionFlag = string.Empty;
            string noPrintFlag = string.Empty;
            // A set flag is DigitOne and an unset one an empty field, which matches LoadItem
            // testing only for DigitOne.
            if (chkSmazano.Checked)
            {
                deletedFlag = this.DigitOne;
            }

            if (chkUzavreno.Checked)
            {
                closedFlag = this.DigitOne;
            }

            if (chkMimoSbirku.Checked)
            {
                outOfCollectionFlag = this.DigitOne;
            }

            if (chkNetisknout.Checked)
            {
                noPrintFlag = this.DigitOne;
            }

            try
            {
                // Year, month and day stay empty when the picker is unchecked, and LoadItem then
                // leaves the date unchecked.
                var year = string.Empty;
                var month = string.Empty;
                var day = string.Empty;
                if (dateZiskanoKdy.Checked)
                {
                    var date = dateZiskanoKdy.Value;
                    year = date.Year.ToString();
                    month = dateZiskanoKdy.Value.Month.ToString();
                    date = dateZiskanoKdy.Value;
                    day = date.Day.ToString();
                }

                // The stamp joins day, month and year with '-' and no zero padding. It goes to
                // position 56 on updates and position 55 on new records.
                var today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-"
                                    + DateTime.Now.Year.ToString();

                // An empty produced count is saved as DigitZero. Setting the box fires
                // ProducedCountTextChanged, which recomputes remaining before it is written below.
                if (string.IsNullOrEmpty(txtVyrobenoKusu.Text))
                {
                    txtVyrobenoKusu.Text = DigitZero;
                }

                if (PageSize > 0)
                {
                    var line = new StringBuilder();

                    // předtím se soubor uloží do Temp a pak teprve nahradí původní soubor
                    var otherRecords = this.ReadRecordsExcludingNumber(this.AppFolder + "\\Katalogy\\"
                                                                       + this.ItemCode + ".ptr",
                        this.PageSize, false);
                    // The helper gets the catalogue path, this record's number and false. Its
                    // lines are written first and this record's line last, so each save moves the
                    // edited record to the end of the file.
                    using (var writer = new System.IO.StreamWriter(
                        this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr", false,
                        Encoding.UTF8))
                    {
                        foreach (var seznam in otherRecords)
                        {
                            // The builder is emptied for each line, so each write carries one
                            // record and its line break.
                            line.Remove(0, line.Length);
                            line.AppendLine(seznam);

                            writer.Write(line.ToString());
                        }

                        line.Remove(0, line.Length);
                        // Every text value has ';' replaced by SemicolonMarker, so it cannot split
                        // the record. Runs of FieldSeparator2 keep empty slots, so values land at
                        // the positions LoadItem reads: 19, 22, 29, 32, 33, 36 to 38 and 42 to 45
                        // stay empty. Position 5 is always DigitOne, 55 carries SourceNotes
                        // unchanged, and 56 gets the new stamp.
                        line.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + CurrentItemNumber + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtSirka.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTvar.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtLetopocet.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVyrobenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCenaStandardni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCenaZvyhodnena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCenaVelkoObchodni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKurz.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZvyhodnenaCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVelkoObchodniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outOfCollectionFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZbyva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStandardniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + SourceNotes + FieldSeparator2 + today + FieldSeparator2 + noPrintFlag + FieldSeparator2);

                        // AppendLine's newline and any CR or LF left in the values are stripped
                        // and one CRLF added, so the record always takes exactly one line.
                        writer.Write(line.ToString().Replace("\n","").Replace("\r","") + "\r\n");
                        writer.Close();
                    }

                    // Nahrazení souboru katalogu a uložení poznámky
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    // The Temp copy is removed only after the copy over the catalogue succeeded;
                    // the note file is written last.
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // IsReadOnly here means the catalogue file was found missing, so the first
                    // record gets number 1. Otherwise GetNextRecordNumber picks the number from
                    // the existing file.
                    if (IsReadOnly)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                    }

                    // A fresh GUID identifies the item in the sales files. Copies and moved
                    // records get their own, so they never share sales with the original.
                    Guid guid = Guid.NewGuid();
                    CurrentItemNumber = guid.ToString();

                    var line = new StringBuilder();

                    // Nový záznam se připojí na konec souboru katalogu, včetně nového Guid
                    using (var writer = new System.IO.StreamWriter(this.AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        // Opened in append mode, which also creates the file when it does not
                        // exist. This line differs from the update line only at the end: today's
                        // stamp goes to position 55 and 56 stays empty, so LoadItem shows it as
                        // inserted with no last-edit suffix.
                        line.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + CurrentItemNumber + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTyp.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtSirka.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtTvar.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtLetopocet.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVyrobenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLic.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRub.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCenaStandardni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCenaZvyhodnena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtCenaVelkoObchodni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtKurz.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZvyhodnenaCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVelkoObchodniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outOfCollectionFlag + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZbyva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtStandardniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + noPrintFlag + FieldSeparator2);
                        writer.Write(line.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                        // Set only after the line is written. Later saves of this record write it
                        // back into position 55.
                        SourceNotes = today;
                    }

                    // S číslem předmětu se založí zároveň soubor s poznámkou.
                    IsReadOnly = false;
                    // IsReadOnly was cleared just above because the file now exists, so a later
                    // copy or move of this item asks GetNextRecordNumber for its number.
                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ''' <summary>
        // ''' FUNKCE - Načtení potřebných specifických překladů pro zobrazení v okně
        // ''' </summary>
        private void ApplyTranslations()
        {
            // Sets the title and every caption from Texts2. The empty catch means a failing text
            // stops the assignments there, and later captions keep their designer text.
            // lblEvidCislo gets a different caption when ShowImages is set.
            try
            {
                // Resets Text, which FormLoad reads right after this call to build the title with
                // manufacturer, series and variant.
                Text = this.Texts2.BusinessBadge;
                gbLic.Text = this.Texts2.Obverse;
                gbRub.Text = this.Texts2.Reverse;
                gbSeznamZakazniku.Text = this.Texts2.CustomerList;
                gbZakladniInfo.Text = this.Texts2.BasicInformation;
                lblPopis.Text = this.Texts2.Description;
                lblTyp.Text = this.Texts2.Type;
                lblMaterial.Text = this.Texts2.Material;
                lblBarva.Text = this.Texts2.Color;
                lblTvar.Text = this.Texts2.Shape;
                lblVyska.Text = this.Texts2.Height;
                lblMilimetruVyska.Text = this.Texts2.Millimeters;
                lblSirka.Text = this.Texts2.Width;
                lblMilimetruSirka.Text = this.Texts2.Millimeters;
                lblHmotnost.Text = this.Texts2.Weight;
                lblGramu.Text = this.Texts2.Grams;
                lblAutor.Text = this.Texts2.Author;
                lblLiteratura.Text = this.Texts2.Literature;
                lblStat.Text = this.Texts2.State;
                lblLetopocet.Text = this.Texts2.YearNumber;
                lblVyrobce.Text = this.Texts2.Manufacturer;
                lblVyrobenoKusu.Text = this.Texts2.ProducedPieces;
                lblMena.Text = this.Texts2.Currency;
                lblKurz.Text = this.Texts2.ExchangeRate;
                if (this.ShowImages)
                {
                    lblEvidCislo.Text = this.Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = this.Texts2.RecordNumberShort;
                }
                lblKatalogCislo.Text = this.Texts2.CatalogNumberShort;
                lblLic.Text = this.Texts2.Obverse;
                lblRub.Text = this.Texts2.Reverse;
                lblCeny.Text = this.Texts2.Prices;
                lblStandardni.Text = this.Texts2.StandardPriceLevel;
                lblZvyhodnena.Text = this.Texts2.AdvantageousPriceLevel;
                lblVelkoObchodni.Text = this.Texts2.WholesalePriceLevel;
                lblUlozeni.Text = this.Texts2.Saving;
                lblPoznamkaDetail.Text = this.Texts2.Note;
                gbStav.Text = this.Texts2.Quality;
                lblDatumZiskani.Text = this.Texts2.Date;
                lblKdeZiskano.Text = this.Texts2.Where;
                lblZbyva.Text = this.Texts2.Remaining;
                lblProdano.Text = this.Texts2.Sold;
                chkUzavreno.Text = this.Texts2.Closed;
                chkSmazano.Text = this.Texts2.Deleted;
                chkMimoSbirku.Text = this.Texts2.OutsideRecords;
                chkNetisknout.Text = this.Texts2.DoNotPrint;
                butKopirovat.Text = this.Texts2.Copy;
                butUlozit.Text = this.Texts2.Save;
                butUlozitAZavrit.Text = this.Texts2.SaveAndClose;
                butZavrit.Text = this.Texts2.Close;
                butPresunout.Text = this.Texts2.Move;
                butCeny.Text = this.Texts2.Prices;
                butFotografie.Text = this.Texts2.Photos;

                Zakaznik.HeaderText = this.Texts2.Customer;
                ECZakaznika.HeaderText = this.Texts2.RecordNumberAbbrev;
                Pocet.HeaderText = this.Texts2.AShort;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the path the caller stores in a picture slot. With closed or deleted checked, it
        /// returns an empty string at once. With openExisting and a stored picture, it opens that
        /// file through the shell and returns the same path. Otherwise it asks for a file, and on
        /// cancel the slot's current path comes back unchanged.
        /// </summary>
        private string SelectPicture(PictureBox pictureBox, PictureBox placeholder, string suffix, bool openExisting)
        {

            if (chkSmazano.Checked || chkUzavreno.Checked)
            {
                return string.Empty;
            }

            // cesta k aktuálnímu načtenému obrázku
            string picturePath = string.Empty;
            if (openExisting)
            {
                // The slot is chosen by the control's Name, so this branch depends on the designer
                // names obrazek1 and obrazek2.
                if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(this.RecordLines[1]))
                {
                    Process.Start(this.RecordLines[1]);
                    return this.RecordLines[1];
                }
                else if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(this.RecordLines[2]))
                {
                    Process.Start(this.RecordLines[2]);
                    return this.RecordLines[2];
                }
            }

            var dialog = new OpenFileDialog();
            // One filter entry per image type, each captioned with Texts2.Images. FilterIndex 1
            // preselects the first entry, *.jpg.
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg" + "|{0} (.bmp)|*.bmp" + "|{0} (.gif)|*.gif" + "|{0} (.png)|*.png" + "|{0} (.tif)|*.tif" + "", this.Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                picturePath = dialog.FileName;
                string fullPath = dialog.SafeFileName;
                // The segment GetLastSegment returns after '.' is lowercased and appended to the
                // suffix, which already ends with a dot. If it returns "JPG" for item code "MSV",
                // record 3, front side, the file becomes Obrazky\MSV_3a.jpg.
                string fileExt = GetLastSegment(fullPath, '.');
                fileExt = fileExt.ToLower();
                // The preview is shown before the save below, so it appears even when that save
                // then fails and an empty path is returned.
                pictureBox.ImageLocation = picturePath;
                pictureBox.Visible = true;
                placeholder.Visible = false;

                // Pokud se přidává k novému předmětu pak se soubor předmětu nejprve vytvoří. Poté se teprve začne řešit přidání fotky.
                if (PageSize < 1)
                {
                    // A new item is saved first so the file name can carry its record number. If
                    // that save fails, PageSize stays below 1 and the picture is not stored.
                    SaveItem();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }
                MoveImageToFolder(picturePath, this.AppFolder, this.ItemCode + "_" + PageSize.ToString() + suffix + fileExt, fullPath, string.Empty);
                picturePath = this.AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + fileExt;
            }
            else
            {
                // On cancel the slot's own path is returned, so the caller's assignment leaves the
                // slot unchanged.
                if (suffix == "a.")
                {
                    picturePath = RecordLines[1];
                }

                if (suffix == "b.")
                {
                    picturePath = RecordLines[2];
                }
            }

            return picturePath;
        }

        private void SelectFrontPictureClick(object sender, EventArgs e)
        {
            this.RecordLines[1] = this.SelectPicture(this.obrazek1, this.picFrontPlaceholder, "a.", false);
        }

        private void SelectBackPictureClick(object sender, EventArgs e)
        {
            this.RecordLines[2] = this.SelectPicture(this.obrazek2, this.picBackPlaceholder, "b.", false);
        }

        // ''' <summary>
        // ''' Vytvoření kopie předmětu
        // ''' </summary>
        // ''' <param name="sender">Objekt</param>
        // ''' <param name="e">Argumenty</param>
        private void CopyClick(object sender, EventArgs e)
        {
            // Turns the open record into an unsaved copy. After EditItemDetails returns true,
            // PageSize 0 makes the next SaveItem append a new record with a new GUID. Both picture
            // slots are emptied and the insertion stamp is cleared so the copy gets its own. The
            // original keeps its last saved state. With UseFormattedCodes set and 50 or more
            // catalogue lines already, copying is refused.
            if ((UseFormattedCodes) && (CountCatalogRecords() > 49))
            {
                MessageBox.Show(this.Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (EditItemDetails(this.Texts2))
            {
                this.PageSize = 0;
                picFrontPlaceholder.Visible = true;
                obrazek1.Visible = false;
                this.RecordLines[1] = string.Empty;
                picBackPlaceholder.Visible = true;
                obrazek2.Visible = false;
                this.RecordLines[2] = string.Empty;

                this.SourceNotes = string.Empty; // Datum získání
            }
        }

        /// <summary>
        /// Both save buttons are disabled during the save, so a second click cannot start another
        /// one. They come back only when saveFailed shows the save threw, and then the form stays
        /// open.
        /// </summary>
        private void SaveAndCloseClick(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            saveFailed = false;
            this.SaveItem();
            if (saveFailed)
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }

            // Musí to být až po uložení
            DialogResult = DialogResult.OK;
            Close();
        }

        // ''' <summary>
        // ''' Funkce pro ověření zda číslo je platné - použito pouze pro porovnání omezení EULA
        // ''' </summary>
        // ''' <param name="key">Číslo určené pro ověření</param>
        private bool IsKeyValid(string key, string expected)
        {
            // Maps each character of key through a fixed table of Texts2 and PatternToken values,
            // taking the first matching entry and a default string for any other character. The
            // result must equal expected, and AreEqualIfEnabled must return true. An empty or null
            // key gives false.
            var functionReturnValue = false;

            if (!string.IsNullOrEmpty(key))
            {
                string encoded = string.Empty;
                for (int i = 0; i < key.Length; i++)
                {
                    string character = "";
                    character = key.Substring(i, 1);

                    if (character == this.Texts2.dfguzuskdhfsdjkfd)
                    {
                        encoded += this.Texts2.dghfrzfkdhfjkdhfkj;
                    }
                    else if (character == this.Texts2.sgfzeaksjdsdkad)
                    {
                        encoded += this.RArsFormat;
                    }
                    else if (character == this.Texts2.sdjfhjkhfkjshdfjsf)
                    {
                        encoded += this.Texts2.dgrfuzrjksdhfjkhf;
                    }
                    else if (character == this.Texts2.dsfgzrfksjdhfsdfsdg)
                    {
                        encoded += this.Texts2.fgfksdjfjdfkwe;
                    }
                    else if (character == this.PatternTokenFive)
                    {
                        encoded += this.PatternTokenSgr;
                    }
                    else if (character == this.PatternTokenSix)
                    {
                        encoded += this.Texts2.dgfuzerfgkjsdhjfkhf;
                    }
                    else if (character == this.PatternTokenSeven)
                    {
                        encoded += this.PatternTokenCs;
                    }
                    else if (character == this.Texts2.djshfgrzfksdhfjhf)
                    {
                        encoded += this.PatternTokenWe21;
                    }
                    else if (character == this.Texts2.dsghfrzfksjdfjhdfjks)
                    {
                        encoded += this.PatternTokenWe;
                    }
                    else if (character == this.PatternTokenZero)
                    {
                        encoded += this.Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == this.PatternTokenDash)
                    {
                        encoded += this.Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == this.PatternTokenOLetter)
                    {
                        encoded += this.Texts2.dfgerifukhsdfjhsdkhf;
                    }
                    else if (character == this.Texts2.dfgruifhksdfhjhdfsd)
                    {
                        encoded += this.Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == this.PatternTokenMLetter)
                    {
                        encoded += this.Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == this.PatternTokenALetter)
                    {
                        encoded += this.PatternTokenTO0;
                    }
                    else if (character == this.Texts2.dfgrzfsjkdfhdjsdf)
                    {
                        encoded += this.PatternTokenWetO;
                    }
                    else if (character == this.PatternTokenCLetter)
                    {
                        encoded += this.Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == this.Texts2.dhfgrzfjsdgfsdhgsd)
                    {
                        encoded += this.Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == this.PatternTokenFLetter)
                    {
                        encoded += this.PatternToken27ap;
                    }
                    else
                    {
                        encoded += this.Texts2.dghferjfkjdhjkfwehe;
                    }
                }

                // The same AreEqualIfEnabled call also gates the second-table comparison in
                // VerifyEulaKey.
                if ((encoded == expected) && this.AreEqualIfEnabled(false, this.PatternTokenWxP, this.Texts2.sdhkfdjjksfhreeew))
                {
                    functionReturnValue = true;
                }
            }

            return functionReturnValue;
        }

        // ''' <summary>
        // ''' FUNKCE - ověřují se EULA data
        // ''' </summary>
        private bool VerifyEulaKey(string primaryId, string secondaryId, string expected)
        {
            // Tries the first identifier through IsKeyValid, then the second. Only when both fail
            // is the first identifier mapped through a second table. That result must equal
            // expected, pass AreEqualIfEnabled and also appear in the IsKeyInList list. The second
            // identifier never goes through the second table.
            var functionReturnValue = false;

            // Provede se první ověření čísla - to je, že se zašifruje a porovná s aktuálně vzniklým číslem
            if (IsKeyValid(primaryId, expected))
            {
                return true;
            }
            else if (IsKeyValid(secondaryId, expected))
            {
                return true;
            }
            else
            {
                // - Pokud ověření selže provede se další ověření
                if (!string.IsNullOrEmpty(primaryId))
                {
                    string encoded = string.Empty;
                    for (int i = 0; i < primaryId.Length; i++)
                    {
                        string character = "";
                        character = primaryId.Substring(i, 1);
                        if (character == this.Texts2.dfguzuskdhfsdjkfd)
                        {
                            encoded += this.Texts2.dgferzfgkdfjkdfje;
                        }
                        else if (character == this.Texts2.sgfzeaksjdsdkad)
                        {
                            encoded += this.ZprFormat;
                        }
                        else if (character == this.Texts2.sdjfhjkhfkjshdfjsf)
                        {
                            encoded += this.Texts2.dgfgjksdgdfjew;
                        }
                        else if (character == this.Texts2.dsfgzrfksjdhfsdfsdg)
                        {
                            encoded += this.Texts2.hdgfuzfgjdfgwef;
                        }
                        else if (character == this.PatternTokenFive)
                        {
                            encoded += this.PatternTokenF;
                        }
                        else if (character == this.PatternTokenSix)
                        {
                            encoded += this.Texts2.jhfgerfgkjdhfjkehf;
                        }
                        else if (character == this.PatternTokenSeven)
                        {
                            encoded += this.PatternTokenA;
                        }
                        else if (character == this.Texts2.djshfgrzfksdhfjhf)
                        {
                            encoded += this.PatternTokenRWe;
                        }
                        else if (character == this.Texts2.dsghfrzfksjdfjhdfjks)
                        {
                            encoded += this.PatternTokenDigits;
                        }
                        else if (character == this.PatternTokenZero)
                        {
                            encoded += this.Texts2.dgfuzerfgjdfjkehwkfj;
                        }
                        else if (character == this.PatternTokenDash)
                        {
                            encoded += this.Texts2.dghfzrfkdfjkhdfew;
                        }
                        else if (character == this.PatternTokenOLetter)
                        {
                            encoded += this.Texts2.gdferzfkjsdhfjkhjkf;
                        }
                        else if (character == this.Texts2.dfgruifhksdfhjhdfsd)
                        {
                            encoded += this.Texts2.hsdfgsdfhgsjkdfhjh;
                        }
                        else if (character == this.PatternTokenMLetter)
                        {
                            encoded += this.Texts2.dsfheruifskhdfdjkff;
                        }
                        else if (character == this.PatternTokenALetter)
                        {
                            encoded += this.PatternTokenO0tR;
                        }
                        else if (character == this.Texts2.dfgrzfsjkdfhdjsdf)
                        {
                            encoded += this.PatternTokenO0R;
                        }
                        else if (character == this.PatternTokenCLetter)
                        {
                            encoded += this.PatternTokenO0t;
                        }
                        else if (character == this.Texts2.dhfgrzfjsdgfsdhgsd)
                        {
                            encoded += this.Texts2.fgrzfgsjkdhfjksdf;
                        }
                        else if (character == this.PatternTokenFLetter)
                        {
                            encoded += this.PatternToken26tw;
                        }
                        else
                        {
                            encoded += this.Texts2.sdfgrzksdjfhjksdfs;
                        }
                    }

                    if ((encoded == expected) && this.AreEqualIfEnabled(false, this.PatternTokenWxP, this.Texts2.sdhkfdjjksfhreeew))
                    {
                        functionReturnValue = true;
                    }

                    if (functionReturnValue)
                    {
                        functionReturnValue = this.IsKeyInList(encoded);
                    }
                }
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Exact, case-sensitive match against the ';'-separated entries of one Texts2 string; the
        /// first hit returns true.
        /// </summary>
        private bool IsKeyInList(string key)
        {
            bool found = false;
            string[] keys = this.Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (string item in keys)
            {
                if (key == item)
                {
                    return true;
                }
            }

            return found;
        }

        // ''' <summary>
        // ''' Klik na tlačítko uložit dokument
        // ''' </summary>
        private void SaveClick(object sender, EventArgs e)
        {
            // Saves, then locks the form when closed or deleted is checked, otherwise re-enables
            // the save buttons. Unlike SaveAndCloseClick, it does not read saveFailed, so the
            // buttons come back after a failed save too.
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            this.SaveItem();

            //--Pokud je kniha uzavřena, nemůže se dokument nijak dále upravovat
            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                // Zamknou se všechna políčka daného okna obchodu
                this.LockFormForReadOnly(this, obrazek1, picFrontPlaceholder, obrazek2, picBackPlaceholder, null, null, null, null, null, null);
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }

        private void CloseClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Counts record lines in all catalogue files except Zenrilin.ptr. Blank lines are counted
        /// too.
        /// </summary>
        private int CountCatalogRecords()
        {
            int functionReturnValue = 0;
            var catalogFolder = new DirectoryInfo(this.AppFolder + "\\Katalogy\\");
            foreach (FileInfo fDocKatalog in catalogFolder.GetFiles("*.ptr"))
            {
                string AktualniSoubor = fDocKatalog.Name;
                if (AktualniSoubor != "Zenrilin.ptr")
                {
                    System.IO.StreamReader reader = new System.IO.StreamReader(this.AppFolder + "\\Katalogy\\" + AktualniSoubor);
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        functionReturnValue = functionReturnValue + 1;
                    }

                    reader.Close();
                }
            }

            return functionReturnValue;
        }

        /// <summary>
        /// PriceEditorForm is keyed by the record number, so an unsaved item (PageSize 0) is
        /// refused with a warning.
        /// </summary>
        private void PricesClick(object sender, EventArgs e)
        {
            if (this.PageSize == 0)
            {
                MessageBox.Show(this.Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var priceEditor = new PriceEditorForm(this.AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes);
            priceEditor.ShowDialog();
        }

        /// <summary>
        /// Moves the record under the code values EditItemDetails leaves. The original is first
        /// saved with deleted checked, then saved again as a new record under the new code.
        /// Pictures, the prices file and the other image formats are then renamed to the new code
        /// and number. A declined edit or a failed new save puts the original back, undeleted.
        /// </summary>
        private void MoveClick(object sender, EventArgs e)
        {
            // Same limit as CopyClick, because a move adds a record too.
            if ((UseFormattedCodes) && (CountCatalogRecords() > 49))
            {
                MessageBox.Show(this.Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Setting Checked runs DeletedCheckedChanged at once, which can reverse it.
            chkSmazano.Checked = true;
            // DeletedCheckedChanged refuses the mark while a sale row is selected, and the badge
            // then stays where it is.
            if (!chkSmazano.Checked)
            {
                return;
            }
            // Cleared here because SaveItem only ever sets saveFailed and never clears it.
            saveFailed = false;
            SaveItem();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                // The deleted mark is taken back in the form only; the file keeps what the last
                // successful save wrote.
                chkSmazano.Checked = false;
                return;
            }
            // The old code, number, code parts and stamp are kept, so files can be found under
            // their old names and the original restored.
            var oldItemCode = this.ItemCode;
            int cisloPredmetu = PageSize;
            
            //+++++++++++++ Přesun předmětu ++++++++++++++++
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(this.Texts2))
            {
                // Zruší se vazba na původní záznam, uloží se jako nový předmět.
                this.PageSize = 0;
                // An empty SourceNotes makes the new record stamp today in position 55, and is
                // also the signal checked after the save.
                this.SourceNotes = string.Empty; // Datum získání
                chkSmazano.Checked = false;
                SaveItem();
                // SaveItem sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldItemCode;
                    PageSize = cisloPredmetu;
                    SourceNotes = oldSourceNotes;
                    // This save goes through the update path with the old number and rewrites the
                    // original line with deleted unchecked.
                    SaveItem();
                    return;
                }
                
                // ++++++Obrazek lice
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    string frontExt = GetLastSegment(RecordLines[1], '.');
                    frontExt = frontExt.ToLower();
                    string frontFileName = GetLastSegment(RecordLines[1], '\\');

                    picFrontPlaceholder.Visible = false;
                    this.obrazek1.Visible = true;
                    // The new name uses the new code and the number the save just assigned. An old
                    // MSV_3a.jpg moved to code "XYZ" whose new record is number 1 becomes
                    // Obrazky\XYZ_1a.jpg.
                    MoveImageToFolder(this.RecordLines[1], this.AppFolder, this.ItemCode + "_" + PageSize.ToString() + "a." + frontExt, frontFileName, string.Empty);
                    this.RecordLines[1] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "a." + frontExt;
                }

                // ++++++Obrazek rub
                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    var backExt = GetLastSegment(RecordLines[2], '.');
                    backExt = backExt.ToLower();
                    var backFileName = GetLastSegment(RecordLines[2], '\\');

                    this.picBackPlaceholder.Visible = false;
                    this.obrazek2.Visible = true;

                    this.MoveImageToFolder(this.RecordLines[2], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "b." + backExt, backFileName, string.Empty);
                    this.RecordLines[2] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "b." + backExt;
                }

                // +++++++Cena předmětu
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + cisloPredmetu.ToString() + ".ptr"))
                {
                    string nazevSouboru = oldItemCode + "_" + cisloPredmetu.ToString() + ".ptr";
                    string sourcePath = AppFolder + "\\Ceny\\" + oldItemCode + "_"
                                                + cisloPredmetu.ToString() + ".ptr";
                    // The prices file is moved into Ceny under the new code and number, which is
                    // where PricesClick looks for the moved record.
                    MoveImageSafely(sourcePath, this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", nazevSouboru, "Ceny");
                }

                // Kopie obrázků všech formátů k novému předmětu
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, cisloPredmetu, this.PageSize);
            }
            else
            {
                // EditItemDetails declined, so the deleted mark set above is cleared and saved
                // back, leaving the record where it was.
                chkSmazano.Checked = false;
                SaveItem();
            }
        }

        /// <summary>
        /// After loading, a note longer than 265 characters opens NoteEditorDialog, and its text
        /// replaces the box text with the caret at the end. ShowToolTips works as a toggle here. It
        /// is cleared after the dialog, so the TextChanged raised by writing the result back only
        /// sets it again. If the text did not change, the next note event does that instead of
        /// opening the dialog.
        /// </summary>
        private void NoteTextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (this.ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        var noteEditor = new NoteEditorDialog(txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 265, txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Same check as NoteTextChanged when the box gets focus, so entering a long note also
        /// opens the editor.
        /// </summary>
        private void NoteEnter(object sender, EventArgs e)
        {
            // Pokud je vstoupeno do pole
            if (IsModified)
            {
                if (this.ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 265)
                    {
                        var noteEditor = new NoteEditorDialog(txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 265, txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                        noteEditor.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Opens the editor on any double-click, passing 0 where the other two pass 265. The same
        /// ShowToolTips toggle makes the next note event a no-op.
        /// </summary>
        private void NoteDoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (this.ShowToolTips)
                {
                    var noteEditor = new NoteEditorDialog(txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 0, txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                    noteEditor.ShowDialog();
                    ShowToolTips = false;

                    txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        // ''' <summary>
        // ''' Zobrazení okna s fotografiemi předmětu
        // ''' </summary>
        // ''' <param name="sender">objekt</param>
        // ''' <param name="e">Argumenty</param>
        private void PhotosClick(object sender, EventArgs e)
        {
            // PhotoForm is keyed by the record number, so an unsaved item is refused. The form
            // also gets the closed and deleted states and IsExporting.
            if (this.PageSize == 0)
            {
                MessageBox.Show(this.Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var photoForm = new PhotoForm(this.AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, this.IsExporting);
            photoForm.ShowDialog();
        }

        private void DocumentsClick(object sender, EventArgs e)
        {
        }

        // ''' <summary>
        // ''' Přidání obrázku přetažením souboru nebo odkazu do panelu
        // ''' </summary>
        private void DropPicture(DragEventArgs e, int index, string folder, string suffix, PictureBox pictureBox, PictureBox placeholder)
        {
            // Handles a drop onto a picture panel for slot index. File drops use the first file
            // only. Drops without a file list are read as an image link and are accepted only when
            // IsExporting is set. Replacing an existing picture needs confirmation, and a new item
            // is saved first so the name can carry its number. Any exception shows
            // ImageProcessingError.
            e.Effect = DragDropEffects.Move;
            try
            {
                // GetData returns null when the drop carries no file list.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                string priponaPridavanehoObrazku = string.Empty;
                // Pokud se jedná o drag
                if (files == null && !IsExporting)
                {
                    return;
                }

                // A path in the slot means a picture is already shown, so the user must confirm
                // replacing it.
                if (!string.IsNullOrEmpty(RecordLines[index]))
                {
                   if (MessageBox.Show(this.Texts2.ConfirmChangeImage, this.Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                   {
                       return;
                   }
                }

                // Without a file list, the data is read as text. A drop with no text makes GetData
                // return null and ToString throw, which the catch reports as the image message.
                if (files != null)
                {
                    // -------------------------------------------------
                    // Drag - Pokud je nastaven na control
                    // -------------------------------------------------
                    if (files.Length > 0)
                    {
                        // Pokud se přidává k novému předmětu pak se soubor předmětu nejprve vytvoří. Poté se teprve začne řešit přidání fotky.
                        if (PageSize < 1)
                        {
                            SaveItem();
                        }
                        // Pokud se předmět nepodařilo uložit, nepokračuje se
                        if (PageSize < 1)
                        {
                            return;
                        }

                        // The loader gets the relative target path without an extension and
                        // reports the extension it used.
                        if (LoadPictureFromFile(files[0], pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, this.Texts2, out priponaPridavanehoObrazku))
                        {
                            // The suffix here has no dot ("a" or "b"), so the dot is added before
                            // the extension. SelectPicture passes "a." instead.
                            RecordLines[index] = this.AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + priponaPridavanehoObrazku;
                        }
                    }
                }
                else
                {
                    //-------------------------------------------------
                    // Přetažení odkazu na obrázek
                    //-------------------------------------------------
                    string url = e.Data.GetData(DataFormats.Text).ToString();
                    // Pokud se přidává k novému předmětu pak se soubor předmětu nejprve vytvoří. Poté se teprve začne řešit přidání fotky.
                    if (PageSize < 1)
                    {
                        SaveItem();
                    }
                    // Pokud se předmět nepodařilo uložit, nepokračuje se
                    if (PageSize < 1)
                    {
                        return;
                    }

                    if (LoadPictureFromUrl(url, pictureBox, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, this.Texts2, out priponaPridavanehoObrazku))
                    {
                        RecordLines[index] = this.AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + priponaPridavanehoObrazku;
                    }
                }
            }
            catch
            {
                // Pokud přetažený obsah není obrázek
                MessageBox.Show(this.Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every drag is accepted as a move, and DropPicture decides whether the data is usable.
        /// </summary>
        private void FrontPanelDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void FrontPanelDragDrop(object sender, DragEventArgs e)
        {
            DropPicture(e, 1, "Obrazky", "a", obrazek1, picFrontPlaceholder);
        }

        private void BackPanelDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void BackPanelDragDrop(object sender, DragEventArgs e)
        {
            DropPicture(e, 2, "Obrazky", "b", obrazek2, picBackPlaceholder);
        }

        /// <summary>
        /// Refuses the deleted mark while any grid row is selected. The box is unchecked again,
        /// which re-enters this handler with Checked false and does nothing, and a warning is
        /// shown. MoveClick reads the box right after setting it to catch this refusal.
        /// </summary>
        private void DeletedCheckedChanged(object sender, EventArgs e)
        {
            // Pokud uživatel označí předmět jako smazaný ve chvíli, kdy je v gridu vybraný zákazník, je upozorněn, že nejprve musí zrušit prodej
            if (chkSmazano.Checked)
            {
                int selectedCount = this.gridSeznamZakazniku.Rows.GetRowCount(DataGridViewElementStates.Selected); // Zjistím zda v gridu existuje řádka pro zrušení prodeje
                if (selectedCount > 0)
                {
                    chkSmazano.Checked = false;
                    MessageBox.Show(this.Texts2.CannotDeleteWithAttachments, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        //     Uvolní všechny používané prostředky.
        // 
        // <param name="disposing">pravda, když by se měly spravované prostředky odstranit; nepravda, pokud ne.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        // <summary>
        // Metoda vyžadovaná pro podporu Návrháře - neupravovat
        // obsah této metody v editoru kódu.
        // </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SalesBadgeForm));

            this.gbStav = new GroupBox();
            this.txtVelkoObchodniCena = new TextBox();
            this.txtZvyhodnenaCena = new TextBox();
            this.lblZbyva = new Label();
            this.txtZbyva = new TextBox();
            this.layoutPanel = new FlowLayoutPanel();
            this.dateZiskanoKdy = new DateTimePicker();
            this.lblDatumZiskani = new Label();
            this.txtZiskanoKde = new TextBox();
            this.lblKdeZiskano = new Label();
            this.lblProdano = new Label();
            this.txtStandardniCena = new TextBox();
            this.gbZakladniInfo = new GroupBox();

            this.lblKurz = new Label();
            this.txtKurz = new TextBox();
            this.lblStandardni = new Label();
            this.txtCenaStandardni = new TextBox();
            this.lblZvyhodnena = new Label();
            this.txtCenaZvyhodnena = new TextBox();

            this.txtPopis = new TextBox();
            this.txtBarva = new TextBox();
            this.lblBarva = new Label();
            this.txtUlozeni = new TextBox();
            this.lblUlozeni = new Label();
            this.txtRub = new TextBox();
            this.lblRub = new Label();
            this.lblLic = new Label();
            this.txtLic = new TextBox();
            this.lblTvar = new Label();
            this.txtTvar = new TextBox();
            this.lblMilimetruSirka = new Label();
            this.txtSirka = new TextBox();
            this.lblSirka = new Label();
            this.lblTyp = new Label();
            this.txtTyp = new TextBox();
            this.txtVyrobce = new TextBox();
            this.lblVyrobce = new Label();
            this.txtKatalogCislo = new TextBox();
            this.txtEvidCislo = new TextBox();
            this.txtMena = new TextBox();
            this.lblEvidCislo = new Label();
            this.lblMena = new Label();
            this.txtVyrobenoKusu = new TextBox();
            this.txtPoznamkaDetail = new TextBox();
            this.txtLetopocet = new TextBox();
            this.lblPoznamkaDetail = new Label();
            this.lblVyrobenoKusu = new Label();
            this.lblLetopocet = new Label();
            this.lblMilimetruVyska = new Label();
            this.lblCeny = new Label();
            this.txtLiteratura = new TextBox();
            this.txtCenaVelkoObchodni = new TextBox();
            this.lblLiteratura = new Label();
            this.lblAutor = new Label();
            this.lblStat = new Label();
            this.txtAutor = new TextBox();
            this.txtStat = new TextBox();
            this.lblGramu = new Label();
            this.txtMaterial = new TextBox();
            this.lblHmotnost = new Label();
            this.lblMaterial = new Label();
            this.txtHmotnost = new TextBox();
            this.txtVyska = new TextBox();
            this.lblVyska = new Label();
            this.lblPopis = new Label();
            this.lblVelkoObchodni = new Label();

            this.lblKatalogCislo = new Label();
            this.gbButtny = new GroupBox();
            this.butDokumenty = new Button();
            this.butFotografie = new Button();
            this.chkNetisknout = new CheckBox();
            this.chkMimoSbirku = new CheckBox();
            this.butPresunout = new Button();
            this.butCeny = new Button();
            this.chkUzavreno = new CheckBox();
            this.chkSmazano = new CheckBox();
            this.butKopirovat = new Button();
            this.butUlozit = new Button();
            this.butUlozitAZavrit = new Button();
            this.butZavrit = new Button();
            this.gbSeznamZakazniku = new GroupBox();
            this.gridSeznamZakazniku = new DataGridView();
            this.Zakaznik = new DataGridViewTextBoxColumn();
            this.ECZakaznika = new DataGridViewTextBoxColumn();
            this.Pocet = new DataGridViewTextBoxColumn();
            this.GuidZakaznik = new DataGridViewTextBoxColumn();
            this.GuidPredmet = new DataGridViewTextBoxColumn();
            this.NazevSoubor = new DataGridViewTextBoxColumn();
            this.NazevKatalog = new DataGridViewTextBoxColumn();
            this.NazevKapitola = new DataGridViewTextBoxColumn();
            this.IDZakaznik = new DataGridViewTextBoxColumn();
            this.splitContainer1 = new SplitContainer();
            this.gbLic = new GroupBox();
            this.panel1 = new Panel();
            this.picFrontPlaceholder = new PictureBox();
            this.obrazek1 = new PictureBox();
            this.gbRub = new GroupBox();
            this.panel2 = new Panel();
            this.picBackPlaceholder = new PictureBox();
            this.obrazek2 = new PictureBox();
            this.gbStav.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbZakladniInfo.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.gbSeznamZakazniku.SuspendLayout();
            ((ISupportInitialize)this.gridSeznamZakazniku).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbLic.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.picFrontPlaceholder).BeginInit();
            ((ISupportInitialize)this.obrazek1).BeginInit();
            this.gbRub.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.picBackPlaceholder).BeginInit();
            ((ISupportInitialize)this.obrazek2).BeginInit();
            this.SuspendLayout();

            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.Images.SetKeyName(0, "");
            this.smallImageList.Images.SetKeyName(1, "");
            this.smallImageList.Images.SetKeyName(2, "");
            this.smallImageList.Images.SetKeyName(3, "");
            this.smallImageList.Images.SetKeyName(4, "");
            this.smallImageList.Images.SetKeyName(5, "");
            this.smallImageList.Images.SetKeyName(6, "");
            this.smallImageList.Images.SetKeyName(7, "");
            this.smallImageList.Images.SetKeyName(8, "");
            this.smallImageList.Images.SetKeyName(9, "");
            this.smallImageList.Images.SetKeyName(10, "");
            this.smallImageList.Images.SetKeyName(11, "");
            this.smallImageList.Images.SetKeyName(12, "");
            this.smallImageList.Images.SetKeyName(13, "");
            this.smallImageList.Images.SetKeyName(14, "");
            this.smallImageList.Images.SetKeyName(15, "");
            this.smallImageList.Images.SetKeyName(16, "");
            this.smallImageList.Images.SetKeyName(17, "");
            this.smallImageList.Images.SetKeyName(18, "");
            this.smallImageList.Images.SetKeyName(19, "");
            this.smallImageList.Images.SetKeyName(20, "");
            this.smallImageList.Images.SetKeyName(21, "");
            this.smallImageList.Images.SetKeyName(22, "");
            this.smallImageList.Images.SetKeyName(23, "");
            this.smallImageList.Images.SetKeyName(24, "");
            this.smallImageList.Images.SetKeyName(25, "");
            this.smallImageList.Images.SetKeyName(26, "");
            this.smallImageList.Images.SetKeyName(27, "");
            this.smallImageList.Images.SetKeyName(28, "");
            this.smallImageList.Images.SetKeyName(29, "");
            this.smallImageList.Images.SetKeyName(30, "");
            this.smallImageList.Images.SetKeyName(31, "");
            this.smallImageList.Images.SetKeyName(32, "");
            this.smallImageList.Images.SetKeyName(33, "");
            this.smallImageList.Images.SetKeyName(34, "");
            this.smallImageList.Images.SetKeyName(35, "");
            this.smallImageList.Images.SetKeyName(36, "");
            this.smallImageList.Images.SetKeyName(37, "");
            this.smallImageList.Images.SetKeyName(38, "");
            this.smallImageList.Images.SetKeyName(39, "");
            this.smallImageList.Images.SetKeyName(40, "");
            this.smallImageList.Images.SetKeyName(41, "");
            this.smallImageList.Images.SetKeyName(42, "");
            this.smallImageList.Images.SetKeyName(43, "");
            this.smallImageList.Images.SetKeyName(44, "");
            this.smallImageList.Images.SetKeyName(45, "");
            this.smallImageList.Images.SetKeyName(46, "");
            this.smallImageList.Images.SetKeyName(47, "");
            this.smallImageList.Images.SetKeyName(48, "today.png");
            this.smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
            this.smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
            this.smallImageList.Images.SetKeyName(51, "");
            this.smallImageList.Images.SetKeyName(52, "slozka.ico");
            this.smallImageList.Images.SetKeyName(53, "pohled.ico");
            this.smallImageList.Images.SetKeyName(54, "modul.ico");
            this.smallImageList.Images.SetKeyName(55, "ico_suma.ico");
            this.smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
            this.smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
            this.smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
            this.smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
            this.smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
            this.smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
            this.smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
            this.smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
            this.smallImageList.Images.SetKeyName(64, "Refresh.ico");
            this.smallImageList.Images.SetKeyName(65, "search.ico");
            // 
            // GroupBox1
            // 
            this.gbStav.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.gbStav.Controls.Add(this.txtVelkoObchodniCena);
            this.gbStav.Controls.Add(this.txtZvyhodnenaCena);
            this.gbStav.Controls.Add(this.lblZbyva);
            this.gbStav.Controls.Add(this.txtZbyva);
            this.gbStav.Controls.Add(this.layoutPanel);
            this.gbStav.Controls.Add(this.lblDatumZiskani);
            this.gbStav.Controls.Add(this.txtZiskanoKde);
            this.gbStav.Controls.Add(this.lblKdeZiskano);

            this.gbStav.Controls.Add(this.lblProdano);
            this.gbStav.Controls.Add(this.txtStandardniCena);
            this.gbStav.Location = new Point(679, 340);
            this.gbStav.Name = "gbStav";
            this.gbStav.Size = new Size(226, 162);
            this.gbStav.TabIndex = 120;
            this.gbStav.TabStop = false;
            this.gbStav.Text = "Stav";
            // 
            // txtVelkoObchodniCena
            // 
            this.txtVelkoObchodniCena.BackColor = Color.LightCyan;
            this.txtVelkoObchodniCena.Location = new Point(57, 136);
            this.txtVelkoObchodniCena.MaxLength = 30;
            this.txtVelkoObchodniCena.Name = "txtVelkoObchodniCena";
            this.txtVelkoObchodniCena.ReadOnly = true;
            this.txtVelkoObchodniCena.Size = new Size(78, 20);
            this.txtVelkoObchodniCena.TabIndex = 6;
            // 
            // txtZvyhodnenaCena
            // 
            this.txtZvyhodnenaCena.BackColor = Color.LightCyan;
            this.txtZvyhodnenaCena.Location = new Point(139, 113);
            this.txtZvyhodnenaCena.MaxLength = 30;
            this.txtZvyhodnenaCena.Name = "txtZvyhodnenaCena";
            this.txtZvyhodnenaCena.ReadOnly = true;
            this.txtZvyhodnenaCena.Size = new Size(79, 20);
            this.txtZvyhodnenaCena.TabIndex = 5;
            // 
            // lblZbyva
            // 
            this.lblZbyva.AutoSize = true;
            this.lblZbyva.Location = new Point(4, 93);
            this.lblZbyva.Name = "lblZbyva";
            this.lblZbyva.Size = new Size(37, 13);
            this.lblZbyva.TabIndex = 209;
            this.lblZbyva.Text = "Zbývá";
            // 
            // txtZbyva
            // 
            this.txtZbyva.BackColor = Color.LightCyan;
            this.txtZbyva.Location = new Point(57, 90);
            this.txtZbyva.MaxLength = 30;
            this.txtZbyva.Name = "txtZbyva";
            this.txtZbyva.ReadOnly = true;
            this.txtZbyva.Size = new Size(161, 20);
            this.txtZbyva.TabIndex = 3;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = FlowDirection.RightToLeft;
            this.layoutPanel.Location = new Point(57, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new Size(161, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new Point(4, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new Size(154, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new Point(4, 24);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = Color.LightCyan;
            this.txtZiskanoKde.Location = new Point(57, 49);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new Size(161, 38);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new Point(4, 52);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblProdano
            // 
            this.lblProdano.AutoSize = true;
            this.lblProdano.Location = new Point(4, 116);
            this.lblProdano.Name = "lblProdano";
            this.lblProdano.Size = new Size(47, 13);
            this.lblProdano.TabIndex = 204;
            this.lblProdano.Text = "Prodáno";
            // 
            // txtStandardniCena
            // 
            this.txtStandardniCena.BackColor = Color.LightCyan;
            this.txtStandardniCena.Location = new Point(57, 113);
            this.txtStandardniCena.MaxLength = 30;
            this.txtStandardniCena.Name = "txtStandardniCena";
            this.txtStandardniCena.ReadOnly = true;
            this.txtStandardniCena.Size = new Size(78, 20);
            this.txtStandardniCena.TabIndex = 4;
            // 
            // GroupBox2
            // 
            this.gbZakladniInfo.Anchor = ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))));

            this.gbZakladniInfo.Controls.Add(this.lblKurz);
            this.gbZakladniInfo.Controls.Add(this.txtKurz);
            this.gbZakladniInfo.Controls.Add(this.lblStandardni);
            this.gbZakladniInfo.Controls.Add(this.txtCenaStandardni);
            this.gbZakladniInfo.Controls.Add(this.lblZvyhodnena);
            this.gbZakladniInfo.Controls.Add(this.txtCenaZvyhodnena);

            this.gbZakladniInfo.Controls.Add(this.txtPopis);
            this.gbZakladniInfo.Controls.Add(this.txtBarva);
            this.gbZakladniInfo.Controls.Add(this.lblBarva);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.txtRub);
            this.gbZakladniInfo.Controls.Add(this.lblRub);
            this.gbZakladniInfo.Controls.Add(this.lblLic);
            this.gbZakladniInfo.Controls.Add(this.txtLic);
            this.gbZakladniInfo.Controls.Add(this.lblTvar);
            this.gbZakladniInfo.Controls.Add(this.txtTvar);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetruSirka);
            this.gbZakladniInfo.Controls.Add(this.txtSirka);
            this.gbZakladniInfo.Controls.Add(this.lblSirka);
            this.gbZakladniInfo.Controls.Add(this.lblTyp);
            this.gbZakladniInfo.Controls.Add(this.txtTyp);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtMena);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblMena);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobenoKusu);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtLetopocet);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobenoKusu);
            this.gbZakladniInfo.Controls.Add(this.lblLetopocet);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetruVyska);
            this.gbZakladniInfo.Controls.Add(this.lblCeny);

            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCenaVelkoObchodni);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.lblAutor);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtAutor);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblGramu);
            this.gbZakladniInfo.Controls.Add(this.txtMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
            this.gbZakladniInfo.Controls.Add(this.lblMaterial);
            this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtVyska);
            this.gbZakladniInfo.Controls.Add(this.lblVyska);
            this.gbZakladniInfo.Controls.Add(this.lblPopis);
            this.gbZakladniInfo.Controls.Add(this.lblVelkoObchodni);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Location = new Point(15, 340);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new Size(649, 299);
            this.gbZakladniInfo.TabIndex = 118;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";

            // 
            // lblKurz
            // 
            this.lblKurz.AutoSize = true;
            this.lblKurz.Location = new Point(155, 202);
            this.lblKurz.Name = "lblKurz";
            this.lblKurz.Size = new Size(28, 13);
            this.lblKurz.TabIndex = 228;
            this.lblKurz.Text = "Kurz";
            this.lblKurz.TextAlign = ContentAlignment.TopRight;
            // 
            // txtKurz
            // 
            this.txtKurz.BackColor = Color.LightCyan;
            this.txtKurz.Location = new Point(222, 198);
            this.txtKurz.MaxLength = 20;
            this.txtKurz.Name = "txtKurz";
            this.txtKurz.Size = new Size(85, 20);
            this.txtKurz.TabIndex = 20;
            this.txtKurz.TextChanged += this.ExchangeRateTextChanged;
            // 
            // lblStandardni
            // 
            this.lblStandardni.AutoSize = true;
            this.lblStandardni.Location = new Point(155, 178);
            this.lblStandardni.Name = "lblStandardni";
            this.lblStandardni.Size = new Size(60, 13);
            this.lblStandardni.TabIndex = 224;
            this.lblStandardni.Text = "Standardní";
            this.lblStandardni.TextAlign = ContentAlignment.TopRight;
            // 
            // txtCenaStandardni
            // 
            this.txtCenaStandardni.BackColor = Color.LightCyan;
            this.txtCenaStandardni.Location = new Point(222, 174);
            this.txtCenaStandardni.MaxLength = 20;
            this.txtCenaStandardni.Name = "txtCenaStandardni";
            this.txtCenaStandardni.Size = new Size(85, 20);
            this.txtCenaStandardni.TabIndex = 16;
            this.txtCenaStandardni.TextChanged += this.StandardPriceTextChanged;
            // 
            // lblZvyhodnena
            // 
            this.lblZvyhodnena.AutoSize = true;
            this.lblZvyhodnena.Location = new Point(310, 178);
            this.lblZvyhodnena.Name = "lblZvyhodnena";
            this.lblZvyhodnena.Size = new Size(67, 13);
            this.lblZvyhodnena.TabIndex = 225;
            this.lblZvyhodnena.Text = "Zvýhodněná";
            this.lblZvyhodnena.TextAlign = ContentAlignment.TopRight;
            // 
            // txtCenaZvyhodnena
            // 
            this.txtCenaZvyhodnena.BackColor = Color.LightCyan;
            this.txtCenaZvyhodnena.Location = new Point(399, 174);
            this.txtCenaZvyhodnena.MaxLength = 20;
            this.txtCenaZvyhodnena.Name = "txtCenaZvyhodnena";
            this.txtCenaZvyhodnena.Size = new Size(83, 20);
            this.txtCenaZvyhodnena.TabIndex = 17;
            this.txtCenaZvyhodnena.TextChanged += this.DiscountPriceTextChanged;
            // 
            // txtPopis
            // 
            this.txtPopis.BackColor = Color.LightCyan;
            this.txtPopis.Location = new Point(72, 13);
            this.txtPopis.MaxLength = 100;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new Size(235, 20);
            this.txtPopis.TabIndex = 1;
            this.txtPopis.TextChanged += this.RequiredFieldTextChanged;
            // 
            // txtBarva
            // 
            this.txtBarva.BackColor = Color.LightCyan;
            this.txtBarva.Location = new Point(399, 36);
            this.txtBarva.MaxLength = 50;
            this.txtBarva.Name = "txtBarva";
            this.txtBarva.Size = new Size(235, 20);
            this.txtBarva.TabIndex = 4;
            // 
            // lblBarva
            // 
            this.lblBarva.AutoSize = true;
            this.lblBarva.Location = new Point(310, 40);
            this.lblBarva.Name = "lblBarva";
            this.lblBarva.Size = new Size(35, 13);
            this.lblBarva.TabIndex = 221;
            this.lblBarva.Text = "Barva";
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.BackColor = Color.LightCyan;
            this.txtUlozeni.Location = new Point(549, 151);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new Size(85, 20);
            this.txtUlozeni.TabIndex = 15;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new Point(484, 155);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new Size(44, 13);
            this.lblUlozeni.TabIndex = 219;
            this.lblUlozeni.Text = "Uložení";
            // 
            // txtRub
            // 
            this.txtRub.BackColor = Color.LightCyan;
            this.txtRub.Location = new Point(399, 222);
            this.txtRub.MaxLength = 100;
            this.txtRub.Name = "txtRub";
            this.txtRub.Size = new Size(235, 20);
            this.txtRub.TabIndex = 24;
            // 
            // lblRub
            // 
            this.lblRub.AutoSize = true;
            this.lblRub.Location = new Point(310, 230);
            this.lblRub.Name = "lblRub";
            this.lblRub.Size = new Size(27, 13);
            this.lblRub.TabIndex = 214;
            this.lblRub.Text = "Rub";
            // 
            // lblLic
            // 
            this.lblLic.AutoSize = true;
            this.lblLic.Location = new Point(5, 230);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new Size(23, 13);
            this.lblLic.TabIndex = 213;
            this.lblLic.Text = "Líc";
            // 
            // txtLic
            // 
            this.txtLic.BackColor = Color.LightCyan;
            this.txtLic.Location = new Point(72, 222);
            this.txtLic.MaxLength = 100;
            this.txtLic.Name = "txtLic";
            this.txtLic.Size = new Size(235, 20);
            this.txtLic.TabIndex = 23;
            // 
            // lblTvar
            // 
            this.lblTvar.AutoSize = true;
            this.lblTvar.Location = new Point(5, 63);
            this.lblTvar.Name = "lblTvar";
            this.lblTvar.Size = new Size(29, 13);
            this.lblTvar.TabIndex = 210;
            this.lblTvar.Text = "Tvar";
            // 
            // txtTvar
            // 
            this.txtTvar.BackColor = Color.LightCyan;
            this.txtTvar.Location = new Point(72, 59);
            this.txtTvar.MaxLength = 150;
            this.txtTvar.Name = "txtTvar";
            this.txtTvar.Size = new Size(562, 20);
            this.txtTvar.TabIndex = 5;
            // 
            // lblMilimetruSirka
            // 
            this.lblMilimetruSirka.AutoSize = true;
            this.lblMilimetruSirka.Location = new Point(408, 86);
            this.lblMilimetruSirka.Name = "lblMilimetruSirka";
            this.lblMilimetruSirka.Size = new Size(23, 13);
            this.lblMilimetruSirka.TabIndex = 208;
            this.lblMilimetruSirka.Text = "mm";
            // 
            // txtSirka
            // 
            this.txtSirka.BackColor = Color.LightCyan;
            this.txtSirka.Location = new Point(280, 82);
            this.txtSirka.MaxLength = 30;
            this.txtSirka.Name = "txtSirka";
            this.txtSirka.Size = new Size(124, 20);
            this.txtSirka.TabIndex = 7;
            // 
            // lblSirka
            // 
            this.lblSirka.AutoSize = true;
            this.lblSirka.Location = new Point(224, 86);
            this.lblSirka.Name = "lblSirka";
            this.lblSirka.Size = new Size(34, 13);
            this.lblSirka.TabIndex = 207;
            this.lblSirka.Text = "Šířka";
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new Point(310, 18);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new Size(25, 13);
            this.lblTyp.TabIndex = 205;
            this.lblTyp.Text = "Typ";
            // 
            // txtTyp
            // 
            this.txtTyp.BackColor = Color.LightCyan;
            this.txtTyp.Location = new Point(399, 13);
            this.txtTyp.MaxLength = 50;
            this.txtTyp.Name = "txtTyp";
            this.txtTyp.Size = new Size(235, 20);
            this.txtTyp.TabIndex = 2;
            this.txtTyp.TextChanged += this.RequiredFieldTextChanged;
            // 
            // txtVyrobce
            // 
            this.txtVyrobce.BackColor = Color.LightCyan;
            this.txtVyrobce.Location = new Point(72, 151);
            this.txtVyrobce.MaxLength = 50;
            this.txtVyrobce.Name = "txtVyrobce";
            this.txtVyrobce.Size = new Size(235, 20);
            this.txtVyrobce.TabIndex = 13;
            // 
            // lblVyrobce
            // 
            this.lblVyrobce.AutoSize = true;
            this.lblVyrobce.Location = new Point(5, 155);
            this.lblVyrobce.Name = "lblVyrobce";
            this.lblVyrobce.Size = new Size(46, 13);
            this.lblVyrobce.TabIndex = 203;
            this.lblVyrobce.Text = "Výrobce";
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.BackColor = Color.LightCyan;
            this.txtKatalogCislo.Location = new Point(549, 198);
            this.txtKatalogCislo.MaxLength = 50;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new Size(85, 20);
            this.txtKatalogCislo.TabIndex = 22;
            this.txtKatalogCislo.TextChanged += this.RequiredFieldTextChanged;
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = Color.LightCyan;
            this.txtEvidCislo.Location = new Point(399, 198);
            this.txtEvidCislo.MaxLength = 50;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new Size(85, 20);
            this.txtEvidCislo.TabIndex = 21;
            this.txtEvidCislo.TextChanged += this.RequiredFieldTextChanged;
            // 
            // txtMena
            // 
            this.txtMena.BackColor = Color.LightCyan;
            this.txtMena.Location = new Point(72, 198);
            this.txtMena.MaxLength = 50;
            this.txtMena.Name = "txtMena";
            this.txtMena.Size = new Size(80, 20);
            this.txtMena.TabIndex = 19;
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.AutoSize = true;
            this.lblEvidCislo.Location = new Point(310, 202);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new Size(57, 13);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            // 
            // lblMena
            // 
            this.lblMena.AutoSize = true;
            this.lblMena.Location = new Point(5, 202);
            this.lblMena.Name = "lblMena";
            this.lblMena.Size = new Size(34, 13);
            this.lblMena.TabIndex = 198;
            this.lblMena.Text = "Měna";
            // 
            // txtVyrobenoKusu
            // 
            this.txtVyrobenoKusu.BackColor = Color.LightCyan;
            this.txtVyrobenoKusu.Location = new Point(399, 151);
            this.txtVyrobenoKusu.MaxLength = 50;
            this.txtVyrobenoKusu.Name = "txtVyrobenoKusu";
            this.txtVyrobenoKusu.Size = new Size(83, 20);
            this.txtVyrobenoKusu.TabIndex = 14;
            this.txtVyrobenoKusu.TextChanged += this.ProducedCountTextChanged;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))));
            this.txtPoznamkaDetail.BackColor = Color.LightCyan;
            this.txtPoznamkaDetail.Location = new Point(72, 246);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new Size(562, 45);
            this.txtPoznamkaDetail.TabIndex = 25;
            this.txtPoznamkaDetail.TextChanged += this.NoteTextChanged;
            this.txtPoznamkaDetail.DoubleClick += this.NoteDoubleClick;
            this.txtPoznamkaDetail.Enter += this.NoteEnter;
            // 
            // txtLetopocet
            // 
            this.txtLetopocet.BackColor = Color.LightCyan;
            this.txtLetopocet.Location = new Point(399, 128);
            this.txtLetopocet.MaxLength = 50;
            this.txtLetopocet.Name = "txtLetopocet";
            this.txtLetopocet.Size = new Size(235, 20);
            this.txtLetopocet.TabIndex = 12;
            this.txtLetopocet.TextChanged += this.RequiredFieldTextChanged;
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = AnchorStyles.None;
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new Point(5, 250);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblVyrobenoKusu
            // 
            this.lblVyrobenoKusu.Location = new Point(310, 148);
            this.lblVyrobenoKusu.Name = "lblVyrobenoKusu";
            this.lblVyrobenoKusu.Size = new Size(78, 26);
            this.lblVyrobenoKusu.TabIndex = 197;
            this.lblVyrobenoKusu.Text = "Vyrobeno kusů";
            this.lblVyrobenoKusu.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLetopocet
            // 
            this.lblLetopocet.AutoSize = true;
            this.lblLetopocet.Location = new Point(310, 131);
            this.lblLetopocet.Name = "lblLetopocet";
            this.lblLetopocet.Size = new Size(55, 13);
            this.lblLetopocet.TabIndex = 196;
            this.lblLetopocet.Text = "Letopočet";
            // 
            // lblMilimetruVyska
            // 
            this.lblMilimetruVyska.AutoSize = true;
            this.lblMilimetruVyska.Location = new Point(196, 86);
            this.lblMilimetruVyska.Name = "lblMilimetruVyska";
            this.lblMilimetruVyska.Size = new Size(23, 13);
            this.lblMilimetruVyska.TabIndex = 192;
            this.lblMilimetruVyska.Text = "mm";
            // 
            // lblCeny
            // 
            this.lblCeny.AutoSize = true;
            this.lblCeny.Location = new Point(72, 178);
            this.lblCeny.Name = "lblCeny";
            this.lblCeny.Size = new Size(31, 13);
            this.lblCeny.TabIndex = 164;
            this.lblCeny.Text = "Ceny";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.BackColor = Color.LightCyan;
            this.txtLiteratura.Location = new Point(399, 105);
            this.txtLiteratura.MaxLength = 100;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new Size(235, 20);
            this.txtLiteratura.TabIndex = 10;
            // 
            // txtCenaVelkoObchodni
            // 
            this.txtCenaVelkoObchodni.BackColor = Color.LightCyan;
            this.txtCenaVelkoObchodni.Location = new Point(549, 174);
            this.txtCenaVelkoObchodni.MaxLength = 50;
            this.txtCenaVelkoObchodni.Name = "txtCenaVelkoObchodni";
            this.txtCenaVelkoObchodni.Size = new Size(85, 20);
            this.txtCenaVelkoObchodni.TabIndex = 18;
            this.txtCenaVelkoObchodni.TextChanged += this.WholesalePriceTextChanged;
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new Point(310, 109);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new Point(5, 109);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new Size(32, 13);
            this.lblAutor.TabIndex = 187;
            this.lblAutor.Text = "Autor";
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new Point(5, 133);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new Size(26, 13);
            this.lblStat.TabIndex = 169;
            this.lblStat.Text = "Stát";
            // 
            // txtAutor
            // 
            this.txtAutor.BackColor = Color.LightCyan;
            this.txtAutor.Location = new Point(72, 105);
            this.txtAutor.MaxLength = 100;
            this.txtAutor.Name = "txtAutor";
            this.txtAutor.Size = new Size(235, 20);
            this.txtAutor.TabIndex = 9;
            // 
            // txtStat
            // 
            this.txtStat.BackColor = Color.LightCyan;
            this.txtStat.Location = new Point(72, 128);
            this.txtStat.MaxLength = 50;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new Size(235, 20);
            this.txtStat.TabIndex = 11;
            // 
            // lblGramu
            // 
            this.lblGramu.AutoSize = true;
            this.lblGramu.Location = new Point(624, 86);
            this.lblGramu.Name = "lblGramu";
            this.lblGramu.Size = new Size(13, 13);
            this.lblGramu.TabIndex = 185;
            this.lblGramu.Text = "g";
            // 
            // txtMaterial
            // 
            this.txtMaterial.BackColor = Color.LightCyan;
            this.txtMaterial.Location = new Point(72, 36);
            this.txtMaterial.MaxLength = 50;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new Size(235, 20);
            this.txtMaterial.TabIndex = 3;
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.AutoSize = true;
            this.lblHmotnost.Location = new Point(431, 86);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new Size(52, 13);
            this.lblHmotnost.TabIndex = 184;
            this.lblHmotnost.Text = "Hmotnost";
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new Point(5, 40);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new Size(44, 13);
            this.lblMaterial.TabIndex = 180;
            this.lblMaterial.Text = "Materiál";
            // 
            // txtHmotnost
            // 
            this.txtHmotnost.BackColor = Color.LightCyan;
            this.txtHmotnost.Location = new Point(496, 82);
            this.txtHmotnost.MaxLength = 30;
            this.txtHmotnost.Name = "txtHmotnost";
            this.txtHmotnost.Size = new Size(124, 20);
            this.txtHmotnost.TabIndex = 8;
            // 
            // txtVyska
            // 
            this.txtVyska.BackColor = Color.LightCyan;
            this.txtVyska.Location = new Point(72, 82);
            this.txtVyska.MaxLength = 30;
            this.txtVyska.Name = "txtVyska";
            this.txtVyska.Size = new Size(124, 20);
            this.txtVyska.TabIndex = 6;
            // 
            // lblVyska
            // 
            this.lblVyska.AutoSize = true;
            this.lblVyska.Location = new Point(5, 86);
            this.lblVyska.Name = "lblVyska";
            this.lblVyska.Size = new Size(36, 13);
            this.lblVyska.TabIndex = 182;
            this.lblVyska.Text = "Výška";
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new Point(5, 18);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new Size(33, 13);
            this.lblPopis.TabIndex = 178;
            this.lblPopis.Text = "Popis";
            // 
            // lblVelkoObchodni
            // 
            this.lblVelkoObchodni.Location = new Point(483, 170);
            this.lblVelkoObchodni.Name = "lblVelkoObchodni";
            this.lblVelkoObchodni.Size = new Size(63, 26);
            this.lblVelkoObchodni.TabIndex = 226;
            this.lblVelkoObchodni.Text = "Velko obchodní";
            this.lblVelkoObchodni.TextAlign = ContentAlignment.MiddleLeft;

            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.Location = new Point(484, 197);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new Size(61, 26);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            this.lblKatalogCislo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // GroupBox3
            // 
            this.gbButtny.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.gbButtny.Controls.Add(this.butDokumenty);
            this.gbButtny.Controls.Add(this.butFotografie);
            this.gbButtny.Controls.Add(this.chkNetisknout);
            this.gbButtny.Controls.Add(this.chkMimoSbirku);
            this.gbButtny.Controls.Add(this.butPresunout);
            this.gbButtny.Controls.Add(this.butCeny);
            this.gbButtny.Controls.Add(this.chkUzavreno);
            this.gbButtny.Controls.Add(this.chkSmazano);
            this.gbButtny.Controls.Add(this.butKopirovat);
            this.gbButtny.Controls.Add(this.butUlozit);
            this.gbButtny.Controls.Add(this.butUlozitAZavrit);
            this.gbButtny.Controls.Add(this.butZavrit);
            this.gbButtny.Location = new Point(679, 502);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new Size(226, 137);
            this.gbButtny.TabIndex = 119;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new Point(118, 64);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new Size(90, 23);
            this.butDokumenty.TabIndex = 8;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += this.DocumentsClick;
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = Color.Aquamarine;
            this.butFotografie.Location = new Point(18, 64);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += this.PhotosClick;
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new Point(19, 11);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new Point(120, 11);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new Size(99, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = Color.Aquamarine;
            this.butPresunout.Location = new Point(118, 41);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += this.MoveClick;
            // 
            // butCeny
            // 
            this.butCeny.BackColor = Color.Aquamarine;
            this.butCeny.Location = new Point(18, 87);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += this.PricesClick;
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new Point(19, 25);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new Point(120, 25);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            this.chkSmazano.CheckedChanged += this.DeletedCheckedChanged;
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = Color.Aquamarine;
            this.butKopirovat.Location = new Point(18, 41);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += this.CopyClick;
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = Color.Aquamarine;
            this.butUlozit.Location = new Point(118, 87);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += this.SaveClick;
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = Color.Aquamarine;
            this.butUlozitAZavrit.Location = new Point(18, 110);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += this.SaveAndCloseClick;
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = Color.Aquamarine;
            this.butZavrit.Location = new Point(118, 110);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += this.CloseClick;
            // 
            // GroupBox4
            // 
            this.gbSeznamZakazniku.Anchor = ((AnchorStyles.Top | ((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.gbSeznamZakazniku.Controls.Add(this.gridSeznamZakazniku);
            this.gbSeznamZakazniku.Location = new Point(681, 6);
            this.gbSeznamZakazniku.Name = "gbSeznamZakazniku";
            this.gbSeznamZakazniku.Size = new Size(226, 314);
            this.gbSeznamZakazniku.TabIndex = 116;
            this.gbSeznamZakazniku.TabStop = false;
            this.gbSeznamZakazniku.Text = "Seznam zákazníků";
            // 
            // gridSeznamZakazniku
            // 
            this.gridSeznamZakazniku.AllowUserToAddRows = false;
            this.gridSeznamZakazniku.AllowUserToDeleteRows = false;
            this.gridSeznamZakazniku.AllowUserToResizeColumns = false;
            this.gridSeznamZakazniku.AllowUserToResizeRows = false;
            this.gridSeznamZakazniku.Anchor = ((AnchorStyles.Top | ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))))));
            this.gridSeznamZakazniku.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSeznamZakazniku.Columns.AddRange(new DataGridViewColumn[] { this.Zakaznik, this.ECZakaznika, this.Pocet, this.GuidZakaznik, this.GuidPredmet, this.NazevSoubor, this.NazevKatalog, this.NazevKapitola, this.IDZakaznik });
            this.gridSeznamZakazniku.Location = new Point(6, 13);
            this.gridSeznamZakazniku.Name = "gridSeznamZakazniku";
            this.gridSeznamZakazniku.ReadOnly = true;
            this.gridSeznamZakazniku.RowHeadersVisible = false;
            this.gridSeznamZakazniku.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridSeznamZakazniku.Size = new Size(213, 295);
            this.gridSeznamZakazniku.TabIndex = 1;
            // 
            // Zakaznik
            // 
            this.Zakaznik.HeaderText = "Zákazník";
            this.Zakaznik.Name = "Zakaznik";
            this.Zakaznik.ReadOnly = true;
            this.Zakaznik.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Zakaznik.Width = 130;
            // 
            // ECZakaznika
            // 
            this.ECZakaznika.HeaderText = "Ev. číslo";
            this.ECZakaznika.Name = "ECZakaznika";
            this.ECZakaznika.ReadOnly = true;
            this.ECZakaznika.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ECZakaznika.Width = 60;
            // 
            // Pocet
            // 
            this.Pocet.HeaderText = "P.";
            this.Pocet.Name = "Pocet";
            this.Pocet.ReadOnly = true;
            this.Pocet.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Pocet.Width = 20;
            // 
            // GuidZakaznik
            // 
            this.GuidZakaznik.HeaderText = "GuidZakaznik";
            this.GuidZakaznik.Name = "GuidZakaznik";
            this.GuidZakaznik.ReadOnly = true;
            this.GuidZakaznik.Visible = false;
            this.GuidZakaznik.Width = 10;
            // 
            // GuidPredmet
            // 
            this.GuidPredmet.HeaderText = "GuidPredmet";
            this.GuidPredmet.Name = "GuidPredmet";
            this.GuidPredmet.ReadOnly = true;
            this.GuidPredmet.Visible = false;
            this.GuidPredmet.Width = 10;
            // 
            // NazevSoubor
            // 
            this.NazevSoubor.HeaderText = "NazevSoubor";
            this.NazevSoubor.Name = "NazevSoubor";
            this.NazevSoubor.ReadOnly = true;
            this.NazevSoubor.Visible = false;
            this.NazevSoubor.Width = 10;
            // 
            // NazevKatalog
            // 
            this.NazevKatalog.HeaderText = "NazevKatalog";
            this.NazevKatalog.Name = "NazevKatalog";
            this.NazevKatalog.ReadOnly = true;
            this.NazevKatalog.Visible = false;
            this.NazevKatalog.Width = 10;
            // 
            // NazevKapitola
            // 
            this.NazevKapitola.HeaderText = "NazevKapitola";
            this.NazevKapitola.Name = "NazevKapitola";
            this.NazevKapitola.ReadOnly = true;
            this.NazevKapitola.Visible = false;
            this.NazevKapitola.Width = 10;
            // 
            // IDZakaznik
            // 
            this.IDZakaznik.HeaderText = "IDZakaznik";
            this.IDZakaznik.Name = "IDZakaznik";
            this.IDZakaznik.ReadOnly = true;
            this.IDZakaznik.Visible = false;
            this.IDZakaznik.Width = 10;
            // 
            // SplitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles.Top | ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))))));
            this.splitContainer1.Location = new Point(13, 6);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbLic);
            // 
            // SplitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbRub);
            this.splitContainer1.Size = new Size(660, 332);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 117;
            this.splitContainer1.TabStop = false;
            // 
            // gbLic
            // 
            this.gbLic.Anchor = ((AnchorStyles.Top | ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))))));
            this.gbLic.Controls.Add(this.panel1);
            this.gbLic.Location = new Point(6, -1);
            this.gbLic.Name = "gbLic";
            this.gbLic.Size = new Size(318, 317);
            this.gbLic.TabIndex = 4;
            this.gbLic.TabStop = false;
            this.gbLic.Text = "Líc";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.picFrontPlaceholder);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(312, 298);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += this.FrontPanelDragDrop;
            this.panel1.DragEnter += this.FrontPanelDragEnter;
            // 
            // picFrontPlaceholder
            // 
            this.picFrontPlaceholder.Anchor = ((AnchorStyles.Top | ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))))));
            this.picFrontPlaceholder.Location = new Point(3, 0);
            this.picFrontPlaceholder.Name = "picFrontPlaceholder";
            this.picFrontPlaceholder.Size = new Size(306, 295);
            this.picFrontPlaceholder.SizeMode = PictureBoxSizeMode.Zoom;
            this.picFrontPlaceholder.TabIndex = 3;
            this.picFrontPlaceholder.TabStop = false;
            this.picFrontPlaceholder.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((AnchorStyles.Top | ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))))));
            this.obrazek1.Location = new Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new Size(306, 295);
            this.obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbRub
            // 
            this.gbRub.Anchor = ((AnchorStyles.Top | ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))))));
            this.gbRub.Controls.Add(this.panel2);
            this.gbRub.Location = new Point(4, -1);
            this.gbRub.Name = "gbRub";
            this.gbRub.Size = new Size(312, 317);
            this.gbRub.TabIndex = 5;
            this.gbRub.TabStop = false;
            this.gbRub.Text = "Rub";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.picBackPlaceholder);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(306, 298);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += this.BackPanelDragDrop;
            this.panel2.DragEnter += this.BackPanelDragEnter;
            // 
            // picBackPlaceholder
            // 
            this.picBackPlaceholder.Anchor = ((AnchorStyles.Top | ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))))));
            this.picBackPlaceholder.Location = new Point(3, 0);
            this.picBackPlaceholder.Name = "picBackPlaceholder";
            this.picBackPlaceholder.Size = new Size(300, 295);
            this.picBackPlaceholder.SizeMode = PictureBoxSizeMode.Zoom;
            this.picBackPlaceholder.TabIndex = 4;
            this.picBackPlaceholder.TabStop = false;
            this.picBackPlaceholder.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((AnchorStyles.Top | ((AnchorStyles.Bottom | ((AnchorStyles.Left | AnchorStyles.Right))))));
            this.obrazek2.Location = new Point(3, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new Size(300, 295);
            this.obrazek2.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // OdznakObchodni
            // 
            this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(920, 645);
            this.Controls.Add(this.gbStav);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.gbSeznamZakazniku);
            this.Controls.Add(this.splitContainer1);
            this.Name = "OdznakObchodni";
            this.ShowIcon = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Odznak obchodní";
            this.Load += this.FormLoad;
            this.gbStav.ResumeLayout(false);
            this.gbStav.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.gbSeznamZakazniku.ResumeLayout(false);
            ((ISupportInitialize)this.gridSeznamZakazniku).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbLic.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.picFrontPlaceholder).EndInit();
            ((ISupportInitialize)this.obrazek1).EndInit();
            this.gbRub.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.picBackPlaceholder).EndInit();
            ((ISupportInitialize)this.obrazek2).EndInit();
            this.ResumeLayout(false);
        }
    }
}

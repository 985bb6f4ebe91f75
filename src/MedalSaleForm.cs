using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Management;


namespace Zenrilin
{
public partial class MedalSaleForm : CollectionForm
	{
        /// <summary>
        /// Set to true only in SaveItem's catch block. Callers that must know whether a save
        /// worked, such as butUlozitAZavrit_Click and butPresunout_Click, reset it to false before
        /// calling SaveItem and test it afterwards.
        /// </summary>
        private bool saveFailed;
        #region Proměnné 

        //Proměnné pro změnu velikosti položek ve formuláři
        private const int DescriptionFieldWidth = 307;
        /// <summary>
        /// These widths are passed to ShowTextBoxError in ValidateRequiredFields, one per required
        /// field: description, type, record number and catalogue number.
        /// </summary>
        private const int CatalogNumberFieldWidth = 307;
        private const int RecordNumberFieldWidth = 307;
        private const int TypeFieldWidth = 307;

        #endregion

        #region Konstruktor
        /// <summary>
        /// itemNumber becomes PageSize. A value of 0 means a new record with no number yet; the
        /// first SaveItem assigns one. A positive value selects the catalogue line whose field 4
        /// equals it. Every argument is stored in an inherited property before InitializeComponent,
        /// and the handlers below are attached after it, because the controls they use exist only
        /// once InitializeComponent has run.
        /// </summary>
        public MedalSaleForm(string appFolder,
                               int itemNumber,                               
                               LocalizedTexts texts,
                               string itemKey,
                               string manufacturer,
                               string series,
                               string variant,
                               Color backgroundColor,
                               Color buttonColor,
                               Color textBoxColor,
                               bool useFormattedCodes,
                               bool showImages,
                               bool isExporting)
        {
            AppFolder = appFolder;
            // Despite its name, PageSize holds this record's number inside the catalogue file. It
            // is used in every file name the form builds, for example
            // Poznamky\<ItemCode>_<PageSize>.ptr.
            PageSize = itemNumber;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            // ItemKey is matched against field 0 when LoadItem looks for the line and is written
            // back to field 0 by SaveItem. Manufacturer, Series and Variant2 go to fields 1 to 3
            // and are joined into ItemCode in MedalSaleForm_Load.
            ItemKey = itemKey;
            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            UseFormattedCodes = useFormattedCodes;
            ShowImages = showImages;
            // IsExporting is passed on to PhotoForm. DropPicture also reads it: when set, a drop
            // that carries no file list falls through to the text branch instead of being ignored.
            IsExporting = isExporting;
            
            // Builds the designer controls. The event wiring below needs them to exist.
            InitializeComponent();

            // Double-clicking the obverse image calls SelectPicture with otevritExistujici true.
            // If a path is already stored, it is opened in the shell and returned unchanged;
            // otherwise a file dialog is offered. The returned path always replaces
            // RecordLines[1].
            obrazek1.DoubleClick += new EventHandler((s,ev) =>
                                                          {
                                                              RecordLines[1] = SelectPicture(obrazek1, zastupnyObrazek1, "a.", true);
                                                          });
            // The placeholder has the same location and size as the image, and either one may be
            // the visible control, so both get the same double-click behaviour.
            zastupnyObrazek1.DoubleClick += new EventHandler((s,ev) =>
                                                                        {
                                                                            RecordLines[1] = SelectPicture(obrazek1, zastupnyObrazek1, "a.", true);
                                                                        });
            // The same wiring for the reverse side, with suffix "b." and RecordLines[2].
            obrazek2.DoubleClick += new EventHandler((s, ev) =>
                                                             {
                                                                 RecordLines[2] = SelectPicture(obrazek2, zastupnyObrazek2, "b.", true);
                                                             });
            zastupnyObrazek2.DoubleClick += new EventHandler((s, ev) =>
                                                                     {
                                                                         RecordLines[2] = SelectPicture(obrazek2, zastupnyObrazek2, "b.", true);
                                                                     });
            // Each free-text box refreshes its own tooltip from its text through
            // UpdateTextBoxTooltip. The price boxes and txtKurz do this inside their named
            // TextChanged handlers instead.
            txtPopis.TextChanged += new EventHandler((s,ev) =>
                                                          {
                                                              UpdateTextBoxTooltip(txtPopis);
                                                          });
            txtTypVyznamenani.TextChanged += new EventHandler((s,ev) =>
                                                                   {
                                                                       UpdateTextBoxTooltip(txtTypVyznamenani);
                                                                   });
            txtMaterial.TextChanged += new EventHandler((s,ev) =>
                                                             {
                                                                 UpdateTextBoxTooltip(txtMaterial);
                                                             });
            txtRozmery.TextChanged += new EventHandler((s,ev) =>
                                                            {
                                                                UpdateTextBoxTooltip(txtRozmery);
                                                            });
            txtHmotnost.TextChanged += new EventHandler((s,ev) =>
                                                             {
                                                                 UpdateTextBoxTooltip(txtHmotnost);
                                                             });
            txtAutor.TextChanged += new EventHandler((s,ev) =>
                                                          {
                                                              UpdateTextBoxTooltip(txtAutor);
                                                          });
            txtLiteratura.TextChanged += new EventHandler((s,ev) =>
                                                               {
                                                                   UpdateTextBoxTooltip(txtLiteratura);
                                                               });
            txtVyrobce.TextChanged += new EventHandler((s,ev) =>
                                                            {
                                                                UpdateTextBoxTooltip(txtVyrobce);
                                                            });

            txtLetopocet.TextChanged += new EventHandler((s,ev) =>
                                                              {
                                                                  UpdateTextBoxTooltip(txtLetopocet);
                                                              });
            txtMena.TextChanged += new EventHandler((s,ev) =>
                                                         {
                                                             UpdateTextBoxTooltip(txtMena);
                                                         });
            txtStat.TextChanged += new EventHandler((s,ev) =>
                                                         {
                                                             UpdateTextBoxTooltip(txtStat);
                                                         });
            txtUlozeni.TextChanged += new EventHandler((s,ev) =>
                                                            {
                                                                UpdateTextBoxTooltip(txtUlozeni);
                                                            });

            txtKatalogCislo.TextChanged += new EventHandler((s,ev) =>
                                                                 {
                                                                     UpdateTextBoxTooltip(txtKatalogCislo);
                                                                 });
            txtEvidCislo.TextChanged += new EventHandler((s,ev) =>
                                                              {
                                                                  UpdateTextBoxTooltip(txtEvidCislo);
                                                              });
            txtLicVyznamenani.TextChanged += new EventHandler((s,ev) =>
                                                                   {
                                                                       UpdateTextBoxTooltip(txtLicVyznamenani);
                                                                   });
            txtRubVyznamenani.TextChanged += new EventHandler((s,ev) =>
                                                                   {
                                                                       UpdateTextBoxTooltip(txtRubVyznamenani);
                                                                   });
            // The read-only boxes in the Stav group follow the same rule, so their tooltips follow
            // the counts that LoadCustomerList writes into them.
            txtZiskanoKde.TextChanged += new EventHandler((s,ev) =>
                                                               {
                                                                   UpdateTextBoxTooltip(txtZiskanoKde);
                                                               });
            txtZbyva.TextChanged += new EventHandler((s,ev) =>
                                                          {
                                                              UpdateTextBoxTooltip(txtZbyva);
                                                          });


            // txtStandardniCena, txtZvyhodnenaCena and txtVelkoObchodniCena hold counts of pieces
            // sold at each price level, not prices. Their tooltips are built from that count plus
            // the matching price typed in txtCenaStandardni, txtCenaZvyhodnena or
            // txtCenaVelkoObchodni, so each tooltip is rebuilt whenever LoadCustomerList resets or
            // increases a count.
            txtStandardniCena.TextChanged += new EventHandler((s, ev) =>
													{
														SetProductTooltip(txtStandardniCena,    Texts2.ForStandardPrice, txtCenaStandardni.Text);
													});
            txtZvyhodnenaCena.TextChanged += new EventHandler((s, ev) =>
                                                    {
                                                        SetProductTooltip(txtZvyhodnenaCena, Texts2.ForAdvantageousPrice, txtCenaZvyhodnena.Text);
                                                    });
            txtVelkoObchodniCena.TextChanged += new EventHandler((s, ev) =>
                                                    {
                                                        SetProductTooltip(txtVelkoObchodniCena, Texts2.ForWholesalePrice, txtCenaVelkoObchodni.Text);
                                                    });
		}
        #endregion       
              
        #region Další pomocné metody
                        
        //Ceny
        private void txtCenaStandardni_TextChanged(object sender, EventArgs e)
        {
            // Filtering and the sold-count tooltip refresh run only while IsModified is true.
            // MedalSaleForm_Load sets it true only after LoadItem and LoadCustomerList have filled
            // the boxes. The price box's own tooltip is refreshed on every change.
            if (IsModified)
            {
                FilterNumericTextBox(txtCenaStandardni);
                SetProductTooltip(txtStandardniCena, Texts2.ForStandardPrice, txtCenaStandardni.Text);
            }  
            UpdateTextBoxTooltip(txtCenaStandardni);
        }

        /// <summary>
        /// Same pattern for the advantageous price, feeding the tooltip of the advantageous
        /// sold-count box.
        /// </summary>
        private void txtCenaZvyhodnena_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                FilterNumericTextBox(txtCenaZvyhodnena);
                SetProductTooltip(txtZvyhodnenaCena, Texts2.ForAdvantageousPrice, txtCenaZvyhodnena.Text);
            }              
            UpdateTextBoxTooltip(txtCenaZvyhodnena);
        }

        /// <summary>
        /// Same pattern for the wholesale price, feeding the tooltip of the wholesale sold-count
        /// box.
        /// </summary>
        private void txtCenaVelkoObchodni_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                FilterNumericTextBox(txtCenaVelkoObchodni);
                SetProductTooltip(txtVelkoObchodniCena, Texts2.ForWholesalePrice, txtCenaVelkoObchodni.Text);
            }
            UpdateTextBoxTooltip(txtCenaVelkoObchodni);
        }

        /// <summary>
        /// Unlike the price boxes, the exchange rate is filtered with FilterNumericInput on every
        /// change, including the fill done by LoadItem.
        /// </summary>
        private void txtKurz_TextChanged(object sender, EventArgs e)
        {
            FilterNumericInput(txtKurz);
            UpdateTextBoxTooltip(txtKurz);
        }
        /// <summary>
        /// Once the form is live, editing the produced-piece count recomputes the remaining count
        /// straight away instead of waiting for LoadCustomerList.
        /// </summary>
        private void txtVyrobenoKusu_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                FilterNumericTextBox(txtVyrobenoKusu);
                if (!string.IsNullOrEmpty(txtVyrobenoKusu.Text))
                {
                    // remaining = produced − sold at standard − sold at advantageous − sold
                    // wholesale. For example, 100 produced with counts 5, 3 and 2 gives 90. Each
                    // operand must be an integer string, because Convert.ToInt32 throws on text
                    // that is not an integer.
                    txtZbyva.Text = (Convert.ToInt32(txtVyrobenoKusu.Text) - Convert.ToInt32(txtStandardniCena.Text) - Convert.ToInt32(txtZvyhodnenaCena.Text) - Convert.ToInt32(txtVelkoObchodniCena.Text)).ToString();                
                }
            }
            UpdateTextBoxTooltip(txtVyrobenoKusu);
        }


        /// <summary>
        /// Runs from the "refresh items" entry in the button group's context menu. It re-enables
        /// and clears the closed and deleted flags, so the next SaveItem writes both fields empty,
        /// and it re-enables copy and both save buttons. Clearing chkSmazano raises
        /// chkSmazano_CheckedChanged, which acts only when the box becomes checked.
        /// </summary>
        private void UnlockButtons_Click(object sender, EventArgs e)
        {
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;

            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;

            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        /// <summary>
        /// Builds the context menus in code because their captions come from Texts2 and their icons
        /// from smallImageList. MedalSaleForm_Load calls it once, after ApplyTexts. The image
        /// indexes refer to the order of images in smallImageList as set up in the designer, so
        /// reordering that list changes these icons.
        /// </summary>
        private void CreateContextMenus()
        {
            //GBOX BUTTONY
            ContextMenuStrip gbButtonyContextMenuStrip = new ContextMenuStrip();

            // The only entry of the button group's menu leads to UnlockButtons_Click.
            ToolStripMenuItem gbButtonyMenuItem2 = new ToolStripMenuItem(Texts2.RefreshItems);

            gbButtonyMenuItem2.Image = this.smallImageList.Images[34];

            gbButtonyMenuItem2.Click += new EventHandler(this.UnlockButtons_Click);

            gbButtonyContextMenuStrip.Items.Add(gbButtonyMenuItem2);                      

            //Naviaže ContextMenuStrip na GroupBox

            this.gbButtny.ContextMenuStrip = gbButtonyContextMenuStrip;
            #region PictureBoxy Fotky

            //obrazek1   

            ContextMenuStrip pbIVO1ContextMenuStrip = new ContextMenuStrip();

            // The obverse menu has three entries. Insert always shows the file dialog, because
            // SelectObversePicture_Click passes otevritExistujici false. Remove stores
            // ClearPicture's result as the new path. Open hands the stored path to OpenFile.
            ToolStripMenuItem pbIVO1MenuItem1 = new ToolStripMenuItem(Texts2.InsertImage);

            ToolStripMenuItem pbIVO1MenuItem2 = new ToolStripMenuItem(Texts2.RemoveImage);

            ToolStripMenuItem pbIVO1MenuItem3 = new ToolStripMenuItem(Texts2.OpenImage);

            pbIVO1MenuItem1.Image = smallImageList.Images[53];

            pbIVO1MenuItem2.Image = smallImageList.Images[19];

            pbIVO1MenuItem3.Image = smallImageList.Images[54];

            pbIVO1MenuItem1.Click += new EventHandler(SelectObversePicture_Click);

            pbIVO1MenuItem2.Click += new EventHandler((s,ev) =>
                                                           {
                                                               // ClearPicture receives the current path and its
                                                               // return value becomes the stored obverse path.
                                                               RecordLines[1] = ClearPicture(obrazek1, zastupnyObrazek1, RecordLines[1]);
                                                           });

            pbIVO1MenuItem3.Click += new EventHandler((s, ev) =>
                                                           {
                                                               OpenFile(RecordLines[1]);
                                                           });


            pbIVO1ContextMenuStrip.Items.Add(pbIVO1MenuItem1);

            pbIVO1ContextMenuStrip.Items.Add(pbIVO1MenuItem2);

            pbIVO1ContextMenuStrip.Items.Add(pbIVO1MenuItem3);

            // One strip object serves both the image and its placeholder, so the menu works
            // whichever of the two is visible.
            obrazek1.ContextMenuStrip = pbIVO1ContextMenuStrip;

            zastupnyObrazek1.ContextMenuStrip = pbIVO1ContextMenuStrip;


            //obrazek2

            ContextMenuStrip obrazek2ContextMenuStrip = new ContextMenuStrip();

            // The reverse menu mirrors the obverse one, working on obrazek2, zastupnyObrazek2 and
            // RecordLines[2].
            ToolStripMenuItem obrazek2MenuItem1 = new ToolStripMenuItem(Texts2.InsertImage);

            ToolStripMenuItem obrazek2MenuItem2 = new ToolStripMenuItem(Texts2.RemoveImage);

            ToolStripMenuItem obrazek2MenuItem3 = new ToolStripMenuItem(Texts2.OpenImage);

            obrazek2MenuItem1.Image = smallImageList.Images[53];

            obrazek2MenuItem2.Image = smallImageList.Images[19];

            obrazek2MenuItem3.Image = smallImageList.Images[54];

            obrazek2MenuItem1.Click += new EventHandler(SelectReversePicture_Click);

            obrazek2MenuItem2.Click += new EventHandler((s, ev) =>
                                                                {
                                                                    RecordLines[2] = ClearPicture(obrazek2, zastupnyObrazek2, RecordLines[2]);
                                                                });

            obrazek2MenuItem3.Click += new EventHandler((s, ev) =>
                                                                {
                                                                    OpenFile(RecordLines[2]);
                                                                });


            obrazek2ContextMenuStrip.Items.Add(obrazek2MenuItem1);

            obrazek2ContextMenuStrip.Items.Add(obrazek2MenuItem2);

            obrazek2ContextMenuStrip.Items.Add(obrazek2MenuItem3);

            obrazek2.ContextMenuStrip = obrazek2ContextMenuStrip;

            zastupnyObrazek2.ContextMenuStrip = obrazek2ContextMenuStrip;

            #endregion
            #region GridView
            //Seznam zákazníků  

            ContextMenuStrip pbSeznamZakazniku = new ContextMenuStrip();

            // The customer grid menu adds a customer through AddCustomer or removes the selected
            // rows through RemoveCustomer. Both end by reloading the list and saving the record.
            ToolStripMenuItem pbSeznamZakazniku1 = new ToolStripMenuItem(Texts2.AddCustomers);

            ToolStripMenuItem pbSeznamZakazniku2 = new ToolStripMenuItem(Texts2.RemoveCustomers);

            pbSeznamZakazniku1.Image = smallImageList.Images[61];

            pbSeznamZakazniku2.Image = smallImageList.Images[63];

            pbSeznamZakazniku1.Click += new EventHandler((s,ev) =>
                                                              {
                                                                  AddCustomer();
                                                              });

            pbSeznamZakazniku2.Click += new EventHandler((s, ev) =>
                                                              {
                                                                  RemoveCustomer(s, ev);
                                                              });


            pbSeznamZakazniku.Items.Add(pbSeznamZakazniku1);

            pbSeznamZakazniku.Items.Add(pbSeznamZakazniku2);

            gridSeznamZakazniku.ContextMenuStrip = pbSeznamZakazniku;

           #endregion

            #region Kontextová menu textových polí

            // Each number matches the catalogue field that LoadItem reads into the box: txtPopis
            // is field 7, txtEvidCislo field 35, txtZbyva field 47. The pairs stay consistent with
            // LoadItem and SaveItem.
            AddFullContextMenu(txtPopis,                                7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtTypVyznamenani,                       8, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtStat,                                 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial,                             10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRozmery,                              11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtHmotnost,                             12, Texts2, UseFormattedCodes);

            AddFullContextMenu(txtAutor,                                15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura,                           16, Texts2, UseFormattedCodes);

            AddFullContextMenu(txtMena,                                 18, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLetopocet,                            20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobenoKusu,                         21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobce,                              23, Texts2, UseFormattedCodes);

            AddFullContextMenu(txtCenaStandardni,                       26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaZvyhodnena,                       27, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCenaVelkoObchodni,                    28, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni,                              30, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKurz,                                 31, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo,                         34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo,                            35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZvyhodnenaCena,                       39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVelkoObchodniCena,                    40, Texts2, UseFormattedCodes);
            
            // The note box gets only copy and paste. Its text is not stored in a catalogue field
            // by SaveItem but in its own file under Poznamky.
            AddCopyPasteContextMenu(txtPoznamkaDetail,                     Texts2.CopyText, Texts2.PasteText);

            AddFullContextMenu(txtLicVyznamenani,                       43, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRubVyznamenani,                       44, Texts2, UseFormattedCodes);

            AddFullContextMenu(txtZiskanoKde,                           46, Texts2, UseFormattedCodes);

            AddFullContextMenu(txtStandardniCena,                       48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZbyva,                                47, Texts2, UseFormattedCodes);

            #endregion

        }
      
        #region Přidání zákazníka

        /// <summary>
        /// Opens AddCustomerForm to record a sale of this item. It refuses when the remaining count
        /// is empty or below 1; for example, "0" shows CannotAddRemainderBelowOne and nothing
        /// opens. A new record is saved first so that it has a number and a GUID. The dialog
        /// receives the remaining count, PageSize and CurrentItemNumber. On OK the list is reloaded
        /// and the record saved.
        /// </summary>
        private void AddCustomer()
        {            
            if(string.IsNullOrEmpty(txtZbyva.Text))
            {
                MessageBox.Show(Texts2.CannotAddPieceCountMissing, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // txtZbyva must hold an integer here, because Convert.ToInt32 throws on anything else.
            if(Convert.ToInt32(txtZbyva.Text) < 1)
            {
                MessageBox.Show(Texts2.CannotAddRemainderBelowOne, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            // PageSize 0 means the record is not yet in the catalogue. SaveItem assigns its number
            // and the GUID in CurrentItemNumber that sale lines refer to.
            if (PageSize == 0)
            {             
                SaveItem();
            }

            AddCustomerForm pcg = new AddCustomerForm(AppFolder, 
                                                                                Texts2, ButtonColor, BackgroundColor, TextBoxColor, 
                                                                                Manufacturer, Series, Variant2,
                                                                                txtZbyva.Text,                                                                                                                                                                 
                                                                                PageSize, CurrentItemNumber, ItemKey, UseFormattedCodes);                                                                       
            if (pcg.ShowDialog() == DialogResult.OK)
            {
                // The reload comes first so that fields 39, 40, 47 and 48, which SaveItem writes
                // from the count boxes, receive the counts that include the new sale.
                LoadCustomerList();
                SaveItem();
            }
        }

        #endregion
        
        #region Seznam zákazníků

        /// <summary>
        /// Recomputes everything that depends on sales. The remaining count restarts at the
        /// produced count and the three sold counts at DigitZero. Every *.ptr in AppFolder\Obchod
        /// is scanned, and each line whose field 7 equals this record's GUID is one sale, with its
        /// quantity in field 15. For example, 20 produced with a sale of 3 to a kind-"1" customer
        /// and 2 to a kind-"3" customer ends with remaining 15, wholesale 3 and standard 2. Any
        /// exception is shown in a message box, and the grid stays empty because rows are added
        /// only after all files are read.
        /// </summary>
        private void LoadCustomerList()
        {
            try
            {      
                gridSeznamZakazniku.Rows.Clear();

                // The remaining count is rebuilt from scratch, so the value LoadItem read from
                // field 47 is replaced.
                txtZbyva.Text = txtVyrobenoKusu.Text;
                txtVelkoObchodniCena.Text = DigitZero;
                txtZvyhodnenaCena.Text = DigitZero;
                txtStandardniCena.Text = DigitZero;


                List<string> zakaznici = new List<string>();

                #region Obchod

                // The Obchod folder must exist. Otherwise GetFiles throws and the catch below
                // reports it.
                DirectoryInfo di = new DirectoryInfo(AppFolder + "\\Obchod\\");

                foreach (FileInfo fi in di.GetFiles("*.ptr"))
                {               
                    
                    string s = fi.Name;

                    StreamReader ctec = new StreamReader(AppFolder + "\\Obchod\\" + s);
                    
                    string k = "";

                    while (!ctec.EndOfStream)
                    {
                        k = ctec.ReadLine();

                        if (!string.IsNullOrEmpty(k))
                        {
                            string[] rozlozenaVetaObch = null;

                            rozlozenaVetaObch = k.Split(';');

                            // Field 7 of a sale line holds the GUID that SaveItem writes into
                            // field 6 of a catalogue line. CurrentItemNumber is that GUID for this
                            // record.
                            if (rozlozenaVetaObch[7] == CurrentItemNumber )//Kontrola, zda je v souboru pražetěný Guid, když ano, tak načte detailní záznam z konkrétního ID
                            {                                
                                // The customer's own record is looked up in the catalogue file
                                // whose name joins fields 2, 3 and 4 of the sale line, using field
                                // 0 of the sale line as the key.
                                string[] rozlozenaVetaKat = FindRecordByField6(AppFolder + "\\Katalogy\\" + rozlozenaVetaObch[2] + rozlozenaVetaObch[3] + rozlozenaVetaObch[4] + ".ptr", rozlozenaVetaObch[0]);
                                
                                // Each row is stored as one ';'-joined string so that it can be
                                // sorted. Its parts are, in grid column order: customer name
                                // (customer fields 7 and 8 separated by a space), customer field
                                // 35, sold quantity, customer field 6, this item's GUID, then
                                // customer fields 1, 2, 3 and 4.
                                zakaznici.Add(rozlozenaVetaKat[7]+ " " + rozlozenaVetaKat[8] + ";" + rozlozenaVetaKat[35] + ";" + rozlozenaVetaObch[15] + ";" + rozlozenaVetaKat[6] + ";" + CurrentItemNumber + ";" + rozlozenaVetaKat[1] + ";" + rozlozenaVetaKat[2] + ";" + rozlozenaVetaKat[3] + ";" + rozlozenaVetaKat[4]);
                                // Every sale lowers the remaining count by its quantity, whatever
                                // the customer kind.
                                txtZbyva.Text = (Convert.ToInt32(txtZbyva.Text) - Convert.ToInt32(rozlozenaVetaObch[15])).ToString();
                                //Vypočítá zvýhodněné ceny, které jsou rezervované
                                                            
                                if (rozlozenaVetaKat[14] == "1")
                                {
                                    // Customer field 14 selects which count is raised: "1" adds to
                                    // the wholesale count, "2" to the advantageous count, and any
                                    // other value to the standard count.
                                    txtVelkoObchodniCena.Text = (Convert.ToInt32(txtVelkoObchodniCena.Text) + Convert.ToInt32(rozlozenaVetaObch[15])).ToString();
                                }
                                else if (rozlozenaVetaKat[14] == "2")
                                {
                                    txtZvyhodnenaCena.Text = (Convert.ToInt32(txtZvyhodnenaCena.Text) + Convert.ToInt32(rozlozenaVetaObch[15])).ToString();
                                }
                                else
                                {
                                    txtStandardniCena.Text = (Convert.ToInt32(txtStandardniCena.Text) + Convert.ToInt32(rozlozenaVetaObch[15])).ToString();
                                }

                            }
                        }
                    }

                    ctec.Close();
                }

                // Sorts the joined strings with the default string comparison. Because each string
                // starts with the customer name, rows come out ordered by name.
                zakaznici.Sort();

                string[] re;

                foreach (string ack in zakaznici)
                {
                    re = null;
                    re = ack.Split(';');                    
                    // The nine parts fill the nine grid columns in order. Only name, record number
                    // and quantity are visible; the other six columns are hidden and carry the
                    // keys that RemoveCustomer needs.
                    gridSeznamZakazniku.Rows.Add(re[0], re[1], re[2], re[3], re[4], re[5], re[6], re[7], re[8]);
                }
                #endregion
            }
                catch (Exception df)
                {
                    MessageBox.Show(df.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
        }

        /// <summary>
        /// Deletes the sales of the selected grid rows from their sale files. For each row the file
        /// is AppFolder\Obchod\ + hidden cells 5, 6, 7 + "_" + cell 8 as an integer + ".ptr"; cells
        /// "A", "B", "C" and "012" give ABC_12.ptr. The kept lines are written to a file of the
        /// same name under Temp, which is then copied over the original and deleted. The list is
        /// always reloaded and the record saved afterwards, even when nothing was selected, so the
        /// stored counts follow the files.
        /// </summary>
        private void RemoveCustomer(object sender, EventArgs e)
        {
            try
            {
                int pocetVybranych = gridSeznamZakazniku.Rows.GetRowCount(DataGridViewElementStates.Selected);
                                    
                if (pocetVybranych > 0)
                {
                    for (int i = 0; i < pocetVybranych; i++)
                    {                        
                        StringBuilder zapis = new StringBuilder();
                        DataGridViewRow vybranyRadek = gridSeznamZakazniku.SelectedRows[i];
                        #region Stažení jenolžky a smazání ze souboru
                        if (File.Exists(AppFolder + "\\Obchod\\" + vybranyRadek.Cells[5].Value.ToString() + vybranyRadek.Cells[6].Value.ToString() + vybranyRadek.Cells[7].Value.ToString() + "_" + Convert.ToInt32(vybranyRadek.Cells[8].Value) + ".ptr") == true)
                        {
                            // Cell 4 holds this item's GUID. The lines returned by
                            // ReadRecordsExcludingCategory for it are the only ones considered for
                            // keeping.
                            List<string> zaznamy = ReadRecordsExcludingCategory(AppFolder + "\\Obchod\\" + vybranyRadek.Cells[5].Value.ToString() + vybranyRadek.Cells[6].Value.ToString() + vybranyRadek.Cells[7].Value.ToString() + "_" + Convert.ToInt32(vybranyRadek.Cells[8].Value) + ".ptr", vybranyRadek.Cells[4].Value.ToString(), true);
                            // The temp file is opened for overwriting, so a file left by an
                            // earlier failure is discarded.
                            StreamWriter zapisovac = new StreamWriter(AppFolder + "\\" + "Temp" + "\\" + vybranyRadek.Cells[5].Value.ToString() + vybranyRadek.Cells[6].Value.ToString() + vybranyRadek.Cells[7].Value.ToString() + "_" + Convert.ToInt32(vybranyRadek.Cells[8].Value) + ".ptr", false, Encoding.UTF8);
                            try
                            {
                                string[] polozky;
                                foreach (string radek in zaznamy)
                                {
                                    polozky = null;
                                    polozky = radek.Split(';');
                                    // Of those lines, every one whose field 8 equals this record's
                                    // number is dropped and all others are written back. Field 8
                                    // must be an integer string, or Convert.ToInt32 throws and the
                                    // catch reports it.
                                    if (Convert.ToInt32(polozky[8]) != PageSize)
                                    {
                                        // The builder is cleared before each line, so every Write
                                        // call outputs exactly one line with its line break.
                                        zapis.Remove(0, zapis.Length);
                                        zapis.AppendLine(radek);
                                        zapisovac.Write(zapis.ToString());
                                    }
                                }
                                zapisovac.Close();
                            }
                            finally
                            {
                                if (zapisovac != null)
                                    zapisovac.Dispose();
                            }
                            string docasnySoubor = AppFolder + "\\" + "Temp" + "\\" + vybranyRadek.Cells[5].Value.ToString() + vybranyRadek.Cells[6].Value.ToString() + vybranyRadek.Cells[7].Value.ToString() + "_" + Convert.ToInt32(vybranyRadek.Cells[8].Value) + ".ptr";

                            // The temp file is the only full copy of the kept lines until CopyFile
                            // has replaced the sale file, so it is deleted only after the copy.
                            CopyFile(docasnySoubor, AppFolder + "\\" + "Obchod" + "\\" + vybranyRadek.Cells[5].Value.ToString() + vybranyRadek.Cells[6].Value.ToString() + vybranyRadek.Cells[7].Value.ToString() + "_" + Convert.ToInt32(vybranyRadek.Cells[8].Value) + ".ptr");

                            DeleteFile(AppFolder + "\\" + "Temp" + "\\" + vybranyRadek.Cells[5].Value.ToString() + vybranyRadek.Cells[6].Value.ToString() + vybranyRadek.Cells[7].Value.ToString() + "_" + Convert.ToInt32(vybranyRadek.Cells[8].Value) + ".ptr");
                        }
                        #endregion
                    }
                }
                    // Reloading before saving lets SaveItem write counts that no longer include
                    // the removed sales.
                    LoadCustomerList();
                    SaveItem();                
            }
                catch (Exception df)
                {
                    MessageBox.Show(df.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
        }

        #endregion

        /// <summary>
        /// The catalogue line as this card reads and writes it. Trade coins and trade medals
        /// (CoinDetailForm2) keep the occasion in field 30 and the storage in field 33.
        /// </summary>
        internal virtual string[] ReadFields(string[] fields)
        {
            // LoadItem passes every split catalogue line through this method before reading fields
            // 7 to 57. The base version returns the array as it is, so indexes are read as
            // written.
            return fields;
        }

        internal virtual string WriteFields(string line)
        {
            // SaveItem calls this with the whole joined record, already stripped of CR and LF, and
            // appends "\r\n" to whatever it returns. A subclass that reshapes the line must keep
            // it on one physical line.
            return line;
        }

        /// <summary>
        /// The order of steps matters. ApplyTexts sets the localized title before BaseTitle
        /// captures it and the manufacturer, series and variant suffix is appended. ItemCode must
        /// exist before LoadItem or the catalogue path is built. LoadCustomerList needs
        /// CurrentItemNumber and the produced count from LoadItem. IsModified becomes true last, so
        /// the numeric filters skip the loading fills.
        /// </summary>
        private void MedalSaleForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ApplyColorTheme();
            PadRecordLines();
            // BuildLicensePrefix must run before any SaveItem, because CheckLicense compares each
            // licence-file line against ReportFooter.
            BuildLicensePrefix();
            ApplyTexts();

            BaseTitle = this.Text;
            // The picker shows today's date but starts unchecked. SaveItem therefore writes empty
            // year, month and day fields unless the user ticks it or LoadItem finds a stored date.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;

            this.Text += " - " + Manufacturer + " - " + Series + " - " + Variant2;

            // ItemCode names the catalogue file and prefixes every image, note and price file of
            // this record.
            ItemCode = Manufacturer + Series + Variant2;
            
            //Ikony na tlačítcích
            CreateContextMenus();

            // An existing record is loaded. For a new one, IsReadOnly only records whether the
            // catalogue file is missing; SaveItem then numbers the first record 1 instead of
            // calling GetNextRecordNumber.
            if (PageSize > 0)
            {
                LoadItem();
            }
            else
            {
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }

            // Runs once here, and again on every change of the four required fields through
            // RequiredField_TextChanged.
            ValidateRequiredFields();

            ConfigureToolTipTimings();

            // Also runs for a new record, which sets the remaining count to the produced count and
            // the sold counts to zero.
            LoadCustomerList();

            IsModified = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Description, type, record number and catalogue number are the required fields. Each one
        /// is shown through a different error provider instance from the base form, so their error
        /// icons are independent.
        /// </summary>
        private void ValidateRequiredFields()
        {
            ShowTextBoxError(txtPopis,                   Texts2.RequiredField, TextErrorProvider, DescriptionFieldWidth, null);
            ShowTextBoxError(txtTypVyznamenani,          Texts2.RequiredField, RequiredErrorProvider, TypeFieldWidth, null);
            ShowTextBoxError(txtEvidCislo,               Texts2.RequiredField, ComboErrorProvider, RecordNumberFieldWidth, null);
            ShowTextBoxError(txtKatalogCislo,            Texts2.RequiredField, GeneralErrorProvider, CatalogNumberFieldWidth, null);
      
        }

        /// <summary>
        /// The designer attaches this to txtPopis, txtTypVyznamenani, txtEvidCislo and
        /// txtKatalogCislo.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }

        private void BuildLicensePrefix()
        {
            // CheckLicense compares the first six characters of each licence line with this value,
            // so only a value exactly six characters long can ever match.
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.LicensePrefixPart + RarityCode;
        }

        #region Zkontrolování licencí

        //Kontrola registru
        private bool IsRegistryKeyValid(string hodnota, string ocekavanyKlic)
        {
            // Translates hodnota one character at a time into a token string and compares the
            // result with ocekavanyKlic. The if-else chain is tested top to bottom, so the first
            // matching branch decides a character's token, and any character matching none adds
            // RegistryTokenOther. Several different characters yield the same token, so the
            // translation cannot be reversed. A null or empty hodnota returns false.
            bool bl = false;
            if (!string.IsNullOrEmpty(hodnota))
            {
                string zo = string.Empty;
                for (int i = 0; i < hodnota.Length; i++)
                {
                    string znak = "";
                    znak = hodnota.Substring(i, 1);
                    if (znak == Texts2.KeyCharA)
                    {
                        zo += Texts2.RegistryTokenA;
                    }
                    else if (znak == Texts2.KeyCharB)
                    {
                        zo += RArsFormat;
                    }
                    else if (znak == Texts2.KeyCharC)
                    {
                        zo += Texts2.RegistryTokenC;
                    }
                    else if (znak == Texts2.KeyCharD)
                    {
                        zo += Texts2.RegistryTokenD;
                    }
                    else if (znak == PatternTokenFive)
                    {
                        zo += PatternTokenSgr;
                    }
                    else if (znak == PatternTokenSix)
                    {
                        zo += Texts2.RegistryTokenSix;
                    }
                    else if (znak == PatternTokenSeven)
                    {
                        zo += PatternTokenCs;
                    }
                    else if (znak == Texts2.KeyCharE)
                    {
                        zo += PatternTokenWe21;
                    }
                    else if (znak == Texts2.KeyCharF)
                    {
                        zo += PatternTokenWe;
                    }
                    else if (znak == PatternTokenZero)
                    {
                        zo += Texts2.RegistryTokenZero;
                    }

                    else if (znak == PatternTokenDash)
                    {
                        zo += Texts2.RegistryTokenDash;
                    }
                    else if (znak == PatternTokenOLetter)
                    {
                        zo += Texts2.RegistryTokenO;
                    }
                    else if (znak == Texts2.KeyCharG)
                    {
                        zo += Texts2.RegistryTokenG;
                    }
                    else if (znak == PatternTokenMLetter)
                    {
                        zo += Texts2.RegistryTokenG;
                    }
                    else if (znak == PatternTokenALetter)
                    {
                        zo += PatternTokenTO0;
                    }
                    else if (znak == Texts2.KeyCharH)
                    {
                        zo += PatternTokenWetO;
                    }
                    else if (znak == PatternTokenCLetter)
                    {
                        zo += Texts2.RegistryTokenDash;
                    }
                    else if (znak == Texts2.KeyCharI)
                    {
                        zo += Texts2.RegistryTokenZero;
                    }
                    else if (znak == PatternTokenFLetter)
                    {
                        zo += PatternToken27ap;
                    }
                    else
                    {
                        zo += Texts2.RegistryTokenOther;
                    }
                }
                // bl is still false at this point, so the extra AreEqualIfEnabled test always runs
                // when the translated string matches. Both must hold for true.
                if (zo == ocekavanyKlic)
                {
                    if (bl == false)
                    {
                        if (AreEqualIfEnabled(false, PatternTokenWxP ,Texts2.LicenseCompareValue))
                        {
                            bl = true;
                        }
                    }
                }
            }
            return bl;
        }

        //Kontrola klíče
        private bool IsLicenseKeyValid(string hardwareId, string zalozniId, string ocekavanyKlic)
        {
            // Accepts the key on the first of three checks that passes. The first two use
            // IsRegistryKeyValid with hardwareId and then with the backup id from GetHardwareId.
            // The third translates hardwareId with a second token table, compares it with the key,
            // requires AreEqualIfEnabled(true, ...) and finally needs the translated string to be
            // one of the known codes.
            bool bl = false;

            if (IsRegistryKeyValid(hardwareId, ocekavanyKlic))
            {
                return true;
            }
            if (IsRegistryKeyValid(zalozniId, ocekavanyKlic))
            {
                return true;
            }
            
            if (!string.IsNullOrEmpty(hardwareId))
            {
                string az = string.Empty;
                // This loop uses the same character tests as IsRegistryKeyValid in the same order
                // but appends the Key* tokens, so one hardware id produces a different string
                // here.
                for (int i = 0; i < hardwareId.Length; i++)
                {
                    string znak = "";
                    znak = hardwareId.Substring(i, 1);
                    if (znak == Texts2.KeyCharA)
                    {
                        az += Texts2.KeyTokenA;
                    }
                    else if (znak == Texts2.KeyCharB)
                    {
                        az += ZprFormat;
                    }
                    else if (znak == Texts2.KeyCharC)
                    {
                        az += Texts2.KeyTokenC;
                    }
                    else if (znak == Texts2.KeyCharD)
                    {
                        az += Texts2.KeyTokenD;
                    }
                    else if (znak == PatternTokenFive)
                    {
                        az += PatternTokenF;
                    }
                    else if (znak == PatternTokenSix)
                    {
                        az += Texts2.KeyTokenSix;
                    }
                    else if (znak == PatternTokenSeven)
                    {
                        az += PatternTokenA;
                    }
                    else if (znak == Texts2.KeyCharE)
                    {
                        az += PatternTokenRWe;
                    }
                    else if (znak == Texts2.KeyCharF)
                    {
                        az += PatternTokenDigits;
                    }
                    else if (znak == PatternTokenZero)
                    {
                        az += Texts2.KeyTokenZero;
                    }
                    else if (znak == PatternTokenDash)
                    {
                        az += Texts2.KeyTokenDash;
                    }
                    else if (znak == PatternTokenOLetter)
                    {
                        az += Texts2.KeyTokenO;
                    }
                    else if (znak == Texts2.KeyCharG)
                    {
                        az += Texts2.KeyTokenG;
                    }
                    else if (znak == PatternTokenMLetter)
                    {
                        az += Texts2.KeyTokenM;
                    }
                    else if (znak == PatternTokenALetter)
                    {
                        az += PatternTokenO0tR;
                    }
                    else if (znak == Texts2.KeyCharH)
                    {
                        az += PatternTokenO0R;
                    }
                    else if (znak == PatternTokenCLetter)
                    {
                        az += PatternTokenO0t;
                    }
                    else if (znak == Texts2.KeyCharI)
                    {
                        az += Texts2.KeyTokenI;
                    }
                    else if (znak == PatternTokenFLetter)
                    {
                        az += PatternToken26tw;
                    }
                    else
                    {
                        az += Texts2.KeyTokenOther;
                    }
                }
                if (az == ocekavanyKlic)
                {
                    if (bl == false)
                    {
                        if (AreEqualIfEnabled(true, PatternTokenWxP, Texts2.LicenseCompareValue))
                        {
                            bl = true;
                        }
                    }
                }
                // Only a string that already matched the key and passed AreEqualIfEnabled is then
                // checked against the known-code list.
                if (bl)
                {
                    bl = IsKnownLicenseCode(az);
                }
            }
            return bl;
        }

        //Porovnání odkazu na disk s vloženým číslem            
        private bool IsKnownLicenseCode(string kod)
        {
            // Splits Texts2.KnownLicenseCodes on ';' and returns true on the first exact,
            // case-sensitive match.
            bool bl = false;
            string[] zname = null;
            zname = Texts2.KnownLicenseCodes.Split(';');
            foreach (string znamyKod in zname)
            {
                if (kod == znamyKod)        
                {                    
                    return true;
                }
            }
            return bl;
        }

        #endregion
        
        #region Načíst další a zpet-===================================================

        #region Prechazi  
        /// <summary>
        /// Fills the form from the catalogue line whose field 0 equals ItemKey and whose field 4
        /// parses to PageSize. The scan does not stop at a match, so if several lines match, the
        /// last one wins. Images are loaded before the file is read, from
        /// Obrazky\&lt;ItemCode&gt;_&lt;number&gt; with suffix "a" or "b". Any exception, such as a
        /// non-numeric field 4 or a line with too few fields, aborts the load and shows the
        /// exception text.
        /// </summary>
        private void LoadItem()
        {
            // A missing catalogue file sets IsReadOnly, and the StreamReader below then throws
            // into the catch.
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);                         
                        

            try
            {
                StreamReader ctec = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
               
                string k = "";
                string[] polozky=null;
                #region Vlozeni obrazku
                while (!ctec.EndOfStream)
                {
                    k = ctec.ReadLine();

                    if (!string.IsNullOrEmpty(k))
                    {
                        // Each line goes through ReadFields so that a derived form can remap
                        // fields before the fixed indexes below are read.
                        polozky = ReadFields(k.Split(';'));

                        if (Convert.ToString(polozky[0]) == ItemKey && Convert.ToInt32(polozky[4]) == PageSize)
                        {                           
                            // Field 6 holds the record's GUID, which sale lines in Obchod refer to
                            // in their field 7.
                            CurrentItemNumber = polozky[6].ToString();

                            // SaveItem replaces ';' with SemicolonMarker in every text field. Each
                            // read reverses that, so a ';' typed by the user survives the round
                            // trip.
                            txtPopis.Text                               = Convert.ToString(polozky[7]).Replace(SemicolonMarker, ";");
                            txtTypVyznamenani.Text                      = Convert.ToString(polozky[8]).Replace(SemicolonMarker, ";");

                            txtStat.Text                                = Convert.ToString(polozky[9]).Replace(SemicolonMarker, ";");
                            txtMaterial.Text                            = Convert.ToString(polozky[10]).Replace(SemicolonMarker, ";");
                            txtRozmery.Text                             = Convert.ToString(polozky[11]).Replace(SemicolonMarker, ";");
                            txtHmotnost.Text                            = Convert.ToString(polozky[12]).Replace(SemicolonMarker, ";");


                            txtAutor.Text                               = Convert.ToString(polozky[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text                          = Convert.ToString(polozky[16]).Replace(SemicolonMarker, ";");


                            txtMena.Text                                = Convert.ToString(polozky[18]).Replace(SemicolonMarker, ";");
                            txtLetopocet.Text                           = Convert.ToString(polozky[20]).Replace(SemicolonMarker, ";");
                            txtVyrobenoKusu.Text                        = Convert.ToString(polozky[21]).Replace(SemicolonMarker, ";");
                            txtVyrobce.Text                             = Convert.ToString(polozky[23]).Replace(SemicolonMarker, ";");
                                                       
                                                                                        
                            txtCenaStandardni.Text                      = Convert.ToString(polozky[26]).Replace(SemicolonMarker, ";");
                            txtCenaZvyhodnena.Text                      = Convert.ToString(polozky[27]).Replace(SemicolonMarker, ";");
                            txtCenaVelkoObchodni.Text                   = Convert.ToString(polozky[28]).Replace(SemicolonMarker, ";");

                            

                            txtUlozeni.Text                             = Convert.ToString(polozky[30]).Replace(SemicolonMarker, ";");
                            txtKurz.Text                                = Convert.ToString(polozky[31]).Replace(SemicolonMarker, ";");

                            txtKatalogCislo.Text                        = Convert.ToString(polozky[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text                           = Convert.ToString(polozky[35]).Replace(SemicolonMarker, ";");


                            // Fields 39, 40, 47 and 48 hold the sold and remaining counts from the
                            // last save. LoadCustomerList, which Load runs afterwards, recomputes
                            // and overwrites them.
                            txtZvyhodnenaCena.Text                      = Convert.ToString(polozky[39]).Replace(SemicolonMarker, ";");
                            txtVelkoObchodniCena.Text                   = Convert.ToString(polozky[40]).Replace(SemicolonMarker, ";");

                            // Flags are stored as DigitOne or left empty. Only DigitOne ticks a
                            // box; anything else leaves the designer default, which is unchecked.
                            if (Convert.ToString(polozky[41]) == DigitOne)
                            {
                                chkMimoSbirku.Checked = true;
                            }

                            // The note file under Poznamky takes priority. SaveItem always writes
                            // field 42 empty, so the field-42 fallback only finds text on lines
                            // that carry a note there.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\" + "Poznamky" + "\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");


                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                txtPoznamkaDetail.Text = Convert.ToString(polozky[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }

                            txtLicVyznamenani.Text                      = Convert.ToString(polozky[43]).Replace(SemicolonMarker, ";");
                            txtRubVyznamenani.Text                      = Convert.ToString(polozky[44]).Replace(SemicolonMarker, ";");

                            // Multi-line text is stored with EnterMarker in place of CRLF, so the
                            // record stays on one line.
                            txtZiskanoKde.Text                          = Convert.ToString(polozky[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZbyva.Text                               = Convert.ToString(polozky[47]).Replace(SemicolonMarker, ";");
                            txtStandardniCena.Text                      = Convert.ToString(polozky[48]).Replace(SemicolonMarker, ";");


                            // Only field 49 is tested. Fields 49, 50 and 51 are year, month and
                            // day, and all three must then be integers forming a valid date, or
                            // the constructor throws and the load aborts.
                            if (!string.IsNullOrEmpty(Convert.ToString(polozky[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(polozky[49]), Convert.ToInt32(polozky[50]), Convert.ToInt32(polozky[51]));
                                dateZiskanoKdy.Checked = true;
                            }

                            // A closed (field 53) or deleted (field 54) record is locked for
                            // editing through LockFormForReadOnly, which receives both image and
                            // placeholder controls.
                            if (Convert.ToString(polozky[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;

                                LockFormForReadOnly(this,
                                                   obrazek1, zastupnyObrazek1, obrazek2, zastupnyObrazek2,
                                                   null, null, null, null, null, null);
                            }

                            if (Convert.ToString(polozky[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;

                                LockFormForReadOnly(this,
                                                   obrazek1, zastupnyObrazek1, obrazek2, zastupnyObrazek2,
                                                   null, null, null, null, null, null);
                            }

                            // Field 55 holds the date the record was first saved, which SaveItem
                            // carries in SourceNotes. Field 56 holds the date of the last save.
                            // Both are appended to the window title.
                            if (!string.IsNullOrEmpty(Convert.ToString(polozky[55])))
                            {
                                SourceNotes = Convert.ToString(polozky[55]);

                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            if (!string.IsNullOrEmpty(Convert.ToString(polozky[56])))
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(polozky[56]);
                            }

                            // Field 57 is read inside its own try block. If the line has no field
                            // 57, the exception is swallowed and "do not print" stays unchecked.
                            try
                            {
                                if (Convert.ToString(polozky[57]) == DigitOne)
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
                ctec.Close();
                #endregion

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Ulozi aktualni stav jen na disk
        /// <summary>
        /// Writes the form into the catalogue line layout. Fields left empty by the chains of
        /// FieldSeparator2 keep every later value at the index LoadItem reads; for example, the
        /// advantageous sold count stays at field 39. An existing record is rewritten through Temp
        /// and copied back over the catalogue. A new one is appended with a new number and GUID.
        /// Exceptions set saveFailed and are shown in a message box.
        /// </summary>
        private void SaveItem()
        {                                
            // The licence check runs only while UseFormattedCodes is false. CheckLicense itself
            // sets UseFormattedCodes from its result. A failed check cancels and closes the form
            // before anything is written.
            if (!UseFormattedCodes)
            {
                if (!CheckLicense())
                {
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }                
            }

            string uzavreno = string.Empty;
            string smazano = string.Empty;
            string mimo_sbirku = string.Empty;
            string bools = string.Empty;

            // Each check box becomes DigitOne when ticked and an empty field otherwise, matching
            // what LoadItem tests for.
            if (chkSmazano.Checked)
            {
                smazano = DigitOne;
            }
            if (chkUzavreno.Checked)
            {
                uzavreno = DigitOne;
            }
            if (chkMimoSbirku.Checked)
            {
                mimo_sbirku = DigitOne;
            }
            if (chkNetisknout.Checked)
            {
                bools = DigitOne;
            }

            try
            {
                string rok = string.Empty;
                string mesic = string.Empty;
                string den = string.Empty;
                // An unchecked picker writes empty year, month and day, which LoadItem reads as
                // "no date".
                if (dateZiskanoKdy.Checked)
                {
                    rok = dateZiskanoKdy.Value.Year.ToString();
                    mesic = dateZiskanoKdy.Value.Month.ToString();
                    den = dateZiskanoKdy.Value.Day.ToString();

                }
                // The save date is day, month and year joined by '-' without zero padding. It goes
                // into field 56 of an existing record, or into field 55 of a new one.
                string datumUlozeni = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                // An empty produced count is saved as DigitZero. Setting the text raises
                // txtVyrobenoKusu_TextChanged.
                if (string.IsNullOrEmpty(txtVyrobenoKusu.Text))
                {
                    txtVyrobenoKusu.Text = DigitZero;
                }

                if (PageSize > 0)
                {
                    #region Úprava detailu

                    StringBuilder zapis = new StringBuilder();

                    // The lines ReadRecordsExcludingNumber returns for this record number are
                    // written first and the edited line last, so the rewritten record ends up at
                    // the end of the file.
                    List<string> ostatniZaznamy = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);
                    
                    // The temp file is opened for overwriting, so a leftover from an earlier run
                    // is replaced.
                    StreamWriter zapisovac = new StreamWriter(AppFolder + "\\" + "Temp" + "\\" + ItemCode + ".ptr", false, Encoding.UTF8);

                    try
                    {
                        foreach (string radek in ostatniZaznamy)
                        {
                            // The builder is cleared before each line, so every Write outputs one
                            // line.
                            zapis.Remove(0, zapis.Length);
                            zapis.AppendLine(radek);
                            zapisovac.Write(zapis.ToString());
                        }                        

                        zapis.Remove(0, zapis.Length);

                        // This field order is the layout that LoadItem and LoadCustomerList index
                        // into. Field 5 is always DigitOne. Field 55 keeps the first-save date
                        // through SourceNotes, field 56 gets today's save date, and field 57 the
                        // "do not print" flag.
                        zapis.AppendLine(ItemKey + FieldSeparator2 +
                                               Manufacturer + FieldSeparator2 +
                                               Series + FieldSeparator2 +
                                               Variant2 + FieldSeparator2 +
                                               Convert.ToString(PageSize) + FieldSeparator2 +
                                               DigitOne + FieldSeparator2 +

                                               CurrentItemNumber + FieldSeparator2 +
                                               txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtTypVyznamenani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 + FieldSeparator2 +
                                               txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtMena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtLetopocet.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtVyrobenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 + FieldSeparator2 +
                                               txtCenaStandardni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtCenaZvyhodnena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtCenaVelkoObchodni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtKurz.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 + FieldSeparator2 +
                                               txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                               txtZvyhodnenaCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtVelkoObchodniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               mimo_sbirku + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtLicVyznamenani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtRubVyznamenani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                                               txtZbyva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtStandardniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               rok + FieldSeparator2 +
                                               mesic + FieldSeparator2 +
                                               den + FieldSeparator2 +
                                               FieldSeparator2 +
                                               uzavreno + FieldSeparator2 +
                                               smazano + FieldSeparator2 +
                                               SourceNotes + FieldSeparator2 +
                                               datumUlozeni + FieldSeparator2 +
                                               bools + FieldSeparator2);

                        // All CR and LF characters are removed after AppendLine (txtZiskanoKde's
                        // line breaks are already EnterMarker), so the record is one physical line
                        // ending in the single "\r\n" added here.
                        zapisovac.Write(WriteFields(zapis.ToString().Replace("\n", "").Replace("\r", "")) + "\r\n");
                        zapisovac.Close();
                    }
                    finally
                    {
                        if (zapisovac != null)
                            zapisovac.Dispose();
                    }

                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\" + "Temp" + "\\" + ItemCode + ".ptr", AppFolder + "\\" + "Katalogy" + "\\" + ItemCode + ".ptr", true);

                    // The catalogue has already been replaced at this point, so deleting the temp
                    // file loses nothing.
                    DeleteFile(AppFolder + "\\" + "Temp" + "\\" + ItemCode + ".ptr");

                    // The note is kept in its own file, Poznamky\<ItemCode>_<number>.ptr, which
                    // LoadItem reads first.
                    WriteTextFile(AppFolder + "\\" + "Poznamky" + "\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);

                    #endregion
                }
                
                else
                {
                    #region Uložení nového záznamu

                    // A new record gets number 1 when the catalogue file was missing at load time.
                    // Otherwise it gets the number GetNextRecordNumber returns for the existing
                    // file.
                    if (IsReadOnly)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" +  ItemCode + ".ptr");
                    }
                    
                    
                    // The fresh GUID becomes field 6 of the new line. Sales in Obchod refer to it,
                    // and LoadCustomerList matches on it.
                    Guid myGuid = Guid.NewGuid();
                    CurrentItemNumber = myGuid.ToString();

                    StringBuilder zapis = new StringBuilder();
                    // Append mode adds the new line at the end and creates the catalogue file if
                    // it does not exist yet.
                    StreamWriter zapisovac = new StreamWriter(AppFolder + "\\" + "Katalogy" + "\\" + ItemCode + ".ptr", true, Encoding.UTF8);

                    try
                    {
                        // The same layout as above, except that field 55 takes today's date and
                        // field 56 stays empty, since a new record has no earlier edit.
                        zapis.AppendLine(ItemKey + FieldSeparator2 +
                                               Manufacturer + FieldSeparator2 +
                                               Series + FieldSeparator2 +
                                               Variant2 + FieldSeparator2 +
                                               Convert.ToString(PageSize) + FieldSeparator2 +
                                                DigitOne + FieldSeparator2 +

                                               CurrentItemNumber + FieldSeparator2 +
                                               txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtTypVyznamenani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtStat.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 + FieldSeparator2 +
                                               txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtMena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtLetopocet.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtVyrobenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 + FieldSeparator2 +
                                               txtCenaStandardni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtCenaZvyhodnena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtCenaVelkoObchodni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtKurz.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 + FieldSeparator2 +
                                               txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 + FieldSeparator2 + FieldSeparator2 +
                                               txtZvyhodnenaCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtVelkoObchodniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               mimo_sbirku + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtLicVyznamenani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtRubVyznamenani.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               FieldSeparator2 +
                                               txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 +
                                               txtZbyva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               txtStandardniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 +
                                               rok + FieldSeparator2 +
                                               mesic + FieldSeparator2 +
                                               den + FieldSeparator2 +
                                               FieldSeparator2 +
                                               uzavreno + FieldSeparator2 +
                                               smazano + FieldSeparator2 +
                                               datumUlozeni + FieldSeparator2 +
                                               FieldSeparator2 +
                                               bools + FieldSeparator2);

                        zapisovac.Write(WriteFields(zapis.ToString().Replace("\n", "").Replace("\r", "")) + "\r\n");
                        zapisovac.Close();

                        // SourceNotes is set only after the line has been written and closed.
                        // butPresunout_Click reads a non-empty SourceNotes as proof that the new
                        // record was saved.
                        SourceNotes = datumUlozeni;
                    }

                 finally
                    {
                        if (zapisovac != null)
                            zapisovac.Dispose();
                    }
                    // The file now exists, so a later save of another new record, after copy or
                    // move, goes through GetNextRecordNumber instead of taking number 1.
                    IsReadOnly = false;

                    WriteTextFile(AppFolder + "\\" + "Poznamky" + "\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion

        #region Nástroje pro fotografie        

        /// <summary>
        /// Returns the path the caller stores as the side's image path. A closed or deleted record
        /// returns an empty string. When otevritExistujici is true and a path is stored, that path
        /// is opened in the shell and returned unchanged. Otherwise a file dialog is shown: the
        /// chosen file is displayed, moved into Obrazky under the record's name and its new path
        /// returned. Cancelling returns the stored path.
        /// </summary>
        private string SelectPicture(PictureBox obrazek, PictureBox zastupny, string strana, bool otevritExistujici)
        {
            if(chkSmazano.Checked || chkUzavreno.Checked)
            {
                return string.Empty;
            }

            string cesta = string.Empty;

            if (otevritExistujici)
            {
                // The side is chosen by the control's Name as set in the designer, so renaming
                // obrazek1 or obrazek2 there breaks this dispatch.
                if (obrazek.Name == "obrazek1")
                {
                    if (!string.IsNullOrEmpty(RecordLines[1]))
                    {
                        Process.Start(RecordLines[1]);
                        cesta = RecordLines[1];
                        return cesta;
                    }
                }
                else if (obrazek.Name == "obrazek2")
                {
                    if (!string.IsNullOrEmpty(RecordLines[2]))
                    {
                        Process.Start(RecordLines[2]);
                        cesta = RecordLines[2];
                        return cesta;
                    }
                }
            }
            
            OpenFileDialog dialog = new OpenFileDialog();
            // Offers five extensions, one per filter entry, all labelled with Texts2.Images.
            // FilterIndex 1 preselects the first entry.
            dialog.Filter = string.Format
                    ("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);

            dialog.FilterIndex = 1;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                cesta = dialog.FileName;
                string nazevSouboru = dialog.SafeFileName;
                // The extension from GetLastSegment is lowercased and appended after strana. For
                // record 3 and side "a.", a chosen file named like Photo.JPG becomes
                // <ItemCode>_3a.jpg.
                string koncovka = GetLastSegment(nazevSouboru, '.');
                koncovka = koncovka.ToLower();                
                obrazek.ImageLocation = cesta;
                obrazek.Visible = true;
                zastupny.Visible = false;
                // The image is named after the record number, so a new record is saved first. If
                // PageSize is still below 1, SaveItem returned without numbering it (for example
                // after a failed licence check), and nothing is moved.
                if (PageSize < 1)
                {
                    SaveItem();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }
                MoveImageToFolder(cesta, AppFolder, ItemCode + "_" + PageSize.ToString() + strana + koncovka, nazevSouboru, string.Empty);
                // The returned path points into Obrazky, the same place LoadItem loads images
                // from.
                cesta = AppFolder + "\\" + "Obrazky" + "\\" + ItemCode + "_" + PageSize.ToString() + strana + koncovka;
            }
            else
            {
                // After a cancelled dialog, the side's current path is returned so the caller's
                // assignment leaves it unchanged.
                if (strana == "a.")
                {
                    cesta = RecordLines[1];                    
                }

                if (strana == "b.")
                {
                    cesta = RecordLines[2];
                }
            }

            return cesta;
        }
        private void SelectObversePicture_Click(object sender, EventArgs e)
        {
            RecordLines[1] = SelectPicture(obrazek1, zastupnyObrazek1, "a.", false);
        }
        private void SelectReversePicture_Click(object sender, EventArgs e)
        {
            RecordLines[2] = SelectPicture(obrazek2, zastupnyObrazek2, "b.", false);
        }

        #endregion

        /// <summary>
        /// Replaces the designer captions with Texts2 strings. Any exception is swallowed, leaving
        /// the remaining captions as the designer set them.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                this.Text = Texts2.BusinessDecorations;

                gbZakladniInfo.Text = Texts2.BasicInformation;

                lblPopis.Text = Texts2.Description;
                lblTypVyznamenani.Text = Texts2.Type;
                lblMaterial.Text = Texts2.Material;
                lblHmotnost.Text = Texts2.Weight;
                lblGramu.Text = Texts2.Grams;
                
                lblRozmery.Text = Texts2.Size;
                lblMilimetru.Text = Texts2.Millimeters;
                lblAutor.Text = Texts2.Author;
                lblVyrobce.Text = Texts2.Manufacturer;
               
                lblLiteratura.Text = Texts2.Literature;
                lblLetopocet.Text = Texts2.YearNumber;
                lblVyrobenoKusu.Text = Texts2.ProducedPieces;
                lblCeny.Text = Texts2.Prices;

                lblStandardni.Text = Texts2.StandardPriceLevel;
                lblZvyhodnena.Text = Texts2.AdvantageousPriceLevel;
                lblVelkoObchodni.Text = Texts2.WholesalePriceLevel;
                lblMena.Text = Texts2.Currency;
                lblKurz.Text = Texts2.ExchangeRate;
                lblStat.Text = Texts2.State;

                lblUlozeni.Text = Texts2.Saving;

                // ShowImages selects which of two captions labels the record-number field.
                if (ShowImages)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }

                lblKatalogCislo.Text = Texts2.CatalogNumberShort;

                lblLic.Text = Texts2.Obverse;
                lblRub.Text = Texts2.Reverse;
                lblPoznamka.Text = Texts2.Note;               

                gbStav.Text = Texts2.Quality;
                lblDatumZiskani.Text = Texts2.Date;
                lblKdeZiskano.Text = Texts2.Where;
                chkMimoSbirku.Text = Texts2.NotInCollection;
                chkNetisknout.Text = Texts2.DoNotPrint;
                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                gbLic.Text = Texts2.Obverse;
                gbRub.Text = Texts2.Reverse;
                butPresunout.Text = Texts2.Move;
                butCeny.Text = Texts2.Prices;
                butFotografie.Text = Texts2.Photos;
                Zakaznik.HeaderText = Texts2.Customer;
                ECZakaznika.HeaderText = Texts2.RecordNumberAbbrev;
                Pocet.HeaderText = Texts2.AShort;

            }
            catch
            {

            }
            

        }
        #region M5 buttonss

        //Button Uložit a Save a Zavřít
            private void butUlozit_Click(object sender, EventArgs e)
        {
            // Both save buttons are disabled while SaveItem runs. They are re-enabled only if the
            // record is neither closed nor deleted; otherwise the form is locked through
            // LockFormForReadOnly.
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            SaveItem();

            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(this,
                                   obrazek1, zastupnyObrazek1, obrazek2, zastupnyObrazek2,
                                   null, null, null, null, null, null);
            }

            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }

        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;

            // Cleared first so that a failure left from an earlier save cannot stop this close. If
            // this save fails, the buttons come back and the form stays open.
            saveFailed = false;
            SaveItem();
            if (saveFailed)
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// With UseFormattedCodes set, copying is refused once CountCatalogRecords exceeds 49, that
        /// is, at 50 or more counted lines.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes)
            {
                if (CountCatalogRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // If EditItemDetails returns true, the form becomes a copy. Setting PageSize to 0
            // makes the next SaveItem append a new line with a new number and GUID, while the
            // field values stay. The image paths and SourceNotes are cleared, so the copy starts
            // without images and gets its own first-save date.
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                zastupnyObrazek1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                zastupnyObrazek2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = string.Empty;
                SourceNotes = string.Empty;
            }
        }

        /// <summary>
        /// Moves the record under new details in several steps. First the original is saved as
        /// deleted. Then EditItemDetails takes the new details and the record is saved as new and
        /// undeleted. Finally its images, price file and other image formats are moved to names
        /// built from the new ItemCode and number. Each step that can fail is checked, and on
        /// failure the original is saved back in place undeleted.
        /// </summary>
        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes)
            {
                if (CountCatalogRecords() > 49)
                {
                    MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // Setting Checked raises chkSmazano_CheckedChanged synchronously, and that handler may
            // clear it again straight away.
            chkSmazano.Checked = true;
            // chkSmazano_CheckedChanged refuses the mark while a customer row is selected, and the
            // item then stays where it is.
            if (!chkSmazano.Checked)
            {
                return;
            }
            saveFailed = false;
            SaveItem();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }

            // The original code, number, details and first-save date are captured after the
            // deletion save, for rollback and for locating the old price file.
            string puvodniKod = ItemCode;
            int puvodniCislo = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;

            if (EditItemDetails(Texts2))
            {
                // PageSize 0 and an empty SourceNotes make the next SaveItem write a new undeleted
                // line under the details EditItemDetails set.
                PageSize = 0;
                SourceNotes = string.Empty;
                chkSmazano.Checked = false;
                SaveItem();
                // SaveItem sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    // Rollback: the original identity is restored and SaveItem rewrites the
                    // original line in place, now with the deleted flag cleared.
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = puvodniKod;
                    PageSize = puvodniCislo;
                    SourceNotes = oldSourceNotes;
                    SaveItem();
                    return;
                }

                // The stored image path is moved to a name built from the new ItemCode and number,
                // and the stored path follows it, so the moved record shows its images.
                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    string koncovka = GetLastSegment(RecordLines[1], '.');
                    koncovka = koncovka.ToLower();
                    string nazevSouboru = GetLastSegment(RecordLines[1], '\\');
                    zastupnyObrazek1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + koncovka, nazevSouboru, string.Empty);
                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + koncovka;
                }

                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string koncovka = GetLastSegment(RecordLines[2], '.');
                    koncovka = koncovka.ToLower();
                    string nazevSouboru = GetLastSegment(RecordLines[2], '\\');
                    zastupnyObrazek2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + koncovka, nazevSouboru, string.Empty);
                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + koncovka;
                }

                // The price file Ceny\<old code>_<old number>.ptr, if present, is moved to the new
                // code and number inside the Ceny folder.
                if (!IsFileMissing(AppFolder + "\\Ceny\\" + puvodniKod + "_" + puvodniCislo.ToString() + ".ptr"))
                {
                    string nazevCen = puvodniKod + "_" + puvodniCislo.ToString() + ".ptr";
                    string cestaCen = AppFolder + "\\Ceny\\" + puvodniKod + "_" + puvodniCislo.ToString() + ".ptr";
                    MoveImageSafely(cestaCen, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", nazevCen, "Ceny");
                }

                CopyAllImageFormats(AppFolder, puvodniKod, ItemCode, puvodniCislo, PageSize);
                return;
            }

            // If EditItemDetails returns false, the deletion mark is undone and the original is
            // saved back unchanged.
            chkSmazano.Checked = false;
            SaveItem();
        }

        private void butCeny_Click(object sender, EventArgs e)
        {
            // The price editor is keyed by the record number, so an unsaved record (PageSize 0) is
            // refused.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            PriceEditorForm ceny = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);

            ceny.ShowDialog();
        }

        #endregion

        #region Kontroly lincecí

        /// <summary>
        /// Returns false and sets UseFormattedCodes when the licence cannot be confirmed. It first
        /// resolves a hardware id: the serial property of Texts2.DiskObject, or when that is blank
        /// or throws, the last serial from DiskSearcher that does not contain InvalidSerialMarker,
        /// then the last UUID from ProductSearcher, then fixed fallbacks. It then reads
        /// Nastaveni\Eula.ptr. Any exception, including a missing file, ends in the outer catch
        /// with false.
        /// </summary>
        private bool CheckLicense()
        {
            bool condition = true;
            StreamReader ctec = null;
            try
            {                
                string hardwareId = string.Empty;

                ManagementObjectCollection disky = null;

                try
                {
                    hardwareId = (string)(Texts2.DiskObject[Texts2.SerialNumberProperty]);
                    // A serial made only of spaces counts as empty and moves on to the searcher.
                    string ulozenyBezMezer = hardwareId.Replace(" ", "");
                    if (string.IsNullOrEmpty(ulozenyBezMezer))
                    {
                        hardwareId = string.Empty;
                    }

                    if (string.IsNullOrEmpty(hardwareId))
                    {
                        try
                        {
                            disky = Texts2.DiskSearcher.Get();

                            string seriove = "";

                            // Each disk overwrites seriove, so only the last disk returned by the
                            // searcher is used.
                            foreach (ManagementObject disk in disky)
                            {
                                seriove = disk[Texts2.SerialNumberProperty].ToString();
                            }
                            string bezMezer = seriove.Replace(" ", "");

                            if (string.IsNullOrEmpty(bezMezer))
                            {
                                seriove = string.Empty;
                            }

                            // A serial containing InvalidSerialMarker, or an empty one, is
                            // rejected in favour of the product UUID.
                            if (seriove.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(seriove))
                            {
                                hardwareId = seriove;
                            }

                            else
                            {
                                try
                                {
                                    ManagementObjectCollection produkty = Texts2.ProductSearcher.Get();

                                    string uuid = "";

                                    //Vše pro načítání UUID
                                    foreach (ManagementObject produkt in produkty)
                                    {
                                        uuid = produkt[Texts2.UuidProperty].ToString();
                                    }
                                    hardwareId = uuid;
                                }
                                catch
                                {
                                    hardwareId = Texts2.UuidFallback;
                                }
                            }
                        }
                        catch
                        {
                            hardwareId = Texts2.HardwareIdFallback;
                        }
                    }
                }
                catch
                {
                    // Reached when reading DiskObject throws. It runs the same searcher, then
                    // UUID, then fallback chain as above.
                    try
                    {
                        disky = Texts2.DiskSearcher.Get();
                        
                        string seriove = "";
                        foreach (ManagementObject disk in disky)
                        {
                            seriove = disk[Texts2.SerialNumberProperty].ToString();                            
                        }
                        string bezMezer = seriove.Replace(" ", "");

                        if (string.IsNullOrEmpty(bezMezer))
                        {
                            seriove = string.Empty;
                        }

                        if (seriove.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(seriove))
                        {
                            hardwareId = seriove;
                        }
                        else
                        {
                            try
                            {
                                //Vše pro načítání UUID
                                ManagementObjectCollection produkty = Texts2.ProductSearcher.Get();

                                string uuid = "";
                                foreach (ManagementObject produkt in produkty)
                                {
                                    uuid = produkt[Texts2.UuidProperty].ToString();
                                }
                                hardwareId = uuid;

                            }
                            catch
                            {
                                hardwareId = Texts2.UuidFallback;
                            }
                        }
                    }
                    catch
                    {
                        hardwareId = Texts2.HardwareIdFallback;
                    }
                }
                
                ctec = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");

                string radek = "";

                while (!ctec.EndOfStream)
                {
                    radek = ctec.ReadLine();

                    // Only lines longer than nine characters are checked. The first six characters
                    // must equal ReportFooter, and the rest of the line is the key passed to
                    // IsLicenseKeyValid.
                    if (!string.IsNullOrEmpty(radek) && radek.Length > 9)
                        
                    {
                        if (radek.Substring(0, 6) == ReportFooter)
                        {
                            // A failing line sets the result to false but the loop continues, so a
                            // later line that validates still returns true.
                            if (!IsLicenseKeyValid(hardwareId, GetHardwareId(), radek.Substring(6, radek.Length - 6)))
                            {
                                UseFormattedCodes = true;
                                condition = false;
                            }
                            else
                            {
                                UseFormattedCodes = false;
                                return true;                                
                            }
                        }
                    }
                }
            }
            catch
            {
                UseFormattedCodes = true;
                condition = false;
            }            
            finally
            {
                if (ctec != null)
                {
                    ctec.Close();
                }
            }
            return condition;
        }

        /// <summary>
        /// Produces the backup id that CheckLicense passes to IsLicenseKeyValid. It reads the last
        /// disk serial from DiskSearcher and rejects it when blank or containing
        /// InvalidSerialMarker, falling back to the last product UUID. If the disk query throws, it
        /// goes straight to the UUID, and if that also fails, HardwareIdFallback is used.
        /// </summary>
        private string GetHardwareId()
        {
            string helphelp1 = string.Empty;

            ManagementObjectCollection disky;

            try
            {
                disky = Texts2.DiskSearcher.Get();

                string seriove = "";

                foreach (ManagementObject disk in disky)
                {
                    seriove = disk[Texts2.SerialNumberProperty].ToString();
                }
                string bezMezer = seriove.Replace(" ", "");

                if (string.IsNullOrEmpty(bezMezer))
                {
                    seriove = string.Empty;
                }

                if (seriove.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(seriove))
                {
                    helphelp1 = seriove;
                }

                else
                {
                    try
                    {
                        //Vše pro načítání UUID
                        ManagementObjectCollection produkty = Texts2.ProductSearcher.Get();

                        string uuid = "";
                        foreach (ManagementObject produkt in produkty)
                        {
                            uuid = produkt[Texts2.UuidProperty].ToString();
                        }
                        helphelp1 = uuid;
                        
                    }
                    catch
                    {
                        helphelp1 = Texts2.UuidFallback;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection produkty = Texts2.ProductSearcher.Get();

                    string uuid = "";
                    foreach (ManagementObject produkt in produkty)
                    {
                        uuid = produkt[Texts2.UuidProperty].ToString();
                    }
                    helphelp1 = uuid;

                }
                catch
                {
                    helphelp1 = Texts2.HardwareIdFallback;
                }
            }

            return helphelp1;
        }

        #endregion


        private void butZavrit_Click(object sender, EventArgs e)
        {            
            // Closing through this button reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Im3portu a Exportu funkce

        /// <summary>
        /// Counts lines across every *.ptr in the Katalogy folder. butKopirovat_Click and
        /// butPresunout_Click compare the total with 49. An unreadable file or a missing folder
        /// throws to the caller.
        /// </summary>
        private int CountCatalogRecords()
        {
            int count = 0;

            DirectoryInfo di = new DirectoryInfo(
                        AppFolder + "\\Katalogy\\");

            foreach (FileInfo fi in di.GetFiles("*.ptr"))
            {
                string s = fi.Name;

                // Lines in Zenrilin.ptr are not counted. Every line in the other files is counted,
                // including empty ones.
                if (s != "Zenrilin.ptr")
                {
                    StreamReader ctec = new StreamReader(AppFolder + "\\Katalogy\\" + s);

                    while (!ctec.EndOfStream)
                    {
                        ctec.ReadLine();
                        count++;
                    }
                    ctec.Close();
                }
            }


            return count;
        }

        #endregion          


        //Kontrola maximální délky textových polí
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            // Once the form is live and the note grows beyond 183 characters, NoteEditorDialog
            // opens and its text replaces the box's text. ShowToolTips is a one-shot guard: it is
            // set false before the replacement, so the TextChanged raised by the replacement only
            // flips it back to true instead of reopening the dialog. If the dialog returns the
            // same text, no event fires, and the next edit only re-arms the guard.
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 183)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail,
                            Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 183, txtPoznamkaDetail.MaxLength,
                            AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// A double-click opens the editor at any length, because 0 is passed where the other
        /// handlers pass 183. The same one-shot guard prevents the following TextChanged from
        /// reopening it.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail,
                            Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 0, txtPoznamkaDetail.MaxLength,
                            AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// <summary>
        /// Entering the box with a note longer than 183 characters opens the editor as TextChanged
        /// does, with the same guard.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 183)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail,
                            Texts2, ButtonColor, BackgroundColor,
                            TextBoxColor, 183, txtPoznamkaDetail.MaxLength,
                            AppFolder, "Poznamka.txt", UseFormattedCodes);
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

        #region Nove fotografie

        private void butFotografie_Click(object sender, EventArgs e)
        {
            // Photos are stored per record number, so an unsaved record is refused. The closed and
            // deleted flags are passed to PhotoForm.
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            PhotoForm fotografie = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            
            fotografie.ShowDialog();

        }

        #endregion

        private void Manual_Click(object sender, EventArgs e)
        {

        }


        #region Vkládání obrázků drag and drop
        /// <summary>
        /// Handles a drop on a side's panel. index selects the path slot in RecordLines, and strana
        /// is the side letter with no dot, because the loaders return the extension and the '.' is
        /// added here. A stored image is replaced only after OK. A file drop uses only the first
        /// file. A drop without files is read as text and passed to LoadPictureFromUrl. Any
        /// exception, including a drop with neither files nor text, shows ImageProcessingError.
        /// </summary>
        private void DropPicture(DragEventArgs e, 
            int index,
            string slozka,
            string strana,
            PictureBox obrazek,
            PictureBox zastupny)
        {

            e.Effect = DragDropEffects.Move;

            try
            {
                string[] fileList = (string[])e.Data.
                    GetData(DataFormats.FileDrop);

                string koncovka = string.Empty;

                // A drop without a file list is ignored unless IsExporting is set, in which case
                // it continues to the text branch below.
                if (fileList == null && !IsExporting)
                {
                    return;
                }
                
                if (!string.IsNullOrEmpty(RecordLines[index]))
                {
                    if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (fileList != null)
                {
                    if (fileList.Length > 0)
                    {                        
                        // As in SelectPicture, a new record is saved first so its number can name
                        // the image. A PageSize still below 1 means the save did not number it.
                        if (PageSize < 1)
                        {
                            SaveItem();
                        }

                        //Pokus o uložení předmětu došlo k chybě                                            
                        if (PageSize < 1)
                        {
                            return;
                        }
                        //PŘETAŽENÍ SOUBORU                       

                        if (LoadPictureFromFile(
                                fileList[0],
                                obrazek,
                                zastupny,
                                "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + strana,
                                Texts2,
                                out koncovka))  

                            RecordLines[index] = AppFolder + "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + strana + "." + koncovka;
                    }
                }                
                else
                {                                                                //Web byl detekováno pro pretahnuti
                    string text = e.Data.GetData(DataFormats.Text).ToString();

                    if (PageSize < 1)
                    {
                        SaveItem();
                    }

                    if (PageSize < 1)
                    {
                        return;
                    }

                    if (LoadPictureFromUrl(
                                text,                       
                                    obrazek,
                                    zastupny,
                                    "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + strana,
                                    Texts2,
                                    out koncovka))

                        RecordLines[index] = AppFolder + "\\" + slozka + "\\" + ItemCode + "_" + PageSize.ToString() + strana + "." + koncovka;
                }               
              }
              catch
              {
                  MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);                 
              }            
        }
        /// <summary>
        /// Any drag is accepted as a move. What the data holds is decided only on drop, in
        /// DropPicture.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            // The obverse panel uses slot 1 and side "a", giving the same file names SelectPicture
            // produces with "a.".
            DropPicture(e,
                                                  1,
                                                  "Obrazky",
                                                  "a",
                                                  obrazek1,
                                                  zastupnyObrazek1);
        }       

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

           
        }
        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            // The reverse panel uses slot 2 and side "b".
            DropPicture(e,
                                                  2,
                                                  "Obrazky",
                                                  "b",
                                                  obrazek2,
                                                  zastupnyObrazek2);

        }
        #endregion

        /// <summary>
        /// Marking the record deleted is refused while any customer row is selected: the box is
        /// unchecked again and a message is shown. Clearing it raises this handler once more, which
        /// does nothing because Checked is false. butPresunout_Click relies on this refusal to stop
        /// a move.
        /// </summary>
        private void chkSmazano_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSmazano.Checked)
            {
                int pocetVybranych = gridSeznamZakazniku.Rows.GetRowCount(DataGridViewElementStates.Selected);
                                    
                if (pocetVybranych > 0)
                {
                    chkSmazano.Checked = false;
                    MessageBox.Show(Texts2.CannotDeleteWithAttachments, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion

        
    }
}

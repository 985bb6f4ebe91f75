/*
 * Edits one entry of a collection catalogue kept as text files Katalogy\<ItemCode>.ptr, one record
 * per line split on ';', with ItemKey in field 0 and the record number (held in PageSize) in field
 * 4. Loading fills the text boxes, flags and acquisition date from fixed field positions, reads
 * the note from a Poznamky file and keeps up to four image paths in RecordLines[1] to
 * RecordLines[4]. Saving rewrites the catalogue through a Temp copy for an existing number, or
 * appends a line with the next number when PageSize is 0, after a licence check when
 * UseFormattedCodes is false. Copy, Move and image actions on a new record all rely on that
 * PageSize 0 path.
 */
namespace Zenrilin
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Rozlišovací odznak
    /// </summary>
    public class BadgeEditForm : CollectionForm
    {
        /// <summary>
        /// Set to true only in the catch of SaveRecord and never cleared there, so
        /// SaveAndCloseButton_Click and MoveButton_Click reset it to false before calling
        /// SaveRecord and read it afterwards to decide whether to go on.
        /// </summary>
        private bool saveFailed;
        /// <summary>
        /// konstanta maximální délky textového pole popisu
        /// </summary>
        private const int DescriptionMaxLength = 154;

        /// <summary>
        /// konstanta maximální délky textového pole typu rozlišení
        /// </summary>
        private const int DistinctionTypeMaxLength = 154;

        /// <summary>
        /// konstanta maximální délky textového pole typu pro tisk
        /// </summary>
        private const int PrintTypeMaxLength = 154;

        /// <summary>
        /// konstanta maximální délky textového pole evidenčního čísla
        /// </summary>
        private const int RecordNumberMaxLength = 154;

        /// <summary>
        /// konstanta maximální délky textového pole katalogového čísla
        /// </summary>
        private const int CatalogNumberMaxLength = 154;

        /// <summary>
        /// Windows.Designer
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds panel3, which carries image slot 3 (file suffix "c", RecordLines[3]); slot 4 lives
        /// in gbDetail1 through panel4.
        /// </summary>
        private System.Windows.Forms.GroupBox gbDetail2;

        /// <summary>
        /// Placeholder for slot 3: it has the same location and size as obrazek3, and the code
        /// keeps exactly one of the pair visible, so a double-click or a right-click reaches the
        /// slot whether or not an image is set.
        /// </summary>
        private System.Windows.Forms.PictureBox obrazekPrazdny3;

        private System.Windows.Forms.PictureBox obrazek3;

        private System.Windows.Forms.GroupBox gbDetail1;

        private System.Windows.Forms.PictureBox obrazekPrazdny4;

        private System.Windows.Forms.PictureBox obrazek4;

        /// <summary>
        /// Splits the top-left area between gbLic (slot 1, suffix "a") in Panel1 and gbRub (slot 2,
        /// suffix "b") in Panel2.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;

        private System.Windows.Forms.GroupBox gbLic;

        private System.Windows.Forms.PictureBox obrazekPrazdny1;

        private System.Windows.Forms.PictureBox obrazek1;

        private System.Windows.Forms.GroupBox gbRub;

        private System.Windows.Forms.PictureBox obrazekPrazdny2;

        private System.Windows.Forms.PictureBox obrazek2;

        private System.Windows.Forms.GroupBox gbZakladniInfo;

        private System.Windows.Forms.TextBox txtMaterial;

        private System.Windows.Forms.Label lblMaterial;

        private System.Windows.Forms.Label lblGramu;

        private System.Windows.Forms.Label lblMilimetru2;

        private System.Windows.Forms.TextBox txtTypProTisk;

        private System.Windows.Forms.Label lblTypProTisk;

        private System.Windows.Forms.TextBox txtStat;

        private System.Windows.Forms.Label lblStat;

        private System.Windows.Forms.TextBox txtUtvar;

        private System.Windows.Forms.Label lblUtvar;

        private System.Windows.Forms.TextBox txtSirka;

        private System.Windows.Forms.Label lblSirka;

        /// <summary>
        /// Written twice into each saved line, at field 17 and again at field 44; LoadRecord reads
        /// it back only from field 17.
        /// </summary>
        private System.Windows.Forms.TextBox txtHodnostniRozliseni;

        private System.Windows.Forms.Label lblHodnostniRozliseni;

        /// <summary>
        /// Like the rank box, written at field 20 and again at field 43, but read back only from
        /// field 20.
        /// </summary>
        private System.Windows.Forms.TextBox txtPouzivane;

        private System.Windows.Forms.Label lblPouzivane;

        private System.Windows.Forms.TextBox txtVyrobce;

        private System.Windows.Forms.Label lblVyrobce;

        private System.Windows.Forms.Label lblObdobi;

        private System.Windows.Forms.TextBox txtObdobi;

        private System.Windows.Forms.TextBox txtKatalogCislo;

        private System.Windows.Forms.Label lblKatalogCislo;

        private System.Windows.Forms.TextBox txtEvidCislo;

        private System.Windows.Forms.TextBox txtTyp;

        private System.Windows.Forms.Label lblEvidCislo;

        private System.Windows.Forms.Label lblTyp;

        private System.Windows.Forms.TextBox txtBarva;

        /// <summary>
        /// The long note is not stored in the catalogue line; SaveRecord writes it to
        /// Poznamky\&lt;ItemCode&gt;_&lt;number&gt;.ptr, and field 42 is only a fallback when
        /// LoadRecord finds that file empty.
        /// </summary>
        private System.Windows.Forms.TextBox txtPoznamkaDetail;

        private System.Windows.Forms.TextBox txtTypRozliseni;

        private System.Windows.Forms.Label lblPoznamkaDetail;

        private System.Windows.Forms.Label lblBarva;

        private System.Windows.Forms.Label lblTypRozliseni;

        private System.Windows.Forms.Label lblMilimetru1;

        private System.Windows.Forms.Label lblCena;

        private System.Windows.Forms.TextBox txtLiteratura;

        private System.Windows.Forms.TextBox txtCena;

        private System.Windows.Forms.Label lblVzacnost;

        private System.Windows.Forms.Label lblLiteratura;

        private System.Windows.Forms.TextBox txtVzacnost;

        private System.Windows.Forms.Label lblDruhZbrane;

        private System.Windows.Forms.TextBox txtDruhZbrane;

        private System.Windows.Forms.Label lblPopis;

        private System.Windows.Forms.TextBox txtPopis;

        private System.Windows.Forms.TextBox txtTvar;

        private System.Windows.Forms.Label lblHmotnost;

        private System.Windows.Forms.Label lblTvar;

        private System.Windows.Forms.TextBox txtHmotnost;

        private System.Windows.Forms.TextBox txtVyska;

        private System.Windows.Forms.Label lblVyska;

        private System.Windows.Forms.GroupBox gbButtny;

        /// <summary>
        /// Created disabled and hidden in InitializeComponent, and its click handler has an empty
        /// body.
        /// </summary>
        private System.Windows.Forms.Button butDokumenty;

        private System.Windows.Forms.Button butFotografie;

        /// <summary>
        /// Stored in field 57 as DigitOne or empty; LoadRecord reads that field in its own try, so
        /// lines with fewer fields still load.
        /// </summary>
        private System.Windows.Forms.CheckBox chkNetisknout;

        /// <summary>
        /// Stored in field 41 as DigitOne or empty.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMimoSbirku;

        private System.Windows.Forms.Button butPresunout;

        private System.Windows.Forms.Button butCeny;

        private System.Windows.Forms.Button butKopirovat;

        private System.Windows.Forms.Button butUlozitAZavrit;

        /// <summary>
        /// Stored in field 53; when set, whether loaded or saved, LockFormForReadOnly is applied
        /// and SelectPicture refuses to change images.
        /// </summary>
        private System.Windows.Forms.CheckBox chkUzavreno;

        /// <summary>
        /// Stored in field 54 with the same locking as the closed flag; MoveButton_Click also sets
        /// it on the original record before making the moved copy.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSmazano;

        private System.Windows.Forms.Button butUlozit;

        private System.Windows.Forms.Button butZavrit;

        private System.Windows.Forms.GroupBox gbZiskano;

        private System.Windows.Forms.TextBox txtProdejniCena;

        private System.Windows.Forms.TextBox txtAktualniCena;

        private System.Windows.Forms.Label lblStavZiskano;

        private System.Windows.Forms.TextBox txtZiskanoStav;

        private System.Windows.Forms.FlowLayoutPanel layoutPanel;

        /// <summary>
        /// ShowCheckBox makes Checked mean "a date is recorded": when unchecked, SaveRecord writes
        /// empty year, month and day fields, and LoadRecord ticks it only when field 49 is
        /// non-empty.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateZiskanoKdy;

        private System.Windows.Forms.Label lblDatumZiskani;

        private System.Windows.Forms.TextBox txtZiskanoKde;

        private System.Windows.Forms.Label lblKdeZiskano;

        private System.Windows.Forms.Label lblCenaZiskano;

        private System.Windows.Forms.TextBox txtZiskanoCena;

        private System.Windows.Forms.TextBox txtUlozeni;

        private System.Windows.Forms.Label lblUlozeni;

        /// <summary>
        /// Panels 1 to 4 have AllowDrop set and are the drag-and-drop targets for image slots 1 to
        /// 4, each routing its drop to HandlePictureDrop.
        /// </summary>
        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.Panel panel4;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Initializes a new instance of the <see cref="BadgeEditForm" /> class.
        /// </summary>
        public BadgeEditForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
        {
            this.AppFolder = appFolder;
            // The record number is kept in PageSize: a value above 0 selects an existing line to
            // load and rewrite, while 0 marks a record not yet saved, for which SaveRecord assigns
            // a number.
            this.PageSize = recordNumber;
            this.Texts2 = new LocalizedTexts();
            // Texts2 ends up referring to the caller's texts object, which supplies every caption,
            // message and menu text used below.
            this.Texts2 = texts;
            this.ItemKey = itemKey;
            this.Manufacturer = manufacturer;
            this.Series = series;
            this.Variant2 = variant;
            this.BackgroundColor = backgroundColor;
            this.ButtonColor = buttonColor;
            this.TextBoxColor = textBoxColor;
            this.UseFormattedCodes = useFormattedCodes;
            this.ShowImages = showImages;
            this.IsExporting = isExporting;
            // Must run before the handlers below are attached, because the controls they use are
            // created inside it.
            this.InitializeComponent();

            // Double-clicking a slot calls SelectPicture with openExisting true: a slot that
            // already has a path opens that file, an empty one shows the file dialog. The returned
            // path replaces RecordLines[1], so slot 1 keeps whatever path SelectPicture decides
            // on.
            this.obrazek1.DoubleClick += new EventHandler((s, ev) =>
            {
                this.RecordLines[1] = this.SelectPicture(this.obrazek1, this.obrazekPrazdny1, "a.", true);
            });

            // The placeholder shares the same handler so an empty slot can be double-clicked too;
            // only one of the two boxes is visible at a time.
            this.obrazekPrazdny1.DoubleClick += (s, ev) =>
            {
                this.RecordLines[1] = this.SelectPicture(this.obrazek1, this.obrazekPrazdny1, "a.", true);
            };

            // Slot 2 uses suffix "b."; the dot is part of the suffix because SelectPicture appends
            // the bare extension, giving names like ABC_3b.jpg.
            this.obrazek2.DoubleClick += new EventHandler((s, ev) =>
            {
                this.RecordLines[2] = this.SelectPicture(this.obrazek2, this.obrazekPrazdny2, "b.", true);
            });

            this.obrazekPrazdny2.DoubleClick += (s, ev) =>
            {
                this.RecordLines[2] = this.SelectPicture(this.obrazek2, this.obrazekPrazdny2, "b.", true);
            };

            // Slots 3 and 4 follow the same pattern with suffixes "c." and "d." and RecordLines[3]
            // and RecordLines[4].
            this.obrazek3.DoubleClick += new EventHandler((s, ev) =>
            {
                this.RecordLines[3] = this.SelectPicture(this.obrazek3, this.obrazekPrazdny3, "c.", true);
            });

            this.obrazekPrazdny3.DoubleClick += (s, ev) =>
            {
                this.RecordLines[3] = this.SelectPicture(this.obrazek3, this.obrazekPrazdny3, "c.", true);
            };

            this.obrazek4.DoubleClick += new EventHandler((s, ev) =>
            {
                this.RecordLines[4] = this.SelectPicture(this.obrazek4, this.obrazekPrazdny4, "d.", true);
            });

            this.obrazekPrazdny4.DoubleClick += (s, ev) =>
            {
                this.RecordLines[4] = this.SelectPicture(this.obrazek4, this.obrazekPrazdny4, "d.", true);
            };

            // Each text box refreshes its own tooltip on every change through
            // UpdateTextBoxTooltip; for the five boxes also wired to RequiredField_TextChanged in
            // InitializeComponent, both handlers run.
            this.txtPopis.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtPopis);
            });

            this.txtTypRozliseni.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtTypRozliseni);
            });

            this.txtTypProTisk.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtTypProTisk);
            });

            this.txtUtvar.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtUtvar);
            });

            this.txtStat.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtStat);
            });

            this.txtDruhZbrane.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtDruhZbrane);
            });

            this.txtVyska.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtVyska);
            });

            this.txtSirka.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtSirka);
            });

            this.txtHmotnost.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtHmotnost);
            });

            this.txtTvar.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtTvar);
            });

            this.txtTyp.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtTyp);
            });

            this.txtMaterial.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtMaterial);
            });

            this.txtBarva.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtBarva);
            });

            this.txtHodnostniRozliseni.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtHodnostniRozliseni);
            });

            this.txtVyrobce.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtVyrobce);
            });

            this.txtPouzivane.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtPouzivane);
            });

            this.txtObdobi.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtObdobi);
            });

            this.txtVzacnost.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtVzacnost);
            });

            this.txtLiteratura.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtLiteratura);
            });

            this.txtCena.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtCena);
            });

            this.txtUlozeni.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtUlozeni);
            });

            this.txtEvidCislo.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtEvidCislo);
            });

            this.txtKatalogCislo.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtKatalogCislo);
            });

            this.txtZiskanoKde.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtZiskanoKde);
            });

            this.txtZiskanoStav.TextChanged += new EventHandler((s, ev) =>
            {
                this.UpdateTextBoxTooltip(this.txtZiskanoStav);
            });

            // The three price boxes use SetLabeledTooltip with a caption from Texts2 instead of
            // UpdateTextBoxTooltip, so their tooltip carries the price kind as well.
            this.txtZiskanoCena.TextChanged += new EventHandler((s, ev) =>
            {
                this.SetLabeledTooltip(this.txtZiskanoCena, this.Texts2.PurchasePrice);
            });

            this.txtAktualniCena.TextChanged += new EventHandler((s, ev) =>
            {
                this.SetLabeledTooltip(this.txtAktualniCena, this.Texts2.CurrentPrice);
            });

            this.txtProdejniCena.TextChanged += new EventHandler((s, ev) =>
            {
                this.SetLabeledTooltip(this.txtProdejniCena, this.Texts2.SellingPrice);
            });
        }

        /// <summary>
        /// Odemkne zaškrtávátka a tlačítka pro uložení.
        /// </summary>
        private void UnlockMenuItem_Click(object sender, EventArgs e)
        {
            // Reached from the context menu of the button group: it clears the closed and deleted
            // flags and re-enables copy and both save buttons, but writes nothing; the record
            // stays closed or deleted on disk until it is saved again.
            this.chkSmazano.Enabled = true;
            this.chkSmazano.Checked = false;

            this.chkUzavreno.Enabled = true;
            this.chkUzavreno.Checked = false;

            this.butKopirovat.Enabled = true;
            this.butUlozit.Enabled = true;
            this.butUlozitAZavrit.Enabled = true;
        }

        /// <summary>
        /// Vytvoří kontextová menu obrázků a textových polí.
        /// </summary>
        private void SetupContextMenus()
        {
            // The button group's only menu item carries the RefreshItems caption but is wired to
            // UnlockMenuItem_Click, so right-clicking the group is the way back out of a locked
            // form.
            ContextMenuStrip buttonsMenu = new ContextMenuStrip();
            ToolStripMenuItem unlockItem = new ToolStripMenuItem(this.Texts2.RefreshItems);
            // Image indexes refer to smallImageList, whose 66 entries (0 to 65) are loaded from
            // the resource stream in InitializeComponent.
            unlockItem.Image = this.smallImageList.Images[34];
            unlockItem.Click += new EventHandler(this.UnlockMenuItem_Click);
            buttonsMenu.Items.Add(unlockItem);
            this.gbButtny.ContextMenuStrip = buttonsMenu;

            // One menu per slot, assigned to both the picture and its placeholder, so the menu is
            // available whichever of the two is visible.
            ContextMenuStrip menu1 = new ContextMenuStrip();
            ToolStripMenuItem selectItem1 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem clearItem1 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem openItem1 = new ToolStripMenuItem(this.Texts2.OpenImage);
            selectItem1.Image = this.smallImageList.Images[53];
            clearItem1.Image = this.smallImageList.Images[19];
            openItem1.Image = this.smallImageList.Images[54];
            // Insert always shows the file dialog, because SelectPicture1_Click passes
            // openExisting false, unlike the double-click path.
            selectItem1.Click += new EventHandler(this.SelectPicture1_Click);
            clearItem1.Click += new EventHandler((s, ev) =>
            {
                // ClearPicture receives the current path and its return value becomes the slot's
                // new path.
                this.RecordLines[1] = this.ClearPicture(this.obrazek1, this.obrazekPrazdny1, this.RecordLines[1]);
            });
            openItem1.Click += new EventHandler((s, ev) =>
            {
                // Open passes the stored path as it is, so what happens on an empty slot is up to
                // OpenFile.
                this.OpenFile(this.RecordLines[1]);
            });
            menu1.Items.Add(selectItem1);
            menu1.Items.Add(clearItem1);
            menu1.Items.Add(openItem1);
            this.obrazek1.ContextMenuStrip = menu1;
            this.obrazekPrazdny1.ContextMenuStrip = menu1;

            ContextMenuStrip menu2 = new ContextMenuStrip();
            ToolStripMenuItem selectItem2 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem clearItem2 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem openItem2 = new ToolStripMenuItem(this.Texts2.OpenImage);
            selectItem2.Image = this.smallImageList.Images[53];
            clearItem2.Image = this.smallImageList.Images[19];
            openItem2.Image = this.smallImageList.Images[54];
            selectItem2.Click += new EventHandler(this.SelectPicture2_Click);
            clearItem2.Click += new EventHandler((s, ev) =>
            {
                this.RecordLines[2] = this.ClearPicture(this.obrazek2, this.obrazekPrazdny2, this.RecordLines[2]);
            });
            openItem2.Click += new EventHandler((s, ev) =>
            {
                this.OpenFile(this.RecordLines[2]);
            });
            menu2.Items.Add(selectItem2);
            menu2.Items.Add(clearItem2);
            menu2.Items.Add(openItem2);
            this.obrazek2.ContextMenuStrip = menu2;
            this.obrazekPrazdny2.ContextMenuStrip = menu2;

            ContextMenuStrip menu3 = new ContextMenuStrip();
            ToolStripMenuItem selectItem3 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem clearItem3 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem openItem3 = new ToolStripMenuItem(this.Texts2.OpenImage);
            selectItem3.Image = this.smallImageList.Images[53];
            clearItem3.Image = this.smallImageList.Images[19];
            openItem3.Image = this.smallImageList.Images[54];
            selectItem3.Click += new EventHandler(this.SelectPicture3_Click);
            clearItem3.Click += new EventHandler((s, ev) =>
            {
                this.RecordLines[3] = this.ClearPicture(this.obrazek3, this.obrazekPrazdny3, this.RecordLines[3]);
            });
            openItem3.Click += new EventHandler((s, ev) =>
            {
                this.OpenFile(this.RecordLines[3]);
            });
            menu3.Items.Add(selectItem3);
            menu3.Items.Add(clearItem3);
            menu3.Items.Add(openItem3);
            this.obrazek3.ContextMenuStrip = menu3;
            this.obrazekPrazdny3.ContextMenuStrip = menu3;

            ContextMenuStrip menu4 = new ContextMenuStrip();
            ToolStripMenuItem selectItem4 = new ToolStripMenuItem(this.Texts2.InsertImage);
            ToolStripMenuItem clearItem4 = new ToolStripMenuItem(this.Texts2.RemoveImage);
            ToolStripMenuItem openItem4 = new ToolStripMenuItem(this.Texts2.OpenImage);
            selectItem4.Image = this.smallImageList.Images[53];
            clearItem4.Image = this.smallImageList.Images[19];
            openItem4.Image = this.smallImageList.Images[54];
            selectItem4.Click += new EventHandler(this.SelectPicture4_Click);
            clearItem4.Click += new EventHandler((s, ev) =>
            {
                this.RecordLines[4] = this.ClearPicture(this.obrazek4, this.obrazekPrazdny4, this.RecordLines[4]);
            });
            openItem4.Click += new EventHandler((s, ev) =>
            {
                this.OpenFile(this.RecordLines[4]);
            });
            menu4.Items.Add(selectItem4);
            menu4.Items.Add(clearItem4);
            menu4.Items.Add(openItem4);
            this.obrazek4.ContextMenuStrip = menu4;
            this.obrazekPrazdny4.ContextMenuStrip = menu4;

            // textová pole
            this.AddFullContextMenu(this.txtPopis, 7, this.Texts2, this.UseFormattedCodes);
            // The number given with each box is the catalogue column the same box is read from in
            // LoadRecord, from txtPopis at 7 through txtKatalogCislo at 34, txtEvidCislo at 35,
            // the prices at 39 and 40 and the acquisition fields at 46 to 48.
            this.AddFullContextMenu(this.txtTypRozliseni, 8, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtStat, 9, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtMaterial, 10, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtVyska, 11, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtHmotnost, 12, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtSirka, 13, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtBarva, 14, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtUtvar, 15, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtLiteratura, 16, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtHodnostniRozliseni, 17, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtTvar, 18, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtTypProTisk, 19, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtPouzivane, 20, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtTyp, 21, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtVzacnost, 22, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtVyrobce, 23, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtObdobi, 24, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtDruhZbrane, 25, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtCena, 26, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtUlozeni, 30, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtKatalogCislo, 34, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtEvidCislo, 35, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtAktualniCena, 39, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtProdejniCena, 40, this.Texts2, this.UseFormattedCodes);

            // The note box gets only copy and paste items, not the full menu with a column number,
            // since its text is not stored in a catalogue column.
            this.AddCopyPasteContextMenu(this.txtPoznamkaDetail, this.Texts2.CopyText, this.Texts2.PasteText);

            this.AddFullContextMenu(this.txtZiskanoKde, 46, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtZiskanoCena, 48, this.Texts2, this.UseFormattedCodes);
            this.AddFullContextMenu(this.txtZiskanoStav, 47, this.Texts2, this.UseFormattedCodes);
        }

        /// <summary>
        /// Načtení formuláře.
        /// </summary>
        private void BadgeEditForm_Load(object sender, EventArgs e)
        {
            // The order matters: BuildReportFooter must run before anything can call CheckLicense,
            // ApplyTexts must set the title before BaseTitle copies it, and IsModified is set last
            // so the note handlers stay quiet while LoadRecord fills the note box.
            Cursor.Current = Cursors.WaitCursor;

            this.ApplyColorTheme();
            this.PadRecordLines();

            // CheckLicense compares the first six characters of each Eula.ptr line with
            // ReportFooter, so the footer has to exist before any save is attempted.
            this.BuildReportFooter();

            this.ApplyTexts();

            // Captures the localized title from ApplyTexts before the manufacturer, series and
            // variant suffix is appended.
            this.BaseTitle = this.Text;

            // datum získání
            this.dateZiskanoKdy.Value = DateTime.Now;
            // Unchecked means "no acquisition date"; LoadRecord ticks it only when the record has
            // a year in field 49.
            this.dateZiskanoKdy.Checked = false;

            // With Manufacturer "A", Series "B" and Variant "C", the suffix is " - A - B - C"; it
            // is kept in BaseCatalogNumber so LoadRecord can rebuild the title around the print
            // type.
            string titleSuffix = " - " + this.Manufacturer + " - " + this.Series + " - " + this.Variant2;
            this.BaseCatalogNumber = titleSuffix;
            this.Text = this.Text + titleSuffix;
            // With the same values ItemCode is "ABC", which names the catalogue Katalogy\ABC.ptr
            // and prefixes image, note and price files such as Obrazky\ABC_3a.jpg.
            this.ItemCode = this.Manufacturer + this.Series + this.Variant2;

            this.SetupContextMenus();

            // A positive number loads that record. Otherwise IsReadOnly only records whether the
            // catalogue file is missing, which SaveRecord then uses to number the first record 1
            // instead of asking GetNextRecordNumber.
            if (this.PageSize > 0)
            {
                this.LoadRecord();
            }
            else
            {
                this.IsReadOnly = this.IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
            }

            // Runs after loading so the error marks match the loaded text rather than the empty
            // designer boxes.
            this.ValidateRequiredFields();

            this.ConfigureToolTipTimings();

            // The note handlers act only when IsModified is true, so setting it last keeps the
            // note text assigned during LoadRecord from opening the note editor.
            this.IsModified = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Zobrazí chyby u povinných textových polí.
        /// </summary>
        private void ValidateRequiredFields()
        {
            // Each of the five boxes is checked with its own error provider from the base class,
            // so the mark on one box is not replaced when another box is checked; the provider
            // names are not tied to the boxes they serve here.
            this.ShowTextBoxError(this.txtPopis, this.Texts2.RecommendedItem, this.TextErrorProvider, DescriptionMaxLength, null);
            this.ShowTextBoxError(this.txtTypRozliseni, this.Texts2.RecommendedItem, this.RequiredErrorProvider, DistinctionTypeMaxLength, null);
            this.ShowTextBoxError(this.txtTypProTisk, this.Texts2.RecommendedItem, this.DateErrorProvider, PrintTypeMaxLength, null);
            this.ShowTextBoxError(this.txtEvidCislo, this.Texts2.RecommendedItem, this.ComboErrorProvider, RecordNumberMaxLength, null);
            this.ShowTextBoxError(this.txtKatalogCislo, this.Texts2.RecommendedItem, this.GeneralErrorProvider, CatalogNumberMaxLength, null);
        }

        /// <summary>
        /// Změna textu povinného pole.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            // Wired in InitializeComponent to txtPopis, txtTypRozliseni, txtTypProTisk,
            // txtEvidCislo and txtKatalogCislo; any change in one of them rechecks all five.
            this.ValidateRequiredFields();
        }

        /// <summary>
        /// Sestaví předponu řádku licence.
        /// </summary>
        private void BuildReportFooter()
        {
            // The concatenated result is compared with Substring(0, 6) of each Eula.ptr line in
            // CheckLicense, so a line can only match when this string is exactly six characters
            // long.
            this.ReportFooter = this.NominalCode + this.UnitCode + this.MintCode + this.BrandCode + this.Texts2.dghfrezfgksdjjfkdfh + this.RarityCode;
        }

        /// <summary>
        /// Spočítá řádky ve všech katalozích.
        /// </summary>
        /// <returns>počet řádků</returns>
        private int CountCatalogRecords()
        {
            // The total decides the limit in CopyButton_Click and MoveButton_Click: when
            // UseFormattedCodes is true, a count above 49 (50 lines or more) stops the action.
            int count = 0;
            DirectoryInfo catalogFolder = new DirectoryInfo(this.AppFolder + "\\Katalogy\\");

            // Every line of every .ptr catalogue counts, including blank ones. Zenrilin.ptr is
            // skipped.
            foreach (FileInfo catalogFile in catalogFolder.GetFiles("*.ptr"))
            {
                string fileName;
                fileName = catalogFile.Name;
                if (fileName != "Zenrilin.ptr")
                {
                    // The reader is closed after each file; an exception while reading passes out
                    // of this method to the button handler that called it.
                    StreamReader reader = new StreamReader(this.AppFolder + "\\Katalogy\\" + fileName);

                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        // Only the line count matters; the text itself is discarded.
                        count++;
                    }

                    reader.Close();
                }
            }

            return count;
        }

        /// <summary>
        /// Načte záznam z katalogu a obrázky.
        /// </summary>
        private void LoadRecord()
        {
            // Recomputed here as well, so the missing-file state is current even when an existing
            // number is loaded.
            this.IsReadOnly = this.IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");

            // The path is built without an extension, for example AppFolder\Obrazky\ABC_5a for
            // record 5; LoadImageByExtension is given the picture box and its return value becomes
            // the slot's path in RecordLines.
            this.RecordLines[1] = this.LoadImageByExtension(this.obrazek1, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "a", false);
            this.RecordLines[2] = this.LoadImageByExtension(this.obrazek2, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "b", false);
            this.RecordLines[3] = this.LoadImageByExtension(this.obrazek3, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "c", false);
            this.RecordLines[4] = this.LoadImageByExtension(this.obrazek4, this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "d", false);

            try
            {
                StreamReader reader = new StreamReader(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
                string line = string.Empty;
                string[] fields = null;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    // Empty lines are skipped, so blank lines in the catalogue cause no split or
                    // index errors.
                    if (!string.IsNullOrEmpty(line))
                    {
                        // Literal semicolons in user text are stored as SemicolonMarker, so
                        // splitting on ';' only hits separators; lines saved with FieldSeparator2
                        // read back correctly only when that separator is ';'.
                        fields = line.Split(';');

                        // Every line with the same key and number is applied in file order, so a
                        // later duplicate overwrites an earlier one. A non-numeric field 4 or a
                        // line too short for the indexes below throws into the outer catch, which
                        // stops reading the rest of the file.
                        if ((Convert.ToString(fields[0]) == this.ItemKey) && (Convert.ToInt32(fields[4]) == this.PageSize))
                        {
                            // Each field reverses the save encoding by turning SemicolonMarker
                            // back into ';'.
                            this.txtPopis.Text = Convert.ToString(fields[7]).Replace(this.SemicolonMarker, ";");
                            this.txtTypRozliseni.Text = Convert.ToString(fields[8]).Replace(this.SemicolonMarker, ";");
                            this.txtStat.Text = Convert.ToString(fields[9]).Replace(this.SemicolonMarker, ";");
                            this.txtMaterial.Text = Convert.ToString(fields[10]).Replace(this.SemicolonMarker, ";");
                            this.txtVyska.Text = Convert.ToString(fields[11]).Replace(this.SemicolonMarker, ";");
                            this.txtHmotnost.Text = Convert.ToString(fields[12]).Replace(this.SemicolonMarker, ";");
                            this.txtSirka.Text = Convert.ToString(fields[13]).Replace(this.SemicolonMarker, ";");
                            this.txtBarva.Text = Convert.ToString(fields[14]).Replace(this.SemicolonMarker, ";");
                            this.txtUtvar.Text = Convert.ToString(fields[15]).Replace(this.SemicolonMarker, ";");
                            this.txtLiteratura.Text = Convert.ToString(fields[16]).Replace(this.SemicolonMarker, ";");
                            this.txtHodnostniRozliseni.Text = Convert.ToString(fields[17]).Replace(this.SemicolonMarker, ";");
                            this.txtTvar.Text = Convert.ToString(fields[18]).Replace(this.SemicolonMarker, ";");
                            this.txtTypProTisk.Text = Convert.ToString(fields[19]).Replace(this.SemicolonMarker, ";");
                            this.txtPouzivane.Text = Convert.ToString(fields[20]).Replace(this.SemicolonMarker, ";");
                            this.txtTyp.Text = Convert.ToString(fields[21]).Replace(this.SemicolonMarker, ";");
                            this.txtVzacnost.Text = Convert.ToString(fields[22]).Replace(this.SemicolonMarker, ";");
                            this.txtVyrobce.Text = Convert.ToString(fields[23]).Replace(this.SemicolonMarker, ";");
                            this.txtObdobi.Text = Convert.ToString(fields[24]).Replace(this.SemicolonMarker, ";");
                            this.txtDruhZbrane.Text = Convert.ToString(fields[25]).Replace(this.SemicolonMarker, ";");
                            this.txtCena.Text = Convert.ToString(fields[26]).Replace(this.SemicolonMarker, ";");
                            this.txtUlozeni.Text = Convert.ToString(fields[30]).Replace(this.SemicolonMarker, ";");
                            this.txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(this.SemicolonMarker, ";");
                            this.txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(this.SemicolonMarker, ";");
                            this.txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(this.SemicolonMarker, ";");
                            this.txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(this.SemicolonMarker, ";");

                            // The flag is set only when the field equals DigitOne; any other value
                            // leaves the box as the designer left it.
                            if (Convert.ToString(fields[41]) == this.DigitOne)
                            {
                                this.chkMimoSbirku.Checked = true;
                            }

                            // The separate note file comes first; field 42 is used only when that
                            // file gives empty text, decoding EnterMarker into CRLF.
                            this.txtPoznamkaDetail.Text = this.ReadTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr");

                            if (string.IsNullOrEmpty(this.txtPoznamkaDetail.Text))
                            {
                                this.txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(this.SemicolonMarker, ";").Replace(this.EnterMarker, "\r\n");
                            }

                            // The acquisition place box is multiline, so its line breaks were
                            // saved as EnterMarker and are restored here.
                            this.txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(this.SemicolonMarker, ";").Replace(this.EnterMarker, "\r\n");
                            this.txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(this.SemicolonMarker, ";");
                            this.txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(this.SemicolonMarker, ";");
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                // Fields 49, 50 and 51 are year, month and day; a non-numeric or
                                // out-of-range part throws into the outer catch and the remaining
                                // fields of the record are not loaded.
                                this.dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                this.dateZiskanoKdy.Checked = true;
                            }

                            if (Convert.ToString(fields[53]) == this.DigitOne)
                            {
                                this.chkUzavreno.Checked = true;
                                // A closed record locks the form, passing all four picture and
                                // placeholder pairs so the image slots are locked as well.
                                this.LockFormForReadOnly(this, this.obrazek1, this.obrazekPrazdny1, this.obrazek2, this.obrazekPrazdny2, this.obrazek3, this.obrazekPrazdny3, this.obrazek4, this.obrazekPrazdny4, null, null);
                            }

                            if (Convert.ToString(fields[54]) == this.DigitOne)
                            {
                                this.chkSmazano.Checked = true;
                                // A deleted record locks the form the same way.
                                this.LockFormForReadOnly(this, this.obrazek1, this.obrazekPrazdny1, this.obrazek2, this.obrazekPrazdny2, this.obrazek3, this.obrazekPrazdny3, this.obrazek4, this.obrazekPrazdny4, null, null);
                            }

                            if (!string.IsNullOrEmpty(this.txtTypProTisk.Text))
                            {
                                // The title is rebuilt from Card, the print type and
                                // BaseCatalogNumber; with print type "X" and the earlier example
                                // this gives Card + " X  - A - B - C".
                                this.Text = this.Texts2.Card + " " + this.txtTypProTisk.Text + " " + this.BaseCatalogNumber;
                            }

                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                // Field 55 holds the value that SaveRecord writes as today's date
                                // when the line is first appended; it is kept in SourceNotes so
                                // later rewrites carry it over unchanged.
                                this.SourceNotes = Convert.ToString(fields[55]);
                                this.Text = this.Text + this.Texts2.EntryInsertedSuffix + this.SourceNotes;
                            }

                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                // Field 56 holds the date of the latest rewrite and is only shown
                                // in the title; SaveRecord writes the current date there again on
                                // each save.
                                this.Text = this.Text + this.Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }

                            try
                            {
                                // Field 57 is the last one read and sits in its own try, so a line
                                // with only 57 fields still loads; any failure here is ignored.
                                if (Convert.ToString(fields[57]) == this.DigitOne)
                                {
                                    this.chkNetisknout.Checked = true;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                // Closed only on the normal path; when the catch runs, the reader is left to be
                // collected.
                reader.Close();
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown to the user.
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Uloží záznam do katalogu.
        /// </summary>
        private void SaveRecord()
        {
            // With UseFormattedCodes false, each save first runs CheckLicense, which itself sets
            // UseFormattedCodes; on failure nothing is written and the form closes with Cancel.
            // With UseFormattedCodes true, the save goes ahead without the check.
            if ((!this.UseFormattedCodes) && (!this.CheckLicense()))
            {
                MessageBox.Show(this.Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Each flag is written as DigitOne when ticked and as an empty field otherwise, which
            // is what LoadRecord compares against.
            string deleted = string.Empty;
            string closed = string.Empty;
            string outsideCollection = string.Empty;
            string doNotPrint = string.Empty;

            if (this.chkSmazano.Checked)
            {
                deleted = this.DigitOne;
            }

            if (this.chkUzavreno.Checked)
            {
                closed = this.DigitOne;
            }

            if (this.chkMimoSbirku.Checked)
            {
                outsideCollection = this.DigitOne;
            }

            if (this.chkNetisknout.Checked)
            {
                doNotPrint = this.DigitOne;
            }

            try
            {
                string year = string.Empty;
                string month = string.Empty;
                string day = string.Empty;
                // When no date is ticked, year, month and day stay empty, which LoadRecord treats
                // as "no date"; month and day are written without zero padding.
                if (this.dateZiskanoKdy.Checked)
                {
                    year = this.dateZiskanoKdy.Value.Year.ToString();
                    month = this.dateZiskanoKdy.Value.Month.ToString();
                    day = this.dateZiskanoKdy.Value.Day.ToString();
                }

                // Day, month and year joined by '-' without padding; it goes into field 56 on a
                // rewrite and into field 55 on a first append.
                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                // nový nebo přepis do temp
                if (this.PageSize > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    // The Temp file is opened for overwriting, so anything left in it by an
                    // earlier run is discarded.
                    List<string> otherLines = this.ReadRecordsExcludingNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr", this.PageSize, false);
                    using (StreamWriter writer = new StreamWriter(this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr", false, Encoding.UTF8))
                    {
                        // Lines returned by ReadRecordsExcludingNumber are written back first in
                        // their order and the edited record goes last, so each save moves the
                        // record's line to the end of the file.
                        foreach (string otherLine in otherLines)
                        {
                            builder.Remove(0, builder.Length);
                            builder.AppendLine(otherLine);
                            writer.Write(builder.ToString());
                        }

                        builder.Remove(0, builder.Length);
                        // Field layout: 0 key, 1 to 3 manufacturer, series, variant, 4 number, 5
                        // and 6 fixed, 7 to 26 text boxes, 30 storage, 34 and 35 catalogue and
                        // record numbers, 39 to 41 prices and outside-collection, 42 always empty,
                        // 43 and 44 repeats, 46 to 48 acquisition, 49 to 51 date, 53 closed, 54
                        // deleted, 55 SourceNotes, 56 today, 57 do-not-print; unlisted positions
                        // are empty.
                        builder.AppendLine(this.ItemKey + this.FieldSeparator2 + this.Manufacturer + this.FieldSeparator2 + this.Series + this.FieldSeparator2 + this.Variant2 + this.FieldSeparator2 +
                                        Convert.ToString(this.PageSize) + this.FieldSeparator2 + this.DigitOne + this.FieldSeparator2 + this.DigitZero + this.FieldSeparator2 +
                                        this.txtPopis.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtTypRozliseni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtStat.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtMaterial.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtVyska.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtHmotnost.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtSirka.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtBarva.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtUtvar.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtLiteratura.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtHodnostniRozliseni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtTvar.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtTypProTisk.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtPouzivane.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtTyp.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtVzacnost.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtVyrobce.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtObdobi.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtDruhZbrane.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.txtUlozeni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.txtKatalogCislo.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtEvidCislo.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 +
                                        this.FieldSeparator2 + this.txtAktualniCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtProdejniCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + outsideCollection + this.FieldSeparator2 +
                                        this.FieldSeparator2 + this.txtPouzivane.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtHodnostniRozliseni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.txtZiskanoKde.Text.Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 +
                                        this.txtZiskanoStav.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtZiskanoCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + year + this.FieldSeparator2 + month + this.FieldSeparator2 + day + this.FieldSeparator2 + this.FieldSeparator2 +
                                        closed + this.FieldSeparator2 + deleted + this.FieldSeparator2 + this.SourceNotes + this.FieldSeparator2 + today + this.FieldSeparator2 + doNotPrint + this.FieldSeparator2);

                        // All CR and LF are removed from the finished line, including the one
                        // AppendLine added, and a single CRLF is appended, so a line break pasted
                        // into a single-line box cannot split the record across two lines.
                        writer.Write(builder.ToString().Replace("\n", string.Empty).Replace("\r", string.Empty) + "\r\n");
                        writer.Close();
                    }

                    // The catalogue is replaced only after the whole Temp file has been written.
                    // Copy-then-delete leaves the old catalogue untouched if writing fails
                    // earlier.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr", this.AppFolder + "\\\\Katalogy\\\\" + this.ItemCode + ".ptr", true);
                    // The Temp copy is removed only after the catalogue has been overwritten.
                    this.DeleteFile(this.AppFolder + "\\\\Temp\\\\" + this.ItemCode + ".ptr");

                    // The note file is written after the catalogue; a failure here still reaches
                    // the catch and marks the save as failed even though the catalogue line is
                    // already replaced.
                    this.WriteTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
                }
                else
                {
                    // IsReadOnly was set from whether the catalogue file was missing, so a new
                    // catalogue starts at number 1 and an existing one gets its number from
                    // GetNextRecordNumber.
                    if (this.IsReadOnly)
                    {
                        this.PageSize = 1;
                    }
                    else
                    {
                        this.PageSize = this.GetNextRecordNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
                    }

                    StringBuilder builder = new StringBuilder();
                    // Opened for appending, so existing lines stay untouched and a missing
                    // catalogue file is created.
                    using (StreamWriter writer = new StreamWriter(this.AppFolder + "\\\\Katalogy\\\\" + this.ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        // Same layout as a rewrite except that field 55 receives today and field
                        // 56 stays empty, so a new line records its insert date and no edit date
                        // yet.
                        builder.AppendLine(this.ItemKey + this.FieldSeparator2 + this.Manufacturer + this.FieldSeparator2 + this.Series + this.FieldSeparator2 + this.Variant2 + this.FieldSeparator2 +
                                        Convert.ToString(this.PageSize) + this.FieldSeparator2 + this.DigitOne + this.FieldSeparator2 + this.DigitZero + this.FieldSeparator2 +
                                        this.txtPopis.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtTypRozliseni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtStat.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtMaterial.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtVyska.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtHmotnost.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtSirka.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtBarva.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtUtvar.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtLiteratura.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtHodnostniRozliseni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtTvar.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtTypProTisk.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtPouzivane.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtTyp.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtVzacnost.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtVyrobce.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtObdobi.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.txtDruhZbrane.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.txtUlozeni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.txtKatalogCislo.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtEvidCislo.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 +
                                        this.FieldSeparator2 + this.txtAktualniCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtProdejniCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + outsideCollection + this.FieldSeparator2 +
                                        this.FieldSeparator2 + this.txtPouzivane.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtHodnostniRozliseni.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 +
                                        this.FieldSeparator2 + this.txtZiskanoKde.Text.Replace(";", this.SemicolonMarker).Replace("\r\n", this.EnterMarker) + this.FieldSeparator2 + this.txtZiskanoStav.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.txtZiskanoCena.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + year + this.FieldSeparator2 +
                                        month + this.FieldSeparator2 + day + this.FieldSeparator2 + this.FieldSeparator2 + closed + this.FieldSeparator2 + deleted + this.FieldSeparator2 + today + this.FieldSeparator2 +
                                        this.FieldSeparator2 + doNotPrint + this.FieldSeparator2);

                        writer.Write(builder.ToString().Replace("\n", string.Empty).Replace("\r", string.Empty) + "\r\n");
                        writer.Close();

                        // Set only after the line is written; MoveButton_Click uses an empty
                        // SourceNotes after SaveRecord to detect that no new line was appended.
                        this.SourceNotes = today;
                    }

                    // The catalogue file exists now, so a later save on this form will ask
                    // GetNextRecordNumber for the next number.
                    this.IsReadOnly = false;

                    this.WriteTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                // Any failure on either path marks the save as failed before the message is shown.
                this.saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Otevře obrázek nebo nechá vybrat nový soubor obrázku.
        /// </summary>
        /// <param name="picture">obrázek</param>
        /// <param name="placeholder">prázdný obrázek</param>
        /// <param name="suffix">přípona názvu souboru</param>
        /// <param name="openExisting">otevřít existující obrázek</param>
        /// <returns>cesta k obrázku</returns>
        private string SelectPicture(PictureBox picture, PictureBox placeholder, string suffix, bool openExisting)
        {
            // Closed or deleted records refuse image changes and return an empty string, which the
            // callers store as the slot's path.
            if ((this.chkSmazano.Checked) || (this.chkUzavreno.Checked))
            {
                return string.Empty;
            }

            string path = string.Empty;

            if (openExisting)
            {
                // The slot is recognised by the designer name of the picture box; with a stored
                // path, the file is handed to the shell to open and the path is returned
                // unchanged.
                if ((picture.Name == "obrazek1") && (!string.IsNullOrEmpty(this.RecordLines[1])))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[1]);
                    return this.RecordLines[1];
                }

                if ((picture.Name == "obrazek2") && (!string.IsNullOrEmpty(this.RecordLines[2])))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[2]);
                    return this.RecordLines[2];
                }

                if ((picture.Name == "obrazek3") && (!string.IsNullOrEmpty(this.RecordLines[3])))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[3]);
                    return this.RecordLines[3];
                }

                if ((picture.Name == "obrazek4") && (!string.IsNullOrEmpty(this.RecordLines[4])))
                {
                    System.Diagnostics.Process.Start(this.RecordLines[4]);
                    return this.RecordLines[4];
                }
            }

            OpenFileDialog dialog = new OpenFileDialog();
            // One filter per image type, all using the localized Images caption; FilterIndex 1
            // preselects .jpg.
            dialog.Filter = string.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", this.Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.FileName;
                string safeFileName = dialog.SafeFileName;

                // The extension is the text after the last '.' of the chosen name, lowercased, so
                // "Front.JPG" gives "jpg".
                string extension = this.GetLastSegment(safeFileName, '.');
                extension = extension.ToLower();

                // The picture is shown from the chosen location at once, before the file is
                // copied, and the placeholder is hidden.
                picture.ImageLocation = path;
                picture.Visible = true;
                placeholder.Visible = false;

                // A new record has no number for the image file name, so it is saved first. If
                // PageSize is still below 1 afterwards (failed save, or the licence check closed
                // the form), an empty path is returned.
                if (this.PageSize < 1)
                {
                    this.SaveRecord();
                }
                if (this.PageSize < 1)
                {
                    return string.Empty;
                }

                // The chosen file is stored under Obrazky as ItemCode_number + suffix + extension;
                // with ItemCode "ABC", number 3 and suffix "a.", a .jpg becomes
                // Obrazky\ABC_3a.jpg.
                this.MoveImageToFolder(path, this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + suffix + extension, safeFileName, string.Empty);

                path = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix + extension;
            }
            else
            {
                // zrušeno - případně zůstane stejný obrázek
                if (suffix == "a.")
                {
                    // A cancelled dialog returns the slot's current path, so the caller's
                    // assignment leaves the slot as it was.
                    path = this.RecordLines[1];
                }

                if (suffix == "b.")
                {
                    path = this.RecordLines[2];
                }

                if (suffix == "c.")
                {
                    path = this.RecordLines[3];
                }

                if (suffix == "d.")
                {
                    path = this.RecordLines[4];
                }
            }

            return path;
        }

        /// <summary>
        /// Porovná převedený identifikátor s klíčem.
        /// </summary>
        /// <param name="identifier">identifikátor</param>
        /// <param name="key">klíč</param>
        /// <returns>true, pokud klíč odpovídá</returns>
        private bool MatchesSimpleKey(string identifier, string key)
        {
            // Maps each character of the identifier through a fixed table of comparisons against
            // values from Texts2 and the base class; the first matching branch wins and any
            // character matching none adds a default string. The joined result must equal the key
            // and AreEqualIfEnabled must also return true; an empty identifier never matches.
            bool matches = false;
            if (!string.IsNullOrEmpty(identifier))
            {
                string transformed = string.Empty;
                for (int i = 0; i < identifier.Length; i++)
                {
                    string character = string.Empty;
                    character = identifier.Substring(i, 1);
                    if (character == this.Texts2.dfguzuskdhfsdjkfd)
                    {
                        transformed = transformed + this.Texts2.dghfrzfkdhfjkdhfkj;
                    }
                    else if (character == this.Texts2.sgfzeaksjdsdkad)
                    {
                        transformed = transformed + this.RArsFormat;
                    }
                    else if (character == this.Texts2.sdjfhjkhfkjshdfjsf)
                    {
                        transformed = transformed + this.Texts2.dgrfuzrjksdhfjkhf;
                    }
                    else if (character == this.Texts2.dsfgzrfksjdhfsdfsdg)
                    {
                        transformed = transformed + this.Texts2.fgfksdjfjdfkwe;
                    }
                    else if (character == this.PatternTokenFive)
                    {
                        transformed = transformed + this.PatternTokenSgr;
                    }
                    else if (character == this.PatternTokenSix)
                    {
                        transformed = transformed + this.Texts2.dgfuzerfgkjsdhjfkhf;
                    }
                    else if (character == this.PatternTokenSeven)
                    {
                        transformed = transformed + this.PatternTokenCs;
                    }
                    else if (character == this.Texts2.djshfgrzfksdhfjhf)
                    {
                        transformed = transformed + this.PatternTokenWe21;
                    }
                    else if (character == this.Texts2.dsghfrzfksjdfjhdfjks)
                    {
                        transformed = transformed + this.PatternTokenWe;
                    }
                    else if (character == this.PatternTokenZero)
                    {
                        transformed = transformed + this.Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == this.PatternTokenDash)
                    {
                        transformed = transformed + this.Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == this.PatternTokenOLetter)
                    {
                        transformed = transformed + this.Texts2.dfgerifukhsdfjhsdkhf;
                    }
                    else if (character == this.Texts2.dfgruifhksdfhjhdfsd)
                    {
                        transformed = transformed + this.Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == this.PatternTokenMLetter)
                    {
                        transformed = transformed + this.Texts2.sdhfgrzfksdjhdfs;
                    }
                    else if (character == this.PatternTokenALetter)
                    {
                        transformed = transformed + this.PatternTokenTO0;
                    }
                    else if (character == this.Texts2.dfgrzfsjkdfhdjsdf)
                    {
                        transformed = transformed + this.PatternTokenWetO;
                    }
                    else if (character == this.PatternTokenCLetter)
                    {
                        transformed = transformed + this.Texts2.dgfuzkjsdfjkfkjwe;
                    }
                    else if (character == this.Texts2.dhfgrzfjsdgfsdhgsd)
                    {
                        transformed = transformed + this.Texts2.fgduergfgdsfjghfew;
                    }
                    else if (character == this.PatternTokenFLetter)
                    {
                        transformed = transformed + this.PatternToken27ap;
                    }
                    else
                    {
                        transformed = transformed + this.Texts2.dghferjfkjdhjkfwehe;
                    }
                }

                // Both conditions are required, so a transformed identifier equal to the key still
                // fails when AreEqualIfEnabled returns false.
                if ((transformed == key) && (this.AreEqualIfEnabled(false, this.PatternTokenWxP, this.Texts2.sdhkfdjjksfhreeew)))
                {
                    matches = true;
                }
            }

            return matches;
        }

        /// <summary>
        /// Ověří licenční klíč vůči identifikátorům počítače.
        /// </summary>
        /// <param name="storedId">uložený identifikátor</param>
        /// <param name="hardwareId">identifikátor hardwaru</param>
        /// <param name="key">licenční klíč</param>
        /// <returns>true, pokud je klíč platný</returns>
        private bool IsLicenseKeyValid(string storedId, string hardwareId, string key)
        {
            // Three checks in turn: the first table on the stored identifier, the first table on
            // the hardware identifier, then a second table on the stored identifier only. The
            // third check succeeds only when its result equals the key and is also one of the
            // known keys.
            bool isTested = false;

            if (this.MatchesSimpleKey(storedId, key))
            {
                return true;
            }

            if (this.MatchesSimpleKey(hardwareId, key))
            {
                return true;
            }

            if (!string.IsNullOrEmpty(storedId))
            {
                string transformed = string.Empty;
                // The second table has the same branch order as the one in MatchesSimpleKey but
                // different replacement strings, so one identifier maps to a different key here.
                for (int i = 0; i < storedId.Length; i++)
                {
                    string character = string.Empty;
                    character = storedId.Substring(i, 1);
                    if (character == this.Texts2.dfguzuskdhfsdjkfd)
                    {
                        transformed = transformed + this.Texts2.dgferzfgkdfjkdfje;
                    }
                    else if (character == this.Texts2.sgfzeaksjdsdkad)
                    {
                        transformed = transformed + this.ZprFormat;
                    }
                    else if (character == this.Texts2.sdjfhjkhfkjshdfjsf)
                    {
                        transformed = transformed + this.Texts2.dgfgjksdgdfjew;
                    }
                    else if (character == this.Texts2.dsfgzrfksjdhfsdfsdg)
                    {
                        transformed = transformed + this.Texts2.hdgfuzfgjdfgwef;
                    }
                    else if (character == this.PatternTokenFive)
                    {
                        transformed = transformed + this.PatternTokenF;
                    }
                    else if (character == this.PatternTokenSix)
                    {
                        transformed = transformed + this.Texts2.jhfgerfgkjdhfjkehf;
                    }
                    else if (character == this.PatternTokenSeven)
                    {
                        transformed = transformed + this.PatternTokenA;
                    }
                    else if (character == this.Texts2.djshfgrzfksdhfjhf)
                    {
                        transformed = transformed + this.PatternTokenRWe;
                    }
                    else if (character == this.Texts2.dsghfrzfksjdfjhdfjks)
                    {
                        transformed = transformed + this.PatternTokenDigits;
                    }
                    else if (character == this.PatternTokenZero)
                    {
                        transformed = transformed + this.Texts2.dgfuzerfgjdfjkehwkfj;
                    }
                    else if (character == this.PatternTokenDash)
                    {
                        transformed = transformed + this.Texts2.dghfzrfkdfjkhdfew;
                    }
                    else if (character == this.PatternTokenOLetter)
                    {
                        transformed = transformed + this.Texts2.gdferzfkjsdhfjkhjkf;
                    }
                    else if (character == this.Texts2.dfgruifhksdfhjhdfsd)
                    {
                        transformed = transformed + this.Texts2.hsdfgsdfhgsjkdfhjh;
                    }
                    else if (character == this.PatternTokenMLetter)
                    {
                        transformed = transformed + this.Texts2.dsfheruifskhdfdjkff;
                    }
                    else if (character == this.PatternTokenALetter)
                    {
                        transformed = transformed + this.PatternTokenO0tR;
                    }
                    else if (character == this.Texts2.dfgrzfsjkdfhdjsdf)
                    {
                        transformed = transformed + this.PatternTokenO0R;
                    }
                    else if (character == this.PatternTokenCLetter)
                    {
                        transformed = transformed + this.PatternTokenO0t;
                    }
                    else if (character == this.Texts2.dhfgrzfjsdgfsdhgsd)
                    {
                        transformed = transformed + this.Texts2.fgrzfgsjkdhfjksdf;
                    }
                    else if (character == this.PatternTokenFLetter)
                    {
                        transformed = transformed + this.PatternToken26tw;
                    }
                    else
                    {
                        transformed = transformed + this.Texts2.sdfgrzksdjfhjksdfs;
                    }
                }

                if ((transformed == key) && (this.AreEqualIfEnabled(false, this.PatternTokenWxP, this.Texts2.sdhkfdjjksfhreeew)))
                {
                    isTested = true;
                }

                if (isTested)
                {
                    // Passes the transformed identifier, which at this point equals the key, to
                    // the list lookup.
                    isTested = this.IsKnownKey(transformed);
                }
            }

            return isTested;
        }

        /// <summary>
        /// Zjistí, zda je klíč v seznamu známých klíčů.
        /// </summary>
        /// <param name="key">klíč</param>
        /// <returns>true, pokud je klíč známý</returns>
        private bool IsKnownKey(string key)
        {
            // The list comes from one Texts2 string split on ';'; the comparison is exact and
            // case-sensitive, and the first equal entry returns true.
            bool test = false;
            string[] knownKeys = null;
            knownKeys = this.Texts2.jfherukfgkjhfjkdf.Split(';');

            foreach (string knownKey in knownKeys)
            {
                if (key == knownKey)
                {
                    return true;
                }
            }

            return test;
        }

        /// <summary>
        /// Výběr obrázku líce.
        /// </summary>
        private void SelectPicture1_Click(object sender, EventArgs e)
        {
            // Menu insert for slot 1: openExisting is false, so the dialog always opens even when
            // the slot already has a file.
            this.RecordLines[1] = this.SelectPicture(this.obrazek1, this.obrazekPrazdny1, "a.", false);
        }

        /// <summary>
        /// Výběr obrázku rubu.
        /// </summary>
        private void SelectPicture2_Click(object sender, EventArgs e)
        {
            this.RecordLines[2] = this.SelectPicture(this.obrazek2, this.obrazekPrazdny2, "b.", false);
        }

        /// <summary>
        /// Výběr obrázku detailu 2.
        /// </summary>
        private void SelectPicture3_Click(object sender, EventArgs e)
        {
            this.RecordLines[3] = this.SelectPicture(this.obrazek3, this.obrazekPrazdny3, "c.", false);
        }

        /// <summary>
        /// Výběr obrázku detailu 1.
        /// </summary>
        private void SelectPicture4_Click(object sender, EventArgs e)
        {
            this.RecordLines[4] = this.SelectPicture(this.obrazek4, this.obrazekPrazdny4, "d.", false);
        }

        /// <summary>
        /// Nastaví texty ovládacích prvků.
        /// </summary>
        private void ApplyTexts()
        {
            // The whole body is in one try with an empty catch, so an exception stops the
            // remaining assignments silently and the rest of the controls keep their designer
            // texts.
            try
            {
                // titulek okna
                this.Text = this.Texts2.InsigniaItem;

                this.gbLic.Text = this.Texts2.Obverse;
                this.gbRub.Text = this.Texts2.Reverse;

                this.gbDetail1.Text = this.Texts2.Detail;
                this.gbDetail2.Text = this.Texts2.Detail;

                this.gbZakladniInfo.Text = this.Texts2.BasicInformation;

                this.lblPopis.Text = this.Texts2.Description;
                this.lblTypRozliseni.Text = this.Texts2.InsigniaType;
                this.lblTypProTisk.Text = this.Texts2.ForPrint;
                this.lblUtvar.Text = this.Texts2.Unit;
                this.lblStat.Text = this.Texts2.State;
                this.lblDruhZbrane.Text = this.Texts2.WeaponType;
                this.lblVyska.Text = this.Texts2.Height;
                this.lblMilimetru1.Text = this.Texts2.Millimeters;
                this.lblSirka.Text = this.Texts2.Width;
                this.lblMilimetru2.Text = this.Texts2.Millimeters;
                this.lblHmotnost.Text = this.Texts2.Weight;
                this.lblGramu.Text = this.Texts2.Grams;
                this.lblTvar.Text = this.Texts2.Shape;
                this.lblTyp.Text = this.Texts2.Type;
                this.lblMaterial.Text = this.Texts2.Material;
                this.lblBarva.Text = this.Texts2.Color;
                this.lblHodnostniRozliseni.Text = this.Texts2.RankDistinction;
                this.lblVyrobce.Text = this.Texts2.Manufacturer;
                this.lblPouzivane.Text = this.Texts2.Used;
                this.lblObdobi.Text = this.Texts2.Season;
                this.lblVzacnost.Text = this.Texts2.Rarity;
                this.lblLiteratura.Text = this.Texts2.Literature;
                this.lblPouzivane.Text = this.Texts2.Used;
                this.lblObdobi.Text = this.Texts2.Season;
                this.lblVzacnost.Text = this.Texts2.Rarity;
                this.lblCena.Text = this.Texts2.Price;
                this.lblUlozeni.Text = this.Texts2.Saving;

                // ShowImages chooses which caption the record number box gets; it has no other use
                // in this form.
                if (this.ShowImages)
                {
                    this.lblEvidCislo.Text = this.Texts2.IncrementNumberShort;
                }
                else
                {
                    this.lblEvidCislo.Text = this.Texts2.RecordNumberShort;
                }

                this.lblKatalogCislo.Text = this.Texts2.CatalogNumberShort;

                this.lblPoznamkaDetail.Text = this.Texts2.Note;

                this.gbZiskano.Text = this.Texts2.Acquired;
                this.lblDatumZiskani.Text = this.Texts2.Date;
                this.lblKdeZiskano.Text = this.Texts2.Where;
                this.lblStavZiskano.Text = this.Texts2.Quality;
                this.lblCenaZiskano.Text = this.Texts2.Prices;

                this.chkMimoSbirku.Text = this.Texts2.NotInCollection;
                this.chkNetisknout.Text = this.Texts2.DoNotPrint;
                this.chkUzavreno.Text = this.Texts2.Closed;
                this.chkSmazano.Text = this.Texts2.Deleted;

                this.butCeny.Text = this.Texts2.Prices;
                this.butKopirovat.Text = this.Texts2.Copy;
                this.butUlozit.Text = this.Texts2.Save;
                this.butUlozitAZavrit.Text = this.Texts2.SaveAndClose;
                this.butZavrit.Text = this.Texts2.Close;
                this.butPresunout.Text = this.Texts2.Move;
                this.butFotografie.Text = this.Texts2.Photos;
                this.butDokumenty.Text = this.Texts2.Documents;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tlačítko Uložit.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Both save buttons are disabled while saving so a second click cannot start another
            // save.
            this.butUlozit.Enabled = false;
            this.butUlozitAZavrit.Enabled = false;
            this.SaveRecord();

            // A save that set closed or deleted locks the form; otherwise both buttons are enabled
            // again.
            if ((this.chkUzavreno.Checked) || (this.chkSmazano.Checked))
            {
                this.LockFormForReadOnly(this, this.obrazek1, this.obrazekPrazdny1, this.obrazek2, this.obrazekPrazdny2, this.obrazek3, this.obrazekPrazdny3, this.obrazek4, this.obrazekPrazdny4, null, null);
            }
            else
            {
                this.butUlozit.Enabled = true;
                this.butUlozitAZavrit.Enabled = true;
            }
        }

        /// <summary>
        /// Tlačítko Uložit a zavřít.
        /// </summary>
        private void SaveAndCloseButton_Click(object sender, EventArgs e)
        {
            this.butUlozit.Enabled = false;
            this.butUlozitAZavrit.Enabled = false;
            // SaveRecord only ever sets this flag, so it is cleared first and read afterwards; on
            // failure the buttons come back and the form stays open.
            this.saveFailed = false;
            this.SaveRecord();
            if (this.saveFailed)
            {
                this.butUlozit.Enabled = true;
                this.butUlozitAZavrit.Enabled = true;
                return;
            }
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// Tlačítko Kopírovat.
        /// </summary>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            // omezení na 50 položek katalogů
            if ((this.UseFormattedCodes) && (this.CountCatalogRecords() > 49))
            {
                MessageBox.Show(this.Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // When EditItemDetails returns true, the form becomes a new unsaved record: PageSize 0
            // makes the next SaveRecord append a new line with a fresh number, while the text
            // boxes keep their values.
            if (this.EditItemDetails(this.Texts2))
            {
                this.PageSize = 0;

                // možnost zapsat nové obrázky
                this.obrazekPrazdny1.Visible = true;
                // Each slot shows its placeholder and loses its path, so the copy starts with no
                // images and the original's image files stay with the original.
                this.obrazek1.Visible = false;
                this.RecordLines[1] = string.Empty;

                this.obrazekPrazdny2.Visible = true;
                this.obrazek2.Visible = false;
                this.RecordLines[2] = string.Empty;

                this.obrazekPrazdny3.Visible = true;
                this.obrazek3.Visible = false;
                this.RecordLines[3] = string.Empty;

                this.obrazekPrazdny4.Visible = true;
                this.obrazek4.Visible = false;
                this.RecordLines[4] = string.Empty;

                // Cleared so the copy does not carry over the original's field 55; SaveRecord sets
                // it again when the new line is written.
                this.SourceNotes = string.Empty;
            }
        }

        /// <summary>
        /// Tlačítko Zavřít.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closing only cancels; nothing is saved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Ověří licenci podle souboru Eula.ptr.
        /// </summary>
        /// <returns>true, pokud je licence platná</returns>
        private bool CheckLicense()
        {
            // Works out a machine identifier and then scans Nastaveni\Eula.ptr. A valid line sets
            // UseFormattedCodes false and returns true at once; an invalid one sets
            // UseFormattedCodes true and the result false but scanning goes on, so a later valid
            // line still wins. A missing file or read error goes to the catch, which sets
            // UseFormattedCodes true and returns false.
            bool result = true;

            StreamReader reader = null;

            string storedId = string.Empty;

            try
            {
                storedId = string.Empty;
                try
                {
                    // The identifier is first taken from a Texts2 lookup; a null value makes
                    // Replace throw, which lands in the outer catch that runs the same
                    // disk-then-adapter lookup.
                    storedId = (string)this.Texts2.dsfhhfhdjks[this.Texts2.dhfhfsdjkfjkdd];
                    string trimmedId = storedId.Replace(" ", string.Empty);
                    // An identifier made only of spaces counts as empty.
                    if (string.IsNullOrEmpty(trimmedId))
                    {
                        storedId = string.Empty;
                    }

                    if (string.IsNullOrEmpty(storedId))
                    {
                        try
                        {
                            // The collection comes from a query object in Texts2; the loop keeps
                            // the property of the last object returned, so with several objects
                            // only the last one counts.
                            ManagementObjectCollection disks = this.Texts2.dhfhjkrfgjkshfkj.Get();
                            string diskId = string.Empty;
                            foreach (ManagementObject disk in disks)
                            {
                                diskId = disk[this.Texts2.dhfhfsdjkfjkdd].ToString();
                            }

                            string trimmedDiskId = diskId.Replace(" ", string.Empty);
                            if (string.IsNullOrEmpty(trimmedDiskId))
                            {
                                diskId = string.Empty;
                            }

                            // The disk value is used only when it is non-empty and does not
                            // contain a given text from Texts2; otherwise the adapter query is
                            // tried.
                            if ((diskId.IndexOf(this.Texts2.sdhfkdhgkjhjkhdf) == -1) && (!string.IsNullOrEmpty(diskId)))
                            {
                                storedId = diskId;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection adapters = this.Texts2.dklfjdkjfsjkdf.Get();
                                    string adapterId = string.Empty;
                                    foreach (ManagementObject adapter in adapters)
                                    {
                                        adapterId = adapter[this.Texts2.djkfhjdkhfjkshd].ToString();
                                    }

                                    storedId = adapterId;
                                }
                                catch
                                {
                                    // Fixed fallback texts from Texts2 replace the identifier when
                                    // a query throws, so storedId is never left unset.
                                    storedId = this.Texts2.dkhfkjhjksdfh;
                                }
                            }
                        }
                        catch
                        {
                            storedId = this.Texts2.djsfhhdhfjksdfh;
                        }
                    }
                }
                catch
                {
                    try
                    {
                        ManagementObjectCollection disks = this.Texts2.dhfhjkrfgjkshfkj.Get();
                        string diskId = string.Empty;
                        foreach (ManagementObject disk in disks)
                        {
                            diskId = disk[this.Texts2.dhfhfsdjkfjkdd].ToString();
                        }

                        string trimmedDiskId = diskId.Replace(" ", string.Empty);
                        if (string.IsNullOrEmpty(trimmedDiskId))
                        {
                            diskId = string.Empty;
                        }

                        if ((diskId.IndexOf(this.Texts2.sdhfkdhgkjhjkhdf) == -1) && (!string.IsNullOrEmpty(diskId)))
                        {
                            storedId = diskId;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection adapters = this.Texts2.dklfjdkjfsjkdf.Get();
                                string adapterId = string.Empty;
                                foreach (ManagementObject adapter in adapters)
                                {
                                    adapterId = adapter[this.Texts2.djkfhjdkhfjkshd].ToString();
                                }

                                storedId = adapterId;
                            }
                            catch
                            {
                                storedId = this.Texts2.dkhfkjhjksdfh;
                            }
                        }
                    }
                    catch
                    {
                        storedId = this.Texts2.djsfhhdhfjksdfh;
                    }
                }

                reader = new StreamReader(this.AppFolder + "\\Nastaveni\\Eula.ptr");
                string line = string.Empty;

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    // Only lines longer than nine characters whose first six characters equal
                    // ReportFooter are checked, so the key part after position 6 has at least four
                    // characters.
                    if ((!string.IsNullOrEmpty(line)) && (line.Length > 9) && (line.Substring(0, 6) == this.ReportFooter))
                    {
                        // The key is everything after the six-character prefix, checked against
                        // both the identifier worked out above and a fresh GetHardwareId.
                        if (!this.IsLicenseKeyValid(storedId, this.GetHardwareId(), line.Substring(6, line.Length - 6)))
                        {
                            this.UseFormattedCodes = true;
                            result = false;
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
                result = false;
            }
            finally
            {
                // The reader is closed whether the scan returns, fails or ends normally.
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Zjistí identifikátor hardwaru počítače.
        /// </summary>
        /// <returns>identifikátor</returns>
        private string GetHardwareId()
        {
            // Same disk-then-adapter order as CheckLicense, with the last object's property kept
            // in each loop. If the disk query throws, the adapter query runs directly; only when
            // that fails too is a fixed Texts2 value used.
            string hardwareId = string.Empty;
            try
            {
                ManagementObjectCollection disks = this.Texts2.dhfhjkrfgjkshfkj.Get();
                string diskId = string.Empty;
                foreach (ManagementObject disk in disks)
                {
                    diskId = disk[this.Texts2.dhfhfsdjkfjkdd].ToString();
                }

                string trimmedDiskId = diskId.Replace(" ", string.Empty);
                if (string.IsNullOrEmpty(trimmedDiskId))
                {
                    diskId = string.Empty;
                }

                if ((diskId.IndexOf(this.Texts2.sdhfkdhgkjhjkhdf) == -1) && (!string.IsNullOrEmpty(diskId)))
                {
                    hardwareId = diskId;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection adapters = this.Texts2.dklfjdkjfsjkdf.Get();
                        string adapterId = string.Empty;
                        foreach (ManagementObject adapter in adapters)
                        {
                            adapterId = adapter[this.Texts2.djkfhjdkhfjkshd].ToString();
                        }

                        hardwareId = adapterId;
                    }
                    catch
                    {
                        hardwareId = this.Texts2.dkhfkjhjksdfh;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection adapters = this.Texts2.dklfjdkjfsjkdf.Get();
                    string adapterId = string.Empty;
                    foreach (ManagementObject adapter in adapters)
                    {
                        adapterId = adapter[this.Texts2.djkfhjdkhfjkshd].ToString();
                    }

                    hardwareId = adapterId;
                }
                catch
                {
                    hardwareId = this.Texts2.djsfhhdhfjksdfh;
                }
            }

            return hardwareId;
        }

        /// <summary>
        /// Tlačítko Ceny.
        /// </summary>
        private void PricesButton_Click(object sender, EventArgs e)
        {
            // The price dialog is tied to the record number, so an unsaved record (number 0) is
            // refused with a message.
            if (this.PageSize == 0)
            {
                MessageBox.Show(this.Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            PriceEditorForm priceEditor = new PriceEditorForm(this.AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes);

            priceEditor.ShowDialog();
        }

        /// <summary>
        /// Tlačítko Fotografie.
        /// </summary>
        private void PhotosButton_Click(object sender, EventArgs e)
        {
            // Fotografie
            if (this.PageSize == 0)
            {
                MessageBox.Show(this.Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The closed and deleted flags go to the photo dialog as they stand on screen,
            // together with IsExporting.
            PhotoForm photoForm = new PhotoForm(this.AppFolder, this.PageSize, 0, this.Texts2, this.ItemKey, this.Manufacturer, this.Series, this.Variant2, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.chkUzavreno.Checked, this.chkSmazano.Checked, this.IsExporting);

            photoForm.ShowDialog();
        }

        /// <summary>
        /// Tlačítko Dokumenty.
        /// </summary>
        private void DocumentsButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Změna textu poznámky.
        /// </summary>
        private void NoteText_TextChanged(object sender, EventArgs e)
        {
            // Nothing happens before BadgeEditForm_Load sets IsModified. Past 135 characters the
            // note editor opens. ShowToolTips works as a one-shot guard: it is set false after the
            // dialog, so the TextChanged raised by copying the edited text back only resets it to
            // true instead of opening the dialog again.
            if (this.IsModified)
            {
                if (this.ShowToolTips)
                {
                    if (this.txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 135, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                        noteEditor.ShowDialog();
                        this.ShowToolTips = false;

                        this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        // Moves the caret to the end of the returned text.
                        this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    this.ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Vstup do poznámky.
        /// </summary>
        private void NoteText_Enter(object sender, EventArgs e)
        {
            // Same guard and 135-character limit as the TextChanged handler, run when the note box
            // gets focus; focus returning after the dialog finds the guard false and only resets
            // it.
            if (this.IsModified)
            {
                if (this.ShowToolTips)
                {
                    if (this.txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 135, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                        noteEditor.ShowDialog();
                        this.ShowToolTips = false;

                        this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                        this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
                    }
                }
                else
                {
                    this.ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Dvojklik na poznámku.
        /// </summary>
        private void NoteText_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the editor whatever the length, passing 0 instead of 135; the
            // same guard stops the text copy-back from opening it again.
            if (this.IsModified)
            {
                if (this.ShowToolTips)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(this.txtPoznamkaDetail, this.Texts2, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, 0, this.txtPoznamkaDetail.MaxLength, this.AppFolder, "Poznamka.txt", this.UseFormattedCodes);
                    noteEditor.ShowDialog();
                    this.ShowToolTips = false;

                    this.txtPoznamkaDetail.Text = noteEditor.txtNote.Text;
                    this.txtPoznamkaDetail.Select(this.txtPoznamkaDetail.TextLength, 0);
                }
                else
                {
                    this.ShowToolTips = true;
                }
            }
        }

        /// <summary>
        /// Tlačítko Přesunout.
        /// </summary>
        private void MoveButton_Click(object sender, EventArgs e)
        {
            // omezení na 50 položek katalogů
            if ((this.UseFormattedCodes) && (this.CountCatalogRecords() > 49))
            {
                // Same limit as copying: with UseFormattedCodes true, 50 or more catalogue lines
                // in total stop the move.
                MessageBox.Show(this.Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The original is first saved in place as deleted; when that fails the flag is cleared
            // and nothing else happens.
            this.chkSmazano.Checked = true;
            this.saveFailed = false;
            this.SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (this.saveFailed)
            {
                this.chkSmazano.Checked = false;
                return;
            }

            // kopie
            string originalCode = this.ItemCode;
            int originalNumber = this.PageSize;
            string oldManufacturer = this.Manufacturer;
            string oldSeries = this.Series;
            string oldVariant = this.Variant2;
            string oldSourceNotes = this.SourceNotes;

            if (this.EditItemDetails(this.Texts2))
            {
                // Number 0 and an empty SourceNotes make the next SaveRecord append a new,
                // undeleted line under the details now set, with a fresh number and today as
                // insert date.
                this.PageSize = 0;

                this.SourceNotes = string.Empty;

                this.chkSmazano.Checked = false;
                this.SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(this.SourceNotes))
                {
                    // Restoring all identity fields and saving again rewrites the original line
                    // with the deleted flag cleared, since chkSmazano is already unchecked.
                    this.Manufacturer = oldManufacturer;
                    this.Series = oldSeries;
                    this.Variant2 = oldVariant;
                    this.ItemCode = originalCode;
                    this.PageSize = originalNumber;
                    this.SourceNotes = oldSourceNotes;
                    this.SaveRecord();
                    return;
                }

                // kopírovat obrázky
                if (!string.IsNullOrEmpty(this.RecordLines[1]))
                {
                    // Each existing image is copied under the new code and number, keeping its
                    // lowercased extension: with new ItemCode "XYZ" and number 2, slot 1 becomes
                    // Obrazky\XYZ_2a.jpg, and RecordLines points there afterwards.
                    string extension = this.GetLastSegment(this.RecordLines[1], '.');
                    extension = extension.ToLower();

                    string fileName = this.GetLastSegment(this.RecordLines[1], '\\');

                    this.obrazekPrazdny1.Visible = false;
                    this.obrazek1.Visible = true;
                    this.MoveImageToFolder(this.RecordLines[1], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "a." + extension, fileName, string.Empty);
                    this.RecordLines[1] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "a." + extension;
                }

                if (!string.IsNullOrEmpty(this.RecordLines[2]))
                {
                    string extension = this.GetLastSegment(this.RecordLines[2], '.');
                    extension = extension.ToLower();

                    string fileName = this.GetLastSegment(this.RecordLines[2], '\\');

                    this.obrazekPrazdny2.Visible = false;
                    this.obrazek2.Visible = true;
                    this.MoveImageToFolder(this.RecordLines[2], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "b." + extension, fileName, string.Empty);
                    this.RecordLines[2] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "b." + extension;
                }

                if (!string.IsNullOrEmpty(this.RecordLines[3]))
                {
                    string extension = this.GetLastSegment(this.RecordLines[3], '.');
                    extension = extension.ToLower();

                    string fileName = this.GetLastSegment(this.RecordLines[3], '\\');

                    this.obrazekPrazdny3.Visible = false;
                    this.obrazek3.Visible = true;
                    this.MoveImageToFolder(this.RecordLines[3], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "c." + extension, fileName, string.Empty);
                    this.RecordLines[3] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "c." + extension;
                }

                if (!string.IsNullOrEmpty(this.RecordLines[4]))
                {
                    string extension = this.GetLastSegment(this.RecordLines[4], '.');
                    extension = extension.ToLower();

                    string fileName = this.GetLastSegment(this.RecordLines[4], '\\');

                    this.obrazekPrazdny4.Visible = false;
                    this.obrazek4.Visible = true;
                    this.MoveImageToFolder(this.RecordLines[4], this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + "d." + extension, fileName, string.Empty);
                    this.RecordLines[4] = this.AppFolder + "\\Obrazky\\" + this.ItemCode + "_" + this.PageSize.ToString() + "d." + extension;
                }

                // The price file exists only for records with prices; it is taken from Ceny\<old
                // code>_<old number>.ptr to the same folder under the new name.
                if (!this.IsFileMissing(this.AppFolder + "\\Ceny\\" + originalCode + "_" + originalNumber.ToString() + ".ptr"))
                {
                    string priceFileName = originalCode + "_" + originalNumber.ToString() + ".ptr";
                    string priceFilePath = this.AppFolder + "\\Ceny\\" + originalCode + "_" + originalNumber.ToString() + ".ptr";
                    this.MoveImageSafely(priceFilePath, this.AppFolder, this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }

                // Runs after the four slots are handled, with the old and new code and number, for
                // every image format of the record.
                this.CopyAllImageFormats(this.AppFolder, originalCode, this.ItemCode, originalNumber, this.PageSize);
            }
            else
            {
                // When the details dialog is cancelled, the record is saved again undeleted, which
                // undoes the deletion done before the dialog.
                this.chkSmazano.Checked = false;
                this.SaveRecord();
            }
        }

        /// <summary>
        /// Vložení obrázku přetažením souboru nebo odkazu.
        /// </summary>
        /// <param name="e">data přetažení</param>
        /// <param name="index">pořadí obrázku</param>
        /// <param name="folder">složka obrázků</param>
        /// <param name="suffix">přípona názvu souboru</param>
        /// <param name="picture">obrázek</param>
        /// <param name="placeholder">prázdný obrázek</param>
        private void HandlePictureDrop(DragEventArgs e, int index, string folder, string suffix, PictureBox picture, PictureBox placeholder)
        {
            // The effect is set before any checks so the drop is shown as accepted.
            e.Effect = DragDropEffects.Move;

            try
            {
                // FileDrop data is null when something other than files is dropped, such as a
                // dragged link.
                string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                string extension = string.Empty;

                // Non-file data is accepted only when IsExporting is true; otherwise such a drop
                // is ignored.
                if ((fileNames == null) && (!this.IsExporting))
                {
                    return;
                }

                // A slot that already has an image asks for confirmation, and Cancel leaves it
                // unchanged.
                if (!string.IsNullOrEmpty(this.RecordLines[index]))
                {
                    if (MessageBox.Show(this.Texts2.ConfirmChangeImage, this.Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // ze souboru
                if (fileNames != null)
                {
                    if (fileNames.Length > 0)
                    {
                        // nový nebo přepis do temp
                        if (this.PageSize < 1)
                        {
                            this.SaveRecord();
                        }

                        if (this.PageSize < 1)
                        {
                            return;
                        }

                        // Only the first dropped file is used. Here the suffix has no dot, so the
                        // target is "\Obrazky\ABC_3a" and the dot is added in front of the
                        // extension that LoadPictureFromFile returns.
                        if (this.LoadPictureFromFile(fileNames[0], picture, placeholder, "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix, this.Texts2, out extension))
                        {
                            // The slot path is updated only when loading reports success.
                            this.RecordLines[index] = this.AppFolder + "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix + "." + extension;
                        }
                    }
                }
                else
                {
                    // z textu
                    string link = e.Data.GetData(DataFormats.Text).ToString();

                    // nový nebo přepis do temp
                    if (this.PageSize < 1)
                    {
                        this.SaveRecord();
                    }

                    if (this.PageSize < 1)
                    {
                        return;
                    }

                    if (this.LoadPictureFromUrl(link, picture, placeholder, "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix, this.Texts2, out extension))
                    {
                        this.RecordLines[index] = this.AppFolder + "\\" + folder + "\\" + this.ItemCode + "_" + this.PageSize.ToString() + suffix + "." + extension;
                    }
                }
            }
            catch
            {
                // Any failure, including a drop with neither files nor text, ends in one generic
                // image error message.
                MessageBox.Show(this.Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Přetažení nad panelem líce.
        /// </summary>
        private void Panel1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepting the drag here is what allows the DragDrop event on this panel.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Upuštění na panel líce.
        /// </summary>
        private void Panel1_DragDrop(object sender, DragEventArgs e)
        {
            // Panel 1 stores into slot 1 with suffix "a"; panels 2 to 4 use "b", "c" and "d" with
            // their own slots.
            this.HandlePictureDrop(e, 1, "Obrazky", "a", this.obrazek1, this.obrazekPrazdny1);
        }

        /// <summary>
        /// Přetažení nad panelem rubu.
        /// </summary>
        private void Panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Upuštění na panel rubu.
        /// </summary>
        private void Panel2_DragDrop(object sender, DragEventArgs e)
        {
            this.HandlePictureDrop(e, 2, "Obrazky", "b", this.obrazek2, this.obrazekPrazdny2);
        }

        /// <summary>
        /// Přetažení nad panelem detailu 2.
        /// </summary>
        private void Panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Upuštění na panel detailu 2.
        /// </summary>
        private void Panel3_DragDrop(object sender, DragEventArgs e)
        {
            this.HandlePictureDrop(e, 3, "Obrazky", "c", this.obrazek3, this.obrazekPrazdny3);
        }

        /// <summary>
        /// Přetažení nad panelem detailu 1.
        /// </summary>
        private void Panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Upuštění na panel detailu 1.
        /// </summary>
        private void Panel4_DragDrop(object sender, DragEventArgs e)
        {
            this.HandlePictureDrop(e, 4, "Obrazky", "d", this.obrazek4, this.obrazekPrazdny4);
        }

        /// <summary>
        /// Uvolní prostředky.
        /// </summary>
        /// <param name="disposing">uvolnit spravované prostředky</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when managed resources are being released
            // and it exists; the base class then does its own cleanup.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializace ovládacích prvků.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BadgeEditForm));
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtPopis = new System.Windows.Forms.TextBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.lblGramu = new System.Windows.Forms.Label();
            this.lblMilimetru2 = new System.Windows.Forms.Label();
            this.txtTypProTisk = new System.Windows.Forms.TextBox();
            this.lblTypProTisk = new System.Windows.Forms.Label();
            this.txtStat = new System.Windows.Forms.TextBox();
            this.lblStat = new System.Windows.Forms.Label();
            this.txtUtvar = new System.Windows.Forms.TextBox();
            this.lblUtvar = new System.Windows.Forms.Label();
            this.txtSirka = new System.Windows.Forms.TextBox();
            this.lblSirka = new System.Windows.Forms.Label();
            this.txtHodnostniRozliseni = new System.Windows.Forms.TextBox();
            this.lblHodnostniRozliseni = new System.Windows.Forms.Label();
            this.txtPouzivane = new System.Windows.Forms.TextBox();
            this.lblPouzivane = new System.Windows.Forms.Label();
            this.txtVyrobce = new System.Windows.Forms.TextBox();
            this.lblVyrobce = new System.Windows.Forms.Label();
            this.lblObdobi = new System.Windows.Forms.Label();
            this.txtObdobi = new System.Windows.Forms.TextBox();
            this.txtKatalogCislo = new System.Windows.Forms.TextBox();
            this.lblKatalogCislo = new System.Windows.Forms.Label();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.txtTyp = new System.Windows.Forms.TextBox();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.lblTyp = new System.Windows.Forms.Label();
            this.txtBarva = new System.Windows.Forms.TextBox();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.txtTypRozliseni = new System.Windows.Forms.TextBox();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.lblBarva = new System.Windows.Forms.Label();
            this.lblTypRozliseni = new System.Windows.Forms.Label();
            this.lblMilimetru1 = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.txtLiteratura = new System.Windows.Forms.TextBox();
            this.txtCena = new System.Windows.Forms.TextBox();
            this.lblVzacnost = new System.Windows.Forms.Label();
            this.lblLiteratura = new System.Windows.Forms.Label();
            this.txtVzacnost = new System.Windows.Forms.TextBox();
            this.lblDruhZbrane = new System.Windows.Forms.Label();
            this.txtDruhZbrane = new System.Windows.Forms.TextBox();
            this.txtTvar = new System.Windows.Forms.TextBox();
            this.lblHmotnost = new System.Windows.Forms.Label();
            this.lblTvar = new System.Windows.Forms.Label();
            this.txtHmotnost = new System.Windows.Forms.TextBox();
            this.txtVyska = new System.Windows.Forms.TextBox();
            this.lblVyska = new System.Windows.Forms.Label();
            this.lblPopis = new System.Windows.Forms.Label();
            this.gbButtny = new System.Windows.Forms.GroupBox();
            this.butDokumenty = new System.Windows.Forms.Button();
            this.butFotografie = new System.Windows.Forms.Button();
            this.chkNetisknout = new System.Windows.Forms.CheckBox();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.butPresunout = new System.Windows.Forms.Button();
            this.butCeny = new System.Windows.Forms.Button();
            this.butKopirovat = new System.Windows.Forms.Button();
            this.butUlozitAZavrit = new System.Windows.Forms.Button();
            this.chkUzavreno = new System.Windows.Forms.CheckBox();
            this.chkSmazano = new System.Windows.Forms.CheckBox();
            this.butUlozit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.gbZiskano = new System.Windows.Forms.GroupBox();
            this.txtZiskanoStav = new System.Windows.Forms.TextBox();
            this.txtProdejniCena = new System.Windows.Forms.TextBox();
            this.txtAktualniCena = new System.Windows.Forms.TextBox();
            this.layoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dateZiskanoKdy = new System.Windows.Forms.DateTimePicker();
            this.lblDatumZiskani = new System.Windows.Forms.Label();
            this.txtZiskanoKde = new System.Windows.Forms.TextBox();
            this.lblKdeZiskano = new System.Windows.Forms.Label();
            this.lblCenaZiskano = new System.Windows.Forms.Label();
            this.txtZiskanoCena = new System.Windows.Forms.TextBox();
            this.lblStavZiskano = new System.Windows.Forms.Label();
            this.gbDetail2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.obrazekPrazdny3 = new System.Windows.Forms.PictureBox();
            this.obrazek3 = new System.Windows.Forms.PictureBox();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.obrazekPrazdny4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbLic = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.obrazekPrazdny1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbRub = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.obrazekPrazdny2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.gbZakladniInfo.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbDetail2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbDetail1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbLic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbRub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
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
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZakladniInfo.Controls.Add(this.txtPopis);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.txtMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblMaterial);
            this.gbZakladniInfo.Controls.Add(this.lblGramu);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru2);
            this.gbZakladniInfo.Controls.Add(this.txtTypProTisk);
            this.gbZakladniInfo.Controls.Add(this.lblTypProTisk);
            this.gbZakladniInfo.Controls.Add(this.txtStat);
            this.gbZakladniInfo.Controls.Add(this.lblStat);
            this.gbZakladniInfo.Controls.Add(this.txtUtvar);
            this.gbZakladniInfo.Controls.Add(this.lblUtvar);
            this.gbZakladniInfo.Controls.Add(this.txtSirka);
            this.gbZakladniInfo.Controls.Add(this.lblSirka);
            this.gbZakladniInfo.Controls.Add(this.txtHodnostniRozliseni);
            this.gbZakladniInfo.Controls.Add(this.lblHodnostniRozliseni);
            this.gbZakladniInfo.Controls.Add(this.txtPouzivane);
            this.gbZakladniInfo.Controls.Add(this.lblPouzivane);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
            this.gbZakladniInfo.Controls.Add(this.lblObdobi);
            this.gbZakladniInfo.Controls.Add(this.txtObdobi);
            this.gbZakladniInfo.Controls.Add(this.txtKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.lblKatalogCislo);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtTyp);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblTyp);
            this.gbZakladniInfo.Controls.Add(this.txtBarva);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.txtTypRozliseni);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblBarva);
            this.gbZakladniInfo.Controls.Add(this.lblTypRozliseni);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru1);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.lblVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtVzacnost);
            this.gbZakladniInfo.Controls.Add(this.lblDruhZbrane);
            this.gbZakladniInfo.Controls.Add(this.txtDruhZbrane);
            this.gbZakladniInfo.Controls.Add(this.txtTvar);
            this.gbZakladniInfo.Controls.Add(this.lblHmotnost);
            this.gbZakladniInfo.Controls.Add(this.lblTvar);
            this.gbZakladniInfo.Controls.Add(this.txtHmotnost);
            this.gbZakladniInfo.Controls.Add(this.txtVyska);
            this.gbZakladniInfo.Controls.Add(this.lblVyska);
            this.gbZakladniInfo.Controls.Add(this.lblPopis);
            this.gbZakladniInfo.Location = new System.Drawing.Point(21, 337);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(670, 303);
            this.gbZakladniInfo.TabIndex = 114;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtPopis
            // 
            this.txtPopis.BackColor = System.Drawing.Color.LightCyan;
            this.txtPopis.Location = new System.Drawing.Point(72, 15);
            this.txtPopis.MaxLength = 50;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new System.Drawing.Size(154, 20);
            this.txtPopis.TabIndex = 1;
            this.txtPopis.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(72, 199);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(154, 20);
            this.txtUlozeni.TabIndex = 21;
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(3, 203);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 223;
            this.lblUlozeni.Text = "Uložení";
            // 
            // txtMaterial
            // 
            this.txtMaterial.BackColor = System.Drawing.Color.LightCyan;
            this.txtMaterial.Location = new System.Drawing.Point(506, 94);
            this.txtMaterial.MaxLength = 50;
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(154, 20);
            this.txtMaterial.TabIndex = 12;
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(448, 98);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(44, 13);
            this.lblMaterial.TabIndex = 221;
            this.lblMaterial.Text = "Materiál";
            // 
            // lblGramu
            // 
            this.lblGramu.AutoSize = true;
            this.lblGramu.Location = new System.Drawing.Point(647, 70);
            this.lblGramu.Name = "lblGramu";
            this.lblGramu.Size = new System.Drawing.Size(13, 13);
            this.lblGramu.TabIndex = 217;
            this.lblGramu.Text = "g";
            // 
            // lblMilimetru2
            // 
            this.lblMilimetru2.AutoSize = true;
            this.lblMilimetru2.Location = new System.Drawing.Point(421, 70);
            this.lblMilimetru2.Name = "lblMilimetru2";
            this.lblMilimetru2.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru2.TabIndex = 216;
            this.lblMilimetru2.Text = "mm";
            // 
            // txtTypProTisk
            // 
            this.txtTypProTisk.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypProTisk.Location = new System.Drawing.Point(506, 15);
            this.txtTypProTisk.MaxLength = 50;
            this.txtTypProTisk.Name = "txtTypProTisk";
            this.txtTypProTisk.Size = new System.Drawing.Size(154, 20);
            this.txtTypProTisk.TabIndex = 3;
            this.txtTypProTisk.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblTypProTisk
            // 
            this.lblTypProTisk.AutoSize = true;
            this.lblTypProTisk.Location = new System.Drawing.Point(448, 19);
            this.lblTypProTisk.Name = "lblTypProTisk";
            this.lblTypProTisk.Size = new System.Drawing.Size(42, 13);
            this.lblTypProTisk.TabIndex = 215;
            this.lblTypProTisk.Text = "Pro tisk";
            // 
            // txtStat
            // 
            this.txtStat.BackColor = System.Drawing.Color.LightCyan;
            this.txtStat.Location = new System.Drawing.Point(290, 41);
            this.txtStat.MaxLength = 50;
            this.txtStat.Name = "txtStat";
            this.txtStat.Size = new System.Drawing.Size(154, 20);
            this.txtStat.TabIndex = 5;
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Location = new System.Drawing.Point(229, 44);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(26, 13);
            this.lblStat.TabIndex = 214;
            this.lblStat.Text = "Stát";
            // 
            // txtUtvar
            // 
            this.txtUtvar.BackColor = System.Drawing.Color.LightCyan;
            this.txtUtvar.Location = new System.Drawing.Point(72, 41);
            this.txtUtvar.MaxLength = 50;
            this.txtUtvar.Name = "txtUtvar";
            this.txtUtvar.Size = new System.Drawing.Size(154, 20);
            this.txtUtvar.TabIndex = 4;
            // 
            // lblUtvar
            // 
            this.lblUtvar.AutoSize = true;
            this.lblUtvar.Location = new System.Drawing.Point(3, 44);
            this.lblUtvar.Name = "lblUtvar";
            this.lblUtvar.Size = new System.Drawing.Size(33, 13);
            this.lblUtvar.TabIndex = 212;
            this.lblUtvar.Text = "Útvar";
            // 
            // txtSirka
            // 
            this.txtSirka.BackColor = System.Drawing.Color.LightCyan;
            this.txtSirka.Location = new System.Drawing.Point(290, 67);
            this.txtSirka.MaxLength = 30;
            this.txtSirka.Name = "txtSirka";
            this.txtSirka.Size = new System.Drawing.Size(128, 20);
            this.txtSirka.TabIndex = 8;
            // 
            // lblSirka
            // 
            this.lblSirka.AutoSize = true;
            this.lblSirka.Location = new System.Drawing.Point(229, 70);
            this.lblSirka.Name = "lblSirka";
            this.lblSirka.Size = new System.Drawing.Size(34, 13);
            this.lblSirka.TabIndex = 211;
            this.lblSirka.Text = "Šířka";
            this.lblSirka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHodnostniRozliseni
            // 
            this.txtHodnostniRozliseni.BackColor = System.Drawing.Color.LightCyan;
            this.txtHodnostniRozliseni.Location = new System.Drawing.Point(290, 120);
            this.txtHodnostniRozliseni.MaxLength = 30;
            this.txtHodnostniRozliseni.Name = "txtHodnostniRozliseni";
            this.txtHodnostniRozliseni.Size = new System.Drawing.Size(154, 20);
            this.txtHodnostniRozliseni.TabIndex = 14;
            // 
            // lblHodnostniRozliseni
            // 
            this.lblHodnostniRozliseni.Location = new System.Drawing.Point(229, 117);
            this.lblHodnostniRozliseni.Name = "lblHodnostniRozliseni";
            this.lblHodnostniRozliseni.Size = new System.Drawing.Size(58, 28);
            this.lblHodnostniRozliseni.TabIndex = 207;
            this.lblHodnostniRozliseni.Text = "Hodnostní rozlišení";
            this.lblHodnostniRozliseni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPouzivane
            // 
            this.txtPouzivane.BackColor = System.Drawing.Color.LightCyan;
            this.txtPouzivane.Location = new System.Drawing.Point(72, 146);
            this.txtPouzivane.MaxLength = 80;
            this.txtPouzivane.Name = "txtPouzivane";
            this.txtPouzivane.Size = new System.Drawing.Size(154, 20);
            this.txtPouzivane.TabIndex = 16;
            // 
            // lblPouzivane
            // 
            this.lblPouzivane.AutoSize = true;
            this.lblPouzivane.Location = new System.Drawing.Point(3, 150);
            this.lblPouzivane.Name = "lblPouzivane";
            this.lblPouzivane.Size = new System.Drawing.Size(57, 13);
            this.lblPouzivane.TabIndex = 205;
            this.lblPouzivane.Text = "Použivané";
            // 
            // txtVyrobce
            // 
            this.txtVyrobce.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyrobce.Location = new System.Drawing.Point(506, 120);
            this.txtVyrobce.MaxLength = 50;
            this.txtVyrobce.Name = "txtVyrobce";
            this.txtVyrobce.Size = new System.Drawing.Size(154, 20);
            this.txtVyrobce.TabIndex = 15;
            // 
            // lblVyrobce
            // 
            this.lblVyrobce.AutoSize = true;
            this.lblVyrobce.Location = new System.Drawing.Point(448, 124);
            this.lblVyrobce.Name = "lblVyrobce";
            this.lblVyrobce.Size = new System.Drawing.Size(46, 13);
            this.lblVyrobce.TabIndex = 203;
            this.lblVyrobce.Text = "Výrobce";
            // 
            // lblObdobi
            // 
            this.lblObdobi.AutoSize = true;
            this.lblObdobi.Location = new System.Drawing.Point(229, 150);
            this.lblObdobi.Name = "lblObdobi";
            this.lblObdobi.Size = new System.Drawing.Size(41, 13);
            this.lblObdobi.TabIndex = 171;
            this.lblObdobi.Text = "Obdobi";
            // 
            // txtObdobi
            // 
            this.txtObdobi.BackColor = System.Drawing.Color.LightCyan;
            this.txtObdobi.Location = new System.Drawing.Point(290, 146);
            this.txtObdobi.MaxLength = 50;
            this.txtObdobi.Name = "txtObdobi";
            this.txtObdobi.Size = new System.Drawing.Size(154, 20);
            this.txtObdobi.TabIndex = 17;
            // 
            // txtKatalogCislo
            // 
            this.txtKatalogCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtKatalogCislo.Location = new System.Drawing.Point(506, 199);
            this.txtKatalogCislo.MaxLength = 30;
            this.txtKatalogCislo.Name = "txtKatalogCislo";
            this.txtKatalogCislo.Size = new System.Drawing.Size(154, 20);
            this.txtKatalogCislo.TabIndex = 23;
            this.txtKatalogCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblKatalogCislo
            // 
            this.lblKatalogCislo.Location = new System.Drawing.Point(448, 195);
            this.lblKatalogCislo.Name = "lblKatalogCislo";
            this.lblKatalogCislo.Size = new System.Drawing.Size(55, 28);
            this.lblKatalogCislo.TabIndex = 200;
            this.lblKatalogCislo.Text = "Katalog. číslo";
            this.lblKatalogCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(290, 199);
            this.txtEvidCislo.MaxLength = 30;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(154, 20);
            this.txtEvidCislo.TabIndex = 22;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtTyp
            // 
            this.txtTyp.BackColor = System.Drawing.Color.LightCyan;
            this.txtTyp.Location = new System.Drawing.Point(290, 94);
            this.txtTyp.MaxLength = 50;
            this.txtTyp.Name = "txtTyp";
            this.txtTyp.Size = new System.Drawing.Size(154, 20);
            this.txtTyp.TabIndex = 11;
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.Location = new System.Drawing.Point(229, 196);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(57, 27);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            this.lblEvidCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(229, 97);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(25, 13);
            this.lblTyp.TabIndex = 198;
            this.lblTyp.Text = "Typ";
            this.lblTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBarva
            // 
            this.txtBarva.BackColor = System.Drawing.Color.LightCyan;
            this.txtBarva.Location = new System.Drawing.Point(72, 120);
            this.txtBarva.MaxLength = 80;
            this.txtBarva.Name = "txtBarva";
            this.txtBarva.Size = new System.Drawing.Size(154, 20);
            this.txtBarva.TabIndex = 13;
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(72, 226);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(588, 69);
            this.txtPoznamkaDetail.TabIndex = 24;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.NoteText_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.NoteText_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.NoteText_Enter);
            // 
            // txtTypRozliseni
            // 
            this.txtTypRozliseni.BackColor = System.Drawing.Color.LightCyan;
            this.txtTypRozliseni.Location = new System.Drawing.Point(290, 15);
            this.txtTypRozliseni.MaxLength = 50;
            this.txtTypRozliseni.Name = "txtTypRozliseni";
            this.txtTypRozliseni.Size = new System.Drawing.Size(154, 20);
            this.txtTypRozliseni.TabIndex = 2;
            this.txtTypRozliseni.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(3, 229);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblBarva
            // 
            this.lblBarva.AutoSize = true;
            this.lblBarva.Location = new System.Drawing.Point(3, 124);
            this.lblBarva.Name = "lblBarva";
            this.lblBarva.Size = new System.Drawing.Size(35, 13);
            this.lblBarva.TabIndex = 197;
            this.lblBarva.Text = "Barva";
            // 
            // lblTypRozliseni
            // 
            this.lblTypRozliseni.Location = new System.Drawing.Point(229, 13);
            this.lblTypRozliseni.Name = "lblTypRozliseni";
            this.lblTypRozliseni.Size = new System.Drawing.Size(58, 27);
            this.lblTypRozliseni.TabIndex = 196;
            this.lblTypRozliseni.Text = "Typ rozlišení";
            this.lblTypRozliseni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMilimetru1
            // 
            this.lblMilimetru1.AutoSize = true;
            this.lblMilimetru1.Location = new System.Drawing.Point(203, 70);
            this.lblMilimetru1.Name = "lblMilimetru1";
            this.lblMilimetru1.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru1.TabIndex = 192;
            this.lblMilimetru1.Text = "mm";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(448, 176);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(32, 13);
            this.lblCena.TabIndex = 164;
            this.lblCena.Text = "Cena";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtLiteratura.Location = new System.Drawing.Point(72, 172);
            this.txtLiteratura.MaxLength = 100;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new System.Drawing.Size(372, 20);
            this.txtLiteratura.TabIndex = 19;
            // 
            // txtCena
            // 
            this.txtCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena.Location = new System.Drawing.Point(506, 171);
            this.txtCena.MaxLength = 30;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(154, 20);
            this.txtCena.TabIndex = 20;
            // 
            // lblVzacnost
            // 
            this.lblVzacnost.AutoSize = true;
            this.lblVzacnost.Location = new System.Drawing.Point(448, 149);
            this.lblVzacnost.Name = "lblVzacnost";
            this.lblVzacnost.Size = new System.Drawing.Size(51, 13);
            this.lblVzacnost.TabIndex = 167;
            this.lblVzacnost.Text = "Vzácnost";
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new System.Drawing.Point(3, 176);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
            this.lblLiteratura.TabIndex = 191;
            this.lblLiteratura.Text = "Literatura";
            // 
            // txtVzacnost
            // 
            this.txtVzacnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtVzacnost.Location = new System.Drawing.Point(506, 146);
            this.txtVzacnost.MaxLength = 30;
            this.txtVzacnost.Name = "txtVzacnost";
            this.txtVzacnost.Size = new System.Drawing.Size(154, 20);
            this.txtVzacnost.TabIndex = 18;
            // 
            // lblDruhZbrane
            // 
            this.lblDruhZbrane.Location = new System.Drawing.Point(448, 37);
            this.lblDruhZbrane.Name = "lblDruhZbrane";
            this.lblDruhZbrane.Size = new System.Drawing.Size(55, 26);
            this.lblDruhZbrane.TabIndex = 187;
            this.lblDruhZbrane.Text = "Druh zbraně";
            this.lblDruhZbrane.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDruhZbrane
            // 
            this.txtDruhZbrane.BackColor = System.Drawing.Color.LightCyan;
            this.txtDruhZbrane.Location = new System.Drawing.Point(506, 41);
            this.txtDruhZbrane.MaxLength = 50;
            this.txtDruhZbrane.Name = "txtDruhZbrane";
            this.txtDruhZbrane.Size = new System.Drawing.Size(154, 20);
            this.txtDruhZbrane.TabIndex = 6;
            // 
            // txtTvar
            // 
            this.txtTvar.BackColor = System.Drawing.Color.LightCyan;
            this.txtTvar.Location = new System.Drawing.Point(72, 94);
            this.txtTvar.MaxLength = 30;
            this.txtTvar.Name = "txtTvar";
            this.txtTvar.Size = new System.Drawing.Size(154, 20);
            this.txtTvar.TabIndex = 10;
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.AutoSize = true;
            this.lblHmotnost.Location = new System.Drawing.Point(448, 70);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new System.Drawing.Size(52, 13);
            this.lblHmotnost.TabIndex = 184;
            this.lblHmotnost.Text = "Hmotnost";
            this.lblHmotnost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTvar
            // 
            this.lblTvar.AutoSize = true;
            this.lblTvar.Location = new System.Drawing.Point(3, 97);
            this.lblTvar.Name = "lblTvar";
            this.lblTvar.Size = new System.Drawing.Size(29, 13);
            this.lblTvar.TabIndex = 180;
            this.lblTvar.Text = "Tvar";
            // 
            // txtHmotnost
            // 
            this.txtHmotnost.BackColor = System.Drawing.Color.LightCyan;
            this.txtHmotnost.Location = new System.Drawing.Point(506, 67);
            this.txtHmotnost.MaxLength = 30;
            this.txtHmotnost.Name = "txtHmotnost";
            this.txtHmotnost.Size = new System.Drawing.Size(135, 20);
            this.txtHmotnost.TabIndex = 9;
            // 
            // txtVyska
            // 
            this.txtVyska.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyska.Location = new System.Drawing.Point(72, 67);
            this.txtVyska.MaxLength = 30;
            this.txtVyska.Name = "txtVyska";
            this.txtVyska.Size = new System.Drawing.Size(128, 20);
            this.txtVyska.TabIndex = 7;
            // 
            // lblVyska
            // 
            this.lblVyska.AutoSize = true;
            this.lblVyska.Location = new System.Drawing.Point(3, 70);
            this.lblVyska.Name = "lblVyska";
            this.lblVyska.Size = new System.Drawing.Size(36, 13);
            this.lblVyska.TabIndex = 182;
            this.lblVyska.Text = "Výška";
            this.lblVyska.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new System.Drawing.Point(3, 19);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new System.Drawing.Size(33, 13);
            this.lblPopis.TabIndex = 1;
            this.lblPopis.Text = "Popis";
            // 
            // gbButtny
            // 
            this.gbButtny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButtny.Controls.Add(this.butDokumenty);
            this.gbButtny.Controls.Add(this.butFotografie);
            this.gbButtny.Controls.Add(this.chkNetisknout);
            this.gbButtny.Controls.Add(this.chkMimoSbirku);
            this.gbButtny.Controls.Add(this.butPresunout);
            this.gbButtny.Controls.Add(this.butCeny);
            this.gbButtny.Controls.Add(this.butKopirovat);
            this.gbButtny.Controls.Add(this.butUlozitAZavrit);
            this.gbButtny.Controls.Add(this.chkUzavreno);
            this.gbButtny.Controls.Add(this.chkSmazano);
            this.gbButtny.Controls.Add(this.butUlozit);
            this.gbButtny.Controls.Add(this.butZavrit);
            this.gbButtny.Location = new System.Drawing.Point(697, 503);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(214, 136);
            this.gbButtny.TabIndex = 116;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new System.Drawing.Point(115, 62);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new System.Drawing.Size(90, 23);
            this.butDokumenty.TabIndex = 13;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new System.EventHandler(this.DocumentsButton_Click);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(9, 62);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.PhotosButton_Click);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new System.Drawing.Point(11, 10);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new System.Drawing.Point(117, 10);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(91, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(115, 39);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new System.Drawing.Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.MoveButton_Click);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(9, 85);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new System.Drawing.Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new System.EventHandler(this.PricesButton_Click);
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(9, 39);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new System.Drawing.Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozitAZavrit.Location = new System.Drawing.Point(9, 108);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.SaveAndCloseButton_Click);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new System.Drawing.Point(11, 24);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new System.Drawing.Point(117, 24);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new System.Drawing.Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(115, 85);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(115, 108);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // gbZiskano
            // 
            this.gbZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZiskano.Controls.Add(this.txtZiskanoStav);
            this.gbZiskano.Controls.Add(this.txtProdejniCena);
            this.gbZiskano.Controls.Add(this.txtAktualniCena);
            this.gbZiskano.Controls.Add(this.layoutPanel);
            this.gbZiskano.Controls.Add(this.lblDatumZiskani);
            this.gbZiskano.Controls.Add(this.txtZiskanoKde);
            this.gbZiskano.Controls.Add(this.lblKdeZiskano);
            this.gbZiskano.Controls.Add(this.lblCenaZiskano);
            this.gbZiskano.Controls.Add(this.txtZiskanoCena);
            this.gbZiskano.Controls.Add(this.lblStavZiskano);
            this.gbZiskano.Location = new System.Drawing.Point(697, 337);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(212, 163);
            this.gbZiskano.TabIndex = 115;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(52, 91);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(152, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(52, 137);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(73, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(130, 114);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(74, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(52, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(152, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(5, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(144, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new System.Drawing.Point(3, 24);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoKde.Location = new System.Drawing.Point(52, 48);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(152, 40);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new System.Drawing.Point(3, 51);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(3, 116);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(52, 114);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(73, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(3, 95);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // gbDetail2
            // 
            this.gbDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail2.Controls.Add(this.panel3);
            this.gbDetail2.Location = new System.Drawing.Point(682, 3);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new System.Drawing.Size(226, 155);
            this.gbDetail2.TabIndex = 111;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.obrazekPrazdny3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(220, 136);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel3_DragDrop);
            this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel3_DragEnter);
            // 
            // obrazekPrazdny3
            // 
            this.obrazekPrazdny3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny3.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny3.Name = "obrazekPrazdny3";
            this.obrazekPrazdny3.Size = new System.Drawing.Size(214, 133);
            this.obrazekPrazdny3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny3.TabIndex = 4;
            this.obrazekPrazdny3.TabStop = false;
            this.obrazekPrazdny3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek3.Location = new System.Drawing.Point(3, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new System.Drawing.Size(214, 133);
            this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 3;
            this.obrazek3.TabStop = false;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail1.Controls.Add(this.panel4);
            this.gbDetail1.Location = new System.Drawing.Point(682, 163);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(226, 155);
            this.gbDetail1.TabIndex = 112;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.obrazekPrazdny4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 136);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel4_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel4_DragEnter);
            // 
            // obrazekPrazdny4
            // 
            this.obrazekPrazdny4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny4.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny4.Name = "obrazekPrazdny4";
            this.obrazekPrazdny4.Size = new System.Drawing.Size(214, 133);
            this.obrazekPrazdny4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny4.TabIndex = 4;
            this.obrazekPrazdny4.TabStop = false;
            this.obrazekPrazdny4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek4.Location = new System.Drawing.Point(3, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new System.Drawing.Size(214, 133);
            this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(14, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbLic);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbRub);
            this.splitContainer1.Size = new System.Drawing.Size(660, 332);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 113;
            this.splitContainer1.TabStop = false;
            // 
            // gbLic
            // 
            this.gbLic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLic.Controls.Add(this.panel1);
            this.gbLic.Location = new System.Drawing.Point(6, -1);
            this.gbLic.Name = "gbLic";
            this.gbLic.Size = new System.Drawing.Size(317, 317);
            this.gbLic.TabIndex = 4;
            this.gbLic.TabStop = false;
            this.gbLic.Text = "Líc";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.obrazekPrazdny1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(311, 298);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel1_DragEnter);
            // 
            // obrazekPrazdny1
            // 
            this.obrazekPrazdny1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny1.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny1.Name = "obrazekPrazdny1";
            this.obrazekPrazdny1.Size = new System.Drawing.Size(304, 294);
            this.obrazekPrazdny1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny1.TabIndex = 3;
            this.obrazekPrazdny1.TabStop = false;
            this.obrazekPrazdny1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(3, 0);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(304, 294);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbRub
            // 
            this.gbRub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRub.Controls.Add(this.panel2);
            this.gbRub.Location = new System.Drawing.Point(4, -1);
            this.gbRub.Name = "gbRub";
            this.gbRub.Size = new System.Drawing.Size(317, 317);
            this.gbRub.TabIndex = 5;
            this.gbRub.TabStop = false;
            this.gbRub.Text = "Rub";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.obrazekPrazdny2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(311, 298);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel2_DragEnter);
            // 
            // obrazekPrazdny2
            // 
            this.obrazekPrazdny2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny2.Location = new System.Drawing.Point(4, 0);
            this.obrazekPrazdny2.Name = "obrazekPrazdny2";
            this.obrazekPrazdny2.Size = new System.Drawing.Size(304, 294);
            this.obrazekPrazdny2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazekPrazdny2.TabIndex = 4;
            this.obrazekPrazdny2.TabStop = false;
            this.obrazekPrazdny2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(4, 0);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(304, 294);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // BadgeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.gbZiskano);
            this.Controls.Add(this.gbDetail2);
            this.Controls.Add(this.gbDetail1);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RozlisovaciZnak";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozlišovací odznak";
            this.Load += new System.EventHandler(this.BadgeEditForm_Load);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbDetail2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbDetail1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbLic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbRub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

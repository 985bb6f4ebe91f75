/*
 * Edits one catalogue record of a model-train collection, kept as a semicolon-separated line in a
 * per-item .ptr file in the application folder's Katalogy folder, together with up to five
 * pictures, a note file and a price file. The constructor stores the caller's settings and wires
 * handlers that need the controls. The Load handler themes and localises the form, builds the
 * context menus and, when a record number above zero was given, reads the matching line into the
 * controls. Saving rewrites the whole catalogue file through a Temp copy for an existing record,
 * or appends a new line for a new one; the copy and move buttons reuse that save with the record
 * number reset to zero. Picture paths for slots 1 to 5 live in RecordLines[1] to RecordLines[5],
 * which selection, drag and drop, removal and moving all read and update.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Management;

namespace Zenrilin
{
    /// <summary>
    /// Members used here but not declared in this class, such as AppFolder, PageSize, ItemCode,
    /// RecordLines, Texts2, smallImageList, the error providers and the file and image helpers,
    /// come from CollectionForm.
    /// </summary>
    public class CatalogItemForm : CollectionForm
    {
        /// <summary>
        /// Set to true only by SaveRecord's catch block and never reset by it, so a caller that
        /// needs to know whether one particular save worked must clear it before calling, as the
        /// save-and-close and move buttons do.
        /// </summary>
        private bool saveFailed;
        /// <summary>
        /// Designer width of the narrow left-column text boxes; the same value is passed to
        /// ShowTextBoxError for txtOznaceni, so the check and the layout use one width.
        /// </summary>
        private const int WideFieldWidth = 129;
        /// <summary>
        /// Equals the 97-pixel width InitializeComponent gives txtEvidCislo; it is passed with that
        /// box to ShowTextBoxError.
        /// </summary>
        private const int InventoryNumberWidth = 97;
        /// <summary>
        /// Equals the 97-pixel width of txtKatalogCislo and is passed with it to ShowTextBoxError.
        /// </summary>
        private const int CatalogNumberWidth = 97;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null unless something else
        /// sets it, and the null check in Dispose then skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox gbZakladniInfo;
        private TextBox txtRokVyroby;
        private Label lblRokVyroby;
        private TextBox txtMeritko;
        private Label lblMeritko;
        private TextBox txtOznaceni;
        private Label lblOznaceni;
        private TextBox txtEpocha;
        private Label lblEpocha;
        private TextBox txtPoskozeni;
        private Label lblPoskozeni;
        private TextBox txtDelkaPresNarazniky;
        private Label lblDelkaPresNarazniky;
        private Label lblCena;
        private TextBox txtCena;
        /// <summary>
        /// Catalogue number, saved as field 34 of the record line and checked as a recommended
        /// field.
        /// </summary>
        private TextBox txtKatalogCislo;
        private Label lblKatalogCislo;
        /// <summary>
        /// Inventory number, saved as field 35; its label text depends on ShowImages.
        /// </summary>
        private TextBox txtEvidCislo;
        private TextBox txtBarva;
        private Label lblEvidCislo;
        private Label lblBarva;
        private TextBox txtUchyceniSprahadel;
        /// <summary>
        /// The note is stored in its own Poznamky file rather than in the record line; once it runs
        /// past 135 characters, editing moves into NoteEditorDialog.
        /// </summary>
        private TextBox txtPoznamkaDetail;
        private TextBox txtDruh;
        private Label lblPoznamkaDetail;
        private Label lblUchyceniSprahadel;
        private Label lblDruh;
        private Label lblMilimetru;
        private TextBox txtLiteratura;
        private Label lblLiteratura;
        private Label lblVyrobceModelu;
        private TextBox txtVyrobceModelu;
        private Label lblPopis;
        private TextBox txtPopis;
        private TextBox txtDruhDekoderu;
        private Label lblZeleznicniSprava;
        private Label lblDruhDekoderu;
        private TextBox txtZeleznicniSprava;
        private TextBox txtRozmery;
        private Label lblRozmery;
        private GroupBox gbDetail3;
        /// <summary>
        /// Each picture slot pairs a placeholder and a picture box at the same position and size;
        /// the code shows one and hides the other, and both share the slot's double-click handler
        /// and context menu.
        /// </summary>
        private PictureBox emptyImage5;
        private PictureBox obrazek5;
        private GroupBox gbDetail2;
        private PictureBox emptyImage4;
        private PictureBox obrazek4;
        private GroupBox gbDetail1;
        private PictureBox emptyImage3;
        private PictureBox obrazek3;
        private GroupBox gbButtny;
        private Button butDokumenty;
        private Button butFotografie;
        /// <summary>
        /// Saved as field 57: DigitOne when ticked, an empty field otherwise.
        /// </summary>
        private CheckBox chkNetisknout;
        /// <summary>
        /// Saved as field 41: DigitOne when ticked, an empty field otherwise.
        /// </summary>
        private CheckBox chkMimoSbirku;
        private Button butPresunout;
        private Button butCeny;
        private Button butKopirovat;
        private Button butUlozitAZavrit;
        /// <summary>
        /// Saved as field 53; a ticked box on load or after a save locks the form through
        /// LockFormForReadOnly.
        /// </summary>
        private CheckBox chkUzavreno;
        /// <summary>
        /// Saved as field 54; ticked on the old line by the move button before the record is
        /// written under new details.
        /// </summary>
        private CheckBox chkSmazano;
        private Button butUlozit;
        private Button butZavrit;
        private SplitContainer splitContainer1;
        private GroupBox gbObrazek1;
        private PictureBox emptyImage1;
        private PictureBox obrazek1;
        private GroupBox gbObrazek2;
        private PictureBox emptyImage2;
        private PictureBox obrazek2;
        private GroupBox gbZiskano;
        /// <summary>
        /// Selling price, field 40; its tooltip carries a caption from Texts2 because
        /// lblCenaZiskano is the only label beside the three price boxes.
        /// </summary>
        private TextBox txtProdejniCena;
        /// <summary>
        /// Current price, field 39.
        /// </summary>
        private TextBox txtAktualniCena;
        private Label lblStavZiskano;
        private TextBox txtZiskanoStav;
        private FlowLayoutPanel layoutPanel;
        /// <summary>
        /// ShowCheckBox is on, and its Checked state alone decides whether year, month and day are
        /// saved into fields 49 to 51.
        /// </summary>
        private DateTimePicker dateZiskanoKdy;
        private Label lblDatumZiskani;
        private TextBox txtZiskanoKde;
        private Label lblKdeZiskano;
        private Label lblCenaZiskano;
        /// <summary>
        /// Purchase price, field 48.
        /// </summary>
        private TextBox txtZiskanoCena;
        /// <summary>
        /// The four feature boxes map to fields 30 to 33 (digital, sound, smoke generator,
        /// lighting) and, unlike the status boxes, write DigitZero when unticked.
        /// </summary>
        private CheckBox chkOsvetleni;
        private CheckBox chkKourovyGenerator;
        private CheckBox chkZvuk;
        private CheckBox chkDigital;
        private Label lblMilimetru2;
        private Label lblMaterial;
        private TextBox txtMaterial;
        private TextBox txtUlozeni;
        private Label lblUlozeni;
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;
        private Panel panel3;
        private Panel panel5;

        /// <summary>
        /// Releases the components container only when called with disposing true and a container
        /// exists, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, suspends layout while their properties are set, nests them into
        /// group boxes, the split container and the five drop panels, hooks the designer events and
        /// resumes layout; the constructor must call it before wiring handlers that touch these
        /// fields. The smallImageList loop blanks key names 0 to 65 and then names 48 to 65,
        /// leaving 51 blank. RequiredField_TextChanged is hooked on four boxes only: description,
        /// designation, inventory number and catalogue number. Each drop panel has AllowDrop set
        /// and its DragEnter and DragDrop handlers attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogItemForm));
            gbZakladniInfo = new GroupBox();
            txtUchyceniSprahadel = new TextBox();
            txtRokVyroby = new TextBox();
            txtPopis = new TextBox();
            txtUlozeni = new TextBox();
            lblUlozeni = new Label();
            lblMaterial = new Label();
            txtMaterial = new TextBox();
            lblMilimetru2 = new Label();
            chkOsvetleni = new CheckBox();
            chkKourovyGenerator = new CheckBox();
            chkZvuk = new CheckBox();
            chkDigital = new CheckBox();
            txtMeritko = new TextBox();
            lblMeritko = new Label();
            txtOznaceni = new TextBox();
            lblOznaceni = new Label();
            txtEpocha = new TextBox();
            lblEpocha = new Label();
            txtPoskozeni = new TextBox();
            lblPoskozeni = new Label();
            txtDelkaPresNarazniky = new TextBox();
            lblDelkaPresNarazniky = new Label();
            lblCena = new Label();
            txtCena = new TextBox();
            txtKatalogCislo = new TextBox();
            lblKatalogCislo = new Label();
            txtEvidCislo = new TextBox();
            txtBarva = new TextBox();
            lblEvidCislo = new Label();
            lblBarva = new Label();
            txtPoznamkaDetail = new TextBox();
            txtDruh = new TextBox();
            lblPoznamkaDetail = new Label();
            lblDruh = new Label();
            lblMilimetru = new Label();
            txtLiteratura = new TextBox();
            lblLiteratura = new Label();
            lblVyrobceModelu = new Label();
            txtVyrobceModelu = new TextBox();
            txtDruhDekoderu = new TextBox();
            lblZeleznicniSprava = new Label();
            lblDruhDekoderu = new Label();
            txtZeleznicniSprava = new TextBox();
            txtRozmery = new TextBox();
            lblRozmery = new Label();
            lblPopis = new Label();
            lblRokVyroby = new Label();
            lblUchyceniSprahadel = new Label();
            gbDetail3 = new GroupBox();
            emptyImage5 = new PictureBox();
            obrazek5 = new PictureBox();
            gbDetail2 = new GroupBox();
            emptyImage4 = new PictureBox();
            obrazek4 = new PictureBox();
            gbDetail1 = new GroupBox();
            emptyImage3 = new PictureBox();
            obrazek3 = new PictureBox();
            gbButtny = new GroupBox();
            butDokumenty = new Button();
            butFotografie = new Button();
            chkNetisknout = new CheckBox();
            chkMimoSbirku = new CheckBox();
            butPresunout = new Button();
            butCeny = new Button();
            butKopirovat = new Button();
            butUlozitAZavrit = new Button();
            chkUzavreno = new CheckBox();
            chkSmazano = new CheckBox();
            butUlozit = new Button();
            butZavrit = new Button();
            splitContainer1 = new SplitContainer();
            gbObrazek1 = new GroupBox();
            emptyImage1 = new PictureBox();
            obrazek1 = new PictureBox();
            gbObrazek2 = new GroupBox();
            emptyImage2 = new PictureBox();
            obrazek2 = new PictureBox();
            gbZiskano = new GroupBox();
            txtZiskanoStav = new TextBox();
            txtProdejniCena = new TextBox();
            txtAktualniCena = new TextBox();
            layoutPanel = new FlowLayoutPanel();
            dateZiskanoKdy = new DateTimePicker();
            lblDatumZiskani = new Label();
            txtZiskanoKde = new TextBox();
            lblKdeZiskano = new Label();
            lblCenaZiskano = new Label();
            txtZiskanoCena = new TextBox();
            lblStavZiskano = new Label();
            panel1 = new Panel();
            panel2 = new Panel();
            panel3 = new Panel();
            panel4 = new Panel();
            panel5 = new Panel();
            gbZakladniInfo.SuspendLayout();
            gbDetail3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)emptyImage5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obrazek5).BeginInit();
            gbDetail2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)emptyImage4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obrazek4).BeginInit();
            gbDetail1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)emptyImage3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obrazek3).BeginInit();
            gbButtny.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            gbObrazek1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)emptyImage1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obrazek1).BeginInit();
            gbObrazek2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)emptyImage2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obrazek2).BeginInit();
            gbZiskano.SuspendLayout();
            layoutPanel.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            SuspendLayout();
            // smallImageList
            smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("smallImageList.ImageStream");
            for (int keyIndex = 0; keyIndex <= 65; keyIndex++)
            {
                smallImageList.Images.SetKeyName(keyIndex, "");
            }
            smallImageList.Images.SetKeyName(48, "today.png");
            smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
            smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
            smallImageList.Images.SetKeyName(52, "slozka.ico");
            smallImageList.Images.SetKeyName(53, "pohled.ico");
            smallImageList.Images.SetKeyName(54, "modul.ico");
            smallImageList.Images.SetKeyName(55, "ico_suma.ico");
            smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
            smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
            smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
            smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
            smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
            smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
            smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
            smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
            smallImageList.Images.SetKeyName(64, "Refresh.ico");
            smallImageList.Images.SetKeyName(65, "search.ico");
            // gbZakladniInfo
            gbZakladniInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbZakladniInfo.Controls.AddRange(new Control[] {
                txtUchyceniSprahadel, txtRokVyroby, txtPopis, txtUlozeni, lblUlozeni, lblMaterial, txtMaterial, lblMilimetru2,
                chkOsvetleni, chkKourovyGenerator, chkZvuk, chkDigital, txtMeritko, lblMeritko, txtOznaceni, lblOznaceni,
                txtEpocha, lblEpocha, txtPoskozeni, lblPoskozeni, txtDelkaPresNarazniky, lblDelkaPresNarazniky, lblCena, txtCena,
                txtKatalogCislo, lblKatalogCislo, txtEvidCislo, txtBarva, lblEvidCislo, lblBarva, txtPoznamkaDetail, txtDruh,
                lblPoznamkaDetail, lblDruh, lblMilimetru, txtLiteratura, lblLiteratura, lblVyrobceModelu, txtVyrobceModelu, txtDruhDekoderu,
                lblZeleznicniSprava, lblDruhDekoderu, txtZeleznicniSprava, txtRozmery, lblRozmery, lblPopis, lblRokVyroby, lblUchyceniSprahadel });
            gbZakladniInfo.Location = new Point(12, 338);
            gbZakladniInfo.Name = "gbZakladniInfo";
            gbZakladniInfo.Size = new Size(565, 303);
            gbZakladniInfo.TabIndex = 10;
            gbZakladniInfo.TabStop = false;
            gbZakladniInfo.Text = "Základní informace";
            // txtUchyceniSprahadel
            txtUchyceniSprahadel.BackColor = Color.LightCyan;
            txtUchyceniSprahadel.Location = new Point(62, 115);
            txtUchyceniSprahadel.MaxLength = 50;
            txtUchyceniSprahadel.Name = "txtUchyceniSprahadel";
            txtUchyceniSprahadel.Size = new Size(WideFieldWidth, 20);
            txtUchyceniSprahadel.TabIndex = 10;
            // txtRokVyroby
            txtRokVyroby.BackColor = Color.LightCyan;
            txtRokVyroby.Location = new Point(62, 140);
            txtRokVyroby.MaxLength = 30;
            txtRokVyroby.Name = "txtRokVyroby";
            txtRokVyroby.Size = new Size(WideFieldWidth, 20);
            txtRokVyroby.TabIndex = 13;
            // txtPopis
            txtPopis.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPopis.BackColor = Color.LightCyan;
            txtPopis.Location = new Point(62, 15);
            txtPopis.MaxLength = 150;
            txtPopis.Name = "txtPopis";
            txtPopis.Size = new Size(490, 20);
            txtPopis.TabIndex = 1;
            txtPopis.TextChanged += new EventHandler(RequiredField_TextChanged);
            // txtUlozeni
            txtUlozeni.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtUlozeni.BackColor = Color.LightCyan;
            txtUlozeni.Location = new Point(455, 224);
            txtUlozeni.MaxLength = 120;
            txtUlozeni.Name = "txtUlozeni";
            txtUlozeni.Size = new Size(97, 20);
            txtUlozeni.TabIndex = 22;
            // lblUlozeni
            lblUlozeni.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblUlozeni.AutoSize = true;
            lblUlozeni.Location = new Point(374, 228);
            lblUlozeni.Name = "lblUlozeni";
            lblUlozeni.Size = new Size(44, 13);
            lblUlozeni.TabIndex = 224;
            lblUlozeni.Text = "Uložení";
            // lblMaterial
            lblMaterial.AutoSize = true;
            lblMaterial.Location = new Point(393, 119);
            lblMaterial.Name = "lblMaterial";
            lblMaterial.Size = new Size(44, 13);
            lblMaterial.TabIndex = 222;
            lblMaterial.Text = "Materiál";
            // txtMaterial
            txtMaterial.BackColor = Color.LightCyan;
            txtMaterial.Location = new Point(439, 116);
            txtMaterial.MaxLength = 50;
            txtMaterial.Name = "txtMaterial";
            txtMaterial.Size = new Size(113, 20);
            txtMaterial.TabIndex = 12;
            // lblMilimetru2
            lblMilimetru2.AutoSize = true;
            lblMilimetru2.Location = new Point(393, 94);
            lblMilimetru2.Name = "lblMilimetru2";
            lblMilimetru2.Size = new Size(23, 13);
            lblMilimetru2.TabIndex = 220;
            lblMilimetru2.Text = "mm";
            // chkOsvetleni
            chkOsvetleni.AutoSize = true;
            chkOsvetleni.Location = new Point(186, 231);
            chkOsvetleni.Name = "chkOsvetleni";
            chkOsvetleni.Size = new Size(72, 17);
            chkOsvetleni.TabIndex = 21;
            chkOsvetleni.Text = "Osvětlení";
            chkOsvetleni.UseVisualStyleBackColor = true;
            // chkKourovyGenerator
            chkKourovyGenerator.AutoSize = true;
            chkKourovyGenerator.Location = new Point(62, 231);
            chkKourovyGenerator.Name = "chkKourovyGenerator";
            chkKourovyGenerator.Size = new Size(114, 17);
            chkKourovyGenerator.TabIndex = 20;
            chkKourovyGenerator.Text = "Kouřový generátor";
            chkKourovyGenerator.UseVisualStyleBackColor = true;
            // chkZvuk
            chkZvuk.AutoSize = true;
            chkZvuk.Location = new Point(186, 214);
            chkZvuk.Name = "chkZvuk";
            chkZvuk.Size = new Size(51, 17);
            chkZvuk.TabIndex = 19;
            chkZvuk.Text = "Zvuk";
            chkZvuk.UseVisualStyleBackColor = true;
            // chkDigital
            chkDigital.AutoSize = true;
            chkDigital.Location = new Point(62, 214);
            chkDigital.Name = "chkDigital";
            chkDigital.Size = new Size(55, 17);
            chkDigital.TabIndex = 18;
            chkDigital.Text = "Digital";
            chkDigital.UseVisualStyleBackColor = true;
            // txtMeritko
            txtMeritko.BackColor = Color.LightCyan;
            txtMeritko.Location = new Point(256, 40);
            txtMeritko.MaxLength = 50;
            txtMeritko.Name = "txtMeritko";
            txtMeritko.Size = new Size(134, 20);
            txtMeritko.TabIndex = 3;
            // lblMeritko
            lblMeritko.AutoSize = true;
            lblMeritko.Location = new Point(196, 44);
            lblMeritko.Name = "lblMeritko";
            lblMeritko.Size = new Size(45, 13);
            lblMeritko.TabIndex = 214;
            lblMeritko.Text = "Měřítko";
            // txtOznaceni
            txtOznaceni.BackColor = Color.LightCyan;
            txtOznaceni.Location = new Point(62, 40);
            txtOznaceni.MaxLength = 50;
            txtOznaceni.Name = "txtOznaceni";
            txtOznaceni.Size = new Size(WideFieldWidth, 20);
            txtOznaceni.TabIndex = 2;
            txtOznaceni.TextChanged += new EventHandler(RequiredField_TextChanged);
            // lblOznaceni
            lblOznaceni.AutoSize = true;
            lblOznaceni.Location = new Point(2, 44);
            lblOznaceni.Name = "lblOznaceni";
            lblOznaceni.Size = new Size(54, 13);
            lblOznaceni.TabIndex = 212;
            lblOznaceni.Text = "Označení";
            // txtEpocha
            txtEpocha.BackColor = Color.LightCyan;
            txtEpocha.Location = new Point(256, 65);
            txtEpocha.MaxLength = 50;
            txtEpocha.Name = "txtEpocha";
            txtEpocha.Size = new Size(134, 20);
            txtEpocha.TabIndex = 6;
            // lblEpocha
            lblEpocha.AutoSize = true;
            lblEpocha.Location = new Point(196, 69);
            lblEpocha.Name = "lblEpocha";
            lblEpocha.Size = new Size(44, 13);
            lblEpocha.TabIndex = 211;
            lblEpocha.Text = "Epocha";
            // txtPoskozeni
            txtPoskozeni.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPoskozeni.BackColor = Color.LightCyan;
            txtPoskozeni.Location = new Point(62, 165);
            txtPoskozeni.MaxLength = 150;
            txtPoskozeni.Name = "txtPoskozeni";
            txtPoskozeni.Size = new Size(490, 20);
            txtPoskozeni.TabIndex = 16;
            // lblPoskozeni
            lblPoskozeni.AutoSize = true;
            lblPoskozeni.Location = new Point(2, 168);
            lblPoskozeni.Name = "lblPoskozeni";
            lblPoskozeni.Size = new Size(58, 13);
            lblPoskozeni.TabIndex = 205;
            lblPoskozeni.Text = "Poškození";
            // txtDelkaPresNarazniky
            txtDelkaPresNarazniky.BackColor = Color.LightCyan;
            txtDelkaPresNarazniky.Location = new Point(311, 90);
            txtDelkaPresNarazniky.MaxLength = 40;
            txtDelkaPresNarazniky.Name = "txtDelkaPresNarazniky";
            txtDelkaPresNarazniky.Size = new Size(79, 20);
            txtDelkaPresNarazniky.TabIndex = 9;
            // lblDelkaPresNarazniky
            lblDelkaPresNarazniky.AutoSize = true;
            lblDelkaPresNarazniky.Location = new Point(196, 94);
            lblDelkaPresNarazniky.Name = "lblDelkaPresNarazniky";
            lblDelkaPresNarazniky.Size = new Size(109, 13);
            lblDelkaPresNarazniky.TabIndex = 203;
            lblDelkaPresNarazniky.Text = "Délka přes nárazníky";
            // lblCena
            lblCena.AutoSize = true;
            lblCena.Location = new Point(393, 143);
            lblCena.Name = "lblCena";
            lblCena.Size = new Size(32, 13);
            lblCena.TabIndex = 171;
            lblCena.Text = "Cena";
            // txtCena
            txtCena.BackColor = Color.LightCyan;
            txtCena.Location = new Point(439, 140);
            txtCena.MaxLength = 20;
            txtCena.Name = "txtCena";
            txtCena.Size = new Size(113, 20);
            txtCena.TabIndex = 15;
            // txtKatalogCislo
            txtKatalogCislo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtKatalogCislo.BackColor = Color.LightCyan;
            txtKatalogCislo.Location = new Point(455, 275);
            txtKatalogCislo.MaxLength = 30;
            txtKatalogCislo.Name = "txtKatalogCislo";
            txtKatalogCislo.Size = new Size(97, 20);
            txtKatalogCislo.TabIndex = 25;
            txtKatalogCislo.TextChanged += new EventHandler(RequiredField_TextChanged);
            // lblKatalogCislo
            lblKatalogCislo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblKatalogCislo.AutoSize = true;
            lblKatalogCislo.Location = new Point(374, 279);
            lblKatalogCislo.Name = "lblKatalogCislo";
            lblKatalogCislo.Size = new Size(72, 13);
            lblKatalogCislo.TabIndex = 200;
            lblKatalogCislo.Text = "Katalog. číslo";
            // txtEvidCislo
            txtEvidCislo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtEvidCislo.BackColor = Color.LightCyan;
            txtEvidCislo.Location = new Point(455, 250);
            txtEvidCislo.MaxLength = 30;
            txtEvidCislo.Name = "txtEvidCislo";
            txtEvidCislo.Size = new Size(97, 20);
            txtEvidCislo.TabIndex = 24;
            txtEvidCislo.TextChanged += new EventHandler(RequiredField_TextChanged);
            // txtBarva
            txtBarva.BackColor = Color.LightCyan;
            txtBarva.Location = new Point(439, 65);
            txtBarva.MaxLength = 40;
            txtBarva.Name = "txtBarva";
            txtBarva.Size = new Size(113, 20);
            txtBarva.TabIndex = 7;
            // lblEvidCislo
            lblEvidCislo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblEvidCislo.AutoSize = true;
            lblEvidCislo.Location = new Point(374, 254);
            lblEvidCislo.Name = "lblEvidCislo";
            lblEvidCislo.Size = new Size(57, 13);
            lblEvidCislo.TabIndex = 180;
            lblEvidCislo.Text = "Evid. číslo";
            // lblBarva
            lblBarva.AutoSize = true;
            lblBarva.Location = new Point(393, 68);
            lblBarva.Name = "lblBarva";
            lblBarva.Size = new Size(35, 13);
            lblBarva.TabIndex = 198;
            lblBarva.Text = "Barva";
            // txtPoznamkaDetail
            txtPoznamkaDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtPoznamkaDetail.BackColor = Color.LightCyan;
            txtPoznamkaDetail.Location = new Point(62, 250);
            txtPoznamkaDetail.MaxLength = 5000;
            txtPoznamkaDetail.Multiline = true;
            txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            txtPoznamkaDetail.ScrollBars = ScrollBars.Vertical;
            txtPoznamkaDetail.Size = new Size(305, 45);
            txtPoznamkaDetail.TabIndex = 23;
            txtPoznamkaDetail.TextChanged += new EventHandler(txtPoznamkaDetail_TextChanged);
            txtPoznamkaDetail.DoubleClick += new EventHandler(txtPoznamkaDetail_DoubleClick);
            txtPoznamkaDetail.Enter += new EventHandler(txtPoznamkaDetail_Enter);
            // txtDruh
            txtDruh.BackColor = Color.LightCyan;
            txtDruh.Location = new Point(439, 40);
            txtDruh.MaxLength = 50;
            txtDruh.Name = "txtDruh";
            txtDruh.Size = new Size(113, 20);
            txtDruh.TabIndex = 4;
            // lblPoznamkaDetail
            lblPoznamkaDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblPoznamkaDetail.AutoSize = true;
            lblPoznamkaDetail.Location = new Point(2, 253);
            lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            lblPoznamkaDetail.Size = new Size(57, 13);
            lblPoznamkaDetail.TabIndex = 175;
            lblPoznamkaDetail.Text = "Poznámka";
            // lblDruh
            lblDruh.AutoSize = true;
            lblDruh.Location = new Point(393, 44);
            lblDruh.Name = "lblDruh";
            lblDruh.Size = new Size(30, 13);
            lblDruh.TabIndex = 196;
            lblDruh.Text = "Druh";
            // lblMilimetru
            lblMilimetru.AutoSize = true;
            lblMilimetru.Location = new Point(172, 94);
            lblMilimetru.Name = "lblMilimetru";
            lblMilimetru.Size = new Size(23, 13);
            lblMilimetru.TabIndex = 192;
            lblMilimetru.Text = "mm";
            // txtLiteratura
            txtLiteratura.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtLiteratura.BackColor = Color.LightCyan;
            txtLiteratura.Location = new Point(62, 190);
            txtLiteratura.MaxLength = 150;
            txtLiteratura.Name = "txtLiteratura";
            txtLiteratura.Size = new Size(490, 20);
            txtLiteratura.TabIndex = 17;
            // lblLiteratura
            lblLiteratura.AutoSize = true;
            lblLiteratura.Location = new Point(2, 194);
            lblLiteratura.Name = "lblLiteratura";
            lblLiteratura.Size = new Size(51, 13);
            lblLiteratura.TabIndex = 191;
            lblLiteratura.Text = "Literatura";
            // lblVyrobceModelu
            lblVyrobceModelu.Location = new Point(2, 62);
            lblVyrobceModelu.Name = "lblVyrobceModelu";
            lblVyrobceModelu.Size = new Size(55, 27);
            lblVyrobceModelu.TabIndex = 187;
            lblVyrobceModelu.Text = "Výrobce modelu";
            // txtVyrobceModelu
            txtVyrobceModelu.BackColor = Color.LightCyan;
            txtVyrobceModelu.Location = new Point(62, 65);
            txtVyrobceModelu.MaxLength = 80;
            txtVyrobceModelu.Name = "txtVyrobceModelu";
            txtVyrobceModelu.Size = new Size(WideFieldWidth, 20);
            txtVyrobceModelu.TabIndex = 5;
            // txtDruhDekoderu
            txtDruhDekoderu.BackColor = Color.LightCyan;
            txtDruhDekoderu.Location = new Point(256, 115);
            txtDruhDekoderu.MaxLength = 50;
            txtDruhDekoderu.Name = "txtDruhDekoderu";
            txtDruhDekoderu.Size = new Size(134, 20);
            txtDruhDekoderu.TabIndex = 11;
            // lblZeleznicniSprava
            lblZeleznicniSprava.Location = new Point(196, 137);
            lblZeleznicniSprava.Name = "lblZeleznicniSprava";
            lblZeleznicniSprava.Size = new Size(57, 26);
            lblZeleznicniSprava.TabIndex = 184;
            lblZeleznicniSprava.Text = "Železniční správa";
            lblZeleznicniSprava.TextAlign = ContentAlignment.MiddleLeft;
            // lblDruhDekoderu
            lblDruhDekoderu.Location = new Point(196, 111);
            lblDruhDekoderu.Name = "lblDruhDekoderu";
            lblDruhDekoderu.Size = new Size(55, 26);
            lblDruhDekoderu.TabIndex = 180;
            lblDruhDekoderu.Text = "Druh dekodéru";
            // txtZeleznicniSprava
            txtZeleznicniSprava.BackColor = Color.LightCyan;
            txtZeleznicniSprava.Location = new Point(256, 140);
            txtZeleznicniSprava.MaxLength = 50;
            txtZeleznicniSprava.Name = "txtZeleznicniSprava";
            txtZeleznicniSprava.Size = new Size(134, 20);
            txtZeleznicniSprava.TabIndex = 14;
            // txtRozmery
            txtRozmery.BackColor = Color.LightCyan;
            txtRozmery.Location = new Point(62, 90);
            txtRozmery.MaxLength = 40;
            txtRozmery.Name = "txtRozmery";
            txtRozmery.Size = new Size(106, 20);
            txtRozmery.TabIndex = 8;
            // lblRozmery
            lblRozmery.AutoSize = true;
            lblRozmery.Location = new Point(2, 94);
            lblRozmery.Name = "lblRozmery";
            lblRozmery.Size = new Size(48, 13);
            lblRozmery.TabIndex = 182;
            lblRozmery.Text = "Rozměry";
            // lblPopis
            lblPopis.AutoSize = true;
            lblPopis.Location = new Point(2, 19);
            lblPopis.Name = "lblPopis";
            lblPopis.Size = new Size(33, 13);
            lblPopis.TabIndex = 1;
            lblPopis.Text = "Popis";
            // lblRokVyroby
            lblRokVyroby.Location = new Point(2, 138);
            lblRokVyroby.Name = "lblRokVyroby";
            lblRokVyroby.Size = new Size(59, 26);
            lblRokVyroby.TabIndex = 215;
            lblRokVyroby.Text = "Rok výroby";
            // lblUchyceniSprahadel
            lblUchyceniSprahadel.Location = new Point(2, 112);
            lblUchyceniSprahadel.Name = "lblUchyceniSprahadel";
            lblUchyceniSprahadel.Size = new Size(60, 26);
            lblUchyceniSprahadel.TabIndex = 197;
            lblUchyceniSprahadel.Text = "Uchycení spřahadel";
            // gbDetail3
            gbDetail3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gbDetail3.Controls.Add(panel5);
            gbDetail3.Location = new Point(811, 541);
            gbDetail3.Name = "gbDetail3";
            gbDetail3.Size = new Size(94, 99);
            gbDetail3.TabIndex = 15;
            gbDetail3.TabStop = false;
            gbDetail3.Text = "Detail";
            // emptyImage5
            emptyImage5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage5.Location = new Point(3, 0);
            emptyImage5.Name = "emptyImage5";
            emptyImage5.Size = new Size(82, 77);
            emptyImage5.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage5.TabIndex = 4;
            emptyImage5.TabStop = false;
            emptyImage5.Visible = false;
            // obrazek5
            obrazek5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek5.Location = new Point(3, 0);
            obrazek5.Name = "obrazek5";
            obrazek5.Size = new Size(82, 77);
            obrazek5.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek5.TabIndex = 3;
            obrazek5.TabStop = false;
            // gbDetail2
            gbDetail2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gbDetail2.Controls.Add(panel4);
            gbDetail2.Location = new Point(811, 439);
            gbDetail2.Name = "gbDetail2";
            gbDetail2.Size = new Size(94, 99);
            gbDetail2.TabIndex = 14;
            gbDetail2.TabStop = false;
            gbDetail2.Text = "Detail";
            // emptyImage4
            emptyImage4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage4.Location = new Point(3, 0);
            emptyImage4.Name = "emptyImage4";
            emptyImage4.Size = new Size(82, 77);
            emptyImage4.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage4.TabIndex = 4;
            emptyImage4.TabStop = false;
            emptyImage4.Visible = false;
            // obrazek4
            obrazek4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek4.Location = new Point(3, 0);
            obrazek4.Name = "obrazek4";
            obrazek4.Size = new Size(82, 77);
            obrazek4.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek4.TabIndex = 3;
            obrazek4.TabStop = false;
            // gbDetail1
            gbDetail1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gbDetail1.Controls.Add(panel3);
            gbDetail1.Location = new Point(811, 337);
            gbDetail1.Name = "gbDetail1";
            gbDetail1.Size = new Size(94, 99);
            gbDetail1.TabIndex = 13;
            gbDetail1.TabStop = false;
            gbDetail1.Text = "Detail";
            // emptyImage3
            emptyImage3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage3.Location = new Point(3, 0);
            emptyImage3.Name = "emptyImage3";
            emptyImage3.Size = new Size(82, 77);
            emptyImage3.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage3.TabIndex = 4;
            emptyImage3.TabStop = false;
            emptyImage3.Visible = false;
            // obrazek3
            obrazek3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek3.Location = new Point(3, 0);
            obrazek3.Name = "obrazek3";
            obrazek3.Size = new Size(82, 77);
            obrazek3.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek3.TabIndex = 3;
            obrazek3.TabStop = false;
            // gbButtny
            gbButtny.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gbButtny.Controls.AddRange(new Control[] {
                butDokumenty, butFotografie, chkNetisknout, chkMimoSbirku, butPresunout, butCeny,
                butKopirovat, butUlozitAZavrit, chkUzavreno, chkSmazano, butUlozit, butZavrit });
            gbButtny.Location = new Point(588, 504);
            gbButtny.Name = "gbButtny";
            gbButtny.Size = new Size(214, 136);
            gbButtny.TabIndex = 12;
            gbButtny.TabStop = false;
            // butDokumenty
            butDokumenty.BackColor = Color.Aquamarine;
            butDokumenty.Enabled = false;
            butDokumenty.Location = new Point(115, 62);
            butDokumenty.Name = "butDokumenty";
            butDokumenty.Size = new Size(90, 23);
            butDokumenty.TabIndex = 13;
            butDokumenty.Text = "Dokumenty";
            butDokumenty.UseVisualStyleBackColor = false;
            butDokumenty.Visible = false;
            butDokumenty.Click += new EventHandler(butDokumenty_Click);
            // butFotografie
            butFotografie.BackColor = Color.Aquamarine;
            butFotografie.Location = new Point(9, 62);
            butFotografie.Name = "butFotografie";
            butFotografie.Size = new Size(90, 23);
            butFotografie.TabIndex = 7;
            butFotografie.Text = "Fotografie";
            butFotografie.UseVisualStyleBackColor = false;
            butFotografie.Click += new EventHandler(butFotografie_Click);
            // chkNetisknout
            chkNetisknout.Location = new Point(11, 10);
            chkNetisknout.Name = "chkNetisknout";
            chkNetisknout.Size = new Size(99, 15);
            chkNetisknout.TabIndex = 1;
            chkNetisknout.Text = "Netisknout";
            chkNetisknout.UseVisualStyleBackColor = true;
            // chkMimoSbirku
            chkMimoSbirku.Location = new Point(117, 10);
            chkMimoSbirku.Name = "chkMimoSbirku";
            chkMimoSbirku.Size = new Size(91, 15);
            chkMimoSbirku.TabIndex = 2;
            chkMimoSbirku.Text = "Mimo sbírku";
            chkMimoSbirku.UseVisualStyleBackColor = true;
            // butPresunout
            butPresunout.BackColor = Color.Aquamarine;
            butPresunout.Location = new Point(115, 39);
            butPresunout.Name = "butPresunout";
            butPresunout.Size = new Size(90, 23);
            butPresunout.TabIndex = 6;
            butPresunout.Text = "Přesunout";
            butPresunout.UseVisualStyleBackColor = false;
            butPresunout.Click += new EventHandler(butPresunout_Click);
            // butCeny
            butCeny.BackColor = Color.Aquamarine;
            butCeny.Location = new Point(9, 85);
            butCeny.Name = "butCeny";
            butCeny.Size = new Size(90, 23);
            butCeny.TabIndex = 9;
            butCeny.Text = "Ceny";
            butCeny.UseVisualStyleBackColor = false;
            butCeny.Click += new EventHandler(butCeny_Click);
            // butKopirovat
            butKopirovat.BackColor = Color.Aquamarine;
            butKopirovat.Location = new Point(9, 39);
            butKopirovat.Name = "butKopirovat";
            butKopirovat.Size = new Size(90, 23);
            butKopirovat.TabIndex = 5;
            butKopirovat.Text = "Kopírovat";
            butKopirovat.UseVisualStyleBackColor = false;
            butKopirovat.Click += new EventHandler(butKopirovat_Click);
            // butUlozitAZavrit
            butUlozitAZavrit.BackColor = Color.Aquamarine;
            butUlozitAZavrit.Location = new Point(9, 108);
            butUlozitAZavrit.Name = "butUlozitAZavrit";
            butUlozitAZavrit.Size = new Size(90, 23);
            butUlozitAZavrit.TabIndex = 11;
            butUlozitAZavrit.Text = "Uložit a zavřít";
            butUlozitAZavrit.UseVisualStyleBackColor = false;
            butUlozitAZavrit.Click += new EventHandler(butUlozitAZavrit_Click);
            // chkUzavreno
            chkUzavreno.AutoSize = true;
            chkUzavreno.Location = new Point(11, 24);
            chkUzavreno.Name = "chkUzavreno";
            chkUzavreno.Size = new Size(73, 17);
            chkUzavreno.TabIndex = 3;
            chkUzavreno.Text = "Uzavřeno";
            chkUzavreno.UseVisualStyleBackColor = true;
            // chkSmazano
            chkSmazano.AutoSize = true;
            chkSmazano.Location = new Point(117, 24);
            chkSmazano.Name = "chkSmazano";
            chkSmazano.Size = new Size(70, 17);
            chkSmazano.TabIndex = 4;
            chkSmazano.Text = "Smazáno";
            chkSmazano.UseVisualStyleBackColor = true;
            // butUlozit
            butUlozit.BackColor = Color.Aquamarine;
            butUlozit.Location = new Point(115, 85);
            butUlozit.Name = "butUlozit";
            butUlozit.Size = new Size(90, 23);
            butUlozit.TabIndex = 10;
            butUlozit.Text = "Uložit";
            butUlozit.UseVisualStyleBackColor = false;
            butUlozit.Click += new EventHandler(butUlozit_Click);
            // butZavrit
            butZavrit.BackColor = Color.Aquamarine;
            butZavrit.Location = new Point(115, 108);
            butZavrit.Name = "butZavrit";
            butZavrit.Size = new Size(90, 23);
            butZavrit.TabIndex = 12;
            butZavrit.Text = "Zavřít";
            butZavrit.UseVisualStyleBackColor = false;
            butZavrit.Click += new EventHandler(butZavrit_Click);
            // splitContainer1
            splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            splitContainer1.Location = new Point(7, 4);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(gbObrazek1);
            splitContainer1.Panel2.Controls.Add(gbObrazek2);
            splitContainer1.Size = new Size(906, 332);
            splitContainer1.SplitterDistance = 451;
            splitContainer1.TabIndex = 16;
            splitContainer1.TabStop = false;
            // gbObrazek1
            gbObrazek1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbObrazek1.Controls.Add(panel1);
            gbObrazek1.Location = new Point(5, 2);
            gbObrazek1.Name = "gbObrazek1";
            gbObrazek1.Size = new Size(438, 322);
            gbObrazek1.TabIndex = 4;
            gbObrazek1.TabStop = false;
            gbObrazek1.Text = "Obrázek";
            // emptyImage1
            emptyImage1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage1.Location = new Point(3, 0);
            emptyImage1.Name = "emptyImage1";
            emptyImage1.Size = new Size(426, 300);
            emptyImage1.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage1.TabIndex = 3;
            emptyImage1.TabStop = false;
            emptyImage1.Visible = false;
            // obrazek1
            obrazek1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek1.Location = new Point(3, 0);
            obrazek1.Name = "obrazek1";
            obrazek1.Size = new Size(426, 300);
            obrazek1.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek1.TabIndex = 2;
            obrazek1.TabStop = false;
            // gbObrazek2
            gbObrazek2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbObrazek2.Controls.Add(panel2);
            gbObrazek2.Location = new Point(6, 2);
            gbObrazek2.Name = "gbObrazek2";
            gbObrazek2.Size = new Size(437, 322);
            gbObrazek2.TabIndex = 5;
            gbObrazek2.TabStop = false;
            gbObrazek2.Text = "Obrázek";
            // emptyImage2
            emptyImage2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            emptyImage2.Location = new Point(3, 0);
            emptyImage2.Name = "emptyImage2";
            emptyImage2.Size = new Size(425, 300);
            emptyImage2.SizeMode = PictureBoxSizeMode.Zoom;
            emptyImage2.TabIndex = 4;
            emptyImage2.TabStop = false;
            emptyImage2.Visible = false;
            // obrazek2
            obrazek2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obrazek2.Location = new Point(3, 0);
            obrazek2.Name = "obrazek2";
            obrazek2.Size = new Size(425, 300);
            obrazek2.SizeMode = PictureBoxSizeMode.Zoom;
            obrazek2.TabIndex = 3;
            obrazek2.TabStop = false;
            // gbZiskano
            gbZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gbZiskano.Controls.AddRange(new Control[] {
                txtZiskanoStav, txtProdejniCena, txtAktualniCena, layoutPanel, lblDatumZiskani,
                txtZiskanoKde, lblKdeZiskano, lblCenaZiskano, txtZiskanoCena, lblStavZiskano });
            gbZiskano.Location = new Point(588, 338);
            gbZiskano.Name = "gbZiskano";
            gbZiskano.Size = new Size(212, 163);
            gbZiskano.TabIndex = 11;
            gbZiskano.TabStop = false;
            gbZiskano.Text = "Získáno";
            // txtZiskanoStav
            txtZiskanoStav.BackColor = Color.LightCyan;
            txtZiskanoStav.Location = new Point(53, 91);
            txtZiskanoStav.MaxLength = 30;
            txtZiskanoStav.Name = "txtZiskanoStav";
            txtZiskanoStav.Size = new Size(152, 20);
            txtZiskanoStav.TabIndex = 3;
            // txtProdejniCena
            txtProdejniCena.BackColor = Color.LightCyan;
            txtProdejniCena.Location = new Point(53, 137);
            txtProdejniCena.MaxLength = 30;
            txtProdejniCena.Name = "txtProdejniCena";
            txtProdejniCena.Size = new Size(73, 20);
            txtProdejniCena.TabIndex = 6;
            // txtAktualniCena
            txtAktualniCena.BackColor = Color.LightCyan;
            txtAktualniCena.Location = new Point(131, 114);
            txtAktualniCena.MaxLength = 30;
            txtAktualniCena.Name = "txtAktualniCena";
            txtAktualniCena.Size = new Size(73, 20);
            txtAktualniCena.TabIndex = 5;
            // layoutPanel
            layoutPanel.Controls.Add(dateZiskanoKdy);
            layoutPanel.FlowDirection = FlowDirection.RightToLeft;
            layoutPanel.Location = new Point(52, 17);
            layoutPanel.Name = "layoutPanel";
            layoutPanel.Size = new Size(152, 27);
            layoutPanel.TabIndex = 1;
            // dateZiskanoKdy
            dateZiskanoKdy.Location = new Point(0, 3);
            dateZiskanoKdy.Name = "dateZiskanoKdy";
            dateZiskanoKdy.ShowCheckBox = true;
            dateZiskanoKdy.Size = new Size(149, 20);
            dateZiskanoKdy.TabIndex = 1;
            // lblDatumZiskani
            lblDatumZiskani.AutoSize = true;
            lblDatumZiskani.Location = new Point(3, 24);
            lblDatumZiskani.Name = "lblDatumZiskani";
            lblDatumZiskani.Size = new Size(38, 13);
            lblDatumZiskani.TabIndex = 208;
            lblDatumZiskani.Text = "Datum";
            // txtZiskanoKde
            txtZiskanoKde.BackColor = Color.LightCyan;
            txtZiskanoKde.Location = new Point(53, 48);
            txtZiskanoKde.MaxLength = 150;
            txtZiskanoKde.Multiline = true;
            txtZiskanoKde.Name = "txtZiskanoKde";
            txtZiskanoKde.ScrollBars = ScrollBars.Vertical;
            txtZiskanoKde.Size = new Size(152, 40);
            txtZiskanoKde.TabIndex = 2;
            // lblKdeZiskano
            lblKdeZiskano.AutoSize = true;
            lblKdeZiskano.Location = new Point(3, 51);
            lblKdeZiskano.Name = "lblKdeZiskano";
            lblKdeZiskano.Size = new Size(26, 13);
            lblKdeZiskano.TabIndex = 207;
            lblKdeZiskano.Text = "Kde";
            // lblCenaZiskano
            lblCenaZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblCenaZiskano.AutoSize = true;
            lblCenaZiskano.Location = new Point(3, 113);
            lblCenaZiskano.Name = "lblCenaZiskano";
            lblCenaZiskano.Size = new Size(31, 13);
            lblCenaZiskano.TabIndex = 204;
            lblCenaZiskano.Text = "Ceny";
            // txtZiskanoCena
            txtZiskanoCena.BackColor = Color.LightCyan;
            txtZiskanoCena.Location = new Point(53, 114);
            txtZiskanoCena.MaxLength = 30;
            txtZiskanoCena.Name = "txtZiskanoCena";
            txtZiskanoCena.Size = new Size(73, 20);
            txtZiskanoCena.TabIndex = 4;
            // lblStavZiskano
            lblStavZiskano.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblStavZiskano.AutoSize = true;
            lblStavZiskano.Location = new Point(3, 95);
            lblStavZiskano.Name = "lblStavZiskano";
            lblStavZiskano.Size = new Size(29, 13);
            lblStavZiskano.TabIndex = 209;
            lblStavZiskano.Text = "Stav";
            // panel1
            panel1.AllowDrop = true;
            panel1.Controls.Add(emptyImage1);
            panel1.Controls.Add(obrazek1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 16);
            panel1.Name = "panel1";
            panel1.Size = new Size(432, 303);
            panel1.TabIndex = 4;
            panel1.DragDrop += new DragEventHandler(panel1_DragDrop);
            panel1.DragEnter += new DragEventHandler(panel1_DragEnter);
            // panel2
            panel2.AllowDrop = true;
            panel2.Controls.Add(emptyImage2);
            panel2.Controls.Add(obrazek2);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 16);
            panel2.Name = "panel2";
            panel2.Size = new Size(431, 303);
            panel2.TabIndex = 5;
            panel2.DragDrop += new DragEventHandler(panel2_DragDrop);
            panel2.DragEnter += new DragEventHandler(panel2_DragEnter);
            // panel3
            panel3.AllowDrop = true;
            panel3.Controls.Add(emptyImage3);
            panel3.Controls.Add(obrazek3);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(3, 16);
            panel3.Name = "panel3";
            panel3.Size = new Size(88, 80);
            panel3.TabIndex = 5;
            panel3.DragDrop += new DragEventHandler(panel3_DragDrop);
            panel3.DragEnter += new DragEventHandler(panel3_DragEnter);
            // panel4
            panel4.AllowDrop = true;
            panel4.Controls.Add(emptyImage4);
            panel4.Controls.Add(obrazek4);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 16);
            panel4.Name = "panel4";
            panel4.Size = new Size(88, 80);
            panel4.TabIndex = 5;
            panel4.DragDrop += new DragEventHandler(panel4_DragDrop);
            panel4.DragEnter += new DragEventHandler(panel4_DragEnter);
            // panel5
            panel5.AllowDrop = true;
            panel5.Controls.Add(emptyImage5);
            panel5.Controls.Add(obrazek5);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 16);
            panel5.Name = "panel5";
            panel5.Size = new Size(88, 80);
            panel5.TabIndex = 5;
            panel5.DragDrop += new DragEventHandler(panel5_DragDrop);
            panel5.DragEnter += new DragEventHandler(panel5_DragEnter);
            // CatalogItemForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.MediumAquamarine;
            ClientSize = new Size(920, 645);
            Controls.Add(gbZakladniInfo);
            Controls.Add(gbDetail3);
            Controls.Add(gbDetail2);
            Controls.Add(gbDetail1);
            Controls.Add(gbButtny);
            Controls.Add(splitContainer1);
            Controls.Add(gbZiskano);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Vlacek";
            ShowIcon = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Vláček";
            Load += new EventHandler(CatalogItemForm_Load);
            gbZakladniInfo.ResumeLayout(false);
            gbZakladniInfo.PerformLayout();
            gbDetail3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)emptyImage5).EndInit();
            ((System.ComponentModel.ISupportInitialize)obrazek5).EndInit();
            gbDetail2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)emptyImage4).EndInit();
            ((System.ComponentModel.ISupportInitialize)obrazek4).EndInit();
            gbDetail1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)emptyImage3).EndInit();
            ((System.ComponentModel.ISupportInitialize)obrazek3).EndInit();
            gbButtny.ResumeLayout(false);
            gbButtny.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            gbObrazek1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)emptyImage1).EndInit();
            ((System.ComponentModel.ISupportInitialize)obrazek1).EndInit();
            gbObrazek2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)emptyImage2).EndInit();
            ((System.ComponentModel.ISupportInitialize)obrazek2).EndInit();
            gbZiskano.ResumeLayout(false);
            gbZiskano.PerformLayout();
            layoutPanel.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// itemNumber is stored in PageSize, which this class uses as the record number: zero means
        /// a new record, a positive value names the line to load and rewrite. Settings are copied
        /// into inherited state before InitializeComponent, and handlers that dereference controls
        /// are attached after it. Each picture and its placeholder get the same double-click
        /// handler per slot, which stores SelectImage's result as that slot's path and passes
        /// openExisting true, so a slot that already has a picture opens it instead of prompting.
        /// </summary>
        public CatalogItemForm(string appFolder, int itemNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
            : base()
        {
            AppFolder = appFolder;
            PageSize = itemNumber;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            // ItemKey is written as field 0 of every saved line and compared with field 0 on load;
            // Manufacturer, Series and Variant2 are written as fields 1 to 3 and concatenated into
            // ItemCode during Load.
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
            // Must run before the handler wiring below, because every one of those lines
            // dereferences a control this call creates.
            InitializeComponent();
            // Slot letters a to e become the file-name suffix, e.g. record 3 of item code MSV
            // saves slot 2 from a chosen .jpg as Obrazky\MSV_3b.jpg.
            obrazek1.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", true); };
            emptyImage1.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", true); };
            obrazek2.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", true); };
            emptyImage2.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", true); };
            obrazek3.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", true); };
            emptyImage3.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", true); };
            obrazek4.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", true); };
            emptyImage4.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", true); };
            obrazek5.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", true); };
            emptyImage5.DoubleClick += delegate(object s, EventArgs ev) { RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", true); };
            // Each text box refreshes its own tooltip through UpdateTextBoxTooltip whenever its
            // text changes, including when LoadRecord fills it.
            txtPopis.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtPopis); };
            txtDruh.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtDruh); };
            txtRozmery.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtRozmery); };
            txtOznaceni.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtOznaceni); };
            txtMeritko.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtMeritko); };
            txtRokVyroby.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtRokVyroby); };
            txtVyrobceModelu.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtVyrobceModelu); };
            txtEpocha.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtEpocha); };
            txtZeleznicniSprava.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtZeleznicniSprava); };
            txtDruhDekoderu.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtDruhDekoderu); };
            txtBarva.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtBarva); };
            txtUchyceniSprahadel.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtUchyceniSprahadel); };
            txtDelkaPresNarazniky.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtDelkaPresNarazniky); };
            txtCena.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtCena); };
            txtLiteratura.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtLiteratura); };
            txtPoskozeni.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtPoskozeni); };
            txtUlozeni.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtUlozeni); };
            txtEvidCislo.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtEvidCislo); };
            txtKatalogCislo.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtKatalogCislo); };
            txtZiskanoKde.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoKde); };
            txtZiskanoStav.TextChanged += delegate(object s, EventArgs ev) { UpdateTextBoxTooltip(txtZiskanoStav); };
            // The three price boxes use SetLabeledTooltip with a caption from Texts2, since no
            // separate label names each of them.
            txtZiskanoCena.TextChanged += delegate(object s, EventArgs ev) { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); };
            txtAktualniCena.TextChanged += delegate(object s, EventArgs ev) { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); };
            txtProdejniCena.TextChanged += delegate(object s, EventArgs ev) { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); };
        }

        /// <summary>
        /// Handler of the single item in the buttons group's context menu: clears and re-enables
        /// the closed and deleted boxes and re-enables the copy and both save buttons, so a locked
        /// record can be edited again; the file keeps its flags until the next save writes empty
        /// fields for them.
        /// </summary>
        private void UnlockRecord_Click(object sender, EventArgs e)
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
        /// Builds the right-click menus once, from Load, after InitializeComponent has filled
        /// smallImageList: an unlock menu on the buttons group, one menu per picture slot shared by
        /// the picture and its placeholder, and text menus for the data fields. Each slot gets its
        /// own menu instance, so the lambdas below capture that slot's controls and RecordLines
        /// index.
        /// </summary>
        private void SetupContextMenus()
        {
            System.Windows.Forms.ContextMenuStrip buttonsMenu = new System.Windows.Forms.ContextMenuStrip();
            // The item's caption comes from Texts2.RefreshItems, but clicking it runs
            // UnlockRecord_Click.
            System.Windows.Forms.ToolStripMenuItem unlockItem = new System.Windows.Forms.ToolStripMenuItem(Texts2.RefreshItems);
            // Icons are picked by position in smallImageList, so reordering the images in that
            // resource changes every menu icon taken from it here.
            unlockItem.Image = smallImageList.Images[34];
            unlockItem.Click += new EventHandler(UnlockRecord_Click);
            buttonsMenu.Items.Add(unlockItem);
            gbButtny.ContextMenuStrip = buttonsMenu;

            System.Windows.Forms.ContextMenuStrip image1Menu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem select1Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem remove1Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem open1Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            select1Item.Image = smallImageList.Images[53];
            remove1Item.Image = smallImageList.Images[19];
            open1Item.Image = smallImageList.Images[54];
            // Insert calls SelectImage with openExisting false through SelectImage1_Click, so the
            // file dialog opens even when the slot already holds a picture.
            select1Item.Click += new EventHandler(SelectImage1_Click);
            // Remove stores ClearPicture's return value as the slot's new path; Open passes the
            // stored path to OpenFile without changing it.
            remove1Item.Click += new EventHandler(delegate(object s, EventArgs ev) { RecordLines[1] = ClearPicture(obrazek1, emptyImage1, RecordLines[1]); });
            open1Item.Click += new EventHandler(delegate(object s, EventArgs ev) { OpenFile(RecordLines[1]); });
            image1Menu.Items.Add(select1Item);
            image1Menu.Items.Add(remove1Item);
            image1Menu.Items.Add(open1Item);
            obrazek1.ContextMenuStrip = image1Menu;
            emptyImage1.ContextMenuStrip = image1Menu;

            // Slot 2 repeats the slot 1 pattern with its own controls, index 2 and
            // SelectImage2_Click; slots 3 to 5 follow the same way.
            System.Windows.Forms.ContextMenuStrip image2Menu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem select2Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem remove2Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem open2Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            select2Item.Image = smallImageList.Images[53];
            remove2Item.Image = smallImageList.Images[19];
            open2Item.Image = smallImageList.Images[54];
            select2Item.Click += new EventHandler(SelectImage2_Click);
            remove2Item.Click += new EventHandler(delegate(object s, EventArgs ev) { RecordLines[2] = ClearPicture(obrazek2, emptyImage2, RecordLines[2]); });
            open2Item.Click += new EventHandler(delegate(object s, EventArgs ev) { OpenFile(RecordLines[2]); });
            image2Menu.Items.Add(select2Item);
            image2Menu.Items.Add(remove2Item);
            image2Menu.Items.Add(open2Item);
            obrazek2.ContextMenuStrip = image2Menu;
            emptyImage2.ContextMenuStrip = image2Menu;

            System.Windows.Forms.ContextMenuStrip image3Menu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem select3Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem remove3Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem open3Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            select3Item.Image = smallImageList.Images[53];
            remove3Item.Image = smallImageList.Images[19];
            open3Item.Image = smallImageList.Images[54];
            select3Item.Click += new EventHandler(SelectImage3_Click);
            remove3Item.Click += new EventHandler(delegate(object s, EventArgs ev) { RecordLines[3] = ClearPicture(obrazek3, emptyImage3, RecordLines[3]); });
            open3Item.Click += new EventHandler(delegate(object s, EventArgs ev) { OpenFile(RecordLines[3]); });
            image3Menu.Items.Add(select3Item);
            image3Menu.Items.Add(remove3Item);
            image3Menu.Items.Add(open3Item);
            obrazek3.ContextMenuStrip = image3Menu;
            emptyImage3.ContextMenuStrip = image3Menu;

            System.Windows.Forms.ContextMenuStrip image4Menu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem select4Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem remove4Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem open4Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            select4Item.Image = smallImageList.Images[53];
            remove4Item.Image = smallImageList.Images[19];
            open4Item.Image = smallImageList.Images[54];
            select4Item.Click += new EventHandler(SelectImage4_Click);
            remove4Item.Click += new EventHandler(delegate(object s, EventArgs ev) { RecordLines[4] = ClearPicture(obrazek4, emptyImage4, RecordLines[4]); });
            open4Item.Click += new EventHandler(delegate(object s, EventArgs ev) { OpenFile(RecordLines[4]); });
            image4Menu.Items.Add(select4Item);
            image4Menu.Items.Add(remove4Item);
            image4Menu.Items.Add(open4Item);
            obrazek4.ContextMenuStrip = image4Menu;
            emptyImage4.ContextMenuStrip = image4Menu;

            System.Windows.Forms.ContextMenuStrip image5Menu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem select5Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.InsertImage);
            System.Windows.Forms.ToolStripMenuItem remove5Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.RemoveImage);
            System.Windows.Forms.ToolStripMenuItem open5Item = new System.Windows.Forms.ToolStripMenuItem(Texts2.OpenImage);
            select5Item.Image = smallImageList.Images[53];
            remove5Item.Image = smallImageList.Images[19];
            open5Item.Image = smallImageList.Images[54];
            select5Item.Click += new EventHandler(SelectImage5_Click);
            remove5Item.Click += new EventHandler(delegate(object s, EventArgs ev) { RecordLines[5] = ClearPicture(obrazek5, emptyImage5, RecordLines[5]); });
            open5Item.Click += new EventHandler(delegate(object s, EventArgs ev) { OpenFile(RecordLines[5]); });
            image5Menu.Items.Add(select5Item);
            image5Menu.Items.Add(remove5Item);
            image5Menu.Items.Add(open5Item);
            obrazek5.ContextMenuStrip = image5Menu;
            emptyImage5.ContextMenuStrip = image5Menu;

            // The number passed with each box equals the field index LoadRecord reads into it,
            // e.g. txtPopis with field 7, txtCena with 26 and txtZiskanoStav with 47.
            AddFullContextMenu(txtPopis, 7, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMaterial, 9, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtPoskozeni, 10, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRozmery, 11, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDelkaPresNarazniky, 12, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtOznaceni, 13, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDruh, 14, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtVyrobceModelu, 15, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEpocha, 17, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtBarva, 18, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtRokVyroby, 19, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtMeritko, 20, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtDruhDekoderu, 21, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUchyceniSprahadel, 22, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtUlozeni, 24, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtKatalogCislo, 34, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
            // The note box gets only copy and paste, with no field index, since its text is stored
            // in a separate file.
            AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
            AddFullContextMenu(txtZeleznicniSprava, 44, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);
        }

        /// <summary>
        /// Order matters here: the theme, RecordLines and ReportFooter are prepared first;
        /// localised captions are applied before BaseTitle is captured, so BaseTitle holds the
        /// translated title without manufacturer, series and variant; ItemCode is built before the
        /// menus and the record load, because every file path uses it. The wait cursor covers the
        /// whole setup and is reset at the end.
        /// </summary>
        private void CatalogItemForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ApplyColorTheme();
            // Runs before SetupContextMenus and LoadRecord, both of which index RecordLines[1] to
            // RecordLines[5].
            PadRecordLines();
            // ReportFooter has to exist before CheckLicense compares it with the first six
            // characters of each Eula.ptr line.
            BuildReportFooter();
            ApplyLocalizedTexts();
            BaseTitle = this.Text;
            // The acquisition date starts at today but unchecked, so a new record saves empty
            // year, month and day unless the user ticks the picker.
            dateZiskanoKdy.Value = DateTime.Now;
            dateZiskanoKdy.Checked = false;
            // The title becomes the localised form name followed by " - M - S - V" for
            // manufacturer M, series S and variant V; LoadRecord may append more.
            this.Text = this.Text + " - " + Manufacturer + " - " + Series + " - " + Variant2;
            // ItemCode is the plain concatenation of the three parts, e.g. M, S and V give MSV,
            // which names Katalogy\MSV.ptr and prefixes every picture, note and price file of the
            // item.
            ItemCode = Manufacturer + Series + Variant2;
            SetupContextMenus();
            if (PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                IsReadOnly = IsFileMissing(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
            }
            // Runs once after loading so values filled from the file are checked; the four
            // TextChanged hooks keep the markers current afterwards.
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            // Set last, after LoadRecord has filled the note box; the three note-box handlers do
            // nothing while it is false.
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Marks the four recommended fields through ShowTextBoxError, each with a different error
        /// provider. The description width follows the group box, e.g. the designer's 565-pixel
        /// group gives 565 - 75 = 490, the designer width of txtPopis.
        /// </summary>
        private void ValidateRequiredFields()
        {
            int descriptionWidth = this.gbZakladniInfo.Size.Width - 75;
            ShowTextBoxError(txtPopis, Texts2.RecommendedItem, TextErrorProvider, descriptionWidth, null);
            ShowTextBoxError(txtOznaceni, Texts2.RecommendedItem, RequiredErrorProvider, WideFieldWidth, null);
            ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, InventoryNumberWidth, null);
            ShowTextBoxError(txtKatalogCislo, Texts2.RecommendedItem, GeneralErrorProvider, CatalogNumberWidth, null);
        }

        /// <summary>
        /// Hooked only on the four recommended fields, so typing in any of them rechecks all four.
        /// </summary>
        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }

        /// <summary>
        /// Concatenates five inherited codes with Texts2.FooterCode; CheckLicense compares the
        /// result with a six-character prefix, so only a six-character value can match there.
        /// </summary>
        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.FooterCode + RarityCode;
        }

        /// <summary>
        /// Counts every line of every .ptr file in Katalogy except Zenrilin.ptr.
        /// </summary>
        private int CountCatalogRecords()
        {
            // Empty lines count as records too, because each ReadLine adds one; e.g. files of 30
            // and 25 lines give 55, which the copy and move buttons treat as over their limit of
            // 49.
            int recordCount = 0;
            System.IO.DirectoryInfo catalogFolder = new System.IO.DirectoryInfo(AppFolder + @"\Katalogy\");
            // GetFiles searches only the top Katalogy folder, and the exclusion compares the
            // exact, case-sensitive file name.
            foreach (System.IO.FileInfo catalogFile in catalogFolder.GetFiles(@"*.ptr"))
            {
                string fileName = catalogFile.Name;
                if (fileName != "Zenrilin.ptr")
                {
                    System.IO.StreamReader reader = new System.IO.StreamReader(AppFolder + @"\Katalogy\" + fileName);
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        recordCount++;
                    }
                    reader.Close();
                }
            }
            return recordCount;
        }

        /// <summary>
        /// Fills the form from the line of the catalogue file whose field 0 equals ItemKey and
        /// whose field 4 equals the record number. Pictures are loaded first from
        /// Obrazky\&lt;ItemCode&gt;_&lt;n&gt;&lt;letter&gt; with whatever extension
        /// LoadImageByExtension finds, and their paths go into RecordLines. Stored SemicolonMarker
        /// sequences are turned back into semicolons. Any exception shows its full text in a
        /// message box and ends reading, leaving the fields filled up to that point.
        /// </summary>
        private void LoadRecord()
        {
            IsReadOnly = IsFileMissing(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
            // E.g. item code MSV and record 4 give the base path Obrazky\MSV_4a for slot 1 and
            // Obrazky\MSV_4e for slot 5.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "a", false);
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "b", false);
            RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "c", false);
            RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "d", false);
            RecordLines[5] = LoadImageByExtension(obrazek5, AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "e", false);
            try
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
                string line;
                string[] fields = null;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // Blank lines are skipped. Field 4 is only converted when field 0 matches
                    // ItemKey, because && stops early, so only matching lines need at least five
                    // fields and a numeric field 4; otherwise the catch below ends the load.
                    if (!String.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');
                        // Reading does not stop at a match, so if two lines match, the later one's
                        // text wins; checkboxes are only ever set, so a flag ticked by an earlier
                        // match stays ticked.
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            // Positions 8, 23, 25, 27 to 29, 36 to 38, 43, 45 and 52 are never
                            // read; SaveRecord writes empty values at those positions between its
                            // separators.
                            txtPopis.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtMaterial.Text = Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtPoskozeni.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtRozmery.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtDelkaPresNarazniky.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            txtOznaceni.Text = Convert.ToString(fields[13]).Replace(SemicolonMarker, ";");
                            txtDruh.Text = Convert.ToString(fields[14]).Replace(SemicolonMarker, ";");
                            txtVyrobceModelu.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            txtEpocha.Text = Convert.ToString(fields[17]).Replace(SemicolonMarker, ";");
                            txtBarva.Text = Convert.ToString(fields[18]).Replace(SemicolonMarker, ";");
                            txtRokVyroby.Text = Convert.ToString(fields[19]).Replace(SemicolonMarker, ";");
                            txtMeritko.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtDruhDekoderu.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtUchyceniSprahadel.Text = Convert.ToString(fields[22]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[24]).Replace(SemicolonMarker, ";");
                            txtCena.Text = Convert.ToString(fields[26]).Replace(SemicolonMarker, ";");
                            // A flag counts only when its field equals DigitOne exactly; an empty
                            // field or any other value leaves the box as it was.
                            if (Convert.ToString(fields[30]) == DigitOne) { chkDigital.Checked = true; }
                            if (Convert.ToString(fields[31]) == DigitOne) { chkZvuk.Checked = true; }
                            if (Convert.ToString(fields[32]) == DigitOne) { chkKourovyGenerator.Checked = true; }
                            if (Convert.ToString(fields[33]) == DigitOne) { chkOsvetleni.Checked = true; }
                            txtKatalogCislo.Text = Convert.ToString(fields[34]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");
                            if (Convert.ToString(fields[41]) == DigitOne) { chkMimoSbirku.Checked = true; }
                            // The note comes from Poznamky\<ItemCode>_<n>.ptr; field 42 is used
                            // only when that file yields empty text, and its EnterMarker sequences
                            // become line breaks.
                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                            if (String.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }
                            txtZeleznicniSprava.Text = Convert.ToString(fields[44]).Replace(SemicolonMarker, ";");
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");
                            // An empty field 49 leaves the picker at today's date and unchecked,
                            // as Load set it; otherwise fields 49, 50 and 51 must be numbers
                            // forming a real year, month and day, and a day that does not exist in
                            // that month throws into the catch.
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }
                            // A closed or deleted flag locks the form through LockFormForReadOnly;
                            // if both are set it is called twice.
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5);
                            }
                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5);
                            }
                            // SourceNotes keeps field 55 so that the next update writes it back at
                            // the same position; it is also shown in the title after
                            // EntryInsertedSuffix.
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                SourceNotes = Convert.ToString(fields[55]);
                                this.Text = this.Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            // Field 56 holds the day-month-year date of the last update; a line
                            // first written as new has its save date in field 55 and an empty
                            // field 56 until it is updated.
                            if (!String.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                this.Text = this.Text + Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }
                            // Field 57 is read inside its own try, so lines with fewer than 58
                            // fields still load, with the do-not-print box left unticked.
                            try
                            {
                                if (Convert.ToString(fields[57]) == DigitOne)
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
                System.Windows.Forms.MessageBox.Show(ex.ToString(), String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes the form's values as one line of Katalogy\&lt;ItemCode&gt;.ptr. Unless
        /// UseFormattedCodes is already true, CheckLicense runs first, and a failed check closes
        /// the form with Cancel without writing. A positive record number rewrites the file through
        /// Temp; zero appends a new line with a fresh number. The note goes to its own file after
        /// the line is written. Any exception sets saveFailed and shows the exception text.
        /// </summary>
        private void SaveRecord()
        {
            // CheckLicense sets UseFormattedCodes on failure, and the copy and move buttons apply
            // their 49-line limit only while that flag is true.
            if (!UseFormattedCodes && !CheckLicense())
            {
                System.Windows.Forms.MessageBox.Show(Texts2.sgfuzrfksdfjhfke, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                return;
            }
            // These four status flags default to an empty string, so an unticked closed, deleted,
            // outside-collection or do-not-print box writes an empty field; the four feature flags
            // below write DigitZero instead.
            string deleted = string.Empty;
            string closed = string.Empty;
            string outsideCollection = string.Empty;
            string doNotPrint = string.Empty;
            if (chkSmazano.Checked) { deleted = DigitOne; }
            if (chkUzavreno.Checked) { closed = DigitOne; }
            if (chkMimoSbirku.Checked) { outsideCollection = DigitOne; }
            if (chkNetisknout.Checked) { doNotPrint = DigitOne; }
            try
            {
                string acquiredYear = string.Empty;
                string acquiredMonth = string.Empty;
                string acquiredDay = string.Empty;
                // An unticked picker writes three empty fields, which LoadRecord reads as no
                // acquisition date; numbers are written without padding, e.g. day 5 as "5".
                if (dateZiskanoKdy.Checked)
                {
                    acquiredYear = dateZiskanoKdy.Value.Year.ToString();
                    acquiredMonth = dateZiskanoKdy.Value.Month.ToString();
                    acquiredDay = dateZiskanoKdy.Value.Day.ToString();
                }
                string digital, sound, smokeGenerator, lighting;
                digital = DigitZero;
                sound = DigitZero;
                smokeGenerator = DigitZero;
                lighting = DigitZero;
                if (chkDigital.Checked) { digital = DigitOne; }
                if (chkZvuk.Checked) { sound = DigitOne; }
                if (chkKourovyGenerator.Checked) { smokeGenerator = DigitOne; }
                if (chkOsvetleni.Checked) { lighting = DigitOne; }
                // Day, month and year without padding, e.g. the fifth day of the third month of
                // year Y gives "5-3-Y".
                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                // Update path: the edited line keeps its number but moves to the end of the file,
                // after all other lines returned by ReadRecordsExcludingNumber, which leaves out
                // the line numbered PageSize.
                if (PageSize > 0)
                {
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    List<string> otherLines = ReadRecordsExcludingNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr", PageSize, false);
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, Encoding.UTF8))
                    {
                        foreach (string otherLine in otherLines)
                        {
                            // The builder is emptied before each line so only that line is
                            // written; AppendLine supplies its line break.
                            builder.Remove(0, builder.Length);
                            builder.AppendLine(otherLine);
                            writer.Write(builder.ToString());
                        }
                        builder.Remove(0, builder.Length);
                        // Field order must stay aligned with LoadRecord's indexes. Each text has
                        // semicolons replaced by SemicolonMarker so it cannot split the line, and
                        // the acquisition-place text also has CRLF replaced by EnterMarker.
                        // Position 55 carries SourceNotes and 56 today's date.
                        builder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPoskozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDelkaPresNarazniky.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtOznaceni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDruh.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVyrobceModelu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEpocha.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRokVyroby.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMeritko.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDruhDekoderu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtUchyceniSprahadel.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + digital + FieldSeparator2 + sound + FieldSeparator2 + smokeGenerator + FieldSeparator2 + lighting + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideCollection + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZeleznicniSprava.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closed + FieldSeparator2 + deleted + FieldSeparator2 + SourceNotes + FieldSeparator2 + today + FieldSeparator2 + doNotPrint + FieldSeparator2);
                        // Any CR or LF still left, such as a line break pasted into a single-line
                        // box, is stripped so the record stays on one line, and exactly one CRLF
                        // then ends it.
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    }
                    // The Temp file replaces the catalogue file only after the writer has closed,
                    // so an exception while writing leaves the catalogue file as it was.
                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");
                    // The note is written only after the catalogue file has been replaced; field
                    // 42 of the line stays empty, so LoadRecord finds the note here.
                    WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
                else
                {
                    // New record: a catalogue file that was missing at Load makes this line number
                    // 1; otherwise GetNextRecordNumber picks the number from the existing file.
                    if (IsReadOnly)
                    {
                        PageSize = 1;
                    }
                    else
                    {
                        PageSize = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
                    }
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    // Opens in append mode with UTF-8, which creates the file if it is missing;
                    // the existing lines are left as they are, so no Temp copy is used on this
                    // path.
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        // Same layout as the update line except at the end: today's date goes into
                        // position 55, where updates keep SourceNotes, and position 56 stays
                        // empty.
                        builder.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPoskozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRozmery.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDelkaPresNarazniky.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtOznaceni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDruh.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtVyrobceModelu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEpocha.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtRokVyroby.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtMeritko.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtDruhDekoderu.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtUchyceniSprahadel.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + digital + FieldSeparator2 + sound + FieldSeparator2 + smokeGenerator + FieldSeparator2 + lighting + FieldSeparator2 + txtKatalogCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideCollection + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtZeleznicniSprava.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + acquiredYear + FieldSeparator2 + acquiredMonth + FieldSeparator2 + acquiredDay + FieldSeparator2 + FieldSeparator2 + closed + FieldSeparator2 + deleted + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + doNotPrint + FieldSeparator2);
                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                        // Because later updates write SourceNotes into position 55, the creation
                        // date stays in that field from now on.
                        SourceNotes = today;
                    }
                    // Once the first line exists the file is no longer missing, so a later new
                    // record on this form takes its number from GetNextRecordNumber.
                    IsReadOnly = false;
                    WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                }
            }
            catch (Exception ex)
            {
                // The exception text is shown in full in a message box with the error icon.
                saveFailed = true;
                System.Windows.Forms.MessageBox.Show(ex.ToString(), String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Chooses a picture for one slot and returns the path the caller stores in RecordLines. A
        /// closed or deleted record returns an empty string at once. With openExisting true and a
        /// stored path, that file is opened with its default program and the path is returned
        /// unchanged. Otherwise a file dialog opens; on OK the picture is shown, a new record is
        /// saved first to get a number, and the file is moved into Obrazky as
        /// &lt;ItemCode&gt;_&lt;n&gt;&lt;letter&gt;.&lt;ext&gt;. On cancel the slot's current path
        /// is returned.
        /// </summary>
        private string SelectImage(PictureBox picture, PictureBox placeholder, string suffix, bool openExisting)
        {
            if (chkSmazano.Checked || chkUzavreno.Checked) { return string.Empty; }
            string imagePath = string.Empty;
            if (openExisting)
            {
                // The slot is recognised by the control's Name string, so these names must stay as
                // InitializeComponent sets them.
                if (picture.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1])) { Process.Start(RecordLines[1]); return RecordLines[1]; }
                if (picture.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2])) { Process.Start(RecordLines[2]); return RecordLines[2]; }
                if (picture.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3])) { Process.Start(RecordLines[3]); return RecordLines[3]; }
                if (picture.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4])) { Process.Start(RecordLines[4]); return RecordLines[4]; }
                if (picture.Name == "obrazek5" && !string.IsNullOrEmpty(RecordLines[5])) { Process.Start(RecordLines[5]); return RecordLines[5]; }
            }
            OpenFileDialog openDialog = new OpenFileDialog();
            // The localised word is repeated for each of the five extensions; FilterIndex 1
            // preselects the .jpg entry.
            openDialog.Filter = String.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
            openDialog.FilterIndex = 1;
            openDialog.Multiselect = false;
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                imagePath = openDialog.FileName;
                string fileName = openDialog.SafeFileName;
                // The extension is the segment GetLastSegment returns for '.', lower-cased, e.g.
                // Photo.JPG gives jpg; the suffix already ends with a dot, so none is added later.
                string extension = GetLastSegment(fileName, '.');
                extension = extension.ToLower();
                picture.ImageLocation = imagePath;
                picture.Visible = true;
                placeholder.Visible = false;
                // A new record has no number yet, so it is saved first; if it still has none
                // afterwards, the picture stays displayed but nothing is moved and an empty path
                // is returned.
                if (PageSize < 1)
                {
                    SaveRecord();
                }
                if (PageSize < 1)
                {
                    return string.Empty;
                }
                // The stored path is rebuilt from the target name, e.g. record 7 of item MSV,
                // suffix "c." and a .png give <AppFolder>\Obrazky\MSV_7c.png.
                MoveImageToFolder(imagePath, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, fileName, String.Empty);
                imagePath = AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            }
            else
            {
                // Dialog cancelled: the slot keeps its existing path, found here by suffix rather
                // than by control name.
                if (suffix == "a.") { imagePath = RecordLines[1]; }
                if (suffix == "b.") { imagePath = RecordLines[2]; }
                if (suffix == "c.") { imagePath = RecordLines[3]; }
                if (suffix == "d.") { imagePath = RecordLines[4]; }
                if (suffix == "e.") { imagePath = RecordLines[5]; }
            }
            return imagePath;
        }

        /// <summary>
        /// Maps each character of source to a code string using a fixed table built from Texts2 and
        /// constants of the class, concatenates the codes, and reports a match only when the result
        /// equals expectedKey and AreEqualIfEnabled also returns true. Characters not in the table
        /// add one shared default code. A null or empty source never matches.
        /// </summary>
        private bool MatchesKey(string source, string expectedKey)
        {
            bool matches = false;
            if (!String.IsNullOrEmpty(source))
            {
                string encoded = string.Empty;
                for (int index = 0; index < source.Length; index++)
                {
                    string character;
                    character = "";
                    character = source.Substring(index, 1);
                    if (character == Texts2.KeyChar1) { encoded = encoded + Texts2.KeyCodeA1; }
                    else if (character == Texts2.KeyChar2) { encoded = encoded + RArsFormat; }
                    else if (character == Texts2.KeyChar3) { encoded = encoded + Texts2.KeyCodeA3; }
                    else if (character == Texts2.KeyChar4) { encoded = encoded + Texts2.KeyCodeA4; }
                    else if (character == PatternTokenFive) { encoded = encoded + PatternTokenSgr; }
                    else if (character == PatternTokenSix) { encoded = encoded + Texts2.KeyCodeA6; }
                    else if (character == PatternTokenSeven) { encoded = encoded + PatternTokenCs; }
                    else if (character == Texts2.KeyChar8) { encoded = encoded + PatternTokenWe21; }
                    else if (character == Texts2.KeyChar9) { encoded = encoded + PatternTokenWe; }
                    else if (character == PatternTokenZero) { encoded = encoded + Texts2.KeyCodeA10; }
                    else if (character == PatternTokenDash) { encoded = encoded + Texts2.KeyCodeA11; }
                    else if (character == PatternTokenOLetter) { encoded = encoded + Texts2.KeyCodeA12; }
                    else if (character == Texts2.KeyChar13) { encoded = encoded + Texts2.KeyCodeA13; }
                    else if (character == PatternTokenMLetter) { encoded = encoded + Texts2.KeyCodeA13; }
                    else if (character == PatternTokenALetter) { encoded = encoded + PatternTokenTO0; }
                    else if (character == Texts2.KeyChar16) { encoded = encoded + PatternTokenWetO; }
                    else if (character == PatternTokenCLetter) { encoded = encoded + Texts2.KeyCodeA11; }
                    else if (character == Texts2.KeyChar18) { encoded = encoded + Texts2.KeyCodeA10; }
                    else if (character == PatternTokenFLetter) { encoded = encoded + PatternToken27ap; }
                    else { encoded = encoded + Texts2.KeyCodeADefault; }
                }
                // Both conditions are required; if either fails, matches stays false.
                if (encoded == expectedKey && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckToken)) { matches = true; }
            }
            return matches;
        }

        /// <summary>
        /// Accepts when the serial number or the hardware ID matches expectedKey through
        /// MatchesKey. Otherwise the serial number alone is encoded with a second table of the same
        /// shape, and it is accepted only if the result equals expectedKey, AreEqualIfEnabled
        /// returns true and IsKnownKey finds the result in its list. An empty serial number that
        /// fails both MatchesKey calls returns false.
        /// </summary>
        private bool IsLicenseValid(string serialNumber, string hardwareId, string expectedKey)
        {
            bool valid = false;
            if (MatchesKey(serialNumber, expectedKey)) { return true; }
            if (MatchesKey(hardwareId, expectedKey)) { return true; }
            if (!String.IsNullOrEmpty(serialNumber))
            {
                string encoded = string.Empty;
                for (int index = 0; index < serialNumber.Length; index++)
                {
                    string character;
                    character = "";
                    character = serialNumber.Substring(index, 1);
                    if (character == Texts2.KeyChar1) { encoded = encoded + Texts2.KeyCodeB1; }
                    else if (character == Texts2.KeyChar2) { encoded = encoded + ZprFormat; }
                    else if (character == Texts2.KeyChar3) { encoded = encoded + Texts2.KeyCodeB3; }
                    else if (character == Texts2.KeyChar4) { encoded = encoded + Texts2.KeyCodeB4; }
                    else if (character == PatternTokenFive) { encoded = encoded + PatternTokenF; }
                    else if (character == PatternTokenSix) { encoded = encoded + Texts2.KeyCodeB6; }
                    else if (character == PatternTokenSeven) { encoded = encoded + PatternTokenA; }
                    else if (character == Texts2.KeyChar8) { encoded = encoded + PatternTokenRWe; }
                    else if (character == Texts2.KeyChar9) { encoded = encoded + PatternTokenDigits; }
                    else if (character == PatternTokenZero) { encoded = encoded + Texts2.KeyCodeB10; }
                    else if (character == PatternTokenDash) { encoded = encoded + Texts2.KeyCodeB11; }
                    else if (character == PatternTokenOLetter) { encoded = encoded + Texts2.KeyCodeB12; }
                    else if (character == Texts2.KeyChar13) { encoded = encoded + Texts2.KeyCodeB13; }
                    else if (character == PatternTokenMLetter) { encoded = encoded + Texts2.KeyCodeB14; }
                    else if (character == PatternTokenALetter) { encoded = encoded + PatternTokenO0tR; }
                    else if (character == Texts2.KeyChar16) { encoded = encoded + PatternTokenO0R; }
                    else if (character == PatternTokenCLetter) { encoded = encoded + PatternTokenO0t; }
                    else if (character == Texts2.KeyChar18) { encoded = encoded + Texts2.KeyCodeB18; }
                    else if (character == PatternTokenFLetter) { encoded = encoded + PatternToken26tw; }
                    else { encoded = encoded + Texts2.KeyCodeBDefault; }
                }
                if (encoded == expectedKey && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCheckToken)) { valid = true; }
                // The list lookup runs only after the two conditions above have already passed.
                if (valid) { valid = IsKnownKey(encoded); }
            }
            return valid;
        }

        /// <summary>
        /// Splits a Texts2 string on ';' and returns true at the first entry equal to key by exact,
        /// case-sensitive comparison; no match returns false.
        /// </summary>
        private bool IsKnownKey(string key)
        {
            bool known = false;
            string[] knownKeys = null;
            knownKeys = Texts2.jfherukfgkjhfjkdf.Split(';');
            foreach (string knownKey in knownKeys)
            {
                if (key == knownKey)
                {
                    return true;
                }
            }
            return known;
        }

        /// <summary>
        /// Menu handlers pass openExisting false, so the dialog opens even when the slot already
        /// holds a picture, and the result replaces the slot's path.
        /// </summary>
        private void SelectImage1_Click(object sender, EventArgs e)
        {
            RecordLines[1] = SelectImage(obrazek1, emptyImage1, "a.", false);
        }
        private void SelectImage2_Click(object sender, EventArgs e)
        {
            RecordLines[2] = SelectImage(obrazek2, emptyImage2, "b.", false);
        }
        private void SelectImage3_Click(object sender, EventArgs e)
        {
            RecordLines[3] = SelectImage(obrazek3, emptyImage3, "c.", false);
        }
        private void SelectImage4_Click(object sender, EventArgs e)
        {
            RecordLines[4] = SelectImage(obrazek4, emptyImage4, "d.", false);
        }
        private void SelectImage5_Click(object sender, EventArgs e)
        {
            RecordLines[5] = SelectImage(obrazek5, emptyImage5, "e.", false);
        }

        /// <summary>
        /// Replaces the designer captions with Texts2 strings and must run before Load captures
        /// BaseTitle. Any exception, such as Texts2 being null, ends the assignments at that point
        /// and is swallowed, so later controls keep their designer captions.
        /// </summary>
        private void ApplyLocalizedTexts()
        {
            try
            {
                this.Text = Texts2.Train;
                gbObrazek1.Text = Texts2.Image;
                gbObrazek2.Text = Texts2.Image;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbDetail3.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblPopis.Text = Texts2.Description;
                lblPoskozeni.Text = Texts2.Damages;
                lblRozmery.Text = Texts2.Size;
                lblMilimetru.Text = Texts2.Millimeters;
                lblDelkaPresNarazniky.Text = Texts2.LengthOverBuffers;
                lblMilimetru2.Text = Texts2.Millimeters;
                lblOznaceni.Text = Texts2.Designation;
                lblDruh.Text = Texts2.Species;
                lblVyrobceModelu.Text = Texts2.ModelManufacturer;
                lblLiteratura.Text = Texts2.Literature;
                lblEpocha.Text = Texts2.Epoch;
                lblBarva.Text = Texts2.Color;
                lblRokVyroby.Text = Texts2.Vintage;
                lblMeritko.Text = Texts2.Gauge;
                lblDruhDekoderu.Text = Texts2.DecoderType;
                lblUchyceniSprahadel.Text = Texts2.CouplingMount;
                lblCena.Text = Texts2.Price;
                lblMaterial.Text = Texts2.Material;
                chkDigital.Text = Texts2.Digital;
                chkZvuk.Text = Texts2.Sound;
                chkKourovyGenerator.Text = Texts2.SmokeGenerator;
                chkOsvetleni.Text = Texts2.Lighting;
                lblUlozeni.Text = Texts2.Saving;
                // ShowImages only chooses which short caption the inventory-number label gets;
                // nothing else in this class reads it.
                if (ShowImages)
                {
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
                }
                lblKatalogCislo.Text = Texts2.CatalogNumberShort;
                lblZeleznicniSprava.Text = Texts2.RailwayAdministration;
                lblPoznamkaDetail.Text = Texts2.Note;
                gbZiskano.Text = Texts2.Acquired;
                lblDatumZiskani.Text = Texts2.Date;
                lblKdeZiskano.Text = Texts2.Where;
                lblStavZiskano.Text = Texts2.Quality;
                lblCenaZiskano.Text = Texts2.Prices;
                chkMimoSbirku.Text = Texts2.NotInCollection;
                chkNetisknout.Text = Texts2.DoNotPrint;
                chkUzavreno.Text = Texts2.Closed;
                chkSmazano.Text = Texts2.Deleted;
                butCeny.Text = Texts2.Prices;
                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butFotografie.Text = Texts2.Photos;
                butDokumenty.Text = Texts2.Documents;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both save buttons are disabled while saving so a second click cannot start another save;
        /// afterwards a closed or deleted record locks the form and the buttons stay disabled,
        /// otherwise they are re-enabled.
        /// </summary>
        private void butUlozit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();
            if (chkUzavreno.Checked || chkSmazano.Checked) { LockFormForReadOnly(this, obrazek1, emptyImage1, obrazek2, emptyImage2, obrazek3, emptyImage3, obrazek4, emptyImage4, obrazek5, emptyImage5); }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
            }
        }
        /// <summary>
        /// saveFailed is cleared first because SaveRecord only ever sets it; the form closes with
        /// OK only when no exception was caught, otherwise both buttons are re-enabled for another
        /// try.
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            saveFailed = false;
            SaveRecord();
            if (saveFailed)
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Turns the open record into an unsaved copy once EditItemDetails returns true: the record
        /// number becomes zero, every picture slot is emptied in the form and in RecordLines, and
        /// SourceNotes is cleared, while the text fields keep their values, so the next save
        /// appends a new line. While UseFormattedCodes is true and the catalogue files hold more
        /// than 49 lines in total, a message from Texts2 is shown instead.
        /// </summary>
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            // E.g. 50 lines across all catalogue files block the copy, while 49 allow it.
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                emptyImage1.Visible = true;
                obrazek1.Visible = false;
                RecordLines[1] = String.Empty;
                emptyImage2.Visible = true;
                obrazek2.Visible = false;
                RecordLines[2] = String.Empty;
                emptyImage3.Visible = true;
                obrazek3.Visible = false;
                RecordLines[3] = String.Empty;
                emptyImage4.Visible = true;
                obrazek4.Visible = false;
                RecordLines[4] = String.Empty;
                emptyImage5.Visible = true;
                obrazek5.Visible = false;
                RecordLines[5] = String.Empty;
                SourceNotes = String.Empty;
            }
        }
        /// <summary>
        /// Closes with Cancel without saving, so unsaved edits are discarded.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Decides whether saving may go ahead. It first settles an identifier: the serial number
        /// from Texts2.SystemSettings if it has any non-space character, else a disk serial from a
        /// WMI query, else a board serial, with fixed Texts2 fallback IDs when a query throws. It
        /// then reads Nastaveni\Eula.ptr and tests each line longer than nine characters whose
        /// first six equal ReportFooter with IsLicenseValid. The first passing line clears
        /// UseFormattedCodes and returns true; a failing line sets it and the result to false but
        /// reading continues. A missing file or any other exception returns false.
        /// </summary>
        private bool CheckLicense()
        {
            bool result = true;
            System.IO.StreamReader reader = null;
            try
            {
                string serialNumber = string.Empty;
                try
                {
                    serialNumber = (string)Texts2.SystemSettings[Texts2.SerialNumberKey];
                    // A value made only of spaces counts as empty, e.g. "   " falls through to the
                    // hardware queries.
                    string compactSerial = serialNumber.Replace(" ", "");
                    if (String.IsNullOrEmpty(compactSerial))
                    {
                        serialNumber = string.Empty;
                    }
                    if (String.IsNullOrEmpty(serialNumber))
                    {
                        try
                        {
                            ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                            string diskSerial = "";
                            // When the query returns several objects, each iteration overwrites
                            // the previous value, so the last object's serial is kept.
                            foreach (ManagementObject disk in disks)
                            {
                                diskSerial = disk[Texts2.SerialNumberKey].ToString();
                            }
                            string compactDiskSerial = diskSerial.Replace(" ", "");
                            if (String.IsNullOrEmpty(compactDiskSerial))
                            {
                                diskSerial = string.Empty;
                            }
                            // The disk serial is used only when it is non-empty and does not
                            // contain InvalidSerialMarker; otherwise the board serial is tried.
                            if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !String.IsNullOrEmpty(diskSerial))
                            {
                                serialNumber = diskSerial;
                            }
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                                    string boardSerial = "";
                                    foreach (ManagementObject board in boards)
                                    {
                                        boardSerial = board[Texts2.BoardSerialKey].ToString();
                                    }
                                    serialNumber = boardSerial;
                                }
                                catch
                                {
                                    serialNumber = Texts2.BoardFallbackId;
                                }
                            }
                        }
                        catch
                        {
                            serialNumber = Texts2.DiskFallbackId;
                        }
                    }
                }
                catch
                {
                    // Reached when reading the setting throws, e.g. a null value makes Replace
                    // throw; the same disk-then-board lookup then runs here.
                    try
                    {
                        ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                        string diskSerial = "";
                        foreach (ManagementObject disk in disks)
                        {
                            diskSerial = disk[Texts2.SerialNumberKey].ToString();
                        }
                        string compactDiskSerial = diskSerial.Replace(" ", "");
                        if (String.IsNullOrEmpty(compactDiskSerial))
                        {
                            diskSerial = string.Empty;
                        }
                        if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !String.IsNullOrEmpty(diskSerial))
                        {
                            serialNumber = diskSerial;
                        }
                        else
                        {
                            try
                            {
                                ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                                string boardSerial = "";
                                foreach (ManagementObject board in boards)
                                {
                                    boardSerial = board[Texts2.BoardSerialKey].ToString();
                                }
                                serialNumber = boardSerial;
                            }
                            catch
                            {
                                serialNumber = Texts2.BoardFallbackId;
                            }
                        }
                    }
                    catch
                    {
                        serialNumber = Texts2.DiskFallbackId;
                    }
                }
                // Opened only after the identifier is settled; the finally block closes it on
                // every exit, including the early return of a passing line.
                reader = new System.IO.StreamReader(AppFolder + @"\Nastaveni\Eula.ptr");
                string line = "";
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // A line must exceed nine characters, so the key after the six-character
                    // prefix has at least four characters, e.g. a ten-character line passes a
                    // four-character key.
                    if (!String.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == ReportFooter)
                    {
                        if (!IsLicenseValid(serialNumber, GetHardwareId(), line.Substring(6, line.Length - 6)))
                        {
                            UseFormattedCodes = true;
                            result = false;
                        }
                        else
                        {
                            UseFormattedCodes = false;
                            return true;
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
                if (reader != null) { reader.Close(); }
            }
            return result;
        }

        /// <summary>
        /// Returns the disk serial when it is usable, else the board serial, falling back to Texts2
        /// IDs when queries throw; IsLicenseValid tries it as the second identifier. Unlike
        /// CheckLicense it never reads SystemSettings, and when the disk query throws it still
        /// tries the board before using DiskFallbackId.
        /// </summary>
        private string GetHardwareId()
        {
            string hardwareId = string.Empty;
            try
            {
                ManagementObjectCollection disks = Texts2.DiskSearcher.Get();
                string diskSerial = "";
                foreach (ManagementObject disk in disks)
                {
                    diskSerial = disk[Texts2.SerialNumberKey].ToString();
                }
                string compactDiskSerial = diskSerial.Replace(" ", "");
                if (String.IsNullOrEmpty(compactDiskSerial))
                {
                    diskSerial = string.Empty;
                }
                if (diskSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !String.IsNullOrEmpty(diskSerial))
                {
                    hardwareId = diskSerial;
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                        string boardSerial = "";
                        foreach (ManagementObject board in boards)
                        {
                            boardSerial = board[Texts2.BoardSerialKey].ToString();
                        }
                        hardwareId = boardSerial;
                    }
                    catch
                    {
                        hardwareId = Texts2.BoardFallbackId;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
                    string boardSerial = "";
                    foreach (ManagementObject board in boards)
                    {
                        boardSerial = board[Texts2.BoardSerialKey].ToString();
                    }
                    hardwareId = boardSerial;
                }
                catch
                {
                    hardwareId = Texts2.DiskFallbackId;
                }
            }
            return hardwareId;
        }

        /// <summary>
        /// The price and photo windows receive the record number, so both require a saved record;
        /// with number zero a Texts2 message is shown and nothing opens.
        /// </summary>
        private void butCeny_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }
        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // The closed and deleted states and IsExporting are passed on to PhotoForm with the
            // record's identity and colours.
            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();
        }

        /// <summary>
        /// The button wired to this handler starts hidden and disabled in InitializeComponent.
        /// </summary>
        private void butDokumenty_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the record to other item details. The current line is first saved as deleted;
        /// EditItemDetails then lets the user choose new details. On acceptance the record is saved
        /// as a new line, and its pictures, price file and other image formats are moved to names
        /// built from the new ItemCode and number. If the dialog is cancelled, the original is
        /// saved again without the deleted flag. The same 49-line limit as copying applies while
        /// UseFormattedCodes is true.
        /// </summary>
        private void butPresunout_Click(object sender, EventArgs e)
        {
            if (UseFormattedCodes && CountCatalogRecords() > 49)
            {
                System.Windows.Forms.MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Marked deleted first, so the old line stays in its file with field 54 set.
            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            // The old identity is kept so files can be found under their old names and everything
            // can be restored if the new line is not written.
            string oldItemCode = ItemCode;
            int oldItemNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            if (EditItemDetails(Texts2))
            {
                // A zero number and an empty SourceNotes make the next SaveRecord append a new
                // line, and SourceNotes is filled again only once that line is written.
                PageSize = 0;
                SourceNotes = String.Empty;
                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (String.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = oldItemCode;
                    PageSize = oldItemNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }
                // Each stored picture is moved to <new ItemCode>_<new n><letter>.<ext>, e.g.
                // Obrazky\OLD_4a.jpg becomes Obrazky\NEW_1a.jpg when the new line gets number 1;
                // the extension is lower-cased.
                if (!String.IsNullOrEmpty(RecordLines[1]))
                {
                    string extension1 = GetLastSegment(RecordLines[1], '.');
                    extension1 = extension1.ToLower();
                    string fileName1 = GetLastSegment(RecordLines[1], '\\');
                    emptyImage1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension1, fileName1, String.Empty);
                    RecordLines[1] = AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "a." + extension1;
                }
                if (!String.IsNullOrEmpty(RecordLines[2]))
                {
                    string extension2 = GetLastSegment(RecordLines[2], '.');
                    extension2 = extension2.ToLower();
                    string fileName2 = GetLastSegment(RecordLines[2], '\\');
                    emptyImage2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension2, fileName2, String.Empty);
                    RecordLines[2] = AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "b." + extension2;
                }
                if (!String.IsNullOrEmpty(RecordLines[3]))
                {
                    string extension3 = GetLastSegment(RecordLines[3], '.');
                    extension3 = extension3.ToLower();
                    string fileName3 = GetLastSegment(RecordLines[3], '\\');
                    emptyImage3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + extension3, fileName3, String.Empty);
                    RecordLines[3] = AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "c." + extension3;
                }
                if (!String.IsNullOrEmpty(RecordLines[4]))
                {
                    string extension4 = GetLastSegment(RecordLines[4], '.');
                    extension4 = extension4.ToLower();
                    string fileName4 = GetLastSegment(RecordLines[4], '\\');
                    emptyImage4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + extension4, fileName4, String.Empty);
                    RecordLines[4] = AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "d." + extension4;
                }
                if (!String.IsNullOrEmpty(RecordLines[5]))
                {
                    string extension5 = GetLastSegment(RecordLines[5], '.');
                    extension5 = extension5.ToLower();
                    string fileName5 = GetLastSegment(RecordLines[5], '\\');
                    emptyImage5.Visible = false;
                    obrazek5.Visible = true;
                    MoveImageToFolder(RecordLines[5], AppFolder, ItemCode + "_" + PageSize.ToString() + "e." + extension5, fileName5, String.Empty);
                    RecordLines[5] = AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize.ToString() + "e." + extension5;
                }
                // The price file moves only if it exists, from Ceny\<old code>_<old n>.ptr to the
                // new code and number in the Ceny folder.
                if (!IsFileMissing(AppFolder + @"\Ceny\" + oldItemCode + "_" + oldItemNumber.ToString() + ".ptr"))
                {
                    string priceFileName = oldItemCode + "_" + oldItemNumber.ToString() + ".ptr";
                    string priceFilePath = AppFolder + @"\Ceny\" + oldItemCode + "_" + oldItemNumber.ToString() + ".ptr";
                    MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }
                // Runs last and receives both the old and the new item code and number.
                CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldItemNumber, PageSize);
            }
            else
            {
                // Dialog cancelled: saving again writes the line with an empty deleted field,
                // undoing the mark set above.
                chkSmazano.Checked = false;
                SaveRecord();
            }
        }

        /// <summary>
        /// Opens the note editor once the note is longer than 135 characters while IsModified is
        /// true. ShowToolTips works here as a one-shot guard: it is set false after the dialog, so
        /// the TextChanged raised by copying the edited text back does not reopen the editor, and
        /// that event sets it true again. If the text comes back unchanged no event fires, so the
        /// next change or entry only resets the guard.
        /// </summary>
        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// Same check when the box gains focus, so a note longer than 135 characters, e.g. one of
        /// 200 loaded from file, opens the editor on entry; it shares the guard with the other two
        /// handlers.
        /// </summary>
        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 135)
                    {
                        NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// Opens the editor whatever the length, passing 0 where the other two handlers pass 135;
        /// the guard still applies, so a double-click just after the editor closed only resets it.
        /// </summary>
        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog noteEditor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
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
        /// Shared by the five panels' DragDrop handlers. A file drop uses the first file; any other
        /// drop is read as text and passed to LoadPictureFromUrl, but only when IsExporting is
        /// true. A slot that already has a path asks for confirmation. A new record is saved first
        /// to get a number, and the slot's path changes only when the picture loads. Any exception
        /// shows ImageProcessingError.
        /// </summary>
        private void HandleImageDrop(System.Windows.Forms.DragEventArgs e, int slot, string folder, string suffix, System.Windows.Forms.PictureBox picture, System.Windows.Forms.PictureBox placeholder)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
            try
            {
                string[] droppedFiles = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
                string extension = string.Empty;
                // E.g. dropping selected text while IsExporting is false does nothing.
                if (droppedFiles == null && !IsExporting)
                {
                    return;
                }
                // Cancelling the confirmation leaves the shown picture and the stored path
                // unchanged.
                if (!String.IsNullOrEmpty(RecordLines[slot]))
                {
                    if (System.Windows.Forms.MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                }
                if (droppedFiles != null)
                {
                    if (droppedFiles.Length > 0)
                    {
                        if (PageSize < 1)
                        {
                            SaveRecord();
                        }
                        if (PageSize < 1)
                        {
                            return;
                        }
                        // Only the first dropped file is used, even when several are dropped
                        // together.
                        if (LoadPictureFromFile(droppedFiles[0], picture, placeholder, @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
                        {
                            // E.g. slot 2, record 3, item MSV and extension png give
                            // <AppFolder>\Obrazky\MSV_3b.png; the suffix has no dot here, so one
                            // is added before the extension.
                            RecordLines[slot] = AppFolder + @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                        }
                    }
                }
                else
                {
                    // If the data has no Text format, GetData returns null and ToString throws
                    // into the catch, which shows ImageProcessingError.
                    string droppedUrl = e.Data.GetData(System.Windows.Forms.DataFormats.Text).ToString();
                    if (PageSize < 1)
                    {
                        SaveRecord();
                    }
                    if (PageSize < 1)
                    {
                        return;
                    }
                    if (LoadPictureFromUrl(droppedUrl, picture, placeholder, @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
                    {
                        RecordLines[slot] = AppFolder + @"\" + folder + @"\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                    }
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Texts2.ImageProcessingError, String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Every drag is accepted as a move, so the panel receives the drop and HandleImageDrop
        /// decides what the data is; the other four panels do the same.
        /// </summary>
        private void panel1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        /// <summary>
        /// Panel 1 fills slot 1 with suffix a; panels 2 to 5 fill slots 2 to 5 with suffixes b to
        /// e.
        /// </summary>
        private void panel1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, emptyImage1);
        }
        private void panel2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        private void panel2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, emptyImage2);
        }
        private void panel3_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        private void panel3_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, emptyImage3);
        }
        private void panel4_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        private void panel4_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            HandleImageDrop(e, 4, "Obrazky", "d", obrazek4, emptyImage4);
        }
        private void panel5_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        private void panel5_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            HandleImageDrop(e, 5, "Obrazky", "e", obrazek5, emptyImage5);
        }
    }
}

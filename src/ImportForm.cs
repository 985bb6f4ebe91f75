/*
 * Imports collection data into the application folder, either from another installation's data
 * folder or from a CSV file, through a borderless Windows Forms dialog. Changing the path totals
 * the source files into MaxValue and the free space plus existing data into TotalValue, then shows
 * both; the import button refuses to run while MaxValue is zero. ImportOwnFormat reads exported
 * records, maps each source chapter to a target chapter by the chosen mode, appends the rewritten
 * record and moves its text and image files under new names. ImportCsv cuts the file into blocks
 * and hands each block to dialogs. The catalogs list and the Import.ptr settings line are loaded
 * when the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Management;

namespace Zenrilin
{
    /// <summary>
    /// Builds on CollectionForm and uses its members throughout: AppFolder, Texts2, the colour
    /// fields, MaxValue, TotalValue, SelectedIndex, PageSize, IsReadOnly, IsModified, IsLoading and
    /// the file helpers such as IsFileMissing, CopyFile, DeleteFile, MoveImageToFolder and
    /// MoveImageSafely. Every import path and every size calculation reads the current state of the
    /// radio buttons and of txtCesta, so the control values are the real inputs of each method
    /// below.
    /// </summary>
    public class ImportForm : CollectionForm
    {
        private IContainer components;
        private Label lblProbihaImport;
        private Label lblPozadovaneMisto;
        private Label lblDostupneMisto;
        private Button butImportovat;
        private Button butVybratCestu;
        private TextBox txtCesta;
        private Label lblCesta;
        private Button butZavrit;
        /// <summary>
        /// The three chapter-mode buttons sit together in tableLayoutPanel2, so WinForms lets only
        /// one of them be checked at a time. Several methods test them in the order keep original,
        /// use existing, create new, and that order decides which mode wins.
        /// </summary>
        private RadioButton rbZachovatPuvodniKapitoly;
        private RadioButton rbPouzitExistujiciKapitoly;
        private RadioButton rbVytvoritNoveKapitoly;
        private Button butUlozit;
        private CheckBox chkRestartovatProgramZenrilinLight;
        /// <summary>
        /// The two format buttons share tableLayoutPanel1 and are therefore mutually exclusive. The
        /// designer checks neither of them, so if LoadSettings finds no file, both stay unchecked
        /// and the import button takes its CSV branch.
        /// </summary>
        private RadioButton rbVlastniFormat;
        private RadioButton rbCSV;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// Known chapters as manufacturer, series and variant triples. LoadCatalogs fills the list
        /// from Katalogy\Zenrilin.ptr at load, and AddCatalog extends it during an import. The
        /// duplicate checks compare against this list before a chapter is appended to that file
        /// again. It is set to null after an import or on close.
        /// </summary>
        private List<TextTriple> catalogs = new List<TextTriple>();
        private List<TextSextet> chapterAssignments = new List<TextSextet>();

        /// <summary>
        /// Standard designer disposal: the components container is released only on an explicit
        /// Dispose, and the base class then releases the form itself.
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
        /// Designer-built layout. It also wires the only entry points of the class: the Load
        /// handler, the three button clicks, TextChanged on the path box and CheckedChanged on
        /// rbVlastniFormat alone. smallImageList is not declared in this class, so it comes from
        /// the base form and is filled from the form's resource stream here. The close button also
        /// carries DialogResult.Cancel, which gives the dialog a cancel result even before its
        /// click handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportForm));
            butUlozit = new Button();
            rbVytvoritNoveKapitoly = new RadioButton();
            rbPouzitExistujiciKapitoly = new RadioButton();
            rbZachovatPuvodniKapitoly = new RadioButton();
            lblProbihaImport = new Label();
            lblPozadovaneMisto = new Label();
            lblDostupneMisto = new Label();
            butImportovat = new Button();
            butVybratCestu = new Button();
            txtCesta = new TextBox();
            lblCesta = new Label();
            butZavrit = new Button();
            chkRestartovatProgramZenrilinLight = new CheckBox();
            rbVlastniFormat = new RadioButton();
            rbCSV = new RadioButton();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("smallImageList.ImageStream");
            smallImageList.Images.SetKeyName(0, "");
            smallImageList.Images.SetKeyName(1, "");
            smallImageList.Images.SetKeyName(2, "");
            smallImageList.Images.SetKeyName(3, "");
            smallImageList.Images.SetKeyName(4, "");
            smallImageList.Images.SetKeyName(5, "");
            smallImageList.Images.SetKeyName(6, "");
            smallImageList.Images.SetKeyName(7, "");
            smallImageList.Images.SetKeyName(8, "");
            smallImageList.Images.SetKeyName(9, "");
            smallImageList.Images.SetKeyName(10, "");
            smallImageList.Images.SetKeyName(11, "");
            smallImageList.Images.SetKeyName(12, "");
            smallImageList.Images.SetKeyName(13, "");
            smallImageList.Images.SetKeyName(14, "");
            smallImageList.Images.SetKeyName(15, "");
            smallImageList.Images.SetKeyName(16, "");
            smallImageList.Images.SetKeyName(17, "");
            smallImageList.Images.SetKeyName(18, "");
            smallImageList.Images.SetKeyName(19, "");
            smallImageList.Images.SetKeyName(20, "");
            smallImageList.Images.SetKeyName(21, "");
            smallImageList.Images.SetKeyName(22, "");
            smallImageList.Images.SetKeyName(23, "");
            smallImageList.Images.SetKeyName(24, "");
            smallImageList.Images.SetKeyName(25, "");
            smallImageList.Images.SetKeyName(26, "");
            smallImageList.Images.SetKeyName(27, "");
            smallImageList.Images.SetKeyName(28, "");
            smallImageList.Images.SetKeyName(29, "");
            smallImageList.Images.SetKeyName(30, "");
            smallImageList.Images.SetKeyName(31, "");
            smallImageList.Images.SetKeyName(32, "");
            smallImageList.Images.SetKeyName(33, "");
            smallImageList.Images.SetKeyName(34, "");
            smallImageList.Images.SetKeyName(35, "");
            smallImageList.Images.SetKeyName(36, "");
            smallImageList.Images.SetKeyName(37, "");
            smallImageList.Images.SetKeyName(38, "");
            smallImageList.Images.SetKeyName(39, "");
            smallImageList.Images.SetKeyName(40, "");
            smallImageList.Images.SetKeyName(41, "");
            smallImageList.Images.SetKeyName(42, "");
            smallImageList.Images.SetKeyName(43, "");
            smallImageList.Images.SetKeyName(44, "");
            smallImageList.Images.SetKeyName(45, "");
            smallImageList.Images.SetKeyName(46, "");
            smallImageList.Images.SetKeyName(47, "");
            smallImageList.Images.SetKeyName(48, "today.png");
            smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
            smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
            smallImageList.Images.SetKeyName(51, "");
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
            // 
            // butUlozit
            // 
            butUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butUlozit.BackColor = Color.Aquamarine;
            butUlozit.Location = new Point(262, 164);
            butUlozit.Name = "butUlozit";
            butUlozit.Size = new Size(90, 23);
            butUlozit.TabIndex = 8;
            butUlozit.Text = "Uložit";
            butUlozit.UseVisualStyleBackColor = false;
            butUlozit.Click += new EventHandler(butUlozit_Click);
            // 
            // rbVytvoritNoveKapitoly
            // 
            rbVytvoritNoveKapitoly.AutoSize = true;
            rbVytvoritNoveKapitoly.Location = new Point(3, 49);
            rbVytvoritNoveKapitoly.Name = "rbVytvoritNoveKapitoly";
            rbVytvoritNoveKapitoly.Size = new Size(127, 17);
            rbVytvoritNoveKapitoly.TabIndex = 3;
            rbVytvoritNoveKapitoly.TabStop = true;
            rbVytvoritNoveKapitoly.Text = "Vytvořit nové kapitoly";
            rbVytvoritNoveKapitoly.UseVisualStyleBackColor = true;
            // 
            // rbPouzitExistujiciKapitoly
            // 
            rbPouzitExistujiciKapitoly.AutoSize = true;
            rbPouzitExistujiciKapitoly.Location = new Point(3, 26);
            rbPouzitExistujiciKapitoly.Name = "rbPouzitExistujiciKapitoly";
            rbPouzitExistujiciKapitoly.Size = new Size(141, 17);
            rbPouzitExistujiciKapitoly.TabIndex = 2;
            rbPouzitExistujiciKapitoly.TabStop = true;
            rbPouzitExistujiciKapitoly.Text = "Použít existující kapitoly";
            rbPouzitExistujiciKapitoly.UseVisualStyleBackColor = true;
            // 
            // rbZachovatPuvodniKapitoly
            // 
            rbZachovatPuvodniKapitoly.AutoSize = true;
            rbZachovatPuvodniKapitoly.Location = new Point(3, 3);
            rbZachovatPuvodniKapitoly.Name = "rbZachovatPuvodniKapitoly";
            rbZachovatPuvodniKapitoly.Size = new Size(153, 17);
            rbZachovatPuvodniKapitoly.TabIndex = 1;
            rbZachovatPuvodniKapitoly.TabStop = true;
            rbZachovatPuvodniKapitoly.Text = "Zachovat původní kapitoly";
            rbZachovatPuvodniKapitoly.UseVisualStyleBackColor = true;
            // 
            // lblProbihaImport
            // 
            lblProbihaImport.AutoSize = true;
            lblProbihaImport.Location = new Point(16, 146);
            lblProbihaImport.Name = "lblProbihaImport";
            lblProbihaImport.Size = new Size(76, 13);
            lblProbihaImport.TabIndex = 38;
            lblProbihaImport.Text = "Probíhá import";
            // 
            // lblPozadovaneMisto
            // 
            lblPozadovaneMisto.AutoSize = true;
            lblPozadovaneMisto.Location = new Point(15, 107);
            lblPozadovaneMisto.Name = "lblPozadovaneMisto";
            lblPozadovaneMisto.Size = new Size(96, 13);
            lblPozadovaneMisto.TabIndex = 37;
            lblPozadovaneMisto.Text = "Požadované místo";
            // 
            // lblDostupneMisto
            // 
            lblDostupneMisto.AutoSize = true;
            lblDostupneMisto.Location = new Point(15, 126);
            lblDostupneMisto.Name = "lblDostupneMisto";
            lblDostupneMisto.Size = new Size(82, 13);
            lblDostupneMisto.TabIndex = 36;
            lblDostupneMisto.Text = "Dostupné místo";
            // 
            // butImportovat
            // 
            butImportovat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butImportovat.BackColor = Color.Aquamarine;
            butImportovat.Location = new Point(150, 164);
            butImportovat.Name = "butImportovat";
            butImportovat.Size = new Size(90, 23);
            butImportovat.TabIndex = 7;
            butImportovat.Text = "Importovat";
            butImportovat.UseVisualStyleBackColor = false;
            butImportovat.Click += new EventHandler(butImportovat_Click);
            // 
            // butVybratCestu
            // 
            butVybratCestu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            butVybratCestu.BackColor = Color.Aquamarine;
            butVybratCestu.Location = new Point(372, 11);
            butVybratCestu.Name = "butVybratCestu";
            butVybratCestu.Size = new Size(90, 23);
            butVybratCestu.TabIndex = 2;
            butVybratCestu.Text = "Vybrat";
            butVybratCestu.UseVisualStyleBackColor = false;
            butVybratCestu.Click += new EventHandler(butVybratCestu_Click);
            // 
            // txtCesta
            // 
            txtCesta.Location = new Point(63, 12);
            txtCesta.Name = "txtCesta";
            txtCesta.Size = new Size(298, 20);
            txtCesta.TabIndex = 1;
            txtCesta.TextChanged += new EventHandler(txtCesta_TextChanged);
            // 
            // lblCesta
            // 
            lblCesta.AutoSize = true;
            lblCesta.Location = new Point(18, 14);
            lblCesta.Name = "lblCesta";
            lblCesta.Size = new Size(34, 13);
            lblCesta.TabIndex = 34;
            lblCesta.Text = "Cesta";
            // 
            // butZavrit
            // 
            butZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butZavrit.BackColor = Color.Aquamarine;
            butZavrit.DialogResult = DialogResult.Cancel;
            butZavrit.Location = new Point(372, 164);
            butZavrit.Name = "butZavrit";
            butZavrit.Size = new Size(90, 23);
            butZavrit.TabIndex = 8;
            butZavrit.Text = "Zavřít";
            butZavrit.UseVisualStyleBackColor = false;
            butZavrit.Click += new EventHandler(butZavrit_Click);
            // 
            // chkRestartovatProgramZenrilinLight
            // 
            chkRestartovatProgramZenrilinLight.AutoSize = true;
            chkRestartovatProgramZenrilinLight.Location = new Point(252, 62);
            chkRestartovatProgramZenrilinLight.Name = "chkRestartovatProgramZenrilinLight";
            chkRestartovatProgramZenrilinLight.Size = new Size(186, 17);
            chkRestartovatProgramZenrilinLight.TabIndex = 5;
            chkRestartovatProgramZenrilinLight.Text = "Restartovat program Zenrilin light";
            chkRestartovatProgramZenrilinLight.UseVisualStyleBackColor = true;
            // 
            // rbVlastniFormat
            // 
            rbVlastniFormat.AutoSize = true;
            rbVlastniFormat.Location = new Point(3, 3);
            rbVlastniFormat.Name = "rbVlastniFormat";
            rbVlastniFormat.Size = new Size(90, 15);
            rbVlastniFormat.TabIndex = 1;
            rbVlastniFormat.TabStop = true;
            rbVlastniFormat.Text = "Vlastní formát";
            rbVlastniFormat.UseVisualStyleBackColor = true;
            rbVlastniFormat.CheckedChanged += new EventHandler(rbVlastniFormat_CheckedChanged);
            // 
            // rbCSV
            // 
            rbCSV.AutoSize = true;
            rbCSV.Location = new Point(107, 3);
            rbCSV.Name = "rbCSV";
            rbCSV.Size = new Size(46, 15);
            rbCSV.TabIndex = 2;
            rbCSV.TabStop = true;
            rbCSV.Text = "CSV";
            rbCSV.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(rbVlastniFormat, 0, 0);
            tableLayoutPanel1.Controls.Add(rbCSV, 1, 0);
            tableLayoutPanel1.Location = new Point(250, 34);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(208, 21);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(rbZachovatPuvodniKapitoly, 0, 0);
            tableLayoutPanel2.Controls.Add(rbPouzitExistujiciKapitoly, 0, 1);
            tableLayoutPanel2.Controls.Add(rbVytvoritNoveKapitoly, 0, 2);
            tableLayoutPanel2.Location = new Point(16, 34);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 34F));
            tableLayoutPanel2.Size = new Size(222, 70);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // ImportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MediumAquamarine;
            this.ClientSize = new Size(477, 198);
            this.Controls.Add(tableLayoutPanel2);
            this.Controls.Add(tableLayoutPanel1);
            this.Controls.Add(chkRestartovatProgramZenrilinLight);
            this.Controls.Add(butUlozit);
            this.Controls.Add(lblProbihaImport);
            this.Controls.Add(lblPozadovaneMisto);
            this.Controls.Add(lblDostupneMisto);
            this.Controls.Add(butImportovat);
            this.Controls.Add(butVybratCestu);
            this.Controls.Add(txtCesta);
            this.Controls.Add(lblCesta);
            this.Controls.Add(butZavrit);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(477, 192);
            this.Name = "ImportDat";
            this.ShowIcon = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ImportDat";
            this.Load += new EventHandler(ImportForm_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Stores the shared settings in the inherited properties before InitializeComponent runs,
        /// so values such as Texts2 and the colours already exist when the Load handler applies
        /// them. The texts object passed in replaces the freshly created one, so the form works
        /// with the caller's instance.
        /// </summary>
        public ImportForm(string appFolder, LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor, bool showImages)
        {
            //Nastaveni
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            ShowImages = showImages;

            // InitializeComponent must run before the lambda below, because txtCesta is null until
            // the designer code creates it.
            InitializeComponent();

            // Adds a second TextChanged subscriber next to the txtCesta_TextChanged handler wired
            // in InitializeComponent. Both run on every change in subscription order: first the
            // size calculation, then the tooltip refresh for the new path.
            txtCesta.TextChanged += (s, ev) =>
            {
                UpdateTextBoxTooltip(txtCesta);
            };
        }

        /// <summary>
        /// Prepares the form in a fixed order. LoadSettings restores the radio buttons and then the
        /// path, and setting the path fires TextChanged, so the size labels are computed before the
        /// user acts. IsModified stays false until the end so that rbVlastniFormat_CheckedChanged
        /// ignores the changes made while the settings are restored.
        /// </summary>
        private void ImportForm_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the settings file read and the size scan that the restored
            // path triggers. It is reset after the try block, so it is restored even when a step
            // throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                //Pocatecni fce
                ApplyColorTheme();
                ApplyTexts();
                AddContextMenu(txtCesta, null, Texts2.NoOffer);
                // Must run after ApplyTexts and before IsModified is set. If IsModified were true
                // here, restoring the format button would clear the path and reset the chosen
                // chapter mode.
                LoadSettings();
                // Runs after LoadSettings and replaces the empty list made by the field
                // initializer, so every import started from this form sees the chapters stored on
                // disk.
                catalogs = LoadCatalogs();
                ConfigureToolTipTimings();

                // rbVlastniFormat_CheckedChanged does not run its CSV branch during load, so a
                // restored CSV choice has to disable the keep-original mode here.
                if (rbCSV.Checked)
                {
                    rbZachovatPuvodniKapitoly.Enabled = false;
                }

                // From this point on, a switch of the format buttons is treated as a user action
                // that resets the chapter mode and clears the path.
                IsModified = true;
            }
            catch
            {
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Replaces the designer captions with localized strings from Texts2. Everything sits in
        /// one try block, so if one Texts2 member throws, the captions after it keep their designer
        /// text.
        /// </summary>
        private void ApplyTexts()
        {
            try
            {
                this.Text = Texts2.DataImport;
                lblCesta.Text = Texts2.Path;
                butVybratCestu.Text = Texts2.Select;
                chkRestartovatProgramZenrilinLight.Text = Texts2.RestartProgram;
                rbZachovatPuvodniKapitoly.Text = Texts2.KeepOriginalChapter;
                rbVytvoritNoveKapitoly.Text = Texts2.CreateNewChapter;
                rbPouzitExistujiciKapitoly.Text = Texts2.UseExistingChapter;
                rbVlastniFormat.Text = Texts2.CustomFormat;
                rbCSV.Text = Texts2.Csv;
                butImportovat.Text = Texts2.ImportTitle;
                butZavrit.Text = Texts2.Close;
                butUlozit.Text = Texts2.Save;
                lblProbihaImport.Text = Texts2.RunImport;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the dialog's choices as one line in Nastaveni\Import.ptr. The line holds the
        /// path, then six flags in this order: keep original, use existing, create new, restart,
        /// custom format, CSV. Six extra separators follow. LoadSettings splits the line on
        /// semicolons and reads the first seven fields by position, so the order written here must
        /// match it. A failure is shown as the full exception text and is not passed on.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // The writer below opens in append mode, so the old file is deleted first. Without
                // that, each save would add another line to the file.
                DeleteFile(AppFolder + "\\\\Nastaveni\\\\Import.ptr");

                using (StreamWriter settingsWriter = new StreamWriter(AppFolder + "\\\\Nastaveni\\\\Import.ptr", true, Encoding.UTF8))
                {
                    string settingsLine = string.Empty;
                    
                    //text
                    settingsLine = txtCesta.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
                    string flag = string.Empty;

                    //radiobuton
                    if (rbZachovatPuvodniKapitoly.Checked)
                    {
                        flag = DigitOne;
                    }
                    else
                    {
                        flag = DigitZero;
                    }
                    settingsLine = settingsLine + flag + FieldSeparator2;

                    //radiobuton
                    if (rbPouzitExistujiciKapitoly.Checked)
                    {
                        flag = DigitOne;
                    }
                    else
                    {
                        flag = DigitZero;
                    }
                    settingsLine = settingsLine + flag + FieldSeparator2;

                    //radiobuton
                    if (rbVytvoritNoveKapitoly.Checked)
                    {
                        flag = DigitOne;
                    }
                    else
                    {
                        flag = DigitZero;
                    }
                    settingsLine = settingsLine + flag + FieldSeparator2;

                    //chkRestartovatProgramZenrilinLight
                    if (chkRestartovatProgramZenrilinLight.Checked)
                    {
                        flag = DigitOne;
                    }
                    else
                    {
                        flag = DigitZero;
                    }
                    settingsLine = settingsLine + flag + FieldSeparator2;

                    //rbVlastniFormat
                    if (rbVlastniFormat.Checked)
                    {
                        flag = DigitOne;
                    }
                    else
                    {
                        flag = DigitZero;
                    }
                    settingsLine = settingsLine + flag + FieldSeparator2;

                    //rbCSV
                    if (rbCSV.Checked)
                    {
                        flag = DigitOne;
                    }
                    else
                    {
                        flag = DigitZero;
                    }
                    settingsLine = settingsLine + flag + FieldSeparator2;

                    //Doplneni prazdnych znaku
                    settingsLine = settingsLine + FieldSeparator2;
                    settingsLine = settingsLine + FieldSeparator2;
                    settingsLine = settingsLine + FieldSeparator2;
                    settingsLine = settingsLine + FieldSeparator2;
                    settingsLine = settingsLine + FieldSeparator2;
                    settingsLine = settingsLine + FieldSeparator2;

                    // The line is written without a line break. LoadSettings still reads it as one
                    // line, because ReadLine returns the text up to the end of the stream.
                    settingsWriter.Write(settingsLine);
                    settingsWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),
                                    string.Empty,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the dialog from Import.ptr and returns true only if at least one non-empty line
        /// was read. A missing file selects keep-original mode and returns false, and both format
        /// buttons stay unchecked. If the file has several non-empty lines, the last one wins. A
        /// line with fewer than seven fields throws partway through: the values already applied
        /// remain, and the exception text is shown.
        /// </summary>
        private bool LoadSettings()
        {
            bool loaded = false;

            try
            {
                //Pokud neexistuje
                if (IsFileMissing(AppFolder + "\\\\Nastaveni\\\\Import.ptr") == true) { rbZachovatPuvodniKapitoly.Checked = true; return false; }

                StreamReader settingsReader = new StreamReader(AppFolder + "\\\\Nastaveni\\\\Import.ptr");
                string line = "";
                string[] fields = null;

                while (!settingsReader.EndOfStream)
                {
                    line = settingsReader.ReadLine();

                    if (!string.IsNullOrEmpty(line))
                    {
                        loaded = true;

                        fields = line.Split(';');

                        // Only one chapter mode can be checked, so the flags are tested in
                        // priority order. The first field equal to DigitOne wins, and if none is
                        // set, keep-original is used. For example, if both the keep and the
                        // create-new flags are set, keep-original is chosen.
                        if (Convert.ToString(fields[1]) == DigitOne) { rbZachovatPuvodniKapitoly.Checked = true; }
                        else if (Convert.ToString(fields[2]) == DigitOne) { rbPouzitExistujiciKapitoly.Checked = true; }
                        else if (Convert.ToString(fields[3]) == DigitOne) { rbVytvoritNoveKapitoly.Checked = true; }
                        else { rbZachovatPuvodniKapitoly.Checked = true; }

                        // Any value other than DigitOne leaves the restart box unchecked,
                        // including a field that is empty or malformed.
                        if (Convert.ToString(fields[4]) == DigitOne) { chkRestartovatProgramZenrilinLight.Checked = true; }
                        else { chkRestartovatProgramZenrilinLight.Checked = false; }

                        // Custom format wins over CSV when both flags are set, and it is also the
                        // default when neither is set. After a successful read, exactly one format
                        // button is therefore checked.
                        if (Convert.ToString(fields[5]) == DigitOne) { rbVlastniFormat.Checked = true; }
                        else if (Convert.ToString(fields[6]) == DigitOne) { rbCSV.Checked = true; }
                        else { rbVlastniFormat.Checked = true; }
                                                
                        // The path is restored last on purpose. Its TextChanged handler branches
                        // on the format buttons, so they have to hold the restored values before
                        // the folder or file sizes are measured.
                        txtCesta.Text = Convert.ToString(fields[0]).Replace(SemicolonMarker, ";");
                    }
                }

                settingsReader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),
                                    string.Empty,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }

            return loaded;
        }

        /// <summary>
        /// Registers a new chapter in two places: first in the in-memory catalogs list, so later
        /// duplicate checks in the same import find it, then as an appended line in
        /// Katalogy\Zenrilin.ptr. The line holds manufacturer, series and variant, each followed by
        /// FieldSeparator2, and LoadCatalogs reads back its first three fields. Errors are
        /// swallowed. A failed write therefore leaves the chapter in memory but not on disk.
        /// </summary>
        private void AddCatalog(string manufacturer, string series, string variant)
        {
            try
            {
                TextTriple catalog = new TextTriple();
                catalog.FirstValue = manufacturer;
                catalog.SecondValue = series;
                catalog.ThirdValue = variant;

                catalogs.Add(catalog);

                StringBuilder catalogBuilder = new StringBuilder();

                //Zapis
                using (StreamWriter catalogWriter = new StreamWriter(AppFolder + "\\Katalogy\\Zenrilin.ptr", true, Encoding.UTF8))
                {
                    catalogBuilder.AppendLine(manufacturer + FieldSeparator2 +
                                               series + FieldSeparator2 +
                                               variant + FieldSeparator2);
                    catalogWriter.Write(catalogBuilder.ToString());
                    catalogWriter.Close();
                }
            }
            catch
            {                
            }
        }

        /// <summary>
        /// Cuts the CSV file into blocks of lines and imports each block through ImportCsvBlock.
        /// The two branches differ only in the flag passed on, which tells the assignment dialog
        /// whether new chapters are being created. result holds the outcome of the last block only,
        /// because each call overwrites it. The completion message appears only when that outcome
        /// is true. An exception shows the failure message and returns false.
        /// </summary>
        private bool ImportCsv()
        {
            bool result = true;

            try
            {
                if (rbVytvoritNoveKapitoly.Checked)
                {
                    List<string> blockLines = new List<string>();
                    // The CSV file is decoded with code page 1250, while the settings and catalog
                    // files in this class are written as UTF-8.
                    StreamReader csvReader = new StreamReader(txtCesta.Text, Encoding.GetEncoding(1250));
                    string line = "";

                    while (!csvReader.EndOfStream)
                    {
                        line = csvReader.ReadLine();

                        // Removing every semicolon turns a separator row into an empty string. For
                        // example, the lines "a;b", ";;;" and "c;d" give two blocks, ["a;b"] and
                        // ["c;d"]. A separator row at the start, or two in a row, passes an empty
                        // list, and the assignment dialog is still shown for it.
                        if (string.IsNullOrEmpty(line.Replace(";", "")))
                        {
                            result = ImportCsvBlock(blockLines, true);
                            blockLines.Clear();
                        }
                        else
                        {
                            blockLines.Add(line);
                        }
                    }

                    // Imports the lines after the last separator row, so a file that does not end
                    // with an empty row still imports its final block.
                    if (blockLines.Count > 0)
                    {
                        result = ImportCsvBlock(blockLines, true);
                        blockLines.Clear();
                    }

                    csvReader.Close();
                }
                else
                {
                    List<string> blockLines = new List<string>();
                    StreamReader csvReader = new StreamReader(txtCesta.Text, Encoding.GetEncoding(1250));
                    string line = "";

                    while (!csvReader.EndOfStream)
                    {
                        line = csvReader.ReadLine();

                        if (string.IsNullOrEmpty(line.Replace(";", "")))
                        {
                            result = ImportCsvBlock(blockLines, false);
                            blockLines.Clear();
                        }
                        else
                        {
                            blockLines.Add(line);
                        }
                    }

                    if (blockLines.Count > 0)
                    {
                        result = ImportCsvBlock(blockLines, false);
                        blockLines.Clear();
                    }

                    csvReader.Close();
                }

                if (result) { MessageBox.Show(Texts2.ImportCompleted, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
            catch
            {
                MessageBox.Show(Texts2.ImportFailed, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Handles one CSV block with two modal dialogs. AssignmentForm starts with empty source
        /// chapter fields and the CSV path, and it returns the chosen target chapter. A chapter
        /// that is not yet in catalogs is registered. CatalogImportForm then receives the raw block
        /// lines and the chosen chapter. The block counts as successful only if both dialogs end
        /// with OK. A cancel or an exception returns false without a message.
        /// </summary>
        private bool ImportCsvBlock(List<string> blockLines, bool createNewChapters)
        {
            bool result = true;

            try
            {
                AssignmentForm assignmentForm = new AssignmentForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor, string.Empty, string.Empty, string.Empty, createNewChapters, txtCesta.Text);
                assignmentForm.ShowDialog();

                if (assignmentForm.DialogResult == DialogResult.OK)
                {
                    bool catalogExists = false;
                    // Linear scan without an early exit. All three parts must match exactly and
                    // case-sensitively, so a chapter that differs from an existing one only in
                    // letter case is registered as a new one.
                    foreach (TextTriple catalog in catalogs)
                    {
                        if ((catalog.FirstValue == assignmentForm.Manufacturer) &&
                            (catalog.SecondValue == assignmentForm.Series) &&
                            (catalog.ThirdValue == assignmentForm.Variant2))
                        {
                            catalogExists = true;
                        }
                    }

                    if (catalogExists == false)
                    {
                        AddCatalog(assignmentForm.Manufacturer, assignmentForm.Series, assignmentForm.Variant2);
                    }

                    CatalogImportForm catalogImportForm = new CatalogImportForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor, blockLines, assignmentForm.Manufacturer, assignmentForm.Series, assignmentForm.Variant2, ShowImages);
                    catalogImportForm.ShowDialog();

                    if (catalogImportForm.DialogResult == DialogResult.OK)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reports whether NastaveniUniverzalniA.ptr already has a line whose first two fields
        /// equal the keys, ignoring case. For example, the keys "ABC" and "xyz" match the line
        /// "abc;XYZ;...". A missing file returns false. An error returns true after showing the
        /// exception, so ImportOwnFormat skips the line instead of appending it to a file it could
        /// not read.
        /// </summary>
        private bool IsUniversalSettingKnown(string firstKey, string secondKey)
        {
            bool found = false;

            try
            {
                if (IsFileMissing(AppFolder + "\\\\Nastaveni\\\\NastaveniUniverzalniA.ptr") == false)
                {
                    StreamReader settingsReader = new StreamReader(AppFolder + "\\Nastaveni\\NastaveniUniverzalniA.ptr");
                    string line = "";
                    string[] fields = null;

                    while (!settingsReader.EndOfStream)
                    {
                        line = settingsReader.ReadLine();

                        if (!string.IsNullOrEmpty(line))
                        {
                            fields = line.Split(';');

                            // The loop keeps reading after a match, so the result stays true once
                            // found. A line with a single field throws here and ends up in the
                            // catch, which reports the key as known.
                            if ((fields[0].ToString().ToLower() == firstKey.ToLower()) &&
                                (fields[1].ToString().ToLower() == secondKey.ToLower()))
                            {
                                found = true;
                            }
                        }
                    }

                    settingsReader.Close();
                }
            }
            catch (Exception ex)
            {
                found = true;

                MessageBox.Show(ex.ToString(),
                                    string.Empty,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
            }

            return found;
        }

        /// <summary>
        /// Imports an export from another installation's data folder. Optional universal settings
        /// are merged first. Then each record line is given a target chapter and a new record
        /// number, appended to that chapter's file, and its companion text and image files are
        /// moved under names built from the target chapter and the new number. An exception
        /// anywhere, including a missing export file or a line that is too short, stops the whole
        /// import and shows the failure message. Lines handled before that stay imported.
        /// </summary>
        private bool ImportOwnFormat()
        {
            bool result = true;
            try
            {
                // The source is a data folder of another installation; the records come from its
                // Katalogy\ZenrilinExport.ptr and the optional universal settings from
                // ZenrilinExportUni.ptr beside it.
                string exportPath = txtCesta.Text + "\\Katalogy\\ZenrilinExport.ptr";
                string exportUniPath = txtCesta.Text + "\\Katalogy\\ZenrilinExportUni.ptr";

                // If the chosen folder ends with a backslash the concatenation yields a doubled
                // separator, for example "D:\Data\" gives "D:\Data\\Katalogy\...", so doubled
                // separators after the first two characters are collapsed to one.
                exportPath = exportPath.Substring(0, 2) + exportPath.Substring(2).Replace("\\\\", "\\");
                exportUniPath = exportUniPath.Substring(0, 2) + exportUniPath.Substring(2).Replace("\\\\", "\\");

                // This reader is opened before any other work, so if ZenrilinExport.ptr is missing
                // the method fails before any settings are merged.
                StreamReader exportReader = new StreamReader(exportPath);
                StreamReader exportUniReader = null;

                if (IsFileMissing(exportUniPath) == false)
                {
                    exportUniReader = new StreamReader(exportUniPath);
                }

                // Each entry maps a source chapter's record number within a target chapter to the
                // number given to it here, so several lines that share one source chapter and
                // number get the same new number.
                List<TextBlocks> numberings = new List<TextBlocks>();
                // Caches the target chapter chosen for each source chapter during this import. The
                // dialogs below are then shown once per source chapter rather than once per record
                // line.
                List<TextSextet> assignments = new List<TextSextet>();
                
                string line = "";
                string[] fields = null;

                // Merges each universal setting line whose first two fields are not yet known. The
                // current settings file, without its empty lines, is copied into a builder, the
                // new line is added, and everything is written to Temp\NastaveniUniverzalniA.ptr.
                // Because IsUniversalSettingKnown re-reads the settings file for every line, a key
                // pair repeated in the export is added only once.
                if (exportUniReader != null)
                {
                    while (!exportUniReader.EndOfStream)
                    {
                        line = exportUniReader.ReadLine();

                        if (!string.IsNullOrEmpty(line))
                        {
                            fields = line.Split(';');

                            if (IsUniversalSettingKnown(fields[0].ToString(), fields[1].ToString()) == false)
                            {
                                StringBuilder settingsBuilder = new StringBuilder();

                                using (StreamWriter settingsWriter = new StreamWriter(AppFolder + "\\\\Temp\\\\NastaveniUniverzalniA.ptr", true, Encoding.UTF8))
                                {
                                    string settingsLine = "";
                                    // Stream.Null stands in for a missing settings file. The loop
                                    // then reads nothing, and the temp file receives only the new
                                    // line.
                                    StreamReader settingsReader = IsFileMissing(AppFolder + "\\Nastaveni\\NastaveniUniverzalniA.ptr") ? new StreamReader(Stream.Null) : new StreamReader(AppFolder + "\\Nastaveni\\NastaveniUniverzalniA.ptr");

                                    while (!settingsReader.EndOfStream)
                                    {
                                        settingsLine = settingsReader.ReadLine();

                                        if (!string.IsNullOrEmpty(settingsLine))
                                        {
                                            settingsBuilder.AppendLine(settingsLine);
                                        }
                                    }

                                    settingsReader.Close();

                                    settingsBuilder.AppendLine(line);

                                    // The temp writer opens in append mode. Deleting the temp file
                                    // after each copy-back stops content from earlier lines from
                                    // being written twice.
                                    settingsWriter.Write(settingsBuilder.ToString());
                                    settingsWriter.Close();
                                }
                            }
                        }

                        //Zpetna kopie
                        CopyFile(AppFolder + "\\\\Temp\\\\NastaveniUniverzalniA.ptr", AppFolder + "\\\\Nastaveni\\\\NastaveniUniverzalniA.ptr");
                        DeleteFile(AppFolder + "\\\\Temp\\\\NastaveniUniverzalniA.ptr");                                               
                    }
                }

                if (exportUniReader != null) exportUniReader.Close();
                
                // Each record line starts with category, source manufacturer, series, variant,
                // source record number and item number in fields 0 to 5. A line with fewer than
                // six fields throws and stops the import.
                while (!exportReader.EndOfStream)
                {
                    line = exportReader.ReadLine();

                    if (!string.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');

                        string sourceManufacturer = string.Empty;
                        string sourceSeries = string.Empty;
                        string sourceVariant = string.Empty;

                        string targetManufacturer = string.Empty;
                        string targetSeries = string.Empty;
                        string targetVariant = string.Empty;
                        string category = string.Empty;
                        string itemNumber = string.Empty;
                        string sourceNumber = string.Empty;

                        bool catalogExists = false;
                        bool assignmentFound = false;

                        StringBuilder recordBuilder = new StringBuilder();
                        recordBuilder.Remove(0, recordBuilder.Length);

                        category = fields[0].ToString();
                        sourceManufacturer = fields[1].ToString();
                        sourceSeries = fields[2].ToString();
                        sourceVariant = fields[3].ToString();
                        sourceNumber = fields[4].ToString();
                        itemNumber = fields[5].ToString();

                        // Keep-original mode writes the record into a chapter with the same name
                        // as in the source. The chapter is registered if this installation does
                        // not know it yet.
                        if (rbZachovatPuvodniKapitoly.Checked)
                        {                            
                            targetManufacturer = sourceManufacturer;
                            targetSeries = sourceSeries;
                            targetVariant = sourceVariant;

                            foreach (TextTriple catalog in catalogs)
                            {
                                if (catalog.FirstValue == targetManufacturer &&
                                    catalog.SecondValue == targetSeries &&
                                    catalog.ThirdValue == targetVariant)
                                {
                                    catalogExists = true;
                                }
                            }

                            if (catalogExists == false)
                            {
                                AddCatalog(targetManufacturer, targetSeries, targetVariant);
                            }
                        }
                        else if (rbVytvoritNoveKapitoly.Checked)
                        {
                            foreach (TextSextet assignment in assignments)
                            {
                                if ((assignment.FirstValue == sourceManufacturer) &&
                                    (assignment.SecondValue == sourceSeries) &&
                                    (assignment.ThirdValue == sourceVariant))
                                {
                                    assignmentFound = true;

                                    targetManufacturer = assignment.FourthValue;
                                    targetSeries = assignment.FifthValue;
                                    targetVariant = assignment.SixthValue;
                                }
                            }

                            if (assignmentFound == false)
                            {
                                AssignmentForm assignmentForm = new AssignmentForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor, sourceManufacturer, sourceSeries, sourceVariant, true, string.Empty);
                                assignmentForm.ShowDialog();

                                // Only a confirmed choice is cached. On cancel, the record falls
                                // back to the original chapter, and because nothing is cached, the
                                // next line from the same source chapter shows the dialog again.
                                if (assignmentForm.DialogResult == DialogResult.OK)
                                {
                                    TextSextet newAssignment = new TextSextet();
                                    newAssignment.FirstValue = sourceManufacturer;
                                    newAssignment.SecondValue = sourceSeries;
                                    newAssignment.ThirdValue = sourceVariant;

                                    targetManufacturer = newAssignment.FourthValue = assignmentForm.Manufacturer;
                                    targetSeries = newAssignment.FifthValue = assignmentForm.Series;
                                    targetVariant = newAssignment.SixthValue = assignmentForm.Variant2;
                                    assignments.Add(newAssignment);
                                }
                                else
                                {
                                    MessageBox.Show(Texts2.UseOriginalChapterForRecord, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    targetManufacturer = sourceManufacturer;
                                    targetSeries = sourceSeries;
                                    targetVariant = sourceVariant;
                                }

                                // In create-new mode the catalog check happens only when the
                                // dialog was shown. A cached mapping was already registered when
                                // its dialog ended.
                                foreach (TextTriple catalog in catalogs)
                                {
                                    if (catalog.FirstValue == targetManufacturer &&
                                        catalog.SecondValue == targetSeries &&
                                        catalog.ThirdValue == targetVariant)
                                    {
                                        catalogExists = true;
                                    }
                                }

                                if (catalogExists == false)
                                {
                                    AddCatalog(targetManufacturer, targetSeries, targetVariant);
                                }
                            }
                        }
                        else if (rbPouzitExistujiciKapitoly.Checked)
                        {                          
                            foreach (TextSextet assignment in assignments)
                            {
                                if ((assignment.FirstValue == sourceManufacturer) &&
                                    (assignment.SecondValue == sourceSeries) &&
                                    (assignment.ThirdValue == sourceVariant))
                                {
                                    assignmentFound = true;
                                    targetManufacturer = assignment.FourthValue;
                                    targetSeries = assignment.FifthValue;
                                    targetVariant = assignment.SixthValue;
                                }
                            }

                            if (assignmentFound == false)
                            {
                                AssignmentForm assignmentForm = new AssignmentForm(AppFolder, Texts2, BackgroundColor, ButtonColor, TextBoxColor, sourceManufacturer, sourceSeries, sourceVariant, false, string.Empty);
                                assignmentForm.ShowDialog();

                                if (assignmentForm.DialogResult == DialogResult.OK)
                                {
                                    TextSextet newAssignment = new TextSextet();
                                    newAssignment.FirstValue = sourceManufacturer;
                                    newAssignment.SecondValue = sourceSeries;
                                    newAssignment.ThirdValue = sourceVariant;

                                    targetManufacturer = newAssignment.FourthValue = assignmentForm.Manufacturer;
                                    targetSeries = newAssignment.FifthValue = assignmentForm.Series;
                                    targetVariant = newAssignment.SixthValue = assignmentForm.Variant2;

                                    assignments.Add(newAssignment);
                                }
                                else
                                {
                                    MessageBox.Show(Texts2.UseOriginalChapterForRecord, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    targetManufacturer = sourceManufacturer;
                                    targetSeries = sourceSeries;
                                    targetVariant = sourceVariant;
                                }
                            }
                            
                            foreach (TextTriple catalog in catalogs)
                            {
                                if (catalog.FirstValue == targetManufacturer &&
                                    catalog.SecondValue == targetSeries &&
                                    catalog.ThirdValue == targetVariant)
                                {
                                    catalogExists = true;
                                }
                            }

                            if (catalogExists == false)
                            {
                                AddCatalog(targetManufacturer, targetSeries, targetVariant);
                            }
                        }

                        TextBlocks numbering;

                        // Chapter names, record and item numbers become parts of file names; any
                        // value with a directory part throws here, which aborts the whole import
                        // through the outer catch before anything is written for this line.
                        EnsurePlainFileName(targetManufacturer + targetSeries + targetVariant);
                        EnsurePlainFileName(sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber);

                        if (category == CoinsChapterCategory)
                        {
                            EnsurePlainFileName(itemNumber);
                        }

                        // IsReadOnly is set from whether the target chapter file is missing. A
                        // missing file starts numbering at 1. Otherwise GetNextRecordNumber reads
                        // the existing file. This runs for every line after the earlier lines have
                        // been appended, so lines going to the same chapter get fresh numbers in
                        // turn.
                        IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\"
                                                                                      + targetManufacturer
                                                                                      + targetSeries
                                                                                      + targetVariant
                                                                                      + ".ptr");

                        if (IsReadOnly == true)
                        {
                            PageSize = 1;
                        }
                        else
                        {
                            PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\"
                                                                                  + targetManufacturer
                                                                                  + targetSeries
                                                                                  + targetVariant
                                                                                  + ".ptr");
                        }

                        int fieldIndex = 0;
                        bool numberingFound = false;

                        // Rebuilds the record field by field. Fields 1 to 3 take the target
                        // chapter and field 4 the new record number. Field 55 is set to today's
                        // day, month and year joined by hyphens without zero padding. Field 56 is
                        // emptied. Fields from 57 on are dropped, and all other fields are copied
                        // as they are. Each field gets a trailing semicolon, so a line with 60
                        // fields comes out with 57 fields.
                        foreach (string field in fields)
                        {
                            if (fieldIndex == 1)
                            {
                                recordBuilder.Append(targetManufacturer + ";");
                            }
                            else if (fieldIndex == 2)
                            {
                                recordBuilder.Append(targetSeries + ";");
                            }
                            else if (fieldIndex == 3)
                            {
                                recordBuilder.Append(targetVariant + ";");
                            }
                            else if (fieldIndex == 4)
                            {
                                // Lines of the CoinsChapterCategory category are the items of a
                                // record, so they share one source record number. The first line
                                // of a source record stores the number it received. Later lines of
                                // the same source record and source chapter going to the same
                                // target reuse it. For example, source number 12 with items 1 and
                                // 2 and a next free number of 30: both lines get 30, and PageSize
                                // is reset to 30 so their files are renamed the same way.
                                if (category == CoinsChapterCategory)
                                {
                                    foreach (TextBlocks existingNumbering in numberings)
                                    {
                                        if ((existingNumbering.Header == sourceNumber) &&
                                            (existingNumbering.Prefix == sourceManufacturer + sourceSeries + sourceVariant) &&
                                            (existingNumbering.Suffix == targetManufacturer + targetSeries + targetVariant))
                                        {
                                            recordBuilder.Append(existingNumbering.Footer + ";");
                                            PageSize = Convert.ToInt32(existingNumbering.Footer);
                                            numberingFound = true;
                                        }
                                    }

                                    if (numberingFound == false)
                                    {
                                        numbering = new TextBlocks();
                                        numbering.Header = sourceNumber;
                                        numbering.Footer = PageSize.ToString();
                                        numbering.Prefix = sourceManufacturer + sourceSeries + sourceVariant;
                                        numbering.Suffix = targetManufacturer + targetSeries + targetVariant;

                                        numberings.Add(numbering);
                                        recordBuilder.Append(PageSize.ToString() + ";");
                                        numberingFound = false;
                                    }
                                }
                                else
                                {
                                    recordBuilder.Append(PageSize.ToString() + ";");
                                }
                            }
                            else if (fieldIndex == 55)
                            {
                                recordBuilder.Append(DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year + ";");
                            }
                            else if (fieldIndex == 56)
                            {                                
                                recordBuilder.Append(";");
                            }
                            else if (fieldIndex < 57)
                            {
                                recordBuilder.Append(field + ";");
                            }

                            fieldIndex++;
                        }

                        //Zapis
                        using (StreamWriter catalogWriter = new StreamWriter(AppFolder + "\\Katalogy\\"
                                                                               + targetManufacturer
                                                                               + targetSeries
                                                                               + targetVariant
                                                                               + ".ptr", true, Encoding.UTF8))
                        {                            
                            string record = recordBuilder.ToString();
                            recordBuilder.Remove(0, recordBuilder.Length);

                            recordBuilder.AppendLine(record);
                            catalogWriter.Write(recordBuilder.ToString());
                            catalogWriter.Close();
                        }

                        // Each companion text file is found by the old name, source chapter plus
                        // "_" plus source number, and saved under the new name, target chapter
                        // plus "_" plus new number. For example, "ABCD_12.ptr" in the source
                        // Interpreti folder becomes "XYZ_30.ptr" in the Interpreti folder of the
                        // application. A file that is missing is skipped inside ImportTextFile.
                        string artistsSource = txtCesta.Text + "\\Interpreti";
                        string artistsTarget = AppFolder;
                        string artistsNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string artistsOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(artistsSource, artistsTarget, artistsNewName, artistsOldName, "Interpreti");

                        string tracksSource = txtCesta.Text + "\\Skladby";
                        string tracksTarget = AppFolder;
                        string tracksNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string tracksOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(tracksSource, tracksTarget, tracksNewName, tracksOldName, "Skladby");

                        string usageSource = txtCesta.Text + "\\Pouziti";
                        string usageTarget = AppFolder;
                        string usageNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string usageOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(usageSource, usageTarget, usageNewName, usageOldName, "Pouziti");

                        string ingredientsSource = txtCesta.Text + "\\Ingredience";
                        string ingredientsTarget = AppFolder;
                        string ingredientsNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string ingredientsOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(ingredientsSource, ingredientsTarget, ingredientsNewName, ingredientsOldName, "Ingredience");

                        string proceduresSource = txtCesta.Text + "\\Postupy";
                        string proceduresTarget = AppFolder;
                        string proceduresNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string proceduresOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(proceduresSource, proceduresTarget, proceduresNewName, proceduresOldName, "Postupy");

                        string shopSource = txtCesta.Text + "\\Obchod";
                        string shopTarget = AppFolder;
                        string shopNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string shopOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(shopSource, shopTarget, shopNewName, shopOldName, "Obchod");

                        string obverseSource = txtCesta.Text + "\\PopisyAversu";
                        string obverseTarget = AppFolder;
                        string obverseNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string obverseOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(obverseSource, obverseTarget, obverseNewName, obverseOldName, "PopisyAversu");

                        string reverseSource = txtCesta.Text + "\\PopisyReversu";
                        string reverseTarget = AppFolder;
                        string reverseNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string reverseOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(reverseSource, reverseTarget, reverseNewName, reverseOldName, "PopisyReversu");

                        string detailNotesSource = txtCesta.Text + "\\PoznamkyDetailu";
                        string detailNotesTarget = AppFolder;
                        string detailNotesNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string detailNotesOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(detailNotesSource, detailNotesTarget, detailNotesNewName, detailNotesOldName, "PoznamkyDetailu");

                        string descriptionsSource = txtCesta.Text + "\\Popisy";
                        string descriptionsTarget = AppFolder;
                        string descriptionsNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string descriptionsOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(descriptionsSource, descriptionsTarget, descriptionsNewName, descriptionsOldName, "Popisy");

                        string historySource = txtCesta.Text + "\\Historie";
                        string historyTarget = AppFolder;
                        string historyNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string historyOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportTextFile(historySource, historyTarget, historyNewName, historyOldName, "Historie");

                        // Records can carry pictures with the letters a to e in the Obrazky
                        // folder. They are passed with an empty subfolder name, while the k to v
                        // sets below name their own subfolders.
                        string imageASource = txtCesta.Text + "\\Obrazky";
                        string imageATarget = AppFolder;
                        string imageANewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string imageAOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportImages(imageASource, imageATarget, imageANewName, imageAOldName, "a", string.Empty);

                        string imageBSource = txtCesta.Text + "\\Obrazky";
                        string imageBTarget = AppFolder;
                        string imageBNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string imageBOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportImages(imageBSource, imageBTarget, imageBNewName, imageBOldName, "b", string.Empty);

                        string imageCSource = txtCesta.Text + "\\Obrazky";
                        string imageCTarget = AppFolder;
                        string imageCNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string imageCOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportImages(imageCSource, imageCTarget, imageCNewName, imageCOldName, "c", string.Empty);

                        string imageDSource = txtCesta.Text + "\\Obrazky";
                        string imageDTarget = AppFolder;
                        string imageDNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string imageDOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportImages(imageDSource, imageDTarget, imageDNewName, imageDOldName, "d", string.Empty);

                        string imageESource = txtCesta.Text + "\\Obrazky";
                        string imageETarget = AppFolder;
                        string imageENewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                        string imageEOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                        
                        ImportImages(imageESource, imageETarget, imageENewName, imageEOldName, "e", string.Empty);

                        // Coins lines have notes, prices and pictures per item, so these names get
                        // "_" plus the item number. For example, "ABCD_12_1" becomes "XYZ_30_1".
                        // Pictures k to n come from ObrazkyKN, o to r from ObrazkyOR and s to v
                        // from ObrazkySV.
                        if (category == CoinsChapterCategory)
                        {
                            string notesSource = txtCesta.Text + "\\Poznamky";
                            string notesTarget = AppFolder;
                            string notesNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string notesOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportTextFile(notesSource, notesTarget, notesNewName, notesOldName, "Poznamky");

                            string pricesSource = txtCesta.Text + "\\Ceny";
                            string pricesTarget = AppFolder;
                            string pricesNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string pricesOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportTextFile(pricesSource, pricesTarget, pricesNewName, pricesOldName, "Ceny");

                            string imageKSource = txtCesta.Text + "\\ObrazkyKN";
                            string imageKTarget = AppFolder;
                            string imageKNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageKOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageKSource, imageKTarget, imageKNewName, imageKOldName, "k", "KN");

                            string imageLSource = txtCesta.Text + "\\ObrazkyKN";
                            string imageLTarget = AppFolder;
                            string imageLNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageLOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageLSource, imageLTarget, imageLNewName, imageLOldName, "l", "KN");

                            string imageMSource = txtCesta.Text + "\\ObrazkyKN";
                            string imageMTarget = AppFolder;
                            string imageMNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageMOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageMSource, imageMTarget, imageMNewName, imageMOldName, "m", "KN");

                            string imageNSource = txtCesta.Text + "\\ObrazkyKN";
                            string imageNTarget = AppFolder;
                            string imageNNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageNOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageNSource, imageNTarget, imageNNewName, imageNOldName, "n", "KN");

                            string imageOSource = txtCesta.Text + "\\ObrazkyOR";
                            string imageOTarget = AppFolder;
                            string imageONewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageOOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageOSource, imageOTarget, imageONewName, imageOOldName, "o", "OR");

                            string imagePSource = txtCesta.Text + "\\ObrazkyOR";
                            string imagePTarget = AppFolder;
                            string imagePNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imagePOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imagePSource, imagePTarget, imagePNewName, imagePOldName, "p", "OR");

                            string imageQSource = txtCesta.Text + "\\ObrazkyOR";
                            string imageQTarget = AppFolder;
                            string imageQNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageQOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageQSource, imageQTarget, imageQNewName, imageQOldName, "q", "OR");

                            string imageRSource = txtCesta.Text + "\\ObrazkyOR";
                            string imageRTarget = AppFolder;
                            string imageRNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageROldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageRSource, imageRTarget, imageRNewName, imageROldName, "r", "OR");

                            string imageSSource = txtCesta.Text + "\\ObrazkySV";
                            string imageSTarget = AppFolder;
                            string imageSNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageSOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageSSource, imageSTarget, imageSNewName, imageSOldName, "s", "SV");

                            string imageTSource = txtCesta.Text + "\\ObrazkySV";
                            string imageTTarget = AppFolder;
                            string imageTNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageTOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageTSource, imageTTarget, imageTNewName, imageTOldName, "t", "SV");

                            string imageUSource = txtCesta.Text + "\\ObrazkySV";
                            string imageUTarget = AppFolder;
                            string imageUNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageUOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageUSource, imageUTarget, imageUNewName, imageUOldName, "u", "SV");

                            string imageVSource = txtCesta.Text + "\\ObrazkySV";
                            string imageVTarget = AppFolder;
                            string imageVNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString() + "_" + itemNumber;
                            string imageVOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber + "_" + itemNumber;
                            
                            ImportImages(imageVSource, imageVTarget, imageVNewName, imageVOldName, "v", "SV");
                        }
                        else
                        {
                            string notesSource = txtCesta.Text + "\\Poznamky";
                            string notesTarget = AppFolder;
                            string notesNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string notesOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportTextFile(notesSource, notesTarget, notesNewName, notesOldName, "Poznamky");

                            string pricesSource = txtCesta.Text + "\\Ceny";
                            string pricesTarget = AppFolder;
                            string pricesNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string pricesOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportTextFile(pricesSource, pricesTarget, pricesNewName, pricesOldName, "Ceny");

                            string imageKSource = txtCesta.Text + "\\ObrazkyKN";
                            string imageKTarget = AppFolder;
                            string imageKNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageKOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageKSource, imageKTarget, imageKNewName, imageKOldName, "k", "KN");

                            string imageLSource = txtCesta.Text + "\\ObrazkyKN";
                            string imageLTarget = AppFolder;
                            string imageLNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageLOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageLSource, imageLTarget, imageLNewName, imageLOldName, "l", "KN");

                            string imageMSource = txtCesta.Text + "\\ObrazkyKN";
                            string imageMTarget = AppFolder;
                            string imageMNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageMOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageMSource, imageMTarget, imageMNewName, imageMOldName, "m", "KN");

                            string imageNSource = txtCesta.Text + "\\ObrazkyKN";
                            string imageNTarget = AppFolder;
                            string imageNNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageNOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageNSource, imageNTarget, imageNNewName, imageNOldName, "n", "KN");

                            string imageOSource = txtCesta.Text + "\\ObrazkyOR";
                            string imageOTarget = AppFolder;
                            string imageONewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageOOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageOSource, imageOTarget, imageONewName, imageOOldName, "o", "OR");

                            string imagePSource = txtCesta.Text + "\\ObrazkyOR";
                            string imagePTarget = AppFolder;
                            string imagePNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imagePOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imagePSource, imagePTarget, imagePNewName, imagePOldName, "p", "OR");

                            string imageQSource = txtCesta.Text + "\\ObrazkyOR";
                            string imageQTarget = AppFolder;
                            string imageQNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageQOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageQSource, imageQTarget, imageQNewName, imageQOldName, "q", "OR");

                            string imageRSource = txtCesta.Text + "\\ObrazkyOR";
                            string imageRTarget = AppFolder;
                            string imageRNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageROldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageRSource, imageRTarget, imageRNewName, imageROldName, "r", "OR");

                            string imageSSource = txtCesta.Text + "\\ObrazkySV";
                            string imageSTarget = AppFolder;
                            string imageSNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageSOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageSSource, imageSTarget, imageSNewName, imageSOldName, "s", "SV");

                            string imageTSource = txtCesta.Text + "\\ObrazkySV";
                            string imageTTarget = AppFolder;
                            string imageTNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageTOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageTSource, imageTTarget, imageTNewName, imageTOldName, "t", "SV");

                            string imageUSource = txtCesta.Text + "\\ObrazkySV";
                            string imageUTarget = AppFolder;
                            string imageUNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageUOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageUSource, imageUTarget, imageUNewName, imageUOldName, "u", "SV");

                            string imageVSource = txtCesta.Text + "\\ObrazkySV";
                            string imageVTarget = AppFolder;
                            string imageVNewName = targetManufacturer + targetSeries + targetVariant + "_" + PageSize.ToString();
                            string imageVOldName = sourceManufacturer + sourceSeries + sourceVariant + "_" + sourceNumber;
                            
                            ImportImages(imageVSource, imageVTarget, imageVNewName, imageVOldName, "v", "SV");
                        }
                    }
                }

                // The completion message shows once every line has been read. Failures of single
                // file moves are swallowed inside ImportImages and ImportTextFile and do not reach
                // this point.
                exportReader.Close();

                MessageBox.Show(Texts2.ImportCompleted, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show(Texts2.ImportFailed, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Path.GetFileName returns the part after the last directory separator. A value unchanged
        /// by it has no directory part. For example, "AB\C" gives "C", so it throws the IOException
        /// that the import catches. "ABC" passes, and so does an empty string.
        /// </summary>
        private static void EnsurePlainFileName(string name)
        {
            if (name != Path.GetFileName(name))
            {
                throw new IOException(name);
            }
        }

        /// <summary>
        /// Tries the extensions jpg, bmp, gif, png and tif in that order for one picture letter,
        /// and moves every one that exists. For example, the old name "ABCD_12" with the letter "a"
        /// looks for "ABCD_12a.jpg" and renames it "XYZ_30a.jpg". Each extension has its own try
        /// block, so a failed move does not stop the next extension.
        /// </summary>
        private void ImportImages(string sourceFolder, string targetFolder, string newName, string oldName, string letter, string subFolder)
        {
            try
            {
                if (IsFileMissing(sourceFolder + "\\" + oldName + letter + ".jpg") == false)
                {
                    // The import runs on the UI thread, so Refresh repaints the label at once to
                    // show which file is being moved.
                    lblProbihaImport.Text = Texts2.RunImport + " " + newName + letter + ".jpg";
                    lblProbihaImport.Refresh();
                    MoveImageToFolder(sourceFolder + "\\" + oldName + letter + ".jpg",
                                           targetFolder,
                                           newName + letter + ".jpg",
                                           oldName + letter + ".jpg",
                                           subFolder);
                }
            }
            catch
            {
            }

            try
            {
                if (IsFileMissing(sourceFolder + "\\" + oldName + letter + ".bmp") == false)
                {
                    lblProbihaImport.Text = Texts2.RunImport + " " + newName + letter + ".bmp";
                    lblProbihaImport.Refresh();
                    MoveImageToFolder(sourceFolder + "\\" + oldName + letter + ".bmp",
                                           targetFolder,
                                           newName + letter + ".bmp",
                                           oldName + letter + ".bmp",
                                           subFolder);
                }
            }
            catch
            {
            }

            try
            {
                if (IsFileMissing(sourceFolder + "\\" + oldName + letter + ".gif") == false)
                {
                    lblProbihaImport.Text = Texts2.RunImport + " " + newName + letter + ".gif";
                    lblProbihaImport.Refresh();
                    MoveImageToFolder(sourceFolder + "\\" + oldName + letter + ".gif",
                                           targetFolder,
                                           newName + letter + ".gif",
                                           oldName + letter + ".gif",
                                           subFolder);
                }
            }
            catch
            {
            }

            try
            {
                if (IsFileMissing(sourceFolder + "\\" + oldName + letter + ".png") == false)
                {
                    lblProbihaImport.Text = Texts2.RunImport + " " + newName + letter + ".png";
                    lblProbihaImport.Refresh();
                    MoveImageToFolder(sourceFolder + "\\" + oldName + letter + ".png",
                                           targetFolder,
                                           newName + letter + ".png",
                                           oldName + letter + ".png",
                                           subFolder);
                }
            }
            catch
            {
            }

            try
            {
                if (IsFileMissing(sourceFolder + "\\" + oldName + letter + ".tif") == false)
                {
                    lblProbihaImport.Text = Texts2.RunImport + " " + newName + letter + ".tif";
                    lblProbihaImport.Refresh();
                    MoveImageToFolder(sourceFolder + "\\" + oldName + letter + ".tif",
                                           targetFolder,
                                           newName + letter + ".tif",
                                           oldName + letter + ".tif",
                                           subFolder);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves one companion .ptr file from the source folder into the subfolder of the target
        /// folder named by subFolder, renaming it from oldName to newName. Nothing happens when the
        /// source file is missing, and errors are swallowed so that one file does not stop the
        /// record.
        /// </summary>
        private void ImportTextFile(string sourceFolder, string targetFolder, string newName, string oldName, string subFolder)
        {
            try
            {
                if (IsFileMissing(sourceFolder + "\\" + oldName + ".ptr") == false)
                {
                    lblProbihaImport.Text = Texts2.RunImport + " " + newName + ".ptr";
                    lblProbihaImport.Refresh();
                    MoveImageSafely(sourceFolder + "\\" + oldName + ".ptr",
                                        targetFolder,
                                        newName + ".ptr",
                                        oldName + ".ptr",
                                        subFolder);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the import chosen on the form and closes the dialog. The choices are saved before
        /// the import starts, so they persist even if the import fails.
        /// </summary>
        private void butImportovat_Click(object sender, EventArgs e)
        {
            bool result = true;

            //Test mista
            if (MaxValue == 0)
            {
                MessageBox.Show(Texts2.ImportDataSelection, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            SaveSettings();

            if (rbVlastniFormat.Checked == true)
            {                
                // The extension check searches the whole lowercased path for ".csv". A folder
                // named "D:\old.csv.backup" is refused as a custom source, and a file named
                // "list.csv.txt" is accepted as CSV.
                if (txtCesta.Text.ToLower().IndexOf(".csv") > -1)
                {
                    MessageBox.Show(Texts2.ImportBadFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    ImportOwnFormat();
                }
            }
            else
            {
                if (txtCesta.Text.ToLower().IndexOf(".csv") == -1)
                {
                    MessageBox.Show(Texts2.ImportBadFormat, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    result = ImportCsv();
                }
            }

            //Uvolneni prostredku
            catalogs = null;
            chapterAssignments = null;

            // The restart choice only sets IsLoading here, before the dialog closes.
            if (chkRestartovatProgramZenrilinLight.Checked)
            {
                IsLoading = true;
            }

            if (result == true)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }
        
        /// <summary>
        /// Discards the cached catalogs and closes the dialog with Cancel. No settings are saved.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            catalogs = null;
            DialogResult = DialogResult.Cancel;
            Close();            
        }
        
        /// <summary>
        /// Custom format reads a whole folder, so a folder browser opens, starting from the current
        /// path if there is one. CSV imports one file, so a file dialog filtered to *.csv opens
        /// instead. Either choice sets txtCesta, and the TextChanged handler then measures the new
        /// source.
        /// </summary>
        private void butVybratCestu_Click(object sender, EventArgs e)
        {
            if (rbVlastniFormat.Checked)
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                                
                if (!string.IsNullOrEmpty(txtCesta.Text))
                {
                    //Pokud jiz existuje vazba
                    dialog.SelectedPath = txtCesta.Text;
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {                                          
                    txtCesta.Text = dialog.SelectedPath;
                }
                return;
            }
            else
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = string.Format("{0} (.csv)|*.csv", Texts2.Csv);
                dialog.FilterIndex = 1;
                dialog.Multiselect = false;
                
                if (dialog.ShowDialog() == DialogResult.OK)
                {                                          
                    txtCesta.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// Shows the required size and, when asked, the available size in one shared unit chosen
        /// from MaxValue. The limits are 2^30, 2^20 and 2^10 bytes. They are strict, so exactly
        /// 1024 bytes is shown in bytes. For example, 3,000 bytes required shows kilobytes for both
        /// labels. When MaxValue is not positive, the required label is cleared and the unit is
        /// chosen by TotalValue instead. The false argument stops the two methods from calling each
        /// other again.
        /// </summary>
        private void ShowRequiredSpace(bool showAvailable)
        {
            //Pozadovane misto
            if (MaxValue > 1073741824)
            {
                lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824).ToString() + " " + Texts2.Gigabytes;

                if (showAvailable)
                {
                    lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
                }
            }
            else if (MaxValue > 1048576)
            {
                lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576).ToString() + " " + Texts2.Megabytes;

                if (showAvailable)
                {
                    lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576).ToString() + " " + Texts2.Megabytes;
                }
            }
            else if (MaxValue > 1024)
            {
                lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024).ToString() + " " + Texts2.Kilobytes;

                if (showAvailable)
                {
                    lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024).ToString() + " " + Texts2.Kilobytes;
                }
            }
            else if (MaxValue > 0)
            {
                lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;

                if (showAvailable)
                {
                    lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;
                }
            }
            else
            {
                lblPozadovaneMisto.Text = string.Empty;

                if (showAvailable)
                {
                    ShowAvailableSpace(false);
                }
            }
        }

        /// <summary>
        /// Mirrors ShowRequiredSpace with the unit chosen from TotalValue. The TextChanged handler
        /// calls it when MaxValue is not below TotalValue, so both labels use the unit of the
        /// smaller value. A TotalValue that is not positive clears the label and hands back to
        /// ShowRequiredSpace with false, which ends the mutual calls.
        /// </summary>
        private void ShowAvailableSpace(bool showRequired)
        {
            //Dostupne misto
            if (TotalValue > 1073741824)
            {
                lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824).ToString() + " " + Texts2.Gigabytes;

                if (showRequired)
                {
                    lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
                }
            }
            else if (TotalValue > 1048576)
            {
                lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576).ToString() + " " + Texts2.Megabytes;

                if (showRequired)
                {
                    lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576).ToString() + " " + Texts2.Megabytes;
                }
            }
            else if (TotalValue > 1024)
            {
                lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024).ToString() + " " + Texts2.Kilobytes;

                if (showRequired)
                {
                    lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024).ToString() + " " + Texts2.Kilobytes;
                }
            }
            else if (TotalValue > 0)
            {
                lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;

                if (showRequired)
                {
                    lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;
                }
            }
            else
            {
                lblDostupneMisto.Text = string.Empty;

                if (showRequired)
                {
                    ShowRequiredSpace(false);
                }
            }
        }

        private void butUlozit_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// Reads Katalogy\Zenrilin.ptr into a new list of triples from the first three fields of
        /// each non-empty line. A missing file returns an empty list without a message. A line with
        /// fewer than three fields throws, and the lines read before it are returned after the
        /// exception text is shown.
        /// </summary>
        private List<TextTriple> LoadCatalogs()
        {
            List<TextTriple> loadedCatalogs = new List<TextTriple>();

            if (IsFileMissing(AppFolder + "\\Katalogy\\Zenrilin.ptr") == true) return loadedCatalogs;

            try
            {
                //Nacteni
                StreamReader catalogReader = new StreamReader(AppFolder + "\\Katalogy\\Zenrilin.ptr");
                string line = "";
                string[] fields = null;

                while (!catalogReader.EndOfStream)
                {
                    line = catalogReader.ReadLine();

                    if (!string.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');

                        TextTriple catalog = new TextTriple();
                        catalog.FirstValue = Convert.ToString(fields[0]);
                        catalog.SecondValue = Convert.ToString(fields[1]);
                        catalog.ThirdValue = Convert.ToString(fields[2]);

                        loadedCatalogs.Add(catalog);
                    }
                }

                catalogReader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),
                                string.Empty,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
            }

            return loadedCatalogs;
        }

        /// <summary>
        /// Measures the chosen source every time the path changes. MaxValue is the total size of
        /// the source files and SelectedIndex their count. TotalValue is the free space on the
        /// drive of the application plus the size of the files already in each subfolder that the
        /// source also has. Both labels are refreshed, and the required size turns red when it
        /// exceeds TotalValue.
        /// </summary>
        private void txtCesta_TextChanged(object sender, EventArgs e)
        {
            //Pokud neexistuje cesta
            MaxValue = 0;
            SelectedIndex = 0;
            lblPozadovaneMisto.ForeColor = Color.Black;

            // An empty path leaves MaxValue at zero and shows the labels with the TotalValue from
            // the previous measurement.
            if (string.IsNullOrEmpty(txtCesta.Text))
            {
                //Dostupne misto
                if (MaxValue < TotalValue)
                {
                    ShowRequiredSpace(true);
                }
                else
                {
                    ShowAvailableSpace(true);
                }

                return;
            }

            //Dostupne misto
            string[] pathParts = AppFolder.Split('\\');
            TotalValue = GetFreeSpace(pathParts[0].ToUpper() + "\\");

            // The folders scanned here are the same eighteen that ImportOwnFormat reads from. Only
            // files directly inside each folder are counted. A source folder is included only if
            // it exists. If the matching folder of the application is missing, its GetFiles call
            // throws after the source sizes are added, so that folder adds nothing to TotalValue.
            if (rbVlastniFormat.Checked)
            {
                //Katalogy
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Katalogy"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Katalogy\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Katalogy\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Obrazky
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Obrazky"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Obrazky\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Obrazky\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //ObrazkyKN
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\ObrazkyKN"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\ObrazkyKN\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\ObrazkyKN\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //ObrazkyOR
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\ObrazkyOR"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\ObrazkyOR\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\ObrazkyOR\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //ObrazkySV
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\ObrazkySV"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\ObrazkySV\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\ObrazkySV\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Poznamky
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Poznamky"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Poznamky\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Poznamky\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Ceny
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Ceny"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Ceny\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Ceny\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Interpreti
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Interpreti"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Interpreti\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Interpreti\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Skladby
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Skladby"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Skladby\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Skladby\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Pouziti
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Pouziti"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Pouziti\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Pouziti\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Ingredience
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Ingredience"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Ingredience\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Ingredience\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Postupy
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Postupy"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Postupy\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Postupy\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Obchod
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Obchod"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Obchod\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Obchod\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //PopisyAversu
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\PopisyAversu"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\PopisyAversu\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\PopisyAversu\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //PopisyReversu
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\PopisyReversu"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\PopisyReversu\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\PopisyReversu\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //PoznamkyDetailu
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\PoznamkyDetailu"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\PoznamkyDetailu\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\PoznamkyDetailu\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Popisy
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Popisy"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Popisy\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Popisy\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }

                //Historie
                try
                {
                    if (Directory.Exists(txtCesta.Text + "\\Historie"))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtCesta.Text + "\\Historie\\");

                        foreach (FileInfo fileInfo in dirInfo.GetFiles())
                        {
                            MaxValue += fileInfo.Length;
                            SelectedIndex += 1;
                        }

                        DirectoryInfo dirInfo2 = new DirectoryInfo(AppFolder + "\\Historie\\");

                        foreach (FileInfo fileInfo in dirInfo2.GetFiles())
                        {
                            TotalValue += fileInfo.Length;
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                // A CSV source is measured as one file. A missing file throws and leaves MaxValue
                // at zero, so the import button refuses to start.
                try
                {
                    FileInfo csvInfo = new FileInfo(txtCesta.Text);
                    MaxValue = csvInfo.Length;
                    SelectedIndex += 1;
                }
                catch
                {
                }
            }

            //Dostupne misto
            if (MaxValue < TotalValue)
            {
                ShowRequiredSpace(true);                
            }
            else
            {
                ShowAvailableSpace(true);
            }

            // The red colour only warns and does not block the import. Equal sizes keep the label
            // black, because the comparison is strict.
            if (MaxValue > TotalValue)
            {
                lblPozadovaneMisto.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// CheckedChanged is wired only on rbVlastniFormat, but it fires both when that button is
        /// checked and when it is cleared by selecting CSV. Custom format enables keep-original
        /// mode and selects it. CSV disables that mode and selects use-existing. The path is
        /// cleared because a folder and a file are not interchangeable. This also resets MaxValue
        /// to zero, so the import button refuses until a new path is picked.
        /// </summary>
        private void rbVlastniFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (IsModified == false) return;

            if (rbVlastniFormat.Checked == true)
            {
                rbZachovatPuvodniKapitoly.Enabled = true;
                rbZachovatPuvodniKapitoly.Checked = true;
            }
            else
            {
                rbZachovatPuvodniKapitoly.Enabled = false;
                rbPouzitExistujiciKapitoly.Checked = true;
            }

            txtCesta.Text = string.Empty;
        }
    }
}

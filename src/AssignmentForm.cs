/*
 * A dialog for reassigning an item from its original file, catalog and chapter to a new file,
 * catalog and chapter. The original values are shown read-only on the left, and the new values are
 * entered on the right. The new values are typed into text boxes, or picked from cascading combo
 * boxes filled from a semicolon-separated list under AppFolder\Katalogy. The constructor stores
 * the originals in Manufacturer, Series and Variant2, and the Load handler prefills the fields.
 * Choosing a file refills and clears the catalog and chapter choices; choosing a catalog refills
 * and clears the chapter choice. On Assign the chosen values overwrite those three properties and
 * DialogResult becomes OK.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// AppFolder, Texts2, the color properties, smallImageList, Manufacturer, Series, Variant2 and
    /// helpers such as RemoveSpecialChars and UpdateTextBoxTooltip are not declared here and come
    /// through CollectionForm.
    /// </summary>
    public class AssignmentForm : CollectionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignmentForm));
            this.lblNovaKapitola = new System.Windows.Forms.Label();
            this.lblNovyKatalog = new System.Windows.Forms.Label();
            this.lblNovySoubor = new System.Windows.Forms.Label();
            this.lblPuvodniKatalog = new System.Windows.Forms.Label();
            this.lblPuvodniKapitola = new System.Windows.Forms.Label();
            this.lblPuvodniSoubor = new System.Windows.Forms.Label();
            this.txtKapitolaNew = new System.Windows.Forms.TextBox();
            this.txtKatalogNew = new System.Windows.Forms.TextBox();
            this.txtSouborNew = new System.Windows.Forms.TextBox();
            this.txtKapitolaOld = new System.Windows.Forms.TextBox();
            this.txtKatalogOld = new System.Windows.Forms.TextBox();
            this.txtSouborOld = new System.Windows.Forms.TextBox();
            this.butPriradit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.comboKapitola = new System.Windows.Forms.ComboBox();
            this.comboSoubor = new System.Windows.Forms.ComboBox();
            this.comboKatalog = new System.Windows.Forms.ComboBox();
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
            // lblNovaKapitola
            // 
            this.lblNovaKapitola.AutoSize = true;
            this.lblNovaKapitola.Location = new System.Drawing.Point(279, 103);
            this.lblNovaKapitola.Name = "lblNovaKapitola";
            this.lblNovaKapitola.Size = new System.Drawing.Size(73, 13);
            this.lblNovaKapitola.TabIndex = 43;
            this.lblNovaKapitola.Text = "Nová kapitola";
            // 
            // lblNovyKatalog
            // 
            this.lblNovyKatalog.AutoSize = true;
            this.lblNovyKatalog.Location = new System.Drawing.Point(279, 55);
            this.lblNovyKatalog.Name = "lblNovyKatalog";
            this.lblNovyKatalog.Size = new System.Drawing.Size(70, 13);
            this.lblNovyKatalog.TabIndex = 42;
            this.lblNovyKatalog.Text = "Nový katalog";
            // 
            // lblNovySoubor
            // 
            this.lblNovySoubor.AutoSize = true;
            this.lblNovySoubor.Location = new System.Drawing.Point(279, 9);
            this.lblNovySoubor.Name = "lblNovySoubor";
            this.lblNovySoubor.Size = new System.Drawing.Size(67, 13);
            this.lblNovySoubor.TabIndex = 41;
            this.lblNovySoubor.Text = "Nový soubor";
            // 
            // lblPuvodniKatalog
            // 
            this.lblPuvodniKatalog.AutoSize = true;
            this.lblPuvodniKatalog.Location = new System.Drawing.Point(31, 55);
            this.lblPuvodniKatalog.Name = "lblPuvodniKatalog";
            this.lblPuvodniKatalog.Size = new System.Drawing.Size(86, 13);
            this.lblPuvodniKatalog.TabIndex = 40;
            this.lblPuvodniKatalog.Text = "Původní katalog";
            // 
            // lblPuvodniKapitola
            // 
            this.lblPuvodniKapitola.AutoSize = true;
            this.lblPuvodniKapitola.Location = new System.Drawing.Point(31, 103);
            this.lblPuvodniKapitola.Name = "lblPuvodniKapitola";
            this.lblPuvodniKapitola.Size = new System.Drawing.Size(88, 13);
            this.lblPuvodniKapitola.TabIndex = 39;
            this.lblPuvodniKapitola.Text = "Původní kapitola";
            // 
            // lblPuvodniSoubor
            // 
            this.lblPuvodniSoubor.AutoSize = true;
            this.lblPuvodniSoubor.Location = new System.Drawing.Point(31, 9);
            this.lblPuvodniSoubor.Name = "lblPuvodniSoubor";
            this.lblPuvodniSoubor.Size = new System.Drawing.Size(83, 13);
            this.lblPuvodniSoubor.TabIndex = 38;
            this.lblPuvodniSoubor.Text = "Původní soubor";
            // 
            // txtKapitolaNew
            // 
            this.txtKapitolaNew.Location = new System.Drawing.Point(266, 123);
            this.txtKapitolaNew.MaxLength = 80;
            this.txtKapitolaNew.Name = "txtKapitolaNew";
            this.txtKapitolaNew.Size = new System.Drawing.Size(191, 20);
            this.txtKapitolaNew.TabIndex = 3;
            this.txtKapitolaNew.TextChanged += new System.EventHandler(this.txtKapitolaNew_TextChanged);
            // 
            // txtKatalogNew
            // 
            this.txtKatalogNew.Location = new System.Drawing.Point(266, 75);
            this.txtKatalogNew.MaxLength = 80;
            this.txtKatalogNew.Name = "txtKatalogNew";
            this.txtKatalogNew.Size = new System.Drawing.Size(191, 20);
            this.txtKatalogNew.TabIndex = 2;
            this.txtKatalogNew.TextChanged += new System.EventHandler(this.txtKatalogNew_TextChanged);
            // 
            // txtSouborNew
            // 
            this.txtSouborNew.Location = new System.Drawing.Point(266, 28);
            this.txtSouborNew.MaxLength = 80;
            this.txtSouborNew.Name = "txtSouborNew";
            this.txtSouborNew.Size = new System.Drawing.Size(191, 20);
            this.txtSouborNew.TabIndex = 1;
            this.txtSouborNew.TextChanged += new System.EventHandler(this.txtSouborNew_TextChanged);
            // 
            // txtKapitolaOld
            // 
            this.txtKapitolaOld.Location = new System.Drawing.Point(19, 123);
            this.txtKapitolaOld.MaxLength = 80;
            this.txtKapitolaOld.Name = "txtKapitolaOld";
            this.txtKapitolaOld.ReadOnly = true;
            this.txtKapitolaOld.Size = new System.Drawing.Size(191, 20);
            this.txtKapitolaOld.TabIndex = 8;
            // 
            // txtKatalogOld
            // 
            this.txtKatalogOld.Location = new System.Drawing.Point(19, 75);
            this.txtKatalogOld.MaxLength = 80;
            this.txtKatalogOld.Name = "txtKatalogOld";
            this.txtKatalogOld.ReadOnly = true;
            this.txtKatalogOld.Size = new System.Drawing.Size(191, 20);
            this.txtKatalogOld.TabIndex = 7;
            // 
            // txtSouborOld
            // 
            this.txtSouborOld.Location = new System.Drawing.Point(19, 28);
            this.txtSouborOld.MaxLength = 80;
            this.txtSouborOld.Name = "txtSouborOld";
            this.txtSouborOld.ReadOnly = true;
            this.txtSouborOld.Size = new System.Drawing.Size(191, 20);
            this.txtSouborOld.TabIndex = 6;
            // 
            // butPriradit
            // 
            this.butPriradit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butPriradit.BackColor = System.Drawing.Color.Aquamarine;
            this.butPriradit.Location = new System.Drawing.Point(20, 154);
            this.butPriradit.Name = "butPriradit";
            this.butPriradit.Size = new System.Drawing.Size(90, 23);
            this.butPriradit.TabIndex = 4;
            this.butPriradit.Text = "Přiřadit";
            this.butPriradit.UseVisualStyleBackColor = false;
            this.butPriradit.Click += new System.EventHandler(this.butPriradit_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butZavrit.Location = new System.Drawing.Point(367, 154);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 5;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // comboKapitola
            // 
            this.comboKapitola.BackColor = System.Drawing.Color.LightCyan;
            this.comboKapitola.FormattingEnabled = true;
            this.comboKapitola.Location = new System.Drawing.Point(266, 123);
            this.comboKapitola.Name = "comboKapitola";
            this.comboKapitola.Size = new System.Drawing.Size(191, 21);
            this.comboKapitola.TabIndex = 46;
            this.comboKapitola.Visible = false;
            // 
            // comboSoubor
            // 
            this.comboSoubor.BackColor = System.Drawing.Color.LightCyan;
            this.comboSoubor.FormattingEnabled = true;
            this.comboSoubor.Location = new System.Drawing.Point(266, 28);
            this.comboSoubor.Name = "comboSoubor";
            this.comboSoubor.Size = new System.Drawing.Size(191, 21);
            this.comboSoubor.TabIndex = 44;
            this.comboSoubor.Visible = false;
            this.comboSoubor.TextChanged += new System.EventHandler(this.comboSoubor_TextChanged);
            // 
            // comboKatalog
            // 
            this.comboKatalog.BackColor = System.Drawing.Color.LightCyan;
            this.comboKatalog.FormattingEnabled = true;
            this.comboKatalog.Location = new System.Drawing.Point(266, 75);
            this.comboKatalog.Name = "comboKatalog";
            this.comboKatalog.Size = new System.Drawing.Size(191, 21);
            this.comboKatalog.TabIndex = 45;
            this.comboKatalog.Visible = false;
            this.comboKatalog.TextChanged += new System.EventHandler(this.comboKatalog_TextChanged);
            // 
            // AssignmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(477, 185);
            this.Controls.Add(this.comboKapitola);
            this.Controls.Add(this.comboSoubor);
            this.Controls.Add(this.comboKatalog);
            this.Controls.Add(this.lblNovaKapitola);
            this.Controls.Add(this.lblNovyKatalog);
            this.Controls.Add(this.lblNovySoubor);
            this.Controls.Add(this.lblPuvodniKatalog);
            this.Controls.Add(this.lblPuvodniKapitola);
            this.Controls.Add(this.lblPuvodniSoubor);
            this.Controls.Add(this.txtKapitolaNew);
            this.Controls.Add(this.txtKatalogNew);
            this.Controls.Add(this.txtSouborNew);
            this.Controls.Add(this.txtKapitolaOld);
            this.Controls.Add(this.txtKatalogOld);
            this.Controls.Add(this.txtSouborOld);
            this.Controls.Add(this.butPriradit);
            this.Controls.Add(this.butZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(477, 185);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(477, 185);
            this.Name = "NovaKapitola";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nová kapitola";
            this.Load += new System.EventHandler(this.AssignmentForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button butPriradit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.TextBox txtSouborOld;
        private System.Windows.Forms.TextBox txtKatalogOld;
        private System.Windows.Forms.TextBox txtKapitolaOld;
        private System.Windows.Forms.TextBox txtSouborNew;
        private System.Windows.Forms.TextBox txtKatalogNew;
        private System.Windows.Forms.TextBox txtKapitolaNew;
        private System.Windows.Forms.Label lblPuvodniSoubor;
        private System.Windows.Forms.Label lblPuvodniKapitola;
        private System.Windows.Forms.Label lblPuvodniKatalog;
        private System.Windows.Forms.Label lblNovySoubor;
        private System.Windows.Forms.Label lblNovyKatalog;
        private System.Windows.Forms.Label lblNovaKapitola;
        /// <summary>
        /// The three combo boxes sit at the same positions as the txt...New boxes and start hidden,
        /// so only one set shows at a time; AssignmentForm_Load switches the sets when UseTextInput
        /// is false.
        /// </summary>
        private System.Windows.Forms.ComboBox comboKapitola;
        private System.Windows.Forms.ComboBox comboSoubor;
        private System.Windows.Forms.ComboBox comboKatalog;

        /// <summary>
        /// Určuje, zda se má do CB načítat hodnota nebo se má do TB vpisovat hodnota.
        /// </summary>
        public bool UseTextInput = true;
        /// <summary>
        /// List s daty z zenrilin.ptr z Data\Katalogy.
        /// </summary>
        private System.Collections.Generic.List<TextTriple> entries = new System.Collections.Generic.List<TextTriple>();
        /// <summary>
        /// Scratch lists of distinct values that FillComboBox clears and rebuilds on every call;
        /// they hold no state between calls.
        /// </summary>
        private System.Collections.Generic.List<string> files = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> catalogs = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> chapters = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Hodnota, kterou se předvyplní všechna pole s původními hodnotami
        /// </summary>
        private string presetValue = string.Empty;

        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        /// <param name="appFolder">Adresář smodulem</param>
        /// <param name="texts">Zdroj textů pro formulář</param>
        /// <param name="backgroundColor">Barva pozadí</param>
        /// <param name="buttonColor">Barva tlačítek</param>
        /// <param name="textBoxColor">Barva textových polí</param>
        /// <param name="originalFile">Původní soubor formuláře</param>
        /// <param name="originalCatalog">Původní katalog formuláře</param>
        /// <param name="originalChapter">Původní kapitola formuláře</param>
        /// <param name="useTextInput">Zadávání do textboxů místo výběru z comboboxů</param>
        /// <param name="presetValue">Hodnota pro předvyplnění původních hodnot</param>
        public AssignmentForm(string appFolder, LocalizedTexts texts,
            System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor, System.Drawing.Color textBoxColor
            , string originalFile, string originalCatalog, string originalChapter, bool useTextInput
            , string presetValue)
        {
            this.AppFolder = appFolder;

            // Texts2 ends up referring to the passed texts object, because the second assignment
            // replaces the new instance.
            this.Texts2 = new LocalizedTexts();
            this.Texts2 = texts;

            this.BackgroundColor = backgroundColor;
            this.ButtonColor = buttonColor;
            this.TextBoxColor = textBoxColor;

            // These three properties hold the original triple until butPriradit_Click overwrites
            // them with the chosen triple, so after an OK result they carry the new values.
            this.Manufacturer = originalFile;
            this.Series = originalCatalog;
            this.Variant2 = originalChapter;

            this.UseTextInput = useTextInput;

            this.presetValue = presetValue;

            // The controls only exist after InitializeComponent, so the tooltip handlers below
            // must be attached after this call.
            InitializeComponent();

            // These handlers run after the designer-attached ones, so for the New boxes
            // RemoveSpecialChars runs first and the tooltip reflects the altered text.
            this.txtSouborOld.TextChanged += (s, ev) =>
            {
                UpdateTextBoxTooltip(txtSouborOld);
            };

            this.txtKatalogOld.TextChanged += (s, ev) =>
            {
                UpdateTextBoxTooltip(txtKatalogOld);
            };

            this.txtKapitolaOld.TextChanged += (s, ev) =>
            {
                UpdateTextBoxTooltip(txtKapitolaOld);
            };

            this.txtSouborNew.TextChanged += (s, ev) =>
            {
                UpdateTextBoxTooltip(txtSouborNew);
            };

            this.txtKatalogNew.TextChanged += (s, ev) =>
            {
                UpdateTextBoxTooltip(txtKatalogNew);
            };

            this.txtKapitolaNew.TextChanged += (s, ev) =>
            {
                UpdateTextBoxTooltip(txtKapitolaNew);
            };
        }

        private void AssignmentForm_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Any exception during setup is swallowed, which can leave the form partly configured;
            // the cursor is still reset afterwards.
            try
            {
                ApplyColorTheme();
                SetCaptions();

                HookComboAndTextContextMenus(Texts2.NoOffer, null);

                if (this.UseTextInput)
                { //Textboxy

                    //Předvyplní textboxy starýma hodnotama
                    if (!string.IsNullOrEmpty(this.presetValue))
                    {
                        // With a preset value only the read-only Original boxes get it and the New
                        // boxes stay empty, so the user must fill all three before Assign passes
                        // validation.
                        this.txtSouborOld.Text = this.presetValue;
                        this.txtKatalogOld.Text = this.presetValue;
                        this.txtKapitolaOld.Text = this.presetValue;
                    }
                    else
                    {
                        // The chained assignment shows the original in both columns, so pressing
                        // Assign without edits returns the same triple.
                        this.txtSouborNew.Text = this.txtSouborOld.Text = this.Manufacturer;
                        this.txtKatalogNew.Text = this.txtKatalogOld.Text = this.Series;
                        this.txtKapitolaNew.Text = this.txtKapitolaOld.Text = this.Variant2;
                    }
                }
                else
                {//Comboboxy

                    //Předvyplní textboxy starýma hodnotama
                    if (!string.IsNullOrEmpty(this.presetValue))
                    {
                        this.txtSouborOld.Text = this.presetValue;
                        this.txtKatalogOld.Text = this.presetValue;
                        this.txtKapitolaOld.Text = this.presetValue;
                    }
                    else
                    {
                        this.txtSouborOld.Text = this.Manufacturer;
                        this.txtKatalogOld.Text = this.Series;
                        this.txtKapitolaOld.Text = this.Variant2;
                    }
                    //Přepínani na combo boxy
                    this.comboSoubor.Visible = true;
                    this.comboKatalog.Visible = true;
                    this.comboKapitola.Visible = true;

                    this.txtSouborNew.Visible = false;
                    this.txtKatalogNew.Visible = false;
                    this.txtKapitolaNew.Visible = false;

                    // Entries are read once per Load; if reading fails, LoadEntries still returns
                    // whatever it collected, so the combos may offer only the blank item.
                    this.entries = this.LoadEntries();

                    // The order matters because setting comboSoubor.Text fires
                    // comboSoubor_TextChanged, which refills comboKatalog and clears its text.
                    // Setting comboKatalog.Text then fires comboKatalog_TextChanged, which refills
                    // comboKapitola and clears it. For an original A/B/C, the catalog list for A
                    // is built, B is set, then the chapters for A and B are built and C is set.
                    this.FillComboBox(this.comboSoubor);
                    this.comboSoubor.Text = this.Manufacturer;

                    this.FillComboBox(this.comboKatalog);
                    this.comboKatalog.Text = this.Series;

                    this.FillComboBox(this.comboKapitola);
                    this.comboKapitola.Text = this.Variant2;
                }
                ConfigureToolTipTimings();
            }
            catch
            {
            }//Konec TRY
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Popisuje prvky formuláře
        /// </summary>
        private void SetCaptions()
        {
            // If Texts2 or one of its texts throws, the labels assigned before the failure keep
            // the new captions and the rest keep their designer captions.
            try
            {
                this.Text = this.Texts2.CreateNewChapter;
                lblPuvodniSoubor.Text = this.Texts2.OriginalFile;
                lblPuvodniKatalog.Text = this.Texts2.OriginalCatalog;
                lblPuvodniKapitola.Text = this.Texts2.OriginalChapter;
                lblNovySoubor.Text = this.Texts2.NewFile;
                lblNovyKatalog.Text = this.Texts2.NewCatalog;
                lblNovaKapitola.Text = this.Texts2.NewChapter;
                butPriradit.Text = this.Texts2.Assign;
                butZavrit.Text = this.Texts2.Close;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult Cancel; setting it here too makes the
        /// result explicit before Close.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Only empty strings are rejected, so a field holding just spaces counts as filled.
        /// </summary>
        private void butPriradit_Click(object sender, EventArgs e)
        {
            //Načtení textboxů
            if (this.UseTextInput)
            {
                if (string.IsNullOrEmpty(this.txtSouborNew.Text) || string.IsNullOrEmpty(this.txtKatalogNew.Text)
                    || string.IsNullOrEmpty(this.txtKapitolaNew.Text))
                {
                    // The early return keeps the dialog open and leaves Manufacturer, Series and
                    // Variant2 unchanged.
                    System.Windows.Forms.MessageBox.Show(this.Texts2.AllFieldsRequired, string.Empty,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    this.Manufacturer = this.txtSouborNew.Text;
                    this.Series = this.txtKatalogNew.Text;
                    this.Variant2 = this.txtKapitolaNew.Text;
                }
            }
            else
            { //Načtení combo boxů
                if (string.IsNullOrEmpty(this.comboSoubor.Text) || string.IsNullOrEmpty(this.comboKatalog.Text)
                    || string.IsNullOrEmpty(this.comboKapitola.Text))
                {
                    System.Windows.Forms.MessageBox.Show(this.Texts2.AllFieldsRequired, string.Empty,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // Text is used rather than SelectedItem, and the combos keep the default
                    // editable style, so a value typed in but absent from the list is also
                    // accepted.
                    this.Manufacturer = this.comboSoubor.Text;
                    this.Series = this.comboKatalog.Text;
                    this.Variant2 = this.comboKapitola.Text;
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txtSouborNew_TextChanged(object sender, System.EventArgs e)
        {
            // Each keystroke in a New box passes through RemoveSpecialChars, which may change the
            // text and so fire this event again.
            this.RemoveSpecialChars(this.txtSouborNew);
        }

        private void txtKatalogNew_TextChanged(object sender, EventArgs e)
        {
            this.RemoveSpecialChars(this.txtKatalogNew);
        }

        private void txtKapitolaNew_TextChanged(object sender, EventArgs e)
        {
            this.RemoveSpecialChars(this.txtKapitolaNew);
        }

        /// <summary>
        /// A new file invalidates the dependent choices, so the catalog list is rebuilt for it and
        /// both dependent texts are cleared. Clearing comboKatalog.Text fires
        /// comboKatalog_TextChanged in turn, which rebuilds the chapter list for an empty catalog.
        /// The != checks skip setting text that is already empty.
        /// </summary>
        private void comboSoubor_TextChanged(object sender, EventArgs e)
        {
            this.FillComboBox(this.comboKatalog);
            if (this.comboKatalog.Text != string.Empty)
            {
                this.comboKatalog.Text = string.Empty;
            }

            if (this.comboKapitola.Text != string.Empty)
            {
                this.comboKapitola.Text = string.Empty;
            }
        }

        /// <summary>
        /// Rebuilds the chapter list for the current file and catalog pair and clears any chapter
        /// already chosen.
        /// </summary>
        private void comboKatalog_TextChanged(object sender, EventArgs e)
        {
            this.FillComboBox(this.comboKapitola);
            if (this.comboKapitola.Text != string.Empty)
            {
                this.comboKapitola.Text = string.Empty;
            }
        }

        /// <summary>
        /// Chooses what to list by the control's Name string, so renaming a combo in the designer
        /// leaves it with only the blank item. Each list starts with an empty item and then adds
        /// distinct values from entries, found by a linear scan with exact, case-sensitive
        /// comparison.
        /// </summary>
        private void FillComboBox(System.Windows.Forms.ComboBox comboBox)
        {
            comboBox.Items.Clear();
            comboBox.Items.Add(string.Empty);

            if (comboBox.Name == "comboSoubor")
            {
                this.files.Clear();
                foreach (TextTriple entry in entries)
                {
                    bool found = false;
                    foreach (string existing in this.files)
                    {
                        if (existing == entry.FirstValue)
                        {
                            found = true;
                        }
                    }

                    if (!found)
                    {
                        this.files.Add(entry.FirstValue);
                    }
                }

                foreach (string item in this.files)
                {
                    comboBox.Items.Add(item);
                }
            }

            // Takes catalogs only from entries whose first field equals the current file text.
            // With entries A;X;1, A;X;2, A;Y;1 and B;Z;3 and file A selected, the list is X and Y.
            if (comboBox.Name == "comboKatalog")
            {
                this.catalogs.Clear();
                foreach (TextTriple entry in entries)
                {
                    if (this.comboSoubor.Text == entry.FirstValue)
                    {
                        bool found = false;
                        foreach (string existing in this.catalogs)
                        {
                            if (existing == entry.SecondValue)
                            {
                                found = true;
                            }
                        }

                        if (!found)
                        {
                            this.catalogs.Add(entry.SecondValue);
                        }
                    }
                }

                foreach (string item in this.catalogs)
                {
                    comboBox.Items.Add(item);
                }
            }

            // Takes chapters only from entries that match both the file and the catalog. With the
            // same entries, file A and catalog X, the list is 1 and 2.
            if (comboBox.Name == "comboKapitola")
            {
                this.chapters.Clear();

                foreach (TextTriple entry in entries)
                {
                    if (this.comboSoubor.Text == entry.FirstValue && this.comboKatalog.Text == entry.SecondValue)
                    {
                        bool found = false;
                        foreach (string existing in this.chapters)
                        {
                            if (existing == entry.ThirdValue)
                            {
                                found = true;
                            }
                        }

                        if (!found)
                        {
                            this.chapters.Add(entry.ThirdValue);
                        }
                    }
                }

                foreach (string item in this.chapters)
                {
                    comboBox.Items.Add(item);
                }
            }

            // Sorting after the items are added reorders them in place. The empty string sorts
            // ahead of the others, so the blank item stays first.
            comboBox.Sorted = true;
        }

        /// <summary>
        /// Načte data z zenrilin.ptr do listu
        /// </summary>
        private System.Collections.Generic.List<TextTriple> LoadEntries()
        {
            // Returns the entries parsed so far even when reading fails partway, because result is
            // returned after the catch.
            System.Collections.Generic.List<TextTriple> result = new System.Collections.Generic.List<TextTriple>();
            try
            {
                // The path is built by plain concatenation, so AppFolder is expected without a
                // trailing backslash.
                System.IO.StreamReader reader =
                    new System.IO.StreamReader(this.AppFolder + "\\Katalogy\\Zenrilin.ptr");
                string line = "";
                string[] parts = null;

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    // Empty lines are skipped. A non-empty line with fewer than three
                    // semicolon-separated fields throws on the index, and reading stops at that
                    // line.
                    if (!string.IsNullOrEmpty(line))
                    {
                        // Only the first three fields are used, so A;B;C;D yields the triple A, B,
                        // C.
                        parts = line.Split(';');
                        TextTriple entry = new TextTriple();
                        entry.FirstValue = System.Convert.ToString(parts[0]);
                        entry.SecondValue = System.Convert.ToString(parts[1]);
                        entry.ThirdValue = System.Convert.ToString(parts[2]);

                        result.Add(entry);
                    }
                }
                reader.Close();
            }

            catch (Exception ex)
            {
                // The full exception text is shown to the user and Load continues with the partial
                // list.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), string.Empty,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            return result;
        }
    }
}

#pragma warning restore 1591

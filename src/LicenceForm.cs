/*
 * Shows a borderless activation dialog. It builds a machine-specific serial string from
 * management-query identifiers and the machine name, lets the user copy that serial out and paste
 * a licence string in, and on activation checks the licence before rewriting the Eula.ptr file in
 * the settings folder. The constructor stores the folder, texts and colours. Load then themes the
 * form, adds context menus, localises captions, builds the two marker strings and fills the serial
 * box. EncodeValue produces every identifier segment of the serial and is reused by the activation
 * check, so both depend on the same token members. Buttons and context-menu items share the copy
 * and paste helpers, and the dialog reports its outcome through DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Management;

namespace Zenrilin
{
    public class LicenceForm : CollectionForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.Button butAktivovat;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblLicenceNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.TextBox txtLicenceCislo;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butVlozit;
        /// <summary>
        /// Red status label, empty until txtLicenceCislo_TextChanged fills it.
        /// </summary>
        private System.Windows.Forms.Label lblNeniLicencniCislo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls, loads smallImageList from resources and wires the
        /// Load, TextChanged and click handlers. CreateContextMenus picks images from this list by
        /// position, so reordering it changes the menu icons. The serial box is read-only, so its
        /// text comes only from LicenceForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenceForm));
            this.txtLicenceCislo = new System.Windows.Forms.TextBox();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblLicenceNumber = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.butAktivovat = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.butKopirovat = new System.Windows.Forms.Button();
            this.butVlozit = new System.Windows.Forms.Button();
            this.lblNeniLicencniCislo = new System.Windows.Forms.Label();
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
            // txtLicenceCislo
            // 
            this.txtLicenceCislo.Location = new System.Drawing.Point(110, 66);
            this.txtLicenceCislo.MaxLength = 3000;
            this.txtLicenceCislo.Name = "txtLicenceCislo";
            this.txtLicenceCislo.Size = new System.Drawing.Size(584, 20);
            this.txtLicenceCislo.TabIndex = 3;
            this.txtLicenceCislo.TextChanged += new System.EventHandler(this.txtLicenceCislo_TextChanged);
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(110, 26);
            this.txtSerialNumber.MaxLength = 2000;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(584, 20);
            this.txtSerialNumber.TabIndex = 1;
            // 
            // lblLicenceNumber
            // 
            this.lblLicenceNumber.AutoSize = true;
            this.lblLicenceNumber.Location = new System.Drawing.Point(18, 69);
            this.lblLicenceNumber.Name = "lblLicenceNumber";
            this.lblLicenceNumber.Size = new System.Drawing.Size(75, 13);
            this.lblLicenceNumber.TabIndex = 10;
            this.lblLicenceNumber.Text = "Licenční číslo";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(18, 29);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(71, 13);
            this.lblSerialNumber.TabIndex = 9;
            this.lblSerialNumber.Text = "Serial number";
            // 
            // butAktivovat
            // 
            this.butAktivovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butAktivovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butAktivovat.Location = new System.Drawing.Point(16, 103);
            this.butAktivovat.Name = "butAktivovat";
            this.butAktivovat.Size = new System.Drawing.Size(90, 23);
            this.butAktivovat.TabIndex = 5;
            this.butAktivovat.Text = "Aktivovat";
            this.butAktivovat.UseVisualStyleBackColor = false;
            this.butAktivovat.Click += new System.EventHandler(this.butAktivovat_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(700, 103);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 6;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // butKopirovat
            // 
            this.butKopirovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(700, 24);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new System.Drawing.Size(90, 23);
            this.butKopirovat.TabIndex = 2;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.butKopirovat_Click);
            // 
            // butVlozit
            // 
            this.butVlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butVlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butVlozit.Location = new System.Drawing.Point(700, 65);
            this.butVlozit.Name = "butVlozit";
            this.butVlozit.Size = new System.Drawing.Size(90, 23);
            this.butVlozit.TabIndex = 4;
            this.butVlozit.Text = "Vložit";
            this.butVlozit.UseVisualStyleBackColor = false;
            this.butVlozit.Click += new System.EventHandler(this.butVlozit_Click);
            // 
            // lblNeniLicencniCislo
            // 
            this.lblNeniLicencniCislo.AutoSize = true;
            this.lblNeniLicencniCislo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNeniLicencniCislo.ForeColor = System.Drawing.Color.Red;
            this.lblNeniLicencniCislo.Location = new System.Drawing.Point(127, 107);
            this.lblNeniLicencniCislo.Name = "lblNeniLicencniCislo";
            this.lblNeniLicencniCislo.Size = new System.Drawing.Size(0, 16);
            this.lblNeniLicencniCislo.TabIndex = 11;
            // 
            // LicencniCislo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(801, 138);
            this.Controls.Add(this.lblNeniLicencniCislo);
            this.Controls.Add(this.butVlozit);
            this.Controls.Add(this.butKopirovat);
            this.Controls.Add(this.txtLicenceCislo);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblLicenceNumber);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.butAktivovat);
            this.Controls.Add(this.butZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicencniCislo";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licenční číslo";
            this.Load += new System.EventHandler(this.LicenceForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Stores the settings folder, texts and colours before InitializeComponent runs.
        /// LicenceForm_Load and the click handlers read these members later, so Texts2 must carry
        /// every caption, searcher, property name and token member they use.
        /// </summary>
        public LicenceForm(string basePath, LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor)
        {
            AppFolder = basePath;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            InitializeComponent();
        }
        /// <summary>
        /// Closing here reports Cancel; OK is set only at the end of butAktivovat_Click.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Gives each box a one-item menu: Copy on the serial box, Paste on the licence box,
        /// reusing the helpers behind the buttons. Images 16 and 9 are positions in smallImageList
        /// as loaded by InitializeComponent, so this must run after it.
        /// </summary>
        private void CreateContextMenus()
        {
            txtSerialNumber.ContextMenuStrip = null;
            ContextMenuStrip serialMenu = new ContextMenuStrip();
            ToolStripMenuItem copyItem = new ToolStripMenuItem(Texts2.CopyText);
            copyItem.Image = smallImageList.Images[16];
            copyItem.Click += new EventHandler(CopyMenuItem_Click);
            serialMenu.Items.Add(copyItem);
            txtSerialNumber.ContextMenuStrip = serialMenu;

            txtLicenceCislo.ContextMenuStrip = null;
            ContextMenuStrip licenceMenu = new ContextMenuStrip();
            ToolStripMenuItem pasteItem = new ToolStripMenuItem(Texts2.PasteText);
            pasteItem.Image = smallImageList.Images[9];
            pasteItem.Click += new EventHandler(PasteMenuItem_Click);
            licenceMenu.Items.Add(pasteItem);
            txtLicenceCislo.ContextMenuStrip = licenceMenu;
        }
        private void CopyMenuItem_Click(object sender, EventArgs e)
        {
            CopySerialNumber();
        }
        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            PasteLicenceNumber();
        }
        private void butAktivovat_Click(object sender, EventArgs e)
        {
            // An empty licence leaves the dialog open with no message.
            if (string.IsNullOrEmpty(txtLicenceCislo.Text))
            {
                return;
            }
            // Rejects a licence identical to the serial; txtLicenceCislo_TextChanged shows the
            // first of these two texts live as the user types.
            if (txtSerialNumber.Text == txtLicenceCislo.Text)
            {
                MessageBox.Show(Texts2.sdferfskjdfjhsdfjkshdf + " " + Texts2.sdfrgfshkdjfjkdhfjkshdf, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The licence must be strictly longer than the serial. For example, a 60-character
            // serial rejects any licence of 60 characters or fewer.
            if (txtSerialNumber.Text.Length >= txtLicenceCislo.Text.Length)
            {
                MessageBox.Show(Texts2.dsffguzerfskdfjhsdkfh, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Line breaks are removed before splitting, so a licence pasted across several
                // lines splits the same way; "A/B/C" gives three parts.
                string[] parts = txtLicenceCislo.Text.Replace("\r\n", "").Split('/');
                int partCount = 0;
                foreach (string part in parts)
                {
                    partCount += 1;
                }
                // Split returns at least one element, so this rejects any licence that contains no
                // '/'.
                if (partCount < 2)
                {
                    MessageBox.Show(Texts2.dsffguzerfskdfjhsdkfh, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                try
                {
                    // The last part must equal the machine name encoded with an empty suffix,
                    // without the _x10 and version ending that the serial's machine segment
                    // carries. An exception during this comparison is swallowed and activation
                    // continues.
                    if (parts[partCount - 1] != EncodeValue(Environment.MachineName, ""))
                    {
                        MessageBox.Show(Texts2.sdgfjhsdgafhgsfj, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                catch 
                {
                
                }
                List<string> lines = new List<string>();
                // The whole file is read into memory first because the StreamWriter below
                // truncates the same path when it opens.
                StreamReader reader = new StreamReader(AppFolder + @"\Nastaveni\Eula.ptr");
                while (!reader.EndOfStream)
                {
                    lines.Add(reader.ReadLine());
                }
                reader.Close();
                StringBuilder content = new StringBuilder();
                using (StreamWriter writer = new StreamWriter(AppFolder + @"\Nastaveni\Eula.ptr"))
                {
                    foreach (string line in lines)
                    {
                        // Lines beginning with "EULA" are kept unconditionally.
                        if (line.StartsWith("EULA", StringComparison.Ordinal))
                        {
                            content.AppendLine(line);
                        }
                        else
                        {
                            // Other lines are dropped only when they have at least 10 characters
                            // and characters 6 to 9 equal ReportAuthor, which removes earlier
                            // entries for that marker. A 9-character line is always kept.
                            if (line.Length < 10 || line.Substring(6, 4) != ReportAuthor)
                            {
                                content.AppendLine(line);
                            }
                        }
                    }
                    // With "A/B/C" the file gains ReportFooter+A and ReportFooter+B, and C serves
                    // only the machine check above. With exactly two parts, only ReportFooter+A is
                    // written.
                    content.AppendLine(ReportFooter + parts[0]);
                    if (partCount > 2)
                    {
                        content.AppendLine(ReportFooter + parts[1]);
                    }
                    writer.Write(content.ToString());
                }
            }
            catch
            {
            }
            // Once the checks above pass, the dialog closes with OK, including when reading or
            // writing the file threw.
            DialogResult = DialogResult.OK;
            Close();
        }
        #region "EV"
        /// <summary>
        /// Builds the markers that activation relies on. ReportAuthor is compared with four
        /// characters of each file line, so it can only match when it is four characters long;
        /// ReportFooter prefixes each licence part written. LicenceForm_Load calls this before
        /// activation can run.
        /// </summary>
        private void BuildEulaMarkers()
        {
            ReportAuthor = DayCodeUpper + Texts2.MarkerPart1 + Texts2.MarkerPart2 + OwnerCodeUpper;
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.MarkerPart1 + RarityCode;
        }
        #endregion
        private void LicenceForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string version = "2.5.5.56";
            string separator = "_";
            // Order matters here: the menus take captions from Texts2 and images from the list
            // loaded in InitializeComponent, and the markers must exist before activation.
            ApplyColorTheme();
            CreateContextMenus();
            ApplyLanguage();
            BuildEulaMarkers();
            try
            {
                // Keeps the value from the last object returned; with no objects, primaryId stays
                // empty and the secondary path runs. A null property value makes ToString throw,
                // which sends control to the outer catch.
                ManagementObjectCollection primaryObjects = Texts2.PrimarySearcher.Get();
                string primaryId = string.Empty;
                foreach (ManagementObject item in primaryObjects)
                {
                    primaryId = item[Texts2.PrimaryIdProperty].ToString();
                }
                // A value made only of spaces counts as empty, but a non-blank value keeps its
                // inner spaces when encoded.
                string primaryIdTrimmed = primaryId.Replace(" ", "");
                if (string.IsNullOrEmpty(primaryIdTrimmed))
                {
                    primaryId = string.Empty;
                }
                // The primary id is used only when it is non-empty and lacks InvalidIdMarker. Each
                // source is tagged by its suffix: b10 for primary, c10 for secondary, a10 for
                // fallback, d10 for the default.
                if (primaryId.IndexOf(Texts2.InvalidIdMarker) == -1 && !string.IsNullOrEmpty(primaryId))
                {
                    txtSerialNumber.Text = EncodeValue(primaryId, separator + "b10");
                }
                else
                {
                    try
                    {
                        ManagementObjectCollection secondaryObjects = Texts2.SecondarySearcher.Get();
                        string secondaryId = string.Empty;
                        foreach (ManagementObject item in secondaryObjects)
                        {
                            secondaryId = item[Texts2.SecondaryIdProperty].ToString();
                        }
                        txtSerialNumber.Text = EncodeValue(secondaryId, separator + "c10");
                        // EncodeValue returns "" for an empty id, so an empty box here means the
                        // secondary query yielded nothing and the fallback source is tried.
                        if (string.IsNullOrEmpty(txtSerialNumber.Text))
                        {
                            // If the lookup yields a non-string, the cast throws; if it yields
                            // null, Replace throws.
                            string fallbackId = (string)Texts2.FallbackSource[Texts2.PrimaryIdProperty];
                            string fallbackIdTrimmed = fallbackId.Replace(" ", "");
                            if (string.IsNullOrEmpty(fallbackIdTrimmed))
                            {
                                fallbackId = string.Empty;
                            }
                            if (!string.IsNullOrEmpty(fallbackId))
                            {
                                txtSerialNumber.Text = EncodeValue(fallbackId, separator + "a10");
                            }
                            else
                            {
                                txtSerialNumber.Text = EncodeValue(Texts2.DefaultId, separator + "d10");
                            }
                        }
                    }
                    catch
                    {
                        // Runs the same fallback chain as above, used when the secondary query
                        // throws.
                        string fallbackId = (string)Texts2.FallbackSource[Texts2.PrimaryIdProperty];
                        string fallbackIdTrimmed = fallbackId.Replace(" ", "");
                        if (string.IsNullOrEmpty(fallbackIdTrimmed))
                        {
                            fallbackId = string.Empty;
                        }
                        if (!string.IsNullOrEmpty(fallbackId))
                        {
                            txtSerialNumber.Text = EncodeValue(fallbackId, separator + "a10");
                        }
                        else
                        {
                            txtSerialNumber.Text = EncodeValue(Texts2.DefaultId, separator + "d10");
                        }
                    }
                }
                // A non-blank fallback id is appended as an extra segment with suffix a10+, even
                // when that same id already formed the first segment through a10.
                try
                {
                    string extraId = (string)Texts2.FallbackSource[Texts2.PrimaryIdProperty];
                    string extraIdTrimmed = extraId.Replace(" ", "");
                    if (string.IsNullOrEmpty(extraIdTrimmed))
                    {
                        extraId = string.Empty;
                    }
                    if (!string.IsNullOrEmpty(extraId))
                    {
                        txtSerialNumber.Text = txtSerialNumber.Text + "/" + EncodeValue(extraId, separator + "a10+");
                    }
                }
                catch
                {
                    
                }
            }
            catch
            {
                // Reached when the primary path throws; it repeats the secondary-then-fallback
                // chain and the extra segment.
                try
                {
                    ManagementObjectCollection secondaryObjects = Texts2.SecondarySearcher.Get();
                    string secondaryId = string.Empty;
                    foreach (ManagementObject item in secondaryObjects)
                    {
                        secondaryId = item[Texts2.SecondaryIdProperty].ToString();
                    }
                    txtSerialNumber.Text = EncodeValue(secondaryId, separator + "c10");
                    if (string.IsNullOrEmpty(txtSerialNumber.Text))
                    {
                        string fallbackId = (string)Texts2.FallbackSource[Texts2.PrimaryIdProperty];
                        string fallbackIdTrimmed = fallbackId.Replace(" ", "");
                        if (string.IsNullOrEmpty(fallbackIdTrimmed))
                        {
                            fallbackId = string.Empty;
                        }
                        if (!string.IsNullOrEmpty(fallbackId))
                        {
                            txtSerialNumber.Text = EncodeValue(fallbackId, separator + "a10");
                        }
                        else
                        {
                            txtSerialNumber.Text = EncodeValue(Texts2.DefaultId, separator + "d10");
                        }
                    }
                    try
                    {
                        string extraId = (string)Texts2.FallbackSource[Texts2.PrimaryIdProperty];
                        string extraIdTrimmed = extraId.Replace(" ", "");
                        if (string.IsNullOrEmpty(extraIdTrimmed))
                        {
                            extraId = string.Empty;
                        }
                        if (!string.IsNullOrEmpty(extraId))
                        {
                            txtSerialNumber.Text = txtSerialNumber.Text + "/" + EncodeValue(extraId, separator + "a10+");
                        }
                    }
                    catch
                    {
                        
                    }
                }
                catch
                {
                    // When the secondary query also throws, the last resort uses FallbackDefaultId
                    // with suffix e10 instead of DefaultId with d10. If this throws as well, no id
                    // segment is set.
                    try
                    {
                    string fallbackId = (string)Texts2.FallbackSource[Texts2.PrimaryIdProperty];
                    string fallbackIdTrimmed = fallbackId.Replace(" ", "");
                    if (string.IsNullOrEmpty(fallbackIdTrimmed))
                    {
                        fallbackId = string.Empty;
                    }
                    if (!string.IsNullOrEmpty(fallbackId))
                    {
                        txtSerialNumber.Text = EncodeValue(fallbackId, separator + "a10");
                    }
                    else
                    {
                        txtSerialNumber.Text = EncodeValue(Texts2.FallbackDefaultId, separator + "e10");
                    }
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                // The machine name forms the final '/' segment, which butAktivovat_Click compares
                // against a licence's last part. If the id steps left the box empty, the serial
                // starts with '/'.
                txtSerialNumber.Text = txtSerialNumber.Text + @"/" + EncodeValue(Environment.MachineName, separator + @"x10");
            }
            catch
            {
            }
            // The version joins the machine segment directly with '_', so the serial ends in the
            // form <encoded name>_x10_<version>.
            txtSerialNumber.Text = txtSerialNumber.Text + separator + version;
            Cursor.Current = Cursors.Default;
        }
        private string EncodeValue(string value, string suffix)
        {
            string result = string.Empty;
            try
            {
                // Null or empty input returns "" without the suffix; LicenceForm_Load relies on
                // this to detect a missing id.
                if (!string.IsNullOrEmpty(value))
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        string ch = "";
                        // Each character is compared as a one-character string, so a token member
                        // longer than one character can never match.
                        ch = value.Substring(i, 1);
                    #region "Prevod"
                        // Tokens are tested in this order, and the first match wins. A match adds
                        // a fixed two-letter code, and any other character adds the single letter
                        // g. For example, a three-character value matching no token, with suffix
                        // "_b10", yields "ggg_b10".
                        if (ch == Texts2.PatternTokenQ2)
                        {
                            result += @"q2";
                        }
                        else if (ch == Texts2.PatternTokenWt)
                        {
                            result += @"wt";
                        }
                        else if (ch == Texts2.PatternTokenEe)
                        {
                            result += @"ee";
                        }
                        else if (ch == Texts2.PatternTokenRq)
                        {
                            result += @"rq";
                        }
                        else if (ch == PatternTokenFive)
                        {
                            result += @"tr";
                        }
                        else if (ch == PatternTokenSix)
                        {
                            result += @"z6";
                        }
                        else if (ch == PatternTokenSeven)
                        {
                            result += @"ud";
                        }
                        else if (ch == Texts2.PatternTokenI1)
                        {
                            result += @"i1";
                        }
                        else if (ch == Texts2.PatternTokenO8)
                        {
                            result += @"o8";
                        }
                        else if (ch == PatternTokenZero)
                        {
                            result += @"pw";
                        }
                        else if (ch == PatternTokenDash)
                        {
                            result += @"ax";
                        }
                        else if (ch == PatternTokenOLetter)
                        {
                            result += @"sm";
                        }
                        else if (ch == Texts2.PatternTokenD4)
                        {
                            result += @"d4";
                        }
                        else if (ch == PatternTokenMLetter)
                        {
                            result += @"f1";
                        }
                        else if (ch == PatternTokenALetter)
                        {
                            result += @"sn";
                        }
                        else if (ch == PatternTokenCLetter)
                        {
                            result += @"f2";
                        }
                        else if (ch == Texts2.PatternTokenBf)
                        {
                            result += @"bf";
                        }
                        else if (ch == Texts2.PatternTokenJ3)
                        {
                            result += @"j3";
                        }
                        else if (ch == PatternTokenFLetter)
                        {
                            result += @"xs";
                        }
                        else
                        {
                            result += "g";
                        }
                        #endregion
                    }
                    // The suffix is added only after the whole value is encoded. An exception
                    // mid-loop returns the partial encoding without it.
                    result += suffix;
                }
            }
            catch
            {
                
            }
            return result;
        }
        private void ApplyLanguage()
        {
            #region "Nastavení jazyka pro formulář LicencniCislo" 
            // If any text lookup throws, the remaining captions keep their designer values.
            try
            {
                Text = Texts2.LicenseNumber;
                lblSerialNumber.Text = Texts2.SerialNumber;
                lblLicenceNumber.Text = Texts2.LicenseNumber;
                butKopirovat.Text = Texts2.CopyText;
                butVlozit.Text = Texts2.PasteText;
                butAktivovat.Text = Texts2.Activate;
                butZavrit.Text = Texts2.Close;
            }
            catch
            {
            }
            #endregion
        }
        private void butKopirovat_Click(object sender, EventArgs e)
        {
            CopySerialNumber();
        }
        /// <summary>
        /// Shared by the Copy button and the serial box's menu; it leaves the whole serial selected
        /// after copying.
        /// </summary>
        private void CopySerialNumber()
        {
            Clipboard.SetText(txtSerialNumber.Text);
            txtSerialNumber.Focus();
            txtSerialNumber.Select(0, txtSerialNumber.Text.Length);
        }
        private void butVlozit_Click(object sender, EventArgs e)
        {
            PasteLicenceNumber();
        }
        /// <summary>
        /// Replaces the entire licence text with the clipboard text rather than inserting into it.
        /// This raises TextChanged, which updates the warning label.
        /// </summary>
        private void PasteLicenceNumber()
        {
            txtLicenceCislo.Text = Clipboard.GetText();
            txtLicenceCislo.Focus();
            txtLicenceCislo.Select(0, txtLicenceCislo.Text.Length);
        }
        private void txtLicenceCislo_TextChanged(object sender, EventArgs e)
        {
            // The label shows the warning only while the licence box holds exactly the serial; any
            // other text clears it.
            if (txtSerialNumber.Text == txtLicenceCislo.Text)
            {
                lblNeniLicencniCislo.Text = Texts2.sdferfskjdfjhsdfjkshdf;
                return;
            }
            lblNeniLicencniCislo.Text = string.Empty;
        }
    }
}

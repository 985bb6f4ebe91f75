/*
 * Lists records from the .ptr catalogs in the Katalogy folder and appends a line for each record
 * the user checks to a per-record .ptr file in the Obchod folder. NacistZakazniky keeps records
 * whose first field is Subscriber2Category or SubscriberCategory and whose field 54 is not
 * DigitOne, filtered by case-insensitive substring matches from three text boxes. Typing in a
 * filter restarts a 350 ms timer, which reloads the list once typing pauses. On Add,
 * ZkontrolovatPocet checks the quantity against the available count. Each checked display line is
 * then matched back to its raw record by field text, and SestavitRadek builds the line that is
 * written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Zenrilin
{
    /// <summary>
    /// Inherits from CollectionForm the properties set in the constructor, the field constants and
    /// the helper methods used below.
    /// </summary>
    public class AddCustomerForm : CollectionForm
    {
        private System.ComponentModel.IContainer components;
        private CheckedListBox listCheck;
        private Button butZavrit;
        private Button butPridat;
        private TextBox txtPocet;
        private Label lblPocet;
        private Label lblPocetDostupnych;
        private TextBox txtPocetDostupnych;
        private TextBox txtPrijmeni;
        private Label lblPrijmeni;
        private Label lblJmeno;
        private TextBox txtJmeno;
        private Label lblSberatelskeCislo;
        private TextBox txtSberatelskeCislo;
        private Timer timerNacistPolozku;

        /// <summary>
        /// Starts at -1, meaning no selection, so the first click on any item counts as a change
        /// and toggles that item.
        /// </summary>
        private int lastSelectedIndex = -1;
        /// <summary>
        /// Raw catalog lines for the items in listCheck. Items are sorted after loading, so entries
        /// line up with items by content, not by position.
        /// </summary>
        private List<string> matchingRecords = new List<string>();

        /// <summary>
        /// Stores the values that SestavitRadek copies into every output line. availableCount is
        /// later parsed with Convert.ToInt32 by ZkontrolovatPocet.
        /// </summary>
        public AddCustomerForm(string appFolder, LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor, 
            string manufacturer, string series, string variant, string availableCount, Int32 pageSize, string currentItemNumber, string itemKey, bool useFormattedCodes)
        {
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;

            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;

            Manufacturer = manufacturer;
            Series = series;
            Variant2 = variant;

            PageSize = pageSize;

            CurrentItemNumber = currentItemNumber;
            ItemKey = itemKey;
            UseFormattedCodes = useFormattedCodes;
            InitializeComponent();

            // Must follow InitializeComponent, which creates the text boxes. The tooltip handlers
            // are attached afterwards, so this initial text does not raise them.
            txtPocetDostupnych.Text = availableCount;
            txtPocet.TextChanged += new EventHandler((s, ev) => { UpdateTextBoxTooltip(txtPocet); });
            txtPocetDostupnych.TextChanged += new EventHandler((s, ev) => { UpdateTextBoxTooltip(txtPocetDostupnych); });
        }

        /// <summary>
        /// The first NacistZakazniky call runs with empty filters, and IndexOf("") returns 0, so
        /// every qualifying record is listed.
        /// </summary>
        private void AddCustomerForm_Load(object sender, EventArgs e)
        {
            ApplyColorTheme();
            uzivatelskerozhrani();
            NacistZakazniky();
            NastavitKontextoveMenu();
        }

        private void NastavitKontextoveMenu()
        {
            // Formatted codes get only the NoOffer menu. Otherwise each filter box gets the full
            // menu, with -1 passed as its index.
            if (UseFormattedCodes == true)
            {
                AddContextMenu(txtPrijmeni, null, Texts2.NoOffer);
                AddContextMenu(txtJmeno, null, Texts2.NoOffer);
                AddContextMenu(txtSberatelskeCislo, null, Texts2.NoOffer);
            }
            else
            {
                AddFullContextMenu(txtPrijmeni, -1, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtJmeno, -1, Texts2, UseFormattedCodes);
                AddFullContextMenu(txtSberatelskeCislo, -1, Texts2, UseFormattedCodes);
            }
        }

        /// <summary>
        /// Clears both collections before reloading, so repeated timer reloads do not accumulate
        /// duplicate items.
        /// </summary>
        private void NacistZakazniky()
        {
            matchingRecords.Clear();
            listCheck.Items.Clear();

            DirectoryInfo dir = new DirectoryInfo(AppFolder + "\\Katalogy\\");

            foreach (var fil in dir.GetFiles("*.ptr"))
            {
                string catalog = fil.Name;

                // Zenrilin.ptr is skipped even though it matches the pattern.
                if (catalog != "Zenrilin.ptr")
                {
                    StreamReader sr = new StreamReader(AppFolder + "\\Katalogy\\" + catalog);
                    string volbaRadku = "";

                    String[] usporadane = null;

                    while (!sr.EndOfStream) // nacteni dat
                    {
                        volbaRadku = sr.ReadLine();
                        if (!string.IsNullOrEmpty(volbaRadku))
                        {
                            usporadane = volbaRadku.Split(';');
                            // Field 0 holds the category. Lines in either accepted category must
                            // have at least 55 fields, because field 54 is read next.
                            if (usporadane[0].ToString() == Subscriber2Category || usporadane[0].ToString() == SubscriberCategory)
                            {
                                if (Convert.ToString(usporadane[54]) != DigitOne)
                                {
                                    // Every filter is applied together. An empty box matches any
                                    // value, so only the boxes that hold text narrow the list.
                                    if ((usporadane[7].ToLower().IndexOf(txtPrijmeni.Text.ToLower()) != -1) && (usporadane[8].ToLower().IndexOf(txtJmeno.Text.ToLower()) != -1) && (usporadane[35].ToLower().IndexOf(txtSberatelskeCislo.Text.ToLower()) != -1))
                                    {
                                        // Shows fields 7, 8, 11, 12, 35 and 4 joined by "; ", with
                                        // SemicolonMarker turned into commas. Fields A to F give
                                        // "A; B; C; D; E; F", and butPridat splits this text back
                                        // apart on ';'.
                                        listCheck.Items.Add((usporadane[7].ToString().Replace(SemicolonMarker, ",") + "; " + usporadane[8].ToString().Replace(SemicolonMarker, ",") + "; " + usporadane[11].ToString().Replace(SemicolonMarker, ",") + "; " + usporadane[12].ToString().Replace(SemicolonMarker, ",") + "; " + usporadane[35].ToString().Replace(SemicolonMarker, ",") + "; " + usporadane[4].ToString().Replace(SemicolonMarker, ",")));
                                        matchingRecords.Add(volbaRadku);
                                    }
                                }
                            }
                        }
                    }

                    sr.Close();
                }
            }
            // Sorting reorders the items after loading, which is why butPridat matches records by
            // text rather than by index.
            listCheck.Sorted = true;

        }

        /// <summary>
        /// Closes without writing anything and reports Cancel to the caller.
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void uzivatelskerozhrani()
        {
            lblPocet.Text = Texts2.Quantity;
            lblPocetDostupnych.Text = Texts2.AvailableQuantity;
            butPridat.Text = Texts2.dshgfuzfsjkdgfhsdgfsjd;
            butZavrit.Text = Texts2.Close;
        }

        /// <summary>
        /// Runs the quantity check with warnings shown first. If it fails, the method returns
        /// before the try block, so the form stays open.
        /// </summary>
        private void butPridat_Click(object sender, EventArgs e)
        {
            if (ZkontrolovatPocet(true) == false)
                return;
            // The finally block sets OK and closes the form even after an exception has been
            // reported.
            try
            {
                for (int i = 0; i < listCheck.Items.Count; i++)
                {
                    string[] radek = null;
                    bool vybrano = listCheck.GetItemChecked(i);
                    if (vybrano == true)
                    {
                        // Splitting "A; B; C; D; E; F" gives "A", " B", " C" and so on. That is
                        // why Substring(1) strips the leading space from parts 1 to 5 below.
                        radek = listCheck.Items[i].ToString().Split(';');
                        foreach (string knihy in matchingRecords)
                        {
                            string[] usporadane = null;
                            usporadane = knihy.Split(';');
                            // Checks every raw record against the checked line. Each record whose
                            // six shown fields match is written, so identical records are each
                            // written once.
                            if ((usporadane[7].Replace(SemicolonMarker, ",") == radek[0]) && (usporadane[8].Replace(SemicolonMarker, ",") == radek[1].Substring(1, radek[1].Length - 1)) && (usporadane[11].Replace(SemicolonMarker, ",") == radek[2].Substring(1, radek[2].Length - 1)) && (usporadane[12].Replace(SemicolonMarker, ",") == radek[3].Substring(1, radek[3].Length - 1)) && (usporadane[35].Replace(SemicolonMarker, ",") == radek[4].Substring(1, radek[4].Length - 1)) && (usporadane[4].Replace(SemicolonMarker, ",") == radek[5].Substring(1, radek[5].Length - 1)))
                            {
                                StringBuilder sb = new StringBuilder();
                                // The target file name joins fields 1, 2 and 3, then "_", field 4
                                // and ".ptr".
                                if (File.Exists(AppFolder + "\\Obchod\\" + usporadane[1] + usporadane[2] + usporadane[3] + "_" + usporadane[4] + ".ptr") == true)
                                {
                                    // When the file exists, its content is rebuilt. The lines
                                    // returned by ReadRecordsExcludingCategory for
                                    // CurrentItemNumber are written to Temp, followed by the new
                                    // line, and the Temp file is then copied over the Obchod file.
                                    List<string> kniha = ReadRecordsExcludingCategory(AppFolder + "\\Obchod\\" + usporadane[1] + usporadane[2] + usporadane[3] + "_" + usporadane[4] + ".ptr", CurrentItemNumber, false);

                                    // The writer overwrites, so a Temp file left behind by an
                                    // earlier failure is discarded.
                                    using (StreamWriter sw = new StreamWriter(AppFolder + "\\\\Temp\\\\" + usporadane[1] + usporadane[2] + usporadane[3] + "_" + usporadane[4] + ".ptr", false, Encoding.UTF8))
                                    {
                                        foreach (string radkyKnihy in kniha)
                                        {
                                            // The builder is cleared before each line, so each
                                            // write carries exactly one line and its newline.
                                            sb.Remove(0, sb.Length);
                                            sb.AppendLine(radkyKnihy);
                                            sw.Write(sb.ToString());
                                        }

                                        sb.Remove(0, sb.Length);
                                        sb.AppendLine(SestavitRadek(usporadane));

                                        sw.Write(sb.ToString());
                                        sw.Close();
                                    }

                                    string gger = AppFolder + "\\\\Temp\\\\" + usporadane[1] + usporadane[2] + usporadane[3] + "_" + usporadane[4] + ".ptr";
                                    string dsdf = AppFolder + "\\\\Obchod\\\\" + usporadane[1] + usporadane[2] + usporadane[3] + "_" + usporadane[4] + ".ptr";
                                    CopyFile(gger, dsdf);

                                    // The Temp copy is deleted once it has replaced the Obchod
                                    // file.
                                    DeleteFile(AppFolder + "\\\\Temp\\\\" + usporadane[1] + usporadane[2] + usporadane[3] + "_" + usporadane[4] + ".ptr");
                                }
                                else
                                {
                                    // Append mode creates the file when it does not exist, so the
                                    // first record for a target simply starts it.
                                    using (StreamWriter sw = new StreamWriter(AppFolder + "\\Obchod\\" + usporadane[1] + usporadane[2] + usporadane[3] + "_" + usporadane[4] + ".ptr", true, Encoding.UTF8))
                                    {
                                        sb.AppendLine(SestavitRadek(usporadane));
                                        sw.Write(sb.ToString());
                                        sw.Close();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { DialogResult = DialogResult.OK; Close(); }
        }

        /// <summary>
        /// Builds one line of FieldSeparator2-separated values. It starts with record fields 6, 4,
        /// 1, 2 and 3, then adds this form's context, the quantity in txtPocet and the current
        /// time. Empty fields are placeholders. AppendLine ends the line with a newline. If the
        /// record is too short, the exception is shown and an empty string is returned.
        /// </summary>
        private string SestavitRadek(String[] zaznam)
        {
            StringBuilder vystupni = new StringBuilder();
            try
            {
                vystupni.AppendLine(zaznam[6] + FieldSeparator2 + zaznam[4] + FieldSeparator2 + zaznam[1] + FieldSeparator2 + zaznam[2] + FieldSeparator2 + zaznam[3] + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + CurrentItemNumber + FieldSeparator2 + PageSize + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + ItemKey + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtPocet.Text + FieldSeparator2 + DateTime.Now.ToString() + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2);
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return vystupni.ToString();
        }

        /// <summary>
        /// A click that moves the selection toggles the check mark of the newly selected item.
        /// lastSelectedIndex stops a repeated event for the same index from toggling the mark back.
        /// Any selection change then triggers a recount.
        /// </summary>
        private void listCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lastSelectedIndex != listCheck.SelectedIndex)
            {
                lastSelectedIndex = listCheck.SelectedIndex;
                if (listCheck.SelectedIndex == -1)
                {
                    return;
                }
                bool vybrano = listCheck.GetItemChecked(listCheck.SelectedIndex);
                if (vybrano == true)
                {
                    listCheck.SetItemChecked(listCheck.SelectedIndex, false);
                }
                else
                {
                    listCheck.SetItemChecked(listCheck.SelectedIndex, true);
                }
            }
            ZkontrolovatPocet(false);
        }

        /// <summary>
        /// Returns false when warnings are requested and the quantity is empty or DigitZero.
        /// Without warnings, that case falls through. It also returns false when quantity times
        /// checked items exceeds the available count. For example, a quantity of 3 with 2 items
        /// checked needs 6, which fails against 5 available. Non-numeric text throws, and the catch
        /// shows the error and returns true.
        /// </summary>
        private Boolean ZkontrolovatPocet(Boolean zobrazitUpozorneni)
        {
            Boolean probehl = true;
            int pocet = 0;
            try
            {
                if (string.IsNullOrEmpty(txtPocet.Text) || (txtPocet.Text == DigitZero))
                {
                    if (zobrazitUpozorneni == true)
                    {
                        MessageBox.Show(Texts2.CannotAddPieceCountMissing, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                for (int i = 0; i < listCheck.Items.Count; i++)
                {
                    Boolean vybrano = listCheck.GetItemChecked(i);
                    if (vybrano == true)
                    {
                        pocet = pocet + 1;
                    }
                }
                if (!string.IsNullOrEmpty(txtPocet.Text))
                {
                    // This over-limit warning is shown even when zobrazitUpozorneni is false, so
                    // live edits and clicks also warn.
                    if (Convert.ToInt32(txtPocet.Text) * pocet > Convert.ToInt32(txtPocetDostupnych.Text))
                    {
                        // Chooses the message by the available count: exactly 1, 2 to 4, or 5 and
                        // more.
                        if (Convert.ToInt32(txtPocetDostupnych.Text) == 1)
                        {
                            MessageBox.Show(string.Format(Texts2.MaxLinkedItemFormat, txtPocetDostupnych.Text), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (Convert.ToInt32(txtPocetDostupnych.Text) < 5)
                        {
                            MessageBox.Show(string.Format(Texts2.MaxLinkedItemsFormat, txtPocetDostupnych.Text), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Texts2.MaxLinkedManyItemsFormat, txtPocetDostupnych.Text), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        probehl = false;
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return probehl;
        }

        /// <summary>
        /// Filters the input before the check, so the count test sees only the filtered text.
        /// </summary>
        private void txtPocet_TextChanged(object sender, EventArgs e)
        {
            FilterNumericTextBox(txtPocet);
            ZkontrolovatPocet(false);
        }

        private void txtPrijmeni_TextChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its 350 ms interval, so the reload happens
            // only after typing pauses.
            timerNacistPolozku.Enabled = false;
            timerNacistPolozku.Enabled = true;
            UpdateTextBoxTooltip(txtPrijmeni);
        }

        private void txtJmeno_TextChanged(object sender, EventArgs e)
        {
            timerNacistPolozku.Enabled = false;
            timerNacistPolozku.Enabled = true;
            UpdateTextBoxTooltip(txtJmeno);
        }

        private void txtSberatelskeCislo_TextChanged(object sender, EventArgs e)
        {
            timerNacistPolozku.Enabled = false;
            timerNacistPolozku.Enabled = true;
            UpdateTextBoxTooltip(txtSberatelskeCislo);
        }

        /// <summary>
        /// The timer stops itself first, so each pause in typing causes one reload.
        /// </summary>
        private void timerNacistPolozku_Tick(object sender, EventArgs e)
        {
            timerNacistPolozku.Enabled = false;
            NacistZakazniky();
        }

        /// <summary>
        /// Disposing components also disposes the timer, which was created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, wires the event handlers and sets the timer interval
        /// to 350 ms. The form is created without a border and is centered on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddCustomerForm));
            this.listCheck = new System.Windows.Forms.CheckedListBox();
            this.butZavrit = new System.Windows.Forms.Button();
            this.butPridat = new System.Windows.Forms.Button();
            this.txtPocet = new System.Windows.Forms.TextBox();
            this.lblPocet = new System.Windows.Forms.Label();
            this.lblPocetDostupnych = new System.Windows.Forms.Label();
            this.txtPocetDostupnych = new System.Windows.Forms.TextBox();
            this.txtPrijmeni = new System.Windows.Forms.TextBox();
            this.lblPrijmeni = new System.Windows.Forms.Label();
            this.lblJmeno = new System.Windows.Forms.Label();
            this.txtJmeno = new System.Windows.Forms.TextBox();
            this.lblSberatelskeCislo = new System.Windows.Forms.Label();
            this.txtSberatelskeCislo = new System.Windows.Forms.TextBox();
            this.timerNacistPolozku = new System.Windows.Forms.Timer(this.components);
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
            // listCheck
            // 
            this.listCheck.FormattingEnabled = true;
            this.listCheck.Location = new System.Drawing.Point(5, 35);
            this.listCheck.Name = "listCheck";
            this.listCheck.Size = new System.Drawing.Size(419, 334);
            this.listCheck.TabIndex = 4;
            this.listCheck.SelectedIndexChanged += new System.EventHandler(this.listCheck_SelectedIndexChanged);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(328, 375);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 8;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // butPridat
            // 
            this.butPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPridat.BackColor = System.Drawing.Color.Aquamarine;
            this.butPridat.Location = new System.Drawing.Point(12, 375);
            this.butPridat.Name = "butPridat";
            this.butPridat.Size = new System.Drawing.Size(90, 23);
            this.butPridat.TabIndex = 5;
            this.butPridat.Text = "Přidat";
            this.butPridat.UseVisualStyleBackColor = false;
            this.butPridat.Click += new System.EventHandler(this.butPridat_Click);
            // 
            // txtPocet
            // 
            this.txtPocet.Location = new System.Drawing.Point(148, 377);
            this.txtPocet.Name = "txtPocet";
            this.txtPocet.Size = new System.Drawing.Size(43, 20);
            this.txtPocet.TabIndex = 6;
            this.txtPocet.TextChanged += new System.EventHandler(this.txtPocet_TextChanged);
            // 
            // lblPocet
            // 
            this.lblPocet.AutoSize = true;
            this.lblPocet.Location = new System.Drawing.Point(107, 381);
            this.lblPocet.Name = "lblPocet";
            this.lblPocet.Size = new System.Drawing.Size(35, 13);
            this.lblPocet.TabIndex = 8;
            this.lblPocet.Text = "Počet";
            // 
            // lblPocetDostupnych
            // 
            this.lblPocetDostupnych.Location = new System.Drawing.Point(205, 374);
            this.lblPocetDostupnych.Name = "lblPocetDostupnych";
            this.lblPocetDostupnych.Size = new System.Drawing.Size(63, 27);
            this.lblPocetDostupnych.TabIndex = 10;
            this.lblPocetDostupnych.Text = "Počet dostupných";
            // 
            // txtPocetDostupnych
            // 
            this.txtPocetDostupnych.Location = new System.Drawing.Point(279, 377);
            this.txtPocetDostupnych.Name = "txtPocetDostupnych";
            this.txtPocetDostupnych.ReadOnly = true;
            this.txtPocetDostupnych.Size = new System.Drawing.Size(43, 20);
            this.txtPocetDostupnych.TabIndex = 7;
            // 
            // txtPrijmeni
            // 
            this.txtPrijmeni.Location = new System.Drawing.Point(61, 8);
            this.txtPrijmeni.Name = "txtPrijmeni";
            this.txtPrijmeni.Size = new System.Drawing.Size(76, 20);
            this.txtPrijmeni.TabIndex = 1;
            this.txtPrijmeni.TextChanged += new System.EventHandler(this.txtPrijmeni_TextChanged);
            // 
            // lblPrijmeni
            // 
            this.lblPrijmeni.AutoSize = true;
            this.lblPrijmeni.Location = new System.Drawing.Point(7, 12);
            this.lblPrijmeni.Name = "lblPrijmeni";
            this.lblPrijmeni.Size = new System.Drawing.Size(48, 13);
            this.lblPrijmeni.TabIndex = 12;
            this.lblPrijmeni.Text = "Příjmení";
            // 
            // lblJmeno
            // 
            this.lblJmeno.AutoSize = true;
            this.lblJmeno.Location = new System.Drawing.Point(143, 12);
            this.lblJmeno.Name = "lblJmeno";
            this.lblJmeno.Size = new System.Drawing.Size(38, 13);
            this.lblJmeno.TabIndex = 14;
            this.lblJmeno.Text = "Jméno";
            // 
            // txtJmeno
            // 
            this.txtJmeno.Location = new System.Drawing.Point(188, 10);
            this.txtJmeno.Name = "txtJmeno";
            this.txtJmeno.Size = new System.Drawing.Size(76, 20);
            this.txtJmeno.TabIndex = 2;
            this.txtJmeno.TextChanged += new System.EventHandler(this.txtJmeno_TextChanged);
            // 
            // lblSberatelskeCislo
            // 
            this.lblSberatelskeCislo.Location = new System.Drawing.Point(270, 6);
            this.lblSberatelskeCislo.Name = "lblSberatelskeCislo";
            this.lblSberatelskeCislo.Size = new System.Drawing.Size(69, 26);
            this.lblSberatelskeCislo.TabIndex = 16;
            this.lblSberatelskeCislo.Text = "Sběratelské číslo";
            this.lblSberatelskeCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSberatelskeCislo
            // 
            this.txtSberatelskeCislo.Location = new System.Drawing.Point(342, 8);
            this.txtSberatelskeCislo.Name = "txtSberatelskeCislo";
            this.txtSberatelskeCislo.Size = new System.Drawing.Size(76, 20);
            this.txtSberatelskeCislo.TabIndex = 3;
            this.txtSberatelskeCislo.TextChanged += new System.EventHandler(this.txtSberatelskeCislo_TextChanged);
            // 
            // timerNacistPolozku
            // 
            this.timerNacistPolozku.Interval = 350;
            this.timerNacistPolozku.Tick += new System.EventHandler(this.timerNacistPolozku_Tick);
            // 
            // AddCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 404);
            this.Controls.Add(this.lblSberatelskeCislo);
            this.Controls.Add(this.txtSberatelskeCislo);
            this.Controls.Add(this.lblJmeno);
            this.Controls.Add(this.txtJmeno);
            this.Controls.Add(this.lblPrijmeni);
            this.Controls.Add(this.txtPrijmeni);
            this.Controls.Add(this.lblPocetDostupnych);
            this.Controls.Add(this.txtPocetDostupnych);
            this.Controls.Add(this.lblPocet);
            this.Controls.Add(this.txtPocet);
            this.Controls.Add(this.butPridat);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.listCheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PridatZakaznika";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přidat zákazníka";
            this.Load += new System.EventHandler(this.AddCustomerForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Edits the per-card print settings kept in NastaveniUniverzalniA.ptr under the application
 * folder, with one semicolon-separated line per card. On load, the combo box is filled with the
 * first field of every line. Each change of the combo text re-reads the file and fills the print
 * name, ten descriptions and the 7–10 count from the matching line. Saving first checks the
 * required fields and that no other card uses the same print name. It then rebuilds the whole file
 * in the Temp folder, replacing this card's line, and copies it back. The radio buttons decide
 * which description boxes stay visible, and the buttons close the form with OK or Cancel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class SettingsForm : CollectionForm
    {                 
        /// <summary>
        /// Inicializace nastaveni univerzalniho tisku
        /// </summary> 
        /// <param name="aktualniPrace">aktualni cesta k distribucnimu adresari</param>
        /// <param name="e_zrdrojejazyku">struktura s texty pro formular</param>
        /// <param name="barvaPozadi">barva pozadi</param>
        /// <param name="barvaTlacitek">barva tlacitek</param>
        /// <param name="barvaTextboxu">barva textboxu</param>
        public SettingsForm(String aktualniPrace, LocalizedTexts e_zrdrojejazyku, Color barvaPozadi,
            Color barvaTlacitek, Color barvaTextboxu)
        {                      
            // These base-class members are set before the controls exist. The Load handler reads
            // them later for the theme and captions, and every file path below is built from
            // AppFolder.
            AppFolder = aktualniPrace;
            Texts2 = new LocalizedTexts();
            Texts2 = e_zrdrojejazyku;
            BackgroundColor = barvaPozadi;
            ButtonColor = barvaTlacitek;
            TextBoxColor = barvaTextboxu;
                               
            InitializeComponent();
        }

        /// <summary>
        /// Inicializace formulare
        /// </summary> 
        private void NastaveniUniverzalniA_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Any exception during setup is swallowed, which leaves the form partly initialised
            // without a message; the cursor is reset afterwards either way.
            try
            {
                ApplyColorTheme();
                // Checking rb10 raises rbPocet_CheckedChanged, so all ten description boxes are
                // visible before the captions are filled in.
                rb10.Checked = true ;
                nastavitTitulky();
                // nacistKarty shows its own errors in a message box, so only failures in the
                // earlier steps reach the empty catch.
                nacistKarty();
            }
            catch 
            {
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Nacteni nastaveni ze souboru
        /// </summary>
        private void nacistKarty()
        {
            try
            {
                // The blank first entry lets the user choose an empty card name, which makes
                // nacistDataKarty reset the boxes.
                comboVybratKartu.Items.Add("");

                // With no settings file, the list holds only the blank entry.
                if (IsFileMissing(AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr" ))
                {
                    return;
                }

                System.IO.StreamReader aaa = new System.IO.StreamReader(AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr");
                String radku = "";
                String[] radkuArr = null;

                while (!aaa.EndOfStream)
                {
                    radku = aaa.ReadLine();
                    // Empty lines, such as the trailing blank line ulozit writes, are skipped.
                    if (!string.IsNullOrEmpty(radku))
                    {
                        radkuArr = radku.Split(';');
                        // Only the card name is listed; for a line "A;Invoice;..." the item added
                        // is "A".
                        comboVybratKartu.Items.Add(radkuArr[0].ToString());
                    }
                }
                aaa.Close();

                // Sorting after all the adds keeps the blank entry first, because an empty string
                // sorts before any name.
                comboVybratKartu.Sorted = true;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }

        /// <summary>
        /// Vyprazdneni textboxu
        /// </summary>
        /// <param name="o_vybratKarty">True zda je zadano true vyprazdni se i combobox</param>
        private void vyprazdnitPolozky(bool o_vybratKarty)
        {
            // Passing false keeps the card name, which nacistDataKarty still needs while matching
            // lines. Clearing it would raise comboVybratKartu_TextChanged and load again.
            if (o_vybratKarty)
            {
                comboVybratKartu.Text = string.Empty;
            }

            txtProTisk.Text = string.Empty;
            txtProTisk.Text = string.Empty;
            txtPolozka1.Text = string.Empty;
            txtPolozka2.Text = string.Empty;
            txtPolozka3.Text = string.Empty;
            txtPolozka4.Text = string.Empty;
            txtPolozka5.Text = string.Empty;
            txtPolozka6.Text = string.Empty;
            txtPolozka7.Text = string.Empty;
            txtPolozka8.Text = string.Empty;
            txtPolozka9.Text = string.Empty;
            txtPolozka10.Text = string.Empty;
            // If rb10 was not checked, this raises rbPocet_CheckedChanged and every description
            // box becomes visible again.
            rb10.Checked = true;
        }

        /// <summary>
        /// Kontrola vyplneni radek pro popis
        /// </summary>
        /// <returns>True pokud bude vse ok</returns>
        private bool kontrolaVyplneniPopisuTisku()
        {
            // Nothing changes f_ok, so this check always returns true; its only effect is the
            // ShowTextBoxError call for txtProTisk.
            bool f_ok = true;

            ShowTextBoxError(txtProTisk, Texts2.RequiredField, RequiredErrorProvider, 241, null);

            return f_ok;
        }

        /// <summary>
        /// Kontrola zda je vybrana karta pro univerzalni tisk zda jiz nepouziva popis pole
        /// </summary>
        /// <returns>False pokud je vyber v poradku</returns>
        private bool jePopisPouzit()
        {
            // Returns true when another card already uses this print name. A missing file means no
            // conflict.
            bool f_chyba = false;
            try
            {
                if (!IsFileMissing(AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr"))
                {
                    System.IO.StreamReader aaa = new System.IO.StreamReader(AppFolder + @"\Nastaveni\NastaveniUniverzalniA.ptr");
                    String radku = "";
                    String[] radkuArr = null;

                    while (!aaa.EndOfStream)
                    {
                        radku = aaa.ReadLine();
                        if (!string.IsNullOrEmpty(radku))
                        {
                            radkuArr = radku.Split(';');
                            // Both fields compare case-insensitively. Example: with lines
                            // "A;Invoice;..." and "B;Invoice;...", saving card A as "invoice"
                            // conflicts with B but not with A's own line. A warning appears for
                            // each conflicting line. A line without a semicolon throws on field 1,
                            // and the catch treats that as a conflict.
                            if ((radkuArr[0].ToString().ToLower() != comboVybratKartu.Text.ToLower()) &&
                                (radkuArr[1].ToString().ToLower() == txtProTisk.Text.ToLower()))
                            {                        
                                f_chyba = true;
                                txtProTisk.BackColor = Color.OrangeRed;
                                MessageBox.Show(Texts2.DuplicatePrintEntry, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    aaa.Close();
                }
            }
            catch (Exception ee)
            {
                // A read error counts as a conflict, so ulozit stops before it writes anything.
                f_chyba = true;
                MessageBox.Show(ee.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           

            return f_chyba;
        }

        /// <summary>
        /// Ulozeni dat
        /// </summary>
        /// <returns>False pokud je chyba</returns>
        private bool ulozit()
        {
            bool f_ok = true;
            try
            {
                // The duplicate check runs before the temp file is opened, so a conflict leaves
                // both files untouched.
                if (jePopisPouzit())
                {
                    return false;
                }   
                StringBuilder apg_zapis = new StringBuilder();
               
                // The new file is written completely in the Temp folder, and the settings file is
                // only touched afterwards, by the copy below.
                using (var apk_radkuZapsat = new StreamWriter(AppFolder + @"\\Temp\\NastaveniUniverzalniA.ptr", false, Encoding.UTF8))
                {
                    String ss;
                    ss = String.Empty;
                    // The record has 23 fields: index 0 is the card name, 1 the print name, 2–11
                    // the ten descriptions, 12–21 empty, and 22 the count. nacistDataKarty reads
                    // these same indexes after splitting on ';'.
                    ss = ss + comboVybratKartu.Text + FieldSeparator2;
                    ss = ss + txtProTisk.Text + FieldSeparator2;
                    ss = ss + txtPolozka1.Text + FieldSeparator2;
                    ss = ss + txtPolozka2.Text + FieldSeparator2;
                    ss = ss + txtPolozka3.Text + FieldSeparator2;
                    ss = ss + txtPolozka4.Text + FieldSeparator2;
                    ss = ss + txtPolozka5.Text + FieldSeparator2;
                    ss = ss + txtPolozka6.Text + FieldSeparator2;
                    ss = ss + txtPolozka7.Text + FieldSeparator2;
                    ss = ss + txtPolozka8.Text + FieldSeparator2;
                    ss = ss + txtPolozka9.Text + FieldSeparator2;
                    ss = ss + txtPolozka10.Text + FieldSeparator2;
                    // These ten empty fields keep the count at index 22.
                    ss = ss + "" + FieldSeparator2;
                    ss = ss + "" + FieldSeparator2;
                    ss = ss + "" + FieldSeparator2;
                    ss = ss + "" + FieldSeparator2;
                    ss = ss + "" + FieldSeparator2;
                    ss = ss + "" + FieldSeparator2;
                    ss = ss + "" + FieldSeparator2;
                    ss = ss + "" + FieldSeparator2;
                    ss = ss + "" + FieldSeparator2;
                    ss = ss + "" + FieldSeparator2;
                    // Only one count is written, taken from the first checked button in the order
                    // 10, 9, 8, 7.
                    if (rb10.Checked == true)
                    {
                        ss = ss + "10" + FieldSeparator2;
                    }
                    else if (rb9.Checked == true)
                    {
                        ss = ss + "9" + FieldSeparator2;
                    }
                    else if (rb8.Checked == true)
                    {
                        ss = ss + "8" + FieldSeparator2;
                    }
                    else if (rb7.Checked == true)
                    {
                        ss = ss + "7" + FieldSeparator2;
                    }

                    // Lines for other cards are carried over unchanged. This card's old line is
                    // dropped so the new one replaces it; the match ignores case, so saving "a"
                    // removes an old "A" line.
                    if (!IsFileMissing(AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr"))
                    {
                        System.IO.StreamReader aaa = new System.IO.StreamReader(AppFolder + @"\Nastaveni\NastaveniUniverzalniA.ptr");
                        String radku = "";
                        String[] radkuArr = null;

                        while (!aaa.EndOfStream)
                        {
                            radku = aaa.ReadLine();
                            if (!string.IsNullOrEmpty(radku))
                            {
                                radkuArr = radku.Split(';');
                                if (radkuArr[0].ToString().ToLower() != comboVybratKartu.Text.ToLower())
                                {
                                    apg_zapis.AppendLine(radku);
                                }
                            }
                        }
                        aaa.Close();
                    }
                    // Line breaks are stripped so the record stays on one line. AppendLine already
                    // ends it, so the extra CR/LF leaves a blank final line, which the readers
                    // skip.
                    apg_zapis.AppendLine(ss.Replace("\n","").Replace("\r", "") );
                    apk_radkuZapsat.Write(apg_zapis.ToString() + "\r\n");
                    apk_radkuZapsat.Close();
                }

                // The temp file is deleted only after the copy. An exception in either step is
                // shown and makes the method return false.
                CopyFile(AppFolder + @"\\Temp\\NastaveniUniverzalniA.ptr", AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr");
                DeleteFile(AppFolder + @"\\Temp\\NastaveniUniverzalniA.ptr");
            }
            catch (Exception eex)
            {
                f_ok = false;
                MessageBox.Show(eex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return f_ok;
        }

        /// <summary>
        /// Nacteni dat k vybrane karte
        /// </summary>
        /// <returns>False pokud je chyba</returns>
        private bool nacistDataKarty()
        {
            // Returns true when a line for the current card name is found. The file is re-read on
            // every call, and comboVybratKartu_TextChanged calls this on each change of the combo
            // text.
            bool f_exist = false;
            try
            {
                if (IsFileMissing(AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr"))
                {
                    return false;
                }
                System.IO.StreamReader aaa = new System.IO.StreamReader(AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr");
                String radku = "";
                String[] radkuArr = null;

                while (!aaa.EndOfStream)
                {
                    radku = aaa.ReadLine();
                    if (!string.IsNullOrEmpty(radku))
                    {
                        radkuArr = radku.Split(';');
                        // Names match case-insensitively. If several lines match, the last one
                        // read fills the boxes.
                        if (radkuArr[0].ToString().ToLower() == comboVybratKartu.Text.ToLower())
                        {
                            // A matching line too short to reach index 22 throws, and the catch
                            // only shows the error, with the boxes filled so far left as they are.
                            txtProTisk.Text = radkuArr[1].ToString();
							txtPolozka1.Text = radkuArr[2].ToString();
                            txtPolozka2.Text = radkuArr[3].ToString();
                            txtPolozka3.Text = radkuArr[4].ToString();
                            txtPolozka4.Text = radkuArr[5].ToString();
                            txtPolozka5.Text = radkuArr[6].ToString();
                            txtPolozka6.Text = radkuArr[7].ToString();
                            txtPolozka7.Text = radkuArr[8].ToString();
                            txtPolozka8.Text = radkuArr[9].ToString();
                            txtPolozka9.Text = radkuArr[10].ToString();
                            txtPolozka10.Text = radkuArr[11].ToString();

                            // A count other than 7, 8, 9 or 10 leaves the current radio selection
                            // unchanged.
                            if (radkuArr[22].ToString() == "7")
                            {
                                rb7.Checked = true;
                            }
                            else if (radkuArr[22].ToString() == "8")
                            {
                                rb8.Checked = true;
                            }
                            else if (radkuArr[22].ToString() == "9")
                            {
                                rb9.Checked = true;
                            }
                            else if (radkuArr[22].ToString() == "10")
                            {
                                rb10.Checked = true;
                            }
                            f_exist = true; 
                        }
                        else if (!f_exist)
                        {
                            // Until a match is found, each non-matching line resets the boxes and
                            // captions; after a match, later lines leave them alone. So an unknown
                            // or empty name ends with cleared boxes holding the numbered
                            // placeholder descriptions.
                            vyprazdnitPolozky(false);
                            nastavitTitulky();
                        }
                    }
                }
                
                aaa.Close();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

                return f_exist;
        }

        /// <summary>
        /// Kontrola textboxu,comboboxu
        /// </summary>
        /// <returns>False pokud jsou vyplneny nespravne polozky</returns>
        private bool kontrolaPovinnychUdaju()
        {            
            bool l_ok = true;

            // Both fields are checked before returning, so each empty one gets its error mark and
            // orange-red background in the same pass.
            if (String.IsNullOrEmpty(comboVybratKartu.Text) ||
                String.IsNullOrEmpty(txtProTisk.Text))
            {
                if (String.IsNullOrEmpty(comboVybratKartu.Text))
                {
                    ShowComboBoxError(comboVybratKartu, Texts2.RequiredField, TextErrorProvider, 241, null);
                    comboVybratKartu.BackColor = Color.OrangeRed;
                }
                if (string.IsNullOrEmpty(txtProTisk.Text))
                {
                    ShowTextBoxError(txtProTisk, Texts2.RequiredField, RequiredErrorProvider, 241, null);
                    txtProTisk.BackColor = Color.OrangeRed;
                }

                l_ok = false ;
            }
            else
            {
                // When both fields are filled, the result comes from kontrolaVyplneniPopisuTisku.
                l_ok = kontrolaVyplneniPopisuTisku();
            }
                
            return l_ok;
        }

        /// <summary>
        /// Skryti popisu polozek
        /// </summary>
        private void zobrazitPolozky()
        {
            // Only boxes 5, 8 and 10 change visibility. For example, rb8 hides 5 and 8 and leaves
            // eight boxes (1–4, 6, 7, 9 and 10). Hidden boxes keep their text and ulozit still
            // saves it. The flow panel closes the gaps they leave.
            if (rb10.Checked == true)
            {
                txtPolozka10.Visible = true;
                txtPolozka8.Visible = true;
                txtPolozka5.Visible = true;
            }
            else if (rb9.Checked == true)
            {
                txtPolozka10.Visible = true;
                txtPolozka8.Visible = true;
                txtPolozka5.Visible = false;
            }
            else if (rb8.Checked == true)
            {
                txtPolozka10.Visible = true;
                txtPolozka8.Visible = false;
                txtPolozka5.Visible = false;
            }
            else if (rb7.Checked == true)
            {
                txtPolozka10.Visible = false;
                txtPolozka8.Visible = false;
                txtPolozka5.Visible = false;
            }
        }

        /// <summary>
        /// Titulky
        /// </summary>
        private void nastavitTitulky()
        {
            // If Texts2 is null, the first assignment throws and the empty catch leaves every
            // caption as it was.
            try
            {
                //  formular
                this.Text = Texts2.Settings;
                lblVybratKartu.Text = Texts2.SelectCard;
                lblProTisk.Text = Texts2.ForPrint;
                // These numbered placeholders overwrite any loaded descriptions, which is why
                // nacistDataKarty calls this only while no card has matched.
                txtPolozka1.Text = Texts2.Description + "1";
                txtPolozka2.Text = Texts2.Description + "2";
                txtPolozka3.Text = Texts2.Description + "3";
                txtPolozka4.Text = Texts2.Description + "4";
                txtPolozka5.Text = Texts2.Description + "5";
                txtPolozka6.Text = Texts2.Description + "6";
                txtPolozka7.Text = Texts2.Description + "7";
                txtPolozka8.Text = Texts2.Description + "8";
                txtPolozka9.Text = Texts2.Description + "9";
                txtPolozka10.Text = Texts2.Description + "10";
                lblPocet.Text = Texts2.Quantity;               
                butVyprazdnit.Text = Texts2.Empty;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Zavreni formu
        /// </summary>
        private void butZavrit_Click(object sender, EventArgs e)
        {
            // Closes without saving and leaves PendingEntry and PendingImagePath untouched.
            this.DialogResult = DialogResult.Cancel ;           
            this.Close();
        }

        /// <summary>
        /// Kontrola povinnych udaju a nasledne ulozeni dat
        /// </summary>
        private void butUlozitAZavrit_Click(object sender, EventArgs e)
        {
            // The && operator short-circuits, so ulozit runs only after validation passes. If
            // either step fails, the form stays open with the reason already shown.
            if (kontrolaPovinnychUdaju() &&
                ulozit())
            {
                // The caller gets the print name in PendingEntry and the card name in
                // PendingImagePath.
                PendingEntry = txtProTisk.Text;
                PendingImagePath = comboVybratKartu.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Vyprazdneni textboxu
        /// </summary>
        private void butVyprazdnit_Click(object sender, EventArgs e)
        {
            // Clearing the combo text raises comboVybratKartu_TextChanged, which reloads with an
            // empty name. The call below restores the placeholder descriptions in every case,
            // including when there is no settings file.
            vyprazdnitPolozky(true);
            nastavitTitulky();
        }

        /// <summary>
        /// Zobrazeni udaju k vybrane karte
        /// </summary>
        private void comboVybratKartu_TextChanged(object sender, EventArgs e)
        {
            // The helper is called only when the width differs from 241, the value passed to it,
            // and the background then returns to the theme colour. The card lookup after it runs
            // on every change, including while typing.
            if (!string.IsNullOrEmpty(comboVybratKartu.Text) && comboVybratKartu.Width != 241)
            {
                ShowComboBoxError(comboVybratKartu, Texts2.RequiredField, TextErrorProvider, 241, null);
                comboVybratKartu.BackColor = TextBoxColor;
            }
            nacistDataKarty();
        }

        /// <summary>
        /// Pokud je zadan popis uprava barvy
        /// </summary>
        private void txtProTisk_TextChanged(object sender, EventArgs e)
        {
            // An empty print name keeps whatever colour validation set. Any text restores the
            // theme colour, after the same width check the combo handler uses.
            if (!string.IsNullOrEmpty(txtProTisk.Text))
            {
                if (txtProTisk.Width != 241)
                {
                    ShowTextBoxError(txtProTisk, Texts2.RequiredField, RequiredErrorProvider, 241, null);
                }

                txtProTisk.BackColor = TextBoxColor;
            }
        }

        /// <summary>
        /// Skryti ci zviditelneni polozek s popisem dle vyberu radio buttonu
        /// </summary>    
        private void rbPocet_CheckedChanged(object sender, EventArgs e)
        {
            // This is raised for both the button being cleared and the one being checked.
            // zobrazitPolozky reads the current state, so both calls give the same result.
            zobrazitPolozky();
        }	  	
    }
}

namespace Zenrilin {
    using System;

    public class PrintRecipeForm : CollectionForm
    {
        #region konstruktor & init

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chkNahled;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butTisknout;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.CheckBox chkTisknoutIngredience;
        private System.Windows.Forms.CheckBox chkTisknoutPostup;
        private System.Windows.Forms.CheckBox chkTisknoutNasobeneIngredience;
        private System.Windows.Forms.CheckBox chkTisknoutPodrobnosti;
        private System.Windows.Forms.CheckBox chkTisknoutPoznamku;
        private System.Windows.Forms.CheckBox chkTisknoutEvidencniCislo;
        private System.Windows.Forms.CheckBox chkTisknoutHodnoceni;
        private System.Windows.Forms.CheckBox chkTisknoutNarocnost;
        private System.Windows.Forms.CheckBox chkTisknoutCeny;
        private System.Windows.Forms.CheckBox chkTisknoutNazev;
        private System.Windows.Forms.CheckBox chkTisknoutProTisk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton rbTisknoutSeznam;
        private System.Windows.Forms.RadioButton rbTisknoutSeznamVelkyNahled;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private PrintData printData = new PrintData();
        public PrintRecipeForm(string appFolder, LocalizedTexts texts, System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor, System.Drawing.Color textBoxColor, PrintData data)
        {
            this.AppFolder = appFolder;
            this.Texts2 = new LocalizedTexts();
            Texts2 = texts;
            this.BackgroundColor = backgroundColor;
            this.ButtonColor = buttonColor;
            this.TextBoxColor = textBoxColor;
            printData = data;

            InitializeComponent();
        }

        private void PrintRecipeForm_Load(object sender, System.EventArgs e)

        {
            ApplyColorTheme();

            PadRecordLines();

            ApplyTexts();

            LoadSettings();
        }

        private void ApplyTexts()
        {
            try
            {
                Text = Texts2.Print;
                rbTisknoutSeznam.Text = Texts2.PrintList;
                rbTisknoutSeznamVelkyNahled.Text = Texts2.PrintListWithLargeImages;
                chkTisknoutNazev.Text = Texts2.PrintName;
                chkTisknoutProTisk.Text = Texts2.PrintForPrint;
                chkTisknoutPodrobnosti.Text = Texts2.PrintDetails;
                chkTisknoutHodnoceni.Text = Texts2.PrintRatings;
                chkTisknoutNarocnost.Text = Texts2.PrintDifficulty;
                chkTisknoutCeny.Text = Texts2.PrintPrices;
                chkTisknoutIngredience.Text = Texts2.PrintIngredients;
                chkTisknoutNasobeneIngredience.Text = Texts2.PrintMultiplyIngredients;
                chkTisknoutPostup.Text = Texts2.PrintProcess;
                chkTisknoutPoznamku.Text = Texts2.PrintNote;
                chkTisknoutEvidencniCislo.Text = Texts2.PrintRecordNumber;
                chkNahled.Text = Texts2.Preview;
                butTisknout.Text = Texts2.PrintShort;
                butUlozit.Text = Texts2.Save;
                butZavrit.Text = Texts2.Close;
            }
            catch
            {
                ;
            }
        }

        private void PrintAsText()
        {
            string text = String.Empty;

            if (chkTisknoutNazev.Checked == true)
            {
                text = printData.Name;
            }

            if (chkTisknoutProTisk.Checked == true)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    text = text + "\r\n";
                }

                text = text + Texts2.ForPrint + " " + 
                    printData.PrintType;
            }

            if (chkTisknoutPodrobnosti.Checked == true)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    text = text + "\r\n";
                }

                text = text + Texts2.ServingCount + ": " + 
                    printData.Servings;
                text = text + "\r\n" + Texts2.CaloriesPerServing + 
                    ": " + printData.Calories + " " + 
                    Texts2.Calorie + " " + printData.Joules + 
                    " " + Texts2.Joule;
                text = text + "\r\n" + Texts2.PreparationTime + ": " + 
                    printData.Hours + " " + Texts2.Hours
                    + " " + printData.Minutes + " " + Texts2.MinutesShort;
                text = text + "\r\n" + Texts2.Author + ": " + 
                    printData.Author;
                text = text + "\r\n" + Texts2.Preserve + ": " + 
                    printData.Storage;
                text = text + "\r\n" + Texts2.State + ": " + 
                    printData.Country;
                text = text + "\r\n" + Texts2.Freeze + ": " + 
                    printData.Freezing;
                text = text + "\r\n" + Texts2.Literature + ": " + 
                    printData.Literature;
            }

            if (chkTisknoutHodnoceni.Checked == true)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    text = text + "\r\n";
                }

                text = text + Texts2.RatingShort  + ": " + 
                    printData.Rating;
            }

            if (chkTisknoutNarocnost.Checked == true)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    text = text + "\r\n";
                }

                text = text + Texts2.DifficultyShort + ": " + 
                    printData.Difficulty;
            }

            if (chkTisknoutEvidencniCislo.Checked == true)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    text = text + "\r\n";
                }

                text = text + Texts2.RecordNumberShort + ": " +
                    printData.RegistrationNumber;
            }

            if (chkTisknoutIngredience.Checked == true)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    text = text + "\r\n\r\n";
                }

                text = text + printData.Ingredients;

                if (chkTisknoutCeny.Checked == true)
                {
                    text = text + "\r\n" + Texts2.Price + ": " +
                        printData.PricePerServing;
                }
            }

            if (chkTisknoutNasobeneIngredience.Checked == true)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    text = text + "\r\n\r\n";
                }

                text = text + printData.ScaledIngredients;

                if (chkTisknoutCeny.Checked == true)
                {
                    text = text + "\r\n" + Texts2.Price + 
                        ": " + printData.PriceAllServings;
                }
            }

            if (chkTisknoutPostup.Checked == true)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    text = text + "\r\n\r\n";
                }

                text = text + printData.Procedure;
            }

            if (chkTisknoutPoznamku.Checked == true)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    text = text + "\r\n\r\n";
                }

                text = text + printData.Note;
            }

            DeleteFile(AppFolder + @"\Temp\Recept.txt");
            WriteTextFile(AppFolder + @"\Temp\Recept.txt", text);

            if (!chkNahled.Checked)
            {
                PrintFile(AppFolder + @"\Temp\Recept.txt");
            }
            else
            {
                System.Diagnostics.Process.Start(AppFolder + @"\Temp\Recept.txt");
            }
        }

        private void PrintAsHtml()
        {
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            HtmlPageBuilder builder = new HtmlPageBuilder();
            string imageWidth = "310";
            string content = String.Empty;
            string imageBase = AppFolder + @"\Obrazky\" + printData.Part1 + 
                printData.Part2 + printData.Part3 + "_" + printData.RecipeId;

            if (!IsFileMissing(imageBase + "a.jpg"))
            {
                RecordLines[1] = imageBase + "a.jpg";
            }
            else if (!IsFileMissing(imageBase + "a.bmp"))
            {
                RecordLines[1] = imageBase + "a.bmp";
            }
            else if (!IsFileMissing(imageBase + "a.gif"))
            {
                RecordLines[1] = imageBase + "a.gif";
            }
            else if (!IsFileMissing(imageBase + "a.png"))
            {
                RecordLines[1] = imageBase + "a.png";
            }
            else if (!IsFileMissing(imageBase + "a.tif"))
            {
                RecordLines[1] = imageBase + "a.tif";
            }
            else
            {
                RecordLines[1] = "";
            }

            if (!IsFileMissing(imageBase + "b.jpg"))
            {
                RecordLines[2] = imageBase + "b.jpg";
            }
            else if (!IsFileMissing(imageBase + "b.bmp"))
            {
                RecordLines[2] = imageBase + "b.bmp";
            }
            else if (!IsFileMissing(imageBase + "b.gif"))
            {
                RecordLines[2] = imageBase + "b.gif";
            }
            else if (!IsFileMissing(imageBase + "b.png"))
            {
                RecordLines[2] = imageBase + "b.png";
            }
            else if (!IsFileMissing(imageBase + "b.tif"))
            {
                RecordLines[2] = imageBase + "b.tif";
            }
            else
            {
                RecordLines[2] = "";
            }

            string page = String.Empty;

            page = builder.BuildHtmlHeader();

            page = page.Replace("@Foto1", RecordLines[1].Replace(@"\", "/"));
            page = page.Replace("@Foto2", RecordLines[2].Replace(@"\", "/"));

            page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", imageWidth);
            page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", imageWidth);

            if (chkTisknoutNazev.Checked == true)
            {
                content = printData.Name;
            }

            if (chkTisknoutProTisk.Checked == true)
            {
                if (!String.IsNullOrEmpty(content))
                {
                    content = content + "<BR>";
                }

                content = content + Texts2.ForPrint + " " + 
                    printData.PrintType;
            }

            if (chkTisknoutPodrobnosti.Checked == true)
            {
                if (!String.IsNullOrEmpty(content))
                {
                    content = content + "<BR>";
                }

                content = content + Texts2.ServingCount + ": " + 
                    printData.Servings;
                content = content + "<BR>" + Texts2.CaloriesPerServing 
                    + ": " + printData.Calories + " " + Texts2.Calorie + 
                    " " + printData.Joules + " " + Texts2.Joule;
                content = content + "<BR>" + Texts2.PreparationTime + ": " + 
                    printData.Hours + " " + Texts2.Hours + " " + 
                    printData.Minutes + " " + Texts2.MinutesShort;
                content = content + "<BR>" + Texts2.Author + ": " + 
                    printData.Author;
                content = content + "<BR>" + Texts2.Preserve + ": " + 
                    printData.Storage;
                content = content + "<BR>" + Texts2.State + ": " + 
                    printData.Country;
                content = content + "<BR>" + Texts2.Freeze + ": " + 
                    printData.Freezing;
                content = content + "<BR>" + Texts2.Literature + ": " + 
                    printData.Literature;
            }

            if (chkTisknoutHodnoceni.Checked == true)
            {
                if (!String.IsNullOrEmpty(content))
                {
                    content = content + "<BR>";
                }

                content = content + Texts2.Ratings + ": " + 
                    printData.Rating;
            }

            if (chkTisknoutNarocnost.Checked == true)
            {
                if (!String.IsNullOrEmpty(content))
                {
                    content = content + "<BR>";
                }

                content = content + Texts2.Difficulty + ": " + 
                    printData.Difficulty;
            }

            if (chkTisknoutEvidencniCislo.Checked == true)
            {
                if (!String.IsNullOrEmpty(content))
                {
                    content = content + "<BR>";
                }

                content = content + Texts2.RecordNumberShort + ": " +
                    printData.RegistrationNumber;
            }

            if (chkTisknoutIngredience.Checked == true)
            {
                if (!String.IsNullOrEmpty(content))
                {
                    content = content + "<BR><BR>";
                }

                content = content + Texts2.Ingredients + "<BR>";
                content = content + printData.Ingredients.Replace("\r\n", "<BR>");

                if (chkTisknoutCeny.Checked == true)
                {
                    content = content + "<BR>" + Texts2.Price + 
                        ": " + printData.PricePerServing;
                }
            }

            if (chkTisknoutNasobeneIngredience.Checked == true)
            {
                if (!String.IsNullOrEmpty(content))
                {
                    content = content + "<BR><BR>";
                }

                content = content + Texts2.Ingredients + "<BR>";
                content = content + printData.ScaledIngredients.Replace("\r\n", "<BR>");

                if (chkTisknoutCeny.Checked == true)
                {
                    content = content + "<BR>" + Texts2.Price + 
                        ": " + printData.PriceAllServings;
                }
            }

            if (chkTisknoutPostup.Checked == true)
            {
                if (!String.IsNullOrEmpty(content))
                {
                    content = content + "<BR><BR>";
                }

                content = content + Texts2.Process + "<BR>";
                content = content + printData.Procedure;
            }

            if (chkTisknoutPoznamku.Checked == true)
            {
                if (!String.IsNullOrEmpty(content))
                {
                    content = content + "<BR><BR>";
                }

                content = content + Texts2.Note + "<BR>";
                content = content + printData.Note;
            }

            content = content + "<BR><BR>";

            page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", 
                FormatExportText(content, 0, true));

            html.AppendLine(page);
            html.AppendLine(builder.BuildHtmlFooter());

            string fileName = AppFolder + @"\Temp\SeznamRecept.html";

            DeleteFile(fileName);
            WriteTextFile(fileName, html.ToString().Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " "));

            if (!chkNahled.Checked)
            {
                PrintFile(fileName);
            }
            else
            {
                System.Diagnostics.Process.Start(fileName);
            }
        }

        private void butTisknout_Click(object sender, System.EventArgs e)
        {
            SaveSettings();

            if (rbTisknoutSeznam.Checked == true)
            {
                PrintAsText();
            }
            else
            {
                PrintAsHtml();
            }
        }

        private void SetDefaults()
        {
            rbTisknoutSeznam.Checked = true;

            System.Windows.Forms.Control control = null;
            while ((control = GetNextControl(control, true)) != null)
            {
                if (control is System.Windows.Forms.CheckBox)
                {
                    ((System.Windows.Forms.CheckBox)control).Checked = true;
                }
            }
        }

        private bool LoadSettings()
        {
            bool bl = false;

            try
            {
                if (!IsFileMissing(AppFolder + @"\\Nastaveni\\TiskRecept.ptr"))
                {
                    System.IO.StreamReader oStream = 
                        new System.IO.StreamReader(AppFolder + @"\\Nastaveni\\TiskRecept.ptr");
                    string red = "";
                    string[] huj = null;

                    while (!oStream.EndOfStream)
                    {
                        red = oStream.ReadLine();

                        if (!String.IsNullOrEmpty(red))
                        {
                            bl = true;

                            huj = red.Split(new char[] { ';' });

                            if (Convert.ToString(huj[0]) == DigitOne)
                            {
                                rbTisknoutSeznam.Checked = true;
                            }
                            else if (Convert.ToString(huj[1]) == DigitOne)
                            {
                                rbTisknoutSeznamVelkyNahled.Checked = true;
                            }

                            if (Convert.ToString(huj[6]) == DigitOne)
                            {
                                chkTisknoutNazev.Checked = true;
                            }
                            else
                            {
                                chkTisknoutNazev.Checked = false;
                            }

                            if (Convert.ToString(huj[7]) == DigitOne)
                            {
                                chkTisknoutProTisk.Checked = true;
                            }
                            else
                            {
                                chkTisknoutProTisk.Checked = false;
                            }

                            if (Convert.ToString(huj[8]) == DigitOne)
                            {
                                chkTisknoutPodrobnosti.Checked = true;
                            }
                            else
                            {
                                chkTisknoutPodrobnosti.Checked = false;
                            }

                            if (Convert.ToString(huj[9]) == DigitOne)
                            {
                                chkTisknoutHodnoceni.Checked = true;
                            }
                            else
                            {
                                chkTisknoutHodnoceni.Checked = false;
                            }

                            if (Convert.ToString(huj[10]) == DigitOne)
                            {
                                chkTisknoutNarocnost.Checked = true;
                            }
                            else
                            {
                                chkTisknoutNarocnost.Checked = false;
                            }

                            if (Convert.ToString(huj[11]) == DigitOne)
                            {
                                chkTisknoutIngredience.Checked = true;
                            }
                            else
                            {
                                chkTisknoutIngredience.Checked = false;
                            }

                            if (Convert.ToString(huj[12]) == DigitOne)
                            {
                                chkTisknoutNasobeneIngredience.Checked = true;
                            }
                            else
                            {
                                chkTisknoutNasobeneIngredience.Checked = false;
                            }

                            if (Convert.ToString(huj[13]) == DigitOne)
                            {
                                chkTisknoutCeny.Checked = true;
                            }
                            else
                            {
                                chkTisknoutCeny.Checked = false;
                            }

                            if (Convert.ToString(huj[14]) == DigitZero)
                            {
                                chkTisknoutEvidencniCislo.Checked = false;
                            }
                            else
                            {
                                chkTisknoutEvidencniCislo.Checked = true;
                            }

                            if (Convert.ToString(huj[15]) == DigitZero)
                            {
                                chkTisknoutPostup.Checked = false;
                            }
                            else
                            {
                                chkTisknoutPostup.Checked = true;
                            }

                            if (Convert.ToString(huj[16]) == DigitZero)
                            {
                                chkTisknoutPoznamku.Checked = false;
                            }
                            else
                            {
                                chkTisknoutPoznamku.Checked = true;
                            }

                            if (Convert.ToString(huj[17]) == DigitZero)
                            {
                                chkNahled.Checked = false;
                            }
                            else
                            {
                                chkNahled.Checked = true;
                            }
                        }
                    }

                    oStream.Close();
                }
                else
                {
                    SetDefaults();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), String.Empty, 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

            return bl;
        }

        private void SaveSettings()
        {
            try
            {
                DeleteFile(AppFolder + @"\\Nastaveni\\TiskRecept.ptr");

                using (System.IO.StreamWriter file = new
                System.IO.StreamWriter(AppFolder + @"\\Nastaveni\\TiskRecept.ptr", true,
                System.Text.Encoding.UTF8))
                {
                    string line = string.Empty;
                    string value = string.Empty;

                    if (rbTisknoutSeznam.Checked == true)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (rbTisknoutSeznamVelkyNahled.Checked == true)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;

                    if (chkTisknoutNazev.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutProTisk.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutPodrobnosti.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutHodnoceni.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutNarocnost.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutIngredience.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutNasobeneIngredience.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutCeny.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutEvidencniCislo.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutPostup.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkTisknoutPoznamku.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    if (chkNahled.Checked)
                    {
                        value = DigitOne;
                    }
                    else
                    {
                        value = DigitZero;
                    }

                    line = line + value + FieldSeparator2;

                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;
                    line = line + FieldSeparator2;

                    file.Write(line);

                    file.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), String.Empty, 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void butUlozit_Click(object sender, System.EventArgs e)
        {
            SaveSettings();
        }

        private void butZavrit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && 
                (components != null)) { components.Dispose(); }
            base.Dispose(disposing); 
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(PrintRecipeForm));
            this.chkNahled = new System.Windows.Forms.CheckBox();
            this.butUlozit = new System.Windows.Forms.Button();
            this.butTisknout = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.chkTisknoutIngredience = new System.Windows.Forms.CheckBox();
            this.chkTisknoutPostup = new System.Windows.Forms.CheckBox();
            this.chkTisknoutNasobeneIngredience = new System.Windows.Forms.CheckBox();
            this.chkTisknoutPodrobnosti = new System.Windows.Forms.CheckBox();
            this.chkTisknoutPoznamku = new System.Windows.Forms.CheckBox();
            this.chkTisknoutEvidencniCislo = new System.Windows.Forms.CheckBox();
            this.chkTisknoutHodnoceni = new System.Windows.Forms.CheckBox();
            this.chkTisknoutNarocnost = new System.Windows.Forms.CheckBox();
            this.chkTisknoutCeny = new System.Windows.Forms.CheckBox();
            this.chkTisknoutNazev = new System.Windows.Forms.CheckBox();
            this.chkTisknoutProTisk = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbTisknoutSeznam = new System.Windows.Forms.RadioButton();
            this.rbTisknoutSeznamVelkyNahled = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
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
            // chkNahled
            // 
            this.chkNahled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkNahled.AutoSize = true;
            this.chkNahled.Location = new System.Drawing.Point(18, 187);
            this.chkNahled.Name = "chkNahled";
            this.chkNahled.Size = new System.Drawing.Size(60, 17);
            this.chkNahled.TabIndex = 6;
            this.chkNahled.Text = "Náhled";
            this.chkNahled.UseVisualStyleBackColor = true;
            // 
            // butUlozit
            // 
            this.butUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(294, 184);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 8;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
            // 
            // butTisknout
            // 
            this.butTisknout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butTisknout.BackColor = System.Drawing.Color.Aquamarine;
            this.butTisknout.Location = new System.Drawing.Point(90, 184);
            this.butTisknout.Name = "butTisknout";
            this.butTisknout.Size = new System.Drawing.Size(90, 23);
            this.butTisknout.TabIndex = 7;
            this.butTisknout.Text = "Tisknout";
            this.butTisknout.UseVisualStyleBackColor = false;
            this.butTisknout.Click += new System.EventHandler(this.butTisknout_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butZavrit.Location = new System.Drawing.Point(399, 184);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 9;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // chkTisknoutIngredience
            // 
            this.chkTisknoutIngredience.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutIngredience.AutoSize = true;
            this.chkTisknoutIngredience.Location = new System.Drawing.Point(144, 3);
            this.chkTisknoutIngredience.Name = "chkTisknoutIngredience";
            this.chkTisknoutIngredience.Size = new System.Drawing.Size(125, 17);
            this.chkTisknoutIngredience.TabIndex = 2;
            this.chkTisknoutIngredience.Text = "Tisknout ingredience";
            this.chkTisknoutIngredience.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutPostup
            // 
            this.chkTisknoutPostup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutPostup.AutoSize = true;
            this.chkTisknoutPostup.Location = new System.Drawing.Point(3, 3);
            this.chkTisknoutPostup.Name = "chkTisknoutPostup";
            this.chkTisknoutPostup.Size = new System.Drawing.Size(102, 17);
            this.chkTisknoutPostup.TabIndex = 1;
            this.chkTisknoutPostup.Text = "Tisknout postup";
            this.chkTisknoutPostup.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutNasobeneIngredience
            // 
            this.chkTisknoutNasobeneIngredience.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutNasobeneIngredience.AutoSize = true;
            this.chkTisknoutNasobeneIngredience.Location = new System.Drawing.Point(285, 3);
            this.chkTisknoutNasobeneIngredience.Name = "chkTisknoutNasobeneIngredience";
            this.chkTisknoutNasobeneIngredience.Size = new System.Drawing.Size(175, 17);
            this.chkTisknoutNasobeneIngredience.TabIndex = 3;
            this.chkTisknoutNasobeneIngredience.Text = "Tisknout násobené ingredience";
            this.chkTisknoutNasobeneIngredience.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutPodrobnosti
            // 
            this.chkTisknoutPodrobnosti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutPodrobnosti.AutoSize = true;
            this.chkTisknoutPodrobnosti.Location = new System.Drawing.Point(3, 3);
            this.chkTisknoutPodrobnosti.Name = "chkTisknoutPodrobnosti";
            this.chkTisknoutPodrobnosti.Size = new System.Drawing.Size(125, 17);
            this.chkTisknoutPodrobnosti.TabIndex = 1;
            this.chkTisknoutPodrobnosti.Text = "Tisknout podrobnosti";
            this.chkTisknoutPodrobnosti.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutPoznamku
            // 
            this.chkTisknoutPoznamku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutPoznamku.AutoSize = true;
            this.chkTisknoutPoznamku.Location = new System.Drawing.Point(144, 3);
            this.chkTisknoutPoznamku.Name = "chkTisknoutPoznamku";
            this.chkTisknoutPoznamku.Size = new System.Drawing.Size(119, 17);
            this.chkTisknoutPoznamku.TabIndex = 2;
            this.chkTisknoutPoznamku.Text = "Tisknout poznámku";
            this.chkTisknoutPoznamku.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutEvidencniCislo
            // 
            this.chkTisknoutEvidencniCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutEvidencniCislo.AutoSize = true;
            this.chkTisknoutEvidencniCislo.Location = new System.Drawing.Point(285, 3);
            this.chkTisknoutEvidencniCislo.Name = "chkTisknoutEvidencniCislo";
            this.chkTisknoutEvidencniCislo.Size = new System.Drawing.Size(144, 17);
            this.chkTisknoutEvidencniCislo.TabIndex = 3;
            this.chkTisknoutEvidencniCislo.Text = "Tisknout evidenční číslo";
            this.chkTisknoutEvidencniCislo.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutHodnoceni
            // 
            this.chkTisknoutHodnoceni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutHodnoceni.AutoSize = true;
            this.chkTisknoutHodnoceni.Location = new System.Drawing.Point(144, 3);
            this.chkTisknoutHodnoceni.Name = "chkTisknoutHodnoceni";
            this.chkTisknoutHodnoceni.Size = new System.Drawing.Size(122, 17);
            this.chkTisknoutHodnoceni.TabIndex = 2;
            this.chkTisknoutHodnoceni.Text = "Tisknout hodnocení";
            this.chkTisknoutHodnoceni.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutNarocnost
            // 
            this.chkTisknoutNarocnost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutNarocnost.AutoSize = true;
            this.chkTisknoutNarocnost.Location = new System.Drawing.Point(285, 3);
            this.chkTisknoutNarocnost.Name = "chkTisknoutNarocnost";
            this.chkTisknoutNarocnost.Size = new System.Drawing.Size(117, 17);
            this.chkTisknoutNarocnost.TabIndex = 3;
            this.chkTisknoutNarocnost.Text = "Tisknout náročnost";
            this.chkTisknoutNarocnost.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutCeny
            // 
            this.chkTisknoutCeny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutCeny.AutoSize = true;
            this.chkTisknoutCeny.Location = new System.Drawing.Point(3, 3);
            this.chkTisknoutCeny.Name = "chkTisknoutCeny";
            this.chkTisknoutCeny.Size = new System.Drawing.Size(93, 17);
            this.chkTisknoutCeny.TabIndex = 1;
            this.chkTisknoutCeny.Text = "Tisknout ceny";
            this.chkTisknoutCeny.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutNazev
            // 
            this.chkTisknoutNazev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutNazev.AutoSize = true;
            this.chkTisknoutNazev.Location = new System.Drawing.Point(3, 3);
            this.chkTisknoutNazev.Name = "chkTisknoutNazev";
            this.chkTisknoutNazev.Size = new System.Drawing.Size(99, 17);
            this.chkTisknoutNazev.TabIndex = 1;
            this.chkTisknoutNazev.Text = "Tisknout název";
            this.chkTisknoutNazev.UseVisualStyleBackColor = true;
            // 
            // chkTisknoutProTisk
            // 
            this.chkTisknoutProTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTisknoutProTisk.AutoSize = true;
            this.chkTisknoutProTisk.Location = new System.Drawing.Point(144, 3);
            this.chkTisknoutProTisk.Name = "chkTisknoutProTisk";
            this.chkTisknoutProTisk.Size = new System.Drawing.Size(104, 17);
            this.chkTisknoutProTisk.TabIndex = 2;
            this.chkTisknoutProTisk.Text = "Tisknout pro tisk";
            this.chkTisknoutProTisk.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.rbTisknoutSeznam, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rbTisknoutSeznamVelkyNahled, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(15, 12);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(473, 49);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // rbTisknoutSeznam
            // 
            this.rbTisknoutSeznam.AutoSize = true;
            this.rbTisknoutSeznam.Location = new System.Drawing.Point(3, 3);
            this.rbTisknoutSeznam.Name = "rbTisknoutSeznam";
            this.rbTisknoutSeznam.Size = new System.Drawing.Size(105, 17);
            this.rbTisknoutSeznam.TabIndex = 1;
            this.rbTisknoutSeznam.TabStop = true;
            this.rbTisknoutSeznam.Text = "Tisknout seznam";
            this.rbTisknoutSeznam.UseVisualStyleBackColor = true;
            // 
            // rbTisknoutSeznamVelkyNahled
            // 
            this.rbTisknoutSeznamVelkyNahled.AutoSize = true;
            this.rbTisknoutSeznamVelkyNahled.Location = new System.Drawing.Point(3, 27);
            this.rbTisknoutSeznamVelkyNahled.Name = "rbTisknoutSeznamVelkyNahled";
            this.rbTisknoutSeznamVelkyNahled.Size = new System.Drawing.Size(198, 17);
            this.rbTisknoutSeznamVelkyNahled.TabIndex = 2;
            this.rbTisknoutSeznamVelkyNahled.TabStop = true;
            this.rbTisknoutSeznamVelkyNahled.Text = "Tisknout seznam s velkým náhledem";
            this.rbTisknoutSeznamVelkyNahled.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.Controls.Add(this.chkTisknoutPodrobnosti, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkTisknoutHodnoceni, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkTisknoutNarocnost, 2, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(15, 96);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(473, 23);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.chkTisknoutCeny, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkTisknoutNasobeneIngredience, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkTisknoutIngredience, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 122);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(473, 23);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3.Controls.Add(this.chkTisknoutPostup, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkTisknoutPoznamku, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkTisknoutEvidencniCislo, 2, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(15, 148);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(473, 23);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.Controls.Add(this.chkTisknoutNazev, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkTisknoutProTisk, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(15, 70);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(473, 23);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // VyberTiskuRecept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 219);
            this.Controls.Add(this.butTisknout);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.butUlozit);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.chkNahled);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VyberTiskuRecept";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tisk";
            this.Load += new System.EventHandler(this.PrintRecipeForm_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

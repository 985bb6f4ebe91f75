using System.Drawing;
using System.Management;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zenrilin
{
    public class ItemDetailForm : CollectionForm
    {
        private bool saveFailed;
        private const int StandardTextBoxWidth = 147;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public ItemDetailForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
		{
			AppFolder = appFolder;
			PageSize = recordNumber;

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

            InitializeComponent();

			obrazek1.DoubleClick += (s, ev) => { RecordLines[1] = SelectPicture(obrazek1, obrazekPrazdny1, "a.", true); };
			obrazekPrazdny1.DoubleClick += (s, ev) => { RecordLines[1] = SelectPicture(obrazek1, obrazekPrazdny1, "a.", true); };
			obrazek2.DoubleClick += (s, ev) => { RecordLines[2] = SelectPicture(obrazek2, obrazekPrazdny2, "b.", true); };
			obrazekPrazdny2.DoubleClick += (s, ev) => { RecordLines[2] = SelectPicture(obrazek2, obrazekPrazdny2, "b.", true); };
			obrazek3.DoubleClick += (s, ev) => { RecordLines[3] = SelectPicture(obrazek3, obrazekPrazdny3, "c.", true); };
			obrazekPrazdny3.DoubleClick += (s, ev) => { RecordLines[3] = SelectPicture(obrazek3, obrazekPrazdny3, "c.", true); };
			obrazek4.DoubleClick += (s, ev) => { RecordLines[4] = SelectPicture(obrazek4, obrazekPrazdny4, "d.", true); };
			obrazekPrazdny4.DoubleClick += (s, ev) => { RecordLines[4] = SelectPicture(obrazek4, obrazekPrazdny4, "d.", true); };

			txtPredmet.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtPredmet); };
			txtPopis.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtPopis); };
			txtPouzdro.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtPouzdro); };
			txtPovrchovaUprava.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtPovrchovaUprava); };
			txtCiselnik.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtCiselnik); };
			txtSklo.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtSklo); };
			txtZadniStena.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtZadniStena); };
			txtRucky.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtRucky); };
			txtBarva.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtBarva); };
			txtPrumer.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtPrumer); };
			txtHloubka.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtHloubka); };
			txtVyska.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtVyska); };
			txtVyrobniCislo.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtVyrobniCislo); };
			txtOznaceniStrojku.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtOznaceniStrojku); };
			txtCena.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtCena); };
			txtVlastnenoKusu.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtVlastnenoKusu); };
			txtVyrobce.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtVyrobce); };
			txtEvidCislo.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtEvidCislo); };
			txtRokVyroby.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtRokVyroby); };
			txtZemePuvodu.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtZemePuvodu); };
			txtLiteratura.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtLiteratura); };
			txtUlozeni.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtUlozeni); };
			txtRozsahOprav.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtRozsahOprav); };
			txtZiskanoKde.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtZiskanoKde); };
			txtZiskanoStav.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtZiskanoStav); };

			txtZiskanoCena.TextChanged += (s, ev) => { SetLabeledTooltip(txtZiskanoCena, Texts2.PurchasePrice); };
			txtAktualniCena.TextChanged += (s, ev) => { SetLabeledTooltip(txtAktualniCena, Texts2.CurrentPrice); };
			txtProdejniCena.TextChanged += (s, ev) => { SetLabeledTooltip(txtProdejniCena, Texts2.SellingPrice); };
		}

        private void ReopenMenuItem_Click(object sender, EventArgs e)
        {
            chkSmazano.Enabled = true;
            chkSmazano.Checked = false;
            chkUzavreno.Enabled = true;
            chkUzavreno.Checked = false;
            butKopirovat.Enabled = true;
            butUlozit.Enabled = true;
            butUlozitAZavrit.Enabled = true;
        }

        private void CreateContextMenus()
        {
            ContextMenuStrip tabulkaPrazdnaPopis = new ContextMenuStrip();
            ToolStripMenuItem tabulkaPrazdnaPopisZnovuOtevrit = new ToolStripMenuItem(Texts2.RefreshItems);
            tabulkaPrazdnaPopisZnovuOtevrit.Image = smallImageList.Images[34];
            tabulkaPrazdnaPopisZnovuOtevrit.Click += new EventHandler(ReopenMenuItem_Click);
            tabulkaPrazdnaPopis.Items.Add(tabulkaPrazdnaPopisZnovuOtevrit);
            gbButtny.ContextMenuStrip = tabulkaPrazdnaPopis;


			ContextMenuStrip menuObrazek1 = new ContextMenuStrip();
			ToolStripMenuItem menuObrazek1Otevrit = new ToolStripMenuItem(Texts2.InsertImage);
			ToolStripMenuItem menuObrazek1Smazat = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem menuObrazek1Kopirovat = new ToolStripMenuItem(Texts2.OpenImage);

            menuObrazek1Otevrit.Image = smallImageList.Images[53];
            menuObrazek1Smazat.Image = smallImageList.Images[19];
            menuObrazek1Kopirovat.Image = smallImageList.Images[54];
            menuObrazek1Otevrit.Click += new EventHandler(OpenPicture1_Click);
            menuObrazek1Smazat.Click += (s, ev) => { RecordLines[1] = ClearPicture(obrazek1, obrazekPrazdny1, RecordLines[1]); };
			menuObrazek1Kopirovat.Click += (s, ev) => { OpenFile(RecordLines[1]); };

			menuObrazek1.Items.Add(menuObrazek1Otevrit);
			menuObrazek1.Items.Add(menuObrazek1Smazat);
			menuObrazek1.Items.Add(menuObrazek1Kopirovat);
			obrazek1.ContextMenuStrip = menuObrazek1;
			obrazekPrazdny1.ContextMenuStrip = menuObrazek1;

			ContextMenuStrip menuObrazek2 = new ContextMenuStrip();
			ToolStripMenuItem menuObrazek2Otevrit = new ToolStripMenuItem(Texts2.InsertImage);
			ToolStripMenuItem menuObrazek2Smazat = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem menuObrazek2Kopirovat = new ToolStripMenuItem(Texts2.OpenImage);

            menuObrazek2Otevrit.Image = smallImageList.Images[53];
            menuObrazek2Smazat.Image = smallImageList.Images[19];
            menuObrazek2Kopirovat.Image = smallImageList.Images[54];
            menuObrazek2Otevrit.Click += new EventHandler(OpenPicture2_Click);
            menuObrazek2Smazat.Click += (s, ev) => { RecordLines[2] = ClearPicture(obrazek2, obrazekPrazdny2, RecordLines[2]); };
			menuObrazek2Kopirovat.Click += (s, ev) => { OpenFile(RecordLines[2]); };

			menuObrazek2.Items.Add(menuObrazek2Otevrit);
			menuObrazek2.Items.Add(menuObrazek2Smazat);
			menuObrazek2.Items.Add(menuObrazek2Kopirovat);
			obrazek2.ContextMenuStrip = menuObrazek2;
			obrazekPrazdny2.ContextMenuStrip = menuObrazek2;

			ContextMenuStrip menuObrazek3 = new ContextMenuStrip();
			ToolStripMenuItem menuObrazek3Otevrit = new ToolStripMenuItem(Texts2.InsertImage);
			ToolStripMenuItem menuObrazek3Smazat = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem menuObrazek3Kopirovat = new ToolStripMenuItem(Texts2.OpenImage);

            menuObrazek3Otevrit.Image = smallImageList.Images[53];
            menuObrazek3Smazat.Image = smallImageList.Images[19];
            menuObrazek3Kopirovat.Image = smallImageList.Images[54];
            menuObrazek3Otevrit.Click += new EventHandler(OpenPicture3_Click);
            menuObrazek3Smazat.Click += (s, ev) => { RecordLines[3] = ClearPicture(obrazek3, obrazekPrazdny3, RecordLines[3]); };
			menuObrazek3Kopirovat.Click += (s, ev) => { OpenFile(RecordLines[3]); };

			menuObrazek3.Items.Add(menuObrazek3Otevrit);
			menuObrazek3.Items.Add(menuObrazek3Smazat);
			menuObrazek3.Items.Add(menuObrazek3Kopirovat);
			obrazek3.ContextMenuStrip = menuObrazek3;
			obrazekPrazdny3.ContextMenuStrip = menuObrazek3;

			ContextMenuStrip menuObrazek4 = new ContextMenuStrip();
			ToolStripMenuItem menuObrazek4Otevrit = new ToolStripMenuItem(Texts2.InsertImage);
			ToolStripMenuItem menuObrazek4Smazat = new ToolStripMenuItem(Texts2.RemoveImage);
			ToolStripMenuItem menuObrazek4Kopirovat = new ToolStripMenuItem(Texts2.OpenImage);

            menuObrazek4Otevrit.Image = smallImageList.Images[53];
            menuObrazek4Smazat.Image = smallImageList.Images[19];
            menuObrazek4Kopirovat.Image = smallImageList.Images[54];
            menuObrazek4Otevrit.Click += new EventHandler(OpenPicture4_Click);
            menuObrazek4Smazat.Click += (s, ev) => { RecordLines[4] = ClearPicture(obrazek4, obrazekPrazdny4, RecordLines[4]); };
			menuObrazek4Kopirovat.Click += (s, ev) => { OpenFile(RecordLines[4]); };

			menuObrazek4.Items.Add(menuObrazek4Otevrit);
			menuObrazek4.Items.Add(menuObrazek4Smazat);
			menuObrazek4.Items.Add(menuObrazek4Kopirovat);
			obrazek4.ContextMenuStrip = menuObrazek4;
			obrazekPrazdny4.ContextMenuStrip = menuObrazek4;

			AddFullContextMenu(txtPredmet, 7, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtPopis, 8, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtZemePuvodu, 9, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtPouzdro, 10, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtHloubka, 11, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtPrumer, 12, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtVyska, 13, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtPovrchovaUprava, 14, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtSklo, 15, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtZadniStena, 17, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtVyrobniCislo, 18, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtRokVyroby, 20, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtVlastnenoKusu, 21, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtBarva, 22, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtVyrobce, 23, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtOznaceniStrojku, 25, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtCena, 26, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtUlozeni, 30, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtAktualniCena, 39, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtProdejniCena, 40, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtCiselnik, 44, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtRozsahOprav, 45, Texts2, UseFormattedCodes);
			AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);
			AddCopyPasteContextMenu(txtHistorie, Texts2.CopyText, Texts2.PasteText);
			AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtZiskanoCena, 48, Texts2, UseFormattedCodes);
            AddFullContextMenu(txtZiskanoStav, 47, Texts2, UseFormattedCodes);

        }

        private void ItemDetailForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ApplyColorTheme();
            PadRecordLines();
            BuildReportFooter();
            ApplyTexts();
            BaseTitle = Text;
            Text += " - " + Manufacturer + " - " + Series + " - " + Variant2;
            ItemCode = Manufacturer + Series + Variant2;

            CreateContextMenus();
            dateZiskanoKdy.Value = DateTime.Now ;
            dateZiskanoKdy.Checked = false;

            if (PageSize > 0)
            {
                LoadRecord();
            }
            else
            {
                IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
            }
            ValidateRequiredFields();
            ConfigureToolTipTimings();
            IsModified = true;
            Cursor.Current = Cursors.Default;
        }

        private void ValidateRequiredFields()
        {
            int predmetWidth, popisWidth, evidCisloWidth;
            predmetWidth = gbZakladniInfo.Size.Width - 82;
            popisWidth = gbZakladniInfo.Size.Width - 82;
            evidCisloWidth = gbZakladniInfo.Size.Width - 502;

			ShowTextBoxError(txtPredmet, Texts2.RecommendedItem, TextErrorProvider, predmetWidth, null);
			ShowTextBoxError(txtPopis, Texts2.RecommendedItem, RequiredErrorProvider, popisWidth, null);
			ShowTextBoxError(txtVyrobce, Texts2.RecommendedItem, NumberErrorProvider, StandardTextBoxWidth, null);
			ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider, evidCisloWidth, null);
		}

        private void RequiredField_TextChanged(object sender, EventArgs e)
        {
            ValidateRequiredFields();
        }

        private void BuildReportFooter()
        {
            ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.dghfrezfgksdjjfkdfh + RarityCode;
        }

        private void LoadRecord()
        {
            IsReadOnly = IsFileMissing(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
			RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
			RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
			RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c", false);
			RecordLines[4] = LoadImageByExtension(obrazek4, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d", false);

            try
            {
                StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");
                string line = "";
                string[] fields = null;

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();

                    if (!string.IsNullOrEmpty(line))
                    {
                        fields = line.Split(';');
                        if (Convert.ToString(fields[0]) == ItemKey && Convert.ToInt32(fields[4]) == PageSize)
                        {
                            txtPredmet.Text = Convert.ToString(fields[7]).Replace(SemicolonMarker, ";");
                            txtPopis.Text = Convert.ToString(fields[8]).Replace(SemicolonMarker, ";");
                            txtZemePuvodu.Text = Convert.ToString(fields[9]).Replace(SemicolonMarker, ";");
                            txtPouzdro.Text = Convert.ToString(fields[10]).Replace(SemicolonMarker, ";");
                            txtHloubka.Text = Convert.ToString(fields[11]).Replace(SemicolonMarker, ";");
                            txtPrumer.Text = Convert.ToString(fields[12]).Replace(SemicolonMarker, ";");
                            txtVyska.Text = Convert.ToString(fields[13]).Replace(SemicolonMarker, ";");
                            txtPovrchovaUprava.Text = Convert.ToString(fields[14]).Replace(SemicolonMarker, ";");
                            txtSklo.Text = Convert.ToString(fields[15]).Replace(SemicolonMarker, ";");
                            txtLiteratura.Text = Convert.ToString(fields[16]).Replace(SemicolonMarker, ";");
                            txtZadniStena.Text = Convert.ToString(fields[17]).Replace(SemicolonMarker, ";");
                            txtVyrobniCislo.Text = Convert.ToString(fields[18]).Replace(SemicolonMarker, ";");
                            txtRokVyroby.Text = Convert.ToString(fields[20]).Replace(SemicolonMarker, ";");
                            txtVlastnenoKusu.Text = Convert.ToString(fields[21]).Replace(SemicolonMarker, ";");
                            txtBarva.Text = Convert.ToString(fields[22]).Replace(SemicolonMarker, ";");
                            txtVyrobce.Text = Convert.ToString(fields[23]).Replace(SemicolonMarker, ";");
                            txtRucky.Text = Convert.ToString(fields[24]).Replace(SemicolonMarker, ";");
                            txtOznaceniStrojku.Text = Convert.ToString(fields[25]).Replace(SemicolonMarker, ";");
                            txtCena.Text = Convert.ToString(fields[26]).Replace(SemicolonMarker, ";");
                            txtUlozeni.Text = Convert.ToString(fields[30]).Replace(SemicolonMarker, ";");
                            txtEvidCislo.Text = Convert.ToString(fields[35]).Replace(SemicolonMarker, ";");
                            txtAktualniCena.Text = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";");
                            txtProdejniCena.Text = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";");

                            if (Convert.ToString(fields[41]) == DigitOne)
                                chkMimoSbirku.Checked = true;

                            txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
                            txtHistorie.Text = ReadTextFile(AppFolder + "\\Historie\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");

                            if (string.IsNullOrEmpty(txtPoznamkaDetail.Text))
                            {
                                txtPoznamkaDetail.Text = Convert.ToString(fields[42]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            }
                            txtCiselnik.Text = Convert.ToString(fields[44]).Replace(SemicolonMarker, ";");
                            txtRozsahOprav.Text = Convert.ToString(fields[45]).Replace(SemicolonMarker, ";");
                            txtZiskanoKde.Text = Convert.ToString(fields[46]).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
                            txtZiskanoStav.Text = Convert.ToString(fields[47]).Replace(SemicolonMarker, ";");
                            txtZiskanoCena.Text = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";");
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[49])))
                            {
                                dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(fields[49]), Convert.ToInt32(fields[50]), Convert.ToInt32(fields[51]));
                                dateZiskanoKdy.Checked = true;
                            }
                            
                            if (Convert.ToString(fields[53]) == DigitOne)
                            {
                                chkUzavreno.Checked = true;
                                LockFormForReadOnly(this, obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, obrazek3, obrazekPrazdny3, obrazek4, obrazekPrazdny4, null, null);
                            }
                            if (Convert.ToString(fields[54]) == DigitOne)
                            {
                                chkSmazano.Checked = true;
                                LockFormForReadOnly(this, obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, obrazek3, obrazekPrazdny3, obrazek4, obrazekPrazdny4, null, null);
                            }
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[55])))
                            {
                                SourceNotes = Convert.ToString(fields[55]);
                                Text += Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            if (!string.IsNullOrEmpty(Convert.ToString(fields[56])))
                            {
                                Text += Texts2.EntryLastEditedSuffix + Convert.ToString(fields[56]);
                            }
                            try
                            {
                                if (Convert.ToString(fields[57]) == DigitOne)
                                    chkNetisknout.Checked = true;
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

        private bool CheckLicense()
        {
            bool result = true;

            StreamReader reader = null;

            try
            {
                string primaryId = string.Empty;
                try
                {
                    primaryId = (string)Texts2.dsfhhfhdjks[Texts2.dhfhfsdjkfjkdd];
                    string trimmedPrimaryId = primaryId.Replace(" ", "");
                    if (string.IsNullOrEmpty(trimmedPrimaryId))
                        primaryId = string.Empty;

                    if (string.IsNullOrEmpty(primaryId))
                    {
                        try
                        {
                            ManagementObjectCollection boards = Texts2.dhfhjkrfgjkshfkj.Get();
                            string boardId = "";
                            foreach (ManagementObject board in boards)
                                boardId = board[Texts2.dhfhfsdjkfjkdd].ToString();


                            string trimmedBoardId = boardId.Replace(" ", "");
                            if (string.IsNullOrEmpty(trimmedBoardId))
                                boardId = string.Empty;

                            if (boardId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(boardId))
                                primaryId = boardId;
                            else
                            {
                                try
                                {
                                    ManagementObjectCollection fallbacks = Texts2.dklfjdkjfsjkdf.Get();
                                    string fallbackId = "";
                                    foreach (ManagementObject fallback in fallbacks)
                                        fallbackId = fallback[Texts2.djkfhjdkhfjkshd].ToString();

                                    primaryId = fallbackId;
                                }
                                catch
                                {
                                    primaryId = Texts2.dkhfkjhjksdfh;
                                }
                            }
                        }
                        catch
                        {
                            primaryId = Texts2.djsfhhdhfjksdfh;
                        }
                    }
                }
                catch
                {
                    try
                    {
                        ManagementObjectCollection boards = Texts2.dhfhjkrfgjkshfkj.Get();
                        string boardId = "";
                        foreach (ManagementObject board in boards)
                            boardId = board[Texts2.dhfhfsdjkfjkdd].ToString();


                        string trimmedBoardId = boardId.Replace(" ", "");
                        if (string.IsNullOrEmpty(trimmedBoardId))
                            boardId = string.Empty;

                        if (boardId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(boardId))
                            primaryId = boardId;
                        else
                        {
                            try
                            {
                                ManagementObjectCollection fallbacks = Texts2.dklfjdkjfsjkdf.Get();
                                string fallbackId = "";
                                foreach (ManagementObject fallback in fallbacks)
                                    fallbackId = fallback[Texts2.djkfhjdkhfjkshd].ToString();

                                primaryId = fallbackId;
                            }
                            catch
                            {
                                primaryId = Texts2.dkhfkjhjksdfh;
                            }
                        }
                    }
                    catch
                    {
                        primaryId = Texts2.djsfhhdhfjksdfh;
                    }
                }

                reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
                string line = "";

                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == ReportFooter)
                    {
                        if (!IsValidSerial(primaryId, GetHardwareId(), line.Substring(6, line.Length - 6)))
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
                if (reader != null)
                    reader.Close();
            }

            return result;
        }

        private string GetHardwareId()
        {
            string hardwareId = string.Empty;
            try
            {
                ManagementObjectCollection boards = Texts2.dhfhjkrfgjkshfkj.Get();
                string boardId = "";
                foreach (ManagementObject board in boards)
                    boardId = board[Texts2.dhfhfsdjkfjkdd].ToString();
            

                string trimmedBoardId = boardId.Replace(" ", "");
                if (string.IsNullOrEmpty(trimmedBoardId))
                    boardId = string.Empty;

                if (boardId.IndexOf(Texts2.sdhfkdhgkjhjkhdf) == -1 && !string.IsNullOrEmpty(boardId))
                    hardwareId = boardId;
                else
                {
                    try
                    {
                        ManagementObjectCollection fallbacks = Texts2.dklfjdkjfsjkdf.Get();
                        string fallbackId = "";
                        foreach (ManagementObject fallback in fallbacks)
                            fallbackId = fallback[Texts2.djkfhjdkhfjkshd].ToString();

                        hardwareId = fallbackId;
                    }
                    catch
                    {
                        hardwareId = Texts2.dkhfkjhjksdfh;
                    }
                }
            }
            catch
            {
                try
                {
                    ManagementObjectCollection fallbacks = Texts2.dklfjdkjfsjkdf.Get();
                    string fallbackId = "";
                    foreach (ManagementObject fallback in fallbacks)
                        fallbackId = fallback[Texts2.djkfhjdkhfjkshd].ToString();

                    hardwareId = fallbackId;
                }
                catch
                {
                    hardwareId = Texts2.djsfhhdhfjksdfh;
                }
            }

            return hardwareId;
        }

        private void SaveRecord()
        {
            if (!UseFormattedCodes)
            {
                if (!CheckLicense())
                {
                    //bez serievého čísla
                    MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            string smazano = string.Empty, uzavreno = string.Empty, mimoSbirku = string.Empty, netisknout = string.Empty;

            if (chkSmazano.Checked) smazano = DigitOne;
            if (chkUzavreno.Checked) uzavreno = DigitOne;
            if (chkMimoSbirku.Checked) mimoSbirku = DigitOne;
            if (chkNetisknout.Checked) netisknout = DigitOne;

            try
            {
                string rok = string.Empty, mesic = string.Empty, den = string.Empty;

                if (dateZiskanoKdy.Checked)
                {
                    rok = dateZiskanoKdy.Value.Year.ToString();
                    mesic = dateZiskanoKdy.Value.Month.ToString();
                    den = dateZiskanoKdy.Value.Day.ToString();
                }

                string today = DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();

                if (PageSize > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    List<string> records = ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr", PageSize, false);

                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", false, Encoding.UTF8))
                    {
                        foreach (string record in records)
                        {
                            builder.Remove(0, builder.Length);
                            builder.AppendLine(record); writer.Write(builder.ToString());
                        }
                        builder.Remove(0, builder.Length);
                        builder.AppendLine(ItemKey + FieldSeparator2
                            + Manufacturer + FieldSeparator2
                            + Series + FieldSeparator2
                            + Variant2 + FieldSeparator2
                            + Convert.ToString(PageSize) + FieldSeparator2
                            + DigitOne + FieldSeparator2
                            + FieldSeparator2
                            + txtPredmet.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZemePuvodu.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPouzdro.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtHloubka.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPovrchovaUprava.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtSklo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZadniStena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyrobniCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRokVyroby.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVlastnenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRucky.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtOznaceniStrojku.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + mimoSbirku + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2
                            + txtCiselnik.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRozsahOprav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
                            + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + rok + FieldSeparator2 + mesic + FieldSeparator2 + den + FieldSeparator2 + FieldSeparator2
                            + uzavreno + FieldSeparator2 + smazano + FieldSeparator2
                            + SourceNotes + FieldSeparator2 + today + FieldSeparator2 + netisknout + FieldSeparator2);

                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();
                    }

                    // A catalogue that cannot be replaced (locked) ends in the catch below, so the
                    // save counts as failed.
                    File.Copy(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr", AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true);
                    DeleteFile(AppFolder + "\\\\Temp\\\\" + ItemCode + ".ptr");

                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                    WriteTextFile(AppFolder + "\\Historie\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtHistorie.Text);
                }
                else
                {
                    //nový záznam                    

                    if (IsReadOnly)
                        PageSize = 1;
                    else
                        PageSize = GetNextRecordNumber(AppFolder + "\\Katalogy\\" + ItemCode + ".ptr");

                    StringBuilder builder = new StringBuilder();
                    using (StreamWriter writer = new StreamWriter(AppFolder + "\\\\Katalogy\\\\" + ItemCode + ".ptr", true, Encoding.UTF8))
                    {
                        builder.AppendLine(ItemKey + FieldSeparator2
                            + Manufacturer + FieldSeparator2
                            + Series + FieldSeparator2
                            + Variant2 + FieldSeparator2
                            + Convert.ToString(PageSize) + FieldSeparator2
                            + DigitOne + FieldSeparator2
                            + FieldSeparator2
                            + txtPredmet.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPopis.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZemePuvodu.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPouzdro.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtHloubka.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtPovrchovaUprava.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtSklo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZadniStena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyrobniCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyska.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRokVyroby.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVlastnenoKusu.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtBarva.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtVyrobce.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRucky.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtOznaceniStrojku.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtUlozeni.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtEvidCislo.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
                            + txtAktualniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtProdejniCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + mimoSbirku + FieldSeparator2
                            + FieldSeparator2 + FieldSeparator2
                            + txtCiselnik.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtRozsahOprav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2
                            + txtZiskanoStav.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + txtZiskanoCena.Text.Replace(";", SemicolonMarker) + FieldSeparator2
                            + rok + FieldSeparator2 + mesic + FieldSeparator2 + den + FieldSeparator2 + FieldSeparator2
                            + uzavreno + FieldSeparator2 + smazano + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + netisknout + FieldSeparator2);

                        writer.Write(builder.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
                        writer.Close();

                        SourceNotes = today;
                    }

                    IsReadOnly = false;

                    WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
                    WriteTextFile(AppFolder + "\\Historie\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtHistorie.Text);
                }
            }
            catch (Exception ex)
            {
                saveFailed = true;
                MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ApplyTexts()
        {
            try
            {
                Text = Texts2.MechanicalAlarmClock;
                gbFotografie1.Text = Texts2.Photo;
                gbFotografie2.Text = Texts2.Photo;
                gbDetail1.Text = Texts2.Detail;
                gbDetail2.Text = Texts2.Detail;
                gbZakladniInfo.Text = Texts2.BasicInformation;
                lblPredmet.Text = Texts2.Subject;
                lblPopis.Text = Texts2.Description;
                lblPouzdro.Text = Texts2.Case;
                lblPovrchovaUprava.Text = Texts2.SurfaceFinish;
                lblCiselnik.Text = Texts2.Dials;
                lblSklo.Text = Texts2.Glass;
                lblZadniStena.Text = Texts2.BackCover;
                lblRucky.Text = Texts2.Handles;
                lblBarva.Text = Texts2.Color;
                lblPrumer.Text = Texts2.DiameterShort;
                lblMilimetru.Text = Texts2.Millimeters;
                lblHloubka.Text = Texts2.Depth;
                lblMilimetru2.Text = Texts2.Millimeters;
                lblVyska.Text = Texts2.Height;
                lblMilimetru3.Text = Texts2.Millimeters;
                lblVyrobniCislo.Text = Texts2.ProductionNumber;
                lblOznaceniStrojku.Text = Texts2.MovementDesignation;
                lblCena.Text = Texts2.Price;
                lblVlastnenoKusu.Text = Texts2.OwnedPieces;
                lblVyrobce.Text = Texts2.Manufacturer;
                lblRokVyroby.Text = Texts2.Vintage;
                lblZemePuvodu.Text = Texts2.CountryOfOrigin;
                lblLiteratura.Text = Texts2.Literature;
                lblRozsahOprav.Text = Texts2.RepairExtent;
                lblHodin.Text = Texts2.Hours;
                lblUlozeni.Text = Texts2.Saving;
                lblHistorie.Text = Texts2.History;
                if (ShowImages)
                    lblEvidCislo.Text = Texts2.IncrementNumberShort;
                else
                    lblEvidCislo.Text = Texts2.RecordNumberShort;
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

                butKopirovat.Text = Texts2.Copy;
                butUlozit.Text = Texts2.Save;
                butUlozitAZavrit.Text = Texts2.SaveAndClose;
                butZavrit.Text = Texts2.Close;
                butPresunout.Text = Texts2.Move;
                butFotografie.Text = Texts2.Photos;
                butDokumenty.Text = Texts2.Documents;
                butCeny.Text = Texts2.Prices;

            }
            catch
            {
            }
        }

        private string SelectPicture(PictureBox picture, PictureBox placeholder, string suffix, bool openExisting)
        {
            if (chkSmazano.Checked || chkUzavreno.Checked)
                return string.Empty;

            string path = string.Empty;

            if (openExisting)
            {
                if (picture.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1]))
                {
                    System.Diagnostics.Process.Start(RecordLines[1]);
                    return RecordLines[1];
                }
                else if (picture.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2]))
                {
                    System.Diagnostics.Process.Start(RecordLines[2]);
                    return RecordLines[2];
                }
                else if (picture.Name == "obrazek3" && !string.IsNullOrEmpty(RecordLines[3]))
                {
                    System.Diagnostics.Process.Start(RecordLines[3]);
                    return RecordLines[3];
                }
                else if (picture.Name == "obrazek4" && !string.IsNullOrEmpty(RecordLines[4]))
                {
                    System.Diagnostics.Process.Start(RecordLines[4]);
                    return RecordLines[4];
                }
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = string.Format(
                "{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif",
                Texts2.Images);
            dialog.FilterIndex = 1;
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.FileName;
                string safeFileName = dialog.SafeFileName;

                string extension = GetLastSegment(safeFileName, '.');
                extension = extension.ToLower();

                picture.ImageLocation = path;
                picture.Visible = true;
                placeholder.Visible = false;

                if (PageSize < 1)
                    SaveRecord();
                if (PageSize < 1)
                    return string.Empty;

                MoveImageToFolder(path, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, safeFileName, string.Empty);

                path = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
            }
            else
            {
                if (suffix == "a.")
                    path = RecordLines[1];
                if (suffix == "b.")
                    path = RecordLines[2];
                if (suffix == "c.")
                    path = RecordLines[3];
                if (suffix == "d.")
                    path = RecordLines[4];
            }

            return path;
        }

        private int CountCatalogRecords()
        {
            int count = 0;
            DirectoryInfo directory = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            foreach (FileInfo file in directory.GetFiles("*.ptr"))
            {
                string fileName = file.Name;
                if (fileName == "Zenrilin.ptr")
                    continue;

                StreamReader reader = null;
                reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
                while (!reader.EndOfStream)
                {
                    reader.ReadLine();
                    count++;
                }
                reader.Close();
            }
            return count;
        }

        private void OpenPicture1_Click(object sender, EventArgs e)
        {
			RecordLines[1] = SelectPicture(obrazek1, obrazekPrazdny1, "a.", false);
        }

        private void OpenPicture2_Click(object sender, EventArgs e)
        {
			RecordLines[2] = SelectPicture(obrazek2, obrazekPrazdny2, "b.", false);
        }

        private void OpenPicture3_Click(object sender, EventArgs e)
        {
			RecordLines[3] = SelectPicture(obrazek3, obrazekPrazdny3, "c.", false);
        }

        private void OpenPicture4_Click(object sender, EventArgs e)
        {
			RecordLines[4] = SelectPicture(obrazek4, obrazekPrazdny4, "d.", false);
        }

        //Kopírovat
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

            if (EditItemDetails(Texts2))
            {
                PageSize = 0;
                obrazekPrazdny1.Visible = true; obrazek1.Visible = false;
                RecordLines[1] = string.Empty;
                obrazekPrazdny2.Visible = true; obrazek2.Visible = false;
                RecordLines[2] = string.Empty;
                obrazekPrazdny3.Visible = true; obrazek3.Visible = false;
                RecordLines[3] = string.Empty;
                obrazekPrazdny4.Visible = true; obrazek4.Visible = false;
                RecordLines[4] = string.Empty;

                SourceNotes = string.Empty;
            }
        }

        //Uložit a zavřít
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
            
            DialogResult = DialogResult.OK;
            Close();
        }

        //Uložit
        private void butUlozit_Click(object sender, EventArgs e)
        {
            butUlozit.Enabled = false;
            butUlozitAZavrit.Enabled = false;
            SaveRecord();

            if (chkUzavreno.Checked || chkSmazano.Checked)
            {
                LockFormForReadOnly(this, obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, obrazek3, obrazekPrazdny3, obrazek4, obrazekPrazdny4, null, null);
            }
            else
            {
                butUlozit.Enabled = true;
                butUlozitAZavrit.Enabled = true;                
            }
        }

        //Zavřít
        private void butZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool MatchesPrimaryKeyPattern(string source, string expected)
        {
            bool matches = false;

            if (!string.IsNullOrEmpty(source))
            {
                string encoded = string.Empty;
                for (int i = 0; i < source.Length; i++)
                {
                    string ch = "";
                    ch = source.Substring(i, 1);

                    if (ch == Texts2.dfguzuskdhfsdjkfd) encoded += Texts2.dghfrzfkdhfjkdhfkj;
                    else if (ch == Texts2.sgfzeaksjdsdkad) encoded += RArsFormat;
                    else if (ch == Texts2.sdjfhjkhfkjshdfjsf) encoded += Texts2.dgrfuzrjksdhfjkhf;
                    else if (ch == Texts2.dsfgzrfksjdhfsdfsdg) encoded += Texts2.fgfksdjfjdfkwe;
                    else if (ch == PatternTokenFive) encoded += PatternTokenSgr;
                    else if (ch == PatternTokenSix) encoded += Texts2.dgfuzerfgkjsdhjfkhf;
                    else if (ch == PatternTokenSeven) encoded += PatternTokenCs;
                    else if (ch == Texts2.djshfgrzfksdhfjhf) encoded += PatternTokenWe21;
                    else if (ch == Texts2.dsghfrzfksjdfjhdfjks) encoded += PatternTokenWe;
                    else if (ch == PatternTokenZero) encoded += Texts2.fgduergfgdsfjghfew;
                    else if (ch == PatternTokenDash) encoded += Texts2.dgfuzkjsdfjkfkjwe;
                    else if (ch == PatternTokenOLetter) encoded += Texts2.dfgerifukhsdfjhsdkhf;
                    else if (ch == Texts2.dfgruifhksdfhjhdfsd) encoded += Texts2.sdhfgrzfksdjhdfs;

                    else if (ch == PatternTokenMLetter) encoded += Texts2.sdhfgrzfksdjhdfs;
                    else if (ch == PatternTokenALetter) encoded += PatternTokenTO0;
                    else if (ch == Texts2.dfgrzfsjkdfhdjsdf) encoded += PatternTokenWetO;
                    else if (ch == PatternTokenCLetter) encoded += Texts2.dgfuzkjsdfjkfkjwe;
                    else if (ch == Texts2.dhfgrzfjsdgfsdhgsd) encoded += Texts2.fgduergfgdsfjghfew;
                    else if (ch == PatternTokenFLetter) encoded += PatternToken27ap;
                    else encoded += Texts2.dghferjfkjdhjkfwehe;

                }

                if (encoded == expected && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                {
                    matches = true;
                }
            }

            return matches;
        }

        private bool IsValidSerial(string primaryId, string secondaryId, string serial)
        {
            bool valid = false;

            if (MatchesPrimaryKeyPattern(primaryId, serial)) return true;
            if (MatchesPrimaryKeyPattern(secondaryId, serial)) return true;

            if (!string.IsNullOrEmpty(primaryId))
            {
                string encoded = string.Empty;
                for (int i = 0; i < primaryId.Length; i++)
                {
                    string ch = "";
                    ch = primaryId.Substring(i, 1);

                    if (ch == Texts2.dfguzuskdhfsdjkfd) encoded += Texts2.dgferzfgkdfjkdfje;
                    else if (ch == Texts2.sgfzeaksjdsdkad) encoded += ZprFormat;
                    else if (ch == Texts2.sdjfhjkhfkjshdfjsf) encoded += Texts2.dgfgjksdgdfjew;
                    else if (ch == Texts2.dsfgzrfksjdhfsdfsdg) encoded += Texts2.hdgfuzfgjdfgwef;
                    else if (ch == PatternTokenFive) encoded += PatternTokenF;
                    else if (ch == PatternTokenSix) encoded += Texts2.jhfgerfgkjdhfjkehf;
                    else if (ch == PatternTokenSeven) encoded += PatternTokenA;
                    else if (ch == Texts2.djshfgrzfksdhfjhf) encoded += PatternTokenRWe;
                    else if (ch == Texts2.dsghfrzfksjdfjhdfjks) encoded += PatternTokenDigits;
                    else if (ch == PatternTokenZero) encoded += Texts2.dgfuzerfgjdfjkehwkfj;
                    else if (ch == PatternTokenDash) encoded += Texts2.dghfzrfkdfjkhdfew;
                    else if (ch == PatternTokenOLetter) encoded += Texts2.gdferzfkjsdhfjkhjkf;
                    else if (ch == Texts2.dfgruifhksdfhjhdfsd) encoded += Texts2.hsdfgsdfhgsjkdfhjh;
                    else if (ch == PatternTokenMLetter) encoded += Texts2.dsfheruifskhdfdjkff;
                    else if (ch == PatternTokenALetter) encoded += PatternTokenO0tR;
                    else if (ch == Texts2.dfgrzfsjkdfhdjsdf) encoded += PatternTokenO0R;
                    else if (ch == PatternTokenCLetter) encoded += PatternTokenO0t;
                    else if (ch == Texts2.dhfgrzfjsdgfsdhgsd) encoded += Texts2.fgrzfgsjkdhfjksdf;
                    else if (ch == PatternTokenFLetter) encoded += PatternToken26tw;
                    else encoded += Texts2.sdfgrzksdjfhjksdfs;
                }

                if (encoded == serial && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
                {
                    valid = true;
                }
                if (valid)
                {
                    valid = IsKnownKey(encoded);
                }
            }

            return valid;
        }

        private bool IsKnownKey(string key)
        {
            bool found = false;

            string[] knownKeys = null;
            knownKeys = Texts2.jfherukfgkjhfjkdf.Split(';');

            foreach (string knownKey in knownKeys)
            {
                if (key == knownKey)
                    return true;
            }

            return found;
        }

        private void butCeny_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
            priceForm.ShowDialog();
        }
        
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

            chkSmazano.Checked = true;
            saveFailed = false;
            SaveRecord();
            // If the original could not be saved as deleted, nothing is moved.
            if (saveFailed)
            {
                chkSmazano.Checked = false;
                return;
            }
            string originalItemCode = ItemCode;
            int originalNumber = PageSize;
            string oldManufacturer = Manufacturer;
            string oldSeries = Series;
            string oldVariant = Variant2;
            string oldSourceNotes = SourceNotes;
            
            if (EditItemDetails(Texts2))
            {
                PageSize = 0;

                SourceNotes = string.Empty;

                chkSmazano.Checked = false;
                SaveRecord();
                // SaveRecord sets SourceNotes only once the new line is written. If it was not,
                // the record is saved back in place undeleted and nothing is moved.
                if (string.IsNullOrEmpty(SourceNotes))
                {
                    Manufacturer = oldManufacturer;
                    Series = oldSeries;
                    Variant2 = oldVariant;
                    ItemCode = originalItemCode;
                    PageSize = originalNumber;
                    SourceNotes = oldSourceNotes;
                    SaveRecord();
                    return;
                }

                if (!string.IsNullOrEmpty(RecordLines[1]))
                {
                    string extension = GetLastSegment(RecordLines[1], '.');
                    extension = extension.ToLower();

                    string fileName = GetLastSegment(RecordLines[1], '\\');
                    obrazekPrazdny1.Visible = false;
                    obrazek1.Visible = true;
                    MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize.ToString() + "a." + extension, fileName, string.Empty);

                    RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a." + extension;
                }

                if (!string.IsNullOrEmpty(RecordLines[2]))
                {
                    string extension = GetLastSegment(RecordLines[2], '.');
                    extension = extension.ToLower();

                    string fileName = GetLastSegment(RecordLines[2], '\\');
                    obrazekPrazdny2.Visible = false;
                    obrazek2.Visible = true;
                    MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize.ToString() + "b." + extension, fileName, string.Empty);

                    RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b." + extension;
                }

                if (!string.IsNullOrEmpty(RecordLines[3]))
                {
                    string extension = GetLastSegment(RecordLines[3], '.');
                    extension = extension.ToLower();

                    string fileName = GetLastSegment(RecordLines[3], '\\');
                    obrazekPrazdny3.Visible = false;
                    obrazek3.Visible = true;
                    MoveImageToFolder(RecordLines[3], AppFolder, ItemCode + "_" + PageSize.ToString() + "c." + extension, fileName, string.Empty);

                    RecordLines[3] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "c." + extension;
                }

                if (!string.IsNullOrEmpty(RecordLines[4]))
                {
                    string extension = GetLastSegment(RecordLines[4], '.');
                    extension = extension.ToLower();

                    string fileName = GetLastSegment(RecordLines[4], '\\');
                    obrazekPrazdny4.Visible = false;
                    obrazek4.Visible = true;
                    MoveImageToFolder(RecordLines[4], AppFolder, ItemCode + "_" + PageSize.ToString() + "d." + extension, fileName, string.Empty);

                    RecordLines[4] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "d." + extension;
                }

                if (!IsFileMissing(AppFolder + "\\Ceny\\" + originalItemCode + "_" + originalNumber.ToString() + ".ptr"))
                {
                    string priceFileName = originalItemCode + "_" + originalNumber.ToString() + ".ptr";
                    string pricePath = AppFolder + "\\Ceny\\" + originalItemCode + "_" + originalNumber.ToString() + ".ptr";
                    MoveImageSafely(pricePath, AppFolder, ItemCode + "_" + PageSize.ToString() + ".ptr", priceFileName, "Ceny");
                }

                CopyAllImageFormats(AppFolder, originalItemCode, ItemCode, originalNumber, PageSize);

                return;
            }
            else
            {
                chkSmazano.Checked = false;
                SaveRecord();
            }                       
        }

        private void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 110)
                    {
                        NoteEditorDialog pot = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 110, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        pot.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = pot.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                        return;
                    }
                }
                else
                {
                    ShowToolTips = true;
                }
            }
        }

        private void txtPoznamkaDetail_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    if (txtPoznamkaDetail.Text.Length > 110)
                    {
                        NoteEditorDialog pot = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 110, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                        pot.ShowDialog();
                        ShowToolTips = false;
                        txtPoznamkaDetail.Text = pot.txtNote.Text;
                        txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                        return;
                    }
                }
                else
                {
                    ShowToolTips = true;
                    return;
                }
            }
        }

        private void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (ShowToolTips)
                {
                    NoteEditorDialog pot = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
                    pot.ShowDialog();
                    ShowToolTips = false;
                    txtPoznamkaDetail.Text = pot.txtNote.Text;
                    txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
                    return;
                }
                else
                {
                    ShowToolTips = true;
                    return;
                }
            }
        }

        private void butFotografie_Click(object sender, EventArgs e)
        {
            if (PageSize == 0)
            {
                MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
            photoForm.ShowDialog();
        }

        private void butDokumenty_Click(object sender, EventArgs e)
        {
        }

        private void txtHistorie_TextChanged(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (UseDefaultColors)
                {
                    if (txtHistorie.Text.Length > 110)
                    {
                        NoteEditorDialog pot = new NoteEditorDialog(txtHistorie, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 110, txtHistorie.MaxLength, AppFolder, "Historie.txt", UseFormattedCodes);
                        pot.ShowDialog();
                        UseDefaultColors = false;
                        txtHistorie.Text = pot.txtNote.Text;
                        txtHistorie.Select(txtHistorie.TextLength, 0);
                        return;
                    }
                }
                else
                {
                    UseDefaultColors = true;
                }
            }
        }

        private void txtHistorie_Enter(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (UseDefaultColors)
                {
                    if (txtHistorie.Text.Length > 110)
                    {
                        NoteEditorDialog pot = new NoteEditorDialog(txtHistorie, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 110, txtHistorie.MaxLength, AppFolder, "Historie.txt", UseFormattedCodes);
                        pot.ShowDialog();
                        UseDefaultColors = false;
                        txtHistorie.Text = pot.txtNote.Text;
                        txtHistorie.Select(txtHistorie.TextLength, 0);
                        return;
                    }
                }
                else
                {
                    UseDefaultColors = true;
                }
            }
        }

        private void txtHistorie_DoubleClick(object sender, EventArgs e)
        {
            if (IsModified)
            {
                if (UseDefaultColors)
                {
                    NoteEditorDialog pot = new NoteEditorDialog(txtHistorie, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtHistorie.MaxLength, AppFolder, "Historie.txt", UseFormattedCodes);
                    pot.ShowDialog();
                    UseDefaultColors = false;
                    txtHistorie.Text = pot.txtNote.Text;
                    txtHistorie.Select(txtHistorie.TextLength, 0);
                    return;
                }
                else
                {
                    UseDefaultColors = true;
                }
            }
        }

        private void DropPicture(DragEventArgs e, int index, string folder, string suffix, PictureBox picture, PictureBox placeholder)
        {
            e.Effect = DragDropEffects.Move;

            try
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                string extension = string.Empty;
                if (files == null && !IsExporting)
                    return;

                if (!string.IsNullOrEmpty(RecordLines[index]))
                {
                    if (MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                }

                if (files != null)
                {
                    if (files.Length > 0)
                    {
                        if (PageSize < 1)
                        {
                            SaveRecord();                            
                        }
                        if (PageSize < 1)
                        {
                            return;
                        }

                        if (LoadPictureFromFile(files[0],
                            picture,
                            placeholder,
                            "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix,
                            Texts2,
                            out extension))
                        {
                            RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                        }
                    }
                }
                else
                {
                    string file = e.Data.GetData(DataFormats.Text).ToString();
                    if (PageSize < 1)
                    {
                        SaveRecord();
                    }
                    if (PageSize < 1)
                    {
                        return;
                    }
                    if (LoadPictureFromUrl(file,
                            picture,
                            placeholder,
                            "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix,
                            Texts2,
                            out extension))
                    {
                        RecordLines[index] =
                                AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
                    }
                }

            }
            catch
            {
                MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            DropPicture(e, 1, "Obrazky", "a", obrazek1, obrazekPrazdny1);
        }

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            DropPicture(e, 2, "Obrazky", "b", obrazek2, obrazekPrazdny2);
        }

        private void panel3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            DropPicture(e, 3, "Obrazky", "c", obrazek3, obrazekPrazdny3);
        }

        private void panel4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void panel4_DragDrop(object sender, DragEventArgs e)
        {
            DropPicture(e, 4, "Obrazky", "d", obrazek4, obrazekPrazdny4);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemDetailForm));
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
            this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
            this.txtRokVyroby = new System.Windows.Forms.TextBox();
            this.txtBarva = new System.Windows.Forms.TextBox();
            this.txtCiselnik = new System.Windows.Forms.TextBox();
            this.txtRozsahOprav = new System.Windows.Forms.TextBox();
            this.txtEvidCislo = new System.Windows.Forms.TextBox();
            this.txtCena = new System.Windows.Forms.TextBox();
            this.txtVyska = new System.Windows.Forms.TextBox();
            this.txtUlozeni = new System.Windows.Forms.TextBox();
            this.txtRucky = new System.Windows.Forms.TextBox();
            this.txtOznaceniStrojku = new System.Windows.Forms.TextBox();
            this.txtVyrobniCislo = new System.Windows.Forms.TextBox();
            this.txtPovrchovaUprava = new System.Windows.Forms.TextBox();
            this.txtVlastnenoKusu = new System.Windows.Forms.TextBox();
            this.txtPredmet = new System.Windows.Forms.TextBox();
            this.lblUlozeni = new System.Windows.Forms.Label();
            this.lblHodin = new System.Windows.Forms.Label();
            this.lblRucky = new System.Windows.Forms.Label();
            this.txtZadniStena = new System.Windows.Forms.TextBox();
            this.lblZadniStena = new System.Windows.Forms.Label();
            this.txtSklo = new System.Windows.Forms.TextBox();
            this.lblSklo = new System.Windows.Forms.Label();
            this.lblMilimetru3 = new System.Windows.Forms.Label();
            this.lblOznaceniStrojku = new System.Windows.Forms.Label();
            this.txtZemePuvodu = new System.Windows.Forms.TextBox();
            this.lblZemePuvodu = new System.Windows.Forms.Label();
            this.lblHistorie = new System.Windows.Forms.Label();
            this.txtHistorie = new System.Windows.Forms.TextBox();
            this.lblLiteratura = new System.Windows.Forms.Label();
            this.txtLiteratura = new System.Windows.Forms.TextBox();
            this.lblVyrobniCislo = new System.Windows.Forms.Label();
            this.lblPovrchovaUprava = new System.Windows.Forms.Label();
            this.lblVlastnenoKusu = new System.Windows.Forms.Label();
            this.lblPopis = new System.Windows.Forms.Label();
            this.txtPopis = new System.Windows.Forms.TextBox();
            this.txtVyrobce = new System.Windows.Forms.TextBox();
            this.lblVyrobce = new System.Windows.Forms.Label();
            this.txtPoznamkaDetail = new System.Windows.Forms.TextBox();
            this.lblPoznamkaDetail = new System.Windows.Forms.Label();
            this.lblMilimetru = new System.Windows.Forms.Label();
            this.lblMilimetru2 = new System.Windows.Forms.Label();
            this.txtPouzdro = new System.Windows.Forms.TextBox();
            this.lblHloubka = new System.Windows.Forms.Label();
            this.lblPouzdro = new System.Windows.Forms.Label();
            this.txtHloubka = new System.Windows.Forms.TextBox();
            this.txtPrumer = new System.Windows.Forms.TextBox();
            this.lblPrumer = new System.Windows.Forms.Label();
            this.lblPredmet = new System.Windows.Forms.Label();
            this.lblBarva = new System.Windows.Forms.Label();
            this.lblCiselnik = new System.Windows.Forms.Label();
            this.lblRozsahOprav = new System.Windows.Forms.Label();
            this.lblVyska = new System.Windows.Forms.Label();
            this.lblEvidCislo = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.lblRokVyroby = new System.Windows.Forms.Label();
            this.gbButtny = new System.Windows.Forms.GroupBox();
            this.butDokumenty = new System.Windows.Forms.Button();
            this.butFotografie = new System.Windows.Forms.Button();
            this.chkNetisknout = new System.Windows.Forms.CheckBox();
            this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
            this.butPresunout = new System.Windows.Forms.Button();
            this.butCeny = new System.Windows.Forms.Button();
            this.chkUzavreno = new System.Windows.Forms.CheckBox();
            this.chkSmazano = new System.Windows.Forms.CheckBox();
            this.butKopirovat = new System.Windows.Forms.Button();
            this.butUlozit = new System.Windows.Forms.Button();
            this.butUlozitAZavrit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.gbDetail2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.obrazekPrazdny3 = new System.Windows.Forms.PictureBox();
            this.obrazek3 = new System.Windows.Forms.PictureBox();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.obrazekPrazdny4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbFotografie1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.obrazekPrazdny1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbFotografie2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.obrazekPrazdny2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.gbZiskano.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.gbZakladniInfo.SuspendLayout();
            this.gbButtny.SuspendLayout();
            this.gbDetail2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbDetail1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbFotografie1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbFotografie2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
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
            this.gbZiskano.Location = new System.Drawing.Point(681, 338);
            this.gbZiskano.Name = "gbZiskano";
            this.gbZiskano.Size = new System.Drawing.Size(226, 158);
            this.gbZiskano.TabIndex = 222;
            this.gbZiskano.TabStop = false;
            this.gbZiskano.Text = "Získáno";
            // 
            // txtZiskanoStav
            // 
            this.txtZiskanoStav.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoStav.Location = new System.Drawing.Point(61, 86);
            this.txtZiskanoStav.MaxLength = 30;
            this.txtZiskanoStav.Name = "txtZiskanoStav";
            this.txtZiskanoStav.Size = new System.Drawing.Size(157, 20);
            this.txtZiskanoStav.TabIndex = 3;
            // 
            // txtProdejniCena
            // 
            this.txtProdejniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtProdejniCena.Location = new System.Drawing.Point(61, 132);
            this.txtProdejniCena.MaxLength = 30;
            this.txtProdejniCena.Name = "txtProdejniCena";
            this.txtProdejniCena.Size = new System.Drawing.Size(76, 20);
            this.txtProdejniCena.TabIndex = 6;
            // 
            // txtAktualniCena
            // 
            this.txtAktualniCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtAktualniCena.Location = new System.Drawing.Point(142, 109);
            this.txtAktualniCena.MaxLength = 30;
            this.txtAktualniCena.Name = "txtAktualniCena";
            this.txtAktualniCena.Size = new System.Drawing.Size(76, 20);
            this.txtAktualniCena.TabIndex = 5;
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.dateZiskanoKdy);
            this.layoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.layoutPanel.Location = new System.Drawing.Point(61, 17);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Size = new System.Drawing.Size(157, 27);
            this.layoutPanel.TabIndex = 1;
            // 
            // dateZiskanoKdy
            // 
            this.dateZiskanoKdy.Location = new System.Drawing.Point(5, 3);
            this.dateZiskanoKdy.Name = "dateZiskanoKdy";
            this.dateZiskanoKdy.ShowCheckBox = true;
            this.dateZiskanoKdy.Size = new System.Drawing.Size(149, 20);
            this.dateZiskanoKdy.TabIndex = 1;
            // 
            // lblDatumZiskani
            // 
            this.lblDatumZiskani.AutoSize = true;
            this.lblDatumZiskani.Location = new System.Drawing.Point(6, 24);
            this.lblDatumZiskani.Name = "lblDatumZiskani";
            this.lblDatumZiskani.Size = new System.Drawing.Size(38, 13);
            this.lblDatumZiskani.TabIndex = 208;
            this.lblDatumZiskani.Text = "Datum";
            // 
            // txtZiskanoKde
            // 
            this.txtZiskanoKde.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoKde.Location = new System.Drawing.Point(61, 48);
            this.txtZiskanoKde.MaxLength = 150;
            this.txtZiskanoKde.Multiline = true;
            this.txtZiskanoKde.Name = "txtZiskanoKde";
            this.txtZiskanoKde.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiskanoKde.Size = new System.Drawing.Size(157, 35);
            this.txtZiskanoKde.TabIndex = 2;
            // 
            // lblKdeZiskano
            // 
            this.lblKdeZiskano.AutoSize = true;
            this.lblKdeZiskano.Location = new System.Drawing.Point(6, 53);
            this.lblKdeZiskano.Name = "lblKdeZiskano";
            this.lblKdeZiskano.Size = new System.Drawing.Size(26, 13);
            this.lblKdeZiskano.TabIndex = 207;
            this.lblKdeZiskano.Text = "Kde";
            // 
            // lblCenaZiskano
            // 
            this.lblCenaZiskano.AutoSize = true;
            this.lblCenaZiskano.Location = new System.Drawing.Point(6, 112);
            this.lblCenaZiskano.Name = "lblCenaZiskano";
            this.lblCenaZiskano.Size = new System.Drawing.Size(31, 13);
            this.lblCenaZiskano.TabIndex = 204;
            this.lblCenaZiskano.Text = "Ceny";
            // 
            // txtZiskanoCena
            // 
            this.txtZiskanoCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZiskanoCena.Location = new System.Drawing.Point(61, 109);
            this.txtZiskanoCena.MaxLength = 30;
            this.txtZiskanoCena.Name = "txtZiskanoCena";
            this.txtZiskanoCena.Size = new System.Drawing.Size(76, 20);
            this.txtZiskanoCena.TabIndex = 4;
            // 
            // lblStavZiskano
            // 
            this.lblStavZiskano.AutoSize = true;
            this.lblStavZiskano.Location = new System.Drawing.Point(6, 89);
            this.lblStavZiskano.Name = "lblStavZiskano";
            this.lblStavZiskano.Size = new System.Drawing.Size(29, 13);
            this.lblStavZiskano.TabIndex = 209;
            this.lblStavZiskano.Text = "Stav";
            // 
            // gbZakladniInfo
            // 
            this.gbZakladniInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZakladniInfo.Controls.Add(this.txtRokVyroby);
            this.gbZakladniInfo.Controls.Add(this.txtBarva);
            this.gbZakladniInfo.Controls.Add(this.txtCiselnik);
            this.gbZakladniInfo.Controls.Add(this.txtRozsahOprav);
            this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.txtCena);
            this.gbZakladniInfo.Controls.Add(this.txtVyska);
            this.gbZakladniInfo.Controls.Add(this.txtUlozeni);
            this.gbZakladniInfo.Controls.Add(this.txtRucky);
            this.gbZakladniInfo.Controls.Add(this.txtOznaceniStrojku);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobniCislo);
            this.gbZakladniInfo.Controls.Add(this.txtPovrchovaUprava);
            this.gbZakladniInfo.Controls.Add(this.txtVlastnenoKusu);
            this.gbZakladniInfo.Controls.Add(this.txtPredmet);
            this.gbZakladniInfo.Controls.Add(this.lblUlozeni);
            this.gbZakladniInfo.Controls.Add(this.lblHodin);
            this.gbZakladniInfo.Controls.Add(this.lblRucky);
            this.gbZakladniInfo.Controls.Add(this.txtZadniStena);
            this.gbZakladniInfo.Controls.Add(this.lblZadniStena);
            this.gbZakladniInfo.Controls.Add(this.txtSklo);
            this.gbZakladniInfo.Controls.Add(this.lblSklo);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru3);
            this.gbZakladniInfo.Controls.Add(this.lblOznaceniStrojku);
            this.gbZakladniInfo.Controls.Add(this.txtZemePuvodu);
            this.gbZakladniInfo.Controls.Add(this.lblZemePuvodu);
            this.gbZakladniInfo.Controls.Add(this.lblHistorie);
            this.gbZakladniInfo.Controls.Add(this.txtHistorie);
            this.gbZakladniInfo.Controls.Add(this.lblLiteratura);
            this.gbZakladniInfo.Controls.Add(this.txtLiteratura);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobniCislo);
            this.gbZakladniInfo.Controls.Add(this.lblPovrchovaUprava);
            this.gbZakladniInfo.Controls.Add(this.lblVlastnenoKusu);
            this.gbZakladniInfo.Controls.Add(this.lblPopis);
            this.gbZakladniInfo.Controls.Add(this.txtPopis);
            this.gbZakladniInfo.Controls.Add(this.txtVyrobce);
            this.gbZakladniInfo.Controls.Add(this.lblVyrobce);
            this.gbZakladniInfo.Controls.Add(this.txtPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblPoznamkaDetail);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru);
            this.gbZakladniInfo.Controls.Add(this.lblMilimetru2);
            this.gbZakladniInfo.Controls.Add(this.txtPouzdro);
            this.gbZakladniInfo.Controls.Add(this.lblHloubka);
            this.gbZakladniInfo.Controls.Add(this.lblPouzdro);
            this.gbZakladniInfo.Controls.Add(this.txtHloubka);
            this.gbZakladniInfo.Controls.Add(this.txtPrumer);
            this.gbZakladniInfo.Controls.Add(this.lblPrumer);
            this.gbZakladniInfo.Controls.Add(this.lblPredmet);
            this.gbZakladniInfo.Controls.Add(this.lblBarva);
            this.gbZakladniInfo.Controls.Add(this.lblCiselnik);
            this.gbZakladniInfo.Controls.Add(this.lblRozsahOprav);
            this.gbZakladniInfo.Controls.Add(this.lblVyska);
            this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
            this.gbZakladniInfo.Controls.Add(this.lblCena);
            this.gbZakladniInfo.Controls.Add(this.lblRokVyroby);
            this.gbZakladniInfo.Location = new System.Drawing.Point(19, 338);
            this.gbZakladniInfo.Name = "gbZakladniInfo";
            this.gbZakladniInfo.Size = new System.Drawing.Size(649, 299);
            this.gbZakladniInfo.TabIndex = 217;
            this.gbZakladniInfo.TabStop = false;
            this.gbZakladniInfo.Text = "Základní informace";
            // 
            // txtRokVyroby
            // 
            this.txtRokVyroby.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRokVyroby.BackColor = System.Drawing.Color.LightCyan;
            this.txtRokVyroby.Location = new System.Drawing.Point(494, 164);
            this.txtRokVyroby.MaxLength = 50;
            this.txtRokVyroby.Name = "txtRokVyroby";
            this.txtRokVyroby.Size = new System.Drawing.Size(147, 20);
            this.txtRokVyroby.TabIndex = 17;
            // 
            // txtBarva
            // 
            this.txtBarva.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarva.BackColor = System.Drawing.Color.LightCyan;
            this.txtBarva.Location = new System.Drawing.Point(494, 64);
            this.txtBarva.MaxLength = 100;
            this.txtBarva.Name = "txtBarva";
            this.txtBarva.Size = new System.Drawing.Size(147, 20);
            this.txtBarva.TabIndex = 5;
            // 
            // txtCiselnik
            // 
            this.txtCiselnik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCiselnik.BackColor = System.Drawing.Color.LightCyan;
            this.txtCiselnik.Location = new System.Drawing.Point(494, 89);
            this.txtCiselnik.MaxLength = 100;
            this.txtCiselnik.Name = "txtCiselnik";
            this.txtCiselnik.Size = new System.Drawing.Size(147, 20);
            this.txtCiselnik.TabIndex = 8;
            // 
            // txtRozsahOprav
            // 
            this.txtRozsahOprav.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRozsahOprav.BackColor = System.Drawing.Color.LightCyan;
            this.txtRozsahOprav.Location = new System.Drawing.Point(494, 114);
            this.txtRozsahOprav.MaxLength = 90;
            this.txtRozsahOprav.Name = "txtRozsahOprav";
            this.txtRozsahOprav.Size = new System.Drawing.Size(123, 20);
            this.txtRozsahOprav.TabIndex = 11;
            // 
            // txtEvidCislo
            // 
            this.txtEvidCislo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtEvidCislo.Location = new System.Drawing.Point(494, 214);
            this.txtEvidCislo.MaxLength = 80;
            this.txtEvidCislo.Name = "txtEvidCislo";
            this.txtEvidCislo.Size = new System.Drawing.Size(147, 20);
            this.txtEvidCislo.TabIndex = 23;
            this.txtEvidCislo.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtCena
            // 
            this.txtCena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCena.BackColor = System.Drawing.Color.LightCyan;
            this.txtCena.Location = new System.Drawing.Point(494, 189);
            this.txtCena.MaxLength = 50;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(147, 20);
            this.txtCena.TabIndex = 20;
            // 
            // txtVyska
            // 
            this.txtVyska.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVyska.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyska.Location = new System.Drawing.Point(494, 139);
            this.txtVyska.MaxLength = 50;
            this.txtVyska.Name = "txtVyska";
            this.txtVyska.Size = new System.Drawing.Size(123, 20);
            this.txtVyska.TabIndex = 14;
            // 
            // txtUlozeni
            // 
            this.txtUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUlozeni.BackColor = System.Drawing.Color.LightCyan;
            this.txtUlozeni.Location = new System.Drawing.Point(288, 214);
            this.txtUlozeni.MaxLength = 120;
            this.txtUlozeni.Name = "txtUlozeni";
            this.txtUlozeni.Size = new System.Drawing.Size(147, 20);
            this.txtUlozeni.TabIndex = 22;
            // 
            // txtRucky
            // 
            this.txtRucky.BackColor = System.Drawing.Color.LightCyan;
            this.txtRucky.Location = new System.Drawing.Point(288, 89);
            this.txtRucky.MaxLength = 100;
            this.txtRucky.Name = "txtRucky";
            this.txtRucky.Size = new System.Drawing.Size(147, 20);
            this.txtRucky.TabIndex = 7;
            // 
            // txtOznaceniStrojku
            // 
            this.txtOznaceniStrojku.BackColor = System.Drawing.Color.LightCyan;
            this.txtOznaceniStrojku.Location = new System.Drawing.Point(288, 114);
            this.txtOznaceniStrojku.MaxLength = 100;
            this.txtOznaceniStrojku.Name = "txtOznaceniStrojku";
            this.txtOznaceniStrojku.Size = new System.Drawing.Size(147, 20);
            this.txtOznaceniStrojku.TabIndex = 10;
            // 
            // txtVyrobniCislo
            // 
            this.txtVyrobniCislo.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyrobniCislo.Location = new System.Drawing.Point(288, 164);
            this.txtVyrobniCislo.MaxLength = 50;
            this.txtVyrobniCislo.Name = "txtVyrobniCislo";
            this.txtVyrobniCislo.Size = new System.Drawing.Size(147, 20);
            this.txtVyrobniCislo.TabIndex = 16;
            // 
            // txtPovrchovaUprava
            // 
            this.txtPovrchovaUprava.BackColor = System.Drawing.Color.LightCyan;
            this.txtPovrchovaUprava.Location = new System.Drawing.Point(288, 64);
            this.txtPovrchovaUprava.MaxLength = 100;
            this.txtPovrchovaUprava.Name = "txtPovrchovaUprava";
            this.txtPovrchovaUprava.Size = new System.Drawing.Size(147, 20);
            this.txtPovrchovaUprava.TabIndex = 4;
            // 
            // txtVlastnenoKusu
            // 
            this.txtVlastnenoKusu.BackColor = System.Drawing.Color.LightCyan;
            this.txtVlastnenoKusu.Location = new System.Drawing.Point(288, 189);
            this.txtVlastnenoKusu.MaxLength = 50;
            this.txtVlastnenoKusu.Name = "txtVlastnenoKusu";
            this.txtVlastnenoKusu.Size = new System.Drawing.Size(147, 20);
            this.txtVlastnenoKusu.TabIndex = 19;
            // 
            // txtPredmet
            // 
            this.txtPredmet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPredmet.BackColor = System.Drawing.Color.LightCyan;
            this.txtPredmet.Location = new System.Drawing.Point(74, 14);
            this.txtPredmet.MaxLength = 200;
            this.txtPredmet.Name = "txtPredmet";
            this.txtPredmet.Size = new System.Drawing.Size(567, 20);
            this.txtPredmet.TabIndex = 1;
            this.txtPredmet.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblUlozeni
            // 
            this.lblUlozeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUlozeni.AutoSize = true;
            this.lblUlozeni.Location = new System.Drawing.Point(223, 218);
            this.lblUlozeni.Name = "lblUlozeni";
            this.lblUlozeni.Size = new System.Drawing.Size(44, 13);
            this.lblUlozeni.TabIndex = 246;
            this.lblUlozeni.Text = "Uložení";
            // 
            // lblHodin
            // 
            this.lblHodin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHodin.AutoSize = true;
            this.lblHodin.Location = new System.Drawing.Point(620, 118);
            this.lblHodin.Name = "lblHodin";
            this.lblHodin.Size = new System.Drawing.Size(13, 13);
            this.lblHodin.TabIndex = 244;
            this.lblHodin.Text = "h";
            // 
            // lblRucky
            // 
            this.lblRucky.AutoSize = true;
            this.lblRucky.Location = new System.Drawing.Point(223, 93);
            this.lblRucky.Name = "lblRucky";
            this.lblRucky.Size = new System.Drawing.Size(38, 13);
            this.lblRucky.TabIndex = 241;
            this.lblRucky.Text = "Ručky";
            // 
            // txtZadniStena
            // 
            this.txtZadniStena.BackColor = System.Drawing.Color.LightCyan;
            this.txtZadniStena.Location = new System.Drawing.Point(74, 114);
            this.txtZadniStena.MaxLength = 100;
            this.txtZadniStena.Name = "txtZadniStena";
            this.txtZadniStena.Size = new System.Drawing.Size(147, 20);
            this.txtZadniStena.TabIndex = 9;
            // 
            // lblZadniStena
            // 
            this.lblZadniStena.AutoSize = true;
            this.lblZadniStena.Location = new System.Drawing.Point(3, 118);
            this.lblZadniStena.Name = "lblZadniStena";
            this.lblZadniStena.Size = new System.Drawing.Size(63, 13);
            this.lblZadniStena.TabIndex = 239;
            this.lblZadniStena.Text = "Zadni stěna";
            // 
            // txtSklo
            // 
            this.txtSklo.BackColor = System.Drawing.Color.LightCyan;
            this.txtSklo.Location = new System.Drawing.Point(74, 89);
            this.txtSklo.MaxLength = 100;
            this.txtSklo.Name = "txtSklo";
            this.txtSklo.Size = new System.Drawing.Size(147, 20);
            this.txtSklo.TabIndex = 6;
            // 
            // lblSklo
            // 
            this.lblSklo.AutoSize = true;
            this.lblSklo.Location = new System.Drawing.Point(3, 93);
            this.lblSklo.Name = "lblSklo";
            this.lblSklo.Size = new System.Drawing.Size(28, 13);
            this.lblSklo.TabIndex = 237;
            this.lblSklo.Text = "Sklo";
            // 
            // lblMilimetru3
            // 
            this.lblMilimetru3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMilimetru3.AutoSize = true;
            this.lblMilimetru3.Location = new System.Drawing.Point(620, 143);
            this.lblMilimetru3.Name = "lblMilimetru3";
            this.lblMilimetru3.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru3.TabIndex = 235;
            this.lblMilimetru3.Text = "mm";
            // 
            // lblOznaceniStrojku
            // 
            this.lblOznaceniStrojku.Location = new System.Drawing.Point(223, 111);
            this.lblOznaceniStrojku.Name = "lblOznaceniStrojku";
            this.lblOznaceniStrojku.Size = new System.Drawing.Size(62, 26);
            this.lblOznaceniStrojku.TabIndex = 232;
            this.lblOznaceniStrojku.Text = "Označení strojku";
            this.lblOznaceniStrojku.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtZemePuvodu
            // 
            this.txtZemePuvodu.BackColor = System.Drawing.Color.LightCyan;
            this.txtZemePuvodu.Location = new System.Drawing.Point(74, 189);
            this.txtZemePuvodu.MaxLength = 80;
            this.txtZemePuvodu.Name = "txtZemePuvodu";
            this.txtZemePuvodu.Size = new System.Drawing.Size(147, 20);
            this.txtZemePuvodu.TabIndex = 18;
            // 
            // lblZemePuvodu
            // 
            this.lblZemePuvodu.Location = new System.Drawing.Point(3, 186);
            this.lblZemePuvodu.Name = "lblZemePuvodu";
            this.lblZemePuvodu.Size = new System.Drawing.Size(61, 26);
            this.lblZemePuvodu.TabIndex = 228;
            this.lblZemePuvodu.Text = "Země původu";
            this.lblZemePuvodu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHistorie
            // 
            this.lblHistorie.AutoSize = true;
            this.lblHistorie.Location = new System.Drawing.Point(3, 241);
            this.lblHistorie.Name = "lblHistorie";
            this.lblHistorie.Size = new System.Drawing.Size(42, 13);
            this.lblHistorie.TabIndex = 226;
            this.lblHistorie.Text = "Historie";
            // 
            // txtHistorie
            // 
            this.txtHistorie.BackColor = System.Drawing.Color.LightCyan;
            this.txtHistorie.Location = new System.Drawing.Point(74, 239);
            this.txtHistorie.MaxLength = 3000;
            this.txtHistorie.Multiline = true;
            this.txtHistorie.Name = "txtHistorie";
            this.txtHistorie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHistorie.Size = new System.Drawing.Size(249, 54);
            this.txtHistorie.TabIndex = 24;
            this.txtHistorie.TextChanged += new System.EventHandler(this.txtHistorie_TextChanged);
            this.txtHistorie.DoubleClick += new System.EventHandler(this.txtHistorie_DoubleClick);
            this.txtHistorie.Enter += new System.EventHandler(this.txtHistorie_Enter);
            // 
            // lblLiteratura
            // 
            this.lblLiteratura.AutoSize = true;
            this.lblLiteratura.Location = new System.Drawing.Point(3, 218);
            this.lblLiteratura.Name = "lblLiteratura";
            this.lblLiteratura.Size = new System.Drawing.Size(51, 13);
            this.lblLiteratura.TabIndex = 224;
            this.lblLiteratura.Text = "Literatura";
            // 
            // txtLiteratura
            // 
            this.txtLiteratura.BackColor = System.Drawing.Color.LightCyan;
            this.txtLiteratura.Location = new System.Drawing.Point(74, 214);
            this.txtLiteratura.MaxLength = 150;
            this.txtLiteratura.Name = "txtLiteratura";
            this.txtLiteratura.Size = new System.Drawing.Size(147, 20);
            this.txtLiteratura.TabIndex = 21;
            // 
            // lblVyrobniCislo
            // 
            this.lblVyrobniCislo.Location = new System.Drawing.Point(223, 160);
            this.lblVyrobniCislo.Name = "lblVyrobniCislo";
            this.lblVyrobniCislo.Size = new System.Drawing.Size(62, 26);
            this.lblVyrobniCislo.TabIndex = 220;
            this.lblVyrobniCislo.Text = "Výrobní číslo";
            this.lblVyrobniCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPovrchovaUprava
            // 
            this.lblPovrchovaUprava.Location = new System.Drawing.Point(223, 62);
            this.lblPovrchovaUprava.Name = "lblPovrchovaUprava";
            this.lblPovrchovaUprava.Size = new System.Drawing.Size(62, 26);
            this.lblPovrchovaUprava.TabIndex = 217;
            this.lblPovrchovaUprava.Text = "Povrchová úprava";
            this.lblPovrchovaUprava.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVlastnenoKusu
            // 
            this.lblVlastnenoKusu.Location = new System.Drawing.Point(223, 187);
            this.lblVlastnenoKusu.Name = "lblVlastnenoKusu";
            this.lblVlastnenoKusu.Size = new System.Drawing.Size(62, 26);
            this.lblVlastnenoKusu.TabIndex = 215;
            this.lblVlastnenoKusu.Text = "Vlastněno kusů";
            this.lblVlastnenoKusu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPopis
            // 
            this.lblPopis.AutoSize = true;
            this.lblPopis.Location = new System.Drawing.Point(3, 42);
            this.lblPopis.Name = "lblPopis";
            this.lblPopis.Size = new System.Drawing.Size(33, 13);
            this.lblPopis.TabIndex = 213;
            this.lblPopis.Text = "Popis";
            // 
            // txtPopis
            // 
            this.txtPopis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPopis.BackColor = System.Drawing.Color.LightCyan;
            this.txtPopis.Location = new System.Drawing.Point(74, 39);
            this.txtPopis.MaxLength = 200;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new System.Drawing.Size(567, 20);
            this.txtPopis.TabIndex = 2;
            this.txtPopis.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // txtVyrobce
            // 
            this.txtVyrobce.BackColor = System.Drawing.Color.LightCyan;
            this.txtVyrobce.Location = new System.Drawing.Point(74, 164);
            this.txtVyrobce.MaxLength = 100;
            this.txtVyrobce.Name = "txtVyrobce";
            this.txtVyrobce.Size = new System.Drawing.Size(147, 20);
            this.txtVyrobce.TabIndex = 15;
            this.txtVyrobce.TextChanged += new System.EventHandler(this.RequiredField_TextChanged);
            // 
            // lblVyrobce
            // 
            this.lblVyrobce.AutoSize = true;
            this.lblVyrobce.Location = new System.Drawing.Point(3, 168);
            this.lblVyrobce.Name = "lblVyrobce";
            this.lblVyrobce.Size = new System.Drawing.Size(46, 13);
            this.lblVyrobce.TabIndex = 203;
            this.lblVyrobce.Text = "Výrobce";
            // 
            // txtPoznamkaDetail
            // 
            this.txtPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoznamkaDetail.BackColor = System.Drawing.Color.LightCyan;
            this.txtPoznamkaDetail.Location = new System.Drawing.Point(392, 239);
            this.txtPoznamkaDetail.MaxLength = 5000;
            this.txtPoznamkaDetail.Multiline = true;
            this.txtPoznamkaDetail.Name = "txtPoznamkaDetail";
            this.txtPoznamkaDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPoznamkaDetail.Size = new System.Drawing.Size(249, 54);
            this.txtPoznamkaDetail.TabIndex = 25;
            this.txtPoznamkaDetail.TextChanged += new System.EventHandler(this.txtPoznamkaDetail_TextChanged);
            this.txtPoznamkaDetail.DoubleClick += new System.EventHandler(this.txtPoznamkaDetail_DoubleClick);
            this.txtPoznamkaDetail.Enter += new System.EventHandler(this.txtPoznamkaDetail_Enter);
            // 
            // lblPoznamkaDetail
            // 
            this.lblPoznamkaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPoznamkaDetail.AutoSize = true;
            this.lblPoznamkaDetail.Location = new System.Drawing.Point(328, 241);
            this.lblPoznamkaDetail.Name = "lblPoznamkaDetail";
            this.lblPoznamkaDetail.Size = new System.Drawing.Size(57, 13);
            this.lblPoznamkaDetail.TabIndex = 175;
            this.lblPoznamkaDetail.Text = "Poznámka";
            // 
            // lblMilimetru
            // 
            this.lblMilimetru.AutoSize = true;
            this.lblMilimetru.Location = new System.Drawing.Point(200, 143);
            this.lblMilimetru.Name = "lblMilimetru";
            this.lblMilimetru.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru.TabIndex = 192;
            this.lblMilimetru.Text = "mm";
            // 
            // lblMilimetru2
            // 
            this.lblMilimetru2.AutoSize = true;
            this.lblMilimetru2.Location = new System.Drawing.Point(413, 143);
            this.lblMilimetru2.Name = "lblMilimetru2";
            this.lblMilimetru2.Size = new System.Drawing.Size(23, 13);
            this.lblMilimetru2.TabIndex = 185;
            this.lblMilimetru2.Text = "mm";
            // 
            // txtPouzdro
            // 
            this.txtPouzdro.BackColor = System.Drawing.Color.LightCyan;
            this.txtPouzdro.Location = new System.Drawing.Point(74, 64);
            this.txtPouzdro.MaxLength = 100;
            this.txtPouzdro.Name = "txtPouzdro";
            this.txtPouzdro.Size = new System.Drawing.Size(147, 20);
            this.txtPouzdro.TabIndex = 3;
            // 
            // lblHloubka
            // 
            this.lblHloubka.AutoSize = true;
            this.lblHloubka.Location = new System.Drawing.Point(223, 143);
            this.lblHloubka.Name = "lblHloubka";
            this.lblHloubka.Size = new System.Drawing.Size(47, 13);
            this.lblHloubka.TabIndex = 184;
            this.lblHloubka.Text = "Hloubka";
            // 
            // lblPouzdro
            // 
            this.lblPouzdro.AutoSize = true;
            this.lblPouzdro.Location = new System.Drawing.Point(3, 68);
            this.lblPouzdro.Name = "lblPouzdro";
            this.lblPouzdro.Size = new System.Drawing.Size(46, 13);
            this.lblPouzdro.TabIndex = 180;
            this.lblPouzdro.Text = "Pouzdro";
            // 
            // txtHloubka
            // 
            this.txtHloubka.BackColor = System.Drawing.Color.LightCyan;
            this.txtHloubka.Location = new System.Drawing.Point(288, 139);
            this.txtHloubka.MaxLength = 50;
            this.txtHloubka.Name = "txtHloubka";
            this.txtHloubka.Size = new System.Drawing.Size(123, 20);
            this.txtHloubka.TabIndex = 13;
            // 
            // txtPrumer
            // 
            this.txtPrumer.BackColor = System.Drawing.Color.LightCyan;
            this.txtPrumer.Location = new System.Drawing.Point(74, 139);
            this.txtPrumer.MaxLength = 50;
            this.txtPrumer.Name = "txtPrumer";
            this.txtPrumer.Size = new System.Drawing.Size(123, 20);
            this.txtPrumer.TabIndex = 12;
            // 
            // lblPrumer
            // 
            this.lblPrumer.AutoSize = true;
            this.lblPrumer.Location = new System.Drawing.Point(3, 143);
            this.lblPrumer.Name = "lblPrumer";
            this.lblPrumer.Size = new System.Drawing.Size(40, 13);
            this.lblPrumer.TabIndex = 182;
            this.lblPrumer.Text = "Průměr";
            // 
            // lblPredmet
            // 
            this.lblPredmet.AutoSize = true;
            this.lblPredmet.Location = new System.Drawing.Point(3, 19);
            this.lblPredmet.Name = "lblPredmet";
            this.lblPredmet.Size = new System.Drawing.Size(47, 13);
            this.lblPredmet.TabIndex = 178;
            this.lblPredmet.Text = "Předmět";
            // 
            // lblBarva
            // 
            this.lblBarva.AutoSize = true;
            this.lblBarva.Location = new System.Drawing.Point(435, 68);
            this.lblBarva.Name = "lblBarva";
            this.lblBarva.Size = new System.Drawing.Size(35, 13);
            this.lblBarva.TabIndex = 243;
            this.lblBarva.Text = "Barva";
            // 
            // lblCiselnik
            // 
            this.lblCiselnik.AutoSize = true;
            this.lblCiselnik.Location = new System.Drawing.Point(435, 93);
            this.lblCiselnik.Name = "lblCiselnik";
            this.lblCiselnik.Size = new System.Drawing.Size(47, 13);
            this.lblCiselnik.TabIndex = 234;
            this.lblCiselnik.Text = "Číselník";
            // 
            // lblRozsahOprav
            // 
            this.lblRozsahOprav.Location = new System.Drawing.Point(435, 112);
            this.lblRozsahOprav.Name = "lblRozsahOprav";
            this.lblRozsahOprav.Size = new System.Drawing.Size(55, 26);
            this.lblRozsahOprav.TabIndex = 230;
            this.lblRozsahOprav.Text = "Rozsah oprav";
            this.lblRozsahOprav.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVyska
            // 
            this.lblVyska.AutoSize = true;
            this.lblVyska.Location = new System.Drawing.Point(435, 143);
            this.lblVyska.Name = "lblVyska";
            this.lblVyska.Size = new System.Drawing.Size(36, 13);
            this.lblVyska.TabIndex = 218;
            this.lblVyska.Text = "Výška";
            // 
            // lblEvidCislo
            // 
            this.lblEvidCislo.Location = new System.Drawing.Point(435, 210);
            this.lblEvidCislo.Name = "lblEvidCislo";
            this.lblEvidCislo.Size = new System.Drawing.Size(57, 27);
            this.lblEvidCislo.TabIndex = 180;
            this.lblEvidCislo.Text = "Evid. číslo";
            this.lblEvidCislo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(435, 193);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(32, 13);
            this.lblCena.TabIndex = 164;
            this.lblCena.Text = "Cena";
            // 
            // lblRokVyroby
            // 
            this.lblRokVyroby.Location = new System.Drawing.Point(435, 161);
            this.lblRokVyroby.Name = "lblRokVyroby";
            this.lblRokVyroby.Size = new System.Drawing.Size(59, 26);
            this.lblRokVyroby.TabIndex = 222;
            this.lblRokVyroby.Text = "Rok výroby";
            this.lblRokVyroby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.gbButtny.Controls.Add(this.chkUzavreno);
            this.gbButtny.Controls.Add(this.chkSmazano);
            this.gbButtny.Controls.Add(this.butKopirovat);
            this.gbButtny.Controls.Add(this.butUlozit);
            this.gbButtny.Controls.Add(this.butUlozitAZavrit);
            this.gbButtny.Controls.Add(this.butZavrit);
            this.gbButtny.Location = new System.Drawing.Point(681, 498);
            this.gbButtny.Name = "gbButtny";
            this.gbButtny.Size = new System.Drawing.Size(226, 139);
            this.gbButtny.TabIndex = 218;
            this.gbButtny.TabStop = false;
            // 
            // butDokumenty
            // 
            this.butDokumenty.BackColor = System.Drawing.Color.Aquamarine;
            this.butDokumenty.Enabled = false;
            this.butDokumenty.Location = new System.Drawing.Point(118, 66);
            this.butDokumenty.Name = "butDokumenty";
            this.butDokumenty.Size = new System.Drawing.Size(90, 23);
            this.butDokumenty.TabIndex = 8;
            this.butDokumenty.Text = "Dokumenty";
            this.butDokumenty.UseVisualStyleBackColor = false;
            this.butDokumenty.Visible = false;
            this.butDokumenty.Click += new System.EventHandler(this.butDokumenty_Click);
            // 
            // butFotografie
            // 
            this.butFotografie.BackColor = System.Drawing.Color.Aquamarine;
            this.butFotografie.Location = new System.Drawing.Point(18, 66);
            this.butFotografie.Name = "butFotografie";
            this.butFotografie.Size = new System.Drawing.Size(90, 23);
            this.butFotografie.TabIndex = 7;
            this.butFotografie.Text = "Fotografie";
            this.butFotografie.UseVisualStyleBackColor = false;
            this.butFotografie.Click += new System.EventHandler(this.butFotografie_Click);
            // 
            // chkNetisknout
            // 
            this.chkNetisknout.Location = new System.Drawing.Point(19, 10);
            this.chkNetisknout.Name = "chkNetisknout";
            this.chkNetisknout.Size = new System.Drawing.Size(99, 15);
            this.chkNetisknout.TabIndex = 1;
            this.chkNetisknout.Text = "Netisknout";
            this.chkNetisknout.UseVisualStyleBackColor = true;
            // 
            // chkMimoSbirku
            // 
            this.chkMimoSbirku.Location = new System.Drawing.Point(119, 10);
            this.chkMimoSbirku.Name = "chkMimoSbirku";
            this.chkMimoSbirku.Size = new System.Drawing.Size(99, 15);
            this.chkMimoSbirku.TabIndex = 2;
            this.chkMimoSbirku.Text = "Mimo sbírku";
            this.chkMimoSbirku.UseVisualStyleBackColor = true;
            // 
            // butPresunout
            // 
            this.butPresunout.BackColor = System.Drawing.Color.Aquamarine;
            this.butPresunout.Location = new System.Drawing.Point(118, 43);
            this.butPresunout.Name = "butPresunout";
            this.butPresunout.Size = new System.Drawing.Size(90, 23);
            this.butPresunout.TabIndex = 6;
            this.butPresunout.Text = "Přesunout";
            this.butPresunout.UseVisualStyleBackColor = false;
            this.butPresunout.Click += new System.EventHandler(this.butPresunout_Click);
            // 
            // butCeny
            // 
            this.butCeny.BackColor = System.Drawing.Color.Aquamarine;
            this.butCeny.Location = new System.Drawing.Point(18, 89);
            this.butCeny.Name = "butCeny";
            this.butCeny.Size = new System.Drawing.Size(90, 23);
            this.butCeny.TabIndex = 9;
            this.butCeny.Text = "Ceny";
            this.butCeny.UseVisualStyleBackColor = false;
            this.butCeny.Click += new System.EventHandler(this.butCeny_Click);
            // 
            // chkUzavreno
            // 
            this.chkUzavreno.AutoSize = true;
            this.chkUzavreno.Location = new System.Drawing.Point(19, 26);
            this.chkUzavreno.Name = "chkUzavreno";
            this.chkUzavreno.Size = new System.Drawing.Size(73, 17);
            this.chkUzavreno.TabIndex = 3;
            this.chkUzavreno.Text = "Uzavřeno";
            this.chkUzavreno.UseVisualStyleBackColor = true;
            // 
            // chkSmazano
            // 
            this.chkSmazano.AutoSize = true;
            this.chkSmazano.Location = new System.Drawing.Point(119, 26);
            this.chkSmazano.Name = "chkSmazano";
            this.chkSmazano.Size = new System.Drawing.Size(70, 17);
            this.chkSmazano.TabIndex = 4;
            this.chkSmazano.Text = "Smazáno";
            this.chkSmazano.UseVisualStyleBackColor = true;
            // 
            // butKopirovat
            // 
            this.butKopirovat.BackColor = System.Drawing.Color.Aquamarine;
            this.butKopirovat.Location = new System.Drawing.Point(18, 43);
            this.butKopirovat.Name = "butKopirovat";
            this.butKopirovat.Size = new System.Drawing.Size(90, 23);
            this.butKopirovat.TabIndex = 5;
            this.butKopirovat.Text = "Kopírovat";
            this.butKopirovat.UseVisualStyleBackColor = false;
            this.butKopirovat.Click += new System.EventHandler(this.butKopirovat_Click);
            // 
            // butUlozit
            // 
            this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozit.Location = new System.Drawing.Point(118, 89);
            this.butUlozit.Name = "butUlozit";
            this.butUlozit.Size = new System.Drawing.Size(90, 23);
            this.butUlozit.TabIndex = 10;
            this.butUlozit.Text = "Uložit";
            this.butUlozit.UseVisualStyleBackColor = false;
            this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozitAZavrit.Location = new System.Drawing.Point(18, 112);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 11;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.butUlozitAZavrit_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(118, 112);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 12;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // gbDetail2
            // 
            this.gbDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail2.Controls.Add(this.panel3);
            this.gbDetail2.Location = new System.Drawing.Point(681, 7);
            this.gbDetail2.Name = "gbDetail2";
            this.gbDetail2.Size = new System.Drawing.Size(226, 155);
            this.gbDetail2.TabIndex = 219;
            this.gbDetail2.TabStop = false;
            this.gbDetail2.Text = "Detail";
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.obrazekPrazdny3);
            this.panel3.Controls.Add(this.obrazek3);
            this.panel3.Dock = ((System.Windows.Forms.DockStyle)((System.Windows.Forms.DockStyle.Fill)));
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(220, 136);
            this.panel3.TabIndex = 5;
            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel3_DragDrop);
            this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel3_DragEnter);
            // 
            // obrazekPrazdny3
            // 
            this.obrazekPrazdny3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny3.Location = new System.Drawing.Point(4, 0);
            this.obrazekPrazdny3.Name = "obrazekPrazdny3";
            this.obrazekPrazdny3.Size = new System.Drawing.Size(213, 133);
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
            this.obrazek3.Location = new System.Drawing.Point(4, 0);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new System.Drawing.Size(213, 133);
            this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 3;
            this.obrazek3.TabStop = false;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail1.Controls.Add(this.panel4);
            this.gbDetail1.Location = new System.Drawing.Point(681, 167);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(226, 155);
            this.gbDetail1.TabIndex = 220;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Text = "Detail";
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.obrazekPrazdny4);
            this.panel4.Controls.Add(this.obrazek4);
            this.panel4.Dock = ((System.Windows.Forms.DockStyle)((System.Windows.Forms.DockStyle.Fill)));
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 136);
            this.panel4.TabIndex = 5;
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel4_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel4_DragEnter);
            // 
            // obrazekPrazdny4
            // 
            this.obrazekPrazdny4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny4.Location = new System.Drawing.Point(4, 0);
            this.obrazekPrazdny4.Name = "obrazekPrazdny4";
            this.obrazekPrazdny4.Size = new System.Drawing.Size(213, 132);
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
            this.obrazek4.Location = new System.Drawing.Point(4, 0);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new System.Drawing.Size(213, 132);
            this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 3;
            this.obrazek4.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(13, 7);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbFotografie1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbFotografie2);
            this.splitContainer1.Size = new System.Drawing.Size(660, 332);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 221;
            this.splitContainer1.TabStop = false;
            // 
            // gbFotografie1
            // 
            this.gbFotografie1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotografie1.Controls.Add(this.panel1);
            this.gbFotografie1.Location = new System.Drawing.Point(6, -1);
            this.gbFotografie1.Name = "gbFotografie1";
            this.gbFotografie1.Size = new System.Drawing.Size(318, 317);
            this.gbFotografie1.TabIndex = 4;
            this.gbFotografie1.TabStop = false;
            this.gbFotografie1.Text = "Fotografie";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.obrazekPrazdny1);
            this.panel1.Controls.Add(this.obrazek1);
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)((System.Windows.Forms.DockStyle.Fill)));
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(312, 298);
            this.panel1.TabIndex = 4;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // obrazekPrazdny1
            // 
            this.obrazekPrazdny1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny1.Location = new System.Drawing.Point(3, 0);
            this.obrazekPrazdny1.Name = "obrazekPrazdny1";
            this.obrazekPrazdny1.Size = new System.Drawing.Size(306, 295);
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
            this.obrazek1.Size = new System.Drawing.Size(306, 295);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbFotografie2
            // 
            this.gbFotografie2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotografie2.Controls.Add(this.panel2);
            this.gbFotografie2.Location = new System.Drawing.Point(3, -1);
            this.gbFotografie2.Name = "gbFotografie2";
            this.gbFotografie2.Size = new System.Drawing.Size(317, 317);
            this.gbFotografie2.TabIndex = 5;
            this.gbFotografie2.TabStop = false;
            this.gbFotografie2.Text = "Fotgrafie";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.obrazekPrazdny2);
            this.panel2.Controls.Add(this.obrazek2);
            this.panel2.Dock = ((System.Windows.Forms.DockStyle)((System.Windows.Forms.DockStyle.Fill)));
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(311, 298);
            this.panel2.TabIndex = 5;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // 
            // obrazekPrazdny2
            // 
            this.obrazekPrazdny2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazekPrazdny2.Location = new System.Drawing.Point(4, 0);
            this.obrazekPrazdny2.Name = "obrazekPrazdny2";
            this.obrazekPrazdny2.Size = new System.Drawing.Size(304, 295);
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
            this.obrazek2.Size = new System.Drawing.Size(304, 295);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 3;
            this.obrazek2.TabStop = false;
            // 
            // MechanickyBudik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.gbZiskano);
            this.Controls.Add(this.gbZakladniInfo);
            this.Controls.Add(this.gbButtny);
            this.Controls.Add(this.gbDetail2);
            this.Controls.Add(this.gbDetail1);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MechanickyBudik";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mechanický budík";
            this.Load += new System.EventHandler(this.ItemDetailForm_Load);
            this.gbZiskano.ResumeLayout(false);
            this.gbZiskano.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.gbZakladniInfo.ResumeLayout(false);
            this.gbZakladniInfo.PerformLayout();
            this.gbButtny.ResumeLayout(false);
            this.gbButtny.PerformLayout();
            this.gbDetail2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbDetail1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbFotografie1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbFotografie2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPrazdny2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbZiskano;
        private System.Windows.Forms.TextBox txtProdejniCena;
        private System.Windows.Forms.TextBox txtAktualniCena;
        private System.Windows.Forms.Label lblStavZiskano;
        private System.Windows.Forms.TextBox txtZiskanoStav;
        private FlowLayoutPanel layoutPanel;
        private DateTimePicker dateZiskanoKdy;
        private System.Windows.Forms.Label lblDatumZiskani;
        private System.Windows.Forms.TextBox txtZiskanoKde;
        private System.Windows.Forms.Label lblKdeZiskano;
        private System.Windows.Forms.Label lblCenaZiskano;
        private System.Windows.Forms.TextBox txtZiskanoCena;
        private System.Windows.Forms.GroupBox gbZakladniInfo;
        private System.Windows.Forms.TextBox txtVlastnenoKusu;
        private System.Windows.Forms.Label lblVlastnenoKusu;
        private System.Windows.Forms.Label lblPopis;
        private System.Windows.Forms.TextBox txtPopis;
        private System.Windows.Forms.TextBox txtVyrobce;
        private System.Windows.Forms.Label lblVyrobce;
        private System.Windows.Forms.TextBox txtEvidCislo;
        private System.Windows.Forms.Label lblEvidCislo;
        private System.Windows.Forms.TextBox txtPoznamkaDetail;
        private System.Windows.Forms.Label lblPoznamkaDetail;
        private System.Windows.Forms.Label lblMilimetru;
        private System.Windows.Forms.Label lblCena;
        private System.Windows.Forms.TextBox txtCena;
        private System.Windows.Forms.TextBox txtVyska;
        private System.Windows.Forms.Label lblPredmet;
        private System.Windows.Forms.TextBox txtPredmet;
        private System.Windows.Forms.Label lblMilimetru2;
        private System.Windows.Forms.TextBox txtPouzdro;
        private System.Windows.Forms.Label lblHloubka;
        private System.Windows.Forms.Label lblPouzdro;
        private System.Windows.Forms.TextBox txtHloubka;
        private System.Windows.Forms.TextBox txtPrumer;
        private System.Windows.Forms.Label lblPrumer;
        private System.Windows.Forms.GroupBox gbButtny;
        private System.Windows.Forms.Button butDokumenty;
        private System.Windows.Forms.Button butFotografie;
        private System.Windows.Forms.CheckBox chkNetisknout;
        private System.Windows.Forms.CheckBox chkMimoSbirku;
        private System.Windows.Forms.Button butPresunout;
        private System.Windows.Forms.Button butCeny;
        private System.Windows.Forms.CheckBox chkUzavreno;
        private System.Windows.Forms.CheckBox chkSmazano;
        private System.Windows.Forms.Button butKopirovat;
        private System.Windows.Forms.Button butUlozit;
        private System.Windows.Forms.Button butUlozitAZavrit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.GroupBox gbDetail2;
        private System.Windows.Forms.PictureBox obrazekPrazdny3;
        private System.Windows.Forms.PictureBox obrazek3;
        private System.Windows.Forms.GroupBox gbDetail1;
        private System.Windows.Forms.PictureBox obrazekPrazdny4;
        private System.Windows.Forms.PictureBox obrazek4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbFotografie1;
        private System.Windows.Forms.PictureBox obrazekPrazdny1;
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbFotografie2;
        private System.Windows.Forms.PictureBox obrazekPrazdny2;
        private System.Windows.Forms.PictureBox obrazek2;
        private System.Windows.Forms.TextBox txtPovrchovaUprava;
        private System.Windows.Forms.Label lblPovrchovaUprava;
        private System.Windows.Forms.Label lblVyska;
        private System.Windows.Forms.Label lblVyrobniCislo;
        private System.Windows.Forms.TextBox txtVyrobniCislo;
        private System.Windows.Forms.Label lblLiteratura;
        private System.Windows.Forms.TextBox txtLiteratura;
        private System.Windows.Forms.Label lblRokVyroby;
        private System.Windows.Forms.TextBox txtRokVyroby;
        private System.Windows.Forms.Label lblHistorie;
        private System.Windows.Forms.TextBox txtHistorie;
        private System.Windows.Forms.Label lblOznaceniStrojku;
        private System.Windows.Forms.TextBox txtOznaceniStrojku;
        private System.Windows.Forms.TextBox txtRozsahOprav;
        private System.Windows.Forms.Label lblRozsahOprav;
        private System.Windows.Forms.TextBox txtZemePuvodu;
        private System.Windows.Forms.Label lblZemePuvodu;
        private System.Windows.Forms.Label lblCiselnik;
        private System.Windows.Forms.TextBox txtCiselnik;
        private System.Windows.Forms.Label lblMilimetru3;
        private System.Windows.Forms.TextBox txtRucky;
        private System.Windows.Forms.Label lblRucky;
        private System.Windows.Forms.TextBox txtZadniStena;
        private System.Windows.Forms.Label lblZadniStena;
        private System.Windows.Forms.TextBox txtSklo;
        private System.Windows.Forms.Label lblSklo;
        private System.Windows.Forms.TextBox txtBarva;
        private System.Windows.Forms.Label lblBarva;
        private System.Windows.Forms.Label lblHodin;
        private System.Windows.Forms.TextBox txtUlozeni;
        private System.Windows.Forms.Label lblUlozeni;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
    }
}

namespace Zenrilin {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	public class ExportForm : CollectionForm {
		private int lastFolderFileCount;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button butVybratCestu;
		private System.Windows.Forms.TextBox txtCesta;
		private System.Windows.Forms.Label lblCesta;
		private System.Windows.Forms.Button butUlozit;
		private System.Windows.Forms.Button butExportovat;
		private System.Windows.Forms.Button butZavrit;
		private System.Windows.Forms.CheckBox chkExportovatSledovaneCeny;
		private System.Windows.Forms.CheckBox chkExportovatDlouheTexty;
		private System.Windows.Forms.CheckBox chkExportovatObrazky;
		private System.Windows.Forms.Label lblProbihaExport;
		private System.Windows.Forms.Label lblPozadovaneMisto;
		private System.Windows.Forms.Label lblDostupneMisto;
		private System.Windows.Forms.CheckBox chkPrepisovatExport;
		private System.Windows.Forms.CheckBox chkExportovatVybranySeznam;

		List<Zenrilin.CatalogItem> selectedItems = new List<CatalogItem>();

		System.Text.StringBuilder catalogRows = new System.Text.StringBuilder();
		System.Text.StringBuilder universalRows = new System.Text.StringBuilder();
		List<string> universalLines = new List<string>();

		public ExportForm(string appFolder, LocalizedTexts texts, Color primaryColor, Color secondaryColor, Color accentColor, List<CatalogItem> items) {
			this.AppFolder = appFolder;
			Texts2 = new LocalizedTexts();
			Texts2 = texts;
			BackgroundColor = primaryColor;
			ButtonColor = secondaryColor;
			TextBoxColor = accentColor;
			selectedItems = items;
			InitializeComponent();
			txtCesta.TextChanged += (object s, EventArgs ev) => {
				UpdateTextBoxTooltip(txtCesta);
			};
		}

		private void ExportForm_Load(object sender, System.EventArgs e) {
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try {
				IsModified = false;
				ApplyColorTheme();
				ApplyTexts();
				AddContextMenu(txtCesta, null, Texts2.NoOffer);
				BuildCatalogExport();
				LoadSettings();
				IsModified = true;
				chkExportovatVybranySeznam.Checked = true;
				ConfigureToolTipTimings();
			}
			catch {
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void CountImageFiles(string folderSuffix, string letter1, string letter2, string letter3, string letter4, string letter5) {
			System.IO.DirectoryInfo gridkObrazky = new System.IO.DirectoryInfo(AppFolder + "\\Obrazky" + folderSuffix + "\\");
			System.IO.FileInfo[] filesObrazky = gridkObrazky.GetFiles();
			foreach (System.IO.FileInfo foFileObrazky in filesObrazky) {
				foreach (Zenrilin.CatalogItem oobrVyb in selectedItems) {
					string prefix = (oobrVyb.FileName + oobrVyb.CatalogName + oobrVyb.ChapterName + "_" + oobrVyb.ItemNumber.ToString()).ToUpper();
					string name = foFileObrazky.Name.ToUpper();
					if (oobrVyb.Category == CoinsChapterCategory) {
						if (name.IndexOf(prefix + "_") > -1 || name.IndexOf((prefix + letter1 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter2 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter3 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter4 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter5 + ".").ToUpper()) > -1) {
							MaxValue += foFileObrazky.Length;
							SelectedIndex++;
						}

					}
					else {
						if (name.IndexOf((prefix + letter1 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter2 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter3 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter4 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter5 + ".").ToUpper()) > -1) {
							MaxValue += foFileObrazky.Length;
							SelectedIndex++;
						}

					}

				}

			}
		}

		private void ExportOptions_Changed(object sender, System.EventArgs e) {
			if (!IsModified) {
				return;
			}
			MaxValue = 0;
			SelectedIndex = 0;
			lblPozadovaneMisto.ForeColor = System.Drawing.Color.Black;
			string[] a;
			if (!string.IsNullOrEmpty(txtCesta.Text)) {
				a = null;
				a = txtCesta.Text.Split(new char[] { '\\' });
				TotalValue = GetFreeSpace(a[0].ToUpper() + "\\");
			}

			MaxValue += catalogRows.Length;
			SelectedIndex++;
			MaxValue += universalRows.Length;
			SelectedIndex++;
			if (chkExportovatObrazky.Checked) {
				CountImageFiles("", "a", "b", "c", "d", "e");
				CountImageFiles("KN", "k", "l", "m", "n", "z");
				CountImageFiles("OR", "o", "p", "q", "r", "z");
				CountImageFiles("SV", "s", "t", "u", "v", "z");
			}

			System.IO.DirectoryInfo grIntDir = new System.IO.DirectoryInfo(AppFolder + "\\Interpreti\\");
			System.IO.FileInfo[] filesIntDir = grIntDir.GetFiles();
			foreach (System.IO.FileInfo foFileIntDir in filesIntDir) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileIntDir.Name.ToUpper()) {
						MaxValue += foFileIntDir.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkSkl = new System.IO.DirectoryInfo(AppFolder + "\\Skladby\\");
			System.IO.FileInfo[] filesSkl = gridkSkl.GetFiles();
			foreach (System.IO.FileInfo foFileSkl in filesSkl) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileSkl.Name.ToUpper()) {
						MaxValue += foFileSkl.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkPou = new System.IO.DirectoryInfo(AppFolder + "\\Pouziti\\");
			System.IO.FileInfo[] filesPou = gridkPou.GetFiles();
			foreach (System.IO.FileInfo foFilePou in filesPou) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePou.Name.ToUpper()) {
						MaxValue += foFilePou.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkIng = new System.IO.DirectoryInfo(AppFolder + "\\Ingredience\\");
			System.IO.FileInfo[] filesIng = gridkIng.GetFiles();
			foreach (System.IO.FileInfo foFileIng in filesIng) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileIng.Name.ToUpper()) {
						MaxValue += foFileIng.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkDir = new System.IO.DirectoryInfo(AppFolder + "\\Postupy\\");
			System.IO.FileInfo[] filesDir = gridkDir.GetFiles();
			foreach (System.IO.FileInfo foFileDir in filesDir) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileDir.Name.ToUpper()) {
						MaxValue += foFileDir.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkObc = new System.IO.DirectoryInfo(AppFolder + "\\Obchod\\");
			System.IO.FileInfo[] filesObc = gridkObc.GetFiles();
			foreach (System.IO.FileInfo foFileObc in filesObc) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileObc.Name.ToUpper()) {
						MaxValue += foFileObc.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkPopAve = new System.IO.DirectoryInfo(AppFolder + "\\PopisyAversu\\");
			System.IO.FileInfo[] filesPopAve = gridkPopAve.GetFiles();
			foreach (System.IO.FileInfo foFilePopAve in filesPopAve) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePopAve.Name.ToUpper()) {
						MaxValue += foFilePopAve.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkPopRev = new System.IO.DirectoryInfo(AppFolder + "\\PopisyReversu\\");
			System.IO.FileInfo[] filesPopRev = gridkPopRev.GetFiles();
			foreach (System.IO.FileInfo foFilePopRev in filesPopRev) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePopRev.Name.ToUpper()) {
						MaxValue += foFilePopRev.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkPozDet = new System.IO.DirectoryInfo(AppFolder + "\\PoznamkyDetailu\\");
			System.IO.FileInfo[] filesPozDet = gridkPozDet.GetFiles();
			foreach (System.IO.FileInfo foFilePozDet in filesPozDet) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePozDet.Name.ToUpper()) {
						MaxValue += foFilePozDet.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkPopisy = new System.IO.DirectoryInfo(AppFolder + "\\Popisy\\");
			System.IO.FileInfo[] filesPopisy = gridkPopisy.GetFiles();
			foreach (System.IO.FileInfo foFilePopisy in filesPopisy) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePopisy.Name.ToUpper()) {
						MaxValue += foFilePopisy.Length;
						SelectedIndex++;
					}

				}

			}
			System.IO.DirectoryInfo gridkHist = new System.IO.DirectoryInfo(AppFolder + "\\Historie\\");
			System.IO.FileInfo[] filesHist = gridkHist.GetFiles();
			foreach (System.IO.FileInfo foFileHist in filesHist) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileHist.Name.ToUpper()) {
						MaxValue += foFileHist.Length;
						SelectedIndex++;
					}

				}

			}
			if (chkExportovatDlouheTexty.Checked) {
				System.IO.DirectoryInfo gridkPozn = new System.IO.DirectoryInfo(AppFolder + "\\Poznamky\\");
				System.IO.FileInfo[] filesPozn = gridkPozn.GetFiles();
				foreach (System.IO.FileInfo foFilePozn in filesPozn) {
					foreach (Zenrilin.CatalogItem oobVy in selectedItems) {

						if (oobVy.Category == CoinsChapterCategory) {
							if (foFilePozn.Name.ToUpper().IndexOf(System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), "_").ToUpper()) > -1) {
								MaxValue += foFilePozn.Length;
								SelectedIndex++;
							}

						}
						else {
							if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePozn.Name.ToUpper()) {
								MaxValue += foFilePozn.Length;
								SelectedIndex++;
							}

						}

					}

				}

			}
			if (chkExportovatSledovaneCeny.Checked) {
				System.IO.DirectoryInfo gridkCeny = new System.IO.DirectoryInfo(AppFolder + "\\Ceny\\");
				System.IO.FileInfo[] filesCeny = gridkCeny.GetFiles();
				foreach (System.IO.FileInfo foFileCeny in filesCeny) {
					foreach (Zenrilin.CatalogItem oobVy in selectedItems) {

						if (oobVy.Category == CoinsChapterCategory) {
							if (foFileCeny.Name.ToUpper().IndexOf(System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), "_").ToUpper()) > -1) {
								MaxValue += foFileCeny.Length;
								SelectedIndex++;
							}

						}
						else {
							if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileCeny.Name.ToUpper()) {
								MaxValue += foFileCeny.Length;
								SelectedIndex++;
							}

						}

					}

				}

			}
			if (MaxValue < TotalValue) {
				ShowRequiredSpace(true);
			}
			else {
				ShowAvailableSpace(true);
			}
			if (MaxValue > TotalValue) {
				lblPozadovaneMisto.ForeColor = System.Drawing.Color.Red;
			}
		}

		private void BuildCatalogExport() {
			catalogRows.Remove(0, catalogRows.Length);
			universalRows.Remove(0, universalRows.Length);
			foreach (Zenrilin.CatalogItem oobrVyb in selectedItems) {
				System.IO.StreamReader sr = new System.IO.StreamReader(AppFolder + "\\Katalogy\\" + oobrVyb.FileName + oobrVyb.CatalogName + oobrVyb.ChapterName + ".ptr");
				string radek = "";
				string[] deleni = null;
				while (!sr.EndOfStream) {
					radek = sr.ReadLine();
					if (!string.IsNullOrEmpty(radek)) {
						deleni = radek.Split(new char[] { ';' });
						if (System.Convert.ToInt32(deleni[4]) == oobrVyb.ItemNumber) {
							catalogRows.AppendLine(radek);
							if (deleni[0].ToString() == UniversalCategory) {

								System.IO.StreamReader srNUA = new System.IO.StreamReader(AppFolder + "\\\\Nastaveni\\\\NastaveniUniverzalniA.ptr");
								string radekNUA = "";
								string[] delenNUA = null;
								while (!srNUA.EndOfStream) {
									radekNUA = srNUA.ReadLine();
									if (!string.IsNullOrEmpty(radekNUA)) {
										bool jeTyp = false;
										delenNUA = radekNUA.Split(new char[] { ';' });
										if (deleni[21].ToString() == delenNUA[1].ToString()) {

											foreach (string srtypDesc in universalLines) {
												if (srtypDesc == radekNUA) {
													jeTyp = true;
												}

											}

											if (jeTyp == false) {
												universalLines.Add(radekNUA);
												universalRows.AppendLine(radekNUA);
											}

										}

									}

								}
								srNUA.Close();
							}

						}

					}

				}

				sr.Close();
			}
		}

		private void ApplyTexts() {
			try {
				this.Text = Texts2.DataExport;
				lblCesta.Text = Texts2.Path;
				butVybratCestu.Text = Texts2.Select;
				lblDostupneMisto.Text = Texts2.FreeSpace;
				lblPozadovaneMisto.Text = Texts2.RequiredSpace;
				lblProbihaExport.Text = Texts2.RunExport;
				chkExportovatVybranySeznam.Text = Texts2.ExportSelectedList;
				chkExportovatDlouheTexty.Text = Texts2.ExportLongTexts;
				chkExportovatSledovaneCeny.Text = Texts2.ExportTrackedPrices;
				chkExportovatObrazky.Text = Texts2.ExportImages;
				chkPrepisovatExport.Text = Texts2.OverwriteExport;
				butExportovat.Text = Texts2.ExportTitle;
				butUlozit.Text = Texts2.Save;
				butZavrit.Text = Texts2.Close;
			}
			catch {
			}
		}

		private void butVybratCestu_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
			if (!string.IsNullOrEmpty(txtCesta.Text)) {
				dialog.SelectedPath = txtCesta.Text;
			}

			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				txtCesta.Text = dialog.SelectedPath;
			}

		}

		private void butZavrit_Click(object sender, System.EventArgs e) {
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void ShowRequiredSpace(bool showAvailable) {
			if (MaxValue > 1073741824) {
				lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
				if (showAvailable) {
					lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
				}

			}
			else if (MaxValue > 1048576) {
				lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576).ToString() + " " + Texts2.Megabytes;
				if (showAvailable) {
					lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576).ToString() + " " + Texts2.Megabytes;
				}

			}
			else if (MaxValue > 1024) {
				lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024).ToString() + " " + Texts2.Kilobytes;
				if (showAvailable) {
					lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024).ToString() + " " + Texts2.Kilobytes;
				}

			}
			else if (MaxValue > 0) {
				lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;
				if (showAvailable) {
					lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;
				}

			}
			else {
				lblPozadovaneMisto.Text = System.String.Empty;
				if (showAvailable) {
					ShowAvailableSpace(false);
				}

			}

		}

		private void ShowAvailableSpace(bool showRequired) {
			if (TotalValue > 1073741824) {
				lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
				if (showRequired) {
					lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
				}

			}
			else if (TotalValue > 1048576) {
				lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576).ToString() + " " + Texts2.Megabytes;
				if (showRequired) {
					lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576).ToString() + " " + Texts2.Megabytes;
				}

			}
			else if (TotalValue > 1024) {
				lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024).ToString() + " " + Texts2.Kilobytes;
				if (showRequired) {
					lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024).ToString() + " " + Texts2.Kilobytes;
				}

			}
			else if (TotalValue > 0) {
				lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;
				if (showRequired) {
					lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;
				}

			}
			else {
				lblDostupneMisto.Text = System.String.Empty;
				if (showRequired) {
					ShowRequiredSpace(false);
				}

			}

		}

		private bool LoadSettings() {
			bool t = false;
			try {
				if (IsFileMissing(AppFolder + "\\\\Nastaveni\\\\Export.ptr")) {
					return false;
				}

				System.IO.StreamReader sr = new System.IO.StreamReader(AppFolder + "\\\\Nastaveni\\\\Export.ptr");
				string radek = "";
				string[] deleni = null;
				while (!sr.EndOfStream) {
					radek = sr.ReadLine();
					if (!string.IsNullOrEmpty(radek)) {
						t = true;
						deleni = radek.Split(new char[] { ';' });
						txtCesta.Text = System.Convert.ToString(deleni[0]).Replace(SemicolonMarker, ";");
						if (System.Convert.ToString(deleni[2]) == DigitOne) {
							chkExportovatDlouheTexty.Checked = true;
						}
						else {
							chkExportovatDlouheTexty.Checked = false;
						}

						if (System.Convert.ToString(deleni[3]) == DigitOne) {
							chkExportovatSledovaneCeny.Checked = true;
						}
						else {
							chkExportovatSledovaneCeny.Checked = false;
						}

						if (System.Convert.ToString(deleni[4]) == DigitOne) {
							chkExportovatObrazky.Checked = true;
						}
						else {
							chkExportovatObrazky.Checked = false;
						}

						if (System.Convert.ToString(deleni[5]) == DigitOne) {
							chkPrepisovatExport.Checked = true;
						}
						else {
							chkPrepisovatExport.Checked = false;
						}

					}

				}

				sr.Close();
			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.ToString(), System.String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}
			return t;
		}

		private void SaveSettings() {
			try {
				DeleteFile(AppFolder + "\\\\Nastaveni\\\\Export.ptr");
				using (System.IO.StreamWriter sw = new System.IO.StreamWriter(AppFolder + "\\\\Nastaveni\\\\Export.ptr", true, System.Text.Encoding.UTF8)) {
					string sorow = System.String.Empty;
					sorow = txtCesta.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
					string qwaq = System.String.Empty;
					if (chkExportovatVybranySeznam.Checked) {
						qwaq = DigitOne;
					}
					else {
						qwaq = DigitZero;
					}

					sorow = sorow + qwaq + FieldSeparator2;
					if (chkExportovatDlouheTexty.Checked) {
						qwaq = DigitOne;
					}
					else {
						qwaq = DigitZero;
					}

					sorow = sorow + qwaq + FieldSeparator2;
					if (chkExportovatSledovaneCeny.Checked) {
						qwaq = DigitOne;
					}
					else {
						qwaq = DigitZero;
					}

					sorow = sorow + qwaq + FieldSeparator2;
					if (chkExportovatObrazky.Checked) {
						qwaq = DigitOne;
					}
					else {
						qwaq = DigitZero;
					}

					sorow = sorow + qwaq + FieldSeparator2;
					if (chkPrepisovatExport.Checked) {
						qwaq = DigitOne;
					}
					else {
						qwaq = DigitZero;
					}

					sorow = sorow + qwaq + FieldSeparator2;
					sorow = sorow + FieldSeparator2;
					sorow = sorow + FieldSeparator2;
					sorow = sorow + FieldSeparator2;
					sorow = sorow + FieldSeparator2;
					sorow = sorow + FieldSeparator2;
					sorow = sorow + FieldSeparator2;
					sorow = sorow + FieldSeparator2;
					sw.Write(sorow);
					sw.Close();
				}

			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.ToString(), System.String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}
		}

		private void butUlozit_Click(object sender, System.EventArgs e) {
			SaveSettings();
		}

		private long MeasureExportFolder(string folderName) {
			lastFolderFileCount = 0;
			long lEx = 0;
			System.IO.DirectoryInfo gridkFslExport = new System.IO.DirectoryInfo(ExtraNotes + "\\" + folderName + "\\");
			System.IO.FileInfo[] filesFslExport = gridkFslExport.GetFiles();
			foreach (System.IO.FileInfo foFileFslExport in filesFslExport) {
				lEx = lEx + foFileFslExport.Length;
				lastFolderFileCount++;
				lblProbihaExport.Text = Texts2.RunCheck + " " + foFileFslExport.Name;
				lblProbihaExport.Refresh();
			}

			return lEx;
		}

		private bool VerifyExport() {
			long lExBytes = 0;
			int lExPocet = 0;
			long lKat = 0;
			try {
				if (chkExportovatVybranySeznam.Checked) {
					System.IO.DirectoryInfo gridFldExport = new System.IO.DirectoryInfo(ExtraNotes + "\\Katalogy\\");
					System.IO.FileInfo[] filesFldExport = gridFldExport.GetFiles();
					foreach (System.IO.FileInfo foFileFldExport in filesFldExport) {
						lKat = foFileFldExport.Length;
						lExPocet++;
						lblProbihaExport.Text = Texts2.RunCheck + " " + foFileFldExport.Name;
						lblProbihaExport.Refresh();
					}

				}

				lExBytes = lExBytes + MeasureExportFolder("Historie");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("Ingredience");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("Interpreti");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("Popisy");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("Obchod");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("PopisyAversu");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("PopisyReversu");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("Postupy");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("Pouziti");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("PoznamkyDetailu");
				lExPocet = lExPocet + lastFolderFileCount;
				lExBytes = lExBytes + MeasureExportFolder("Skladby");
				lExPocet = lExPocet + lastFolderFileCount;
				if (chkExportovatDlouheTexty.Checked) {
					lExBytes = lExBytes + MeasureExportFolder("Poznamky");
					lExPocet = lExPocet + lastFolderFileCount;
				}

				if (chkExportovatSledovaneCeny.Checked) {
					lExBytes = lExBytes + MeasureExportFolder("Ceny");
					lExPocet = lExPocet + lastFolderFileCount;
				}

				if (chkExportovatObrazky.Checked) {
					lExBytes = lExBytes + MeasureExportFolder("Obrazky");
					lExPocet = lExPocet + lastFolderFileCount;
					lExBytes = lExBytes + MeasureExportFolder("ObrazkyKN");
					lExPocet = lExPocet + lastFolderFileCount;
					lExBytes = lExBytes + MeasureExportFolder("ObrazkyOR");
					lExPocet = lExPocet + lastFolderFileCount;
					lExBytes = lExBytes + MeasureExportFolder("ObrazkySV");
					lExPocet = lExPocet + lastFolderFileCount;
				}

				if (MaxValue - catalogRows.Length - universalRows.Length != lExBytes && lKat > catalogRows.Length + universalRows.Length || SelectedIndex != lExPocet) {
					//pokud jsem něco nezapsal a jedná se o jiný souboru než jsou zápisy do katalogu a univerzalniho
					return false;
				}

			}
			catch {
				return false;
			}
			return true;
		}

		private void ExportovatObrazky(string folder, string letter1, string letter2, string letter3, string letter4, string letter5, string targetPath) {
			// hledej soubory s obrazky ktere chci kopirovat
			System.IO.DirectoryInfo gridkObrazky = new System.IO.DirectoryInfo(AppFolder + "\\" + folder + "\\");
			System.IO.FileInfo[] filesObrazky = gridkObrazky.GetFiles();
			foreach (System.IO.FileInfo foFileObrazky in filesObrazky) {
				foreach (Zenrilin.CatalogItem oobrVyb in selectedItems) {
					string prefix = (oobrVyb.FileName + oobrVyb.CatalogName + oobrVyb.ChapterName + "_" + oobrVyb.ItemNumber.ToString()).ToUpper();
					string name = foFileObrazky.Name.ToUpper();
					if (oobrVyb.Category == CoinsChapterCategory) {
						// ne exaktni hledani
						if (name.IndexOf(prefix + "_") > -1 || name.IndexOf((prefix + letter1 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter2 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter3 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter4 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter5 + ".").ToUpper()) > -1) {

							// kopiruj odpovidajici soubory
							lblProbihaExport.Text = Texts2.RunExport + " " + foFileObrazky.Name;
							lblProbihaExport.Refresh();
							string CestaDoFile = AppFolder + "\\" + folder + "\\" + foFileObrazky.Name;
							CopyFile(CestaDoFile, targetPath + "\\" + folder + "\\" + foFileObrazky.Name);

						}

					}
					else {
						if (name.IndexOf((prefix + letter1 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter2 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter3 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter4 + ".").ToUpper()) > -1 || name.IndexOf((prefix + letter5 + ".").ToUpper()) > -1) {

							// kopiruj odpovidajici soubory
							lblProbihaExport.Text = Texts2.RunExport + " " + foFileObrazky.Name;
							lblProbihaExport.Refresh();
							string CestaDoFile = AppFolder + "\\" + folder + "\\" + foFileObrazky.Name;
							CopyFile(CestaDoFile, targetPath + "\\" + folder + "\\" + foFileObrazky.Name);

						}

					}

				}

			}

		}

		private bool ExportData() {
			// validace
			if (string.IsNullOrEmpty(txtCesta.Text)) {
				System.Windows.Forms.MessageBox.Show(Texts2.BackupPathNotSpecified, System.String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			}

			if (!string.IsNullOrEmpty(txtCesta.Text)) {
				string[] a = null;
				a = txtCesta.Text.Split(new char[] { '\\' });
				if (GetFreeSpace(a[0].ToUpper() + "\\") == -1) {
					System.Windows.Forms.MessageBox.Show(Texts2.Path + " " + txtCesta.Text + " " + Texts2.NotAvailable, System.String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					return false;
				}

			}

			// pokud je misto na disku k dispozici
			if (MaxValue > TotalValue) {
				System.Windows.Forms.MessageBox.Show(Texts2.InsufficientSpace, System.String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			}

			// ulozeni nastaveni pro Export dat
			SaveSettings();
			string Cesta = txtCesta.Text;
			string mon;
			mon = (System.DateTime.Now.Month).ToString();
			string day;
			day = (System.DateTime.Now.Day).ToString();
			string hr;
			hr = (System.DateTime.Now.Hour).ToString();
			string min;
			min = (System.DateTime.Now.Minute).ToString();
			string sec;
			sec = (System.DateTime.Now.Second).ToString();
			if (mon.Length == 1) {
				mon = DigitZero + mon;
			}

			if (day.Length == 1) {
				day = DigitZero + day;
			}

			if (hr.Length == 1) {
				hr = DigitZero + hr;
			}

			if (min.Length == 1) {
				min = DigitZero + min;
			}

			if (sec.Length == 1) {
				sec = DigitZero + sec;
			}

			if (chkPrepisovatExport.Checked) {
				Cesta = Cesta + "\\ZenrilinExport";
			}
			else {
				Cesta = Cesta + "\\ZenrilinExport" + (System.DateTime.Now.Year).ToString() + mon + day + hr + min + sec;
			}

			ExtraNotes = Cesta = Cesta.Replace("\\\\", "\\");
			try {
				// pokud neexistuje adresar vytvorit si ho
				if (!System.IO.Directory.Exists(Cesta)) {
					System.IO.Directory.CreateDirectory(Cesta);
				}
				else {
					if (chkPrepisovatExport.Checked) {
						System.IO.Directory.Delete(Cesta, true);
						System.IO.Directory.CreateDirectory(Cesta);
					}

				}

			}
			catch {
			}
			try {
				if (chkExportovatVybranySeznam.Checked) {
					if (!System.IO.Directory.Exists(Cesta + "\\Katalogy")) {
						System.IO.Directory.CreateDirectory(Cesta + "\\Katalogy");
					}

				}

				if (!System.IO.Directory.Exists(Cesta + "\\Interpreti")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\Interpreti");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\Skladby")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\Skladby");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\Pouziti")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\Pouziti");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\Ingredience")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\Ingredience");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\Postupy")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\Postupy");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\Obchod")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\Obchod");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\PopisyAversu")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\PopisyAversu");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\PopisyReversu")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\PopisyReversu");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\PoznamkyDetailu")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\PoznamkyDetailu");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\Popisy")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\Popisy");
				}

				if (!System.IO.Directory.Exists(Cesta + "\\Historie")) {
					System.IO.Directory.CreateDirectory(Cesta + "\\Historie");
				}

				if (chkExportovatDlouheTexty.Checked) {
					if (!System.IO.Directory.Exists(Cesta + "\\Poznamky")) {
						System.IO.Directory.CreateDirectory(Cesta + "\\Poznamky");
					}

				}

				if (chkExportovatSledovaneCeny.Checked) {
					if (!System.IO.Directory.Exists(Cesta + "\\Ceny")) {
						System.IO.Directory.CreateDirectory(Cesta + "\\Ceny");
					}

				}

				if (chkExportovatObrazky.Checked) {
					if (!System.IO.Directory.Exists(Cesta + "\\Obrazky")) {
						System.IO.Directory.CreateDirectory(Cesta + "\\Obrazky");
					}

					if (!System.IO.Directory.Exists(Cesta + "\\ObrazkyKN")) {
						System.IO.Directory.CreateDirectory(Cesta + "\\ObrazkyKN");
					}

					if (!System.IO.Directory.Exists(Cesta + "\\ObrazkyOR")) {
						System.IO.Directory.CreateDirectory(Cesta + "\\ObrazkyOR");
					}

					if (!System.IO.Directory.Exists(Cesta + "\\ObrazkySV")) {
						System.IO.Directory.CreateDirectory(Cesta + "\\ObrazkySV");
					}

				}

			}
			catch {
			}
			// Exportovat vybraný seznam
			if (chkExportovatVybranySeznam.Checked) {
				lblProbihaExport.Text = Texts2.RunExport + " ZenrilinExport.ptr";
				lblProbihaExport.Refresh();
				WriteTextFile(Cesta + "\\Katalogy\\ZenrilinExport.ptr", catalogRows.ToString());
				WriteTextFile(Cesta + "\\Katalogy\\ZenrilinExportUni.ptr", universalRows.ToString());
			}

			// Exportovat obrázky
			if (chkExportovatObrazky.Checked) {
				ExportovatObrazky("Obrazky", "a", "b", "c", "d", "e", Cesta);
				ExportovatObrazky("ObrazkyKN", "k", "l", "m", "n", "z", Cesta);
				ExportovatObrazky("ObrazkyOR", "o", "p", "q", "r", "z", Cesta);
				ExportovatObrazky("ObrazkySV", "s", "t", "u", "v", "z", Cesta);
			}

			// Interpreti
			System.IO.DirectoryInfo gridkIntDir = new System.IO.DirectoryInfo(AppFolder + "\\Interpreti\\");
			System.IO.FileInfo[] filesIntDir = gridkIntDir.GetFiles();
			foreach (System.IO.FileInfo foFileIntDir in filesIntDir) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileIntDir.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFileIntDir.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\Interpreti\\" + foFileIntDir.Name, Cesta + "\\Interpreti\\" + foFileIntDir.Name);

					}

				}

			}
			// Skladby
			System.IO.DirectoryInfo gridkSkl = new System.IO.DirectoryInfo(AppFolder + "\\Skladby\\");
			System.IO.FileInfo[] filesSkl = gridkSkl.GetFiles();
			foreach (System.IO.FileInfo foFileSkl in filesSkl) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileSkl.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFileSkl.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\Skladby\\" + foFileSkl.Name, Cesta + "\\Skladby\\" + foFileSkl.Name);

					}

				}

			}
			// Použití
			System.IO.DirectoryInfo gridkPou = new System.IO.DirectoryInfo(AppFolder + "\\Pouziti\\");
			System.IO.FileInfo[] filesPou = gridkPou.GetFiles();
			foreach (System.IO.FileInfo foFilePou in filesPou) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePou.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFilePou.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\Pouziti\\" + foFilePou.Name, Cesta + "\\Pouziti\\" + foFilePou.Name);

					}

				}

			}
			// Ingredience
			System.IO.DirectoryInfo gridkIng = new System.IO.DirectoryInfo(AppFolder + "\\Ingredience\\");
			System.IO.FileInfo[] filesIng = gridkIng.GetFiles();
			foreach (System.IO.FileInfo foFileIng in filesIng) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileIng.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFileIng.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\Ingredience\\" + foFileIng.Name, Cesta + "\\Ingredience\\" + foFileIng.Name);

					}

				}

			}
			// Postupy
			System.IO.DirectoryInfo gridkDir = new System.IO.DirectoryInfo(AppFolder + "\\Postupy\\");
			System.IO.FileInfo[] filesDir = gridkDir.GetFiles();
			foreach (System.IO.FileInfo foFileDir in filesDir) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileDir.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFileDir.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\Postupy\\" + foFileDir.Name, Cesta + "\\Postupy\\" + foFileDir.Name);

					}

				}

			}
			// obchod
			System.IO.DirectoryInfo gridkObc = new System.IO.DirectoryInfo(AppFolder + "\\Obchod\\");
			System.IO.FileInfo[] filesObc = gridkObc.GetFiles();
			foreach (System.IO.FileInfo foFileObc in filesObc) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileObc.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFileObc.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\Obchod\\" + foFileObc.Name, Cesta + "\\Obchod\\" + foFileObc.Name);

					}

				}

			}
			// pouziti AVERS
			System.IO.DirectoryInfo gridkPopAve = new System.IO.DirectoryInfo(AppFolder + "\\PopisyAversu\\");
			System.IO.FileInfo[] filesPopAve = gridkPopAve.GetFiles();
			foreach (System.IO.FileInfo foFilePopAve in filesPopAve) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePopAve.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFilePopAve.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\PopisyAversu\\" + foFilePopAve.Name, Cesta + "\\PopisyAversu\\" + foFilePopAve.Name);

					}

				}

			}
			// pouziti REVERS
			System.IO.DirectoryInfo gridkPopRev = new System.IO.DirectoryInfo(AppFolder + "\\PopisyReversu\\");
			System.IO.FileInfo[] filesPopRev = gridkPopRev.GetFiles();
			foreach (System.IO.FileInfo foFilePopRev in filesPopRev) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePopRev.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFilePopRev.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\PopisyReversu\\" + foFilePopRev.Name, Cesta + "\\PopisyReversu\\" + foFilePopRev.Name);

					}

				}

			}
			// detail/poznamky
			System.IO.DirectoryInfo gridkPozDet = new System.IO.DirectoryInfo(AppFolder + "\\PoznamkyDetailu\\");
			System.IO.FileInfo[] filesPozDet = gridkPozDet.GetFiles();
			foreach (System.IO.FileInfo foFilePozDet in filesPozDet) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePozDet.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFilePozDet.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\PoznamkyDetailu\\" + foFilePozDet.Name, Cesta + "\\PoznamkyDetailu\\" + foFilePozDet.Name);

					}

				}

			}
			// popis
			System.IO.DirectoryInfo gridkPopisy = new System.IO.DirectoryInfo(AppFolder + "\\Popisy\\");
			System.IO.FileInfo[] filesPopisy = gridkPopisy.GetFiles();
			foreach (System.IO.FileInfo foFilePopisy in filesPopisy) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePopisy.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFilePopisy.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\Popisy\\" + foFilePopisy.Name, Cesta + "\\Popisy\\" + foFilePopisy.Name);

					}

				}

			}
			// hist
			System.IO.DirectoryInfo gridkHist = new System.IO.DirectoryInfo(AppFolder + "\\Historie\\");
			System.IO.FileInfo[] filesHist = gridkHist.GetFiles();
			foreach (System.IO.FileInfo foFileHist in filesHist) {
				foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
					if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileHist.Name.ToUpper()) {
						// pokud je nazev souboru shodne s tim se seznamu
						lblProbihaExport.Text = Texts2.RunExport + " " + foFileHist.Name;
						lblProbihaExport.Refresh();
						CopyFile(AppFolder + "\\Historie\\" + foFileHist.Name, Cesta + "\\Historie\\" + foFileHist.Name);

					}

				}

			}
			// dlouhe texty
			if (chkExportovatDlouheTexty.Checked) {
				System.IO.DirectoryInfo gridkPozn = new System.IO.DirectoryInfo(AppFolder + "\\Poznamky\\");
				System.IO.FileInfo[] filesPozn = gridkPozn.GetFiles();
				foreach (System.IO.FileInfo foFilePozn in filesPozn) {
					foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
						if (oobVy.Category == CoinsChapterCategory) {
							if (foFilePozn.Name.ToUpper().IndexOf(System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), "_").ToUpper()) > -1) {
								// pokud je nazev souboru shodne s tim se seznamu
								lblProbihaExport.Text = Texts2.RunExport + " " + foFilePozn.Name;
								lblProbihaExport.Refresh();
								CopyFile(AppFolder + "\\Poznamky\\" + foFilePozn.Name, Cesta + "\\Poznamky\\" + foFilePozn.Name);

							}

						}
						else {
							if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFilePozn.Name.ToUpper()) {
								// pokud je nazev souboru shodne s tim se seznamu
								lblProbihaExport.Text = Texts2.RunExport + " " + foFilePozn.Name;
								lblProbihaExport.Refresh();
								CopyFile(AppFolder + "\\Poznamky\\" + foFilePozn.Name, Cesta + "\\Poznamky\\" + foFilePozn.Name);

							}

						}

					}

				}

			}
			// sledovane ceny
			if (chkExportovatSledovaneCeny.Checked) {
				System.IO.DirectoryInfo gridkCeny = new System.IO.DirectoryInfo(AppFolder + "\\Ceny\\");
				System.IO.FileInfo[] filesCeny = gridkCeny.GetFiles();
				foreach (System.IO.FileInfo foFileCeny in filesCeny) {
					foreach (Zenrilin.CatalogItem oobVy in selectedItems) {
						if (oobVy.Category == CoinsChapterCategory) {
							if (foFileCeny.Name.ToUpper().IndexOf(System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), "_").ToUpper()) > -1) {
								// pokud je nazev souboru shodne s tim se seznamu
								lblProbihaExport.Text = Texts2.RunExport + " " + foFileCeny.Name;
								lblProbihaExport.Refresh();
								CopyFile(AppFolder + "\\Ceny\\" + foFileCeny.Name, Cesta + "\\Ceny\\" + foFileCeny.Name);

							}

						}
						else {
							if (System.String.Concat(oobVy.FileName, oobVy.CatalogName, oobVy.ChapterName, "_", oobVy.ItemNumber.ToString(), ".ptr").ToUpper() == foFileCeny.Name.ToUpper()) {
								// pokud je nazev souboru shodne s tim se seznamu
								lblProbihaExport.Text = Texts2.RunExport + " " + foFileCeny.Name;
								lblProbihaExport.Refresh();
								CopyFile(AppFolder + "\\Ceny\\" + foFileCeny.Name, Cesta + "\\Ceny\\" + foFileCeny.Name);

							}

						}

					}

				}

			}

			return true;
		}

		private void butExportovat_Click(object sender, System.EventArgs e) {
			if (ExportData()) {
				if (!VerifyExport()) {
					System.Windows.Forms.MessageBox.Show(Texts2.ExportFailed, System.String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
					return;
				}

				System.Windows.Forms.MessageBox.Show(Texts2.ExportSucceeded, System.String.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}

		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));
			this.butVybratCestu = new System.Windows.Forms.Button();
			this.txtCesta = new System.Windows.Forms.TextBox();
			this.lblCesta = new System.Windows.Forms.Label();
			this.butUlozit = new System.Windows.Forms.Button();
			this.butExportovat = new System.Windows.Forms.Button();
			this.butZavrit = new System.Windows.Forms.Button();
			this.chkExportovatSledovaneCeny = new System.Windows.Forms.CheckBox();
			this.chkExportovatDlouheTexty = new System.Windows.Forms.CheckBox();
			this.chkExportovatObrazky = new System.Windows.Forms.CheckBox();
			this.lblProbihaExport = new System.Windows.Forms.Label();
			this.lblPozadovaneMisto = new System.Windows.Forms.Label();
			this.lblDostupneMisto = new System.Windows.Forms.Label();
			this.chkPrepisovatExport = new System.Windows.Forms.CheckBox();
			this.chkExportovatVybranySeznam = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// butVybratCestu
			// 
			this.butVybratCestu.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.butVybratCestu.BackColor = System.Drawing.Color.Aquamarine;
			this.butVybratCestu.Location = new System.Drawing.Point(373, 10);
			this.butVybratCestu.Name = "butVybratCestu";
			this.butVybratCestu.Size = new System.Drawing.Size(90, 23);
			this.butVybratCestu.TabIndex = 2;
			this.butVybratCestu.Text = "Vybrat";
			this.butVybratCestu.UseVisualStyleBackColor = false;
			this.butVybratCestu.Click += new System.EventHandler(this.butVybratCestu_Click);
			// 
			// txtCesta
			// 
			this.txtCesta.Location = new System.Drawing.Point(64, 11);
			this.txtCesta.Name = "txtCesta";
			this.txtCesta.Size = new System.Drawing.Size(298, 20);
			this.txtCesta.TabIndex = 1;
			this.txtCesta.TextChanged += new System.EventHandler(this.ExportOptions_Changed);
			// 
			// lblCesta
			// 
			this.lblCesta.AutoSize = true;
			this.lblCesta.Location = new System.Drawing.Point(19, 15);
			this.lblCesta.Name = "lblCesta";
			this.lblCesta.Size = new System.Drawing.Size(34, 13);
			this.lblCesta.TabIndex = 18;
			this.lblCesta.Text = "Cesta";
			// 
			// butUlozit
			// 
			this.butUlozit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
			this.butUlozit.Location = new System.Drawing.Point(255, 156);
			this.butUlozit.Name = "butUlozit";
			this.butUlozit.Size = new System.Drawing.Size(90, 23);
			this.butUlozit.TabIndex = 9;
			this.butUlozit.Text = "Uložit";
			this.butUlozit.UseVisualStyleBackColor = false;
			this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
			// 
			// butExportovat
			// 
			this.butExportovat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.butExportovat.BackColor = System.Drawing.Color.Aquamarine;
			this.butExportovat.Location = new System.Drawing.Point(137, 156);
			this.butExportovat.Name = "butExportovat";
			this.butExportovat.Size = new System.Drawing.Size(90, 23);
			this.butExportovat.TabIndex = 8;
			this.butExportovat.Text = "Exportovat";
			this.butExportovat.UseVisualStyleBackColor = false;
			this.butExportovat.Click += new System.EventHandler(this.butExportovat_Click);
			// 
			// butZavrit
			// 
			this.butZavrit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butZavrit.Location = new System.Drawing.Point(373, 156);
			this.butZavrit.Name = "butZavrit";
			this.butZavrit.Size = new System.Drawing.Size(90, 23);
			this.butZavrit.TabIndex = 10;
			this.butZavrit.Text = "Zavřít";
			this.butZavrit.UseVisualStyleBackColor = false;
			this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
			// 
			// chkExportovatSledovaneCeny
			// 
			this.chkExportovatSledovaneCeny.AutoSize = true;
			this.chkExportovatSledovaneCeny.Location = new System.Drawing.Point(22, 74);
			this.chkExportovatSledovaneCeny.Name = "chkExportovatSledovaneCeny";
			this.chkExportovatSledovaneCeny.Size = new System.Drawing.Size(155, 17);
			this.chkExportovatSledovaneCeny.TabIndex = 5;
			this.chkExportovatSledovaneCeny.Text = "Exportovat sledované ceny";
			this.chkExportovatSledovaneCeny.UseVisualStyleBackColor = true;
			this.chkExportovatSledovaneCeny.CheckedChanged += new System.EventHandler(this.ExportOptions_Changed);
			// 
			// chkExportovatDlouheTexty
			// 
			this.chkExportovatDlouheTexty.AutoSize = true;
			this.chkExportovatDlouheTexty.Location = new System.Drawing.Point(22, 57);
			this.chkExportovatDlouheTexty.Name = "chkExportovatDlouheTexty";
			this.chkExportovatDlouheTexty.Size = new System.Drawing.Size(137, 17);
			this.chkExportovatDlouheTexty.TabIndex = 4;
			this.chkExportovatDlouheTexty.Text = "Exportovat dlouhé texty";
			this.chkExportovatDlouheTexty.UseVisualStyleBackColor = true;
			this.chkExportovatDlouheTexty.CheckedChanged += new System.EventHandler(this.ExportOptions_Changed);
			// 
			// chkExportovatObrazky
			// 
			this.chkExportovatObrazky.AutoSize = true;
			this.chkExportovatObrazky.Location = new System.Drawing.Point(22, 91);
			this.chkExportovatObrazky.Name = "chkExportovatObrazky";
			this.chkExportovatObrazky.Size = new System.Drawing.Size(117, 17);
			this.chkExportovatObrazky.TabIndex = 6;
			this.chkExportovatObrazky.Text = "Exportovat obrázky";
			this.chkExportovatObrazky.UseVisualStyleBackColor = true;
			this.chkExportovatObrazky.CheckedChanged += new System.EventHandler(this.ExportOptions_Changed);
			// 
			// lblProbihaExport
			// 
			this.lblProbihaExport.AutoSize = true;
			this.lblProbihaExport.Location = new System.Drawing.Point(19, 141);
			this.lblProbihaExport.Name = "lblProbihaExport";
			this.lblProbihaExport.Size = new System.Drawing.Size(77, 13);
			this.lblProbihaExport.TabIndex = 138;
			this.lblProbihaExport.Text = "Probíhá export";
			// 
			// lblPozadovaneMisto
			// 
			this.lblPozadovaneMisto.AutoSize = true;
			this.lblPozadovaneMisto.Location = new System.Drawing.Point(19, 108);
			this.lblPozadovaneMisto.Name = "lblPozadovaneMisto";
			this.lblPozadovaneMisto.Size = new System.Drawing.Size(96, 13);
			this.lblPozadovaneMisto.TabIndex = 137;
			this.lblPozadovaneMisto.Text = "Požadované místo";
			// 
			// lblDostupneMisto
			// 
			this.lblDostupneMisto.AutoSize = true;
			this.lblDostupneMisto.Location = new System.Drawing.Point(19, 124);
			this.lblDostupneMisto.Name = "lblDostupneMisto";
			this.lblDostupneMisto.Size = new System.Drawing.Size(82, 13);
			this.lblDostupneMisto.TabIndex = 136;
			this.lblDostupneMisto.Text = "Dostupné místo";
			// 
			// chkPrepisovatExport
			// 
			this.chkPrepisovatExport.AutoSize = true;
			this.chkPrepisovatExport.Location = new System.Drawing.Point(299, 40);
			this.chkPrepisovatExport.Name = "chkPrepisovatExport";
			this.chkPrepisovatExport.Size = new System.Drawing.Size(109, 17);
			this.chkPrepisovatExport.TabIndex = 7;
			this.chkPrepisovatExport.Text = "Přepisovat export";
			this.chkPrepisovatExport.UseVisualStyleBackColor = true;
			// 
			// chkExportovatVybranySeznam
			// 
			this.chkExportovatVybranySeznam.AutoSize = true;
			this.chkExportovatVybranySeznam.Enabled = false;
			this.chkExportovatVybranySeznam.Location = new System.Drawing.Point(22, 40);
			this.chkExportovatVybranySeznam.Name = "chkExportovatVybranySeznam";
			this.chkExportovatVybranySeznam.Size = new System.Drawing.Size(156, 17);
			this.chkExportovatVybranySeznam.TabIndex = 3;
			this.chkExportovatVybranySeznam.Text = "Exportovat vybraný seznam";
			this.chkExportovatVybranySeznam.UseVisualStyleBackColor = true;
			this.chkExportovatVybranySeznam.CheckedChanged += new System.EventHandler(this.ExportOptions_Changed);
			// 
			// ExportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.MediumAquamarine;
			this.ClientSize = new System.Drawing.Size(477, 185);
			this.Controls.Add(this.chkExportovatVybranySeznam);
			this.Controls.Add(this.chkPrepisovatExport);
			this.Controls.Add(this.lblProbihaExport);
			this.Controls.Add(this.lblPozadovaneMisto);
			this.Controls.Add(this.lblDostupneMisto);
			this.Controls.Add(this.chkExportovatSledovaneCeny);
			this.Controls.Add(this.chkExportovatDlouheTexty);
			this.Controls.Add(this.chkExportovatObrazky);
			this.Controls.Add(this.butUlozit);
			this.Controls.Add(this.butExportovat);
			this.Controls.Add(this.butZavrit);
			this.Controls.Add(this.butVybratCestu);
			this.Controls.Add(this.txtCesta);
			this.Controls.Add(this.lblCesta);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(477, 185);
			this.MinimumSize = new System.Drawing.Size(477, 185);
			this.Name = "ExportDat";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ExportDat";
			this.Load += new System.EventHandler(this.ExportForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

}

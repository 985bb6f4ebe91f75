/*
 * Backs the HTML export dialog: it fills control captions, shows required and free space, saves
 * and restores the dialog's choices in a semicolon-split settings file, and runs the export. A
 * Generate click calls ValidateOutputSettings, which checks the path and space, saves settings,
 * builds the output folder name, copies images and writes the HTML. It then calls
 * VerifyGeneratedFiles, which recounts the folder against the expected totals.
 * ValidateOutputSettings stores the output folder in ExtraNotes, so it must run before
 * VerifyGeneratedFiles and CountFilesInFolder, which read it. MaxValue and TotalValue are shared
 * by the space labels and the space check.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Zenrilin
{
	public partial class ExportForm2 : CollectionForm
	{
		private void ApplyLocalizedTexts()
		{
			// Any exception stops the remaining assignments, so controls after the failing one
			// keep their designer captions.
			try
			{
				this.Text = Texts2.SelectHtml;
				lblCesta.Text = Texts2.Path;
				butVybratCestu.Text = Texts2.Select;
				lblVlastniAdresar.Text = Texts2.CustomDirectory;
				lblVlastniNazev.Text = Texts2.CustomName;
				chkVytvoritHtmlText.Text = Texts2.GeneratingHtmlText;
				embedImagesCheck.Text = Texts2.AddImagesToHtml;
				embedFilterCheck.Text = Texts2.IncludeFilterInHtml;
				chkPrepisovatHtml.Text = Texts2.OverwriteHtml;
				chkZobrazitTyp.Text = Texts2.ShowType;
				chkListyVse.Text = Texts2.MissingCoinsAll;
				chkZobrazitCeny.Text = Texts2.ShowPrices;
				chkZobrazitVelicinyVSeznamech.Text = Texts2.ShowListQuantity;
				chkZobrazitMerneJednotky.Text = Texts2.ShowUnits;
				chkZobrazitStavy.Text = Texts2.ShowQuality;
				rbPorizovaciCena.Text = Texts2.PurchasePrice;
				rbAktualniCena.Text = Texts2.CurrentPrice;
				rbProdejniCena.Text = Texts2.SellingPrice;
				allRadio.Text = Texts2.Everything;
				rbJenSCenou.Text = Texts2.OnlyWithPrice;
				rbJenBezCeny.Text = Texts2.OnlyWithoutPrices;
				lblPozadovaneMisto.Text = Texts2.RequiredSpace;
				lblDostupneMisto.Text = Texts2.FreeSpace;
				lblProbihaGenerovaniHtml.Text = Texts2.CreatingHtmlImage;
				butGenerovatHtml.Text = Texts2.GenerateHtml;
				butUlozit.Text = Texts2.Save;
				butZavrit.Text = Texts2.Close;
			}
			catch {}
		}

		private void OnBrowseFolderClick(object sender, EventArgs e)
		{
			// Starts browsing at the current path when one is typed; cancelling the dialog leaves
			// the text box unchanged.
			FolderBrowserDialog dialog = new FolderBrowserDialog();

			if (!string.IsNullOrEmpty(this.txtCesta.Text))
			{
				dialog.SelectedPath = this.txtCesta.Text;
			}

			if (dialog.ShowDialog() == DialogResult.OK)
				this.txtCesta.Text = dialog.SelectedPath;
		}

		private void OnCancelClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}


		/// <summary>
		/// Chooses the unit from MaxValue and, when pokracovat is true, shows free space in that
		/// same unit so the two labels compare directly. For example, MaxValue 5242880 is above
		/// 1048576, so it shows 5 megabytes, and TotalValue 3221225472 shows as 3072 megabytes.
		/// When MaxValue is zero or negative, the required label is cleared and the free label is
		/// left to UpdateAvailableSpaceLabel. Passing false there stops the two methods calling
		/// each other again.
		/// </summary>
		private void UpdateRequiredSpaceLabel(bool pokracovat)
		{
			if (MaxValue > 1073741824)
			{
				this.lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824).ToString() + " " + Texts2.Gigabytes;

				if (pokracovat)
					this.lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
			}
			else if (MaxValue > 1048576)
			{
				this.lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576).ToString() + " " + Texts2.Megabytes;

				if (pokracovat)
					this.lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576).ToString() + " " + Texts2.Megabytes;
			}
			else if (MaxValue > 1024)
			{
				this.lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024).ToString() + " " + Texts2.Kilobytes;

				if (pokracovat)
					this.lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024).ToString() + " " + Texts2.Kilobytes;
			}
			else if (MaxValue > 0)
			{
				this.lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;

				if (pokracovat)
					this.lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;
			}
			else
			{
				this.lblPozadovaneMisto.Text = string.Empty;

				if (pokracovat)
					this.UpdateAvailableSpaceLabel(false);
			}
		}

		/// <summary>
		/// Mirror of UpdateRequiredSpaceLabel with the roles swapped: TotalValue picks the unit and
		/// MaxValue follows it. A zero or negative TotalValue clears the free label and hands the
		/// required label back with false, so at most one extra call is made.
		/// </summary>
		private void UpdateAvailableSpaceLabel(bool pokracovat)
		{
			if (TotalValue > 1073741824)
			{
				this.lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824).ToString() + " " + Texts2.Gigabytes;

				if (pokracovat)
					this.lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824).ToString() + " " + Texts2.Gigabytes;
			}
			else if (TotalValue > 1048576)
			{
				this.lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576).ToString() + " " + Texts2.Megabytes;

				if (pokracovat)
					this.lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576).ToString() + " " + Texts2.Megabytes;
			}
			else if (TotalValue > 1024)
			{
				this.lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024).ToString() + " " + Texts2.Kilobytes;

				if (pokracovat)
					this.lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024).ToString() + " " + Texts2.Kilobytes;
			}
			else if (TotalValue > 0)
			{
				this.lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;

				if (pokracovat)
					this.lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;
			}
			else
			{
				this.lblDostupneMisto.Text = string.Empty;

				if (pokracovat)
					this.UpdateRequiredSpaceLabel(false);
			}
		}


		/// <summary>
		/// Returns false and applies defaults when the file is absent. Otherwise every non-empty
		/// line is parsed, so the last such line wins. Fields are read by position after splitting
		/// on ';', and a line with fewer than 19 fields throws inside the loop. That shows the
		/// error box, and the method still returns true because nalezeno is set before the split.
		/// </summary>
		private bool LoadSettings()
		{
			bool nalezeno = false;

			try
			{
				if (IsFileMissing(AppFolder + "\\\\Nastaveni\\\\VyberHtml.ptr"))
				{
					this.chkZobrazitTyp.Checked = true;
					this.chkZobrazitStavy.Checked = true;
					this.chkZobrazitMerneJednotky.Checked = true;
					this.rbPorizovaciCena.Checked = true;
					this.allRadio.Checked = true;

					return false;
				}

				StreamReader reader = new StreamReader(AppFolder + "\\\\Nastaveni\\\\VyberHtml.ptr");
				string radek = "";
				string[] delene = null;

				while (!reader.EndOfStream)
				{
					radek = reader.ReadLine();

					if (!string.IsNullOrEmpty(radek))
					{
						nalezeno = true;
						delene = radek.Split(new char[] { ';' });
						// SemicolonMarker stands in for semicolons inside text fields so they do
						// not break the split; this reverses the substitution done in
						// SaveSettings.
						this.txtCesta.Text = Convert.ToString(delene[0]).Replace(SemicolonMarker, @";");

						// Fields 1 and 2, the HTML-text and embed-images flags, are written by
						// SaveSettings but not read here, so those two check boxes keep their
						// designer state.
						if (Convert.ToString(delene[3]) == DigitOne)
							this.chkPrepisovatHtml.Checked = true;
						else
							this.chkPrepisovatHtml.Checked = false;

						if (Convert.ToString(delene[4]) == DigitOne)
							this.chkZobrazitTyp.Checked = true;
						else
							chkZobrazitTyp.Checked = false;

						if (Convert.ToString(delene[5]) == DigitOne)
							this.chkListyVse.Checked = true;
						else
							chkListyVse.Checked = false;

						if (Convert.ToString(delene[6]) == DigitOne)
							this.chkZobrazitCeny.Checked = true;
						else
							this.chkZobrazitCeny.Checked = false;

						// Fields 7 to 9 are the three price-type radio buttons; if none is
						// DigitOne, purchase price is chosen, so one option is always selected.
						if (Convert.ToString(delene[7]) == DigitOne)
							this.rbPorizovaciCena.Checked = true;
						else if (Convert.ToString(delene[8]) == DigitOne)
							this.rbAktualniCena.Checked = true;
						else if (Convert.ToString(delene[9]) == DigitOne)
							this.rbProdejniCena.Checked = true;
						else
							this.rbPorizovaciCena.Checked = true;

						// Fields 10 to 12 work the same way for the price filter, falling back to
						// showing everything.
						if (Convert.ToString(delene[10]) == DigitOne)
							this.allRadio.Checked = true;
						else if (Convert.ToString(delene[11]) == DigitOne)
							this.rbJenSCenou.Checked = true;
						else if (Convert.ToString(delene[12]) == DigitOne)
							this.rbJenBezCeny.Checked = true;
						else
							this.allRadio.Checked = true;

						if (Convert.ToString(delene[13]) == DigitOne)
							this.chkZobrazitMerneJednotky.Checked = true;
						else
							this.chkZobrazitMerneJednotky.Checked = false;

						if (Convert.ToString(delene[14]) == DigitOne)
							this.chkZobrazitStavy.Checked = true;
						else
							this.chkZobrazitStavy.Checked = false;

						if (Convert.ToString(delene[15]) == DigitOne)
							chkZobrazitVelicinyVSeznamech.Checked = true;
						else
							chkZobrazitVelicinyVSeznamech.Checked = false;

						if (Convert.ToString(delene[16]) == DigitOne)
							embedFilterCheck.Checked = true;
						else
							embedFilterCheck.Checked = false;

						this.txtVlastniAdresar.Text = Convert.ToString(delene[17]).Replace(SemicolonMarker, @";");

						this.txtVlastniNazev.Text = Convert.ToString(delene[18]).Replace(SemicolonMarker, @";");
					}
				}

				reader.Close();
			}
			catch (Exception chyba)
			{
				MessageBox.Show(chyba.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return nalezeno;
		}


		/// <summary>
		/// Writes one line with no line break, in the field order LoadSettings reads: path, 16
		/// flags as DigitOne or DigitZero, custom folder and custom name. Twenty empty fields
		/// follow. The old file is deleted first, so opening the writer in append mode still yields
		/// a file holding only the new line.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				DeleteFile((AppFolder + "\\\\Nastaveni\\\\VyberHtml.ptr"));

				using (StreamWriter writer = new StreamWriter((AppFolder + "\\\\Nastaveni\\\\VyberHtml.ptr"), true, Encoding.UTF8))
				{
					string text = string.Empty;

					// Semicolons in free text are replaced with SemicolonMarker so the loader's
					// split on ';' still finds each field at its position.
					text = txtCesta.Text.Replace(";", SemicolonMarker) + FieldSeparator2;

					string pom = string.Empty;

					if (chkVytvoritHtmlText.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (embedImagesCheck.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (chkPrepisovatHtml.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (chkZobrazitTyp.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (chkListyVse.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (chkZobrazitCeny.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (rbPorizovaciCena.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (rbAktualniCena.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (rbProdejniCena.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (allRadio.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (rbJenSCenou.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (rbJenBezCeny.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (chkZobrazitMerneJednotky.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (chkZobrazitStavy.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (chkZobrazitVelicinyVSeznamech.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					if (embedFilterCheck.Checked)
						pom = DigitOne;
					else
						pom = DigitZero;

					text = text + pom + FieldSeparator2;

					text = text + txtVlastniAdresar.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
					text = text + txtVlastniNazev.Text.Replace(";", SemicolonMarker) + FieldSeparator2;
					// Pads the line with twenty further empty fields after the custom name.
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;

					writer.Write(text);
					writer.Close();
				}
			}
			catch (Exception chyba)
			{
				MessageBox.Show(chyba.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}


		private void OnSaveSettingsClick(object sender, EventArgs e)
		{
			SaveSettings();
		}

		private void OnGenerateClick(object sender, EventArgs e)
		{
			// ValidateOutputSettings returns false only for its pre-export checks; once past them
			// it exports, and the verification result alone decides the message and whether the
			// dialog closes with OK.
			if (ValidateOutputSettings())
			{
				if (!VerifyGeneratedFiles())
				{
					MessageBox.Show(Texts2.HtmlGenerationFailed, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show(Texts2.HtmlGenerationSucceeded, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}


		/// <summary>
		/// Resets expectedCount to 0, then sums the sizes of the files directly inside
		/// ExtraNotes\nazevSlozky and counts them into expectedCount. Subfolders are not descended.
		/// Refresh repaints the progress label during this synchronous loop, which would otherwise
		/// not update until it ends.
		/// </summary>
		private long CountFilesInFolder(string nazevSlozky)
		{
			expectedCount = 0;

			long velikost = 0;
			DirectoryInfo dir = new DirectoryInfo(ExtraNotes + "\\" + nazevSlozky + "\\");

			foreach (FileInfo files in dir.GetFiles())
			{
				velikost = velikost + files.Length;
				expectedCount++;
				this.lblProbihaGenerovaniHtml.Text = Texts2.RunCheck + " " + files.Name;
				this.lblProbihaGenerovaniHtml.Refresh();
			}

			return velikost;
		}


		/// <summary>
		/// Counts the files directly in the output folder when HTML text was generated, then adds
		/// the size and count of the Obrazky subfolder when images were embedded. Any exception,
		/// such as a missing folder, yields false.
		/// </summary>
		private bool VerifyGeneratedFiles()
		{
			long velikostKopirovanehoAdresare = 0;
			int pocetKopirovanychSouboru = 0;
			long velikostJednohoObrazku = 0;
			DirectoryInfo dir;

			try
			{
				if (chkVytvoritHtmlText.Checked)
				{
					dir = new DirectoryInfo(ExtraNotes + "\\");

					foreach (FileInfo files in dir.GetFiles())
					{
						// This is overwritten on each pass, so after the loop it holds the size of
						// the last listed file, not a total.
						velikostJednohoObrazku = files.Length;
						pocetKopirovanychSouboru++;
						this.lblProbihaGenerovaniHtml.Text = Texts2.RunCheck + " " + files.Name;
						this.lblProbihaGenerovaniHtml.Refresh();
					}
				}

				if (embedImagesCheck.Checked)
				{
					velikostKopirovanehoAdresare = velikostKopirovanehoAdresare + CountFilesInFolder("Obrazky");
					// Read right after CountFilesInFolder, because that call resets and refills
					// expectedCount.
					pocetKopirovanychSouboru = pocetKopirovanychSouboru + expectedCount;
				}

				// Since && binds tighter than ||, this fails when the size differs from MaxValue
				// minus htmlLength and the last file exceeds columnCount. It also fails on its own
				// when the file count differs from SelectedIndex.
				if ((MaxValue - htmlLength != velikostKopirovanehoAdresare) && (velikostJednohoObrazku > columnCount) || (SelectedIndex != pocetKopirovanychSouboru))
				{
					return false;
				}
			}
			catch
			{
				return false;
			}

			return true;
		}


		/// <summary>
		/// Copies each file in AppFolder\adresar whose name contains an exported entry's key, built
		/// from file, catalog and chapter names plus "_" and the item number. The match ignores
		/// case, and the destination subfolder must already exist. A file that matches several
		/// entries is copied once per match.
		/// </summary>
		private void CopyMatchingImages(string adresar, string filtr, string filtr2, string vytvorit)
		{
			DirectoryInfo dir = new DirectoryInfo(AppFolder + "\\" + adresar + "\\");

			foreach (FileInfo files in dir.GetFiles())
			{
				foreach (CatalogItem exportovanaPolozka in catalogEntries)
				{
					if (exportovanaPolozka.Category == CoinsChapterCategory)
					{
						// For coin-chapter entries the key ends in "_". With names F, K and C and
						// item 12, "FKC_12_" matches "FKC_12_front.jpg" but not
						// "FKC_120_front.jpg".
						if (files.Name.ToUpper().IndexOf((exportovanaPolozka.FileName + exportovanaPolozka.CatalogName + exportovanaPolozka.ChapterName + "_" + exportovanaPolozka.ItemNumber.ToString() + "_").ToUpper()) > -1)
						{
							this.lblProbihaGenerovaniHtml.Text = Texts2.CreatingHtmlImage + " " + files.Name;
							this.lblProbihaGenerovaniHtml.Refresh();
							CopyFile(AppFolder + "\\" + adresar + "\\" + files.Name, vytvorit + "\\" + adresar + "\\" + files.Name);
						}
					}
					else
					{
						// Other entries need the key followed by filtr or filtr2 and a dot. With
						// filtr "a", "FKC_12a." matches "FKC_12a.jpg" and rejects "FKC_121a.jpg".
						if ((files.Name.ToUpper().IndexOf((exportovanaPolozka.FileName + exportovanaPolozka.CatalogName + exportovanaPolozka.ChapterName + "_" + exportovanaPolozka.ItemNumber.ToString() + filtr + ".").ToUpper()) > -1) || (files.Name.ToUpper().IndexOf((exportovanaPolozka.FileName + exportovanaPolozka.CatalogName + exportovanaPolozka.ChapterName + "_" + exportovanaPolozka.ItemNumber.ToString() + filtr2 + ".").ToUpper()) > -1))
						{
							this.lblProbihaGenerovaniHtml.Text = Texts2.CreatingHtmlImage + " " + files.Name;
							this.lblProbihaGenerovaniHtml.Refresh();
							CopyFile(AppFolder + "\\" + adresar + "\\" + files.Name, vytvorit + "\\" + adresar + "\\" + files.Name);
						}
					}
				}
			}
		}


		/// <summary>
		/// Performs the whole export despite its name. It returns false only when the path is
		/// empty, its drive is unavailable or space is short. After those checks, errors creating
		/// folders are swallowed and the method returns true.
		/// </summary>
		private bool ValidateOutputSettings()
		{
			if (string.IsNullOrEmpty(this.txtCesta.Text))
			{
				MessageBox.Show(Texts2.HtmlPathNotSpecified, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			if (!string.IsNullOrEmpty(txtCesta.Text))
			{
				string[] pole = null;
				// The drive root is the first backslash-separated segment, so "d:\Export\Html" is
				// checked as "D:\".
				pole = txtCesta.Text.Split(new char[] { '\\' });

				if (GetFreeSpace(pole[0].ToUpper() + "\\") == -1)
				{
					MessageBox.Show(Texts2.SelectedSpace + " " + txtCesta.Text + " " + Texts2.NotAvailable, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			if (MaxValue > TotalValue)
			{
				MessageBox.Show(Texts2.InsufficientSpace, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			SaveSettings();

			string vytvorit = this.txtCesta.Text;
			string mesic;
			string den;
			string hodina;
			string minuta;
			string vteriny;
			mesic = System.DateTime.Now.Month.ToString();
			den = System.DateTime.Now.Day.ToString();
			hodina = System.DateTime.Now.Hour.ToString();
			minuta = System.DateTime.Now.Minute.ToString();
			vteriny = System.DateTime.Now.Second.ToString();

			// Pads each component to two digits, so month 3 becomes "03" and the appended stamp is
			// year followed by MMddHHmmss.
			if (mesic.Length == 1)
				mesic = DigitZero + mesic;

			if (den.Length == 1)
				den = DigitZero + den;

			if (hodina.Length == 1)
				hodina = DigitZero + hodina;

			if (minuta.Length == 1)
				minuta = DigitZero + minuta;

			if (vteriny.Length == 1)
				vteriny = DigitZero + vteriny;

			// A blank or spaces-only custom folder falls back to ZenrilinHtml. Without overwrite,
			// the timestamp gives each run its own folder; with overwrite, the fixed name is
			// reused.
			if (string.IsNullOrEmpty(this.txtVlastniAdresar.Text.Replace(" ", "")))
			{
				if (this.chkPrepisovatHtml.Checked)
				{
					vytvorit += "\\ZenrilinHtml";
				}
				else
				{
					vytvorit += ("\\ZenrilinHtml" + System.DateTime.Now.Year.ToString() + mesic + den + hodina + minuta + vteriny);
				}
			}
			else
			{
				if (this.chkPrepisovatHtml.Checked)
				{
					vytvorit += ("\\" + this.txtVlastniAdresar.Text);
				}
				else
				{
					vytvorit += ("\\" + txtVlastniAdresar.Text + System.DateTime.Now.Year.ToString() + mesic + den + hodina + minuta + vteriny);
				}
			}

			// Collapses doubled backslashes, so a path typed as "D:\" becomes "D:\ZenrilinHtml"
			// rather than "D:\\ZenrilinHtml". The result is stored in ExtraNotes for the
			// verification step.
			ExtraNotes = vytvorit = vytvorit.Replace(@"\\", @"\");

			try
			{
				if (!System.IO.Directory.Exists(vytvorit))
				{
					System.IO.Directory.CreateDirectory(vytvorit);
				}
				else
				{
					// With overwrite on, an existing folder is deleted with all its contents and
					// recreated empty; without it, new files are added to the existing folder.
					if (this.chkPrepisovatHtml.Checked)
					{
						System.IO.Directory.Delete(vytvorit, true);
						System.IO.Directory.CreateDirectory(vytvorit);
					}
				}
			}
			catch {}

			try
			{
				if (this.embedImagesCheck.Checked)
				{
					// Created before CopyMatchingImages runs, because that method copies into
					// vytvorit\Obrazky without creating it.
					if (!System.IO.Directory.Exists(vytvorit + "\\" + "Obrazky"))
					{
						System.IO.Directory.CreateDirectory(vytvorit + "\\" + "Obrazky");
					}
				}
			}
			catch {}

			if (this.embedImagesCheck.Checked)
			{
				CopyMatchingImages("Obrazky", "a", "b", vytvorit);
			}

			if (this.chkVytvoritHtmlText.Checked)
			{
				this.lblProbihaGenerovaniHtml.Text = Texts2.CreatingHtmlImage + " ZenrilinExport.ptr";
				this.lblProbihaGenerovaniHtml.Refresh();
				// BuildCatalogHtml fills htmlBuilder, which is written just below.
				BuildCatalogHtml(false);

				// A blank or spaces-only custom name writes Index.html; otherwise the name as
				// typed, spaces included, plus ".html" is used.
				if (string.IsNullOrEmpty(this.txtVlastniNazev.Text.Replace(" ", "")))
				{
					WriteTextFile(vytvorit + "\\Index.html", htmlBuilder.ToString());
				}
				else
				{
					if (string.IsNullOrEmpty(this.txtVlastniNazev.Text))
						this.txtVlastniNazev.Text = "Def";

					WriteTextFile(vytvorit + "\\" + this.txtVlastniNazev.Text + ".html", htmlBuilder.ToString());
				}
			}

			return true;
		}


		/// <summary>
		/// Passes the custom folder box to RemoveSpecialChars; its text later becomes part of the
		/// output folder path.
		/// </summary>
		private void OnCustomFolderClick(object sender, EventArgs e)
		{
			RemoveSpecialChars(this.txtVlastniAdresar);
		}

		/// <summary>
		/// Passes the custom name box to RemoveSpecialChars; its text later becomes the HTML file
		/// name.
		/// </summary>
		private void OnCustomNameClick(object sender, EventArgs e)
		{
			RemoveSpecialChars(this.txtVlastniNazev);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}

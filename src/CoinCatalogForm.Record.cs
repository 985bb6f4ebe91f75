/*
 * Loads, edits and stores the detail records of the coin form. Each visible "lblItem" label stands
 * for one CoinRecord in Coins, linked by the record's LabelText being equal to the label's Name.
 * Clicking a label runs FillFormFromRecord, which copies the record into the fields, sets
 * selectedKey and switches butAdd to Texts2.Edit. AddEntry then walks the controls and lets
 * StoreFormIntoRecord either write the fields back to that record or create a new record on the
 * first hidden label, after which the form is cleared. The caption of butAdd, selectedKey,
 * currentRecordId and IsModified are the shared state, and the note editor, price, photo and
 * image-drop handlers read them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace Zenrilin
{
	public partial class CoinCatalogForm : CollectionForm
	{
		/// <summary>
		/// Sets every caption from Texts2 for the current language; an exception stops the
		/// remaining captions from being set, because the empty catch swallows it.
		/// </summary>
		private void LoadLabelTexts()
		{
			//naplni texty pro aktualni jazyk
			try
			{
				this.Text = Texts2.CoinChapter;
				gbLic.Text = Texts2.Obverse;
				gbRub.Text = Texts2.Reverse;
				gbHrana.Text = Texts2.Edge;
				gbRocniky.Text = Texts2.Years;
				gbZakladniInfo.Text = Texts2.BasicInformation;
				lblNominal.Text = Texts2.Denomination;
				lblMaterial.Text = Texts2.Material;
				lblPrumer.Text = Texts2.DiameterShort;
				lblMilimetru.Text = Texts2.Millimeters;
				lblHmotnost.Text = Texts2.Weight;
				lblGramu.Text = Texts2.Grams;
				lblAutor.Text = Texts2.Author;
				lblLiteratura.Text = Texts2.Literature;
				lblPoznamka.Text = Texts2.Note;
				gbDetail.Text = Texts2.Detail;
				lblRocnik.Text = Texts2.Year;
				lblMincovna.Text = Texts2.Mint;
				lblRazenoKusu.Text = Texts2.Mintage;
				lblVzacnost.Text = Texts2.Rarity;
				lblCeny.Text = Texts2.Prices;
				// Both branches fill the same six price labels in the same order, so txtCena5
				// always sits under the first grade and txtCena0 under the last.
				if (ShowPrices)
				{
					lblCena5.Text = "G";
					lblCena4.Text = "VG";
					lblCena3.Text = "F";
					lblCena2.Text = "VF";
					lblCena1.Text = "XF";
					lblCena0.Text = "UNC";
				}
				else
				{
					lblCena5.Text = Texts2.GradeGE;
					lblCena4.Text = Texts2.GradeSGE;
					lblCena3.Text = Texts2.GradeS;
					lblCena2.Text = Texts2.GradeSS;
					lblCena1.Text = Texts2.GradeVZGL;
					lblCena0.Text = Texts2.GradeSTGL;
				}
				lblCenaPP.Text = Texts2.QualityPP;
				lblKatalogCislo.Text = Texts2.CatalogNumberShort;
				// ShowImages decides which of the two number captions the registry-number field
				// shows.
				if (ShowImages)
				{
					lblEvidCislo.Text = Texts2.IncrementNumberShort;
				}
				else
				{
					lblEvidCislo.Text = Texts2.RecordNumberShort;
				}
				lblUlozeni.Text = Texts2.Saving;
				lblPoznamkaDetail.Text = Texts2.Note;
				chkMimoSbirku.Text = Texts2.NotInCollection;
				chkNetisknout.Text = Texts2.DoNotPrint;
				butAdd.Text = Texts2.dshgfuzfsjkdgfhsdgfsjd;
				butUlozit.Text = Texts2.Save;
				butUlozitAZavrit.Text = Texts2.SaveAndClose;
				butZavrit.Text = Texts2.Close;
				butCeny.Text = Texts2.Prices;
				butFotografie.Text = Texts2.PhotoLabel;

				gbZiskano.Text = Texts2.Acquired;
				lblDatumZiskani.Text = Texts2.Date;
				lblKdeZiskano.Text = Texts2.Where;
				lblStavZiskano.Text = Texts2.Quality;
				lblCenaZiskano.Text = Texts2.Prices;
			}
			catch
			{
			}
		}

		/// <summary>
		/// IsModified stays false while the fields are filled, so the note handlers do not open the
		/// editor on text set from a record; it is set to true on both exits.
		/// </summary>
		private void FillFormFromRecord(Label itemLabel)
		{
			//pokud se kliklo na itemek - nachnaci tlacitko pridat a item s
			//pslusnym cislem vlozi do pole kvuli pripadne opraveni
			IsModified = false;
			// If another record is still open for editing, AddEntry first writes it back; on
			// success that also clears the form and restores the add caption.
			if (butAdd.Text == Texts2.Edit)
			{
				AddEntry(new System.Object(), new System.EventArgs());
			}

			int lockValue;
			// This is a linear search that returns on the first match, so a later record with the
			// same LabelText is never loaded.
			foreach (CoinRecord record in Coins)
			{
				//najdu prislusny itemek v nactenych datech
				if (record.LabelText == itemLabel.Name)
				{
					//nacte detailniho info do prislusneho itemku
					butAdd.Text = Texts2.Edit;
					// selectedKey is what AddEntry, StoreFormIntoRecord and the two dialog openers
					// use to recognise edit mode and find this record again.
					selectedKey = itemLabel.Name;
					txtRocnik.Text = record.Year;
					txtRazeno.Text = record.Minted;
					rarityTextBox.Text = record.Rarity;
					txtMincovna.Text = record.Mint;
					chkMimoSbirku.Checked = record.OutsideCollection;
					chkNetisknout.Checked = record.DoNotPrint;
					txtCena5.Text = record.Price5;
					txtCena4.Text = record.Price4;
					txtCena3.Text = record.Price3;
					txtCena2.Text = record.Price2;
					txtCena1.Text = record.Price1;
					txtCena0.Text = record.Price0;
					txtCenaPP.Text = record.PricePP;
					txtUlozeni.Text = record.Storage;
					txtKatalogCislo.Text = record.CatalogNumber;
					txtEvidCislo.Text = record.RegistryNumber;
					txtPoznamkaDetail.Text = record.DetailNote;
					txtZiskanoCena.Text = record.AcquiredPrice;
					txtAktualniCena.Text = record.CurrentPrice;
					txtProdejniCena.Text = record.SalePrice;
					txtZiskanoKde.Text = record.AcquiredWhere;
					txtZiskanoStav.Text = record.AcquiredCondition;
					// A missing date shows today's date but unchecked, so saving writes null back
					// unless the user ticks the box.
					if (record.AcquiredOn == null)
					{
						dateZiskanoKdy.Value = DateTime.Now;
						dateZiskanoKdy.Checked = false;
					}
					else
					{
						dateZiskanoKdy.Value = (DateTime)record.AcquiredOn;
					}
					// A positive Supplement locks the fields and zero or a negative value unlocks
					// them; an empty value leaves the lock as the previous record set it, and
					// non-numeric text makes Convert.ToInt32 throw.
					if (!string.IsNullOrEmpty(record.Supplement))
					{
						lockValue = Convert.ToInt32(record.Supplement);
						if (lockValue > 0)
						{
							SetFieldsReadOnly(true);
						}
						else
						{
							SetFieldsReadOnly(false);
						}
					}

					// currentRecordId 0 marks a record without an Id, and OpenCatalogPicker and
					// OpenCatalogImport refuse to open for it.
					if (string.IsNullOrEmpty(record.Id))
					{
						currentRecordId = 0;
					}
					else
					{
						currentRecordId = Convert.ToInt32(record.Id);
					}

					IsModified = true;
					return;
				}
			}

			IsModified = true;
		}

		/// <summary>
		/// Text boxes use ReadOnly while the check boxes and the date picker use the inverted
		/// Enabled flag, so readOnly true makes all of them uneditable.
		/// </summary>
		private void SetFieldsReadOnly(bool readOnly)
		{
			//meni editovatelnost polozek podle zadaneho stavu
			txtRocnik.ReadOnly = readOnly;
			txtRazeno.ReadOnly = readOnly;
			rarityTextBox.ReadOnly = readOnly;
			txtMincovna.ReadOnly = readOnly;
			chkMimoSbirku.Enabled = !readOnly;
			chkNetisknout.Enabled = !readOnly;
			txtCena5.ReadOnly = readOnly;
			txtCena4.ReadOnly = readOnly;
			txtCena3.ReadOnly = readOnly;
			txtCena2.ReadOnly = readOnly;
			txtCena1.ReadOnly = readOnly;
			txtCena0.ReadOnly = readOnly;
			txtCenaPP.ReadOnly = readOnly;
			txtUlozeni.ReadOnly = readOnly;
			txtEvidCislo.ReadOnly = readOnly;
			txtKatalogCislo.ReadOnly = readOnly;
			txtPoznamkaDetail.ReadOnly = readOnly;
			txtZiskanoCena.ReadOnly = readOnly;
			txtZiskanoStav.ReadOnly = readOnly;
			txtZiskanoKde.ReadOnly = readOnly;
			txtAktualniCena.ReadOnly = readOnly;
			txtProdejniCena.ReadOnly = readOnly;
			dateZiskanoKdy.Enabled = !readOnly;
		}

		private void AddEntry(object sender, System.EventArgs e)
		{
			//tlacitko pridat - pokud se nacitaj data z jednotlivych polozek, provede se test
			//na zadane hodnoty - pokud jsou v polozce prazdna pole, polozka se neprida
			if (butAdd.Text == Texts2.dshgfuzfsjkdgfhsdgfsjd && UseFormattedCodes && CountCatalogLines() > 49)
			{
				System.Windows.Forms.MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Without a year nothing is stored, because the year becomes the label caption.
			if (string.IsNullOrEmpty(txtRocnik.Text))
			{
				return;
			}

			Control control = null;
			// GetNextControl with forward true visits every control in tab order, including nested
			// ones. In edit mode only the label named by selectedKey can take the record; in add
			// mode the first lblItem label that StoreFormIntoRecord accepts, a hidden one, gets
			// it.
			while ((control = this.GetNextControl(control, true)) != null)
			{
				if (control is System.Windows.Forms.Label)
				{
					if (!string.IsNullOrEmpty(selectedKey))
					{
						if (control.Name == selectedKey && StoreFormIntoRecord((System.Windows.Forms.Label)control))
						{
							return;
						}
					}
					else
					{
						if (control.Name.Substring(0, 7) == "lblItem" && StoreFormIntoRecord((System.Windows.Forms.Label)control))
						{
							return;
						}
					}
				}
			}
			// This is reached only when no label took the record, for example when every lblItem
			// label is already visible; the fields are then unlocked.
			SetFieldsReadOnly(false);
		}

		/// <summary>
		/// Only a hidden label is filled and shown, and its Name is returned; a visible label is
		/// left as it is and the empty string tells the caller the slot was taken.
		/// </summary>
		private string ShowLabelWithText(System.Windows.Forms.Label label, string text)
		{
			string labelName = string.Empty;

			if (!label.Visible)
			{
				label.Text = text;
				label.Visible = true;
				labelName = label.Name;
			}
			return labelName;
		}

		/// <summary>
		/// Hides and clears every lblItem label, so StoreFormIntoRecord treats all of them as free
		/// slots again.
		/// </summary>
		private void ResetAllItemLabels()
		{
			Control control = null;
			while ((control = this.GetNextControl(control, true)) != null)
			{
				if (control is System.Windows.Forms.Label && control.Name.Substring(0, 7) == "lblItem")
				{
					ResetItemLabel((System.Windows.Forms.Label)control);
				}
			}
		}

		private void ResetItemLabel(System.Windows.Forms.Label label)
		{
			//smazani vseho aby se mohlo pridat
			label.Visible = false;
			label.Text = string.Empty;
			// Building a Font from the current one with Regular drops any bold or italic style
			// left on the label.
			label.Font = new Font(label.Font, FontStyle.Regular);
			label.ForeColor = Color.Black;
		}

		/// <summary>
		/// In edit mode every record with a matching LabelText is overwritten, because the loop
		/// does not stop at the first one; Id and Supplement are not touched. In add mode a visible
		/// label counts as occupied and false is returned.
		/// </summary>
		private bool StoreFormIntoRecord(System.Windows.Forms.Label itemLabel)
		{
			//tato funkce pridava nove razeni Itemu do sbirky

			bool stored = false;

			if (!string.IsNullOrEmpty(selectedKey))
			{
				//pokud se data k itemu jiz nacetly, nahrazuji stary zaznam novym

				foreach (CoinRecord record in Coins)
				{
					if (record.LabelText == itemLabel.Name)
					{
						record.Year = txtRocnik.Text;
						record.Minted = txtRazeno.Text;
						record.OutsideCollection = chkMimoSbirku.Checked;
						record.DoNotPrint = chkNetisknout.Checked;
						record.Price5 = txtCena5.Text;
						record.Price4 = txtCena4.Text;
						record.Price3 = txtCena3.Text;
						record.Price2 = txtCena2.Text;
						record.Price1 = txtCena1.Text;
						record.Price0 = txtCena0.Text;
						record.PricePP = txtCenaPP.Text;
						record.Storage = txtUlozeni.Text;
						record.Rarity = rarityTextBox.Text;

						record.Mint = txtMincovna.Text;
						record.CatalogNumber = txtKatalogCislo.Text;
						record.RegistryNumber = txtEvidCislo.Text;
						record.DetailNote = txtPoznamkaDetail.Text;
						// The label caption follows the edited year so the item list shows the new
						// value.
						itemLabel.Text = txtRocnik.Text;

						record.AcquiredPrice = txtZiskanoCena.Text;
						record.CurrentPrice = txtAktualniCena.Text;
						record.SalePrice = txtProdejniCena.Text;
						record.AcquiredWhere = txtZiskanoKde.Text;
						record.AcquiredCondition = txtZiskanoStav.Text;
						if (dateZiskanoKdy.Checked)
						{
							record.AcquiredOn = dateZiskanoKdy.Value;
						}
						else
						{
							record.AcquiredOn = null;
						}

						stored = true;
					}
				}
			}
			else
			{
				// A hidden label is a free slot; the new record takes the label's Name as
				// LabelText so FillFormFromRecord can find it later.
				if (!itemLabel.Visible)
				{
					CoinRecord novyItem = new CoinRecord();
					novyItem.LabelText = itemLabel.Name;
					novyItem.Year = txtRocnik.Text;
					novyItem.Minted = txtRazeno.Text;
					novyItem.OutsideCollection = chkMimoSbirku.Checked;
					novyItem.DoNotPrint = chkNetisknout.Checked;
					novyItem.Price5 = txtCena5.Text;
					novyItem.Price4 = txtCena4.Text;
					novyItem.Price3 = txtCena3.Text;
					novyItem.Price2 = txtCena2.Text;
					novyItem.Price1 = txtCena1.Text;
					novyItem.Price0 = txtCena0.Text;
					novyItem.PricePP = txtCenaPP.Text;
					novyItem.Storage = txtUlozeni.Text;
					novyItem.Rarity = rarityTextBox.Text;

					novyItem.Mint = txtMincovna.Text;
					novyItem.CatalogNumber = txtKatalogCislo.Text;
					novyItem.RegistryNumber = txtEvidCislo.Text;
					novyItem.DetailNote = txtPoznamkaDetail.Text;
					novyItem.AcquiredPrice = txtZiskanoCena.Text;
					novyItem.CurrentPrice = txtAktualniCena.Text;
					novyItem.SalePrice = txtProdejniCena.Text;
					novyItem.AcquiredWhere = txtZiskanoKde.Text;
					novyItem.AcquiredCondition = txtZiskanoStav.Text;
					if (dateZiskanoKdy.Checked)
					{
						novyItem.AcquiredOn = dateZiskanoKdy.Value;
					}
					else
					{
						novyItem.AcquiredOn = null;
					}

					Coins.Add(novyItem);

					itemLabel.Text = txtRocnik.Text;
					itemLabel.Visible = true;
					stored = true;
				}
			}

			// After any successful store the form goes back to add mode with empty fields;
			// txtRocnik is cleared too, so AddEntry does nothing until a new year is typed.
			if (stored)
			{
				butAdd.Text = Texts2.dshgfuzfsjkdgfhsdgfsjd;
				selectedKey = string.Empty;

				txtRazeno.Text = string.Empty;
				rarityTextBox.Text = string.Empty;
				txtMincovna.Text = string.Empty;
				chkMimoSbirku.Checked = false;
				chkNetisknout.Checked = false;
				txtCena5.Text = string.Empty;
				txtCena4.Text = string.Empty;
				txtCena3.Text = string.Empty;
				txtCena2.Text = string.Empty;
				txtCena1.Text = string.Empty;
				txtCena0.Text = string.Empty;
				txtCenaPP.Text = string.Empty;
				txtUlozeni.Text = string.Empty;
				txtPoznamkaDetail.Text = string.Empty;
				txtKatalogCislo.Text = string.Empty;
				txtEvidCislo.Text = string.Empty;
				txtRocnik.Text = string.Empty;
				txtZiskanoKde.Text = string.Empty;
				txtZiskanoStav.Text = string.Empty;
				txtZiskanoCena.Text = string.Empty;
				txtAktualniCena.Text = string.Empty;
				txtProdejniCena.Text = string.Empty;

				dateZiskanoKdy.Value = DateTime.Now;
				dateZiskanoKdy.Checked = false;

				// The next record starts unsaved, so the price and photo dialogs stay blocked
				// until a record with an Id is loaded.
				currentRecordId = 0;
				txtRocnik.Focus();
			}
			return stored;
		}

		private int CountCatalogLines()
		{
			int lineCount = 0;

			// Counts every line in the *.ptr catalogue files except Zenrilin.ptr; the total feeds
			// the 49-line limit in AddEntry. A missing Katalogy folder throws
			// DirectoryNotFoundException.
			DirectoryInfo catalogDirectory = new DirectoryInfo(AppFolder + "\\Katalogy\\");
			foreach (FileInfo catalogFile in catalogDirectory.GetFiles("*.ptr"))
			{
				string fileName = catalogFile.Name;
				if (fileName == "Zenrilin.ptr")
				{
					continue;
				}
				StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + fileName);
				while (!reader.EndOfStream)
				{
					reader.ReadLine();
					lineCount += 1;
				}
				reader.Close();
			}

			return lineCount;
		}

		/// <summary>
		/// ShowToolTips works as a one-shot switch. After the dialog it is set to false, so the
		/// TextChanged raised by assigning the edited note only sets it back to true instead of
		/// opening the dialog again. If the text is unchanged no event fires, and the next
		/// keystroke just re-arms it.
		/// </summary>
		private void NoteTextChanged(object sender, System.EventArgs e)
		{
			if (IsModified)
			{
				if (ShowToolTips)
				{
					// A note longer than 120 characters opens the editor; the same 120 is passed
					// to the dialog, while the double-click handler passes 0.
					if (txtPoznamkaDetail.Text.Length > 120)
					{
						NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 120,
                            txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
						noteDialog.ShowDialog();
						ShowToolTips = false;
						txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
						// Moves the caret to the end of the returned note so typing continues
						// there.
						txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
					}
				}
				else
				{
					ShowToolTips = true;
				}
			}
		}

		private void txtPoznamkaDetail_Enter(object sender, System.EventArgs e)
		{
			if (IsModified)
			{
				// When ShowToolTips is false, entering the field only re-arms the switch, so the
				// editor opens on the next enter or change.
				if (ShowToolTips)
				{
					// Same as NoteTextChanged, so entering the field with a long note also opens
					// the editor.
					if (txtPoznamkaDetail.Text.Length > 120)
					{
						NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 120,
                            txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
						noteDialog.ShowDialog();
						ShowToolTips = false;
						txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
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
		/// A double-click opens the editor whatever the note length, as long as a record has been
		/// loaded.
		/// </summary>
		private void NoteTextDoubleClick(object sender, System.EventArgs e)
		{
			if (IsModified)
			{
				if (ShowToolTips)
				{
					NoteEditorDialog noteDialog = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0,
                        txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
					noteDialog.ShowDialog();
					ShowToolTips = false;
					txtPoznamkaDetail.Text = noteDialog.txtNote.Text;
					txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
				}
				else
				{
					ShowToolTips = true;
				}
			}
		}

		private void OpenCatalogPicker(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(selectedKey))
			{
				System.Windows.Forms.MessageBox.Show(Texts2.NoEntrySelected, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Both PageSize and currentRecordId must be nonzero, that is, the record must be saved
			// before prices can be edited for it.
			if (PageSize == 0 || currentRecordId == 0)
			{
				System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			PriceEditorForm priceEditor =
				new PriceEditorForm(AppFolder, PageSize, currentRecordId, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);
			priceEditor.ShowDialog();
		}

		private void OpenCatalogImport(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(selectedKey))
			{
				System.Windows.Forms.MessageBox.Show(Texts2.NoEntrySelected, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if (PageSize == 0 || currentRecordId == 0)
			{
				System.Windows.Forms.MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

            // Runs the same checks as OpenCatalogPicker, then opens PhotoForm modally and passes
            // IsExporting to it.
            PhotoForm photoForm =
                new PhotoForm(AppFolder, PageSize, currentRecordId, Texts2, ItemKey, Manufacturer, Series, 
                    Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, false, false, IsExporting);
			photoForm.ShowDialog();
		}

        /// <summary>
        /// index selects the RecordLines slot that receives the stored image path (1, 2 or 3 for
        /// suffixes a, b and c). A file drop uses only the first file; without files the dropped
        /// text is treated as a URL, but only when IsExporting is set. Any exception ends in the
        /// ImageProcessingError message.
        /// </summary>
        private void HandleImageDrop(System.Windows.Forms.DragEventArgs e, int index, string folder, string suffix, PictureBox picture, PictureBox placeholder)
		{
			//test zda se nejedna o prijem souboru z desktopu nebo prohlizece
			e.Effect = DragDropEffects.Move;
			try
			{
				string[] zipy = (string[])e.Data.GetData(DataFormats.FileDrop);

				if (zipy == null && !IsExporting)
				{
					return;
				}

				// An existing path in the slot asks for confirmation first, and Cancel leaves the
				// old image in place.
				if (!string.IsNullOrEmpty(RecordLines[index]))
				{
					if (System.Windows.Forms.MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
					{
						return;
					}
				}

				if (zipy != null)
				{
					if (zipy.Length > 0)
					{
						// PageSize must be at least 1 to build the file name, so SaveItem is tried
						// once; if it is still below 1 the drop is dropped.
						if (PageSize < 1)
						{
							SaveItem();
						}
						if (PageSize < 1)
						{
							return;
						}

						string extension;
						if (LoadPictureFromFile(zipy[0], picture, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix,
							Texts2, out extension))
						{
							// For example, ItemCode "X", PageSize 7, suffix "a" and extension
							// "jpg" give AppFolder + "\Obrazky\X_7a.jpg".
							RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + extension;
						}
					}
				}
				else
				{
					//zpracuj soubory/texty z prohlizece
					string url = e.Data.GetData(DataFormats.Text).ToString();
					// This is the same save-first guard as for file drops, because the URL image
					// gets the same kind of name.
					if (PageSize < 1)
					{
						SaveItem();
					}
					if (PageSize < 1)
					{
						return;
					}

					string urlExtension;
					if (LoadPictureFromUrl(url, picture, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix,
						Texts2, out urlExtension))
					{
						RecordLines[index] = AppFolder + "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix + "." + urlExtension;
					}
				}
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Setting the Move effect on enter is what allows the drop event to fire on the picture.
		/// </summary>
		private void ImageDragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void Image1DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The first picture uses slot 1 and suffix "a"; the next two handlers map to slots 2
			// and 3 with "b" and "c".
			HandleImageDrop(e, 1, "Obrazky", "a", obrazek1, PlaceholderPicture1);
		}

		private void OnImageBDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			HandleImageDrop(e, 2, "Obrazky", "b", obrazek2, PlaceholderPicture2);
		}

		private void OnImageCDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			HandleImageDrop(e, 3, "Obrazky", "c", obrazek3, PlaceholderPicture3);
		}

        private void ImageDragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The Move effect is set again on every drag-over so the cursor keeps showing that the
			// drop is allowed.
			e.Effect = DragDropEffects.Move;
		}
	}
}

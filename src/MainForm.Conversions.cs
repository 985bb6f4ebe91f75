/*
 * Adds new catalog entries through modal forms, and rewrites stored records to move them between
 * categories. Each add handler validates the search inputs, applies a line limit when formatted
 * codes are on, and opens a quick or detailed form depending on a checkbox. It then copies the
 * form's UseFormattedCodes back and refreshes the list. Each conversion handler asks for
 * confirmation, then loops over the listed entries. For each match it calls ReadCatalogValue to
 * build a rewritten line and WriteCatalogRecord to put that line back into the catalog's .ptr file
 * through a Temp copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace Zenrilin {
	public partial class MainForm : CollectionForm {

		// Přidat novou položku 
		private void OnAddEntryClick(object sender, EventArgs e) {
			// A failed validation ends the handler before the limit check, so no message from this
			// method and no form is shown.
			if (!ValidateSearchInputs()) {
				return;
			}
			// The limit applies only while UseFormattedCodes is set. More than 49 lines, meaning 50 or
			// more, blocks the add before any form opens.
			if (UseFormattedCodes && CountCatalogLines() > 49) {
				MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			SelectEntry();
			// The checkbox chooses the form. The quick form is shown the same way by every add
			// handler, and only the category constant differs between them.
			if (chkRychleVkladani.Checked) {
				QuickEntryForm stoKnihFrm = new QuickEntryForm(AppFolder, 
					Texts, 
					MusicCarrierCategory, 
					comboSoubor.Text, 
					comboKatalog.Text, 
					comboKapitola.Text, 
					ButtonColor, 
					BackgroundColor, 
					TextBoxColor, 
					UseFormattedCodes, 
					string.Empty,
					ShowImages);

				stoKnihFrm.ShowDialog();
				// The quick form's dialog result is not checked, so its UseFormattedCodes is
				// copied back and the list is refreshed whichever way it was closed.
				UseFormattedCodes = stoKnihFrm.UseFormattedCodes;
			} else {
				RecordEditForm stoNahleduFrm = new RecordEditForm(AppFolder, 
					0,
					Texts, 
					MusicCarrierCategory,
					comboSoubor.Text,
					comboKatalog.Text,
					comboKapitola.Text,
					BackgroundColor,
					ButtonColor, 
					TextBoxColor, 
					UseFormattedCodes, 
					ShowImages,
					
					IsExporting);

				// Cancel leaves both UseFormattedCodes and the list unchanged.
				if (stoNahleduFrm.ShowDialog() == DialogResult.Cancel) {
					return;
				}
				UseFormattedCodes = stoNahleduFrm.UseFormattedCodes;
			}
			RefreshList();
		}

		// Přidat novou položku 
		private void OnAddReverseEntryClick(object sender, EventArgs e) {
			// Same flow as OnAddEntryClick, but with WatchesCategory and DecorationForm on the
			// detailed path.
			if (!ValidateSearchInputs()) {
				return;
			}
			if (UseFormattedCodes && CountCatalogLines() > 49) {
				MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			SelectEntry();
			if (chkRychleVkladani.Checked) {
				QuickEntryForm stoKnihFrm = new QuickEntryForm(AppFolder, 
					Texts, 
					WatchesCategory, 
					comboSoubor.Text, 
					comboKatalog.Text, 
					comboKapitola.Text, 
					ButtonColor, 
					BackgroundColor, 
					TextBoxColor, 
					UseFormattedCodes, 
					string.Empty,
					ShowImages);

				stoKnihFrm.ShowDialog();
				UseFormattedCodes = stoKnihFrm.UseFormattedCodes;
			} else {
				DecorationForm stoNahleduFrm = new DecorationForm(AppFolder,
					0,
					Texts, 
					WatchesCategory,
					comboSoubor.Text,
					comboKatalog.Text,
					comboKapitola.Text,
					BackgroundColor,
					ButtonColor,
					TextBoxColor, 
					UseFormattedCodes, 
					ShowImages,
					
					IsExporting);

				if (stoNahleduFrm.ShowDialog() == DialogResult.Cancel) {
					return;
				}
				UseFormattedCodes = stoNahleduFrm.UseFormattedCodes;
			}
			RefreshList();
		}

		/// <summary>
		/// Rewrites each listed entry whose Category is ModelsCategory into CivilianModelsCategory,
		/// and marks field 25 with VOJTOCIV through ReadCatalogValue.
		/// </summary>
		private void OnMarkVojToCivClick(object sender, EventArgs e) {
			// An empty list returns before the confirmation box is shown.
			if (entries.Count == 0) {
				return;
			}

			if (MessageBox.Show(Texts.ConvertMilitaryToCivilConfirm, Texts.ConvertMilitaryModelToCivil, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				foreach (CatalogItem seZaznam in entries) {
					if (ModelsCategory == seZaznam.Category) {
						// The catalog key joins file, catalog and chapter names with no separator,
						// so "A", "B", "C" read and write Katalogy\ABC.ptr. Each matching entry
						// rewrites that whole file once.
						WriteCatalogRecord(ReadCatalogValue(seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber, ModelsCategory, CivilianModelsCategory, false), seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber);		
					}
				}
				RefreshList();
			}
		}

		/// <summary>
		/// Reverse of OnMarkVojToCivClick: CivilianModelsCategory becomes ModelsCategory and field
		/// 25 gets CIVTOVOJ.
		/// </summary>
		private void OnMarkCivToVojClick(object sender, EventArgs e) {
			if (entries.Count == 0) {
				return;
			}

			if (MessageBox.Show(Texts.ConvertCivilToMilitaryConfirm, Texts.ConvertCivilModelToMilitary, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				foreach (CatalogItem seZaznam in entries) {
					if (CivilianModelsCategory == seZaznam.Category) {
						WriteCatalogRecord(ReadCatalogValue(seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber, CivilianModelsCategory, ModelsCategory, false), seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber);		
					}
				}
				RefreshList();
			}
		}

		/// <summary>
		/// No category filter here. Passing DeletedCategory as both source and target sends every
		/// entry down ReadCatalogValue's deletion branch, which removes the record's image and side
		/// files but writes the line back.
		/// </summary>
		private void OnResetAllClick(object sender, EventArgs e) {
			if (entries.Count == 0) {
				return;
			}

			if (MessageBox.Show(Texts.PurgeDeletedItemsConfirm, Texts.PurgeDeletedItems, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				foreach (CatalogItem seZaznam in entries) {
					WriteCatalogRecord(ReadCatalogValue(seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber, DeletedCategory, DeletedCategory, false), seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber);		
				}
				RefreshList();
			}
		}

		/// <summary>
		/// Passes onlyFlagged as true, so only coins whose field 24 equals DigitOne are converted.
		/// For the others ReadCatalogValue returns empty and WriteCatalogRecord does nothing.
		/// </summary>
		private void OnMarkMinToPamOnlyClick(object sender, EventArgs e) {
			if (entries.Count == 0) {
				return;
			}

			if (MessageBox.Show(Texts.ConvertSelectedCoinsToCommemorativeConfirm, Texts.ConvertCoinToCommemorativeSelected, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				foreach (CatalogItem seZaznam in entries) {
					if (CoinsCategory == seZaznam.Category) {
						WriteCatalogRecord(ReadCatalogValue(seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber, CoinsCategory, CoinsMemoryType, true), seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber);						
					}
				}
				RefreshList();
			}
		}

		/// <summary>
		/// Same conversion as OnMarkMinToPamOnlyClick, but without the field 24 check, so every
		/// matching coin entry is converted.
		/// </summary>
		private void OnMarkMinToPamClick(object sender, EventArgs e) {
			if (entries.Count == 0) {
				return;
			}

			if (MessageBox.Show(Texts.ConvertCoinsToCommemorativeConfirm, Texts.ConvertCoinToCommemorative, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				foreach (CatalogItem seZaznam in entries) {
					if (CoinsCategory == seZaznam.Category) {
						WriteCatalogRecord(ReadCatalogValue(seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber, CoinsCategory, CoinsMemoryType, false), seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber);		
					}
				}
				RefreshList();
			}
		}

		/// <summary>
		/// BanknotesCategory becomes ModelsCategory, and field 25 is replaced with BANTOMOD.
		/// </summary>
		private void OnMarkBanToModClick(object sender, EventArgs e) {
			if (entries.Count == 0) {
				return;
			}

			if (MessageBox.Show(Texts.ConvertBanknotesToModelConfirm, Texts.ConvertBanknotesToModel, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				foreach (CatalogItem seZaznam in entries) {
					if (BanknotesCategory == seZaznam.Category) {
						WriteCatalogRecord(ReadCatalogValue(seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber, BanknotesCategory, ModelsCategory, false), seZaznam.FileName + seZaznam.CatalogName + seZaznam.ChapterName, seZaznam.ItemNumber);		
					}
				}
				RefreshList();
			}
		}

		// Zápis záznamu do katalogu 
		private void WriteCatalogRecord(string record, string catalogName, int number) {
			// An empty record means ReadCatalogValue found no match, skipped it by flag, or
			// failed. Returning here leaves the catalog file untouched.
			if (string.IsNullOrEmpty(record)) {
				return;
			}

			StringBuilder sbToString		= new StringBuilder();
			// The remaining records are written first and the new record last, so a rewritten
			// record moves to the end of the file.
			List<string>  tmpSeznamOblibene	= ReadRecordsExcludingNumber(AppFolder + "\\Katalogy\\" + catalogName + ".ptr", number, false);

			// The file is built in Temp with UTF-8 and overwritten (append is false), then copied
			// over the Katalogy file, so the catalog is only replaced after the writer is done.
			using (StreamWriter soubor = new StreamWriter(AppFolder  + "\\\\Temp\\\\" + catalogName + ".ptr", false, Encoding.UTF8)) {
				foreach (string item in tmpSeznamOblibene) {
					// The builder is cleared before each line, so every Write emits exactly one
					// record followed by the newline that AppendLine adds.
					sbToString.Remove(0, sbToString.Length);
					sbToString.AppendLine(item);
					soubor.Write(sbToString.ToString());
				}
			
				// Zapsat nový záznam 
				sbToString.Remove(0, sbToString.Length);		
				sbToString.AppendLine(record);
				soubor.Write(sbToString.ToString());

				soubor.Close();
			}
			
			// The Temp copy is deleted only after it has been copied back into Katalogy.
			CopyFile(AppFolder  + "\\\\Temp\\\\" + catalogName + ".ptr", AppFolder  + "\\\\Katalogy\\\\" + catalogName + ".ptr");
			DeleteFile(AppFolder  + "\\\\Temp\\\\" + catalogName + ".ptr");
		}

		/// <summary>
		/// Finds the line whose category and field 4 match, and returns it rebuilt with
		/// FieldSeparator2 after every field, so the result ends in a separator. Field 0 becomes
		/// the target category, field 25 a conversion marker and field 56 today's date. If several
		/// lines match, the last one processed decides the result. A read, parse or index error is
		/// shown in a message box, and whatever was built so far is returned.
		/// </summary>
		private string ReadCatalogValue(string catalogName, int number, string sourceCategory, string targetCategory, bool onlyFlagged) {
			string tmpHodnota = string.Empty;

			try {
				StreamReader soubor = new StreamReader(AppFolder + "\\Katalogy\\" + catalogName + ".ptr");
				string		 tmpText;
				string[]	 sKnihaVybrane = null;

				while (!soubor.EndOfStream) {
					tmpText = soubor.ReadLine();
					if (!string.IsNullOrEmpty(tmpText)) {
						sKnihaVybrane = tmpText.Split(';');
						// Since && binds tighter than ||, this reads as "field 0 equals
						// sourceCategory, or (deleting and field 54 equals DigitOne)". A line with
						// fewer than 55 fields throws here unless the first test already matched.
						if (System.Convert.ToString(sKnihaVybrane[0]) == sourceCategory || sourceCategory == DeletedCategory && sKnihaVybrane[54].ToString() == DigitOne) {
							// Field 4 holds the item number; a non-numeric value throws and ends
							// the whole read in the catch.
							if (System.Convert.ToInt32(sKnihaVybrane[4]) == number) {
								// A later matching line can reset an earlier result to empty here.
								if (onlyFlagged && sKnihaVybrane[24].ToString() != DigitOne) {
									tmpHodnota = string.Empty;
								} else {
									int iHodnota = 0;

									// iHodnota is the zero-based field index and decides which
									// fields are replaced rather than copied.
									foreach (string hodnota in sKnihaVybrane) {
										if (iHodnota == 0) {
											// In the deletion branch, field 0 keeps
											// DeletedCategory, and all files tied to this catalog
											// and number are deleted before the rest of the line
											// is built.
											if (sourceCategory == DeletedCategory) {
												tmpHodnota = DeletedCategory + FieldSeparator2;
												PictureBox image = new PictureBox();

												// Each base name gets a letter suffix: a to e in
												// Obrazky, k to n in ObrazkyKN, o to r in ObrazkyOR,
												// s to v in ObrazkySV. The path passed to DeleteFile
												// is whatever LoadImageByExtension returns for that
												// base.
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\Obrazky\\" + catalogName + "_" + number.ToString() + "a", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\Obrazky\\" + catalogName + "_" + number.ToString() + "b", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\Obrazky\\" + catalogName + "_" + number.ToString() + "c", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\Obrazky\\" + catalogName + "_" + number.ToString() + "d", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\Obrazky\\" + catalogName + "_" + number.ToString() + "e", true));
												
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkyKN\\" + catalogName + "_" + number.ToString() + "k", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkyKN\\" + catalogName + "_" + number.ToString() + "l", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkyKN\\" + catalogName + "_" + number.ToString() + "m", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkyKN\\" + catalogName + "_" + number.ToString() + "n", true));
												
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkyOR\\" + catalogName + "_" + number.ToString() + "o", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkyOR\\" + catalogName + "_" + number.ToString() + "p", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkyOR\\" + catalogName + "_" + number.ToString() + "q", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkyOR\\" + catalogName + "_" + number.ToString() + "r", true));
												
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkySV\\" + catalogName + "_" + number.ToString() + "s", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkySV\\" + catalogName + "_" + number.ToString() + "t", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkySV\\" + catalogName + "_" + number.ToString() + "u", true));
												DeleteFile(LoadImageByExtension(image, AppFolder + "\\ObrazkySV\\" + catalogName + "_" + number.ToString() + "v", true));
												
												// Thirteen per-record text folders are cleared, each
												// named catalog_number.ptr, e.g. Poznamky\ABC_7.ptr
												// for item 7.
												DeleteFile(AppFolder + "\\Poznamky\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\Historie\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\Ingredience\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\Interpreti\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\Popisy\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\Obchod\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\PopisyAversu\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\PopisyReversu\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\Postupy\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\Pouziti\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\PoznamkyDetailu\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\Skladby\\" + catalogName + "_" + number.ToString() + ".ptr");
												DeleteFile(AppFolder + "\\Ceny\\" + catalogName + "_" + number.ToString() + ".ptr");
											} else {
												// For conversions, the category in field 0 is
												// swapped for the target and the rest of the line is
												// kept apart from fields 25 and 56.
												tmpHodnota = targetCategory + FieldSeparator2;
											}
										} else if (iHodnota == 25) {
											// The source category chooses the marker written in
											// place of the old field 25 value.
											if (sourceCategory == BanknotesCategory) {
												tmpHodnota = tmpHodnota + "BANTOMOD" + FieldSeparator2;
											}
											if (sourceCategory == CivilianModelsCategory) {
												tmpHodnota = tmpHodnota + "CIVTOVOJ" + FieldSeparator2;
											}
											if (sourceCategory == ModelsCategory) {
												tmpHodnota = tmpHodnota + "VOJTOCIV" + FieldSeparator2;
											}
											if (sourceCategory == CoinsCategory) {
												tmpHodnota = tmpHodnota + "MINTOPAM" + FieldSeparator2;
											}
											// The deletion path keeps the original field 25 value.
											if (sourceCategory == DeletedCategory) {
												tmpHodnota = tmpHodnota + hodnota + FieldSeparator2;
											}
										} else if (iHodnota == 56){
											// Day, month and year are joined by hyphens with no
											// zero padding, so the fifth of March gives "5-3-"
											// followed by the year.
											string kdo = DateTime.Now.Day.ToString()+ "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
											tmpHodnota = tmpHodnota + kdo + FieldSeparator2;
										} else {
											tmpHodnota = tmpHodnota + hodnota + FieldSeparator2;	
										}
										iHodnota++;
									}
								}
							}
						}
					}
				}
				soubor.Close();	
			} catch (Exception e) {
				// Any exception from reading or parsing is shown with its full text instead of
				// being thrown to the click handler.
				MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return tmpHodnota;
		}

		private void OnOpenCatalogBrowserClick(object sender, EventArgs e) {
			LostChaptersForm zhlasForm = new LostChaptersForm(AppFolder, Texts, ButtonColor, BackgroundColor, TextBoxColor);
			zhlasForm.ShowDialog();
		}

		private void OnReloadClick(object sender, EventArgs e) {
			// Reload opens the editor for the selected entry.
			EditSelectedEntry();
		}

		// Přidat novou položku 
		private void OnAddExtendedEntryClick(object sender, EventArgs e) {
			// Same flow as OnAddEntryClick, but with CoinsMediumCategory and MedievalCoinForm on
			// the detailed path.
			if (!ValidateSearchInputs()) {
				return;
			}
			if (UseFormattedCodes && CountCatalogLines() > 49) {
				MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			SelectEntry();
			if (chkRychleVkladani.Checked) {
				QuickEntryForm stoKnihFrm = new QuickEntryForm(AppFolder, 
					Texts, 
					CoinsMediumCategory, 
					comboSoubor.Text, 
					comboKatalog.Text, 
					comboKapitola.Text, 
					ButtonColor, 
					BackgroundColor, 
					TextBoxColor, 
					UseFormattedCodes, 
					string.Empty,
					ShowImages);

				stoKnihFrm.ShowDialog();
				UseFormattedCodes = stoKnihFrm.UseFormattedCodes;
			} else {
				MedievalCoinForm stoNahleduFrm = new MedievalCoinForm(AppFolder, 
					0,
					Texts, 
					CoinsMediumCategory,
					comboSoubor.Text,
					comboKatalog.Text,
					comboKapitola.Text,
					BackgroundColor,
					ButtonColor, 
					TextBoxColor, 
					UseFormattedCodes, 
					ShowImages,
					
					IsExporting);

				if (stoNahleduFrm.ShowDialog() == DialogResult.Cancel) {
					return;
				}
				UseFormattedCodes = stoNahleduFrm.UseFormattedCodes;
			}
			RefreshList();
		}

		// Přidat novou položku 
		private void OnAddSpecialEntryClick(object sender, EventArgs e) {
			// Same flow as OnAddEntryClick, but with CoinsCirculationCategory and CoinDetailForm
			// on the detailed path.
			if (!ValidateSearchInputs()) {
				return;
			}
			if (UseFormattedCodes && CountCatalogLines() > 49) {
				MessageBox.Show(Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			SelectEntry();
			if (chkRychleVkladani.Checked) {
				QuickEntryForm stoKnihFrm = new QuickEntryForm(AppFolder, 
					Texts, 
					CoinsCirculationCategory, 
					comboSoubor.Text, 
					comboKatalog.Text, 
					comboKapitola.Text, 
					ButtonColor, 
					BackgroundColor, 
					TextBoxColor, 
					UseFormattedCodes, 
					string.Empty,
					ShowImages);

				stoKnihFrm.ShowDialog();
				UseFormattedCodes = stoKnihFrm.UseFormattedCodes;
			} else {
				CoinDetailForm stoNahleduFrm = new CoinDetailForm(AppFolder, 
					0,
					Texts, 
					CoinsCirculationCategory,
					comboSoubor.Text,
					comboKatalog.Text,
					comboKapitola.Text,
					BackgroundColor,
					ButtonColor, 
					TextBoxColor, 
					UseFormattedCodes, 
					ShowImages,
					
					IsExporting);

				if (stoNahleduFrm.ShowDialog() == DialogResult.Cancel) {
					return;
				}
				UseFormattedCodes = stoNahleduFrm.UseFormattedCodes;
			}
			RefreshList();
		}
	}
}

/*
 * Reads and writes the coin records of one catalogue group in a semicolon-separated text file
 * under the Katalogy folder, where index 0 of each line holds the item key and index 4 holds the
 * group number kept in PageSize. LoadItem reads every line of the current group into the Coins
 * list, puts the group-wide values straight into the form's text boxes, ties each coin to an item
 * label, and then clears the per-coin inputs for a new entry. SaveItem writes Coins back: an
 * existing group (PageSize above zero) is rewritten through a temporary file, while a new group is
 * appended under a fresh number. Each coin's detail note lives in its own file under Poznamky,
 * named by item code, group and coin Id. Both methods share Coins, SourceNotes, IsReadOnly and
 * PageSize.
 */
namespace Zenrilin {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class CoinCatalogForm : CollectionForm {

    	/// <summary>
    	/// Coins is cleared first so that a reload does not add the group's records a second time.
    	/// initialLoad adds the one-time work: the read-only check, the three images, and the
    	/// window-title suffixes.
    	/// </summary>
    	private void LoadItem(bool initialLoad) {
    		
    		IsModified = false;
    		Coins.Clear();
    		ResetAllItemLabels();
    		
    		if (initialLoad) {
    			// A missing catalogue file marks the form read-only. SaveItem reads this flag so
    			// that the first group in a new file gets the number 1.
    			IsReadOnly = IsFileMissing(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");

    			// Each image path is the item code, an underscore, the group number and a suffix
    			// a, b or c, passed without an extension. The results fill slots 1 to 3 of
    			// RecordLines.
    			RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize + @"a", false);
    			RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize + @"b", false);
    			RecordLines[3] = LoadImageByExtension(obrazek3, AppFolder + @"\Obrazky\" + ItemCode + "_" + PageSize + @"c", false);
    		
    		}

    		// Any exception while reading ends the read and is shown in a message box. This
    		// includes a missing file, a line with fewer than 58 fields, or a non-numeric number
    		// field. Coins read before that point stay in the list and are still labelled below.
    		try {
    			
    			using (StreamReader sr = new StreamReader(AppFolder + @"\Katalogy\" + ItemCode + ".ptr")) {
    				
    				string s = "";
    				string[] co;
    				
    				while (!sr.EndOfStream) {
    					
    					s = sr.ReadLine();
    					
    					if (!string.IsNullOrEmpty(s)) {

    						// Values are split on ';', so a semicolon inside a value is stored as
    						// SemicolonMarker and turned back here. EnterMarker does the same for
    						// line breaks in the multi-line fields.
    						co = s.Split(';');
    						
    						// Only lines of this item and this group are taken. A non-numeric
    						// field 4 on any line, even another item's, throws and stops the whole
    						// read.
    						if (Convert.ToString(co[0]) == ItemKey && Convert.ToInt32(co[4]) == PageSize) {
    							
    							CoinRecord coin = new CoinRecord();
    							
    							coin.Id = Convert.ToString(co[5]);
    							coin.Supplement = Convert.ToString(co[6]);
    							
    							// The values at 7, 10 to 12 and 15 to 17 belong to the group as a
    							// whole and go only into text boxes. Each matching line overwrites
    							// them, so the last matching line's values stay shown, and
    							// SaveItem writes them into every line.
    							txtNominal.Text = (Convert.ToString(co[7])).Replace(SemicolonMarker, ";");
    							
    							txtMaterial.Text = (Convert.ToString(co[10])).Replace(SemicolonMarker, ";");
    							txtPrumer.Text = (Convert.ToString(co[11])).Replace(SemicolonMarker, ";");
    							txtHmotnost.Text = (Convert.ToString(co[12])).Replace(SemicolonMarker, ";");
    							
    							txtAutor.Text = (Convert.ToString(co[15])).Replace(SemicolonMarker, ";");
    							txtLiteratura.Text = (Convert.ToString(co[16])).Replace(SemicolonMarker, ";");
    							notesTextBox.Text = (Convert.ToString(co[17])).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
    							
    							// From here on, each value goes both to the coin and to its text
    							// box. The boxes are cleared after the loop, so only the coin
    							// keeps the value.
    							coin.Year = txtRocnik.Text = (Convert.ToString(co[20])).Replace(SemicolonMarker, ";");
    							coin.Minted = txtRazeno.Text = (Convert.ToString(co[21])).Replace(SemicolonMarker, ";");
    							coin.Rarity = rarityTextBox.Text = (Convert.ToString(co[22])).Replace(SemicolonMarker, ";");
    							coin.Mint = txtMincovna.Text = (Convert.ToString(co[23])).Replace(SemicolonMarker, ";");
    							
    							coin.Price2 = txtCena2.Text = (Convert.ToString(co[26])).Replace(SemicolonMarker, ";");
    							coin.Price1 = txtCena1.Text = (Convert.ToString(co[27])).Replace(SemicolonMarker, ";");
    							coin.Price0 = txtCena0.Text = (Convert.ToString(co[28])).Replace(SemicolonMarker, ";");
    							coin.PricePP = txtCenaPP.Text = (Convert.ToString(co[29])).Replace(SemicolonMarker, ";");
    														
    							coin.Price5 = txtCena5.Text = (Convert.ToString(co[30])).Replace(SemicolonMarker, ";");
    							coin.Price4 = txtCena4.Text = (Convert.ToString(co[31])).Replace(SemicolonMarker, ";");
    							coin.Price3 = txtCena3.Text = (Convert.ToString(co[32])).Replace(SemicolonMarker, ";");   
    							
    							coin.Storage = txtUlozeni.Text = (Convert.ToString(co[33])).Replace(SemicolonMarker, ";");
    							
    							coin.CatalogNumber = txtKatalogCislo.Text = (Convert.ToString(co[34])).Replace(SemicolonMarker, ";");
    							coin.RegistryNumber = txtEvidCislo.Text = (Convert.ToString(co[35])).Replace(SemicolonMarker, ";");
    							
    							coin.CurrentPrice = txtAktualniCena.Text = (Convert.ToString(co[39])).Replace(SemicolonMarker, ";");
    							coin.SalePrice = txtProdejniCena.Text = (Convert.ToString(co[40])).Replace(SemicolonMarker, ";");
    							
    							// The flag is only ever set to true here. A line without DigitOne
    							// leaves OutsideCollection untouched, and the box is reset after
    							// the loop.
    							if (Convert.ToString(co[41]) == DigitOne) {
    								coin.OutsideCollection = chkMimoSbirku.Checked = true;
    							}
    							
    							// The note file wins. Field 42 is used only when ReadTextFile
    							// gives null or empty text. SaveItem writes field 42 empty and
    							// puts the note in the file, so the fallback serves lines whose
    							// note is stored in the line itself.
    							if ((string.IsNullOrEmpty((coin.DetailNote = txtPoznamkaDetail.Text = ReadTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + PageSize + "_" + coin.Id + ".ptr"))))) {
    								
    								coin.DetailNote = txtPoznamkaDetail.Text = (Convert.ToString(co[42])).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
    							}
    							
    							coin.AcquiredWhere = txtZiskanoKde.Text = (Convert.ToString(co[46])).Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
    							coin.AcquiredCondition = txtZiskanoStav.Text = (Convert.ToString(co[47])).Replace(SemicolonMarker, ";");
    							coin.AcquiredPrice = txtZiskanoCena.Text = (Convert.ToString(co[48])).Replace(SemicolonMarker, ";");
    						
    							// Year, month and day sit at 49, 50 and 51. An empty year leaves
    							// AcquiredOn unset. Otherwise all three must parse and form a
    							// valid date, or the read stops in the catch.
    							if (!string.IsNullOrEmpty(Convert.ToString(co[49]))) {
    								
    								coin.AcquiredOn = (dateZiskanoKdy.Value = new DateTime(Convert.ToInt32(co[49]), Convert.ToInt32(co[50]), Convert.ToInt32(co[51])));
    								dateZiskanoKdy.Checked = true;
    							}
    							
    							coin.Accession = Convert.ToString(co[52]);

    							// Coins.Count is zero only while the first matching line is
    							// handled. So the insert note at 55 and the last-edit date at 56
    							// come from that line alone and are appended to the window title
    							// once, on the initial load. SaveItem writes SourceNotes back as
    							// field 55.
    							if (Coins.Count == 0) {
    								
    								if (initialLoad) {
    									
    									if (!string.IsNullOrEmpty(Convert.ToString(co[55]))) {	
    										SourceNotes = Convert.ToString(co[55]);
    										
    										Text += Texts2.EntryInsertedSuffix + SourceNotes;
    									}
    									
    									if (!string.IsNullOrEmpty(Convert.ToString(co[56]))) {	
    										Text += Texts2.EntryLastEditedSuffix + Convert.ToString(co[56]);
    									}
    								}
    							}
    							
    							if (Convert.ToString(co[57]) == DigitOne) {
    								coin.DoNotPrint = chkNetisknout.Checked = true;
    							}
    							
    							Coins.Add(coin);
    						}
    					}
    				}
    				
    				sr.Close();
    			}
    		}
    		catch (Exception ex) {
    			MessageBox.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
    		}

    		// The coins are sorted before labelling, so the labels are taken in the order
    		// SortCoins leaves.
    		if (Coins.Count > 0) {

    			SortCoins();
    			
    			// For each coin, the controls are walked in tab order with GetNextControl. The
    			// first label named lblItem for which ShowLabelWithText returns text for the
    			// coin's year is bound to that coin. found keeps later labels from also being
    			// used, but the walk still runs to the last control.
    			foreach (CoinRecord coin in Coins) {
    				
    				bool found = false;
    				Control control = null;
    				
    				while ((control = GetNextControl(control, true)) != null) {
    					
    					if (!found && control is Label b && b.Name.Substring(0, 7) == "lblItem") {

    						string labelText;

    						if (!string.IsNullOrEmpty((labelText = ShowLabelWithText(b, coin.Year)))) {
    							
    							coin.LabelText = labelText;
	    						found = true;
    							
    							// A coin whose Accession is DigitOne gets its label shown in bold.
    							if (coin.Accession == DigitOne) {
    								ToggleLabelBold(b);
    							}
	    					}
    					}
    				}
    			}
    		}

    		butAdd.Text = Texts2.dshgfuzfsjkdgfhsdgfsjd;

    		selectedKey = "";

    		// Only the per-coin inputs are cleared. The group-wide boxes keep the text of the last
    		// matching line, ready for SaveItem.
    		txtRocnik.Text = "";
    		txtRazeno.Text = "";
    		rarityTextBox.Text = "";
    		txtMincovna.Text = "";
    		chkMimoSbirku.Checked = false;
    		chkNetisknout.Checked = false;
    		
    		txtCena5.Text = "";
    		txtCena4.Text = "";
    		txtCena3.Text = "";
    		txtCena2.Text = "";
    		txtCena1.Text = "";
    		txtCena0.Text = "";
    		txtCenaPP.Text = "";

    		txtUlozeni.Text = "";

    		txtEvidCislo.Text = "";
    		txtKatalogCislo.Text = "";
    		
    		txtPoznamkaDetail.Text = "";
    		
    		txtZiskanoKde.Text = "";
    		txtZiskanoStav.Text = "";
    		txtZiskanoCena.Text = "";
    		// The picker is reset to now and unchecked, matching a coin whose acquisition year is
    		// empty.
    		dateZiskanoKdy.Value = DateTime.Now;
    		dateZiskanoKdy.Checked = false;
    		txtAktualniCena.Text = "";
    		txtProdejniCena.Text = "";

    		txtRocnik.Focus();

    		// IsModified was false from the start of loading and becomes true only after every box
    		// has been filled and cleared.
    		IsModified = true;
    	}

    	/// <summary>
    	/// Writes the Coins list of the current group. Any exception sets saveFailed. A failed
    	/// licence check closes the form with Cancel and writes nothing.
    	/// </summary>
    	private void SaveItem() {
    		
    		// The licence check runs only when UseFormattedCodes is not set.
    		if (!UseFormattedCodes && !CheckLicense()) {
    			
    			MessageBox.Show(Texts2.sgfuzrfksdfjhfke, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    			
    			DialogResult = DialogResult.Cancel;
    			
    			Close();
    			
    			return;
    		}

    		try {
    			
    			// Day, month and year are joined without leading zeros, so the fifth of March
    			// becomes 5-3 followed by the year. The value goes into field 56 when a group is
    			// rewritten, or into field 55 for a new group.
    			string today = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;

    			int recordNumber;

    			// A positive PageSize means the group came from the file and is rewritten. Zero or
    			// less means a new group that still needs a number.
    			if (PageSize > 0) {

    				StringBuilder line = new StringBuilder();

    				// The lines returned by ReadRecordsExcludingNumber are written first, each
    				// ended again by AppendLine. The current group's coins follow them, so in the
    				// new file this group sits at the end.
    				List<string> rds = ReadRecordsExcludingNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr", PageSize, false);
    				
    				using (StreamWriter sw = new StreamWriter(AppFolder + @"\\Temp\\" + ItemCode + ".ptr", false, System.Text.Encoding.UTF8)) {
    				
    					foreach (string record in rds) {
    						
    						line.Remove(0, line.Length);
    						line.AppendLine(record);
    						
    						sw.Write(line.ToString());
    					}

    					// Record numbers restart at 1 for every save of the group.
    					recordNumber = 1;

    					foreach (CoinRecord coin in Coins) {

    						string outsideCollection, doNotPrint;
    						
    						if (coin.OutsideCollection) {
    							outsideCollection = DigitOne;
    						}
    						else {
    							outsideCollection = "";
    						}

    						if (coin.DoNotPrint) {
    							doNotPrint = DigitOne;
    						}
    						else {
    							doNotPrint = "";
    						}
    						
    						string year, month, day;

    						if (coin.AcquiredOn.HasValue) {
    							
    							year = coin.AcquiredOn.Value.Date.Year.ToString();
    							month = coin.AcquiredOn.Value.Date.Month.ToString();
    							day = coin.AcquiredOn.Value.Date.Day.ToString();
    						}
    						else {
    							year = "";
    							month = "";
    							day = "";
    						}

    						line.Remove(0, line.Length);

    						// Coins whose Discarded is DigitOne are left out, and the numbers of
    						// the rest close up. For example, with coins 1, 2 and 3 and coin 2
    						// discarded, the third is written as 2 and its Id becomes 2.
    						if (coin.Discarded != DigitOne) { //pokud není vyřazena

    							coin.Id = Convert.ToString(recordNumber); //uvolní ID katalogu

    							// Counting separators, each value lands at the index LoadItem
    							// reads. Index 5 is the record number, and 7, 10 to 12 and 15 to
    							// 17 come from the group-wide boxes. Index 42 stays empty because
    							// the note goes to its own file, 55 is SourceNotes, and 56 is
    							// today.
    							line.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + Convert.ToString(recordNumber) + FieldSeparator2 + coin.Supplement + FieldSeparator2 + txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + notesTextBox.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + coin.Year.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Minted.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Rarity.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Mint.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + coin.Price2.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price1.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price0.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.PricePP.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price5.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price4.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price3.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Storage.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.CatalogNumber.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.RegistryNumber.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + coin.CurrentPrice.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.SalePrice.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideCollection + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + coin.AcquiredWhere.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + coin.AcquiredCondition.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.AcquiredPrice.Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + coin.Accession + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + SourceNotes + FieldSeparator2 + today + FieldSeparator2 + doNotPrint + FieldSeparator2);

    							recordNumber++;
    							
    							// AppendLine adds a break, and a field not escaped with
    							// EnterMarker may hold one too. Every \r and \n is removed and one
    							// \r\n ends the line, so a record never spans two lines.
    							sw.Write(line.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");

    							// The note file is named by the renumbered Id, matching the name
    							// LoadItem builds from field 5.
    							WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + PageSize + "_" + coin.Id + ".ptr", coin.DetailNote); //uložení poznámky
    						}
    					}

    					sw.Close();
    				}
    				
    				// The temporary file replaces the catalogue only after every line has been
    				// written. An exception before this point leaves the catalogue as it was.
    				// A catalogue that cannot be replaced (locked) ends in the catch below, so the
    				// save counts as failed.
    				File.Copy(AppFolder + @"\\Temp\\" + ItemCode + ".ptr", AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true);

    				// The temporary file is removed only after the copy has succeeded.
    				DeleteFile(AppFolder + @"\\Temp\\" + ItemCode + ".ptr");

    			}
    			else {

    				// IsReadOnly here means the file was missing at load, so the first group is
    				// numbered 1. Otherwise GetNextRecordNumber picks the number from the file.
    				// Keeping it in PageSize makes a later save take the rewrite branch.
    				if (IsReadOnly) {
    					PageSize = 1;
    				}
    				else {
    					PageSize = GetNextRecordNumber(AppFolder + @"\Katalogy\" + ItemCode + ".ptr");
    				}
    				
    				StringBuilder line = new StringBuilder();
    				int newRecordNumber = 1;

    				// The new group's lines are appended straight to the catalogue, with no
    				// temporary file, and StreamWriter creates the file when it is missing.
    				using (StreamWriter sw = new StreamWriter(AppFolder + @"\\Katalogy\\" + ItemCode + ".ptr", true, System.Text.Encoding.UTF8)) {

    					foreach (CoinRecord coin in Coins) {

    						string outsideCollection, doNotPrint;
    						
    						if (coin.OutsideCollection) {
    							outsideCollection = DigitOne;
    						}
    						else {
    							outsideCollection = "";
    						}

    						if (coin.DoNotPrint) {
    							doNotPrint = DigitOne;
    						}
    						else {
    							doNotPrint = "";
    						}
    						
    						string year, month, day;

    						if (coin.AcquiredOn.HasValue) {
    							
    							year = coin.AcquiredOn.Value.Date.Year.ToString();
    							month = coin.AcquiredOn.Value.Date.Month.ToString();
    							day = coin.AcquiredOn.Value.Date.Day.ToString();
    						}
    						else {
    							year = "";
    							month = "";
    							day = "";
    						}

    						line.Remove(0, line.Length);

    						if (coin.Discarded != DigitOne) { //pokud není vyřazena

    							coin.Id = Convert.ToString(newRecordNumber); //uvolní ID katalogu

    							// Unlike the rewrite branch, today goes into field 55 as the
    							// insert date, and field 56 stays empty.
    							line.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize) + FieldSeparator2 + Convert.ToString(newRecordNumber) + FieldSeparator2 + coin.Supplement + FieldSeparator2 + txtNominal.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtMaterial.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtPrumer.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtHmotnost.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker) + FieldSeparator2 + notesTextBox.Text.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + coin.Year.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Minted.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Rarity.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Mint.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + coin.Price2.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price1.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price0.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.PricePP.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price5.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price4.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Price3.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.Storage.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.CatalogNumber.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.RegistryNumber.Replace(";", SemicolonMarker) + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + coin.CurrentPrice.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.SalePrice.Replace(";", SemicolonMarker) + FieldSeparator2 + outsideCollection + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + coin.AcquiredWhere.Replace(";", SemicolonMarker).Replace("\r\n", EnterMarker) + FieldSeparator2 + coin.AcquiredCondition.Replace(";", SemicolonMarker) + FieldSeparator2 + coin.AcquiredPrice.Replace(";", SemicolonMarker) + FieldSeparator2 + year + FieldSeparator2 + month + FieldSeparator2 + day + FieldSeparator2 + coin.Accession + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + doNotPrint + FieldSeparator2);
    							newRecordNumber++;
    							
    							sw.Write(line.ToString().Replace("\n", "").Replace("\r", "") + "\r\n");
    							
    							WriteTextFile(AppFolder + @"\Poznamky\" + ItemCode + "_" + PageSize + "_" + coin.Id + ".ptr", coin.DetailNote); //uložení poznámky
    						}
    					}
    					
    					sw.Close();
    				}

    				// The file now exists, so later saves of this form are not treated as
    				// read-only, and they write today back into field 55 as the insert date.
    				IsReadOnly = false;
    				SourceNotes = today;
    			}
    		}
    		catch (Exception ex) {
    			// saveFailed records the failure for code outside this method. The form stays
    			// open.
    			saveFailed = true;
    			
    			// Any failure is shown to the user and sets saveFailed. Lines written before it
    			// stay in the target file.
    			MessageBox.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
    		}
    	}
    }
}

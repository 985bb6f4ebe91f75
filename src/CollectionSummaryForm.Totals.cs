 /*
  * Fills a statistics window for a collection and keeps its count and price boxes in step. The
  * constructor copies the caller's name, texts, colours, mode and catalogue entries into inherited
  * properties and the entries field; the Load handler then applies theme and texts, sets default
  * filters and calls TallyCatalogueFiles. ClearTextBoxes and RecalculateTotals find text boxes by
  * name fragments ("txtPocet", "txtCenaZiskano", "txtCenaAktualni", "txtCenaProdejni") and write
  * sums into the total boxes and a selling-minus-purchase difference box. ParseCzechNumber turns
  * loosely typed text into a double.
  */
 using System; 
  using System.Collections.Generic; 
  using System.Drawing; 
  using System.Windows.Forms; 
 
  namespace Zenrilin 
  { 
     public partial class CollectionSummaryForm : CollectionForm 
     { 
 
         #region Inicializacni promene 
         /// <summary>
         /// Catalogue items handed in by the constructor; the caller's list reference replaces this
         /// empty list, so both share one list.
         /// </summary>
         List<CatalogItem> entries = new List<CatalogItem>(); 
         #endregion 
 
         #region Konstruktor a Funkce 
     public CollectionSummaryForm (string collectionName, LocalizedTexts texts, string subtitle, 
                 System.Drawing.Color primaryColor, System.Drawing.Color secondaryColor, 
                  System.Drawing.Color tertiaryColor, List<CatalogItem> catalogEntries, int customerMode) 
     { 
         AppFolder = collectionName; 
         Texts2 = new LocalizedTexts(); 
         Texts2 = texts; 
         SelectedCategory = subtitle; 
         BackgroundColor = primaryColor; 
         ButtonColor = secondaryColor; 
         TextBoxColor = tertiaryColor; 
         entries = catalogEntries; 
         // customerMode is kept in PageNumber; ApplyTexts reads it, and only the value 1 gives the
         // customers label the Participant text instead of Customers.
         PageNumber = customerMode; 
         InitializeComponent(); 
     } 
 
 
 private void CancelButtonClick(object sender, System.EventArgs e) 
         { 
             // ------------------------------------------------------------------------------ 
             // Stisknuti tlacitka "Zavrit". 
             // ------------------------------------------------------------------------------ 
             DialogResult = System.Windows.Forms.DialogResult.Cancel; 
             Close(); 
         } 
 
         private void OnFormLoad(object sender, System.EventArgs e) 
         { 
             // ------------------------------------------------------------------------------ 
             // Udalost Load 
             // ------------------------------------------------------------------------------ 
             System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor; 
             // Theme and texts are applied before the default filters are set and before
             // TallyCatalogueFiles runs, so the window is fully labelled while the tally runs
             // under the wait cursor.
             ApplyColorTheme(); 
             ApplyTexts(); 
             HookComboAndTextContextMenus(Texts2.NoOffer, null); 
             // Default filter state: active and closed items checked and the Everything radio
             // selected.
             activeCheck.Checked = true; 
             chkUzavrene.Checked = true; 
             allRadio.Checked = true; 
             TallyCatalogueFiles(); 
             IsModified = true; 
             System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; 
         } 
 
 
         private void ApplyTexts() 
         { 
             // ------------------------------------------------------------------------------ 
             // Doplneni textu do vsech philzek a tlacitek 
             // ------------------------------------------------------------------------------ 
             try 
             { 
                 // Any exception in one of these assignments skips all later ones and is swallowed
                 // by the empty catch, so the window still opens with only part of its texts set.
                 this.Text = Texts2.Statistics; 
                 gbPocetPolozekVeSbirce.Text = Texts2.ItemsInCollection; 
                 allRadio.Text = Texts2.Everything; 
                 rbVybranySeznam.Text = Texts2.SelectedList; 
                 butMince.Text = Texts2.Coins; 
                 lblPohlednice.Text = Texts2.Postcard; 
                 lblMedaile.Text = Texts2.Medal; 
                 lblZetony.Text = Texts2.Tokens; 
                 lblUceloveZnamky.Text = Texts2.EmergencyMoneyCompanies; 
                 lblNouzoveMince.Text = Texts2.EmergencyMoneyCities; 
                 dogTagsLabel.Text = Texts2.DogTags; 
                 lblPlakety.Text = Texts2.Plaques; 
                 butModely.Text = Texts2.Models; 
                 lblVlacky.Text = Texts2.Trains; 
                 butFotografie.Text = Texts2.Photos; 
                 lblHodinky.Text = Texts2.Wristwatch; 
                 lblHudebniNosice.Text = Texts2.MusicMedia; 
                 lblMineraly.Text = Texts2.Minerals; 
                 lblObrazy.Text = Texts2.Paintings; 
                 lblPivniKuriozity.Text = Texts2.BeerCuriosities; 
                 headwearLabel.Text = Texts2.Headgear; 
                 lblRozlisovaciZnaky.Text = Texts2.Insignia; 
                 lblSecneZbrane.Text = Texts2.BladedWeapons; 
                 lblBankovky.Text = Texts2.Banknotes; 
                 lblZnamkyTaboru.Text = Texts2.CampMoney; 
                 lblSvatostky.Text = Texts2.SacramentThemes; 
                 lblTuristickeStitky.Text = Texts2.TouristTags; 
                 lblPostovniZnamky.Text = Texts2.Stamps; 
                 badgesLabel.Text = Texts2.Badges; 
                 lblInvesticniPredmety.Text = Texts2.Investments; 
                 lblLiteratura.Text = Texts2.Literature; 
                 butSochyASosky.Text = Texts2.StatuesAndMore; 
                 lblStrelneZbrane.Text = Texts2.Firearms; 
                 lblTechnika.Text = Texts2.Technology; 
                 lblUniformy.Text = Texts2.Uniforms; 
                 butZkameneliny.Text = Texts2.Fossils; 
                 butMusle.Text = Texts2.Shells; 
                 if (PageNumber == 1) 
                 { 
                     customersLabel.Text = Texts2.Participant; 
                 } 
                 else 
                 { 
                     customersLabel.Text = Texts2.Customers; 
                 } 
                 lblMeteority.Text = Texts2.Meteorites; 
                 lblSportovniKarticky.Text = Texts2.SportsCards; 
                 lblLosy.Text = Texts2.Tickets; 
                 chkSmazane.Text = Texts2.DeletedLower; 
                 chkUzavrene.Text = Texts2.ClosedLower; 
                 activeCheck.Text = Texts2.Active; 
                 chkListyVse.Text = Texts2.MissingCoinsAll; 
                 butZavrit.Text = Texts2.Close; 
                 lblPocetKusu1.Text = Texts2.PieceCount; 
                 lblPocetKusu2.Text = Texts2.PieceCount; 
                 lblPocetKusuCelkem.Text = Texts2.PieceCount; 
                 lblPorizovaciCena1.Text = Texts2.PurchasePrice; 
                 lblPorizovaciCena2.Text = Texts2.PurchasePrice; 
                 lblPorizovaciCenaCelkem.Text = Texts2.PurchasePrice; 
                 lblAktualniCena1.Text = Texts2.CurrentPrice; 
                 lblAktualniCena2.Text = Texts2.CurrentPrice; 
                 lblAktualniCenaCelkem.Text = Texts2.CurrentPrice; 
                 lblProdejniCena1.Text = Texts2.SellingPrice; 
                 lblProdejniCena2.Text = Texts2.SellingPrice; 
                 lblProdejniCenaCelkem.Text = Texts2.SellingPrice; 
                 chkMimoSbirku.Text = Texts2.NotInCollectionLower; 
                 lblProdejniMinusPorizovaci.Text = Texts2.SalesCosts; 
                 lblVyznamenani.Text = Texts2.Decoration; 
                 lblMechanickeBudiky.Text = Texts2.MechanicalAlarmClocks; 
                 universalButton.Text = Texts2.Universal; 
                 tradeButton.Text = Texts2.Shop; 
                 lblRecepty.Text = Texts2.Recipes; 
             } 
             catch { } 
         } 
 
         internal void ClearTextBoxes() 
         { 
             // ------------------------------------------------------------------------------ 
             // Tato procedura vynuluje vsechny TextBoxy na okne. 
             // ------------------------------------------------------------------------------ 
 
             Control ctl = null; 
             // GetNextControl(ctl, true) starting from null walks every control in tab order,
             // descending into containers, so boxes inside group boxes are reached too.
             while ((ctl = this.GetNextControl(ctl, true)) != null) 
             { 
                 if (ctl is TextBox) 
                 { 
                     // Boxes whose name contains "txtPocet" are piece counts and get DigitZero;
                     // every other text box, totals and the difference box included, is a price
                     // and gets "0,00" with a decimal comma.
                     if (ctl.Name.IndexOf("txtPocet") > -1) 
                     { 
                         ctl.Text = DigitZero; 
                     } 
                     else 
                     { 
                         ctl.Text = "0,00"; 
                     } 
                 } 
             } 
         } 
 
         internal void RecalculateTotals() 
         { 
             // ------------------------------------------------------------------------------ 
             // Tato funkce secte pocty a ceny ze vsech TextBoxu do celkovych poli 
             // a dopocte rozdil prodejni a porizovaci ceny. 
             // ------------------------------------------------------------------------------ 
 
             Control ctl = null; 
             // Each total is built by adding to its box's current text, so all totals and the
             // difference box must already read zero (as ClearTextBoxes leaves them) or the sums
             // are counted twice.
             while ((ctl = this.GetNextControl(ctl, true)) != null) 
             { 
                 if (ctl is TextBox) 
                 { 
                     if (ctl.Name.IndexOf("txtPocet") > -1) 
                     { 
                         // txtPocetCelkem itself contains "txtPocet" and must be skipped, or it
                         // would add its own value to itself.
                         if (ctl.Name != "txtPocetCelkem") 
                         { 
                             // Convert.ToInt32 throws on text that is not a plain integer, and
                             // that exception leaves this method; the box's text is read before
                             // FormatCodeInput is applied to it.
                             txtPocetCelkem.Text = (Convert.ToInt32(txtPocetCelkem.Text) + Convert.ToInt32(ctl.Text)).ToString(); 
                             FormatCodeInput((TextBox)ctl); 
                         } 
                     } 
                     else if (ctl.Name != "txtCenaZiskanoCelkem" && ctl.Name != "txtCenaAktualniCelkem" && ctl.Name != "txtCenaProdejniCelkem" && ctl.Name != "txtProdejniMinusPorizovaci") 
                     { 
                         if (ctl.Name.IndexOf("txtCenaZiskano") > -1) 
                         { 
                             txtCenaZiskanoCelkem.Text = (Convert.ToDouble(txtCenaZiskanoCelkem.Text) + Convert.ToDouble(ctl.Text)).ToString(); 
                             // The difference box receives minus each purchase price and plus each
                             // selling price. Example: purchase 100 and selling 150 take it from 0
                             // to -100 and then to 50.
                             txtProdejniMinusPorizovaci.Text = (Convert.ToDouble(txtProdejniMinusPorizovaci.Text) - Convert.ToDouble(ctl.Text)).ToString(); 
                         } 
                         if (ctl.Name.IndexOf("txtCenaAktualni") > -1) 
                         { 
                             txtCenaAktualniCelkem.Text = (Convert.ToDouble(txtCenaAktualniCelkem.Text) + Convert.ToDouble(ctl.Text)).ToString(); 
                         } 
                         if (ctl.Name.IndexOf("txtCenaProdejni") > -1) 
                         { 
                             txtCenaProdejniCelkem.Text = (Convert.ToDouble(txtCenaProdejniCelkem.Text) + Convert.ToDouble(ctl.Text)).ToString(); 
                             txtProdejniMinusPorizovaci.Text = (Convert.ToDouble(txtProdejniMinusPorizovaci.Text) + Convert.ToDouble(ctl.Text)).ToString(); 
                         } 
                         // Every non-total price box is formatted, including one whose name
                         // matches none of the three price fragments.
                         FormatPriceInput((TextBox)ctl); 
                     } 
                 } 
             } 
         } 
 
         /// <summary>
         /// Turns free text into a number: separators are unified to commas, junk characters become
         /// spaces, only the last space-separated group is kept, and commas are then resolved as
         /// thousands or decimal separators. Null or empty text becomes DigitZero.
         /// </summary>
         public double ParseCzechNumber(string text) 
         { 
             if (!string.IsNullOrEmpty(text)) 
             { 
                 // Dots and semicolons become commas and spaces are dropped, so "1 234.5" becomes
                 // "1234,5".
                 text = text.Replace(".", ",").Replace(";", ",").Replace(" ", ""); 
                 bool hopa = false; 
                 for (int i = 0; i < text.Length; i++) 
                 { 
                     string kdejsem = ""; 
                     kdejsem = text.Substring(i, 1); 
 
                     if (kdejsem != DigitOne && kdejsem != DigitTwo && kdejsem != "3" && kdejsem != "4" && kdejsem != "5" && kdejsem != "6" && kdejsem != "7" && kdejsem != "8" && kdejsem != "9" && kdejsem != DigitZero && kdejsem != " ") 
                     { 
                         // hopa is true only when the previous character was a digit, so a comma
                         // right after a digit is kept; any other non-digit character is swapped
                         // for a space everywhere in the string. One-for-one replacement keeps the
                         // length, so the index i stays valid.
                         if (!(hopa && kdejsem == ",")) 
                         { 
                             // Example: "Kč 12,50" becomes "Kč12,50" above, then "K" and "č" turn
                             // into spaces, giving "  12,50".
                             text = text.Replace(kdejsem, " "); 
                         } 
                         hopa = false; 
                     } 
                     else if (kdejsem != " ") 
                     { 
                         hopa = true; 
                     } 
                 } 
             } 
             else 
             { 
                 text = DigitZero; 
             } 
             double result = 0; 
             try 
             { 
                 string[] tempArray = null; 
                 // Only the last non-empty space-separated piece survives, so "12 abc 34" yields
                 // 34; text with no digits at all stays DigitZero.
                 tempArray = text.Split(' '); 
                 text = DigitZero; 
                 foreach (string ctl in tempArray) 
                 { 
                     if (!string.IsNullOrEmpty(ctl)) 
                     { 
                         text = ctl; 
                     } 
                 } 
                 tempArray = text.Split(','); 
                 List<string> parts = new List<string>(); 
                 foreach (string ctl in tempArray) 
                 { 
                     parts.Add(ctl); 
                 } 
                 if (parts.Count == 1) 
                 { 
                     text = parts[0]; 
                 } 
                 else if (parts.Count == 2) 
                 { 
                     // With one comma, a tail shorter than three characters is read as decimals
                     // ("1,5" stays "1,5") and a longer tail as a thousands group ("1,500" becomes
                     // "1500").
                     if (parts[1].Length < 3) 
                     { 
                         text = parts[0] + "," + parts[1]; 
                     } 
                     else 
                     { 
                         text = parts[0] + parts[1]; 
                     } 
                 } 
                 else 
                 { 
                     // With two or more commas every comma but the last is dropped and the last
                     // part becomes the decimals: "1,234,56" becomes "1234,56".
                     text = string.Empty; 
                     for (int i = 0; i < parts.Count - 1; i++) 
                     { 
                         text = text + parts[i]; 
                     } 
                     text = text + "," + parts[parts.Count - 1]; 
                 } 
                 result = Convert.ToDouble(text); 
             } 
             catch 
             { 
                 text = text.Replace(",", "."); 
                 result = Convert.ToDouble(text); 
             } 
             return result; 
         } 
         #endregion 
  
     } 
 } 

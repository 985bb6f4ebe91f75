/*
 * Builds per-category counts and price sums for the collection summary by reading
 * semicolon-separated catalogue lines from the .ptr files in the Katalogy folder. Each line first
 * passes option filters driven by the form's check boxes. When the selected-list radio button is
 * on, it must also match the entries list. The value in field 0 then routes it to one group of
 * text boxes. Ordinary categories add one to a count plus three price fields, while the trade
 * categories add a quantity and quantity-weighted prices. The text boxes carry the running state
 * across lines and files, and the grand totals are recalculated and formatted only after the last
 * file.
 */
#pragma warning disable IDE1006, CS0649, CS0169

using System.Windows.Forms;

namespace Zenrilin
{
    public partial class CollectionSummaryForm : CollectionForm
    {
        /// <summary>
        /// Reads every .ptr catalogue in the collection's Katalogy folder except Zenrilin.ptr and
        /// adds each accepted line into the summary text boxes. The text boxes are the
        /// accumulators. Each step parses a box's current text, adds to it and writes it back, so
        /// every count and price box must already hold parseable numeric text before this runs.
        /// Nothing here resets them, so calling it twice without clearing the boxes adds everything
        /// a second time.
        /// </summary>
        private void TallyCatalogueFiles()
        {
            // The empty catch ends the whole tally at the first exception and keeps whatever
            // totals were already added. This includes a missing Katalogy folder, a line with
            // fewer than 55 fields, or a count the converters cannot read. In that case the totals
            // step at the end does not run either. Prices go through ParseCzechNumber, which reads
            // free text such as "150 Kč" or an empty field.
            try
            {
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(this.AppFolder + @"\Katalogy\");
                // GetFiles searches only this folder, not subfolders, and returns the files in no
                // guaranteed order. Order changes only the rounding of the double sums, never the
                // counts. With a three-letter extension in the pattern, Windows matching also
                // picks up longer extensions that begin with those letters, such as .ptrx.
                System.IO.FileInfo[] files = dirInfo.GetFiles("*.ptr");

                string katalog;
                System.IO.StreamReader tr;
                // radek and sloupce hold the current line and its fields. Both are reassigned for
                // every line before they are read, so nothing carries over from one line or file
                // to the next.
                string radek = "";
                string[] sloupce = null;
                // Every file adds into the same boxes. There is no per-file subtotal, so the
                // summary cannot tell which catalogue a count came from.
                foreach (System.IO.FileInfo fi in files)
                {
                    // Only the bare file name is kept. The full path is rebuilt from AppFolder
                    // when the reader is opened, and the Zenrilin.ptr test compares against this
                    // bare name.
                    katalog = fi.Name;
                    // Zenrilin.ptr lives in the same folder but is never tallied. The comparison
                    // is exact and case-sensitive, so a file named with different letter case
                    // would be read.
                    if (katalog != "Zenrilin.ptr")
                    {
                        // The reader uses StreamReader's default UTF-8 decoding and honours a
                        // byte-order mark. The category and list comparisons below are exact
                        // string matches, so the file text must decode to the same characters as
                        // the constants and entries it is compared with.
                        tr = new System.IO.StreamReader(this.AppFolder + @"\Katalogy\" + katalog);
                        radek = "";
                        // ReadLine returns every line, including a last line with no trailing
                        // newline. A file that ends with a newline does not produce an extra empty
                        // line here.
                        while (!tr.EndOfStream)
                        {
                            // Every line, a blank one included, goes through the filters. A blank
                            // line splits into a single empty field, so it ends the tally at the
                            // first index above 0 that gets read. Which index that is depends on
                            // the options, because each && test below reads its fields only when
                            // the option before it is unchecked.
                            radek = tr.ReadLine();
                            sloupce = null;
                            // Fields are split on every semicolon with no quoting, so a semicolon
                            // inside a value shifts every later index. When chkMimoSbirku is
                            // unchecked, rows whose field 41 equals DigitOne are dropped. When
                            // activeCheck is unchecked, a row survives only if field 53, 54 or 41
                            // equals DigitOne. For example, a row with only field 53 equal to
                            // DigitOne passes here but is dropped later unless chkUzavrene is
                            // checked.
                            sloupce = radek.Split(';');

                            //Pokud se nemají sčítat mimo sbírku, tak je přeskočím
                            if (this.chkMimoSbirku.Checked == false && sloupce[41] == this.DigitOne) { continue; }
                            //Pokud se nemají sčítat aktivní, tak je přeskakuji
                            if (this.activeCheck.Checked == false && (sloupce[53] != this.DigitOne && sloupce[54] != this.DigitOne && sloupce[41] != this.DigitOne))
                            { continue; }

                            // With the selected-list radio button checked, a row counts only if
                            // one entry matches it on all four keys. Field 4, as an integer, is
                            // compared with ItemNumber, and fields 1, 2 and 3 with FileName,
                            // CatalogName and ChapterName. An empty entries list therefore drops
                            // every row, the coin-chapter rows below included.
                            if (this.rbVybranySeznam.Checked)
                            {
                                // The flag starts true and any matching entry clears it. While it
                                // stays true, the row is skipped by the continue after the loop.
                                bool bzavedenyPredmetUzaSeznamu = true;
                                foreach (CatalogItem seznamPredmetu in this.entries)
                                {
                                    // The loop does not stop at the first match, so duplicate
                                    // entries cost time but never count a row twice. Field 4 is
                                    // converted once per entry with the current culture. A
                                    // non-numeric field 4 throws FormatException on the first
                                    // entry and ends the tally. With an empty list it is never
                                    // converted at all.
                                    if (seznamPredmetu.ItemNumber == System.Convert.ToInt32(sloupce[4]) && seznamPredmetu.FileName == sloupce[1] && seznamPredmetu.CatalogName == sloupce[2] && seznamPredmetu.ChapterName == sloupce[3]) { bzavedenyPredmetUzaSeznamu = false; }
                                }
                                // Skipping here happens before any box is touched, so a row
                                // outside the list leaves every count and price unchanged.
                                if (bzavedenyPredmetUzaSeznamu) { continue; }
                            }

                            //Mince
                            if (sloupce[0] == CoinsChapterCategory)
                            {
                                //Pokud je v X/0, nebo pokud je v X/Y a zaškrtnuto Seznamy Všechny tak se bude sčítat
                                if (sloupce[52] == this.DigitOne || (sloupce[52] != this.DigitOne && this.chkListyVse.Checked == true))
                                {
                                    // Rows whose field 0 is CoinsChapterCategory go into the coin
                                    // boxes when field 52 equals DigitOne or chkListyVse is
                                    // checked. The inner != test adds nothing to that condition.
                                    // This runs before the deleted and closed filters, so such
                                    // rows count even when flagged deleted or closed. Afterwards
                                    // the row continues, and the chain below adds it again only if
                                    // CoinsChapterCategory equals one of the values tested there.
                                    this.txtPocetMince.Text = (System.Convert.ToInt32(this.txtPocetMince.Text) + 1).ToString();
                                    this.txtCenaZiskanoMince.Text = (System.Convert.ToDouble(this.txtCenaZiskanoMince.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                    this.txtCenaAktualniMince.Text = (System.Convert.ToDouble(this.txtCenaAktualniMince.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                    this.txtCenaProdejniMince.Text = (System.Convert.ToDouble(this.txtCenaProdejniMince.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                                }
                            }
                            //Smazané a uzavřené se sčítají jen pokud jsou zaškrtnuté
                            if (this.chkSmazane.Checked == false && sloupce[54] == this.DigitOne) { continue; }
                            // Both tests read their flag only when the box is unchecked. Field 54
                            // equal to DigitOne drops the row unless chkSmazane is checked, and
                            // field 53 equal to DigitOne drops it unless chkUzavrene is checked.
                            // Every category below is subject to these two tests, unlike the
                            // coin-chapter branch above.
                            if (this.chkUzavrene.Checked == false && sloupce[53] == this.DigitOne) { continue; }

                            //Mince
                            if (sloupce[0] == CoinsCategory || sloupce[0] == CoinsMemoryType || sloupce[0] == CoinsMediumCategory || sloupce[0] == CoinsCirculationCategory)
                            {
                                // The coin boxes are shared with the chapter branch, so the coin
                                // count is chapter rows plus rows of these four category values.
                                // From here the chain is else-if: the first matching category
                                // wins. A row whose field 0 matches none of the values adds
                                // nothing anywhere.
                                this.txtPocetMince.Text = (System.Convert.ToInt32(this.txtPocetMince.Text) + 1).ToString();
                                this.txtCenaZiskanoMince.Text = (System.Convert.ToDouble(this.txtCenaZiskanoMince.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniMince.Text = (System.Convert.ToDouble(this.txtCenaAktualniMince.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniMince.Text = (System.Convert.ToDouble(this.txtCenaProdejniMince.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Pohlednice
                            else if (sloupce[0] == PostcardsCategory || sloupce[0] == PostcardsBCategory)
                            {
                                // Both PostcardsCategory and PostcardsBCategory feed the
                                // Pohlednice boxes, so the count there merges the two values.
                                this.txtPocetPohlednice.Text = (System.Convert.ToInt32(this.txtPocetPohlednice.Text) + 1).ToString();
                                this.txtCenaZiskanoPohlednice.Text = (System.Convert.ToDouble(this.txtCenaZiskanoPohlednice.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniPohlednice.Text = (System.Convert.ToDouble(this.txtCenaAktualniPohlednice.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniPohlednice.Text = (System.Convert.ToDouble(this.txtCenaProdejniPohlednice.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Medaile
                            else if (sloupce[0] == MedalsCategory)
                            {
                                // The count is parsed as Int32 and grows by exactly one per row,
                                // whatever quantity the row may carry. Only the Obchodni branch
                                // further down uses a quantity field. For example, a box holding
                                // "7" becomes "8".
                                this.txtPocetMedaile.Text = (System.Convert.ToInt32(this.txtPocetMedaile.Text) + 1).ToString();
                                this.txtCenaZiskanoMedaile.Text = (System.Convert.ToDouble(this.txtCenaZiskanoMedaile.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniMedaile.Text = (System.Convert.ToDouble(this.txtCenaAktualniMedaile.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniMedaile.Text = (System.Convert.ToDouble(this.txtCenaProdejniMedaile.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Žetony
                            else if (sloupce[0] == TokensCategory)
                            {
                                this.txtPocetZetony.Text = (System.Convert.ToInt32(this.txtPocetZetony.Text) + 1).ToString();
                                this.txtCenaZiskanoZetony.Text = (System.Convert.ToDouble(this.txtCenaZiskanoZetony.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniZetony.Text = (System.Convert.ToDouble(this.txtCenaAktualniZetony.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniZetony.Text = (System.Convert.ToDouble(this.txtCenaProdejniZetony.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Účelové známky a nálepky
                            else if (sloupce[0] == UtilityStampCategory)
                            {
                                this.txtPocetUceloveZnamky.Text = (System.Convert.ToInt32(this.txtPocetUceloveZnamky.Text) + 1).ToString();
                                this.txtCenaZiskanoUceloveZnamky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoUceloveZnamky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniUceloveZnamky.Text = (System.Convert.ToDouble(this.txtCenaAktualniUceloveZnamky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniUceloveZnamky.Text = (System.Convert.ToDouble(this.txtCenaProdejniUceloveZnamky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Nouzové platidlo/platidla/náhradní platidla
                            else if (sloupce[0] == EmergencyCoinsCategory)
                            {
                                // The layout matches every priced group: one increment, then the
                                // Ziskano, Aktualni and Prodejni sums from fields 48, 39 and 40.
                                this.txtPocetNouzoveMince.Text = (System.Convert.ToInt32(this.txtPocetNouzoveMince.Text) + 1).ToString();
                                this.txtCenaZiskanoNouzoveMince.Text = (System.Convert.ToDouble(this.txtCenaZiskanoNouzoveMince.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniNouzoveMince.Text = (System.Convert.ToDouble(this.txtCenaAktualniNouzoveMince.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniNouzoveMince.Text = (System.Convert.ToDouble(this.txtCenaProdejniNouzoveMince.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Psí známky
                            else if (sloupce[0] == DogStampCategory)
                            {
                                this.txtPocetPsiZnamky.Text = (System.Convert.ToInt32(this.txtPocetPsiZnamky.Text) + 1).ToString();
                                this.txtCenaZiskanoPsiZnamky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoPsiZnamky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniPsiZnamky.Text = (System.Convert.ToDouble(this.txtCenaAktualniPsiZnamky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniPsiZnamky.Text = (System.Convert.ToDouble(this.txtCenaProdejniPsiZnamky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Plakety
                            else if (sloupce[0] == PlaquesCategory)
                            {
                                this.txtPocetPlakety.Text = (System.Convert.ToInt32(this.txtPocetPlakety.Text) + 1).ToString();
                                this.txtCenaZiskanoPlakety.Text = (System.Convert.ToDouble(this.txtCenaZiskanoPlakety.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniPlakety.Text = (System.Convert.ToDouble(this.txtCenaAktualniPlakety.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniPlakety.Text = (System.Convert.ToDouble(this.txtCenaProdejniPlakety.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Vyznamenani/odměny
                            else if (sloupce[0] == CommemorativesCategory || sloupce[0] == CommemorativesBCategory)
                            {
                                // CommemorativesCategory and CommemorativesBCategory both go to
                                // the Vyznamenani boxes. CommemorativesTradeType is tested only in
                                // the Obchodni branch, where its prices are weighted by quantity.
                                this.txtPocetVyznamenani.Text = (System.Convert.ToInt32(this.txtPocetVyznamenani.Text) + 1).ToString();
                                this.txtCenaZiskanoVyznamenani.Text = (System.Convert.ToDouble(this.txtCenaZiskanoVyznamenani.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniVyznamenani.Text = (System.Convert.ToDouble(this.txtCenaAktualniVyznamenani.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniVyznamenani.Text = (System.Convert.ToDouble(this.txtCenaProdejniVyznamenani.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Bankovky/listky
                            else if (sloupce[0] == BanknotesCategory)
                            {
                                this.txtPocetBankovky.Text = (System.Convert.ToInt32(this.txtPocetBankovky.Text) + 1).ToString();
                                this.txtCenaZiskanoBankovky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoBankovky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniBankovky.Text = (System.Convert.ToDouble(this.txtCenaAktualniBankovky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniBankovky.Text = (System.Convert.ToDouble(this.txtCenaProdejniBankovky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Vlacky
                            else if (sloupce[0] == TrainsCategory)
                            {
                                this.txtPocetVlacky.Text = (System.Convert.ToInt32(this.txtPocetVlacky.Text) + 1).ToString();
                                this.txtCenaZiskanoVlacky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoVlacky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniVlacky.Text = (System.Convert.ToDouble(this.txtCenaAktualniVlacky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniVlacky.Text = (System.Convert.ToDouble(this.txtCenaProdejniVlacky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Modely
                            else if (sloupce[0] == ModelsCategory || sloupce[0] == CivilianModelsCategory)
                            {
                                // ModelsCategory and CivilianModelsCategory are summed together
                                // into the Modely boxes.
                                this.txtPocetModely.Text = (System.Convert.ToInt32(this.txtPocetModely.Text) + 1).ToString();
                                this.txtCenaZiskanoModely.Text = (System.Convert.ToDouble(this.txtCenaZiskanoModely.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniModely.Text = (System.Convert.ToDouble(this.txtCenaAktualniModely.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniModely.Text = (System.Convert.ToDouble(this.txtCenaProdejniModely.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Známky taboru
                            else if (sloupce[0] == StampAlbumCategory)
                            {
                                this.txtPocetZnamkyTaboru.Text = (System.Convert.ToInt32(this.txtPocetZnamkyTaboru.Text) + 1).ToString();
                                this.txtCenaZiskanoZnamkyTaboru.Text = (System.Convert.ToDouble(this.txtCenaZiskanoZnamkyTaboru.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniZnamkyTaboru.Text = (System.Convert.ToDouble(this.txtCenaAktualniZnamkyTaboru.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniZnamkyTaboru.Text = (System.Convert.ToDouble(this.txtCenaProdejniZnamkyTaboru.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Svatostky
                            else if (sloupce[0] == HolidayStampCategory)
                            {
                                this.txtPocetSvatostky.Text = (System.Convert.ToInt32(this.txtPocetSvatostky.Text) + 1).ToString();
                                this.txtCenaZiskanoSvatostky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoSvatostky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniSvatostky.Text = (System.Convert.ToDouble(this.txtCenaAktualniSvatostky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniSvatostky.Text = (System.Convert.ToDouble(this.txtCenaProdejniSvatostky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Turisticke stitky/nalepky
                            else if (sloupce[0] == TouristBadgeType)
                            {
                                this.txtPocetTuristickeStitky.Text = (System.Convert.ToInt32(this.txtPocetTuristickeStitky.Text) + 1).ToString();
                                this.txtCenaZiskanoTuristickeStitky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoTuristickeStitky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniTuristickeStitky.Text = (System.Convert.ToDouble(this.txtCenaAktualniTuristickeStitky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniTuristickeStitky.Text = (System.Convert.ToDouble(this.txtCenaProdejniTuristickeStitky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Postovni znamky
                            else if (sloupce[0] == PostalStampCategory)
                            {
                                this.txtPocetPostovniZnamky.Text = (System.Convert.ToInt32(this.txtPocetPostovniZnamky.Text) + 1).ToString();
                                this.txtCenaZiskanoPostovniZnamky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoPostovniZnamky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniPostovniZnamky.Text = (System.Convert.ToDouble(this.txtCenaAktualniPostovniZnamky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniPostovniZnamky.Text = (System.Convert.ToDouble(this.txtCenaProdejniPostovniZnamky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Odznaky
                            else if (sloupce[0] == BadgesCategory)
                            {
                                this.txtPocetOdznaky.Text = (System.Convert.ToInt32(this.txtPocetOdznaky.Text) + 1).ToString();
                                this.txtCenaZiskanoOdznaky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoOdznaky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniOdznaky.Text = (System.Convert.ToDouble(this.txtCenaAktualniOdznaky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniOdznaky.Text = (System.Convert.ToDouble(this.txtCenaProdejniOdznaky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Investicni predmety
                            else if (sloupce[0] == InvestmentItemsCategory)
                            {
                                this.txtPocetInvesticniPredmety.Text = (System.Convert.ToInt32(this.txtPocetInvesticniPredmety.Text) + 1).ToString();
                                this.txtCenaZiskanoInvesticniPredmety.Text = (System.Convert.ToDouble(this.txtCenaZiskanoInvesticniPredmety.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniInvesticniPredmety.Text = (System.Convert.ToDouble(this.txtCenaAktualniInvesticniPredmety.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniInvesticniPredmety.Text = (System.Convert.ToDouble(this.txtCenaProdejniInvesticniPredmety.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Literatura
                            else if (sloupce[0] == LiteratureCategory)
                            {
                                this.txtPocetLiteratura.Text = (System.Convert.ToInt32(this.txtPocetLiteratura.Text) + 1).ToString();
                                this.txtCenaZiskanoLiteratura.Text = (System.Convert.ToDouble(this.txtCenaZiskanoLiteratura.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniLiteratura.Text = (System.Convert.ToDouble(this.txtCenaAktualniLiteratura.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniLiteratura.Text = (System.Convert.ToDouble(this.txtCenaProdejniLiteratura.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Fotografie
                            else if (sloupce[0] == PhotosACategory || sloupce[0] == PhotosBCategory || sloupce[0] == PictureCategory)
                            {
                                // Three values feed the Fotografie boxes, PictureCategory among
                                // them. PictureCategory is a separate constant from
                                // PicturesACategory and PicturesBCategory, which feed the Obrazy
                                // boxes further down.
                                this.txtPocetFotografie.Text = (System.Convert.ToInt32(this.txtPocetFotografie.Text) + 1).ToString();
                                this.txtCenaZiskanoFotografie.Text = (System.Convert.ToDouble(this.txtCenaZiskanoFotografie.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniFotografie.Text = (System.Convert.ToDouble(this.txtCenaAktualniFotografie.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniFotografie.Text = (System.Convert.ToDouble(this.txtCenaProdejniFotografie.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Hodinky
                            else if (sloupce[0] == WatchesCategory)
                            {
                                this.txtPocetHodinky.Text = (System.Convert.ToInt32(this.txtPocetHodinky.Text) + 1).ToString();
                                this.txtCenaZiskanoHodinky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoHodinky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniHodinky.Text = (System.Convert.ToDouble(this.txtCenaAktualniHodinky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniHodinky.Text = (System.Convert.ToDouble(this.txtCenaProdejniHodinky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Hudebni nosice
                            else if (sloupce[0] == MusicCarrierCategory)
                            {
                                this.txtPocetHudebniNosice.Text = (System.Convert.ToInt32(this.txtPocetHudebniNosice.Text) + 1).ToString();
                                this.txtCenaZiskanoHudebniNosice.Text = (System.Convert.ToDouble(this.txtCenaZiskanoHudebniNosice.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniHudebniNosice.Text = (System.Convert.ToDouble(this.txtCenaAktualniHudebniNosice.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniHudebniNosice.Text = (System.Convert.ToDouble(this.txtCenaProdejniHudebniNosice.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Mineraly
                            else if (sloupce[0] == MineralsCategory)
                            {
                                this.txtPocetMineraly.Text = (System.Convert.ToInt32(this.txtPocetMineraly.Text) + 1).ToString();
                                this.txtCenaZiskanoMineraly.Text = (System.Convert.ToDouble(this.txtCenaZiskanoMineraly.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniMineraly.Text = (System.Convert.ToDouble(this.txtCenaAktualniMineraly.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniMineraly.Text = (System.Convert.ToDouble(this.txtCenaProdejniMineraly.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Obrazy
                            else if (sloupce[0] == PicturesACategory || sloupce[0] == PicturesBCategory)
                            {
                                // PicturesACategory and PicturesBCategory are summed together. A
                                // row equal to PictureCategory has already been taken by the
                                // Fotografie branch above and never reaches here.
                                this.txtPocetObrazy.Text = (System.Convert.ToInt32(this.txtPocetObrazy.Text) + 1).ToString();
                                this.txtCenaZiskanoObrazy.Text = (System.Convert.ToDouble(this.txtCenaZiskanoObrazy.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniObrazy.Text = (System.Convert.ToDouble(this.txtCenaAktualniObrazy.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniObrazy.Text = (System.Convert.ToDouble(this.txtCenaProdejniObrazy.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Pivni kuriozity
                            else if (sloupce[0] == BeerCoastersCategory)
                            {
                                this.txtPocetPivniKuriozity.Text = (System.Convert.ToInt32(this.txtPocetPivniKuriozity.Text) + 1).ToString();
                                this.txtCenaZiskanoPivniKuriozity.Text = (System.Convert.ToDouble(this.txtCenaZiskanoPivniKuriozity.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniPivniKuriozity.Text = (System.Convert.ToDouble(this.txtCenaAktualniPivniKuriozity.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniPivniKuriozity.Text = (System.Convert.ToDouble(this.txtCenaProdejniPivniKuriozity.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Pokryvky hlavy
                            else if (sloupce[0] == CoverHeadingsCategory)
                            {
                                this.txtPocetPokryvkyHlavy.Text = (System.Convert.ToInt32(this.txtPocetPokryvkyHlavy.Text) + 1).ToString();
                                this.txtCenaZiskanoPokryvkyHlavy.Text = (System.Convert.ToDouble(this.txtCenaZiskanoPokryvkyHlavy.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniPokryvkyHlavy.Text = (System.Convert.ToDouble(this.txtCenaAktualniPokryvkyHlavy.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniPokryvkyHlavy.Text = (System.Convert.ToDouble(this.txtCenaProdejniPokryvkyHlavy.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Rozlisovaci znaky
                            else if (sloupce[0] == PuzzleBadgesCategory)
                            {
                                this.txtPocetRozlisovaciZnaky.Text = (System.Convert.ToInt32(this.txtPocetRozlisovaciZnaky.Text) + 1).ToString();
                                this.txtCenaZiskanoRozlisovaciZnaky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoRozlisovaciZnaky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniRozlisovaciZnaky.Text = (System.Convert.ToDouble(this.txtCenaAktualniRozlisovaciZnaky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniRozlisovaciZnaky.Text = (System.Convert.ToDouble(this.txtCenaProdejniRozlisovaciZnaky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Secne zbrane
                            else if (sloupce[0] == SecondaryWeaponsCategory)
                            {
                                this.txtPocetSecneZbrane.Text = (System.Convert.ToInt32(this.txtPocetSecneZbrane.Text) + 1).ToString();
                                this.txtCenaZiskanoSecneZbrane.Text = (System.Convert.ToDouble(this.txtCenaZiskanoSecneZbrane.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniSecneZbrane.Text = (System.Convert.ToDouble(this.txtCenaAktualniSecneZbrane.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniSecneZbrane.Text = (System.Convert.ToDouble(this.txtCenaProdejniSecneZbrane.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Sochy a sosky
                            else if (sloupce[0] == CupCategory || sloupce[0] == StatueCategory || sloupce[0] == FigurineCategory)
                            {
                                // CupCategory, StatueCategory and FigurineCategory all add into
                                // the same SochyASosky boxes.
                                this.txtPocetSochyASosky.Text = (System.Convert.ToInt32(this.txtPocetSochyASosky.Text) + 1).ToString();
                                this.txtCenaZiskanoSochyASosky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoSochyASosky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniSochyASosky.Text = (System.Convert.ToDouble(this.txtCenaAktualniSochyASosky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniSochyASosky.Text = (System.Convert.ToDouble(this.txtCenaProdejniSochyASosky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Strelne zbrane
                            else if (sloupce[0] == FirearmWeaponsCategory)
                            {
                                this.txtPocetStrelneZbrane.Text = (System.Convert.ToInt32(this.txtPocetStrelneZbrane.Text) + 1).ToString();
                                this.txtCenaZiskanoStrelneZbrane.Text = (System.Convert.ToDouble(this.txtCenaZiskanoStrelneZbrane.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniStrelneZbrane.Text = (System.Convert.ToDouble(this.txtCenaAktualniStrelneZbrane.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniStrelneZbrane.Text = (System.Convert.ToDouble(this.txtCenaProdejniStrelneZbrane.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Mechanické budíky
                            else if (sloupce[0] == MechanicalToysCategory)
                            {
                                this.txtPocetMechanickeBudiky.Text = (System.Convert.ToInt32(this.txtPocetMechanickeBudiky.Text) + 1).ToString();
                                this.txtCenaZiskanoMechanickeBudiky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoMechanickeBudiky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniMechanickeBudiky.Text = (System.Convert.ToDouble(this.txtCenaAktualniMechanickeBudiky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniMechanickeBudiky.Text = (System.Convert.ToDouble(this.txtCenaProdejniMechanickeBudiky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Technika
                            else if (sloupce[0] == TechnologyCategory)
                            {
                                this.txtPocetTechnika.Text = (System.Convert.ToInt32(this.txtPocetTechnika.Text) + 1).ToString();
                                this.txtCenaZiskanoTechnika.Text = (System.Convert.ToDouble(this.txtCenaZiskanoTechnika.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniTechnika.Text = (System.Convert.ToDouble(this.txtCenaAktualniTechnika.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniTechnika.Text = (System.Convert.ToDouble(this.txtCenaProdejniTechnika.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Uniformy
                            else if (sloupce[0] == UniformCategory)
                            {
                                this.txtPocetUniformy.Text = (System.Convert.ToInt32(this.txtPocetUniformy.Text) + 1).ToString();
                                this.txtCenaZiskanoUniformy.Text = (System.Convert.ToDouble(this.txtCenaZiskanoUniformy.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniUniformy.Text = (System.Convert.ToDouble(this.txtCenaAktualniUniformy.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniUniformy.Text = (System.Convert.ToDouble(this.txtCenaProdejniUniformy.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Zkameneliny
                            else if (sloupce[0] == StoneFossilsCategory)
                            {
                                this.txtPocetZkameneliny.Text = (System.Convert.ToInt32(this.txtPocetZkameneliny.Text) + 1).ToString();
                                this.txtCenaZiskanoZkameneliny.Text = (System.Convert.ToDouble(this.txtCenaZiskanoZkameneliny.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniZkameneliny.Text = (System.Convert.ToDouble(this.txtCenaAktualniZkameneliny.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniZkameneliny.Text = (System.Convert.ToDouble(this.txtCenaProdejniZkameneliny.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Mušle
                            else if (sloupce[0] == MusclesCategory || sloupce[0] == LeatherCategory)
                            {
                                // MusclesCategory and LeatherCategory both feed the Musle boxes,
                                // so their counts and prices are merged.
                                this.txtPocetMusle.Text = (System.Convert.ToInt32(this.txtPocetMusle.Text) + 1).ToString();
                                this.txtCenaZiskanoMusle.Text = (System.Convert.ToDouble(this.txtCenaZiskanoMusle.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniMusle.Text = (System.Convert.ToDouble(this.txtCenaAktualniMusle.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniMusle.Text = (System.Convert.ToDouble(this.txtCenaProdejniMusle.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Meteority
                            else if (sloupce[0] == MeteoritesCategory)
                            {
                                this.txtPocetMeteority.Text = (System.Convert.ToInt32(this.txtPocetMeteority.Text) + 1).ToString();
                                this.txtCenaZiskanoMeteority.Text = (System.Convert.ToDouble(this.txtCenaZiskanoMeteority.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniMeteority.Text = (System.Convert.ToDouble(this.txtCenaAktualniMeteority.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniMeteority.Text = (System.Convert.ToDouble(this.txtCenaProdejniMeteority.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Sportovni karticky
                            else if (sloupce[0] == SportsCardCategory)
                            {
                                this.txtPocetSportovniKarticky.Text = (System.Convert.ToInt32(this.txtPocetSportovniKarticky.Text) + 1).ToString();
                                this.txtCenaZiskanoSportovniKarticky.Text = (System.Convert.ToDouble(this.txtCenaZiskanoSportovniKarticky.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniSportovniKarticky.Text = (System.Convert.ToDouble(this.txtCenaAktualniSportovniKarticky.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniSportovniKarticky.Text = (System.Convert.ToDouble(this.txtCenaProdejniSportovniKarticky.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Losy
                            else if (sloupce[0] == LotteryCategory)
                            {
                                this.txtPocetLosy.Text = (System.Convert.ToInt32(this.txtPocetLosy.Text) + 1).ToString();
                                this.txtCenaZiskanoLosy.Text = (System.Convert.ToDouble(this.txtCenaZiskanoLosy.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniLosy.Text = (System.Convert.ToDouble(this.txtCenaAktualniLosy.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniLosy.Text = (System.Convert.ToDouble(this.txtCenaProdejniLosy.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Univerzalni
                            else if (sloupce[0] == UniversalCategory)
                            {
                                // UniversalCategory is matched by its own value only. Rows of
                                // categories not listed in this chain do not fall back to the
                                // Univerzalni boxes.
                                this.txtPocetUniverzalni.Text = (System.Convert.ToInt32(this.txtPocetUniverzalni.Text) + 1).ToString();
                                this.txtCenaZiskanoUniverzalni.Text = (System.Convert.ToDouble(this.txtCenaZiskanoUniverzalni.Text) + this.ParseCzechNumber(sloupce[48])).ToString();
                                this.txtCenaAktualniUniverzalni.Text = (System.Convert.ToDouble(this.txtCenaAktualniUniverzalni.Text) + this.ParseCzechNumber(sloupce[39])).ToString();
                                this.txtCenaProdejniUniverzalni.Text = (System.Convert.ToDouble(this.txtCenaProdejniUniverzalni.Text) + this.ParseCzechNumber(sloupce[40])).ToString();
                            }
                            //Recepty
                            else if (sloupce[0] == RecipeCategory)
                            {
                                // Recipe rows add to the count only. The three price boxes are set
                                // to "0" on each such row instead of being summed, so any price
                                // fields on these rows are ignored.
                                this.txtPocetRecepty.Text = (System.Convert.ToInt32(this.txtPocetRecepty.Text) + 1).ToString();
                                this.txtCenaZiskanoRecepty.Text = "0";
                                this.txtCenaAktualniRecepty.Text = "0";
                                this.txtCenaProdejniRecepty.Text = "0";
                            }
                            //Zakaznici
                            else if (sloupce[0] == Subscriber2Category || sloupce[0] == SubscriberCategory)
                            {
                                // Both subscriber category values add one to the Zakaznici count,
                                // and like recipes their three price boxes are overwritten with
                                // "0" rather than summed.
                                this.txtPocetZakaznici.Text = (System.Convert.ToInt32(this.txtPocetZakaznici.Text) + 1).ToString();
                                this.txtCenaZiskanoZakaznici.Text = "0";
                                this.txtCenaAktualniZakaznici.Text = "0";
                                this.txtCenaProdejniZakaznici.Text = "0";
                            }
                            //Obchodni
                            else if (sloupce[0] == CoinsMemoryTradeType || sloupce[0] == MedalsTradeCategory || sloupce[0] == BadgesTradeCategory || sloupce[0] == CommemorativesTradeType)
                            {
                                if(!string.IsNullOrEmpty(sloupce[47]))
                                {
                                    this.txtPocetObchodni.Text = (System.Convert.ToInt32(this.txtPocetObchodni.Text) + System.Convert.ToInt32(sloupce[47])).ToString();
                                    // Fields 26, 27 and 28 are each optional. When one is present,
                                    // its ParseCzechNumber value times the quantity is added. For
                                    // example, a quantity of "3" with a field-26 value of 150 adds
                                    // 450 to txtCenaObchodniStandardni. These rows leave the
                                    // Ziskano, Aktualni and Prodejni boxes untouched.
                                    if (!string.IsNullOrEmpty(sloupce[26])) { this.txtCenaObchodniStandardni.Text = (System.Convert.ToDouble(this.txtCenaObchodniStandardni.Text) + this.ParseCzechNumber(sloupce[26]) * System.Convert.ToDouble(sloupce[47])).ToString(); }
                                    if (!string.IsNullOrEmpty(sloupce[27])) { this.txtCenaObchodniZvyhodnena.Text = (System.Convert.ToDouble(this.txtCenaObchodniZvyhodnena.Text) + this.ParseCzechNumber(sloupce[27]) * System.Convert.ToDouble(sloupce[47])).ToString(); }
                                    // Field 28 feeds txtCenaOchodniVelkoObchodni. An empty field
                                    // leaves that box as it was, unlike the recipe and subscriber
                                    // branches, which overwrite their price boxes.
                                    if (!string.IsNullOrEmpty(sloupce[28])) { this.txtCenaOchodniVelkoObchodni.Text = (System.Convert.ToDouble(this.txtCenaOchodniVelkoObchodni.Text) + this.ParseCzechNumber(sloupce[28]) * System.Convert.ToDouble(sloupce[47])).ToString(); }
                                }
                            }
                        }
                        // The reader is closed here, after its last line. The next file opens a
                        // new reader into the same variable.
                        tr.Close();
                    }
                }
                //Cena celkem
                this.RecalculateTotals();
                // These lines run only when every file was read without an exception.
                // RecalculateTotals runs first, so FormatPriceInput then formats the four total
                // price boxes, and FormatCodeInput the count total, after the recalculation has
                // run.
                this.FormatPriceInput(this.txtCenaZiskanoCelkem);
                this.FormatPriceInput(this.txtCenaAktualniCelkem);
                this.FormatPriceInput(this.txtCenaProdejniCelkem);
                this.FormatPriceInput(this.txtProdejniMinusPorizovaci);
                this.FormatCodeInput(this.txtPocetCelkem);
            }
            catch { }
        }
    }
}
